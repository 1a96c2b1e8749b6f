/*
 * Shared MainForm helpers for the instrument units, plus the grid, scaling, conversion, file and
 * dialog routines the form uses. Queries built by the Send_MeasComm and Send_StsComm helpers go
 * out through Bk_Dorbetra_SendText, and their semicolon-separated replies are split by
 * Bk_Dorbetra_MeasCheck and Bk_Dorbetra_StsCheck into per-channel updates and log messages.
 * b_UnitNo selects the unit's first entry in s_DorbetraDat and s_Dorbetra_If, and a unit's
 * channels sit in the entries that follow it. Captured log blocks are decoded by Bk_Log_Bin2Csv
 * into CSV rows. Bk_Log_DataManage saves each completed 1000-row block, and Bk_Log_DataFlash saves
 * the remainder when logging ends.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Text;

namespace ObleVel
{
    public partial class MainForm : Form
    {
        // 共通サブルーチン *****

        private void Bk_Dorbetra_SendText(string msg)
        {
            // An empty command is neither traced nor sent.
            if (msg.Length == 0)
                return;
            // トレースのデバック
            if (d_Deb_TraceSend)
            {
                // Polling traffic is only traced when d_Deb_TraceMeas is also on. This covers text
                // starting with ":MEAS" or containing ":COND?" or ":DLOG?" after its first
                // character. Other commands are traced whenever d_Deb_TraceSend is on.
                if ((msg.IndexOf(":MEAS") == 0) || (0 < msg.IndexOf(":COND?")) || (0 < msg.IndexOf(":DLOG?")))
                {
                    if (d_Deb_TraceMeas)
                        Bk_Set_TrcMsgStr(b_UnitNo, msg);
                }
                else
                {
                    Bk_Set_TrcMsgStr(b_UnitNo, msg);
                }
            }
            // 送信データの作成
            if (msg.IndexOf("\n") < 0)
                msg += "\n";
            // A newline was appended above if the text had none, because each command must end
            // with one. A failed send is only logged as message 4 under tag "7"; the caller is not
            // told.
            if (!(s_Dorbetra_If[b_UnitNo].Send_IfData(msg)))
                Bk_Set_LogMsgStr("7", b_UnitNo, s_Run_Msg[4, s_Language]);
        }

        //-----------------------------------------------------------
        // 機器ユニットのシーケンス機能 true:あり
        // sno = ユニットCH番号

        private bool Get_SeqMode(int sno)
        {
            // A unit channel has the sequence function when the STCODE_PR bit is set in its status
            // word.
            if (0 < (s_DorbetraDat[sno].g_StatusBit & STCODE_PR))
                return true;
            return false;
        }

        // 台数分のシーケンス機能の有り無しを判定する
        // aun = 機器CH番号

        private bool Chk_UnitSeqMode(int aun)
        {
            // The channel count is taken from the first entry, and that many consecutive entries
            // are scanned. The result is true as soon as any of them has the sequence function.
            int max = s_DorbetraDat[aun].g_MaxCh;
            for (int i = 0; i < max; i++, aun++)
            {
                if (Get_SeqMode(aun))
                    return true;
            }
            return false;
        }

        // 測定データの保存フォルダを生成する
        // uno = 機器の開始CH

        private bool Make_DataFolder(int uno)
        {
            // Every channel of the unit, from uno up to uno + g_MaxCh - 1, gets its own folder.
            // The loop stops at the first failure, so channels handled before it keep the folder
            // path already stored.
            int max = s_DorbetraDat[uno].g_MaxCh + uno;
            for (; uno < max; uno++)
            {
                // ユーザー設定フォルダを確認する
                int df = s_DorbetraDat[uno].g_DF_No;
                // g_DF_No chooses which user data folder this channel writes under, and that
                // folder must already exist.
                string ufd = s_UR_DatForder[df];
                if (!(Check_Folder(ufd)))
                {
                    Bk_Set_LogMsgStr("5", uno, s_Run_Msg[14, s_Language]);
                    return false;
                }
                // 測定データの保存フォルダを生成する
                if (s_DorbetraDat[uno].g_SaveFd.Length < 8)
                {
                    Bk_Set_LogMsgStr("5", uno, s_Run_Msg[32, s_Language]);
                    return false;
                }
                string lfd = ufd + "\\" + s_DorbetraDat[uno].g_SaveFd;
                FolderMakeManage(ufd, s_DorbetraDat[uno].g_SaveFd);
                // The folder is checked again after creation, so a folder that could not be
                // created is reported as message 15.
                if (!(Check_Folder(lfd)))
                {
                    Bk_Set_LogMsgStr("5", uno, s_Run_Msg[15, s_Language]);
                    return false;
                }
                // Later CSV saves write into the folder stored here.
                s_DorbetraDat[uno].g_LogDat_Folder = lfd;
            }
            return true;
        }

        // CSVファイルを読み込んで装置のメモリに送信する

        private string Bk_Dorbetra_SendCsvFile(ref DorbetraData_cls a_pdat, ref DorbetraTcp_cls a_if, int mode, int mem, ref string fname)
        {
            // CSVファイルをバイナリーで読み込む
            b_CsvBuf488 = null;
            System.IO.FileStream f;
            try
            {
                // The whole file is read into b_CsvBuf488 in one pass. An open or read failure
                // returns the text "File Read Error" and sends nothing.
                f = new System.IO.FileStream(fname, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                b_CsvBuf488 = new byte[f.Length];
                f.Read(b_CsvBuf488, 0, b_CsvBuf488.Length);
                f.Close();
            }
            catch
            {
                return "File Read Error";
            }
            // 装置に捕捉データを送信する
            Bk_Dorbetra_SendText(DORBETRA_SYST_PASS);   // アクセス許可
            // 送信データの作成
            string cmd = (mode == 1) ? ":MEM:DATA:TST " : ":MEM:DATA:CSV ";
            // The memory number is quoted, so mem 5 becomes "5".
            string nmb = "\"" + mem.ToString("##") + "\"";
            // The payload goes out as a definite-length block in IEEE 488.2 style: '#', one ASCII
            // digit giving how many length digits follow, the length digits, then the raw bytes.
            byte[] cms = System.Text.Encoding.ASCII.GetBytes(cmd + nmb + ",#");
            byte[] len = System.Text.Encoding.ASCII.GetBytes(b_CsvBuf488.Length.ToString().Trim());
            // The two extra bytes hold the digit-count character and the closing newline.
            byte[] dat = new byte[cms.Length + len.Length + b_CsvBuf488.Length + 2];
            int i = 0, j;
            for (j = 0; j < cms.Length; j++, i++)
                dat[i] = cms[j];				// コマンド + オプション
            // Adding 0x30 turns the digit count into its ASCII character. A 1234-byte file gives
            // '4' followed by "1234".
            dat[i++] = (byte)(len.Length + 0x30);	// 桁数
            for (j = 0; j < len.Length; j++, i++)
                dat[i] = len[j];				// データ長
            for (j = 0; j < b_CsvBuf488.Length; j++, i++)
                dat[i] = b_CsvBuf488[j];		// データ送信

            dat[i] = (byte)'\n';					// 終端コードを付加
            // An empty return string means success. "FAILE" reports a socket send failure, and
            // "File Read Error" a read failure.
            if (!(a_if.SendByte_SocketData(ref dat)))
                return "FAILE";
            return "";
        }

        private void Bk_Dorbetra_Send_MeasComm(int maxch)
        {
            string cmd = ":MEAS:ALL?;:PROG:SEQ?";

            // Replace changes every '?', so both queries get the channel list. For 2 channels the
            // text becomes ":MEAS:ALL? (@1,2);:PROG:SEQ? (@1,2)". Any other count sends the plain
            // queries.
            switch (maxch)
            {
                case 2:
                    cmd = cmd.Replace("?", "? (@1,2)");
                    break;
                case 3:
                    cmd = cmd.Replace("?", "? (@1:3)");
                    break;
            }
            Bk_Dorbetra_SendText(cmd);
        }

        private void Bk_Dorbetra_Send_StsComm(int maxch)
        {
            // A single-channel unit is asked only for its overall operation and questionable
            // condition registers.
            if (maxch < 2)
            {
                string cmd = ":STAT:OPER:COND?";
                cmd += ";:STAT:QUES:COND?";
                Bk_Dorbetra_SendText(cmd);
                return;
            }
            // Operation then questionable for each channel; Bk_Dorbetra_StsCheck relies on this
            // pairing.
            string c = ":STAT:OPER:INST:ISUM1:COND?";
            c += ";:STAT:QUES:INST:ISUM1:COND?";
            c += ";:STAT:OPER:INST:ISUM2:COND?";
            c += ";:STAT:QUES:INST:ISUM2:COND?";

            // The third pair is only added for exactly three channels.
            if (maxch == 3)
            {
                c += ";:STAT:OPER:INST:ISUM3:COND?";
                c += ";:STAT:QUES:INST:ISUM3:COND?";
            }
            Bk_Dorbetra_SendText(c);
        }

        //-----------------------------------------------------------
        // 測定状態やクエスチョンの確認処理

        private bool Bk_Dorbetra_MeasCheck(string msg)
        {
            // 受信文字列を ";" で抜き出す
            string[] v = msg.Split(';');
            // The reply must have the two parts Bk_Dorbetra_Send_MeasComm requests: measurements, then
            // sequence status.
            if (2 != v.Length)
                return false;
            // 機器のユニットチャネル数で処理を分岐
            int mx = s_DorbetraDat[b_UnitNo].g_MaxCh;
            // In the single-channel case, two measurement fields and three sequence fields go to
            // Set_MeasVal, and its result code decides the end-of-test message.
            if (mx < 2)
            {   // シングル
                string[] m = v[0].Split(',');
                string[] s = v[1].Split(',');
                int ret = s_DorbetraDat[b_UnitNo].Set_MeasVal(m[0], m[1], s[0], s[1], s[2]);
                Bk_Dorbetra_TestEnd_Event(b_UnitNo, 0, ret);
            }
            else
            {   // ２−３シリーズ
                string[] m = v[0].Split(',');
                string[] s = v[1].Split(',');
                // Each channel takes two fields from the measurement list and three from the
                // sequence list. Channel 1 (i = 1), for example, uses m[2], m[3] and s[3] to s[5].
                int p1 = 0, p2 = 0;
                for (int i = 0; i < mx; i++)
                {
                    int ret = s_DorbetraDat[b_UnitNo + i].Set_MeasVal(m[p1], m[p1 + 1], s[p2], s[p2 + 1], s[p2 + 2]);
                    // The event gets the unit's first channel and the offset i, not the combined
                    // index.
                    Bk_Dorbetra_TestEnd_Event(b_UnitNo, i, ret);
                    p1 += 2; p2 += 3;
                }
            }
            return true;
        }

        private bool Bk_Dorbetra_StsCheck(string msg)
        {
            // 受信文字列を ";" で抜き出す
            string[] v = msg.Split(';');
            // The channel count comes from the unit's first entry and decides how many register
            // pairs are expected.
            int mx = s_DorbetraDat[b_UnitNo].g_MaxCh;
            if (mx < 2)
            {   // シングル
                if (v.Length != 2)
                    return false;
                // The first field is the operation condition and the second the questionable
                // condition. The questionable value is also compared against the bits stored from
                // the previous poll.
                s_DorbetraDat[b_UnitNo].Set_StsVal(v[0], v[1]);
                Bk_Chk_QuestBit(b_UnitNo, 0, v[1]);
                // The run counter counts down once per status poll and stops at zero.
                if (0 < s_DorbetraDat[b_UnitNo].g_TsRun_Cnt[0])
                    s_DorbetraDat[b_UnitNo].g_TsRun_Cnt[0]--;
            }
            else
            {   // 2-3シリーズ
                // The reply must hold exactly one operation/questionable pair per channel, in the
                // order Bk_Dorbetra_Send_StsComm requests them.
                if (v.Length != mx * 2)
                    return false;
                int j = 0;
                for (int i = 0; i < mx; i++)
                {
                    // Channel i reads fields j and j + 1, so channel 2 uses v[4] and v[5].
                    s_DorbetraDat[b_UnitNo + i].Set_StsVal(v[j], v[j + 1]);
                    Bk_Chk_QuestBit(b_UnitNo, i, v[j + 1]);
                    // The run counters and stop flags are arrays held on the unit's first entry
                    // and indexed by channel offset, not stored on each channel's own entry.
                    if (0 < s_DorbetraDat[b_UnitNo].g_TsRun_Cnt[i])
                        s_DorbetraDat[b_UnitNo].g_TsRun_Cnt[i]--;
                    j += 2;
                }
            }
            return true;
        }

        /// <summary>
        /// Only result codes 1 to 3 produce a message; any other code is ignored. Messages are
        /// logged against the combined channel number uno + ach.
        /// </summary>
        private void Bk_Dorbetra_TestEnd_Event(int uno, int ach, int code)
        {
            // 試験終了通知
            int cno = uno + ach;
            // Tag "1" is used for a normal completion and "5" for an abnormal one.
            string tag = "1";
            switch (code)
            {
                case 1:		// CCストップ
                    // 完了表示
                    if (!(s_DorbetraDat[uno].g_TsStop_Enb[ach]))
                        tag = "5";
                    Bk_Set_LogMsgStr(tag, cno, s_Run_Msg[16, s_Language]);
                    break;
                case 2:		// Limitストップ
                    // 完了表示
                    Bk_Set_LogMsgStr("1", cno, s_Run_Msg[17, s_Language]);
                    break;
                case 3:		// Time Upストップ
                    // 異常終了表示
                    Bk_Set_LogMsgStr("5", cno, s_Run_Msg[38, s_Language]);
                    break;
            }
        }

        // 装置で発生したクエスチョンビットを確認する

        private void Bk_Chk_QuestBit(int uno, int ach, string qstr)
        {
            int dat = 0, cno = uno + ach;
            // An unparsable value leaves dat at 0, so all stored bits count as cleared.
            int.TryParse(qstr, out dat);
            dat &= 0x583B;
            // 比較してビットが異なっていたら検知と解除を知らせる
            int wrk = s_DorbetraDat[uno].b_QuestBit[ach] ^ dat;
            // The new value is stored before logging, so the next poll compares against this one.
            s_DorbetraDat[uno].b_QuestBit[ach] = dat;
            if (0 < wrk)
            {
                // shift is the bit position and selects the row of s_DorbetraSts_Question. The mask
                // keeps bits up to 14, so rows 0 to 14 are needed and the loop ends.
                for (int shift = 0; 0 < wrk; wrk >>= 1)
                {
                    // A changed bit is logged as message 30 followed by the row of its bit
                    // position. For wrk = 2, the first pass is skipped and the second logs row 1.
                    if (0 < (wrk & 1))
                        Bk_Set_LogMsgStr("7", cno, s_Run_Msg[30, s_Language] + s_DorbetraSts_Question[shift, s_Language]);
                    shift++;
                }
            }
        }

        // Over　Voltage & Current　Check
        // ch = 1始まりのチャネル番号
        private bool Bk_Dorbetra_ValSetCheck(int ch)
        {
            // The expected reply has two fields, voltage then current, separated by ';'.
            string rstr = s_Dorbetra_If[b_UnitNo].Get_IfReceiveStr();
            Bk_Trc_RcvStr(false, rstr);
            string[] v = rstr.Split(';');
            // ch is 1-based here, so 0 is rejected before it is turned into an offset.
            if ((2 != v.Length) || (ch == 0))
                return false;
            double vol = 0, cur = 0;
            ch -= 1;
            if (double.TryParse(v[0], out vol) && double.TryParse(v[1], out cur))
            {
                // Both values are stored as text with three decimals. A reply of "12.5;3" gives
                // "12.500" and "3.000".
                s_DorbetraDat[b_UnitNo + ch].g_SetVolt = vol.ToString("F3");
                s_DorbetraDat[b_UnitNo + ch].g_SetCurr = cur.ToString("F3");
                return true;
            }
            // If either field does not parse, neither stored value is changed.
            return false;
        }

        // 試験実施か画面キャプチャの確認。
        private bool Bk_Dorbetra_TestNoCheck(int ch)
        {
            // Unlike Bk_Dorbetra_ValSetCheck, ch is already a 0-based offset here. Only the exact
            // reply "3" counts as a yes, stored as "o"; any other reply is stored as "x".
            string wrk = s_Dorbetra_If[b_UnitNo].Get_IfReceiveStr().Trim();
            bool ret = (wrk == "3") ? true : false;
            s_DorbetraDat[b_UnitNo + ch].g_ProChk = ret ? "o" : "x";
            return ret;
        }

        //-----------------------------------------------------------
        // DORBETRA-6000の捕捉データをログデータに整形する

        private bool Bk_Log_DataManage(ref DorbetraData_cls a_pdat, ref DorbetraTcp_cls a_if)
        {
            int cno = b_UnitNo + a_if.g_LogGetCh;
            // The log count is recorded before conversion, so the method can tell which rows the
            // new block added.
            long lno1 = s_DorbetraDat[cno].g_Log_Number;

            // The flag is cleared before the block is consumed.
            a_if.s_LogDset = false;
            // 新しい捕捉データのバイナリをCSVテキストに変換する
            Bk_Log_Bin2Csv(ref a_pdat, ref a_if);

            // １０００達成時、ファイル保存
            int pos = (int)(lno1 % LOG_MAX_BUF);
            int cmp = (int)(s_DorbetraDat[cno].g_Log_Number % LOG_MAX_BUF);
            if (pos < cmp)
            {
                // Crossing position 1000 means rows 0 to 999 are complete. For example, going from
                // 995 to 1005 saves the first block to the file numbered 995 / 1000 = 0.
                if ((pos < 1000) && (1000 <= cmp))
                {
                    Bk_Save_CsvFile(cno, ref s_DorbetraDat[cno], lno1, 0, 1000);
                }
            }
            else if ((cmp < 1000) && (1000 <= pos))
            {
                Bk_Save_CsvFile(cno, ref s_DorbetraDat[cno], lno1, 1000, 1000);
            }

            // 新規データ無しの時はFalse
            if (lno1 != s_DorbetraDat[cno].g_Log_Number)
                return true;
            return false;
        }


        // ログ終了時、ファイル保存

        private void Bk_Log_DataFlash(ref DorbetraData_cls a_pdat, ref DorbetraTcp_cls a_if)
        {
            int cno = b_UnitNo + a_if.g_LogGetCh;
            // Only rows written since the last full thousand are saved. With lno = 350, cnt is 350
            // and the rows go from position 0.
            long lno = s_DorbetraDat[cno].g_Log_Number;
            int pos = (int)(lno % LOG_MAX_BUF);
            int cnt = (int)(lno % 1000);
            if (0 < cnt)
            {
                // The start is 1000 only when the position is past 1000; otherwise the partial
                // block starts at 0.
                pos = (1000 < pos) ? 1000 : 0;
                Bk_Save_CsvFile(cno, ref s_DorbetraDat[cno], lno, pos, cnt);
            }
        }

        // 計測値捕捉のCSVファイルを保存する

        private bool Bk_Save_CsvFile(int cno, ref DorbetraData_cls a_pdat, long num, int pos, int max)
        {
            // Each file holds one thousand-row block, and the file number is num / 1000.
            int fid = (int)(num / 1000);
            // Adding 1000000 and dropping the first character zero-pads the number to six digits,
            // so block 3 becomes "000003".
            string fnm = a_pdat.g_LogDat_Fheader + (fid + 1000000).ToString().Substring(1) + ".csv";
            System.IO.StreamWriter fs = null;
            bool ret = true;

            try
            {
                // The file is overwritten, not appended, and written in Shift_JIS.
                fs = new System.IO.StreamWriter(a_pdat.g_LogDat_Folder + fnm, false,
                    Encoding.GetEncoding("shift_jis"));
                fs.WriteLine("Sample Period : " + a_pdat.g_LogSample + " sec");
                fs.WriteLine("Number,Vmeas(V),Imeas(A),State(Hex)");
                for (int i = 0; i < max; i++)
                    fs.WriteLine(a_pdat.g_LogBuf_Dat[pos++]);
                fs.Close();
            }
            catch (Exception ex)
            {
                if (fs != null)
                    fs.Close();
                Bk_Set_LogMsgStr("7", cno, fnm.Substring(1) + " : " + ex.Message);
                ret = false;
            }
            // The CSV date-based name is set again whether or not the write succeeded.
            a_pdat.Set_Log_CsvDateName();
            return ret;
        }


        // ＰＳＷから送られたバイナリーデータをCSVテキスト形式に変換する

        private bool Bk_Log_Bin2Csv(ref DorbetraData_cls a_pdat, ref DorbetraTcp_cls a_if)
        {
            int cno = b_UnitNo + a_if.g_LogGetCh;
            try
            {
                // The captured bytes are copied, and all offsets below are relative to this copy.
                // BitConverter reads them in the machine's byte order.
                byte[] org = a_if.g_LogBdat.ToArray();
                if (org.Length < 14)
                    return false;
                // The 32-bit value at offset 14 is the row count; 0 is the reset code and clears
                // g_LogFlash.
                int dno = BitConverter.ToInt32(org, 14);
                if (dno == 0)
                {
                    a_pdat.g_LogFlash = false;
                    return true;           // ログのリセットコード
                }
                // ログ時間取得
                bool micro = ((org[0] & 1) == 1) ? true : false;
                // The sample period at offset 10 is in thousandths and shown with one decimal, so
                // 2500 becomes "2.5".
                s_DorbetraDat[cno].g_LogSample = Int2millStr(BitConverter.ToInt32(org, 10), 1);
                long lno = BitConverter.ToInt32(org, 6) + 1;				// 計測番号
                // Rows start at byte 18 and each row is 12 bytes: a 32-bit status, voltage and
                // current.
                for (int p = 18; p < org.Length; p += 12)
                {
                    string sts;
                    // The status is written as eight hex digits, so 26 becomes "0x0000001A".
                    sts = "0x" + BitConverter.ToInt32(org, p).ToString("X8");	// 状態
                    if (micro)
                    {
                        string v, i;
                        v = Int2MicroStr(BitConverter.ToInt32(org, (p + 4)), 6);			// 電圧計測値
                        i = Int2MicroStr(BitConverter.ToInt32(org, (p + 8)), 6);			// 電流計測値
                        s_DorbetraDat[cno].Log_SetCsvForm(v, i, sts);
                    }
                    else
                    {
                        string v, i;
                        v = Int2millStr(BitConverter.ToInt32(org, p + 4), 3);			// 電圧計測値
                        i = Int2millStr(BitConverter.ToInt32(org, p + 8), 3);			// 電流計測値
                        s_DorbetraDat[cno].Log_SetCsvForm(v, i, sts);
                    }
                    lno++;
                }
                return true;
            }
            catch (Exception ex)
            {
                // A short or broken block: the rows before the fault are kept, the rest is lost.
                Bk_Set_LogMsgStr("7", cno, "FETC:DLOG? : " + ex.Message);
                return false;
            }
        }

        // データ受信用のサブルーチン

        private string Int2millStr(int dat, int pos)
        {
            double wrk = dat * 0.001;
            switch (pos)
            {
                case 0:
                    return wrk.ToString("F0");
                case 1:
                    return wrk.ToString("F1");
                case 2:
                    return wrk.ToString("F2");
                case 6:
                    return wrk.ToString("F6");
            }
            return wrk.ToString("F3");
        }

        private string Int2MicroStr(int dat, int pos)
        {
            double wrk = dat * 0.000001;
            switch (pos)
            {
                case 0:
                    return wrk.ToString("F0");
                case 1:
                    return wrk.ToString("F1");
                case 2:
                    return wrk.ToString("F2");
                case 6:
                    return wrk.ToString("F6");
            }
            return wrk.ToString("F3");
        }

        //----------------------------------------------------------
        // 共通サブルーチン
        //----------------------------------------------------------
        private void Set_ActiveForm()
        {	// 画面をアクティブにして前表示
            // Switching TopMost on and straight off brings the form to the front without leaving
            // it always on top.
            Activate();
            TopMost = true;
            TopMost = false;
        }

        // アクティブRow番号を返す
        private int SelectDataGridViewRow(DataGridView dgv)
        {
            // -1 means the grid has no rows or no current cell.
            if (dgv.RowCount == 0)
                return -1;
            if (dgv.CurrentCell != null)
                return dgv.CurrentCell.RowIndex;
            return -1;
        }

        private int SelectDataGridViewCol(DataGridView dgv)
        {
            if (dgv.RowCount == 0)
                return -1;
            if (dgv.CurrentCell != null)
                return dgv.CurrentCell.ColumnIndex;
            return -1;
        }

        // Get DataGridViewCell String

        private string Get_DataGridViewStr(int col, int row, DataGridView dgv)
        {
            // A negative index or an empty cell gives "", so the result is never null.
            if ((col < 0) || (row < 0))
                return "";
            if (dgv[col, row].Value == null)
                return "";
            return dgv[col, row].Value.ToString();
        }

        // DataGridView サイズ修正

        private void Init_Wsize_Tbl(bool bar, DataGridView dgv)
        {
            int wth = 0;
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                if (dgv.Columns[i].Visible)
                    wth += dgv.Columns[i].Width;
            }
            // The width is the sum of the visible column widths, plus 23 pixels when room for a
            // scroll bar is wanted and 3 otherwise.
            dgv.Width = wth + (bar ? 23 : 3);
        }

        private void Init_Hsize_Tbl(int row, DataGridView dgv)
        {
            // The height is rows × template height, plus the header height (or 3 when the header
            // is hidden), plus 2 unless headers auto-size. Five rows of 20 with a 25-pixel header
            // and fixed sizing give 127.
            int hig = (dgv.ColumnHeadersHeightSizeMode == DataGridViewColumnHeadersHeightSizeMode.AutoSize) ? 0 : 2;
            hig += (dgv.ColumnHeadersVisible) ? dgv.ColumnHeadersHeight : 3;
            dgv.Height = (dgv.RowTemplate.Height * row) + hig;
        }

        // DataGridView デフォルト設定

        private void Create_DefDgv(int rhig, int rmax, int vrow, bool sbar, DataGridView dgv)
        {
            // The template height has to be set before rows are added, because new rows take their
            // height from it.
            dgv.RowTemplate.Height = rhig;
            dgv.Rows.Clear();
            for (int i = 0; i < rmax; i++)
                dgv.Rows.Add();
            Init_Wsize_Tbl(sbar, dgv);
            // The height is only fitted when vrow is positive; otherwise the grid keeps its
            // designed height.
            if (0 < vrow)
                Init_Hsize_Tbl(vrow, dgv);
        }

        private void Create_StrArray2(ref string[,] arr)
        {
            // Every element is set to "", so later reads of the array never see null.
            for (int i = 0; i < arr.GetLength(0); i++)
            {
                for (int j = 0; j < arr.GetLength(1); j++)
                    arr[i, j] = "";
            }
        }

        private void dataGridViewTextBox_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dataGridViewTextBox_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void NumUpDown_TextChk_Leave(object sender, System.EventArgs e)
        {
            NumericUpDown v = (NumericUpDown)sender;
            // If the box is left with its text cleared, the text is restored from the control's
            // current Value.
            if (v.Text == "")
                v.Text = v.Value.ToString(); // 入力した数字に再設定
        }


        //---------------------<<< OSの文字サイズにコンパイラーの倍率を合わせる >>>

        private void EngOs_Ysize_Coff(object sender)
        {
            // The control type is found from the sender's ToString text, which for these controls
            // contains the full type name. Because each test looks for a leading '.', ".Button"
            // does not match a RadioButton.
            string msg = sender.ToString();
            if (0 < msg.IndexOf(".Button"))
            {
                Button v = (Button)sender;
                // Only Top and Height are scaled. Left and Width are left alone, and controls of
                // unlisted types are not changed.
                v.Top = Get_ConvCoff(v.Top);
                v.Height = Get_ConvCoff(v.Height);
            }
            else if (0 < msg.IndexOf(".Label"))
            {
                Label v = (Label)sender;
                v.Top = Get_ConvCoff(v.Top);
                v.Height = Get_ConvCoff(v.Height);
            }
            else if (0 < msg.IndexOf(".TextBox"))
            {
                TextBox v = (TextBox)sender;
                v.Top = Get_ConvCoff(v.Top);
                v.Height = Get_ConvCoff(v.Height);
            }
            else if (0 < msg.IndexOf(".CheckBox"))
            {
                CheckBox v = (CheckBox)sender;
                v.Top = Get_ConvCoff(v.Top);
                v.Height = Get_ConvCoff(v.Height);
            }
            else if (0 < msg.IndexOf(".RadioButton"))
            {
                RadioButton v = (RadioButton)sender;
                v.Top = Get_ConvCoff(v.Top);
                v.Height = Get_ConvCoff(v.Height);
            }
            else if (0 < msg.IndexOf(".GroupBox"))
            {
                GroupBox v = (GroupBox)sender;
                v.Top = Get_ConvCoff(v.Top);
                v.Height = Get_ConvCoff(v.Height);
            }
            else if (0 < msg.IndexOf(".ComboBox"))
            {
                ComboBox v = (ComboBox)sender;
                v.Top = Get_ConvCoff(v.Top);
                v.Height = Get_ConvCoff(v.Height);
            }
            else if (0 < msg.IndexOf(".NumericUpDown"))
            {
                NumericUpDown v = (NumericUpDown)sender;
                v.Top = Get_ConvCoff(v.Top);
                v.Height = Get_ConvCoff(v.Height);
            }
            else if (0 < msg.IndexOf(".DataGridView"))
            {
                DataGridView v = (DataGridView)sender;
                v.Top = Get_ConvCoff(v.Top);
                v.Height = Get_ConvCoff(v.Height);
            }
            else if (0 < msg.IndexOf(".PictureBox"))
            {
                PictureBox v = (PictureBox)sender;
                v.Top = Get_ConvCoff(v.Top);
                v.Height = Get_ConvCoff(v.Height);
            }
            else if (0 < msg.IndexOf(".TabPage"))
            {
                TabPage v = (TabPage)sender;
                v.Top = Get_ConvCoff(v.Top);
                v.Height = Get_ConvCoff(v.Height);
            }
            else if (0 < msg.IndexOf(".Panel"))
            {
                Panel v = (Panel)sender;
                v.Top = Get_ConvCoff(v.Top);
                v.Height = Get_ConvCoff(v.Height);
            }
            else if (0 < msg.IndexOf(".ListBox"))
            {
                ListBox v = (ListBox)sender;
                v.Top = Get_ConvCoff(v.Top);
                v.Height = Get_ConvCoff(v.Height);
            }
            else if (0 < msg.IndexOf(".TabControl"))
            {
                TabControl v = (TabControl)sender;
                v.Top = Get_ConvCoff(v.Top);
                v.Height = Get_ConvCoff(v.Height);
            }
            else if (0 < msg.IndexOf(".HScrollBar"))
            {
                HScrollBar v = (HScrollBar)sender;
                v.Top = Get_ConvCoff(v.Top);
                v.Height = Get_ConvCoff(v.Height);
            }
        }

        private int Get_ConvCoff(int dat)
        {
            // Adding 0.5 before truncation rounds positive values to nearest: 33 × 1.5 = 49.5
            // becomes 50.
            return (int)((dat * s_SizeCoff) + 0.5);
        }

        //---------------------<<< ＩＯ関連サブルーチン >>>

        private bool Not_BoolFlag(bool flg)
        {
            return (flg) ? false : true;
        }

        private string Get_Bool2Str(bool flg)
        {
            return (flg) ? "1" : "0";
        }

        private bool Get_Str2Bool(string msg)
        {
            // Only the exact string "1" reads as true; anything else, including "true", is false.
            return (msg == "1") ? true : false;
        }

        // 最小表示桁数にする
        private string Get_FloatStr2Short(string msg)
        {
            // Text without a decimal point is returned unchanged, so "1200" keeps its zeros.
            if (msg.IndexOf('.') < 0)
                return msg;
            int cnt = msg.Length;
            // Trailing zeros are dropped from the end, and then the point itself if nothing
            // remains after it. "12.500" becomes "12.5", and "3.000" becomes "3".
            for (; 0 < cnt; cnt--)
            {
                string c = msg.Substring(cnt - 1, 1);
                if (c == ".")
                {
                    cnt--;
                    break;
                }
                else if (c != "0")
                    break;
            }
            // A string with nothing left before the point, such as ".000", becomes "0".
            if (cnt == 0)
                return "0";
            return msg.Substring(0, cnt);
        }

        private bool Get_Jdg_MaxData(double max, string msg)
        {
            double dp = 0;
            if (double.TryParse(msg, out dp))
            {
                // The small tolerance lets text that equals max after rounding still pass.
                // Unparsable text is always rejected.
                if (dp <= (max + 0.00001))
                    return true;
            }
            return false;
        }

        // FloatStrTextBox用の編集制御

        private void Chk_TextBox_FloatStr(object sender, ref string msg)
        {
            // msg holds the last accepted text. New text is accepted unless it is empty or starts
            // or ends with '.'; otherwise the box reverts to msg.
            string ss = ((TextBox)sender).Text;
            int len = ss.Length;
            if (0 < len)
            {
                if ((ss.Substring(0, 1) != ".") && (ss.Substring(len - 1, 1) != "."))
                {
                    msg = ss;
                    return;
                }
            }
            ((TextBox)sender).Text = msg;
        }

        // TextBox数値チェック *****

        private bool Check_NumKeyCode(bool flt, int code, string str)
        {
            // ASCII codes 48 to 57 are the digits '0' to '9', and 8 is backspace.
            if ((48 <= code) && (code <= 57))
                return true;
            if (8 == code)
                return true;
            if (flt)
            {
                // A '.' (46) is only allowed in float mode, when there is no point yet and the
                // text is not empty, so it can never lead.
                if ((46 == code) && (str.IndexOf('.') < 0) && (0 < str.Length))
                    return true;
            }
            return false;
        }

        private int Get_ColorRGB(bool rgb, Color cor)
        {
            int r = cor.R, g = cor.G, b = cor.B;
            // When rgb is true the value is packed as 0xRRGGBB; otherwise red and blue swap. Pure
            // red gives 0xFF0000 in the first form and 0x0000FF in the second.
            return (rgb) ? ((r << 16) | (g << 8) | b) : ((b << 16) | (g << 8) | r);
        }

        //---------------------<<< ファイルＩＯ >>>

        // ファイルコントロールサブ
        private void DragEnterAllEffect(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.All;
        }

        private void DragDropFolderTextBoxSet(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Only existing directories are taken, so dropped files are ignored. When several
                // folders are dropped, the last one wins.
                string[] fn = (string[])e.Data.GetData(DataFormats.FileDrop);
                foreach (string fnm in fn)
                {
                    if (System.IO.Directory.Exists(fnm))
                        ((TextBox)sender).Text = fnm;
                }
            }
        }

        // Get System Folder Name
        private string Get_SystemFolder()
        {
            // This is the folder of the running assembly, which can differ from the working folder
            // returned below.
            return System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
        }

        // Get Current Working Folder
        private string Get_CurrentWorkingFolder()
        {
            return System.IO.Directory.GetCurrentDirectory();
        }

        // Check Exsits Folder Name
        private bool Check_Folder(string fpath)
        {
            return (System.IO.Directory.Exists(fpath));
        }

        // Folder Create
        private string FolderMakeManage(string fpath, string name)
        {
            // The path is joined with a backslash, and it is returned whether or not the folder
            // already existed.
            string rec = fpath + "\\" + name;
            if (!(System.IO.Directory.Exists(rec)))
                System.IO.Directory.CreateDirectory(rec);
            return rec;
        }

        // Exists DatFile Delete
        private void Delete_ExistsFiles(string fname)
        {
            if (System.IO.File.Exists(fname))
                System.IO.File.Delete(fname);
        }

        // System.IO.File.Copy()
        private bool SystemIOFileCopy(string mfname, string sfname)
        {
            // A missing source returns false without trying the copy. An existing target is
            // overwritten, and any copy exception also gives false.
            if (!(System.IO.File.Exists(mfname)))
                return false;
            try
            {
                System.IO.File.Copy(mfname, sfname, true);
                return true;
            }
            catch
            {
                return false;
            }
        }

        // Folder Browser Dialog
        private string SelectDlg_Folder(string path, string title)
        {
            FolderBrowserDialog fb = new FolderBrowserDialog();
            fb.Description = title;
            fb.SelectedPath = path;
            fb.ShowNewFolderButton = true;

            // A cancelled dialog returns the starting path unchanged.
            if (fb.ShowDialog(this) != DialogResult.OK)
                return path;
            return fb.SelectedPath;
        }

        // File Open Dialog
        private string OpenDlg_FileName(string fname, string fil, string title)
        {
            OpenFileDialog od = new OpenFileDialog();

            int cnt = fname.LastIndexOf('\\');
            // The name is split into folder and file only when the last backslash comes after
            // index 2. "C:\data\a.csv" opens in "C:\data" with "a.csv", while "C:\a.csv" is passed
            // whole.
            if (2 < cnt)
            {
                od.FileName = fname.Substring(cnt + 1);
                od.InitialDirectory = fname.Substring(0, cnt);
            }
            else
                od.FileName = fname;
            od.Filter = fil;
            od.FilterIndex = 1;
            od.Title = title;
            od.RestoreDirectory = true;
            od.CheckFileExists = true;
            od.CheckPathExists = true;

            if (od.ShowDialog() == DialogResult.OK)
            {
                return od.FileName;
            }
            // An empty string tells the caller the dialog was cancelled.
            return "";
        }

        // File Save Dialog
        private string SaveDlg_FileName(string fname, string fil, string title)
        {
            SaveFileDialog sd = new SaveFileDialog();
            int cnt = fname.LastIndexOf('\\');
            if (2 < cnt)
            {
                sd.FileName = fname.Substring(cnt + 1);
                sd.InitialDirectory = fname.Substring(0, cnt);
            }
            else
                sd.FileName = fname;
            sd.Filter = fil;
            sd.FilterIndex = 1;
            sd.Title = title;
            sd.RestoreDirectory = true;
            sd.OverwritePrompt = true;
            sd.CheckPathExists = true;

            // The user is asked before an existing file is overwritten. Cancelling returns "".
            return (sd.ShowDialog() == DialogResult.OK) ? sd.FileName : "";
        }

        // Start Processの実行
        private void StartProcessRun(string fname)
        {
            try
            {
                // An empty name starts nothing, and any failure to start is swallowed without a
                // message.
                if (0 < fname.Length)
                {
                    System.Diagnostics.Process.Start(fname);
                }
            }
            catch
            {
            }
        }

        // エラー／警告のメッセージを表示する
        private void Disp_Message(int mode, string msg)
        {
            // Only the error and warning modes show a box; any other mode shows nothing.
            switch (mode)
            {
                case MSG_BOX_ERROR:
                    MessageBox.Show(msg, Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    break;
                case MSG_BOX_EXCLA:
                    MessageBox.Show(msg, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
            }
        }

        private bool YesNo_ChkMessageBox(string msg)
        {
            // Message row 1 is appended to the question. Any answer other than Yes returns false.
            DialogResult dr = MessageBox.Show(msg + s_Run_Msg[1, s_Language], Text,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr != DialogResult.Yes)
                return false;
            return true;
        }

        private DialogResult Disp_QuestionMsg(string msg)
        {
            // The raw result is returned so the caller can tell Yes from No itself.
            return MessageBox.Show(msg, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
