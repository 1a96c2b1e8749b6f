/*
 * Handles panel operations for the units in s_DorbetraDat. GO_Func_UnitSet applies one operation
 * code to one unit and reports whether it was accepted. GO_Func_GrpSend turns output and setpoint
 * codes into SCPI-style commands spread over a group bitmask, and GO_Set_FuncLog and
 * GO_Set_History write the matching history rows. The status grids and the waveform unit grid are
 * refreshed from the unit data, mostly writing a cell only when the new value differs from a
 * cached copy. Waveform settings live in per-memory s_WL_Mem_ arrays; WL_Setup_Display copies the
 * selected memory into the controls while s_WL_NoUpdate is set, and checkbox edits write the
 * s_WL_UnitSel_bit mask back.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;

namespace ObleVel
{
    /// <summary>
    /// DORBETRA LanLogging用メインフォーム
    /// </summary>
    public partial class MainForm : Form
    {
        // ----- フォーム操作時の実行関数群 -----
        // 定電圧・定電流・設定値等の操作時実行内容
        private bool GO_Func_UnitSet(int no, int func, bool chksq, int val, string msg)
        {
            // When chksq is set and the unit is in sequence mode, nothing is stored or requested
            // and false is returned, so this guard must stay ahead of the switch.
            if (chksq && Get_SeqMode(no)) { return false; }

            string ss = "";

            switch (func)
            {
                case GO_FUNC_OPEN:
                    return s_DorbetraDat[no].Request_Open();
                case GO_FUNC_CLOSE:
                    return s_DorbetraDat[no].Request_Close();
                case GO_FUNC_SVOLT:
                    // The setpoint string is stored before any check, so it is kept even when
                    // false is returned. The result checks the text box value, not msg, against
                    // the limit of the unit at s_Ret_SelNo, which is read only after Chk_AccMemNo
                    // has been called.
                    s_DorbetraDat[no].g_SetVolt = msg;
                    return Chk_AccMemNo(no) && Get_Jdg_MaxData(s_DorbetraDat[s_Ret_SelNo].g_MaxVolt, GO_SetVolt_txt.Text);
                case GO_FUNC_SCURR:
                    s_DorbetraDat[no].g_SetCurr = msg;
                    return Chk_AccMemNo(no) && Get_Jdg_MaxData(s_DorbetraDat[s_Ret_SelNo].g_MaxCurr, GO_SetCurr_txt.Text);
                // Output on/off and alarm clear change nothing here and always report success;
                // GO_Func_GrpSend is the shown routine that builds their commands.
                case GO_FUNC_OUTON:
                    return true;
                case GO_FUNC_OUTOF:
                    return true;
                case GO_FUNC_ACLR:
                    return true;
                case GO_FUNC_SMSET:
                    // For an accepted unit, the sample setting is stored and true returned only
                    // while logging on channel s_Ret_ChOff is off; while logging runs, nothing is
                    // stored and false results. For a unit that is not accepted, the value is
                    // still stored but false is returned.
                    if (Chk_AccMemNo(no))
                    {
                        // 5chメモリの場合はメインフォーム(真値)に記憶
                        if (!s_DorbetraDat[s_Ret_SelNo].g_LogEnable[s_Ret_ChOff])
                        {
                            s_DorbetraDat[no].g_SetSample = msg;
                            return true;
                        }
                    }
                    else { s_DorbetraDat[no].g_SetSample = msg; }
                    return false;
                case GO_FUNC_SMST:
                    if (Chk_AccMemNo(no))
                    {
                        // Logging must be supported (g_LogFunc). If the channel is not logging
                        // yet, the old log data is cleared and a new dated CSV name is set first;
                        // if it is already logging, the start request is repeated without
                        // resetting the file.
                        if (!s_DorbetraDat[s_Ret_SelNo].g_LogFunc) { return false; }
                        // LAN Logging停止中は、ログ記録ファイル名を再設定
                        if (!s_DorbetraDat[s_Ret_SelNo].g_LogEnable[s_Ret_ChOff])
                        {
                            s_DorbetraDat[no].Log_DatsClear(no);
                            s_DorbetraDat[no].Set_Log_CsvDateName();
                        }
                        return s_DorbetraDat[s_Ret_SelNo].Request_LogStart(s_Ret_ChOff);
                    }
                    return false;
                case GO_FUNC_SMSP:
                    if (Chk_AccMemNo(no))
                    {
                        if (!s_DorbetraDat[s_Ret_SelNo].g_LogFunc) { return false; }
                        return s_DorbetraDat[s_Ret_SelNo].Request_LogStop(s_Ret_ChOff);
                    }
                    return false;
                case GO_FUNC_TMCSV:
                    // The && chain runs left to right, so Send_CsvFile is called only for an
                    // accepted unit whose channel test state is below TESTMD_SETUP. It sends the
                    // test number of unit no and the path in s_CsvFpath.
                    return Chk_AccMemNo(no) && s_DorbetraDat[s_Ret_SelNo].b_Test_ChState[s_Ret_ChOff] < TESTMD_SETUP && s_DorbetraDat[s_Ret_SelNo].Send_CsvFile(s_Ret_ChOff, s_DorbetraDat[no].g_SetTesNo, s_CsvFpath);
                case GO_FUNC_TMCK:
                    return Chk_AccMemNo(no) && s_DorbetraDat[s_Ret_SelNo].Request_TsPgChk(s_Ret_ChOff);
                case GO_FUNC_TMRUN:
                    if (Chk_AccMemNo(no) && s_DorbetraDat[s_Ret_SelNo].b_Test_ChState[s_Ret_ChOff] < TESTMD_SETUP)
                    {
                        // A run needs a test state below TESTMD_SETUP and either no sequence mode
                        // or a sequence waiting in "WAIT".
                        if (!Get_SeqMode(no) || s_DorbetraDat[no].g_SeqState == "WAIT")
                        {
                            // With the all-unit box checked, the shared group index CONT_GRUP_MAX
                            // is used; otherwise the selected group. The wait bit is set before
                            // the request, so it stays set even when Request_TestRun returns
                            // false.
                            int grp = GO_Cont_AllUnit_chk.Checked ? CONT_GRUP_MAX : s_GO_SelGrp_no;
                            Bk_TestGrpWait_BitSet(true, grp, no);
                            return s_DorbetraDat[s_Ret_SelNo].Request_TestRun(s_Ret_ChOff, grp, b_TestGrpId[grp]);
                        }
                    }
                    return false;
                case GO_FUNC_TMCNT:
                    // Continue is accepted only from "PAUSE", and stop only from "RUN" or "PAUSE";
                    // any other state returns false without a request.
                    if (Chk_AccMemNo(no) && s_DorbetraDat[no].g_SeqState == "PAUSE") { return s_DorbetraDat[s_Ret_SelNo].Request_TestCont(s_Ret_ChOff); }
                    return false;
                case GO_FUNC_TMSP:
                    if (Chk_AccMemNo(no)) { if (s_DorbetraDat[no].g_SeqState == "RUN" || s_DorbetraDat[no].g_SeqState == "PAUSE") { return s_DorbetraDat[s_Ret_SelNo].Request_TestStop(s_Ret_ChOff); } }
                    return false;
                case GO_FUNC_TMEND:
                    // Cancel is requested only for an accepted unit that is in sequence mode.
                    return Chk_AccMemNo(no) && Get_SeqMode(no) && s_DorbetraDat[s_Ret_SelNo].Request_TestCancel(s_Ret_ChOff);
                case GO_FUNC_OTMST:
                    // The off-timer hours and minutes are stored in every case, but success is
                    // reported only when the unit is not in sequence mode.
                    s_DorbetraDat[no].g_SetOffH = (int)GO_ActHour_nud.Value;
                    s_DorbetraDat[no].g_SetOffM = (int)GO_ActMin_nud.Value;
                    return !Get_SeqMode(no);
                case GO_FUNC_ATSET:
                    s_DorbetraDat[no].g_SetOffLog = true;
                    return true;
                case GO_FUNC_ATCAN:
                    s_DorbetraDat[no].g_SetOffLog = false;
                    return true;
                case GO_FUNC_TEXT:
                    // Free text leaves the switch and is sent below; every other code has already
                    // returned.
                    ss = msg;
                    break;
                default:
                    return true;
            }
            // Only GO_FUNC_TEXT reaches this point; an empty message or an inaccessible unit
            // returns false.
            if (Chk_AccMemNo(no) && 0 < ss.Length)
            {
                // The text goes to the unit and channel offset held in s_Ret_SelNo and
                // s_Ret_ChOff, not directly to no.
                Set_SendCommStr(s_Ret_SelNo, s_Ret_ChOff, ss);
                return true;
            }

            return false;
        }
        // 定電圧・定電流・設定値等の操作時実行内容　全台指定
        private void GO_Func_GrpSend(int func, long gbit, string msg)
        {
            string ss = "";
            int mxc;
            int uno = 0;
            long lb;

            // 送信情報展開
            switch (func)
            {
                // Only these five codes build a command; any other code returns before the loop,
                // so nothing is sent. A gbit of zero or below also sends nothing.
                case GO_FUNC_SVOLT: ss = ":VOLT " + msg; break;
                case GO_FUNC_SCURR: ss = ":CURR " + msg; break;
                case GO_FUNC_OUTON: ss = ":OUTP ON"; break;
                case GO_FUNC_OUTOF: ss = ":OUTP OFF"; break;
                case GO_FUNC_ACLR: ss = ":OUTP:PROT:CLE"; break;
                default:
                    return;
            }

            // グループ台数送信
            while (0 < gbit)
            {
                // Each unit takes as many low bits of gbit as it has channels (g_MaxCh 2 or 3,
                // otherwise 1), so uno and the shift advance together and unit indexes follow
                // channel slots.
                mxc = s_DorbetraDat[uno].g_MaxCh;
                // A unit with an empty g_MdlSerVer gets no command, but its bits are still shifted
                // out below, so the units after it keep their positions.
                if (0 < s_DorbetraDat[uno].g_MdlSerVer.Length)
                {
                    // lb masks one bit per channel: 1, 3 or 7. Example: gbit 45 (101101) with unit
                    // 0 having three channels gives abit 45 & 7 = 5 (channels 1 and 3); then gbit
                    // becomes 5 and uno 3, and unit 3 takes the next bits.
                    lb = 1;
                    switch (mxc)
                    {
                        case 2: lb = 3; break;
                        case 3: lb = 7; break;
                    }
                    GO_Group_Send(uno, ss, (int)(gbit & lb));
                }
                switch (mxc)
                {
                    case 2: gbit >>= 2; uno += 2; break;
                    case 3: gbit >>= 3; uno += 3; break;
                    default: gbit >>= 1; ++uno; break;
                }
            }
        }

        private void GO_Group_Send(int uno, string cmd, int abit)
        {
            string ss = "";

            switch (abit)
            {
                // Mask 1 sends the command unchanged; masks 2 to 7 add a channel list. Every send
                // goes to channel index 0 of uno, and mask 0 sends nothing.
                case 1: Set_SendCommStr(uno, 0, cmd); return;
                case 2: ss = "(@2)"; break;
                case 3: ss = "(@1,2)"; break;
                case 4: ss = "(@3)"; break;
                case 5: ss = "(@1,3)"; break;
                case 6: ss = "(@2,3)"; break;
                case 7: ss = "(@1:3)"; break;
                default:
                    return;
            }
            // A command that already has a parameter gets a comma before the list, and a bare
            // command gets a space. Example: ":OUTP ON" with mask 3 becomes ":OUTP ON,(@1,2)", and
            // ":OUTP:PROT:CLE" with mask 4 becomes ":OUTP:PROT:CLE (@3)".
            cmd += 0 < cmd.LastIndexOf(' ') ? "," : " ";
            Set_SendCommStr(uno, 0, cmd + ss);
        }

        // 定電圧・定電流・設定値等の操作ログ記録
        private void GO_Set_FuncLog(string ustr, int func, int val, string msg)
        {
            string ss = "";
            string[] nos;
            int ino;

            switch (func)
            {
                case GO_FUNC_SVOLT: ss = ":VOLT " + msg; break;
                case GO_FUNC_SCURR: ss = ":CURR " + msg; break;
                case GO_FUNC_OUTON: ss = ":OUTP ON"; break;
                case GO_FUNC_OUTOF: ss = ":OUTP OFF"; break;
                case GO_FUNC_ACLR: ss = ":OUTP:PROT:CLE"; break;
                // Log and test entries use the group box captions as their label, so renaming
                // those controls changes the history text.
                case GO_FUNC_SMST: ss = GO_Log_gb.Text + " : START"; break;
                case GO_FUNC_SMSP: ss = GO_Log_gb.Text + " : STOP"; break;
                case GO_FUNC_TMCSV: ss = GO_Tmd_gb.Text + " : csv upload"; break;
                case GO_FUNC_TMRUN:
                    // ustr is read as a comma-separated list of 1-based unit numbers, and each is
                    // mapped to index ino - 1 to clear that unit's off timer when a test runs.
                    nos = ustr.Split(',');
                    foreach (string tno in nos)
                    {
                        ino = 0;
                        int.TryParse(tno, out ino);
                        s_DorbetraDat[ino - 1].Clr_OffTimer();
                    }
                    ss = GO_Tmd_gb.Text + " : RUN";
                    break;
                case GO_FUNC_TMCNT: ss = GO_Tmd_gb.Text + " : CONTINUE"; break;
                case GO_FUNC_TMSP: ss = GO_Tmd_gb.Text + " : STOP"; break;
                case GO_FUNC_TMEND: ss = GO_Tmd_gb.Text + " : " + GO_TmdOff_bt.Text; break;
                case GO_FUNC_OTMST:
                    // The deadline is now plus the set minutes and hours; for example, at 10:50
                    // with 1 h 20 min, every listed unit gets 12:10.
                    DateTime dt = DateTime.Now;
                    dt = dt.AddMinutes((double)GO_ActMin_nud.Value);
                    dt = dt.AddHours((double)GO_ActHour_nud.Value);
                    nos = ustr.Split(',');
                    foreach (string tno in nos)
                    {
                        ino = 0;
                        int.TryParse(tno, out ino);
                        s_DorbetraDat[ino - 1].Set_OffTimer(dt);
                    }
                    ss = "Off Timer -> START";
                    break;
                case GO_FUNC_OTMSP:
                    nos = ustr.Split(',');
                    foreach (string tno in nos)
                    {
                        ino = 0;
                        int.TryParse(tno, out ino);
                        s_DorbetraDat[ino - 1].Clr_OffTimer();
                    }
                    ss = "Off Timer -> STOP";
                    break;
                case GO_FUNC_TEXT:
                    ss = msg;
                    break;
                default:
                    break;
            }
            // Only a non-empty text is recorded, so codes outside this switch and free text that
            // is empty add no history row.
            if (0 < ss.Length)
            {
                GO_Set_History(ustr, ss);
            }
        }

        // ----- コマンド送信 -----
        private void GO_Scom_Str_cmb_KeyPress(object sender, KeyPressEventArgs e)
        {
            int lk = e.KeyChar;

            // Enter (13) sends the combo box text; lowercase a-z (97-122) is turned into uppercase
            // by subtracting 32.
            if (lk == 13) { GO_Send_ComboBoxText(false); }
            // Enter is checked first, so the send happens before any letter conversion; only the
            // key character is changed, not text already in the box.
            if (lk >= 97 && lk <= 122) { e.KeyChar = (char)(lk - 32); }
        }

        private void GO_Scom_Send_bt_Click(object sender, EventArgs e)
        {
            GO_Send_ComboBoxText(false);
        }

        private void GO_Cls_Send_bt_Click(object sender, EventArgs e)
        {
            // The clear-status button passes chksq as true, while the typed-text and error-query
            // paths pass false.
            GO_Scom_Str_cmb.Text = "*CLS";
            GO_Send_ComboBoxText(true);
        }

        private void GO_Err_Send_bt_Click(object sender, EventArgs e)
        {
            GO_Scom_Str_cmb.Text = ":SYST:ERR?";
            GO_Send_ComboBoxText(false);
        }

        private void GO_Send_ComboBoxText(bool chksq)
        {
            string nstr = GO_Scom_Str_cmb.Text;
            // Chk_SendCommand can rewrite nstr through ref. When it returns false, nothing is sent
            // and the history is not changed.
            if (!Chk_SendCommand(ref nstr)) { return; }

            GO_Func_Manage(GO_FUNC_TEXT, chksq, 0, nstr);
            // Removing and reinserting at index 0 moves a repeated command to the top instead of
            // adding a duplicate.
            GO_Scom_Str_cmb.Items.Remove(nstr);
            GO_Scom_Str_cmb.Items.Insert(0, nstr);
            // The history is capped at 25 entries by dropping the oldest at the end.
            if (25 < GO_Scom_Str_cmb.Items.Count) { GO_Scom_Str_cmb.Items.RemoveAt(25); }
            // Selecting index 0 puts the command just sent back into the edit text.
            GO_Scom_Str_cmb.SelectedIndex = 0;
        }

        private void GO_Scom_Clear_bt_Click(object sender, EventArgs e)
        {
            GO_Scom_History_lst.Items.Clear();
        }

        // 送信コマンド履歴記録
        private void GO_Set_History(string ustr, string msg)
        {
            DateTime dt = DateTime.Now;
            // A unit list longer than 77 characters has ", " collapsed to "," to shorten the
            // header row.
            string cstr = dt.ToString("MM/dd  HH:mm:ss | No ") +
                          (77 < ustr.Length ? ustr.Replace(", ", ",") : ustr);
            // Each entry is two rows, a header and a message, so the two oldest rows are removed
            // together once the list exceeds 1000 rows, which keeps the pairs aligned.
            if (1000 < GO_Scom_History_lst.Items.Count)
            {
                GO_Scom_History_lst.Items.RemoveAt(0);
                GO_Scom_History_lst.Items.RemoveAt(0);
            }
            GO_Scom_History_lst.Items.Add(cstr);
            GO_Scom_History_lst.Items.Add("                | >> " + msg);
            // Selecting the last row scrolls the list to the newest message.
            GO_Scom_History_lst.SelectedIndex = GO_Scom_History_lst.Items.Count - 1;
        }

        // ----- Current status -----
        // 表示用テーブル作成
        private void AU_Init_Table()
        {
            Create_DefDgv(22, AU_DGV_MAXROW, AU_DGV_MAXROW, false, AU_UnitSts_T1_dgv);
            Create_DefDgv(22, AU_DGV_MAXROW, AU_DGV_MAXROW, false, AU_UnitSts_T2_dgv);
            // The cache is indexed [column, unit] over all units and both grids, and is sized by
            // the first grid's column count, which both grids are expected to share.
            d_AU_UnitSts_T_str = new string[AU_UnitSts_T1_dgv.ColumnCount, CONT_UNIT_MAX];
            Create_StrArray2(ref d_AU_UnitSts_T_str);
            for (int i = 0; i < CONT_UNIT_MAX; i++) 
            { AU_SetCell_Data(0, i, (i + 1).ToString()); }
        }
        // Master とのやり取り情報更新
        private void AU_Update_Display()
        {
            // Every unit is refreshed each pass. A unit with a model name fills columns 1 to 5 and
            // 7 to 11, and column 6 is not written here; a unit without one has every column but
            // the number blanked and its log cell reset to white.
            for (int a = 0; CONT_UNIT_MAX > a; ++a)
            {
                AU_SetNo_Color(a);
                if (0 < s_DorbetraDat[a].g_ModelName.Length)
                {
                    AU_SetCell_Data(1, a, s_DorbetraDat[a].g_ModelName);
                    AU_SetCell_Data(2, a, s_DorbetraDat[a].g_StatusTyp);
                    AU_SetCell_Data(3, a, s_DorbetraDat[a].g_MeasVolt);
                    AU_SetCell_Data(4, a, s_DorbetraDat[a].g_MeasCurr);
                    AU_SetCell_Data(5, a, s_DorbetraDat[a].g_DF_str);
                    AU_SetCell_Data(7, a, s_DorbetraDat[a].g_LogNo_Str);
                    AU_SetCell_Data(8, a, s_DorbetraDat[a].g_OffTm_Str);
                    AU_SetCell_Data(9, a, s_DorbetraDat[a].g_SeqState);
                    AU_SetCell_Data(10, a, s_DorbetraDat[a].g_SeqStep);
                    AU_SetCell_Data(11, a, s_DorbetraDat[a].g_SeqCycle);
                    AU_SetNumLog_BackColor(true, a, a);
                }
                else
                {
                    for (int i = 1; i < AU_UnitSts_T1_dgv.ColumnCount; i++) 
                    { AU_SetCell_Data(i, a, ""); }
                    AU_SetNumLog_BackColor(false, 0, a);
                }
            }
        }

        // テーブル上のNo背景色制御
        private void AU_SetNo_Color(int uno)
        {
            // The color code is cached per unit, so the cell style is touched only when the code
            // changes.
            int code = Get_UnitNoBk_Code(uno);
            if (d_AU_UnitNo_Code[uno] != code)
            {
                d_AU_UnitNo_Code[uno] = code;
                // Units below AU_DGV_MAXROW go to the first grid at row uno and the rest to the
                // second grid at row uno - AU_DGV_MAXROW. The selection color is matched only on
                // row 0 of each grid.
                if (uno < AU_DGV_MAXROW)
                {
                    AU_UnitSts_T1_dgv[0, uno].Style.BackColor = Get_UniNoBk_Color(code);
                    if (uno == 0) { AU_UnitSts_T1_dgv[0, uno].Style.SelectionBackColor = Get_UniNoBk_Color(code); }
                }
                else 
                {
                    uno -= AU_DGV_MAXROW;
                    AU_UnitSts_T2_dgv[0, uno].Style.BackColor = Get_UniNoBk_Color(code);
                    if (uno == 0) { AU_UnitSts_T2_dgv[0, uno].Style.SelectionBackColor = Get_UniNoBk_Color(code); }
                }
            }
        }

        // テーブル上のセル文字列更新
        private void AU_SetCell_Data(int col, int no, string msg)
        {
            // The cache keeps the raw text, including any "[s]" marker, so an unchanged value
            // skips the grid write even though the displayed text differs from it.
            if (d_AU_UnitSts_T_str[col, no] != msg)
            {
                d_AU_UnitSts_T_str[col, no] = msg;
                // The "[s]" marker is removed only in the sequence step column (10).
                if (no < AU_DGV_MAXROW) { AU_UnitSts_T1_dgv[col, no].Value = (col != 10) ? msg : msg.Replace("[s]", ""); }
                else { AU_UnitSts_T2_dgv[col, no - AU_DGV_MAXROW].Value = (col != 10) ? msg : msg.Replace("[s]", ""); }
            }
        }

        // テーブル上のLog記録No背景色制御
        private void AU_SetNumLog_BackColor(bool flg, int no, int row)
        {
            Color cor = Color.White;

            if (flg)
            {
                // g_MemCh is the channel offset of this row, so no - ch is the unit that owns the
                // channel, and its g_LogEnable[ch] decides the color. Example: no 5 with g_MemCh 2
                // checks unit 3's g_LogEnable[2].
                int ch = s_DorbetraDat[no].g_MemCh;
                int mno = no - ch;

                if (s_DorbetraDat[mno].g_LogEnable[ch]) { cor = s_ColorBk_Log; }
            }

            // Column 7 holds the log number. BackColor is assigned only when it differs, to avoid
            // needless style changes.
            if (row < AU_DGV_MAXROW)
            {
                if (AU_UnitSts_T1_dgv[7, row].Style.BackColor != cor) { AU_UnitSts_T1_dgv[7, row].Style.BackColor = cor; }
            }
            else if (AU_UnitSts_T2_dgv[7, row - AU_DGV_MAXROW].Style.BackColor != cor) { AU_UnitSts_T2_dgv[7, row - AU_DGV_MAXROW].Style.BackColor = cor; }
        }

        // MemCh詳細情報表示チェックボックス操作時
        private void AU_TestMode_chk_CheckedChanged(object sender, EventArgs e)
        {
            bool flg;

            // 表示テーブル切り替え
            flg = AU_TestMode_chk.Checked;
            // The detail columns and the other two column pairs are switched by opposite flags, so
            // the two sets are never shown together.
            AU_UnitSts_T1_Col_09.Visible = flg;
            AU_UnitSts_T1_Col_10.Visible = flg;
            AU_UnitSts_T1_Col_11.Visible = flg;
            AU_UnitSts_T2_Col_09.Visible = flg;
            AU_UnitSts_T2_Col_10.Visible = flg;
            AU_UnitSts_T2_Col_11.Visible = flg;

            flg = !flg;
            AU_UnitSts_T1_Col_07.Visible = flg;
            AU_UnitSts_T1_Col_08.Visible = flg;
            AU_UnitSts_T2_Col_07.Visible = flg;
            AU_UnitSts_T2_Col_08.Visible = flg;
        }
        // ----- Waveform viewer -----
        // 表示用テーブル作成
        private void WL_Init_Table()
        {
            Create_DefDgv(18, WL_DGV_MAXROW, WL_DGV_MAXROW, false, WL_SelUnit_dgv);

            s_Log_UnitColor = new Color[CONT_UNIT_MAX];
            s_Log_UnitBrush = new Brush[CONT_UNIT_MAX];
            int col, row;
            for (int i = 0; i < CONT_UNIT_MAX; i++)
            {
                // Units are laid out in column blocks: unit i goes to block i / WL_DGV_MAXROW, row
                // i % WL_DGV_MAXROW; each block is WL_DGV_COLOFF columns wide, holding the number,
                // then a checkbox at +1 and a time cell at +2.
                col = (i / WL_DGV_MAXROW) * WL_DGV_COLOFF;
                row = i % WL_DGV_MAXROW;
                WL_SelUnit_dgv[col, row].Value = (i + 1).ToString();
                WL_SelUnit_dgv[col + 1, row].Value = false;
                d_WL_UnitSel_Time[i] = "";
            }
            WL_EmphasisNo_nud.Maximum = CONT_UNIT_MAX;

            // 表示イベント有りコントロールの扱いを配列化
            s_WL_Sel_Mem_rb = new RadioButton[] { WL_Sel_Mem_0_rb, WL_Sel_Mem_1_rb, WL_Sel_Mem_2_rb,
                                                WL_Sel_Mem_3_rb, WL_Sel_Mem_4_rb, WL_Sel_Mem_5_rb };
            s_WL_DispItem_rb = new RadioButton[] { WL_DispItem_0_rb, WL_DispItem_1_rb, WL_DispItem_2_rb };
            s_WL_Vrng_rb = new RadioButton[] { WL_Vrng_0_rb, WL_Vrng_1_rb, WL_Vrng_2_rb, WL_Vrng_3_rb };
            s_WL_Crng_rb = new RadioButton[] { WL_Crng_0_rb, WL_Crng_1_rb, WL_Crng_2_rb, WL_Crng_3_rb };
            s_WL_VrngL_txt = new TextBox[] { WL_Vrng_1L_txt,WL_Vrng_2L_txt,WL_Vrng_3L_txt };
            s_WL_VrngH_txt = new TextBox[] { WL_Vrng_1H_txt, WL_Vrng_2H_txt, WL_Vrng_3H_txt };
            s_WL_CrngL_txt = new TextBox[] { WL_Crng_1L_txt, WL_Crng_2L_txt, WL_Crng_3L_txt };
            s_WL_CrngH_txt = new TextBox[] { WL_Crng_1H_txt, WL_Crng_2H_txt, WL_Crng_3H_txt };

            // These four arrays run in parallel with seven entries each and are indexed together
            // by the data-count selection; WL_Update_DivTime uses s_WL_Coff_Xdot as the time
            // multiplier.
            s_WL_Coff_Xplot = new int[] { 100, 200, 300, 400, 500, 600, 1000 };
            s_WL_Coff_Xdot = new int[] { 10, 50, 100, 100, 100, 100, 100 };
            s_WL_Coff_Xdiv = new int[] { 1, 4, 3, 3, 3, 3, 1 };
            s_WL_Set_OutRng = new int[] { 9, 8, 7, 6, 5, 4, 0 };
            // Defaults are applied before Log_Graph_Init, so the graph starts from a filled memory
            // set and unit colors.
            WL_Default_Set();
            Log_Graph_Init();
        }

        private void WL_Default_Set()
        {
            for (int i = 0; i < WLOG_SEL_MEMORY; i++) 
            { WL_Default_Memory(i); }
            for (int i = 0; i < CONT_UNIT_MAX; i++)
            { WL_Set_UnitColor(i, Color.FromArgb(255, Color.FromArgb(WL_Get_DefColor(true, i % 12)))); }
            s_WL_Select_Mem = 0;
            WL_Sel_Single_chk.Checked = false;
            WL_Setup_Display();
        }

        private void WL_Default_Memory(int mem)
        {
            long lb = 0;
            switch (mem)
            {
                // In binary these masks are bits 0 to 11, 12 to 23 and 24 to 35, so memories 0, 1
                // and 2 start with consecutive blocks of twelve units checked; any other memory
                // index starts with none.
                case 0: lb = 4095; break;
                case 1: lb = 16773120; break;
                case 2: lb = 68702699520; break;
            }
            s_WL_Mem_UnitBit[mem] = lb;
            s_WL_Mem_NumData[mem] = 0;
            s_WL_Mem_ItemRd[mem] = 0;
            s_WL_Mem_OutRange[mem] = 0;
            s_WL_Mem_Emphasis[mem] = 0;
            s_WL_Mem_VrngRd[mem] = 0;
            s_WL_Mem_CrngRd[mem] = 0;
            for(int i = 0; i < WLOG_RANGE_TEXT; i++)
            {
                s_WL_Mem_VrngLtxt[mem, i] = "0.00";
                s_WL_Mem_VrngHtxt[mem, i] = "0.01";
                s_WL_Mem_CrngLtxt[mem, i] = "0.00";
                s_WL_Mem_CrngHtxt[mem, i] = "0.01";
            }
        }

        private void WL_Setup_Display()
        {
            // s_WL_NoUpdate is raised while the controls are loaded, so
            // WL_Sel_Single_chk_CheckedChanged returns early instead of overwriting the selection
            // mask.
            s_WL_NoUpdate = true;
            int num = s_WL_Select_Mem;
            s_WL_Sel_Mem_rb[num].Checked = true;

            // The stored indexes select the radio buttons directly, so each must stay inside its
            // button array.
            s_WL_UnitSel_bit = s_WL_Mem_UnitBit[num];
            WL_NumData_lst.SelectedIndex = s_WL_Mem_NumData[num];
            WL_OutRange_nud.Value = s_WL_Mem_OutRange[num];
            WL_EmphasisNo_nud.Value = s_WL_Mem_Emphasis[num];
            s_WL_DispItem_rb[s_WL_Mem_ItemRd[num]].Checked = true;
            s_WL_Vrng_rb[s_WL_Mem_VrngRd[num]].Checked = true;
            s_WL_Crng_rb[s_WL_Mem_CrngRd[num]].Checked = true;
            for(int i = 0; i < WLOG_RANGE_TEXT; i++)
            {
                s_WL_VrngL_txt[i].Text = s_WL_Mem_VrngLtxt[num, i];
                s_WL_VrngH_txt[i].Text = s_WL_Mem_VrngHtxt[num, i];
                s_WL_CrngL_txt[i].Text = s_WL_Mem_CrngLtxt[num, i];
                s_WL_CrngH_txt[i].Text = s_WL_Mem_CrngHtxt[num, i];
            }

            s_WL_NoUpdate = false;
            // The checkboxes are refreshed only after the flag is cleared; WL_Update_UnitChk also
            // flags the graph for redraw.
            WL_Update_UnitChk();
            WL_SelUnit_dgv.CurrentCell = WL_SelUnit_dgv[0, 0];
        }

        private void WL_Update_Display()
        {
            int ch, code;
            for (int i = 0; i < CONT_UNIT_MAX; i++)
            {
                ch = s_DorbetraDat[i].g_MemCh;
                code = Get_UnitNoBk_Code(i);
                // A logging channel adds 10 to the code; WL_Set_UnitBkColor has no case for 10 to
                // 17, so those codes fall to the log color.
                if (s_DorbetraDat[i - ch].g_LogEnable[ch]) { code = code + 10; }
                if (d_WL_UnitSel_Code[i] != code) { WL_Set_UnitBkColor(i, code); }
            }

            if (d_WL_DspUpdt_Cnt != s_WL_DspUpdt_Cnt)
            {
                d_WL_DspUpdt_Cnt = s_WL_DspUpdt_Cnt;
                WL_UpdateCnt_lbl.Text = d_WL_DspUpdt_Cnt.ToString();
            }

            WL_Update_DivTime();
            WL_Enable_Button();
            // Any exception from drawing the graph is discarded, so the display update ends
            // normally.
            try { Log_Graph_DrowData(); } catch { }
        }

        private void WL_Enable_Button()
        {
            bool flg = !WL_Sel_Single_chk.Checked;
            // Single mode disables memory selection, emphasis and multi-select together; the group
            // box state stands for all four, so they change only when it differs.
            if (WL_Sel_Mem_gb.Enabled != flg)
            {
                WL_Sel_Mem_gb.Enabled = flg;
                WL_Sel_Mem_lbl.Enabled = flg;
                WL_SelUnit_dgv.MultiSelect = flg;
                WL_Emphasis_gb.Enabled = flg;
            }
            // The out-range group is enabled only while its maximum is nonzero, and the emphasis
            // color button only while an emphasis number other than 0 is set.
            flg = (WL_OutRange_nud.Maximum == 0 ? 0 : 1) != 0;
            if (WL_OutRange_gb.Enabled != flg)
            { WL_OutRange_gb.Enabled = flg; }

            flg = (WL_EmphasisNo_nud.Value == 0 ? 0 : 1) != 0;
            if (WL_EmphasisColor_bt.Enabled != flg)
            { WL_EmphasisColor_bt.Enabled = flg; }
        }

        private void WL_Update_UnitChk()
        {
            long lb = s_WL_UnitSel_bit;
            bool val;
            int col, row;
            for (int i = 0; i < CONT_UNIT_MAX; i++)
            {
                col = (i / WL_DGV_MAXROW) * WL_DGV_COLOFF + 1;
                row = i % WL_DGV_MAXROW;
                // Bit i of the mask maps to unit i's checkbox, and the mask is shifted right once
                // per unit. A cell is written only when its value differs.
                val = (0L < (lb & 1L)) ? true : false;
                if ((bool)WL_SelUnit_dgv[col, row].Value != val)
                    WL_SelUnit_dgv[col, row].Value = val;
                lb = lb >> 1;
            }
            s_Gr_Update = true;
        }

        private void WL_Set_UnitColor(int uno, Color cor)
        {
            s_Log_UnitColor[uno] = cor;
            // The brush is rebuilt from RGB only, so it is always opaque; the same color goes to
            // the number cell's text and selection text.
            s_Log_UnitBrush[uno] = new SolidBrush(Color.FromArgb(cor.R, cor.G, cor.B));
            int col = (uno / WL_DGV_MAXROW) * WL_DGV_COLOFF, row = uno % WL_DGV_MAXROW;
            WL_SelUnit_dgv[col, row].Style.ForeColor = WL_SelUnit_dgv[col, row].Style.SelectionForeColor = cor;
        }

        private void WL_Set_UnitBkColor(int uno, int code)
        {
            d_WL_UnitSel_Code[uno] = code;
            // The background goes on the time cell (+2) of the unit's block, and the code is
            // cached for WL_Update_Display.
            int col = (uno / WL_DGV_MAXROW) * WL_DGV_COLOFF + 2, row = uno % WL_DGV_MAXROW;
            Color cor;
            switch (code)
            {
                case 0: cor = Color.FromArgb(255, 255, 235); break;
                case 1: cor = Color.MistyRose; break;
                case 2: cor = Color.Gainsboro; break;
                case 3: cor = Color.Gainsboro; break;
                case 4: cor = Color.LightGray; break;
                case 5: cor = Color.FromArgb(215, 255, 255); break;
                case 6: cor = Color.FromArgb(215, 255, 215); break;
                case 7: cor = Color.FromArgb(215, 255, 215); break;
                default: cor = s_ColorBk_Log; break;
            }
            WL_SelUnit_dgv[col, row].Style.BackColor = WL_SelUnit_dgv[col, row].Style.SelectionBackColor = cor;
        }

        private void WL_Update_DivTime()
        {
            // The multiplier depends on the data count selected in the current memory. Example:
            // g_LogSample "0.5" with s_WL_Coff_Xdot entry 50 shows "25"; an empty sample string
            // stays empty.
            double dv = s_WL_Coff_Xdot[s_WL_Mem_NumData[s_WL_Select_Mem]];
            for (int i = 0; i < CONT_UNIT_MAX; i++)
            {
                string ss = s_DorbetraDat[i].g_LogSample;
                double ds;
                if (0 < ss.Length)
                {
                    ds = double.Parse(ss);
                    ss = (ds * dv).ToString("F0");
                }

                if (d_WL_UnitSel_Time[i] != ss)
                {
                    int col = (i / WL_DGV_MAXROW) * WL_DGV_COLOFF + 2, row = i % WL_DGV_MAXROW;
                    WL_SelUnit_dgv[col, row].Value = d_WL_UnitSel_Time[i] = ss;
                }
            }
        }

        private void WL_SelUnit_dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Ending the edit at once commits each checkbox click, so CellEndEdit runs per click
            // instead of when the cell loses focus.
            WL_SelUnit_dgv.EndEdit();
        }

        private void WL_SelUnit_dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (WL_Sel_Single_chk.Checked)
            {
                int col = WL_SelUnit_dgv.CurrentCellAddress.X, row = WL_SelUnit_dgv.CurrentCellAddress.Y;
                // The bit index follows the block layout: block col / WL_DGV_COLOFF times
                // WL_DGV_MAXROW plus the row.
                long lb = 1L << ((col / WL_DGV_COLOFF) * WL_DGV_MAXROW + row);
                // In single mode, checking a unit makes it the only selection; unchecking clears
                // the mask only if that unit was the sole selection. The stored memory mask is not
                // changed.
                if ((bool)WL_SelUnit_dgv[col, row].Value)
                { s_WL_UnitSel_bit = lb; }
                else
                { if (s_WL_UnitSel_bit == lb) { s_WL_UnitSel_bit = 0; } }
                WL_Update_UnitChk();
            }
            else
            {
                // In multi mode, the mask is rebuilt from every checkbox and saved into the
                // current memory, so the grid and memory stay equal.
                long lb = 0, wk = 1;
                int col, row;
                for (int i = 0; i < CONT_UNIT_MAX; i++)
                {
                    col = (i / WL_DGV_MAXROW) * WL_DGV_COLOFF + 1;
                    row = i % WL_DGV_MAXROW;
                    if ((bool)WL_SelUnit_dgv[col, row].Value) { lb |= wk; }
                    wk <<= 1;
                }
                s_WL_UnitSel_bit = lb;
                s_WL_Mem_UnitBit[s_WL_Select_Mem] = s_WL_UnitSel_bit;
                s_Gr_Update = true;
            }

        }

        private int WL_Get_DefColor(bool rgb, int no)
        {
            // Fifteen named colors are followed by black for any other number.
            switch (no)
            {
                case 0: return Get_ColorRGB(rgb, Color.Brown); ;
                case 1: return Get_ColorRGB(rgb, Color.Red);
                case 2: return Get_ColorRGB(rgb, Color.DarkOrange);
                case 3: return Get_ColorRGB(rgb, Color.Magenta);
                case 4: return Get_ColorRGB(rgb, Color.Green);
                case 5: return Get_ColorRGB(rgb, Color.Blue);
                case 6: return Get_ColorRGB(rgb, Color.DarkViolet);
                case 7: return Get_ColorRGB(rgb, Color.LightSeaGreen);
                case 8: return Get_ColorRGB(rgb, Color.HotPink);
                case 9: return Get_ColorRGB(rgb, Color.DimGray);
                case 10: return Get_ColorRGB(rgb, Color.RoyalBlue);
                case 11: return Get_ColorRGB(rgb, Color.Crimson);
                case 12: return Get_ColorRGB(rgb, Color.IndianRed);
                case 13: return Get_ColorRGB(rgb, Color.YellowGreen);
                case 14: return Get_ColorRGB(rgb, Color.Purple);
                default: return Get_ColorRGB(rgb, Color.Black);
            }
        }

        private void WL_Sel_Mem_rb_Click(object sender, EventArgs e)
        {
            int num = Get_Radio_NameNum(sender);
            // Clicking the memory already shown does nothing; otherwise that memory is loaded into
            // the controls.
            if (s_WL_Select_Mem == num) { return; }

            s_WL_Select_Mem = num;
            WL_Setup_Display();
        }

        private void WL_Sel_Single_chk_CheckedChanged(object sender, EventArgs e)
        {
            // Turning single mode on clears the selection, and turning it off restores the current
            // memory's mask.
            if (s_WL_NoUpdate) { return; }
            // 単独モードの有効・無効切り替え
            if (WL_Sel_Single_chk.Checked) { s_WL_UnitSel_bit = 0; }
            else { s_WL_UnitSel_bit = s_WL_Mem_UnitBit[s_WL_Select_Mem]; }
            WL_Update_UnitChk();
        }

        private void WL_SelChk_bt_Click(object sender, EventArgs e)
        {
            // MEM情報再生成
            long lb = s_WL_Mem_UnitBit[s_WL_Select_Mem];

            // Selected cells are only ORed into the memory mask, never removed. Only checkbox
            // columns 1, 5 and 9 count, with bit offsets 0, 12 and 24, which follow the grid
            // layout only while WL_DGV_MAXROW is 12 and WL_DGV_COLOFF is 4.
            foreach (DataGridViewCell cell in WL_SelUnit_dgv.SelectedCells)
            {
                int row = cell.RowIndex;
                switch (cell.ColumnIndex)
                {
                    case 1: lb |= 1L << row; break;
                    case 5: lb |= 1L << (row + 12); break;
                    case 9: lb |= 1L << (row + 24); break;
                }
            }
            s_WL_UnitSel_bit = lb;
            s_WL_Mem_UnitBit[s_WL_Select_Mem] = s_WL_UnitSel_bit;
            WL_Update_UnitChk();
        }
    }
}
