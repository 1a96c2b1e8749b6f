/*
 * Manages one TCP connection to an instrument: it sends ASCII commands and splits the incoming
 * stream into reply lines and binary blocks. A probe pair, Socket_Check and later Socket_Judge,
 * tests whether the host can be reached with an asynchronous connect, while Open_SocketPort opens
 * the blocking connection used for traffic. The caller polls If_ReadScan, which reads whatever
 * bytes are waiting. Text goes to a 12-slot ring of lines, read through Chk_IfStr and
 * Get_IfReceiveStr, and a block starting with '#' goes to a state machine that fills g_LogBdat and
 * sets s_LogDset. Parser state persists between polls, so lines and blocks may be split across
 * reads.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Sockets;

namespace ObleVel
{
    class DorbetraTcp_cls
    {
        //	Communication ring buffer
        private const int RING_RCV_NUM = 12;

        /// <summary>
        /// States of the block parser in LogDataManage, stepped in order HEAD, NUM, SIZE, DATA, LF
        /// and back to NOME; zero means text mode, so any positive value means a block is in
        /// progress.
        /// </summary>
        private const int LOG_STS_NOME = 0; 
        private const int LOG_STS_HEAD = 1; 
        private const int LOG_STS_NUM = 2;
        private const int LOG_STS_SIZE = 3;
        private const int LOG_STS_DATA = 4;
        private const int LOG_STS_LF = 5;
        private bool s_TcpState = false;
        private TcpClient m_TcpClient = null;
        private NetworkStream m_NetworkStream = null;
        /// <summary>
        /// Text received since the last '\n', kept across reads until its line is complete.
        /// </summary>
        private string s_Rcv_Work = "";
        /// <summary>
        /// Ring of completed reply lines; s_Rcv_Wp is the next slot to write and s_Rcv_Rp the next
        /// to read, and they are equal when the ring is empty.
        /// </summary>
        private string[] s_Rcv_Buf = new string[RING_RCV_NUM];
        private int s_Rcv_Wp = 0;
        private int s_Rcv_Rp = 0;
        public int s_WorkPos488 = 0;
        public byte[] s_WorkBuf488;
        public byte[] s_ReadByteData;
        private int s_LogState = LOG_STS_NOME;
        /// <summary>
        /// Number of length digits, then the collected digit text and the parsed payload length of
        /// the current block.
        /// </summary>
        private int s_LogHead = 0;
        private int s_LogSize = 0;
        private string s_LogHstr = "";
        /// <summary>
        /// Set once a whole block is in g_LogBdat; in this class only Flush_ReadBuf clears it,
        /// while g_LogBdat itself is cleared when the next block's digit count is read.
        /// </summary>
        public bool s_LogDset = false;
        public List<byte> g_LogBdat = new List<byte>();
        public int g_LogGetCh = 0;

        public DorbetraTcp_cls()
        {
            Flush_ReadBuf(false);
        }

        /// <summary>
        /// Starts a non-blocking connect as a reachability probe; ConnectCallBack sets s_TcpState
        /// if it completes, and Socket_Judge must be called afterwards to read that result and
        /// discard the probe client.
        /// </summary>
        public void Socket_Check(string addr,int port)
        {
            s_TcpState = false;
            m_TcpClient = new TcpClient();
            m_TcpClient.BeginConnect(addr, port, new AsyncCallback(ConnectCallBack), m_TcpClient);
        }

        /// <summary>
        /// Requires a prior Socket_Check, since it closes m_TcpClient unconditionally; a connect
        /// that has not finished by now leaves the result false.
        /// </summary>
        public bool Socket_Judge()
        {
            m_TcpClient.Close();
            m_TcpClient = null;
            return s_TcpState;
        }


        /// <summary>
        /// Opens the blocking connection and resets the read parser first; on any failure the
        /// client is released and false is returned. s_TcpState is not set here, only by the probe
        /// callback.
        /// </summary>
        public bool Open_SocketPort(string addr, int port)
        {
            m_NetworkStream = null;
            Flush_ReadBuf(false);
            try{
                m_TcpClient = new TcpClient();
                m_TcpClient.Connect(addr, port);
                m_TcpClient.SendTimeout = 1500;     //ms
                m_TcpClient.ReceiveTimeout = 3000;  //ms
                m_NetworkStream = m_TcpClient.GetStream();
            }catch{
                if (m_TcpClient != null) m_TcpClient.Close();
                m_NetworkStream = null;
                m_TcpClient = null;
                s_TcpState = false;
                return false;
            }
            return true;
        }

        /// <summary>
        /// May run on another thread when the probe connect finishes; EndConnect throws if the
        /// connect failed or the client was already closed, and the empty catch then leaves
        /// s_TcpState false.
        /// </summary>
        public void ConnectCallBack(IAsyncResult ar) {
            try {
                TcpClient client = ar.AsyncState as TcpClient;
                if (client.Client != null) {
                    client.EndConnect(ar);
                    s_TcpState = true;
                }
            } catch { }
        }


        /// <summary>
        /// Sends a status clear and then the command with cstr appended, but only while s_TcpState
        /// is true; the return value is that flag, which a failed send clears through If_Close.
        /// </summary>
        public bool Remote_Release(string cstr)
        {
            if (s_TcpState == true) {
                Send_IfData("*CLS\n");
                Send_IfData(":SYST:COMM:RLST LOC" + cstr + "\n");
            }
            return s_TcpState;
        }


        public void If_Close()
        {
            if (m_TcpClient != null) {
                // The stream is closed only while the client is still connected; the client (and its
                // socket) in every case, then the fields are cleared and parsing is reset.
                if (m_TcpClient.Connected == true) {
                    m_NetworkStream.Close();
                }
                m_TcpClient.Close();
            }
            m_NetworkStream = null;
            m_TcpClient = null;
            s_LogState = LOG_STS_NOME;
            s_TcpState = false;
        }

        /// <summary>
        /// An empty message or a missing stream is skipped and still reports success; a write
        /// failure tears the connection down through If_Close and returns false.
        /// </summary>
        public bool Send_IfData(string msg)
        {
            if ((0 < msg.Length) && (m_NetworkStream != null)) {
                byte[] buf = Encoding.ASCII.GetBytes(msg);
                try {
                    m_NetworkStream.Write(buf, 0, buf.GetLength(0));
                } catch {
                    If_Close();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Unlike Send_IfData, a failed write, including one on a null stream, only returns false
        /// and leaves the connection open.
        /// </summary>
        public bool SendByte_SocketData(ref byte[] buf)
        {
            if (0 < buf.Length) {
                try {
                    m_NetworkStream.Write(buf, 0, buf.GetLength(0));
                } catch {
                    return false;
                }
            }
            return true;
        }



        /// <summary>
        /// Resets line assembly, the ring pointers and the block parser; with mode true it also
        /// reads and discards the bytes already waiting on the socket, so stale replies are not
        /// parsed later.
        /// </summary>
        public void Flush_ReadBuf(bool mode)
        {
            s_Rcv_Work = "";
            s_Rcv_Wp = 0;
            s_Rcv_Rp = 0;
            s_LogState = LOG_STS_NOME;
            s_LogDset = false;
            g_LogBdat.Clear();
            if (mode == false) {
                return;
            }
            if (m_NetworkStream == null) {
                return;
            }
            int cnt = m_TcpClient.Available;
            if (0 < cnt) {
                byte[] vBuffer = new byte[cnt];
                m_NetworkStream.Read(vBuffer, 0, cnt);
            }
        }


        /// <summary>
        /// Reads every byte currently available, so it does not wait on an empty socket. Returns
        /// true when no stream is open or nothing arrived, and false if reading or parsing throws,
        /// for example on non-numeric length digits in int.Parse.
        /// </summary>
        public bool If_ReadScan()
        {
            if (m_NetworkStream == null)    return true;
            try {
                int cnt = m_TcpClient.Available;
                if (cnt < 1)    return true;
                byte[] vBuffer = new byte[cnt];
                m_NetworkStream.Read(vBuffer, 0, cnt);
                int msp = 0;
                // Still inside a block from an earlier read, so bytes go straight to the block
                // parser.
                if (0 < s_LogState) {
                    while (msp < cnt && s_LogState != LOG_STS_NOME) {
                        msp = LogDataManage(msp, cnt, ref vBuffer);
                    }
                } else {
                    string work = Encoding.ASCII.GetString(vBuffer);
                    int blkpos = work.IndexOf('#');
                    if (0 <= blkpos) {
                        s_LogState = LOG_STS_HEAD;
                        // Limits text parsing to the bytes before '#'; e.g. "OK\n#15hello\n"
                        // queues the line "OK" and hands the bytes from index 3 to the block
                        // parser.
                        cnt = blkpos;
                    }
                    msp = TextData_Manage(msp, cnt, ref work);
                    if (0 <= blkpos) {
                        msp = blkpos;
                        cnt = vBuffer.Length;
                        while (msp < cnt && s_LogState != LOG_STS_NOME) {
                            msp = LogDataManage(msp, cnt, ref vBuffer);
                        }
                    }
                }
                // Bytes left over after a block that ended in this read are treated as text
                // again.
                if (s_LogState == LOG_STS_NOME && msp < cnt) {
                    string work = Encoding.ASCII.GetString(vBuffer, msp, cnt - msp);
                    msp = 0;
                    cnt = work.Length;
                    TextData_Manage(msp, cnt, ref work);
                }
            } catch {
                return false;
            }
            return true;
        }

        // Text data receive: reply line FIFO accumulation
        private int TextData_Manage(int msp, int cnt, ref string work)
        {
            //　Data reception (reply lines)
            while (msp < cnt) {
                // Only up to cnt: what follows (a block's header and payload) is not text.
                int lfn = work.IndexOf('\n', msp, cnt - msp);
                // No newline yet: the fragment waits in s_Rcv_Work for the next read.
                if (lfn < 0) {
                    s_Rcv_Work += work.Substring(msp, cnt - msp);
                    msp = cnt;
                } else {
                    int wps = lfn - msp;
                    if (0 < wps) {
                        s_Rcv_Work += work.Substring(msp, wps);
                    }
                    // Empty lines, such as a lone '\n', are not queued.
                    if (0 < s_Rcv_Work.Length) {
                        Set_RcvStr(s_Rcv_Work);
                    }
                    s_Rcv_Work = "";
                    msp = lfn + 1;
                }
            }
            return msp;
        }
        // Bin data FIFO accumulation processing
        private int LogDataManage(int msp, int cnt, ref byte[] buf)
        {
            // Each call handles one state and returns the next position; for "#15hello\n" it takes
            // '#', the digit count 1, the length "5", the five payload bytes and finally the
            // closing byte.
            switch (s_LogState) {
            case LOG_STS_HEAD:      // Header character
                s_LogState = LOG_STS_NUM;
                msp++;
                break;
            case LOG_STS_NUM:
                s_LogHead = buf[msp] - 0x30;        //ペイロード長の桁数
                s_LogHstr = "";
                g_LogBdat.Clear();
                s_LogState = LOG_STS_SIZE;
                msp++;
                break;
            case LOG_STS_SIZE:      // Payload length
                s_LogHstr += Encoding.ASCII.GetString(buf, msp, 1);
                if (s_LogHead <= s_LogHstr.Length) {
                    s_LogSize = int.Parse(s_LogHstr);
                    s_LogState = LOG_STS_DATA;
                }
                msp++;
                break;
            case LOG_STS_DATA:
                // Copies only up to the declared length or the end of this read, so a payload
                // split across reads resumes here on the next poll.
                while ((g_LogBdat.Count < s_LogSize) && (msp < cnt)) {
                    g_LogBdat.Add(buf[msp++]);
                }
                if (s_LogSize <= g_LogBdat.Count) {
                    s_LogState = LOG_STS_LF;
                }
                break;
            // The byte after the payload is consumed without being checked.
            case LOG_STS_LF:
                s_LogDset = true;
                s_LogState = LOG_STS_NOME;
                msp++;
                break;
            default:    //LOG_STS_NOME
                s_LogState = LOG_STS_NOME;
                return cnt;
            }
            return msp;
        }




        public bool Chk_IfStr()
        {
            if (s_Rcv_Rp != s_Rcv_Wp) {
                return true;
            }
            return false;
        }

        public string Get_IfReceiveStr()
        {
            // Returns "" when no line is waiting; otherwise it returns the oldest line and
            // advances the read pointer with wrap-around.
            if (s_Rcv_Rp == s_Rcv_Wp) {
                return "";
            }
            int vRcv_Rp = s_Rcv_Rp;
            if (RING_RCV_NUM <= ++s_Rcv_Rp) {
                s_Rcv_Rp = 0;
            }
            return s_Rcv_Buf[vRcv_Rp];
        }

        /// <summary>
        /// One slot always stays empty so that full and empty can be told apart, so the ring holds
        /// at most 11 lines and a line arriving when it is full is dropped.
        /// </summary>
        private bool Set_RcvStr(string msg)
        {
            int vwp = s_Rcv_Wp;
            if (RING_RCV_NUM <= ++vwp) {
                vwp = 0;
            }
            if (vwp == s_Rcv_Rp) {
                return false;
            }
            s_Rcv_Buf[s_Rcv_Wp] = msg;
            s_Rcv_Wp = vwp;
            return true;
        }


        //
        //	Get socket byte data (READ)
        //
        private int ReadByte_SocketData()
        {
            // Replaces s_WorkBuf488 with a new array holding the bytes now available and returns
            // their count; 0 leaves the previous buffer in place and -1 means no stream is open.
            if (m_NetworkStream == null)    return -1;
            int cnt = m_TcpClient.Available;
            if (0 < cnt) {
                s_WorkBuf488 = null;
                s_WorkBuf488 = new Byte[cnt];
                m_NetworkStream.Read(s_WorkBuf488, 0, cnt);
            }
            return cnt;
        }


    }
}
