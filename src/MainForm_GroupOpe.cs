/*
 * Runs the group operation page of the main form. Per-group settings live in arrays indexed by
 * group number: test mode flag, chosen screening column, a row bitmask per column, voltage,
 * current, log sampling, and operating hours and minutes. When the group changes, GO_Setup_Display
 * copies that group's values into the controls, and GO_Update_Display refreshes the unit table
 * from s_DorbetraDat on each call. Rows of a group take their one-based unit numbers from
 * s_UR_GrpReg_int, where 0 marks an empty row. Command buttons funnel into GO_Func_Manage, which
 * picks target units (all units, or the group's rows passed through a bitmask), calls
 * GO_Func_UnitSet for each, sends once with a unit bitmask and logs the unit list. GO_Init_Table
 * allocates the arrays the other methods index, so it must run before them.
 */
using System;
using System.Windows.Forms;

using System.Drawing;

namespace ObleVel
{
	public partial class MainForm : System.Windows.Forms.Form
    {

//---------Initial Log Display--------------------------------------
        private void IO_Set_History(string msg)
        {
            // Prefixes each history entry with the current local month, day and time, followed by
            // a bar separator.
            DateTime dt = System.DateTime.Now;

            string dstr = dt.ToString("MM/dd  HH:mm:ss | ") + msg;

            // Removes only the oldest entry per call, so the list settles at 1001 items: at 1001
            // items the next call removes index 0 (1000) and adds one (1001 again).
            if (1000 < IO_Scom_History_lst.Items.Count)
            {
                IO_Scom_History_lst.Items.RemoveAt(0);
            }

            IO_Scom_History_lst.Items.Add(dstr);
            // Selecting the newly added last item makes the list scroll so the newest entry stays
            // visible.
            IO_Scom_History_lst.SelectedIndex = IO_Scom_History_lst.Items.Count - 1;
        }

//----------Initial Unit Table-------------------------------------
		private void GO_Init_Table()
		{
            // Builds the page's grids, allocates the string caches and per-group arrays, and
            // finally fills the arrays with defaults.
            GO_GrpSel_dgv.ColumnHeadersVisible = false;

            //Uniform the width of all cells -------------------
            for (int i = 1; i < GO_GrpSel_dgv.ColumnCount; i++)
            {
                // Column 0's width is the template that every other group column copies.
                GO_GrpSel_dgv.Columns[i].Width = GO_GrpSel_dgv.Columns[0].Width;
            }
			
			// Background Color-----------------------------
			Create_DefDgv(24, 1, 1, false, GO_GrpSel_dgv);

            // Table Configuration [ Row Header ]----------------
            for (int i = 0; i < GO_GrpSel_dgv.ColumnCount; i++)
            {
				// Labels are one-based while the column index is the zero-based group number:
				// column 0 shows G1 and column 3 shows G4.
				GO_GrpSel_dgv[i, 0].Value = "G" + (i + 1).ToString();
            }
			
			// Background Color ---------------------------
			Create_DefDgv(22, CONT_GRUP_ROW, CONT_GRUP_ROW, false, GO_GrpData_dgv);

            // This cache mirrors GO_GrpData_dgv cell by cell; GO_SetCell_GrpDat compares against
            // it so that unchanged cells are not reassigned.
            d_GO_GrpData_str = new string[GO_GrpData_dgv.ColumnCount, GO_GrpData_dgv.RowCount];
            Create_StrArray2(ref d_GO_GrpData_str);

            //Disable resizing of row number columns---------------
            int hn = GO_SelRowNo_dgv.ColumnCount;
            for (int i = 0; i < hn; i++)
            {
                // hn, the number of row-number columns, later becomes the second dimension of
                // s_GO_SelRowNo_int, giving one row mask per screening column.
                GO_SelRowNo_dgv.Columns[i].Resizable = DataGridViewTriState.False;
            }
			
			// Background Color----------------------------
			Create_DefDgv(22, CONT_GRUP_ROW, CONT_GRUP_ROW, false, GO_SelRowNo_dgv);

            //Disable resizing of test number columns----------------
            for (int i = 0; i < GO_Tmode_dgv.ColumnCount; i++)
            {
                GO_Tmode_dgv.Columns[i].Resizable = DataGridViewTriState.False;
            }

			// Background Color-----------------------------------
			Create_DefDgv(22, CONT_GRUP_ROW, CONT_GRUP_ROW, false, GO_Tmode_dgv);

            // Tmode cache: column 0 holds the test number shown per row, and column 1 holds the
            // check text compared by GO_Update_Tmd_ChkDat.
            d_GO_Tmode_str = new string[GO_Tmode_dgv.ColumnCount, GO_Tmode_dgv.RowCount];
            Create_StrArray2(ref d_GO_Tmode_str);

            // Order matters: index 0 is All and indexes 1 to 5 are A to E. These match the values
            // GO_SelCol_bt_Click stores, so s_GO_SelCol_bt[s_GO_SelCol_no] is always the button to
            // highlight.
            s_GO_SelCol_bt = new Button[]{
				GO_SelCol_All_bt,
				GO_SelCol_A_bt,
				GO_SelCol_B_bt,
				GO_SelCol_C_bt,
                GO_SelCol_D_bt,
                GO_SelCol_E_bt};

            // Each per-group array has CONT_GRUP_MAX entries, indexed by the group number held in
            // s_GO_SelGrp_no.
            s_GO_TestMode_bol = new bool[CONT_GRUP_MAX];

            s_GO_SelColNo_int = new int[CONT_GRUP_MAX];
            // Each entry is a bitmask over group rows: bit j set means row j is selected under
            // that screening column (A is column 0 of the mask array).
            s_GO_SelRowNo_int = new int[CONT_GRUP_MAX, hn];
			
            s_GO_SetVolt_str = new string[CONT_GRUP_MAX];
            s_GO_SetCurr_str = new string[CONT_GRUP_MAX];
            s_GO_LogSamp_str = new string[CONT_GRUP_MAX];
            s_GO_ActHour_int = new int[CONT_GRUP_MAX];
            s_GO_ActMin_int = new int[CONT_GRUP_MAX];

			// Must follow the allocations above, because the defaults are written into those
			// arrays.
			GO_Set_DefaultVal();
		}

