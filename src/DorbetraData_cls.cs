/*
 * Holds the state of one registered unit and its channels as public fields that other code reads
 * and writes, plus small methods that change those fields together. Request methods such as
 * Request_Open, Request_LogStart or Request_TestRun only raise flags or bit masks and store their
 * parameters. Other code is expected to act on those requests. Readings arrive as strings through
 * Set_MeasVal and Set_StsVal and are kept in display form. Two message queues each keep their own
 * read and write index and go through MainForm.Ring_Set and Ring_Get. An off timer and a log
 * buffer, indexed by the running log count, complete the state.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;

namespace ObleVel
{
    class DorbetraData_cls
    {
        //	Message ring buffer
        private const int RING_MSG_NUM = 256;
        /// <summary>
        /// Every per-channel array below has this length, so channel arguments must be 0 to 2. Any
        /// other index throws IndexOutOfRangeException.
        /// </summary>
        private const int MAX_CH = 3;

        /// <summary>
        /// Used here only to number queued responses, shown one-based with two digits.
        /// </summary>
        private int s_UnitNo;

        // ユニット登録
        public string g_AccAddr = "";
        public string g_Set_IpAddr = "";
        public string g_Set_MaxCh = "";
        public string g_SaveFd = "";
        public string g_Set_DfNo = "D1";       // g_DF_No 0 の表示
        public string g_DF_str = "";
        /// <summary>
        /// Set_MainAddr sets g_UseCh to 1, Set_ChReserve sets it to the channel number, and
        /// Clr_AccAddr sets it to 0. Check_CloseMaster and Request_Close act only when it is 1.
        /// </summary>
        public int g_MaxCh = 1;
        public int g_UseCh = 0;
        public int g_MemCh = 0;
        public int g_DF_No = 0;

        // 接続
        public string g_ModelName = "";
        public string g_MdlSerVer = "";
        public double g_MaxVolt = 0;
        public double g_MaxCurr = 0;
        public bool g_LogFunc = false;
        public int g_PrgBer = 0;
        public bool g_Req_Open = false;
        public bool g_Req_Close = false;
        public int s_Old_Sec = -1;

        // ユーザー設定
        public string g_SetVolt = "";
        public string g_SetCurr = "";
        public string g_SetSample = "1.0";
        public int g_SetOffH = 0;
        public int g_SetOffM = 0;
        public bool g_SetOffLog = false;
        public int g_SetTesNo = 1;
        public bool g_SetLogLast = false;

        // 測定値・ステータス
        public string g_MeasVolt = "";
        public string g_MeasCurr = "";
        public string g_SeqState = "";
        public string g_SeqStep = "";
        public string g_SeqCycle = "";
        public string g_StatusTyp = "";
        public string g_ProChk = "";
        public int g_StatusBit = 0;
        /// <summary>
        /// Each per-channel array starts as zeros or false; the constructor fills the string and
        /// Stopwatch arrays.
        /// </summary>
        public int[] b_QuestBit = new int[MAX_CH];
        public int[] g_TsRun_Cnt = new int[MAX_CH];
        public int g_Req_ValRd = 0;

        // 応答・コマンド キュー
        private string[] s_Qry_Buf = new string[RING_MSG_NUM];
        private int s_Qry_Wp = 0;
        private int s_Qry_Rp = 0;
        private string[] s_Com_Buf = new string[RING_MSG_NUM];
        private int s_Com_Wp = 0;
        private int s_Com_Rp = 0;

        // オフタイマー
        public string g_OffTm_Str = "";
        private bool s_OffTm_Enb = false;
        private DateTime s_OffTm_Time;

        // ログ
        public bool[] g_LogEnable = new bool[MAX_CH];
        public bool[] g_Req_LgStop = new bool[MAX_CH];
        public bool g_LogFlash = false;
        public int g_Log_SelCh = 0;
        public int g_Req_LgStart = 0;
        public int g_Req_LgStBit = 0;
        public long g_Log_Number = 0;
        public long g_Log_CorrPos = 0;
        /// <summary>
        /// A slot is chosen by g_Log_Number modulo the buffer length in Log_SetCsvForm, so new
        /// entries overwrite the oldest ones.
        /// </summary>
        public string[] g_LogBuf_Dat = new string[MainForm.LOG_MAX_BUF];
        public long[] g_LogBuf_No = new long[MainForm.LOG_MAX_BUF];
        public string g_LogNo_Str = "";
        public string g_LogSample = "";
        public string g_LogUpdt = "";
        public string g_LogDat_Folder = "";
        public string g_LogDat_Fheader = "";

        // テストモード (チャンネル別)
        public int b_Test_AccCh = 0;
        public int g_Tst_SelCh = 0;
        public int[] b_Test_ChState = new int[MAX_CH];
        public bool[] b_Test_Ret = new bool[MAX_CH];
        public string[] b_Test_RcvBuf = new string[MAX_CH];
        public Stopwatch[] b_Test_LdTimer = new Stopwatch[MAX_CH];
        public Stopwatch[] b_Test_SleepTimer = new Stopwatch[MAX_CH];
        public bool[] g_Req_TsRun = new bool[MAX_CH];
        public bool[] g_Req_TsCont = new bool[MAX_CH];
        public bool[] g_Req_TsStop = new bool[MAX_CH];
        public bool[] g_Req_TsCancel = new bool[MAX_CH];
        public bool[] g_Req_TsCsv = new bool[MAX_CH];
        public bool[] g_Req_TsChk = new bool[MAX_CH];
        public int[] g_Req_TsGrp = new int[MAX_CH];
        public int[] g_Req_TsId = new int[MAX_CH];
        public int[] g_TsCsv_Mem = new int[MAX_CH];
        public string[] g_TsCsv_Fname = new string[MAX_CH];
        public bool[] g_TsStop_Enb = new bool[MAX_CH];

        /// <summary>
        /// Fills the string arrays with empty text and creates every Stopwatch, so callers can read
        /// them without null checks.
        /// </summary>
        public DorbetraData_cls(int uno)
        {
            s_UnitNo = uno;
            for (int i = 0; i < MAX_CH; i++) {
                b_Test_RcvBuf[i] = "";
                g_TsCsv_Fname[i] = "";
                b_Test_LdTimer[i] = new Stopwatch();
                b_Test_SleepTimer[i] = new Stopwatch();
            }
            for (int i = 0; i < g_LogBuf_Dat.Length; i++) {
                g_LogBuf_Dat[i] = "";
            }
        }

        //-----------------------------------------------------------
        // ユニット登録

        public void Set_MainAddr(string ipa, int mxc)
        {
            g_AccAddr = ipa;
            g_Set_IpAddr = ipa;
            g_Set_MaxCh = mxc.ToString();
            // g_MaxCh holds the same count as a number, while g_Set_MaxCh holds it as display
            // text.
            g_MaxCh = mxc;
            g_UseCh = 1;
            g_MemCh = 0;
        }

        public void Set_ChReserve(string ipa, int ch)
        {
            // A reserved sub slot shows "^" and no address of its own, so the duplicate check
            // does not block the main row from being rewritten with the same address.
            g_AccAddr = ipa;
            g_Set_IpAddr = "";
            g_Set_MaxCh = "^";
            g_MaxCh = 1;
            g_UseCh = ch;
            // g_MemCh is the zero-based form of the channel; for example, ch 3 gives 2.
            g_MemCh = ch - 1;
        }

        public void Set_SubAddr(string ipa)
        {
            g_AccAddr = ipa;
            g_Set_IpAddr = ipa;
        }

        public void Clr_AccAddr()
        {
            g_AccAddr = "";
            g_Set_IpAddr = "";
            g_Set_MaxCh = "";
            g_MaxCh = 1;
            g_UseCh = 0;
            g_MemCh = 0;
        }

        public void Set_DfNum(int no)
        {
            // Clamps to 0 to 2 before building the label. For example, 5 becomes 2 and shows "D3",
            // and -1 becomes 0 and shows "D1".
            if (no < 0) no = 0;
            if (2 < no) no = 2;
            g_DF_No = no;
            g_Set_DfNo = "D" + (no + 1).ToString();
        }

        //-----------------------------------------------------------
        // 接続・切断要求

        public bool Check_CloseMaster()
        {
            // True only for a main row with an address, with g_MdlSerVer still empty, and with no
            // open request already pending.
            return (g_UseCh == 1) && (g_AccAddr != "") && (g_MdlSerVer == "") && !g_Req_Open;
        }

        public bool Request_Open()
        {
            // When the check fails, no flags change and the caller gets false.
            if (!Check_CloseMaster()) {
                return false;
            }
            // Clears any pending close and resets g_PrgBer before raising the open flag, so the
            // two requests never stand together.
            g_Req_Close = false;
            g_PrgBer = 0;
            g_Req_Open = true;
            return true;
        }

        public bool Request_Close()
        {
            if (g_UseCh != 1) {
                return false;
            }
            // Drops a pending open so a close is not followed by a reopen.
            g_Req_Open = false;
            g_Req_Close = true;
            return true;
        }

        //-----------------------------------------------------------
        // 設定値

        public void Set_TestNo(int no)
        {
            // Numbers outside 1 to 10 are ignored, and the previous value stays.
            if (1 <= no && no <= 10) {
                g_SetTesNo = no;
            }
        }

        public void Request_ValRead(int ch1)
        {
            g_Req_ValRd = ch1;
        }

        //-----------------------------------------------------------
        // 測定値・ステータス

        // 戻り値 = 試験終了コード 0:なし 1:実行終了 2:テストモード終了 3:一時停止
        public int Set_MeasVal(string v, string i, string state, string step, string cycle)
        {
            g_MeasVolt = Get_ValStr(v);
            g_MeasCurr = Get_ValStr(i);

            // The old state is read before g_SeqState is overwritten, because the return code
            // depends on the transition.
            string old = g_SeqState;
            string sts = state.Trim();
            bool oldrun = (old == "RUN") || (old == "PAUSE");
            bool oldprg = oldrun || (old == "WAIT");
            bool newprg = (sts == "RUN") || (sts == "PAUSE") || (sts == "WAIT");
            int ret = 0;
            // A transition is judged only when the trimmed state changes. Examples: RUN to STOP
            // gives 1, RUN to PAUSE gives 3, PAUSE to RUN gives 0, and WAIT to STOP or RUN to LOAD
            // gives 2.
            if (old != sts) {
                if (oldrun && ((sts == "WAIT") || (sts == "STOP"))) {
                    ret = 1;
                } else if ((old == "RUN") && (sts == "PAUSE")) {
                    ret = 3;
                } else if (oldprg && !newprg) {
                    ret = 2;
                }
            }
            g_SeqState = sts;

            // Step and cycle mean something only while a program runs; during LOAD the step
            // column shows the load time written by the test sequence.
            if ((sts == "RUN") || (sts == "PAUSE")) {
                g_SeqStep = step.Trim();
                g_SeqCycle = cycle.Trim();
            } else {
                if (sts != "LOAD") {
                    g_SeqStep = "";
                }
                g_SeqCycle = "";
            }
            return ret;
        }

        private string Get_ValStr(string s)
        {
            double d;
            // Parsed with the invariant culture and written with three decimals. For example,
            // "12.3456" becomes "12.346". Text that does not parse, such as " ERR ", is returned
            // trimmed as "ERR".
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) {
                return d.ToString("F3", CultureInfo.InvariantCulture);
            }
            return s.Trim();
        }

        public void Set_StsVal(string oper, string ques)
        {
            int op = 0, qu = 0;
            // A failed parse leaves 0, so unreadable status text reads as all bits clear.
            int.TryParse(oper, out op);
            int.TryParse(ques, out qu);
            // 下位16bit = オペレーション, 上位16bit = クエスチョナブル
            g_StatusBit = (op & 0xFFFF) | (qu << 16);

            // Example: op 0x0108 gives "CV". Adding 0x4000 gives "PR:CV". 0x4000 alone gives
            // "PR:--", and 0 gives "OFF". When several mode bits are set, CV wins over CC, and CC
            // wins over CP.
            bool pr = (0 < (op & 0x4000));
            bool outp = (0 < (op & 0x0008));
            string mode = (0 < (op & 0x0100)) ? "CV" : (0 < (op & 0x0400)) ? "CC" : (0 < (op & 0x0200)) ? "CP" : "--";
            g_StatusTyp = (pr ? "PR:" : "") + (outp ? mode : (pr ? "--" : "OFF"));
        }

        //-----------------------------------------------------------
        // 応答キュー (Loop -> UI)

        public void Set_QryStr(string msg)
        {
            // Unit number 0 gives a prefix of "01 <- ". The write index goes by reference and the
            // read index by value, so only the write side can move here.
            MainForm.Ring_Set(s_Qry_Buf, ref s_Qry_Wp, s_Qry_Rp, (s_UnitNo + 1).ToString("D02") + " <- " + msg);
        }

        public bool Chk_QryStr()
        {
            return (s_Qry_Rp != s_Qry_Wp);
        }

        public string Get_QryStr()
        {
            // Only the read index is passed by reference, so reading never moves the write side.
            return MainForm.Ring_Get(s_Qry_Buf, ref s_Qry_Rp, s_Qry_Wp);
        }

        //-----------------------------------------------------------
        // コマンドキュー (Loop 内)

        public void Set_ComStr(string cmd)
        {
            MainForm.Ring_Set(s_Com_Buf, ref s_Com_Wp, s_Com_Rp, cmd);
        }

        public bool Chk_ComStr()
        {
            return (s_Com_Rp != s_Com_Wp);
        }

        public string Get_ComStr()
        {
            return MainForm.Ring_Get(s_Com_Buf, ref s_Com_Rp, s_Com_Wp);
        }

        //-----------------------------------------------------------
        // オフタイマー

        public void Set_OffTimer(DateTime at)
        {
            s_OffTm_Time = at;
            s_OffTm_Enb = true;
            // Shows the remaining time straight away instead of waiting for the first Chk_OffTimer
            // call.
            g_OffTm_Str = Get_OffTmStr(at - DateTime.Now);
        }

        public void Clr_OffTimer()
        {
            s_OffTm_Enb = false;
            g_OffTm_Str = "";
        }

        // 設定時刻を過ぎたら一度だけ true
        public bool Chk_OffTimer()
        {
            if (!s_OffTm_Enb) {
                return false;
            }
            TimeSpan ts = s_OffTm_Time - DateTime.Now;
            // When the time has passed, the timer clears itself, so later calls return false until
            // Set_OffTimer runs again.
            if (ts.Ticks <= 0) {
                Clr_OffTimer();
                return true;
            }
            g_OffTm_Str = Get_OffTmStr(ts);
            return false;
        }

        private string Get_OffTmStr(TimeSpan ts)
        {
            // Hours use TotalHours, so durations over a day keep counting. For example, 1 day, 2
            // h, 5 min and 7 s shows "26:05:07".
            return ((int)ts.TotalHours).ToString() + ":" + ts.Minutes.ToString("D2") + ":" + ts.Seconds.ToString("D2");
        }

        //-----------------------------------------------------------
        // ログ

        public bool Request_LogStart(int ch)
        {
            // One bit per channel: ch 2 sets the value 4. Repeating the call for a channel already
            // requested changes nothing.
            g_Req_LgStart |= (1 << ch);
            return true;
        }

        public bool Request_LogStop(int ch)
        {
            g_Req_LgStop[ch] = true;
            return true;
        }

        // 1件追加 : "No,V,I,State" (No = 1000行ファイル内の行番号)
        public void Log_SetCsvForm(string v, string i, string state)
        {
            // Example: with g_Log_Number 1234, the row starts with 235, g_LogBuf_No gets 1235, and
            // the slot is 1234 modulo LOG_MAX_BUF.
            int idx = (int)(g_Log_Number % MainForm.LOG_MAX_BUF);
            g_LogBuf_Dat[idx] = ((g_Log_Number % 1000) + 1).ToString() + "," + v + "," + i + "," + state;
            g_LogBuf_No[idx] = g_Log_Number + 1;
            // The entry is complete before the count makes it visible to the UI thread.
            g_Log_Number++;
            g_LogNo_Str = g_Log_Number.ToString();
        }

        public void Log_DatsClear(int uno)
        {
            // Only the counters reset; the buffer slots keep their old text until new entries
            // overwrite them.
            g_Log_Number = 0;
            g_Log_CorrPos = 0;
            g_LogNo_Str = "0";
        }

        // CSVファイル名の先頭 (フォルダ名に直接連結するため区切り文字から始める)
        public void Set_Log_CsvDateName()
        {
            // Produces a backslash, the current local time as yyyyMMdd_HHmmss, and a trailing
            // underscore.
            g_LogDat_Fheader = "\\" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + "_";
        }

        //-----------------------------------------------------------
        // テストモード要求

        public bool Request_TestRun(int ch, int grp, int id)
        {
            g_Req_TsGrp[ch] = grp;
            g_Req_TsId[ch] = id;
            // Clears the stop marker that Request_TestStop and Request_TestCancel set, so a new
            // run starts without it.
            g_TsStop_Enb[ch] = false;
            // Counts down per status poll, so the panel shows "running" until PR is reported.
            g_TsRun_Cnt[ch] = 3;
            g_Req_TsRun[ch] = true;
            return true;
        }

        public bool Request_TestCont(int ch)
        {
            g_Req_TsCont[ch] = true;
            return true;
        }

        public bool Request_TestStop(int ch)
        {
            g_TsStop_Enb[ch] = true;
            g_Req_TsStop[ch] = true;
            return true;
        }

        public bool Request_TestCancel(int ch)
        {
            g_TsStop_Enb[ch] = true;
            g_Req_TsCancel[ch] = true;
            return true;
        }

        public bool Request_TsPgChk(int ch)
        {
            g_Req_TsChk[ch] = true;
            return true;
        }

        public bool Send_CsvFile(int ch, int mem, string path)
        {
            // A missing file returns false and leaves the earlier CSV request fields as they were.
            if (!File.Exists(path)) {
                return false;
            }
            g_TsCsv_Mem[ch] = mem;
            g_TsCsv_Fname[ch] = path;
            g_Req_TsCsv[ch] = true;
            return true;
        }

        // CSV転送待ちの経過時間表示
        public void Set_View_LoadTimer(long ms)
        {
            // Example: 12345 ms shows "12.3[s]". No culture is passed, so the decimal mark follows
            // the current culture. Set_MeasVal keeps this text while the state is LOAD.
            g_SeqStep = (ms * 0.001).ToString("F1") + "[s]";
        }
    }
}
