/*
 * Drives the single-unit operation tab and the group-register grid edits of the main form. The
 * unit selector maps a clicked cell to a unit index. IO_Setup_Display loads that unit's stored
 * settings from s_DorbetraDat into the panel, then IO_Update_Display sets button states and
 * refreshes readouts. The readouts keep the last written values in d_IO_* fields so labels are
 * only rewritten on change. Most button handlers first call Chk_AccMemNo, which leaves the target
 * entry in s_Ret_SelNo and the channel offset in s_Ret_ChOff. They then issue Request_* calls or
 * send command strings such as ":VOLT" through IO_SendMassage.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObleVel
{
    partial class MainForm
    {
        /// <summary>
        /// Sets every selected cell's group register number to 0. The single refresh runs after the
        /// loop, so the grid is redrawn once however many cells were erased.
        /// </summary>
        private void UR_GReg_Erase_bt_Click(object sender, EventArgs e)
        {

            foreach (DataGridViewCell cel in UR_GReg_dgv.SelectedCells)
            {
                UR_Set_GrpRegNo(cel.ColumnIndex, cel.RowIndex, 0);
            }
            UR_Update_All_GReg();
        }

        /// <summary>
        /// DataGridView reuses its editing TextBox between edits, so the handlers are detached
        /// before being attached. Without the removal, each edit would add another copy and every
        /// keystroke would be handled several times.
        /// </summary>
        private void UR_GReg_dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)e.Control;
                tb.KeyDown -= new KeyEventHandler(dataGridViewTextBox_KeyDown);
                tb.KeyPress -= new KeyPressEventHandler(UR_GReg_KeyPress);
                tb.KeyUp -= new KeyEventHandler(dataGridViewTextBox_KeyUp);

                tb.KeyDown += new KeyEventHandler(dataGridViewTextBox_KeyDown);
                tb.KeyPress += new KeyPressEventHandler(UR_GReg_KeyPress);
                tb.KeyUp += new KeyEventHandler(dataGridViewTextBox_KeyUp);
            }
        }

        /// <summary>
        /// Backspace (8) always passes. Digits pass only while the text is shorter than 3
        /// characters, so at most three digits can be typed. Every other key is swallowed by
        /// setting Handled. Example: with "12" typed, '5' gives "125", and a following '7' is
        /// blocked.
        /// </summary>
        private void UR_GReg_KeyPress(object sender, KeyPressEventArgs e)
        {

            int kcd = e.KeyChar;
            if (8 == kcd)
            {
                return;
            }
            TextBox tb = (TextBox)sender;
            if (tb.Text.Length < 3)
            {
                if ('0' <= kcd && kcd <= '9')
                {
                    return;
                }
            }
            e.Handled = true;
            return;
        }

        /// <summary>
        /// Reads the edited cell and parses it. TryParse leaves 0 on non-numeric text, so an empty
        /// or bad entry stores 0, the same as an erase.
        /// </summary>
        private void UR_GReg_dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            int col = SelectDataGridViewCol(UR_GReg_dgv);
            int row = SelectDataGridViewRow(UR_GReg_dgv);

            int val = 0;
            int.TryParse(Get_DataGridViewStr(col, row, UR_GReg_dgv), out val);
            // Any value above CONT_UNIT_MAX or below 0 is stored as 0 rather than rejected.
            if (val < 0 || val > CONT_UNIT_MAX) val = 0;     //0～36

            if (0 < val)
            {
                // s_UR_GrpReg_int is indexed column first.
                for (int i = 0; i < UR_GReg_dgv.RowCount; i++)
                {
                    // A number may appear only once per column. Example: if column 2 row 0 already
                    // holds 5, entering 5 in column 2 row 3 stores 0 instead.
                    if (i != row && val == s_UR_GrpReg_int[col, i]) val = 0;
                }
            }
            UR_Set_GrpRegNo(col, row, val);
            UR_Update_All_GReg();
        }


        /// <summary>
        /// Builds the tab's grids and lays out the panels that share screen space.
        /// </summary>
        private void IO_Init_Table()
        {
            IO_UnitSel_dgv.ColumnHeadersVisible = false;

            Create_DefDgv(22, 3, 3, false, IO_UnitSel_dgv);
            for (int r = 0; r < 3; r++)
            {
                for (int k = IO_UnitSel_dgv.ColumnCount, c = 0; c < k; c++)
                {
                    // Labels run left to right, top to bottom, as r * k + c + 1. With k columns,
                    // row 1 column 0 shows k + 1. This is one more than the unit index that
                    // IO_Chg_UnitView computes from the same cell.
                    IO_UnitSel_dgv[c, r].Value = (r * k + c + 1).ToString();
                }
            }
            Create_DefDgv(20, 0, 5, true, IO_StsList_dgv);
            Create_DefDgv(20, 0, 24, true, IO_Log_Data_dgv);
            Create_DefDgv(18, 16, 16, false, IO_StsBitCode_dgv);
            // Sizes the bit-code group box around its grid. The next two lines align its top and
            // right edges with IO_Cpnl_gb, so the two boxes occupy the same area;
            // IO_StsBotCode_chk shows one and hides the other.
            IO_StsBirCode_gb.Width = IO_StsBitCode_dgv.Width + 28;
            IO_StsBirCode_gb.Height = IO_StsBitCode_dgv.Height + 35;

            IO_StsBirCode_gb.Top = IO_Cpnl_gb.Top;
            IO_StsBirCode_gb.Left = IO_Cpnl_gb.Left + IO_Cpnl_gb.Width - IO_StsBirCode_gb.Width;

            // The Continue button is stacked exactly over the Run button; IO_Enable_Button keeps
            // only one of them visible at a time.
            IO_Cpnl_TmdCont_bt.Top = IO_Cpnl_TmdRun_bt.Top;
            IO_Cpnl_TmdCont_bt.Left = IO_Cpnl_TmdRun_bt.Left;
        }


        private void IO_Fast_UnitView(int sno)
        {
            // Maps a unit index to a cell using a fixed 12 columns. Example: sno 14 selects column
            // 2, row 1. The display is then loaded directly, without going through the click path.
            IO_UnitSel_dgv.CurrentCell = IO_UnitSel_dgv[sno % 12, sno / 12];    //colomn , row
            IO_Setup_Display(sno);
        }


        private void IO_Setup_Display(int sno)
        {
            // The selected unit number is set first. Assigning the checkbox and NumericUpDown
            // values below can raise their changed handlers, and those write into
            // s_DorbetraDat[s_IO_SelUnit_no], so they must already point at the new unit.
            s_IO_SelUnit_no = sno;
            IO_Cpnl_SetVolt_txt.Text = s_DorbetraDat[sno].g_SetVolt;
            IO_Cpnl_SetCurr_txt.Text = s_DorbetraDat[sno].g_SetCurr;
            IO_Cpnl_LogSamp_txt.Text = s_DorbetraDat[sno].g_SetSample;
            IO_Cpnl_ActHour_nud.Value = s_DorbetraDat[sno].g_SetOffH;
            IO_Cpnl_ActMin_nud.Value = s_DorbetraDat[sno].g_SetOffM;
            IO_Cpnl_Act_Aoff_chk.Checked = s_DorbetraDat[sno].g_SetOffLog;
            IO_Cpnl_TmdNo_nud.Value = s_DorbetraDat[sno].g_SetTesNo;
            IO_Log_LastData_chk.Checked = s_DorbetraDat[sno].g_SetLogLast;
            // Resetting the shown log number to 0 and clearing the rows makes IO_Update_Data see a
            // difference from g_Log_Number and reload the recent log entries for this unit.
            s_IO_LogView_no = 0;

            if (0 < IO_Log_Data_dgv.RowCount) IO_Log_Data_dgv.Rows.Clear();
            // The connection group is usable only when g_UseCh is 1. A non-empty g_MdlSerVer is
            // the condition these methods use for an open connection: Open is enabled without it
            // and Close with it.
            IO_Conect_gb.Enabled = (1 == s_DorbetraDat[sno].g_UseCh);
            bool exist = (0 < s_DorbetraDat[sno].g_MdlSerVer.Length);
            IO_Con_Open_bt.Enabled = (1 == s_DorbetraDat[sno].g_UseCh) ? !exist : false;
            IO_Con_Close_bt.Enabled = exist;

            IO_Update_Display(sno);
        }


        private void IO_Update_Display(int sno)
        {
            IO_Enable_Button(sno);
            IO_Update_Data(sno);
        }


        private void IO_Enable_Button(int sno)
        {
            int ch, kno;
            bool enable_val, seq_mode;

            // Each control below is compared with its target state before assignment, so
            // properties are only written when the state actually changes on a refresh.
            ch = s_DorbetraDat[sno].g_MemCh;
            // kno is sno minus its memory channel, the entry that holds the per-channel arrays.
            // Log and limit data are read as s_DorbetraDat[kno] indexed by ch, not from s_DorbetraDat[sno].
            kno = sno - ch;
            // enable_val, true when an identification string is present, is the base condition for
            // most controls in this method.
            enable_val = (0 < s_DorbetraDat[sno].g_MdlSerVer.Length);
            // The Send and Error buttons always change together, so only the Send button's state
            // is compared.
            if (enable_val != IO_Scom_Send_bt.Enabled)
            {
                IO_Scom_Send_bt.Enabled = enable_val;
                IO_Err_Send_bt.Enabled = enable_val;
            }
            // Close is allowed only while connected and while logging is not running on this
            // channel. This replaces the simpler rule applied in IO_Setup_Display.
            bool enable_all = (!s_DorbetraDat[kno].g_LogEnable[ch]) ? enable_val : false;
            if (enable_all != IO_Con_Close_bt.Enabled)
            {
                IO_Con_Close_bt.Enabled = enable_all;
            }

            // The set buttons are enabled only when connected and Get_Jdg_MaxData accepts the
            // typed text against the channel's g_MaxVolt or g_MaxCurr.
            enable_all = enable_val ? Get_Jdg_MaxData(s_DorbetraDat[kno].g_MaxVolt, IO_Cpnl_SetVolt_txt.Text) : false;
            if (IO_Cpnl_SetVolt_bt.Enabled != enable_all)
            {
                IO_Cpnl_SetVolt_bt.Enabled = enable_all;
            }
            enable_all = enable_val ? Get_Jdg_MaxData(s_DorbetraDat[kno].g_MaxCurr, IO_Cpnl_SetCurr_txt.Text) : false;
            if (IO_Cpnl_SetCurr_bt.Enabled != enable_all)
            {
                IO_Cpnl_SetCurr_bt.Enabled = enable_all;
            }

            seq_mode = Get_SeqMode(sno);          //mode=SEQの有無
            bool isrun = false;
            // isrun scans every channel of entry kno, not just ch. A state of 16 or more, or a
            // positive run count on any channel, marks it running. When disconnected the scan is
            // skipped and isrun stays false.
            if (enable_val)
            {
                for (int i = 0; i < s_DorbetraDat[kno].g_MaxCh; i++)
                {
                    if (16 <= s_DorbetraDat[kno].b_Test_ChState[i] ||
                        0 < s_DorbetraDat[kno].g_TsRun_Cnt[i]) isrun = true;
                }
            }
            // Settings and the test number are locked while anything runs or sequence mode is
            // active.
            enable_all = (!isrun && !seq_mode) ? true : false;
            if (IO_Cpnl_Set_gb.Enabled != enable_all)
            {
                IO_Cpnl_Set_gb.Enabled = enable_all;
            }
            if (IO_Cpnl_TmdNo_nud.Enabled != enable_all)
            {
                IO_Cpnl_TmdNo_nud.Enabled = enable_all;
            }
            enable_all = (enable_val && !seq_mode) ? true : false;
            if (IO_Cpnl_TmChk_bt.Enabled != enable_all)
            {
                IO_Cpnl_TmChk_bt.Enabled = enable_all;
            }
            if (IO_Cls_Send_bt.Enabled != enable_all)
            {
                IO_Cls_Send_bt.Enabled = enable_all;
            }
            if (IO_Cpnl_TmdCsv_bt.Enabled != enable_all)
            {
                IO_Cpnl_TmdCsv_bt.Enabled = enable_all;
            }

            string sts = s_DorbetraDat[sno].g_SeqState;
            bool isCont = (sts == "PAUSE");                                 //一時停止中
            // Run and Continue share one position: during PAUSE only Continue is visible.
            if (IO_Cpnl_TmdCont_bt.Visible != isCont)
            {
                IO_Cpnl_TmdCont_bt.Visible = isCont;
                IO_Cpnl_TmdRun_bt.Visible = !isCont;
            }
            // Parses as ((seq_mode ? sts != "WAIT" : false) || isrun) ? false : enable_val.
            // Example: in sequence mode with sts "WAIT" and nothing running, Run follows the
            // connection state; with sts "RUN" it is disabled.
            enable_all = (seq_mode ? (sts != "WAIT") : false) || isrun ? false : enable_val;
            if (IO_Cpnl_TmdRun_bt.Enabled != enable_all)
            {
                IO_Cpnl_TmdRun_bt.Enabled = enable_all;
            }
            // Stop depends only on the sequence state, RUN or PAUSE, not on the connection.
            enable_all = (sts == "RUN" || sts == "PAUSE") ? true : false;       //RUN中
            if (IO_Cpnl_TmdStop_bt.Enabled != enable_all)
            {
                IO_Cpnl_TmdStop_bt.Enabled = enable_all;
            }
            // The log group opens when the channel has g_LogFunc or when disconnected, but never
            // in sequence mode or while running.
            enable_all = (s_DorbetraDat[kno].g_LogFunc || !enable_val) ? (!seq_mode && !isrun) : false;
            if (IO_Cpnl_Log_gb.Enabled != enable_all)
            {
                IO_Cpnl_Log_gb.Enabled = enable_all;
            }
            enable_all = (!s_DorbetraDat[kno].g_LogEnable[ch]) ? enable_val : false;
            if (IO_Cpnl_LogStart_bt.Enabled != enable_all)
            {
                IO_Cpnl_LogStart_bt.Enabled = enable_all;
            }
            // The sampling text stays editable whenever logging is off on this channel, even with
            // no connection.
            enable_all = !s_DorbetraDat[kno].g_LogEnable[ch];
            if (IO_Cpnl_LogSamp_txt.Enabled != enable_all)
            {
                IO_Cpnl_LogSamp_txt.Enabled = enable_all;
            }
            // The off-timer start needs a nonzero hour or minute, no sequence mode, and a
            // connection.
            enable_all = (IO_Cpnl_ActHour_nud.Value + IO_Cpnl_ActMin_nud.Value == 0) || seq_mode ? false : enable_val;
            if (IO_Cpnl_ActStart_bt.Enabled != enable_all)
            {
                IO_Cpnl_ActStart_bt.Enabled = enable_all;
            }
            // Open is enabled only when not connected and b_ProcStatus for this unit has not
            // passed ST_OPEN_ST.
            enable_all = (ST_OPEN_ST < b_ProcStatus[sno]) ? false : !enable_val;
            if (IO_Con_Open_bt.Enabled != enable_all)
            {
                IO_Con_Open_bt.Enabled = enable_all;
            }

            // The total-count label is tinted with s_ColorBk_Log while logging is active on this
            // channel.
            Color col = (!s_DorbetraDat[kno].g_LogEnable[ch]) ? Color.White : s_ColorBk_Log;
            if (IO_Log_TotalV_lbl.BackColor != col)
            {
                IO_Log_TotalV_lbl.BackColor = col;
            }
            enable_all = (0 < s_DorbetraDat[sno].g_AccAddr.Length);
            if (IO_Cpnl_Browser_bt.Enabled != enable_all)
            {
                IO_Cpnl_Browser_bt.Enabled = enable_all;
            }
        }


        private void IO_Update_Data(int sno)
        {
            // Refreshes the selector's background colours for all CONT_UNIT_MAX units. The last
            // code per unit is kept in d_IO_UnitSel_Code, so only cells whose code changed are
            // recoloured. The cell is found with the grid's ColumnCount.
            for (int i = 0; i < CONT_UNIT_MAX; i++)
            {
                int val = Get_UnitNoBk_Code(i);
                if (d_IO_UnitSel_Code[i] != val)
                {
                    d_IO_UnitSel_Code[i] = val;
                    int c = i % IO_UnitSel_dgv.ColumnCount;
                    int r = i / IO_UnitSel_dgv.ColumnCount;
                    IO_UnitSel_dgv[c, r].Style.BackColor = Get_UniNoBk_Color(val);

                }
            }
            if (d_IO_IdnV_str != s_DorbetraDat[sno].g_MdlSerVer)
            {
                // The chained assignment updates the cache field and the label in one step; the
                // remaining readouts follow the same pattern.
                IO_Cpnl_IdnV_lbl.Text = d_IO_IdnV_str = s_DorbetraDat[sno].g_MdlSerVer;
            }
            if (d_IO_DFV_str != s_DorbetraDat[sno].g_DF_str)
            {
                IO_Cpnl_DFV_lbl.Text = d_IO_DFV_str = s_DorbetraDat[sno].g_DF_str;
            }
            if (d_IO_VmesV_str != s_DorbetraDat[sno].g_MeasVolt)
            {
                IO_VmesV_lbl.Text = d_IO_VmesV_str = s_DorbetraDat[sno].g_MeasVolt;
            }
            if (d_IO_ImesV_str != s_DorbetraDat[sno].g_MeasCurr)
            {
                IO_ImesV_lbl.Text = d_IO_ImesV_str = s_DorbetraDat[sno].g_MeasCurr;
            }
            if (d_IO_Cpnl_TmdChkV_str != s_DorbetraDat[sno].g_ProChk)
            {
                IO_Cpnl_TmdChkV_lbl.Text = d_IO_Cpnl_TmdChkV_str = s_DorbetraDat[sno].g_ProChk;
            }
            if (d_IO_Cpnl_Tmd_Mode_str != s_DorbetraDat[sno].g_SeqState)
            {
                IO_Cpnl_Tmd_Mode_lbl.Text = d_IO_Cpnl_Tmd_Mode_str = s_DorbetraDat[sno].g_SeqState;
            }
            if (d_IO_Cpnl_Tmd_Step_str != s_DorbetraDat[sno].g_SeqStep)
            {
                IO_Cpnl_Tmd_Step_lbl.Text = d_IO_Cpnl_Tmd_Step_str = s_DorbetraDat[sno].g_SeqStep;
            }
            if (d_IO_Cpnl_Tmd_Cycle_str != s_DorbetraDat[sno].g_SeqCycle)
            {
                IO_Cpnl_Tmd_Cycle_lbl.Text = d_IO_Cpnl_Tmd_Cycle_str = s_DorbetraDat[sno].g_SeqCycle;
            }
            if (d_IO_Log_TotalV_str != s_DorbetraDat[sno].g_LogNo_Str)
            {
                IO_Log_TotalV_lbl.Text = d_IO_Log_TotalV_str = s_DorbetraDat[sno].g_LogNo_Str;
            }
            if (d_IO_Cpnl_OdeV_str != s_DorbetraDat[sno].g_OffTm_Str)
            {
                IO_Cpnl_OdeV_lbl.Text = d_IO_Cpnl_OdeV_str = s_DorbetraDat[sno].g_OffTm_Str;
            }
            if (d_IO_Log_SampV_str != s_DorbetraDat[sno].g_LogSample)
            {
                IO_Log_SampV_lbl.Text = d_IO_Log_SampV_str = s_DorbetraDat[sno].g_LogSample;
            }
            if (d_IO_Log_Upcnt_str != s_DorbetraDat[sno].g_LogUpdt)
            {
                IO_Log_Upcnt_lbl.Text = d_IO_Log_Upcnt_str = s_DorbetraDat[sno].g_LogUpdt;
            }
            // The status list is rebuilt only when g_StatusBit differs from the cached value.
            if (d_IO_StsList_bit != s_DorbetraDat[sno].g_StatusBit)
            {
                d_IO_StsList_bit = s_DorbetraDat[sno].g_StatusBit;

                // The mask clears bit 31 as well as bit 4. This keeps val non-negative, so the 0 <
                // val loop tests below behave as expected.
                int val = d_IO_StsList_bit & 0x7FFFFFEF;                  //bit4消去
                IO_StsList_dgv.Rows.Clear();
                // When the status type contains "OFF", a message row with an empty code is listed
                // first.
                if (0 <= s_DorbetraDat[sno].g_StatusTyp.IndexOf("OFF"))
                {
                    IO_StsList_dgv.Rows.Add("", s_Run_Msg[39, s_Language]);
                }
                // Reads bits 0–15, shifting val right once per step, and stops early once no set
                // bits remain.
                for (int i = 0; 0 < val && i < 16; i++, val >>= 1)
                {
                    if (1 == (val & 1))
                    {
                        IO_StsList_dgv.Rows.Add(i.ToString(), s_DorbetraSts_Operation[i, s_Language]);
                    }
                }
                // Continues with the already shifted val, so i maps to bit i + 16. Example: status
                // 0x10005 lists codes 0 and 2 from the operation table and code 16 from the
                // question table.
                for (int i = 0; 0 < val && i < 16; i++, val >>= 1)
                {
                    if (1 == (val & 1))
                    {
                        IO_StsList_dgv.Rows.Add((i + 16).ToString(), s_DorbetraSts_Question[i, s_Language]);
                    }
                }
            }
            if (s_IO_LogView_no != s_DorbetraDat[sno].g_Log_Number)
            {
                IO_Update_LogDat(sno);
            }
            // g_PrgBer must lie between the bar's Minimum and Maximum for the Value setter to
            // accept it. The bar is set to Maximum before the target value.
            if (IO_Con_Open_pbr.Value != s_DorbetraDat[sno].g_PrgBer)
            {
                IO_Con_Open_pbr.Value = IO_Con_Open_pbr.Maximum;
                IO_Con_Open_pbr.Value = s_DorbetraDat[sno].g_PrgBer;
            }
        }


        private void IO_Update_LogDat(int sno)
        {
            long first_no, log_no;
            first_no = s_IO_LogView_no;
            // The shown log number is advanced before the checks, so the next comparison in
            // IO_Update_Data only fires on newer entries, even when this call returns early.
            log_no = s_IO_LogView_no = s_DorbetraDat[sno].g_Log_Number;
            long cnt = log_no - first_no;
            // Nothing is added when there are no new entries or when the counter went backwards.
            if (cnt == 0 || log_no < first_no) return;
            // At most 1000 new entries are read, and older ones are skipped. Example: shown 0,
            // current 2500 gives cnt 1000 and first_no 1500, starting at index 1500 % LOG_MAX_BUF.
            if (1000 < cnt)
            {
                cnt = 1000;
                first_no = log_no - cnt;
            }
            int idx = (int)(first_no % LOG_MAX_BUF);

            // Rows are built off-grid and added with a single AddRange, rather than one Add per
            // entry.
            DataGridViewRow[] rows = new DataGridViewRow[cnt];
            int i = 0;
            while (0 < cnt--)
            {
                // Each buffer entry is a comma-separated string; its first four fields and the
                // stored log number fill the five cells, so an entry needs at least four fields.
                string[] sArray = s_DorbetraDat[sno].g_LogBuf_Dat[idx].Split(',');
                object[] data = new object[] { s_DorbetraDat[sno].g_LogBuf_No[idx], sArray[0], sArray[1], sArray[2], sArray[3] };

                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(IO_Log_Data_dgv);
                row.SetValues(data);
                row.Height = IO_Log_Data_dgv.RowTemplate.Height;
                rows[i] = row;

                // Wraps the ring-buffer index back to 0 at LOG_MAX_BUF.
                if (LOG_MAX_BUF <= ++idx) idx = 0;
                i++;
            }
            IO_Log_Data_dgv.Rows.AddRange(rows);

            // Trims the oldest rows so the grid never holds more than 1000.
            while (1000 < IO_Log_Data_dgv.RowCount)
            {
                IO_Log_Data_dgv.Rows.RemoveAt(0); ;
            }
            IO_LastRow_LogDat();
        }


        /// <summary>
        /// With "last data" checked and more than 20 rows, selects the last row and scrolls so the
        /// last 20 rows are shown. Example: 150 rows gives a first displayed row of 130.
        /// </summary>
        private void IO_LastRow_LogDat()
        {
            if (IO_Log_LastData_chk.Checked)
            {
                if (20 < IO_Log_Data_dgv.RowCount)
                {
                    IO_Log_Data_dgv.CurrentCell = IO_Log_Data_dgv[0, (IO_Log_Data_dgv.RowCount - 1)];
                    IO_Log_Data_dgv.FirstDisplayedScrollingRowIndex = (IO_Log_Data_dgv.RowCount - 20);
                }
            }
        }


        private void IO_UnitSel_dgv_Click(object sender, EventArgs e)
        {
            IO_Chg_UnitView();
        }


        /// <summary>
        /// KeyUp is used, so the selection has already moved when the unit is re-read.
        /// </summary>
        private void IO_UnitSel_dgv_KeyUp(object sender, KeyEventArgs e)
        {
            if ((int)Keys.Left <= e.KeyValue && e.KeyValue <= (int)Keys.Down)       //37～40
            {
                IO_Chg_UnitView();
            }
        }


        private void IO_Chg_UnitView()
        {
            int ri = SelectDataGridViewRow(IO_UnitSel_dgv);
            int ci = SelectDataGridViewCol(IO_UnitSel_dgv);

            // Uses the same row * ColumnCount + column mapping as IO_Init_Table's labels, minus
            // one.
            int sno = ri * IO_UnitSel_dgv.ColumnCount + ci;
            // Re-selecting the current unit returns early, so clicking it again does not clear its
            // log view.
            if (s_IO_SelUnit_no == sno) return;
            IO_Setup_Display(sno);
        }


        private void IO_Clear_StatusBit()
        {
            // Zeroing the cache makes the next IO_Update_Data rebuild the list whenever the unit's
            // status bits are nonzero.
            d_IO_StsList_bit = 0;
            IO_StsList_dgv.Rows.Clear();
        }


        private void IO_StsBotCode_chk_CheckedChanged(object sender, EventArgs e)
        {
            bool enable = IO_StsBotCode_chk.Checked;

            IO_StsBirCode_gb.Visible = enable;
            IO_Cpnl_gb.Visible = !enable;
            IO_Scom_gb.Visible = !enable;
        }


        private void IO_Con_Open_bt_Click(object sender, EventArgs e)
        {
            // Open and Close act on s_IO_SelUnit_no directly, without the Chk_AccMemNo lookup used
            // by the other handlers.
            s_DorbetraDat[s_IO_SelUnit_no].Request_Open();
        }


        private void IO_Con_Close_bt_Click(object sender, EventArgs e)
        {
            s_DorbetraDat[s_IO_SelUnit_no].Request_Close();
        }


        private void IO_Cpnl_SetVolt_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Check_NumKeyCode judges the key against the current text; any rejected key is
            // swallowed.
            if (!Check_NumKeyCode(true, e.KeyChar, ((TextBox)sender).Text))
            {
                e.Handled = true;
            }
        }


        private void IO_Cpnl_SetVolt_txt_Leave(object sender, EventArgs e)
        {
            // The text is checked by Chk_TextBox_FloatStr, which writes by ref straight into the
            // unit's stored voltage string.
            Chk_TextBox_FloatStr(sender, ref s_DorbetraDat[s_IO_SelUnit_no].g_SetVolt);
        }


        private void IO_Cpnl_SetVolt_bt_Click(object sender, EventArgs e)
        {
            // The stored string is sent, not the textbox text. Clicking the button takes focus
            // from the textbox, so its Leave handler stores the value first.
            IO_SendMassage(":VOLT " + s_DorbetraDat[s_IO_SelUnit_no].g_SetVolt);
        }


        private void IO_Cpnl_SetCurr_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Check_NumKeyCode(true, e.KeyChar, ((TextBox)sender).Text))
            {
                e.Handled = true;
            }
        }


        private void IO_Cpnl_SetCurr_txt_Leave(object sender, EventArgs e)
        {
            Chk_TextBox_FloatStr(sender, ref s_DorbetraDat[s_IO_SelUnit_no].g_SetCurr);
        }


        private void IO_Cpnl_SetCurr_bt_Click(object sender, EventArgs e)
        {
            IO_SendMassage(":CURR " + s_DorbetraDat[s_IO_SelUnit_no].g_SetCurr);
        }


        private void IO_Cpnl_SetOn_bt_Click(object sender, EventArgs e)
        {
            IO_SendMassage(":OUTP ON");
        }


        private void IO_Cpnl_SetOff_bt_Click(object sender, EventArgs e)
        {
            IO_SendMassage(":OUTP OFF");
        }


        private void IO_Cpnl_ValRead_bt_Click(object sender, EventArgs e)
        {
            // Polls up to 20 times at 20 ms, about 400 ms, on the UI thread, waiting for the
            // request flag to return to 0. On success, the stored settings are copied into the
            // textboxes.
            if (!Chk_AccMemNo(s_IO_SelUnit_no)) return;
            int sno = s_Ret_SelNo;
            int cno = s_Ret_ChOff;
            // The channel is passed one-based, as the offset plus 1.
            s_DorbetraDat[sno].Request_ValRead(cno + 1);
            for (int i = 0; i < 20; i++)
            {
                System.Threading.Thread.Sleep(20);
                if (s_DorbetraDat[sno].g_Req_ValRd == 0)
                {
                    IO_Cpnl_SetVolt_txt.Text = s_DorbetraDat[s_IO_SelUnit_no].g_SetVolt;
                    IO_Cpnl_SetCurr_txt.Text = s_DorbetraDat[s_IO_SelUnit_no].g_SetCurr;
                    return;
                }
            }
            // On timeout the request flag is cleared so a later read can start fresh.
            s_DorbetraDat[sno].g_Req_ValRd = 0;
        }


        private void IO_Cpnl_AlmClr_bt_Click(object sender, EventArgs e)
        {
            IO_SendMassage(":OUTP:PROT:CLE");
        }


        private void IO_Cpnl_LogSamp_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Check_NumKeyCode(true, e.KeyChar, ((TextBox)sender).Text))
            {
                e.Handled = true;
            }
        }


        private void IO_Cpnl_LogSamp_txt_Leave(object sender, EventArgs e)
        {
            double dVal = 0;
            if (double.TryParse(((TextBox)sender).Text, out dVal))
            {
                // Accepts values from 0.099 to 999.901 and stores them with one decimal. Example:
                // "2.34" becomes "2.3", while "0.05" is rejected and the previous stored value is
                // put back in the box.
                if(0.099 <= dVal && dVal <= 999.901)
                {
                    s_DorbetraDat[s_IO_SelUnit_no].g_SetSample = dVal.ToString("F1");
                }
            }
            ((TextBox)sender).Text = s_DorbetraDat[s_IO_SelUnit_no].g_SetSample;
        }


        private void IO_Cpnl_LogStart_bt_Click(object sender, EventArgs e)
        {
            // The view is cleared even if Chk_AccMemNo fails below.
            s_IO_LogView_no = 0;
            IO_Log_Data_dgv.Rows.Clear();
            if (!Chk_AccMemNo(s_IO_SelUnit_no)) return;
            s_DorbetraDat[s_IO_SelUnit_no].Log_DatsClear(s_IO_SelUnit_no);
            s_DorbetraDat[s_IO_SelUnit_no].Set_Log_CsvDateName();

            // s_LoggingWait is raised only for the duration of the start request.
            s_LoggingWait = true;
            s_DorbetraDat[s_Ret_SelNo].Request_LogStart(s_Ret_ChOff);
            s_LoggingWait = false;
        }


        private void IO_Cpnl_LogStop_bt_Click(object sender, EventArgs e)
        {
            if (!Chk_AccMemNo(s_IO_SelUnit_no)) return;
            // Confirmation is asked only when logging is running on that channel; declining leaves
            // it running.
            if (s_DorbetraDat[s_Ret_SelNo].g_LogEnable[s_Ret_ChOff])
            {
                if (!YesNo_ChkMessageBox(s_Run_Msg[35, s_Language])) return;
            }
            s_DorbetraDat[s_Ret_SelNo].Request_LogStop(s_Ret_ChOff);
        }


        private void IO_Cpnl_TmdNo_nud_ValueChanged(object sender, EventArgs e)
        {
            // This also fires when IO_Setup_Display assigns the value, storing the same number
            // back.
            s_DorbetraDat[s_IO_SelUnit_no].Set_TestNo((int)IO_Cpnl_TmdNo_nud.Value);
        }


        private void IO_Cpnl_TmdCsv_bt_Click(object sender, EventArgs e)
        {
            if (!Chk_AccMemNo(s_IO_SelUnit_no)) return;
            // The CSV is sent only if the file dialog returns true, using the path it left in
            // s_CsvFpath.
            if (SelDlg_CsvFile()) s_DorbetraDat[s_Ret_SelNo].Send_CsvFile(s_Ret_ChOff, s_DorbetraDat[s_IO_SelUnit_no].g_SetTesNo, s_CsvFpath);
        }


        private void IO_Cpnl_TmChk_bt_Click(object sender, EventArgs e)
        {
            if (!Chk_AccMemNo(s_IO_SelUnit_no)) return;
            s_DorbetraDat[s_Ret_SelNo].Request_TsPgChk(s_Ret_ChOff);
        }


        private void IO_Cpnl_TmdOff_bt_Click(object sender, EventArgs e)
        {
            if (!Chk_AccMemNo(s_IO_SelUnit_no)) return;
            s_DorbetraDat[s_Ret_SelNo].Request_TestCancel(s_Ret_ChOff);
        }


        private void IO_Cpnl_TmdRun_bt_Click(object sender, EventArgs e)
        {
            if (!Chk_AccMemNo(s_IO_SelUnit_no)) return;
            // After the run request, any pending off timer for the selected unit is cleared.
            s_DorbetraDat[s_Ret_SelNo].Request_TestRun(s_Ret_ChOff, CONT_GRUP_MAX + 1, 0);
            s_DorbetraDat[s_IO_SelUnit_no].Clr_OffTimer();
        }


        private void IO_Cpnl_TmdCont_bt_Click(object sender, EventArgs e)
        {
            if (!Chk_AccMemNo(s_IO_SelUnit_no)) return;
            s_DorbetraDat[s_Ret_SelNo].Request_TestCont(s_Ret_ChOff);
        }


        private void IO_Cpnl_TmdStop_bt_Click(object sender, EventArgs e)
        {
            if (!Chk_AccMemNo(s_IO_SelUnit_no)) return;
            s_DorbetraDat[s_Ret_SelNo].Request_TestStop(s_Ret_ChOff);
        }


        private void IO_Cpnl_ActHour_nud_Leave(object sender, EventArgs e)
        {
            // The value is stored before NumUpDown_TextChk_Leave runs on the control.
            s_DorbetraDat[s_IO_SelUnit_no].g_SetOffH = (int)IO_Cpnl_ActHour_nud.Value;
            NumUpDown_TextChk_Leave(sender, e);
        }


        private void IO_Cpnl_ActMin_nud_Leave(object sender, EventArgs e)
        {
            s_DorbetraDat[s_IO_SelUnit_no].g_SetOffM = (int)IO_Cpnl_ActMin_nud.Value;
            NumUpDown_TextChk_Leave(sender, e);
        }


        private void IO_Cpnl_ActStart_bt_Click(object sender, EventArgs e)
        {
            // The off time is now plus the hours and minutes. Example: 1 h 30 min set at 10:00
            // gives 11:30. Zero for both does nothing.
            if (IO_Cpnl_ActHour_nud.Value == 0 && IO_Cpnl_ActMin_nud.Value == 0) return;
            DateTime dt = DateTime.Now.AddMinutes((double)IO_Cpnl_ActMin_nud.Value);
            dt = dt.AddHours((double)IO_Cpnl_ActHour_nud.Value);
            s_DorbetraDat[s_IO_SelUnit_no].Set_OffTimer(dt);
        }


        private void IO_Cpnl_ActStop_bt_Click(object sender, EventArgs e)
        {
            s_DorbetraDat[s_IO_SelUnit_no].Clr_OffTimer();
        }


        private void IO_Cpnl_Act_Aoff_chk_CheckedChanged(object sender, EventArgs e)
        {
            s_DorbetraDat[s_IO_SelUnit_no].g_SetOffLog = IO_Cpnl_Act_Aoff_chk.Checked;
        }


        private void IO_Log_LastData_chk_CheckedChanged(object sender, EventArgs e)
        {
            s_DorbetraDat[s_IO_SelUnit_no].g_SetLogLast = IO_Log_LastData_chk.Checked;
        }


        private void IO_Log_LastData_chk_Click(object sender, EventArgs e)
        {
            IO_LastRow_LogDat();
        }


        //-----コマンド送信---------------------------------
        private void IO_SendMassage(string msg)
        {
            // The target is resolved through Chk_AccMemNo and empty messages are skipped. The
            // history prefix is s_Ret_SelNo + s_Ret_ChOff + 1 in two digits; for example, 4 and 1
            // give "06 -> :OUTP ON".
            int sno = s_IO_SelUnit_no;
            if (Chk_AccMemNo(sno))
            {
                if (0 < msg.Length)
                {
                    Set_SendCommStr(s_Ret_SelNo, s_Ret_ChOff, msg);
                    IO_Set_History((s_Ret_SelNo + s_Ret_ChOff+1).ToString("D02") + " -> " + msg);
                }
            }
        }


        private void IO_Cpnl_Browser_bt_Click(object sender, EventArgs e)
        {
            string addr = s_DorbetraDat[s_IO_SelUnit_no].g_AccAddr;
            if(!Check_PingPort(addr))return;
            try
            {
                System.Diagnostics.Process app = new System.Diagnostics.Process();       //ブラウザ起動
                app.StartInfo.FileName = @"http://" + addr;
                app.StartInfo.UseShellExecute = true;
                app.Start();
            }
            catch { }
        }




        private bool Check_PingPort(string addr)
        {
            try
            {
                // Returns true only for a successful reply; any exception, such as one from an
                // unusable address, returns false.
                using (System.Net.NetworkInformation.Ping p = new System.Net.NetworkInformation.Ping())
                {
                    System.Net.NetworkInformation.PingReply pr;
                    pr = p.Send(addr, 300);
                    return (pr.Status == System.Net.NetworkInformation.IPStatus.Success) ? true : false;
                }
            }
            catch{

            return false;
            }
        }


        private void IO_Scom_Str_cmb_KeyPress(object sender, KeyPressEventArgs e)
        {
            int kcd = e.KeyChar;
            // Enter sends the combo text, but only while the Send button is enabled.
            if (13 == kcd && IO_Scom_Send_bt.Enabled)
            {
                IO_Send_ComboBoxText();
            }
            // Lowercase letters are changed to uppercase by subtracting 32; for example, 'a' (97)
            // becomes 'A' (65).
            if ('a' <= kcd && kcd <= 'z')
            {
                e.KeyChar = (char)(kcd - 32);         //アルファベット大文字
            }
        }


        private void IO_Scom_Send_bt_Click(object sender, EventArgs e)
        {
            IO_Send_ComboBoxText();
        }


        private void IO_Cls_Send_bt_Click(object sender, EventArgs e)
        {
            // Presets the command and sends it through the normal path, so it also goes into the
            // history.
            IO_Scom_Str_cmb.Text = "*CLS";
            IO_Send_ComboBoxText();
        }


        private void IO_Err_Send_bt_Click(object sender, EventArgs e)
        {
            IO_Scom_Str_cmb.Text = ":SYST:ERR?";
            IO_Send_ComboBoxText();
        }


        private void IO_Send_ComboBoxText()
        {
            string rstr = IO_Scom_Str_cmb.Text;
            // Chk_SendCommand may rewrite the text through ref; nothing is sent or recorded when
            // it returns false.
            if (!Chk_SendCommand(ref rstr)) return;
            IO_SendMassage(rstr);

            // Removing before inserting keeps each command once, newest at the top. The list is
            // capped at 25 entries.
            IO_Scom_Str_cmb.Items.Remove(rstr);         //削除→追加
            IO_Scom_Str_cmb.Items.Insert(0, rstr);
            if (25 < IO_Scom_Str_cmb.Items.Count)
            {
                IO_Scom_Str_cmb.Items.RemoveAt(25);
            }
            // Selects the newest entry so the combo box shows the command just sent.
            IO_Scom_Str_cmb.SelectedIndex = 0;
        }


        private void IO_Scom_Clear_bt_Click(object sender, EventArgs e)
        {
            // Clears only the sent-message list, not the combo box's stored commands.
            IO_Scom_History_lst.Items.Clear();
        }
    }
}