        /// <summary>
        /// Resets every group to its defaults: test mode off, no screening column, empty row masks,
        /// 0.0 V and 0.0 A, 1.0 sampling, zero operating time.
        /// </summary>
        private void GO_Set_DefaultVal()
        {
            for (int i = 0; i < CONT_GRUP_MAX; i++)
            {
                s_GO_TestMode_bol[i] = false;

                s_GO_SelColNo_int[i] = 0;

                for (int j = 0; j < s_GO_SelRowNo_int.GetLength(1); j++)
                {
                    s_GO_SelRowNo_int[i, j] = 0;
                }

                s_GO_SetVolt_str[i] = "0.0";
                s_GO_SetCurr_str[i] = "0.0";
                // The 1.0 default lies inside the 0.1 to 999.9 range that GO_LogSamp_txt_Leave
                // accepts.
                s_GO_LogSamp_str[i] = "1.0";
                s_GO_ActHour_int[i] = 0;
                s_GO_ActMin_int[i] = 0;
            }

            // Only the current column index is reset here; s_GO_SelGrp_no keeps its value.
            s_GO_SelCol_no = 0;
        }

//-----------Page Control-------------------------------------------
        private void GO_Fast_UnitView(int grp)
        {
            // Moving the selector's current cell to the group column keeps the grid in step when
            // the page is opened by code rather than by a click.
            GO_GrpSel_dgv.CurrentCell = GO_GrpSel_dgv[grp, 0];
            GO_Setup_Display(grp);
        }

        private void GO_Setup_Display(int grp)
        {
            // Must be set first, because the helpers called below read s_GO_SelGrp_no rather than
            // taking grp.
            s_GO_SelGrp_no = grp;

            s_GO_SelCol_no = s_GO_SelColNo_int[grp];

            // Assigning Checked raises GO_TestMode_chk_CheckedChanged only when the value actually
            // changes; that handler swaps the visible column sets and stores the flag back for
            // this group.
            GO_TestMode_chk.Checked = s_GO_TestMode_bol[s_GO_SelGrp_no];

            GO_SelCol_Enable();	// Unit Screening Buttons: A,B,C,D

            GO_SelRowNo_Display();

            GO_TmodeSeq_Display();

            // Set Voltage , Set Current , Loggin frequency
            GO_SetVolt_txt.Text = s_GO_SetVolt_str[grp];
            GO_SetCurr_txt.Text = s_GO_SetCurr_str[grp];
            GO_LogSamp_txt.Text = s_GO_LogSamp_str[grp];

            // Operating time, Stop time
            GO_ActHour_nud.Value = s_GO_ActHour_int[grp];
            // NumericUpDown.Value throws if the stored number is outside the control's Minimum to
            // Maximum; the stored values come from these same controls on Leave.
            GO_ActMin_nud.Value = s_GO_ActMin_int[grp];

            // Ends with a full refresh so the table, progress bar and button states match the
            // newly shown group.
            GO_Update_Display();
        }

        private void GO_SelCol_Enable()
        {
            // Every button first returns to its default visual style, clearing the previous
            // highlight.
            for (int i = 0; i < s_GO_SelCol_bt.Length; i++)
            {
                s_GO_SelCol_bt[i].UseVisualStyleBackColor = true;
            }

            int ci = s_GO_SelCol_no;

            // When all units are targeted, the screening panel is disabled and no button is
            // highlighted. Otherwise, turning off the visual style of the current column's button
            // makes its own BackColor show.
            bool ck = !GO_Cont_AllUnit_chk.Checked;
            GO_SelUnit_pnl.Enabled = ck;

            if (ck)
            {
                s_GO_SelCol_bt[ci].UseVisualStyleBackColor = false;
            }
        }

        private void GO_Update_Display()
        {
            // While s_OpenWait is nonzero (GO_Con_Open_bt_Click sets it to WAIT_OPEN_CNT), both
            // Open and Close are disabled. The Enabled flags are written only when they change.
            bool op = (s_OpenWait != 0) ? false : true;
            if (GO_Con_Open_bt.Enabled != op)
            {
                GO_Con_Open_bt.Enabled = op;
                GO_Con_Close_bt.Enabled = op;
            }
            // Turns the open countdown (WAIT_OPEN_CNT down to 0) into a 0..1000 progress value, e.g.
            // s_OpenWait 12 gives (16-12)*1000/16 = 250; 0 means idle and leaves the bar at 0.
            s_GO_OpenWait = op ? 0 : (WAIT_OPEN_CNT - s_OpenWait) * 1000 / WAIT_OPEN_CNT;

            if (GO_Con_Open_pbr.Value != s_GO_OpenWait)
            {
                GO_Con_Open_pbr.Value = GO_Con_Open_pbr.Maximum;
                GO_Con_Open_pbr.Value = s_GO_OpenWait;
            }

            //  Operating time Stop time
            if (GO_ActHour_nud.Value + GO_ActMin_nud.Value == 0)
            {
                if (GO_ActStart_bt.Enabled)
                {
                    GO_ActStart_bt.Enabled = false;
                }
            }
            else
            {
                if (!GO_ActStart_bt.Enabled)
                {
                    GO_ActStart_bt.Enabled = true;
                }
            }

            // Test sequence running
            int gch = GO_Cont_AllUnit_chk.Checked ? CONT_GRUP_MAX : s_GO_SelGrp_no;
            op = (0 < b_TestGrpWait[gch]) ? false : true;
            if (GO_Tmd_gb.Enabled != op)
            {
                GO_Tmd_gb.Enabled = op;
            }

            // Redraws the unit table and the test check column after the button states are
            // settled.
            GO_Update_GrpDat();

            GO_Update_Tmd_ChkDat();
        }

