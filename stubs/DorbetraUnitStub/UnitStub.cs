// Stand-in for the networked DC power-supply units (DORBETRA units), for running and testing the
// program without devices. One UnitStub plays one unit with 1-3 channels on one address: it answers
// the SCPI text the program sends over TCP, in the formats the program parses (src/DorbetraTcp_cls.cs,
// src/MainForm.Cmn.cs, src/MainForm_State.cs). It is not a rebuild of the device.
//
// Plain device model:
// - Each channel drives a fixed resistive load (CH1 10 ohm, CH2 20 ohm, CH3 30 ohm): with the output
//   on it is CV (V = Vset, I = Vset/R) when Vset/R <= Iset, else CC (I = Iset, V = Iset*R).
// - Operation bits: OUTP 0x8, RMT 0x10 (from the first command of a connection until
//   :SYST:COMM:RLST LOC), CV 0x100, CC 0x400, PR 0x4000 (program mode). Questionable bits are 0
//   unless RaiseAlarm sets them; :OUTP:PROT:CLE clears them.
// - Logging takes one sample (oper bits, V, I) per set period while on; FETC:DLOG? returns the
//   samples not yet fetched, at most 200 per block, in mV/mA.
// - Program memories belong to the unit, named by the text in quotes ("1", "2", ...). Bits of
//   :MEM:STAT?: 1 = TST part, 2 = CSV part; only "3" can be loaded by :PROG:STAT RUN.
//   :SYST:PASS "memory" allows the next :MEM:DATA write.
// - A message holding a query gets one reply line (answers joined by ';'). Errors go to the queue
//   that :SYST:ERR? reads; a query that fails still answers "0" so replies stay in step.
//
// Reading of the uploaded CSV program (the TST part is only stored):
// - Every line whose first three fields are numbers is one step: voltage (V), current (A), time (s).
//   The step sets the channel's voltage and current and turns the output on for that time.
// - A step with time 0 pauses the run there (state PAUSE) until :PROG:SEQ RUN continues it.
// - A line "CYCLE,<n>" runs the list n times (default 1). All other lines (headers, comments) are
//   skipped.
// - :PROG:SEQ? reports RUN,<step 1..>,<completed passes>; after the last step of the last pass the
//   output goes off and the state returns to WAIT,0,0.
// - :PROG:SEQ STOP stops a running or paused program (WAIT); sent in WAIT or LOAD it leaves program
//   mode (STOP), as :PROG:STAT STOP does.

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DorbetraUnitStub
{
    public class UnitStub
    {
        public const int DefaultPort = 5025;
        private const int LOG_MAX_BLOCK = 200;     // records per FETC:DLOG? block
        private const double LOAD_SEC = 0.5;       // LOAD time after :PROG:STAT RUN
        private static readonly double[] LOAD_OHM = { 10.0, 20.0, 30.0 };
        private static readonly CultureInfo IC = CultureInfo.InvariantCulture;

        public readonly string Address;
        public readonly int Port;
        public readonly int Channels;
        public readonly string Model;
        public readonly string Serial;
        public readonly string Version;
        public readonly double RatedVolt;
        public readonly double RatedCurr;

        private class Channel
        {
            public double Ohm, SetV, SetI;
            public bool Output;
            public int Ques;
            public double LogPer = 1.0, LogNext;
            public bool Logging;
            public int LogNo;                                   // number of the first unfetched record
            public List<int[]> LogRec = new List<int[]>();      // {oper, mV, mA}
            public string ProgName = "1";
            public string Seq = "STOP";                         // STOP = not in program mode
            public int Step, Cycle, Cycles;
            public double SeqTime;                              // end of LOAD or of the current step
            public List<double[]> Steps = new List<double[]>();
        }

        private class Memory
        {
            public int Bits;
            public byte[] Tst, Csv;
            public List<double[]> Steps = new List<double[]>();
            public int Cycles = 1;
        }

        private readonly object s_Lock = new object();
        private readonly Channel[] s_Ch;
        private readonly List<string> s_ErrQueue = new List<string>();
        private readonly Dictionary<string, Memory> s_Mem = new Dictionary<string, Memory>();
        private bool s_Remote, s_MemUnlock;
        private readonly Stopwatch s_Clock = Stopwatch.StartNew();

        private TcpListener s_Listener;
        private readonly List<Socket> s_Clients = new List<Socket>();
        private Thread s_AcceptThread, s_TickThread;
        private volatile bool s_Running;

        public UnitStub(string address, int channels, int port = DefaultPort)
        {
            if (channels < 1 || 3 < channels)
                throw new ArgumentOutOfRangeException("channels", "1 to 3 channels");
            Address = address;
            Port = port;
            Channels = channels;
            Model = (channels == 1) ? "DORBETRA-360L80" : "DORBETRA-M720L44";
            Version = (channels == 1) ? "02.53.20220419" : "01.07.20240222";
            RatedVolt = (channels == 1) ? 80.0 : 44.0;
            RatedCurr = (channels == 1) ? 13.5 : 16.5;
            string[] oct = address.Split('.');
            Serial = "SIM" + int.Parse(oct[oct.Length - 1]).ToString("D3");
            s_Ch = new Channel[channels];
            for (int i = 0; i < channels; i++)
                s_Ch[i] = new Channel { Ohm = LOAD_OHM[i] };
        }

        public void Start()
        {
            s_Listener = new TcpListener(IPAddress.Parse(Address), Port);
            s_Listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            s_Listener.Start();
            s_Running = true;
            s_AcceptThread = new Thread(AcceptLoop) { IsBackground = true };
            s_AcceptThread.Start();
            s_TickThread = new Thread(TickLoop) { IsBackground = true };
            s_TickThread.Start();
        }

        public void Stop()
        {
            s_Running = false;
            s_Listener.Stop();
            lock (s_Clients) {
                foreach (Socket c in s_Clients)
                    c.Close();
                s_Clients.Clear();
            }
            s_AcceptThread.Join();
            s_TickThread.Join();
        }

        // Plays a protection alarm on channel ch (1-based): questionable bits set, output off, a
        // running program paused. :OUTP:PROT:CLE clears the bits.
        public void RaiseAlarm(int ch, int quesBits)
        {
            lock (s_Lock) {
                Channel c = s_Ch[ch - 1];
                c.Ques |= quesBits;
                c.Output = false;
                if (c.Seq == "RUN")
                    c.Seq = "PAUSE";
            }
        }

        private double Now()
        {
            return s_Clock.Elapsed.TotalSeconds;
        }

        //-----------------------------------------------------------
        // Network

        private void AcceptLoop()
        {
            while (s_Running) {
                Socket c;
                try {
                    c = s_Listener.AcceptSocket();
                } catch (SocketException) {
                    break;
                } catch (ObjectDisposedException) {
                    break;
                }
                lock (s_Clients)
                    s_Clients.Add(c);
                new Thread(() => Serve(c)) { IsBackground = true }.Start();
            }
        }

        private void Serve(Socket sock)
        {
            sock.NoDelay = true;
            List<byte> buf = new List<byte>();
            byte[] rx = new byte[8192];
            try {
                while (true) {
                    int n = sock.Receive(rx);
                    if (n <= 0)
                        break;
                    for (int i = 0; i < n; i++)
                        buf.Add(rx[i]);
                    string text;
                    List<byte[]> blocks;
                    while (TakeMessage(buf, out text, out blocks)) {
                        byte[] reply;
                        lock (s_Lock) {
                            s_Remote = true;
                            reply = Execute(text, blocks);
                        }
                        if (reply != null)
                            sock.Send(reply);
                    }
                }
            } catch (SocketException) {
            } catch (ObjectDisposedException) {
            }
            lock (s_Clients)
                s_Clients.Remove(sock);
            sock.Close();
        }

        // Takes one LF-terminated message off buf. A definite-length block "#<N><LEN><bytes>"
        // outside quotes is cut out into blocks and stands as "#" in text.
        private static bool TakeMessage(List<byte> buf, out string text, out List<byte[]> blocks)
        {
            StringBuilder sb = new StringBuilder();
            blocks = new List<byte[]>();
            text = null;
            bool quote = false;
            int i = 0;
            while (i < buf.Count) {
                byte b = buf[i];
                if (b == '\n') {
                    text = sb.ToString().TrimEnd('\r');
                    buf.RemoveRange(0, i + 1);
                    return true;
                }
                if (b == '"')
                    quote = !quote;
                if (!quote && b == '#') {
                    if (buf.Count <= i + 1)
                        return false;
                    int nd = buf[i + 1] - '0';
                    if (1 <= nd && nd <= 9) {
                        if (buf.Count < i + 2 + nd)
                            return false;
                        string ls = Encoding.ASCII.GetString(buf.GetRange(i + 2, nd).ToArray());
                        int len;
                        if (int.TryParse(ls, NumberStyles.None, IC, out len)) {
                            int p = i + 2 + nd;
                            if (buf.Count < p + len)
                                return false;
                            blocks.Add(buf.GetRange(p, len).ToArray());
                            sb.Append('#');
                            i = p + len;
                            continue;
                        }
                    }
                }
                sb.Append((char)b);
                i++;
            }
            return false;
        }

        //-----------------------------------------------------------
        // Time: program steps and log samples

        private void TickLoop()
        {
            while (s_Running) {
                lock (s_Lock) {
                    double now = Now();
                    foreach (Channel c in s_Ch) {
                        if (c.Seq == "LOAD" && c.SeqTime <= now)
                            c.Seq = "WAIT";
                        while (c.Seq == "RUN" && c.SeqTime <= now)
                            NextStep(c, c.SeqTime);
                        while (c.Logging && c.LogNext <= now) {
                            double v, a;
                            int oper = Measure(c, out v, out a);
                            c.LogRec.Add(new int[] { oper, (int)Math.Round(v * 1000), (int)Math.Round(a * 1000) });
                            c.LogNext += c.LogPer;
                        }
                    }
                }
                Thread.Sleep(10);
            }
        }

        private void NextStep(Channel c, double t)
        {
            c.Step++;
            if (c.Steps.Count < c.Step) {
                c.Step = 1;
                c.Cycle++;
            }
            if (c.Steps.Count == 0 || c.Cycles <= c.Cycle) {
                c.Seq = "WAIT";
                c.Step = c.Cycle = 0;
                c.Output = false;
                return;
            }
            double[] s = c.Steps[c.Step - 1];
            c.SetV = s[0];
            c.SetI = s[1];
            c.Output = true;
            if (s[2] <= 0)
                c.Seq = "PAUSE";
            else
                c.SeqTime = t + s[2];
        }

        // Measured values and operation bits of a channel.
        private int Measure(Channel c, out double v, out double a)
        {
            int oper = s_Remote ? 0x10 : 0;
            if (c.Seq != "STOP")
                oper |= 0x4000;
            v = a = 0;
            if (c.Output) {
                oper |= 0x8;
                if (c.SetV / c.Ohm <= c.SetI) {
                    v = c.SetV;
                    a = c.SetV / c.Ohm;
                    oper |= 0x100;
                } else {
                    a = c.SetI;
                    v = c.SetI * c.Ohm;
                    oper |= 0x400;
                }
            }
            return oper;
        }

        //-----------------------------------------------------------
        // Commands

        // Runs one message; returns the reply (one line) when the message holds a query.
        private byte[] Execute(string text, List<byte[]> blocks)
        {
            List<object> ans = new List<object>();     // string or byte[] (block)
            int bi = 0;
            foreach (string cmd in SplitOutside(text, ';')) {
                if (0 < cmd.Trim().Length)
                    Command(cmd.Trim(), blocks, ref bi, ans);
            }
            if (ans.Count == 0)
                return null;
            List<byte> o = new List<byte>();
            for (int i = 0; i < ans.Count; i++) {
                if (0 < i)
                    o.Add((byte)';');
                byte[] b = ans[i] as byte[];
                o.AddRange(b ?? Encoding.ASCII.GetBytes((string)ans[i]));
            }
            o.Add((byte)'\n');
            return o.ToArray();
        }

        private void Command(string cmd, List<byte[]> blocks, ref int bi, List<object> ans)
        {
            int sp = cmd.IndexOfAny(new char[] { ' ', '\t' });
            string head = ((sp < 0) ? cmd : cmd.Substring(0, sp)).ToUpperInvariant().TrimStart(':');
            string args = (sp < 0) ? "" : cmd.Substring(sp + 1);
            bool q = head.EndsWith("?");
            if (q)
                head = head.Substring(0, head.Length - 1);

            // Channel list "(@n)", "(@1,2)", "(@1:3)"; none = CH1
            List<int> chs = new List<int>();
            int lp = args.IndexOf("(@");
            if (0 <= lp) {
                int rp = args.IndexOf(')', lp);
                if (rp < 0 || !ParseChList(args.Substring(lp + 2, rp - lp - 2), chs)) {
                    Error(q, ans, "-224,\"Illegal parameter value\"");
                    return;
                }
                args = args.Remove(lp, rp - lp + 1);
            } else {
                chs.Add(1);
            }
            // :STAT:OPER:INST:ISUMn:COND / :STAT:QUES:INST:ISUMn:COND address channel n
            int isum = head.IndexOf(":INST:ISUM");
            if (0 < isum && head.EndsWith(":COND")) {
                int n;
                if (!int.TryParse(head.Substring(isum + 10, head.Length - isum - 15), out n) || n < 1 || Channels < n) {
                    Error(q, ans, "-224,\"Illegal parameter value\"");
                    return;
                }
                chs.Clear();
                chs.Add(n);
                head = head.Substring(0, isum) + ":COND";
            }
            List<string> prm = new List<string>();
            foreach (string s in SplitOutside(args, ',')) {
                if (0 < s.Trim().Length)
                    prm.Add(s.Trim());
            }
            string p0 = (0 < prm.Count) ? prm[0].ToUpperInvariant() : "";
            double val;

            switch (head + (q ? "?" : "")) {
            case "*IDN?":
                ans.Add("MAKER," + Model + "," + Serial + "," + Version);
                return;
            case "*CLS":
                s_ErrQueue.Clear();
                return;
            case "SYST:ERR?":
                if (0 < s_ErrQueue.Count) {
                    ans.Add(s_ErrQueue[0]);
                    s_ErrQueue.RemoveAt(0);
                } else {
                    ans.Add("0,\"No error\"");
                }
                return;
            case "SYST:PASS":
                s_MemUnlock = (Unquote(prm.Count < 1 ? "" : prm[0]) == "memory");
                if (!s_MemUnlock)
                    Error(q, ans, "-224,\"Illegal parameter value\"");
                return;
            case "SYST:COMM:RLST":
                if (p0.StartsWith("LOC"))
                    s_Remote = false;
                else if (p0.StartsWith("REM") || p0.StartsWith("RWL"))
                    s_Remote = true;
                else
                    Error(q, ans, "-224,\"Illegal parameter value\"");
                return;

            case "VOLT?":
            case "CURR?":
                if (p0.StartsWith("MAX") || p0.StartsWith("MIN")) {
                    double r = p0.StartsWith("MIN") ? 0 : (head == "VOLT") ? RatedVolt : RatedCurr;
                    ans.Add(PerCh(chs, c => Num(r)));
                } else {
                    ans.Add(PerCh(chs, c => Num((head == "VOLT") ? c.SetV : c.SetI)));
                }
                return;
            case "VOLT":
            case "CURR":
                if (!ParseNum(p0, out val)) {
                    Error(q, ans, "-224,\"Illegal parameter value\"");
                    return;
                }
                foreach (int n in chs) {
                    if (head == "VOLT")
                        s_Ch[n - 1].SetV = val;
                    else
                        s_Ch[n - 1].SetI = val;
                }
                return;
            case "OUTP?":
                ans.Add(PerCh(chs, c => c.Output ? "1" : "0"));
                return;
            case "OUTP":
                if (p0 != "ON" && p0 != "1" && p0 != "OFF" && p0 != "0") {
                    Error(q, ans, "-224,\"Illegal parameter value\"");
                    return;
                }
                foreach (int n in chs)
                    s_Ch[n - 1].Output = (p0 == "ON" || p0 == "1");
                return;
            case "OUTP:PROT:CLE":
                foreach (int n in chs)
                    s_Ch[n - 1].Ques = 0;
                return;

            case "MEAS:ALL?":
            case "MEAS:VOLT?":
            case "MEAS:CURR?":
                ans.Add(PerCh(chs, c => {
                    double v, a;
                    Measure(c, out v, out a);
                    return (head == "MEAS:ALL") ? Num(v) + "," + Num(a) : Num((head == "MEAS:VOLT") ? v : a);
                }));
                return;
            case "STAT:OPER:COND?":
                ans.Add(PerCh(chs, c => {
                    double v, a;
                    return Measure(c, out v, out a).ToString(IC);
                }));
                return;
            case "STAT:QUES:COND?":
                ans.Add(PerCh(chs, c => c.Ques.ToString(IC)));
                return;

            case "SENS:DLOG:PER?":
                ans.Add(PerCh(chs, c => c.LogPer.ToString("F1", IC)));
                return;
            case "SENS:DLOG:PER":
                if (!ParseNum(p0, out val) || val <= 0) {
                    Error(q, ans, "-224,\"Illegal parameter value\"");
                    return;
                }
                foreach (int n in chs)
                    s_Ch[n - 1].LogPer = val;
                return;
            case "SENS:DLOG:STAT?":
                ans.Add(PerCh(chs, c => c.Logging ? "2" : "0"));
                return;
            case "SENS:DLOG:STAT":
                if (p0 != "2" && p0 != "0") {
                    Error(q, ans, "-224,\"Illegal parameter value\"");
                    return;
                }
                foreach (int n in chs) {
                    Channel c = s_Ch[n - 1];
                    if (p0 == "0") {
                        c.Logging = false;
                    } else if (!c.Logging) {
                        c.Logging = true;
                        c.LogRec.Clear();
                        c.LogNo = 0;
                        c.LogNext = Now();
                    }
                }
                return;
            case "FETC:DLOG?":
                ans.Add(LogBlock(s_Ch[chs[0] - 1]));
                return;

            case "MEM:STAT?":
                {
                    Memory m;
                    ans.Add(s_Mem.TryGetValue(MemName(prm), out m) ? m.Bits.ToString(IC) : "0");
                }
                return;
            case "MEM:DATA:TST":
            case "MEM:DATA:CSV":
                if (!s_MemUnlock) {
                    Error(q, ans, "-203,\"Command protected\"");
                    return;
                }
                s_MemUnlock = false;
                if (prm.Count < 2 || prm[1] != "#" || blocks.Count <= bi) {
                    Error(q, ans, "-224,\"Illegal parameter value\"");
                    return;
                }
                {
                    string name = MemName(prm);
                    Memory m;
                    if (!s_Mem.TryGetValue(name, out m))
                        s_Mem[name] = m = new Memory();
                    byte[] data = blocks[bi++];
                    if (head == "MEM:DATA:TST") {
                        m.Tst = data;
                        m.Bits |= 1;
                    } else {
                        m.Csv = data;
                        m.Bits |= 2;
                        ReadProgram(data, m);
                    }
                }
                return;

            case "PROG:NAME?":
                ans.Add(PerCh(chs, c => "\"" + c.ProgName + "\""));
                return;
            case "PROG:NAME":
                if (0 <= MemName(prm).IndexOf('#')) {      // the name comes back in text replies
                    Error(q, ans, "-224,\"Illegal parameter value\"");
                    return;
                }
                foreach (int n in chs)
                    s_Ch[n - 1].ProgName = MemName(prm);
                return;
            case "PROG:STAT?":
                ans.Add(PerCh(chs, c => ((c.Seq == "STOP") ? "STOP" : "RUN") + ",\"" + c.ProgName + "\""));
                return;
            case "PROG:STAT":
                foreach (int n in chs) {
                    Channel c = s_Ch[n - 1];
                    if (p0 == "STOP" && c.Seq != "STOP") {
                        c.Seq = "STOP";
                        c.Step = c.Cycle = 0;
                        c.Output = false;
                    } else if (p0 == "RUN" && c.Seq == "STOP") {
                        Memory m;
                        if (!s_Mem.TryGetValue(c.ProgName, out m) || m.Bits != 3) {
                            Error(q, ans, "-221,\"Settings conflict\"");
                            continue;
                        }
                        c.Steps = m.Steps;
                        c.Cycles = m.Cycles;
                        c.Seq = "LOAD";
                        c.SeqTime = Now() + LOAD_SEC;
                        c.Output = false;
                    } else if (p0 != "RUN" && p0 != "STOP") {
                        Error(q, ans, "-224,\"Illegal parameter value\"");
                    }
                }
                return;
            case "PROG:SEQ?":
                ans.Add(PerCh(chs, c => c.Seq + "," + c.Step.ToString(IC) + "," + c.Cycle.ToString(IC)));
                return;
            case "PROG:SEQ":
                foreach (int n in chs) {
                    Channel c = s_Ch[n - 1];
                    if (p0 == "RUN" && (c.Seq == "WAIT" || c.Seq == "PAUSE")) {
                        if (c.Seq == "WAIT")
                            c.Step = c.Cycle = 0;
                        c.Seq = "RUN";
                        NextStep(c, Now());
                    } else if (p0 == "STOP" && c.Seq != "STOP") {
                        // Stops a running program; in WAIT or LOAD it leaves program mode.
                        c.Seq = (c.Seq == "RUN" || c.Seq == "PAUSE") ? "WAIT" : "STOP";
                        c.Step = c.Cycle = 0;
                        c.Output = false;
                    } else if (p0 == "RUN") {
                        Error(q, ans, "-221,\"Settings conflict\"");
                    } else if (p0 != "STOP") {
                        Error(q, ans, "-224,\"Illegal parameter value\"");
                    }
                }
                return;
            }
            Error(q, ans, "-113,\"Undefined header\"");
        }

        // Queues an error; a failed query still answers one field so the reply line stays.
        private void Error(bool q, List<object> ans, string err)
        {
            s_ErrQueue.Add(err);
            if (q)
                ans.Add("0");
        }

        // FETC:DLOG? block: 18-byte header (flags 0 = mV/mA, first record number, period ms,
        // record count) and 12 bytes per record (oper bits, mV, mA), little-endian int32.
        private byte[] LogBlock(Channel c)
        {
            int cnt = Math.Min(c.LogRec.Count, LOG_MAX_BLOCK);
            List<byte> p = new List<byte>(new byte[6]);
            p.AddRange(BitConverter.GetBytes(c.LogNo));
            p.AddRange(BitConverter.GetBytes((int)Math.Round(c.LogPer * 1000)));
            p.AddRange(BitConverter.GetBytes(cnt));
            for (int i = 0; i < cnt; i++) {
                foreach (int w in c.LogRec[i])
                    p.AddRange(BitConverter.GetBytes(w));
            }
            c.LogRec.RemoveRange(0, cnt);
            c.LogNo += cnt;
            string len = p.Count.ToString(IC);
            List<byte> o = new List<byte>(Encoding.ASCII.GetBytes("#" + len.Length.ToString(IC) + len));
            o.AddRange(p);
            return o.ToArray();
        }

        private static void ReadProgram(byte[] data, Memory m)
        {
            m.Steps = new List<double[]>();
            m.Cycles = 1;
            foreach (string line in Encoding.ASCII.GetString(data).Split('\n')) {
                string[] f = line.Trim().Split(',');
                double v, a, t;
                int n;
                if (3 <= f.Length && ParseNum(f[0], out v) && ParseNum(f[1], out a) && ParseNum(f[2], out t))
                    m.Steps.Add(new double[] { v, a, t });
                else if (2 <= f.Length && f[0].Trim().ToUpperInvariant() == "CYCLE" && int.TryParse(f[1].Trim(), out n) && 0 < n)
                    m.Cycles = n;
            }
        }

        //-----------------------------------------------------------
        // Text helpers

        private string PerCh(List<int> chs, Func<Channel, string> f)
        {
            List<string> r = new List<string>();
            foreach (int n in chs)
                r.Add(f(s_Ch[n - 1]));
            return string.Join(",", r);
        }

        private bool ParseChList(string s, List<int> chs)
        {
            foreach (string it in s.Split(',')) {
                string[] r = it.Split(':');
                int a, b;
                if (!int.TryParse(r[0].Trim(), out a))
                    return false;
                b = a;
                if (1 < r.Length && !int.TryParse(r[1].Trim(), out b))
                    return false;
                if (a < 1 || Channels < b || b < a)
                    return false;
                for (int n = a; n <= b; n++)
                    chs.Add(n);
            }
            return 0 < chs.Count;
        }

        // Splits on sep outside double quotes.
        private static List<string> SplitOutside(string s, char sep)
        {
            List<string> r = new List<string>();
            bool quote = false;
            int st = 0;
            for (int i = 0; i < s.Length; i++) {
                if (s[i] == '"')
                    quote = !quote;
                else if (s[i] == sep && !quote) {
                    r.Add(s.Substring(st, i - st));
                    st = i + 1;
                }
            }
            r.Add(s.Substring(st));
            return r;
        }

        private static string Unquote(string s)
        {
            return s.Trim().Trim('"');
        }

        // Memory name from the first parameter: "01" and "1" name the same memory.
        private static string MemName(List<string> prm)
        {
            string s = Unquote((0 < prm.Count) ? prm[0] : "");
            int n;
            return int.TryParse(s, NumberStyles.Integer, IC, out n) ? n.ToString(IC) : s;
        }

        private static bool ParseNum(string s, out double v)
        {
            return double.TryParse(s.Trim(), NumberStyles.Float, IC, out v) && 0 <= v;
        }

        private static string Num(double v)
        {
            return v.ToString("F3", IC);
        }
    }
}