		private void GO_GrpSel_dgv_Click(object sender, System.EventArgs e)
		{
            // Clicking the group selector switches the page to the clicked group.
            GO_Chg_UnitView();
        }

        private void GO_GrpSel_dgv_KeyUp(object sender, KeyEventArgs e)
		{
            // Key values 37 to 40 are the arrow keys (Left, Up, Right, Down), so the page follows
            // keyboard movement in the selector.
            if (37 <= e.KeyValue && e.KeyValue <= 40)
            {
                GO_Chg_UnitView();
            }
        }

        // Change the view page
        private void GO_Chg_UnitView()
        {
			int ci = SelectDataGridViewCol(GO_GrpSel_dgv);
            // The page is rebuilt only when the column differs, so repeated clicks on the same
            // group leave the controls untouched.
            if (s_GO_SelGrp_no != ci)
            {
                GO_Setup_Display(ci);
            }
        }

        //  group
        private void GO_Update_GrpDat()
        {
            // wt is the row highlight mask. With no column filter, or with all units targeted,
            // 0x0fff sets the low twelve bits; otherwise the chosen column's row mask is used.
            int wt = 0x0fff;
            if (0 < s_GO_SelCol_no &&
                !GO_Cont_AllUnit_chk.Checked)
            {
                wt = s_GO_SelRowNo_int[s_GO_SelGrp_no, s_GO_SelCol_no - 1];
            }

            // wf walks one bit per row (1, 2, 4, ...), so row i tests bit i of wt; shifted at the
            // bottom of the loop.
            int wf = 1;

            for (int i = 0; i < CONT_GRUP_ROW; i++)
            {
                int modelCode = 0;

                // Registered units are one-based; un is the zero-based index into s_DorbetraDat.
                int u = s_UR_GrpReg_int[s_GO_SelGrp_no, i];
                if (0 < u)
                {
                    int un = u - 1;

                    modelCode = Get_UnitNoBk_Code(un);

                    // Column 0 always shows the unit number of a registered row, even when the
                    // model name is empty.
                    GO_SetCell_GrpDat(0, i, u.ToString());

                    if (0 < s_DorbetraDat[un].g_ModelName.Length)
                    {
                        // Highlight example: with wt 0b101, rows 0 and 2 get the All button's
                        // color in column 1, and row 1 stays white.
                        GO_SetCell_BackColor(((0 < (wt & wf)) ? true : false), i);

                        GO_SetCell_GrpDat(1, i, s_DorbetraDat[un].g_ModelName);
                        GO_SetCell_GrpDat(2, i, s_DorbetraDat[un].g_StatusTyp);
                        GO_SetCell_GrpDat(3, i, s_DorbetraDat[un].g_MeasVolt);
                        GO_SetCell_GrpDat(4, i, s_DorbetraDat[un].g_MeasCurr);
                        GO_SetCell_GrpDat(5, i, s_DorbetraDat[un].g_DF_str);
                        // Column 7 shows the set sample only when g_DF_str is exactly two
                        // characters long; otherwise it is blanked.
                        GO_SetCell_GrpDat(7, i, ((s_DorbetraDat[un].g_DF_str.Length == 2) ? s_DorbetraDat[un].g_SetSample : ""));
                        GO_SetCell_GrpDat(8, i, s_DorbetraDat[un].g_LogNo_Str);
                        GO_SetCell_GrpDat(9, i, s_DorbetraDat[un].g_OffTm_Str);
                        GO_SetCell_GrpDat(10, i, s_DorbetraDat[un].g_SeqState);
                        GO_SetCell_GrpDat(11, i, s_DorbetraDat[un].g_SeqStep);
                        GO_SetCell_GrpDat(12, i, s_DorbetraDat[un].g_SeqCycle);

                        // Colors the log number cell from the unit's logging flag.
                        GO_SetNumLog_BackColor(true, un, i);
                    }
                    else
                    {
                        // An empty model name keeps the unit number but blanks every other column
                        // and clears both highlights.
                        GO_SetCell_BackColor(false, i);

                        for (int j = 1; j < GO_GrpData_dgv.ColumnCount; j++)
                        {
                            GO_SetCell_GrpDat(j, i, "");
                        }
                        GO_SetNumLog_BackColor(false, 0, i);
                    }
                }
                else
                {
                    GO_SetCell_BackColor(false, i);

                    // With no registered unit, the loop starts at column 0, so the unit number is
                    // cleared too.
                    for (int j = 0; j < GO_GrpData_dgv.ColumnCount; j++)
                    {
                        GO_SetCell_GrpDat(j, i, "");
                    }
                    GO_SetNumLog_BackColor(false, 0, i);
                }

                // d_GO_GrpNo_Code caches the code per row, so the unit number cell's colors are
                // set only when the code changes; empty rows use code 0.
                if (d_GO_GrpNo_Code[i] != modelCode)
                {
                    d_GO_GrpNo_Code[i] = modelCode;
                    GO_GrpData_dgv[0, i].Style.BackColor = Get_UniNoBk_Color(modelCode);

                    // Only row 0 also gets its SelectionBackColor set to the code color, so a
                    // selected first cell still shows it.
                    if (i == 0)
                    {
                        GO_GrpData_dgv[0, i].Style.SelectionBackColor = Get_UniNoBk_Color(modelCode);
                    }
                }

                wf <<= 1;
            }
        }

        private void GO_SetCell_GrpDat(int col, int row, string msg)
        {
            // Writes through the cache: the grid cell is assigned only when the text differs from
            // d_GO_GrpData_str, and both are updated together.
            if (d_GO_GrpData_str[col, row] != msg)
            {
                GO_GrpData_dgv[col, row].Value = d_GO_GrpData_str[col, row] = msg;
            }
        }

        private void GO_SetCell_BackColor(bool flg, int row)
        {
            // Only column 1 carries the highlight. The color is compared first so the style is not
            // reassigned on every refresh.
            Color cr = (flg) ? GO_SelCol_All_bt.BackColor : Color.White;
			if (GO_GrpData_dgv[1, row].Style.BackColor != cr)
			{
				GO_GrpData_dgv[1, row].Style.BackColor = cr;
			}
        }

        private void GO_SetNumLog_BackColor(bool flg, int no, int row)
        {
            // With flg false the cell turns white without reading s_DorbetraDat, which is why
            // callers pass 0 for no in that case.
            Color cr = Color.White;

            if (flg)
            {
                // g_MemCh is the channel offset. Subtracting it gives the master entry whose
                // g_LogEnable holds the flag for that channel; for example, index 7 with g_MemCh 2
                // reads s_DorbetraDat[5].g_LogEnable[2].
                int cn = s_DorbetraDat[no].g_MemCh;
                int mn = no - cn;

                if (s_DorbetraDat[mn].g_LogEnable[cn])
                {
                    cr = s_ColorBk_Log;
                }
            }

            // Column 8 shows the log number and gets s_ColorBk_Log while logging is enabled.
            if (GO_GrpData_dgv[8, row].Style.BackColor != cr)
            {
                GO_GrpData_dgv[8, row].Style.BackColor = cr;
            }
        }

        //  Mode
        private void GO_TestMode_chk_CheckedChanged(object sender, System.EventArgs e)
        {
            // Stores the flag for the current group, then swaps two sets of three columns: Col_10
            // to Col_12 shown with Col_07 to Col_09 hidden, or the reverse, so exactly one set is
            // visible.
            bool vr = GO_TestMode_chk.Checked;

            s_GO_TestMode_bol[s_GO_SelGrp_no] = vr;

            GO_GrpData_Col_10.Visible = vr;
            GO_GrpData_Col_11.Visible = vr;
            GO_GrpData_Col_12.Visible = vr;

            vr = !vr;

            GO_GrpData_Col_07.Visible = vr;
            GO_GrpData_Col_08.Visible = vr;
            GO_GrpData_Col_09.Visible = vr;
        }

        private void GO_Cont_AllUnit_chk_CheckedChanged(object sender, System.EventArgs e)
        {
            // Ignored while s_BootInit is set. Otherwise the screening panel and button highlight
            // follow the all-units checkbox.
            if (s_BootInit)
            {
                return;
            }

            GO_SelCol_Enable();
        }

        // Unit operation screening
        private void GO_SelCol_bt_Click(object sender, System.EventArgs e)
        {
            // The button text picks the column: A to E give 1 to 5, and All (or any other text)
            // gives 0. The value becomes both the current column and the group's remembered
            // choice.
            int ci = 0;
            switch (((Button)sender).Text)
            {
                case "A": ci = 1; break;
                case "B": ci = 2; break;
                case "C": ci = 3; break;
                case "D": ci = 4; break;
                case "E": ci = 5; break;
            }

            s_GO_SelCol_no = s_GO_SelColNo_int[s_GO_SelGrp_no] = ci;

            GO_SelCol_Enable();
        }

        // Row number screening
        private void GO_SelRowNo_Display()
        {
            // Clearing d_GO_Enb_SelRoeNo while filling the grid makes the value-changed and
            // dirty-state handlers ignore these programmatic writes, so the masks are not
            // rewritten from the grid.
            d_GO_Enb_SelRoeNo = false;

            for (int i = 0; i < s_GO_SelRowNo_int.GetLength(1); i++)
            {
                int rmask = s_GO_SelRowNo_int[s_GO_SelGrp_no, i];
                int pw = 1;

                for (int j = 0; j < CONT_GRUP_ROW; j++)
                {
                    // Example: mask 0b0110 checks rows 1 and 2 of that column and unchecks the
                    // rest.
                    GO_SelRowNo_dgv[i, j].Value = ((0 < (rmask & pw)) ? true : false);
                    pw <<= 1;
                }
            }

            d_GO_Enb_SelRoeNo = true;
        }

        private void GO_SelRowNo_dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!d_GO_Enb_SelRoeNo)
            {
                return;
            }

            // Uses the current cell rather than the event's indexes. pw is that row's bit; for
            // example, row 3 gives 8.
            int scol = SelectDataGridViewCol(GO_SelRowNo_dgv);
            int srow = SelectDataGridViewRow(GO_SelRowNo_dgv);

            int pw = 1 << srow;

            if ((bool)GO_SelRowNo_dgv.Rows[srow].Cells[scol].Value)
            {
                s_GO_SelRowNo_int[s_GO_SelGrp_no, scol] |= pw;
            }
            else
            {
                s_GO_SelRowNo_int[s_GO_SelGrp_no, scol] &= ~pw;
            }
        }

        private void GO_SelRowNo_dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (!d_GO_Enb_SelRoeNo)
            {
                return;
            }

            if (GO_SelRowNo_dgv.IsCurrentCellDirty)
            {
                // Committing as soon as the checkbox is dirty makes a click raise CellValueChanged
                // at once, instead of only when the cell loses focus.
                GO_SelRowNo_dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        // Unit operation screening
        private void GO_AllClr_bt_Click(object sender, System.EventArgs e)
        {
            // Clears every column's mask of the current group only, then redraws the grid from the
            // masks.
            for (int i = 0; i < s_GO_SelRowNo_int.GetLength(1); i++)
            {
                s_GO_SelRowNo_int[s_GO_SelGrp_no, i] = 0;
            }

            GO_SelRowNo_Display();
        }

        private void GO_SelChk_bt_Click(object sender, System.EventArgs e)
        {
            foreach (DataGridViewCell cell in GO_SelRowNo_dgv.SelectedCells)
            {
                // Sets the bit for each selected cell. Bits accumulate with |=, so rows that are
                // already checked stay checked.
                s_GO_SelRowNo_int[s_GO_SelGrp_no, cell.ColumnIndex] |= (1 << cell.RowIndex);
            }
            GO_SelRowNo_Display();
        }

        private void GO_SelUnchk_bt_Click(object sender, System.EventArgs e)
        {
            foreach (DataGridViewCell cell in GO_SelRowNo_dgv.SelectedCells)
            {
                // Clears the bit for each selected cell, leaving unselected cells' bits as they
                // were.
                s_GO_SelRowNo_int[s_GO_SelGrp_no, cell.ColumnIndex] &= ~(1 << cell.RowIndex);
            }
            GO_SelRowNo_Display();
        }

        //  testing mode
        private void GO_TmodeSeq_Display()
        {
            for (int i = 0; i < CONT_GRUP_ROW; i++)
            {
                int u = s_UR_GrpReg_int[s_GO_SelGrp_no, i];
                // Empty rows show test number 1, and registered rows show the unit's g_SetTesNo.
                // Both cell and cache are written so GO_Tmode_dgv_CellEndEdit can fall back to the
                // last shown value.
                int n = ((0 < u) ? s_DorbetraDat[u - 1].g_SetTesNo : 1);

                GO_Tmode_dgv[0, i].Value = d_GO_Tmode_str[0, i] = n.ToString();
            }
        }

		private void GO_Update_Tmd_ChkDat()
		{
            for (int i = 0; i < CONT_GRUP_ROW; i++)
            {
                int u = s_UR_GrpReg_int[s_GO_SelGrp_no, i];
                // Empty rows show no check text; the cell is written only when the text differs
                // from the cache.
                string txt = ((0 < u) ? s_DorbetraDat[u - 1].g_ProChk : "");

                if (d_GO_Tmode_str[1, i] != txt)
                {
                    GO_Tmode_dgv[1, i].Value = d_GO_Tmode_str[1, i] = txt;
                }
            }
		}

        //  testing mode - cell
        private void GO_Tmode_dgv_Click(object sender, System.EventArgs e)
		{
			// Clicking any column other than 0 moves the current cell back to column 0 of that
			// row, so only the test number column gets edited.
			if (0 < SelectDataGridViewCol(GO_Tmode_dgv))
			{
				GO_Tmode_dgv.CurrentCell = GO_Tmode_dgv[0, SelectDataGridViewRow(GO_Tmode_dgv)];
			}
		}

        private void GO_Tmode_dgv_KeyUp(object sender, KeyEventArgs e)
		{
			if (0 < SelectDataGridViewCol(GO_Tmode_dgv))
			{
				GO_Tmode_dgv.CurrentCell = GO_Tmode_dgv[0, SelectDataGridViewRow(GO_Tmode_dgv)];
			}
		}

        private void GO_Tmode_dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if ((e.Control as DataGridViewTextBoxEditingControl) != null)
            {
                DataGridViewTextBoxEditingControl ed = e.Control as DataGridViewTextBoxEditingControl;
                // Handlers are removed before being added because the grid reuses its editing
                // control between edits. Without the removal, each edit would attach another copy
                // and keys would be handled several times.
                ed.KeyDown -= new KeyEventHandler(dataGridViewTextBox_KeyDown);
                ed.KeyPress -= new KeyPressEventHandler(GO_Tmode_KeyPress);
                ed.KeyUp -= new KeyEventHandler(dataGridViewTextBox_KeyUp);
                ed.KeyDown += new KeyEventHandler(dataGridViewTextBox_KeyDown);
                ed.KeyPress += new KeyPressEventHandler(GO_Tmode_KeyPress);
                ed.KeyUp += new KeyEventHandler(dataGridViewTextBox_KeyUp);
            }
        }

		private void GO_Tmode_KeyPress(object sender, KeyPressEventArgs e)
		{
			// A false result from Check_NumKeyCode swallows the key. This box passes false as the
			// first argument, while the voltage, current and sampling boxes pass true.
			if (Check_NumKeyCode(false, e.KeyChar, ((TextBox)sender).Text) == false)
			{
				e.Handled = true;
			}
		}

		private void GO_Tmode_dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			int srow = SelectDataGridViewRow(GO_Tmode_dgv);
			int u = s_UR_GrpReg_int[s_GO_SelGrp_no, srow];

			if (0 < u)
			{
				// Editing is refused for a unit whose Get_SeqMode returns true; empty rows can
				// always be edited.
				e.Cancel = Get_SeqMode(u - 1);
			}
		}

		private void GO_Tmode_dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			int scol = 0;
			int srow = SelectDataGridViewRow(GO_Tmode_dgv);

			int n = 0;
			// Values outside 1 to 10, including text that doesn't parse (TryParse yields 0), fall
			// back to the cached previous value, or to 1 if the cache doesn't parse. For example,
			// typing 15 over a cached 3 restores 3.
			int.TryParse(Get_DataGridViewStr(scol, srow, GO_Tmode_dgv), out n);

			if (n < 1 || 10 < n)
			{
				if (!int.TryParse(d_GO_Tmode_str[scol, srow], out n)) n = 1;
			}

			GO_Tmode_dgv[scol, srow].Value = d_GO_Tmode_str[scol, srow] = n.ToString();

			int s = s_UR_GrpReg_int[s_GO_SelGrp_no, srow];	// unit number
			if (0 < s)
			{
				// Only registered rows pass the number to the unit; an empty row just keeps it in
				// the grid and cache.
				s_DorbetraDat[s - 1].Set_TestNo(n);
			}
		}

		private void GO_Tmode_bt_Click(object sender, System.EventArgs e)
        {
			int srow = SelectDataGridViewRow(GO_Tmode_dgv);

			// The current row's column 0 text is the value copied to every eligible row.
			string dstr = Get_DataGridViewStr(0, srow, GO_Tmode_dgv);

			int n = 1;
			int.TryParse(dstr, out n);

            for (int i = 0; i < CONT_GRUP_ROW; i++)
            {
                int u = s_UR_GrpReg_int[s_GO_SelGrp_no, i];

                // A row is updated unless its unit is in sequence mode (Get_SeqMode true). Empty
                // rows only get the displayed text, while registered units also receive
                // Set_TestNo.
                bool flg = true;
                if (0 < u)
                {
                    if (Get_SeqMode(u - 1))
                    {
                        flg = false;
                    }
                    else
                    {
                        s_DorbetraDat[u - 1].Set_TestNo(n);
                    }
                }

                if (flg)
                {
                    GO_Tmode_dgv[0, i].Value = d_GO_Tmode_str[0, i] = dstr;
                }
            }
        }

//------------Each function-----------------------------------
		// Open
        private void GO_Con_Open_bt_Click(object sender, System.EventArgs e)
		{
			// Open proceeds only if at least one targeted unit passes Check_CloseMaster; the
			// search stops at the first such unit.
			bool flg = false;

            // single
            if (GO_Cont_AllUnit_chk.Checked)
            {
                for (int i = 0; i < CONT_UNIT_MAX; i++)
                {
                    if (s_DorbetraDat[i].Check_CloseMaster())
                    {
                        flg = true;
                        break;
                    }
                }
            }
            // multi
            else
            {
                int ck = s_GO_SelCol_no;
                // Row filter: with no column chosen (0), mask 0xffff lets every row through;
                // column A to E uses that column's mask. mw is row i's bit, so mask 0b1001 targets
                // rows 0 and 3.
                int mask = (0 < ck) ? s_GO_SelRowNo_int[s_GO_SelGrp_no, ck - 1] : 0xffff;
                int mw = 1;

                for (int i = 0; i < CONT_GRUP_ROW; i++)
                {
                    int u = s_UR_GrpReg_int[s_GO_SelGrp_no, i];
                    if (0 < u && 0 < (mask & mw))
                    {
                        if (s_DorbetraDat[u - 1].Check_CloseMaster())
                        {
                            flg = true;
                            break;
                        }
                    }
                    mw <<= 1;
                }
            }

            if(flg)
            {
	            s_OpenWait = WAIT_OPEN_CNT;	// Double press prevention
	
	            GO_Func_Manage(GO_FUNC_OPEN, false, 0, "");
            }
        }

        // Close
        private void GO_Con_Close_bt_Click(object sender, System.EventArgs e)
		{
            //  single
            if (GO_Cont_AllUnit_chk.Checked)
            {
                // In all-units mode EndChk_Logging decides whether to continue; a false result
                // aborts the close.
                if (!EndChk_Logging(false))
                    {
                        return;
                    }
            }
            //  multi
            else
            {
                int ck = s_GO_SelCol_no;
                int mask = (0 < ck) ? s_GO_SelRowNo_int[s_GO_SelGrp_no, ck - 1] : 0xffff;
                int mw = 1;

                for (int i = 0; i < CONT_GRUP_ROW; i++)    // Check logging（MASTER）
                {
                    int u = s_UR_GrpReg_int[s_GO_SelGrp_no, i];

                    if (0 < u && 0 < (mask & mw))
                    {
                        u--;

                        // Only units with a nonempty g_MdlSerVer are checked. The logging flag is
                        // read from the master entry at u minus g_MemCh, for channel g_MemCh.
                        if (0 < s_DorbetraDat[u].g_MdlSerVer.Length)
                        {
                            int sn = s_DorbetraDat[u].g_MemCh;
                            int mn = u - sn;

                            if (s_DorbetraDat[mn].g_LogEnable[sn])
                            {
                                // The first unit found logging asks once: Yes leaves the loop and
                                // closes all targets, while No returns without closing anything.
                                if (YesNo_ChkMessageBox(s_Run_Msg[29, s_Language]))
                                {
                                    break;
                                }
                                return;
                            }
                        }
                    }
                    mw <<= 1;
                }
            }

            // Sends the close to the same targets that GO_Func_Manage selects.
            GO_Func_Manage(GO_FUNC_CLOSE, false, 0, "");
        }

//-----------------Settings ------------------------------------
		private void GO_SetVolt_txt_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (Check_NumKeyCode(true, e.KeyChar, ((TextBox)sender).Text) == false)
			{
				e.Handled = true;
			}
		}

		private void GO_SetVolt_txt_Leave(object sender, System.EventArgs e)
		{
			// The current group's slot is passed by reference, so Chk_TextBox_FloatStr works
			// directly on s_GO_SetVolt_str for that group.
			Chk_TextBox_FloatStr(sender, ref s_GO_SetVolt_str[s_GO_SelGrp_no]);
		}

        private void GO_SetVolt_bt_Click(object sender, System.EventArgs e)
        {
            // Sends the stored string rather than the box text, so the value sent is the one kept
            // on Leave.
            GO_Func_Manage(GO_FUNC_SVOLT, true, 0, s_GO_SetVolt_str[s_GO_SelGrp_no]);
        }

        private void GO_SetCurr_txt_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (Check_NumKeyCode(true, e.KeyChar, ((TextBox)sender).Text) == false)
			{
				e.Handled = true;
			}
		}

		private void GO_SetCurr_txt_Leave(object sender, System.EventArgs e)
		{
			// Same by-reference pattern as the voltage box, on the group's current slot.
			Chk_TextBox_FloatStr(sender, ref s_GO_SetCurr_str[s_GO_SelGrp_no]);
		}

        private void GO_SetCurr_bt_Click(object sender, System.EventArgs e)
        {
			GO_Func_Manage(GO_FUNC_SCURR, true, 0, s_GO_SetCurr_str[s_GO_SelGrp_no]);
        }

		// Output ON
		private void GO_SetOn_bt_Click(object sender, System.EventArgs e)
        {
			GO_Func_Manage(GO_FUNC_OUTON, true, 0, "");
        }

		// Output OFF
		private void GO_SetOff_bt_Click(object sender, System.EventArgs e)
        {
			GO_Func_Manage(GO_FUNC_OUTOF, true, 0, "");
        }

		// alarm cancel
		private void GO_Set_AlmClr_bt_Click(object sender, System.EventArgs e)
        {
			GO_Func_Manage(GO_FUNC_ACLR, true, 0, "");
        }

		// Log sampling time
		private void GO_LogSamp_txt_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (Check_NumKeyCode(true, e.KeyChar, ((TextBox)sender).Text) == false)
			{
				e.Handled = true;
			}
		}

		private void GO_LogSamp_txt_Leave(object sender, System.EventArgs e)
		{
            double num = 0;
			if (double.TryParse(((TextBox)sender).Text, out num))
			{
				// Accepts 0.1 to 999.9 with a small tolerance and stores the value with one
				// decimal; for example, 12.34 is stored as 12.3, while 0.05 or 1000 leaves the old
				// value.
				if (0.099 <= num && num <= 999.901)
				{
					s_GO_LogSamp_str[s_GO_SelGrp_no] = num.ToString("F1");
				}
			}
			((TextBox)sender).Text = s_GO_LogSamp_str[s_GO_SelGrp_no];
		}

		// Log sampling time  Send
		private void GO_LogSamp_bt_Click(object sender, System.EventArgs e)
        {
			GO_Func_Manage(GO_FUNC_SMSET, false, 0, s_GO_LogSamp_str[s_GO_SelGrp_no]);
        }

		// Log start
		private void GO_LogStart_bt_Click(object sender, System.EventArgs e)
		{
			// The flag is held only while the GO_Func_Manage call below runs, and cleared when it
			// returns.
			s_LoggingWait = true;	//  Start, prevent double pressing
			
			GO_Func_Manage(GO_FUNC_SMST, true, 0, "");
			
			s_LoggingWait = false;
		}

		// Acquisition End
		private void GO_LogStop_bt_Click(object sender, System.EventArgs e)
		{
            bool flg = false;

            // single
            if (GO_Cont_AllUnit_chk.Checked)
            {
                for (int i = 0; i < CONT_UNIT_MAX; i++)
                {
                    if (Chk_AccMemNo(i))
                    {
                        // The flag checked is s_DorbetraDat[s_Ret_SelNo].g_LogEnable[s_Ret_ChOff],
                        // read only after Chk_AccMemNo returns true.
                        if (s_DorbetraDat[s_Ret_SelNo].g_LogEnable[s_Ret_ChOff])
                        {
                            flg = true;
                            break;
                        }
                    }
                }
            }
            //  multi
            else
            {
                int ck = s_GO_SelCol_no;
                int mask = (0 < ck) ? s_GO_SelRowNo_int[s_GO_SelGrp_no, ck - 1] : 0xffff;
                int mw = 1;

                for (int i = 0; i < CONT_GRUP_ROW; i++)    // Obtaining a record（MASTER）
                {
                    int u = s_UR_GrpReg_int[s_GO_SelGrp_no, i];

                    if (0 < u && 0 < (mask & mw))
                    {
                        if (Chk_AccMemNo(u - 1))
                        {
                            if (s_DorbetraDat[s_Ret_SelNo].g_LogEnable[s_Ret_ChOff])
                            {
                                flg = true;
                                break;
                            }
                        }
                    }
                    mw <<= 1;
                }
            }

            // Ask for confirmation while logging is running
            if (!flg || YesNo_ChkMessageBox(s_Run_Msg[35, s_Language]))
            {
                GO_Func_Manage(GO_FUNC_SMSP, true, 0, "");
            }
        }

		// Test sequence CSV
		private void GO_TmdCsv_bt_Click(object sender, System.EventArgs e)
        {
            // The CSV command is sent only when SelDlg_CsvFile returns true.
            if (SelDlg_CsvFile())
            {
			    GO_Func_Manage(GO_FUNC_TMCSV, true, 0, "");
            }
        }

		// Test sequence check : send
		private void GO_TmChk_bt_Click(object sender, System.EventArgs e)
		{
			GO_Func_Manage(GO_FUNC_TMCK, true, 0, "");
		}

		// Test sequence start
		private void GO_TmdRun_bt_Click(object sender, System.EventArgs e)
        {
			// Index CONT_GRUP_MAX is the all-units slot of the test group arrays, the same slot
			// GO_Update_Display reads to lock the test mode box.
			int gi = GO_Cont_AllUnit_chk.Checked ? CONT_GRUP_MAX : s_GO_SelGrp_no;

		    // b_TestGrpRunId is pre-incremented, so this run's id differs from every earlier one.
		    b_TestGrpId[gi] = ++b_TestGrpRunId;	// Invalidate for Read Complete
		    b_TestGrpWait[gi] = 0;				// 0 : RUN
		    b_TestGrpErr[gi] = false;
		
		    GO_Func_Manage(GO_FUNC_TMRUN, false, 0, "");
        }

		// Test sequence continuation
		private void GO_TmdCont_bt_Click(object sender, System.EventArgs e)
        {
			GO_Func_Manage(GO_FUNC_TMCNT, false, 0, "");
        }

		// Test sequence stop
		private void GO_TmdStop_bt_Click(object sender, System.EventArgs e)
        {
			GO_Func_Manage(GO_FUNC_TMSP, false, 0, "");
        }

        // Test sequence stop while at SAFE
        private void GO_TmdOff_bt_Click(object sender, System.EventArgs e)
        {
            GO_Func_Manage(GO_FUNC_TMEND, false, 0, "");
        }

        // Operating time
        private void GO_ActHour_nud_Leave(object sender, System.EventArgs e)
		{
			// The entered value is stored for the current group before the text check runs.
			s_GO_ActHour_int[s_GO_SelGrp_no] = (int)GO_ActHour_nud.Value;
			NumUpDown_TextChk_Leave(sender, e);
		}

        // Down time
        private void GO_ActMin_nud_Leave(object sender, System.EventArgs e)
		{
			s_GO_ActMin_int[s_GO_SelGrp_no] = (int)GO_ActMin_nud.Value;
			NumUpDown_TextChk_Leave(sender, e);
		}
		
        // Operating time start
        private void GO_ActStart_bt_Click(object sender, System.EventArgs e)
        {
			// Matches the rule GO_Update_Display uses to enable this button: nothing is sent when
			// both fields are zero.
			if (GO_ActHour_nud.Value == 0 && GO_ActMin_nud.Value == 0)
			{
				return;
			}
			
			GO_Func_Manage(GO_FUNC_OTMST, true, 0, "");
        }

		// Operating time End
        private void GO_ActStop_bt_Click(object sender, System.EventArgs e)
        {
			GO_Func_Manage(GO_FUNC_OTMSP, true, 0, "");
		}

		// Time Delay Start Set
		private void GO_Aoff_Set_bt_Click(object sender, System.EventArgs e)
		{
			GO_Func_Manage(GO_FUNC_ATSET, true, 0, "");
		}

		// Time Delay Start Cancel
		private void GO_Aoff_Cancel_bt_Click(object sender, System.EventArgs e)
		{
			GO_Func_Manage(GO_FUNC_ATCAN, true, 0, "");
		}

//-------Send Function-------------------------------------
        private void GO_Func_Manage(int func, bool chksq, int val, string msg)
        {
            // Selects target units, calls GO_Func_UnitSet on each, and then makes a single
            // GO_Func_GrpSend call whose bitmask has bit u-1 set for each accepted unit. Last, it
            // logs the list of unit numbers with the function, value and message.
            string log = "";
            long wf = 0;

            // Send everything
            if (GO_Cont_AllUnit_chk.Checked)
            {
                // wn holds bit i-1 as a long, so units beyond 32 still get their own bit; group
                // mode computes the same bit directly as 1L << (u - 1).
                long wn = 1;
                for (int i = 1; i <= CONT_UNIT_MAX; i++)
                {
                    bool flg = GO_Func_UnitSet(i - 1, func, chksq, val, msg);

                    if (flg)
                    {
                        // A unit is counted only if GO_Func_UnitSet returns true and its
                        // g_MdlSerVer is nonempty.
                        if (0 < s_DorbetraDat[i - 1].g_MdlSerVer.Length)
                        {
                            log += ", " + i.ToString();
                            wf |= wn;
                        }
                    }

                    wn <<= 1;
                }
            }
            //  group sending
            else
            {
                int ck = s_GO_SelCol_no;
                // Same row filter as Open and Close: column 0 means every row passes, and
                // otherwise the chosen column's mask decides.
                int mask = (0 < ck) ? s_GO_SelRowNo_int[s_GO_SelGrp_no, ck - 1] : 0xffff;
                int mw = 1;

                for (int i = 0; i < CONT_GRUP_ROW; i++)
                {
                    int u = s_UR_GrpReg_int[s_GO_SelGrp_no, i];
                    if (0 < u && 0 < (mask & mw))
                    {
                        bool flg = GO_Func_UnitSet(u - 1, func, chksq, val, msg);

                        if (flg)
                        {
                            if (0 < s_DorbetraDat[u - 1].g_MdlSerVer.Length)
                            {
                                log += ", " + u.ToString();
                                wf |= (1L << (u - 1));
                            }
                        }
                    }
                    mw <<= 1;
                }
            }

            // Nothing is sent when no unit qualified.
            if (0 < wf)
            {
                GO_Func_GrpSend(func, wf, msg);
            }

            // Record of operation (UnitNo), (Mode), (Param)
            if (1 < log.Length)
            {
                // Each entry was prefixed with a comma and space, so dropping two characters turns
                // ", 3, 5" into "3, 5".
                log = log.Substring(2);
            }

            // The operation is logged only when at least one unit was counted.
            if (0 < log.Length)
            {
                GO_Set_FuncLog(
                    log,
                    func,
                    val,
                    msg);
            }
        }
	}
}
