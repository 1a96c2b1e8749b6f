/*
 * Lays out the Group Operations controls. These are a group selector strip, a unit data grid, a
 * check grid with columns A to E, and a test-number grid, all in one row. A column of group boxes
 * on the right holds the off timer, logging, test mode and connection controls, and Setting and
 * command boxes sit below. It only sets properties and attaches handlers defined elsewhere in
 * MainForm, so every control field it uses must already exist. The three row grids share a top
 * edge of 58, a height of 302, a header height of 36 and a row height of 22, which keeps their
 * rows level.
 */
namespace ObleVel
{
    partial class MainForm {
        //--------------------------------------------------------------
        // ＩＮＩＴＩＡＬＩＺＥＣＯＭＰＯＮＥＮＴ  (Group Operations)
        //--------------------------------------------------------------
        void InitializeComponentGroupOpe() {
			// Twelve separate style objects are filled in below, and each goes to exactly one grid
			// default, header style or column. Editing one therefore affects only that owner.
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();

			// 
			// GO_GrpSel_lbl
			// 
			this.GO_GrpSel_lbl.AutoSize = true;
			// Set at 11.25 pt, larger than the 9.75 pt used elsewhere. At y 14 it sits level with
			// the selector grid, which spans y 8 to 37.
			this.GO_GrpSel_lbl.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.GO_GrpSel_lbl.ForeColor = System.Drawing.Color.MediumBlue;
			this.GO_GrpSel_lbl.Location = new System.Drawing.Point(20, 14);
			this.GO_GrpSel_lbl.Name = "GO_GrpSel_lbl";
			this.GO_GrpSel_lbl.Size = new System.Drawing.Size(45, 15);
			this.GO_GrpSel_lbl.TabIndex = 0;
			this.GO_GrpSel_lbl.Text = "Group";

			// 
			// GO_GrpSel_dgv
			// 
			this.GO_GrpSel_dgv.AllowUserToAddRows = false;
			this.GO_GrpSel_dgv.AllowUserToDeleteRows = false;
			this.GO_GrpSel_dgv.AllowUserToResizeColumns = false;
			this.GO_GrpSel_dgv.AllowUserToResizeRows = false;
			this.GO_GrpSel_dgv.BackgroundColor = System.Drawing.Color.White;
			this.GO_GrpSel_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// Headers are hidden, so the column captions are never drawn, and the strip shows only
			// its cell row.
			this.GO_GrpSel_dgv.ColumnHeadersVisible = false;
			this.GO_GrpSel_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.GO_GrpSel_Col_00,
			this.GO_GrpSel_Col_01,
			this.GO_GrpSel_Col_02,
			this.GO_GrpSel_Col_03,
			this.GO_GrpSel_Col_04,
			this.GO_GrpSel_Col_05,
			this.GO_GrpSel_Col_06,
			this.GO_GrpSel_Col_07,
			this.GO_GrpSel_Col_08});
			// The default style makes the group cells bold blue and centred, with the system
			// highlight marking the chosen one.
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.MediumBlue;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.GO_GrpSel_dgv.DefaultCellStyle = dataGridViewCellStyle1;
			this.GO_GrpSel_dgv.Location = new System.Drawing.Point(85, 8);
			// Only one cell can be selected at a time, so a single group is chosen.
			this.GO_GrpSel_dgv.MultiSelect = false;
			this.GO_GrpSel_dgv.Name = "GO_GrpSel_dgv";
			// Read-only cells turn clicks into selection instead of editing.
			this.GO_GrpSel_dgv.ReadOnly = true;
			this.GO_GrpSel_dgv.RowHeadersVisible = false;
			// Rows added later copy this 24 px height from the template.
			this.GO_GrpSel_dgv.RowTemplate.Height = 24;
			// With no scroll bars, everything must fit the 363 by 29 size. Nine columns of 40 px
			// take 360 px, and one 24 px row leaves 5 px of the height.
			this.GO_GrpSel_dgv.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.GO_GrpSel_dgv.Size = new System.Drawing.Size(363, 29);
			this.GO_GrpSel_dgv.TabIndex = 1;
			// A mouse click and a key release both reach handlers.
			this.GO_GrpSel_dgv.Click += new System.EventHandler(this.GO_GrpSel_dgv_Click);
			// KeyUp comes after the grid has handled an arrow key, so by then the current cell has
			// already moved.
			this.GO_GrpSel_dgv.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GO_GrpSel_dgv_KeyUp);

			// 
			// GO_GrpSel_Col_00 .. GO_GrpSel_Col_08  (G1 .. G9; GO_Init_Table gives all columns column 0's width)
			// 
			this.GO_GrpSel_Col_00.HeaderText = "G1";
			this.GO_GrpSel_Col_00.Name = "GO_GrpSel_Col_00";
			this.GO_GrpSel_Col_00.ReadOnly = true;
			// NotSortable keeps rows in the order code added them, even if a header were shown.
			this.GO_GrpSel_Col_00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.GO_GrpSel_Col_00.Width = 40;
			this.GO_GrpSel_Col_01.HeaderText = "G2";
			this.GO_GrpSel_Col_01.Name = "GO_GrpSel_Col_01";
			this.GO_GrpSel_Col_01.ReadOnly = true;
			this.GO_GrpSel_Col_01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.GO_GrpSel_Col_01.Width = 40;
			this.GO_GrpSel_Col_02.HeaderText = "G3";
			this.GO_GrpSel_Col_02.Name = "GO_GrpSel_Col_02";
			this.GO_GrpSel_Col_02.ReadOnly = true;
			this.GO_GrpSel_Col_02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.GO_GrpSel_Col_02.Width = 40;
			this.GO_GrpSel_Col_03.HeaderText = "G4";
			this.GO_GrpSel_Col_03.Name = "GO_GrpSel_Col_03";
			this.GO_GrpSel_Col_03.ReadOnly = true;
			this.GO_GrpSel_Col_03.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.GO_GrpSel_Col_03.Width = 40;
			this.GO_GrpSel_Col_04.HeaderText = "G5";
			this.GO_GrpSel_Col_04.Name = "GO_GrpSel_Col_04";
			this.GO_GrpSel_Col_04.ReadOnly = true;
			this.GO_GrpSel_Col_04.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.GO_GrpSel_Col_04.Width = 40;
			this.GO_GrpSel_Col_05.HeaderText = "G6";
			this.GO_GrpSel_Col_05.Name = "GO_GrpSel_Col_05";
			this.GO_GrpSel_Col_05.ReadOnly = true;
			this.GO_GrpSel_Col_05.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.GO_GrpSel_Col_05.Width = 40;
			this.GO_GrpSel_Col_06.HeaderText = "G7";
			this.GO_GrpSel_Col_06.Name = "GO_GrpSel_Col_06";
			this.GO_GrpSel_Col_06.ReadOnly = true;
			this.GO_GrpSel_Col_06.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.GO_GrpSel_Col_06.Width = 40;
			this.GO_GrpSel_Col_07.HeaderText = "G8";
			this.GO_GrpSel_Col_07.Name = "GO_GrpSel_Col_07";
			this.GO_GrpSel_Col_07.ReadOnly = true;
			this.GO_GrpSel_Col_07.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.GO_GrpSel_Col_07.Width = 40;
			this.GO_GrpSel_Col_08.HeaderText = "G9";
			this.GO_GrpSel_Col_08.Name = "GO_GrpSel_Col_08";
			this.GO_GrpSel_Col_08.ReadOnly = true;
			this.GO_GrpSel_Col_08.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.GO_GrpSel_Col_08.Width = 40;

			// 
			// GO_GrpData_lbl
			// 
			this.GO_GrpData_lbl.AutoSize = true;
			this.GO_GrpData_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.GO_GrpData_lbl.ForeColor = System.Drawing.Color.DarkGreen;
			// Placed at 350,40, above the unit grid that starts at y 58.
			this.GO_GrpData_lbl.Location = new System.Drawing.Point(350, 40);
			this.GO_GrpData_lbl.Name = "GO_GrpData_lbl";
			this.GO_GrpData_lbl.Size = new System.Drawing.Size(113, 13);
			this.GO_GrpData_lbl.TabIndex = 2;
			this.GO_GrpData_lbl.Text = "D.F. (Data Folder)";

			// 
			// GO_GrpData_dgv  (12 rows of 22 set by GO_Init_Table; rows line up with GO_SelRowNo_dgv and GO_Tmode_dgv)
			// 
			this.GO_GrpData_dgv.AllowUserToAddRows = false;
			this.GO_GrpData_dgv.AllowUserToDeleteRows = false;
			this.GO_GrpData_dgv.AllowUserToResizeColumns = false;
			this.GO_GrpData_dgv.AllowUserToResizeRows = false;
			this.GO_GrpData_dgv.BackgroundColor = System.Drawing.Color.White;
			this.GO_GrpData_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// The header style is centred on the control background colour. WrapMode True lets a
			// long caption break into a second line within the 36 px header.
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.MediumBlue;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			// A fixed 36 px header, with resizing disabled, keeps this grid's rows level with the
			// two grids to its right, which use the same height.
			this.GO_GrpData_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.GO_GrpData_dgv.ColumnHeadersHeight = 36;
			this.GO_GrpData_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.GO_GrpData_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.GO_GrpData_Col_00,
			this.GO_GrpData_Col_01,
			this.GO_GrpData_Col_02,
			this.GO_GrpData_Col_03,
			this.GO_GrpData_Col_04,
			this.GO_GrpData_Col_05,
			this.GO_GrpData_Col_06,
			this.GO_GrpData_Col_07,
			this.GO_GrpData_Col_08,
			this.GO_GrpData_Col_09,
			this.GO_GrpData_Col_10,
			this.GO_GrpData_Col_11,
			this.GO_GrpData_Col_12});
			// Data cells are left-aligned. The selection colours match the normal ones, so a
			// selected cell looks no different.
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.GO_GrpData_dgv.DefaultCellStyle = dataGridViewCellStyle3;
			// A disabled grid takes no mouse or keyboard input, so it stays display-only even
			// though it has a selectable cell style.
			this.GO_GrpData_dgv.Enabled = false;
			// With visual styles off for headers, the header colours above are drawn instead of
			// the system theme.
			this.GO_GrpData_dgv.EnableHeadersVisualStyles = false;
			// The input method is off, so keys go in as direct characters.
			this.GO_GrpData_dgv.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.GO_GrpData_dgv.Location = new System.Drawing.Point(20, 58);
			this.GO_GrpData_dgv.MultiSelect = false;
			this.GO_GrpData_dgv.Name = "GO_GrpData_dgv";
			this.GO_GrpData_dgv.ReadOnly = true;
			this.GO_GrpData_dgv.RowHeadersVisible = false;
			this.GO_GrpData_dgv.RowTemplate.Height = 22;
			this.GO_GrpData_dgv.ScrollBars = System.Windows.Forms.ScrollBars.None;
			// 36 px of header plus 12 rows of 22 px gives 300 px, leaving 2 px of the 302 px
			// height. Without scroll bars, any row below that would be out of reach.
			this.GO_GrpData_dgv.Size = new System.Drawing.Size(599, 302);
			this.GO_GrpData_dgv.TabIndex = 6;

			// 
			// GO_GrpData_Col_00
			// 
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.MediumBlue;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.MediumBlue;
			this.GO_GrpData_Col_00.DefaultCellStyle = dataGridViewCellStyle4;
			this.GO_GrpData_Col_00.HeaderText = "No";
			this.GO_GrpData_Col_00.Name = "GO_GrpData_Col_00";
			this.GO_GrpData_Col_00.ReadOnly = true;
			this.GO_GrpData_Col_00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// Columns 0 to 2 take 30 + 115 + 65 = 210 px, leaving 389 px of the 599 px width for
			// the other ten columns.
			this.GO_GrpData_Col_00.Width = 30;

			// 
			// GO_GrpData_Col_01
			// 
			dataGridViewCellStyle5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.GO_GrpData_Col_01.DefaultCellStyle = dataGridViewCellStyle5;
			this.GO_GrpData_Col_01.HeaderText = "Model";
			this.GO_GrpData_Col_01.Name = "GO_GrpData_Col_01";
			this.GO_GrpData_Col_01.ReadOnly = true;
			this.GO_GrpData_Col_01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.GO_GrpData_Col_01.Width = 115;

			// 
			// GO_GrpData_Col_02
			// 
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			// The Status column is bold green on Honeydew. Its selected colours are the same, so
			// no highlight appears.
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.Honeydew;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Green;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Honeydew;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Green;
			this.GO_GrpData_Col_02.DefaultCellStyle = dataGridViewCellStyle6;
			this.GO_GrpData_Col_02.HeaderText = "Status";
			this.GO_GrpData_Col_02.Name = "GO_GrpData_Col_02";
			this.GO_GrpData_Col_02.ReadOnly = true;
			this.GO_GrpData_Col_02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.GO_GrpData_Col_02.Width = 65;

			// 
			// GO_SelRowNo_dgv  (check columns A..E under the GO_SelUnit_pnl buttons; bit masks per group)
			// 
			this.GO_SelRowNo_dgv.AllowUserToAddRows = false;
			this.GO_SelRowNo_dgv.AllowUserToDeleteRows = false;
			this.GO_SelRowNo_dgv.AllowUserToResizeColumns = false;
			this.GO_SelRowNo_dgv.AllowUserToResizeRows = false;
			this.GO_SelRowNo_dgv.BackgroundColor = System.Drawing.Color.White;
			this.GO_SelRowNo_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// This header style matches the unit grid's header in height, colour and wrapping, but
			// uses bold text.
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.Color.MediumBlue;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.GO_SelRowNo_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
			this.GO_SelRowNo_dgv.ColumnHeadersHeight = 36;
			this.GO_SelRowNo_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.GO_SelRowNo_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.GO_SelUnit_Col_00,
			this.GO_SelUnit_Col_01,
			this.GO_SelUnit_Col_02,
			this.GO_SelUnit_Col_03,
			this.GO_SelUnit_Col_04});
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle8.ForeColor = System.Drawing.Color.MediumBlue;
			// Unlike the other grids, a selected cell gets a visible light orange background.
			// MultiSelect is not set here, so the library default allows more than one selected
			// cell.
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.MediumBlue;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.GO_SelRowNo_dgv.DefaultCellStyle = dataGridViewCellStyle8;
			this.GO_SelRowNo_dgv.EnableHeadersVisualStyles = false;
			// At x 635, 16 px to the right of the unit grid's edge at 619, and on the same y 58
			// top edge.
			this.GO_SelRowNo_dgv.Location = new System.Drawing.Point(635, 58);
			this.GO_SelRowNo_dgv.Name = "GO_SelRowNo_dgv";
			// ReadOnly is not set, so cells here can be changed by the user, unlike the unit grid.
			this.GO_SelRowNo_dgv.RowHeadersVisible = false;
			this.GO_SelRowNo_dgv.RowTemplate.Height = 22;
			this.GO_SelRowNo_dgv.ScrollBars = System.Windows.Forms.ScrollBars.None;
			// Five columns of 26 px take 130 px of the 133 px width. The height of 302 matches the
			// unit grid.
			this.GO_SelRowNo_dgv.Size = new System.Drawing.Size(133, 302);
			this.GO_SelRowNo_dgv.TabIndex = 7;
			// CellValueChanged follows a committed value change.
			this.GO_SelRowNo_dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.GO_SelRowNo_dgv_CellValueChanged);
			// CurrentCellDirtyStateChanged fires as soon as a click makes the current cell dirty,
			// before the value is committed.
			this.GO_SelRowNo_dgv.CurrentCellDirtyStateChanged += new System.EventHandler(this.GO_SelRowNo_dgv_CurrentCellDirtyStateChanged);

			// 
			// GO_SelUnit_Col_00 .. GO_SelUnit_Col_04  (A .. E)
			// 
			this.GO_SelUnit_Col_00.HeaderText = "A";
			this.GO_SelUnit_Col_00.Name = "GO_SelUnit_Col_00";
			this.GO_SelUnit_Col_00.Width = 26;
			this.GO_SelUnit_Col_01.HeaderText = "B";
			this.GO_SelUnit_Col_01.Name = "GO_SelUnit_Col_01";
			this.GO_SelUnit_Col_01.Width = 26;
			this.GO_SelUnit_Col_02.HeaderText = "C";
			this.GO_SelUnit_Col_02.Name = "GO_SelUnit_Col_02";
			this.GO_SelUnit_Col_02.Width = 26;
			this.GO_SelUnit_Col_03.HeaderText = "D";
			this.GO_SelUnit_Col_03.Name = "GO_SelUnit_Col_03";
			this.GO_SelUnit_Col_03.Width = 26;
			this.GO_SelUnit_Col_04.HeaderText = "E";
			this.GO_SelUnit_Col_04.Name = "GO_SelUnit_Col_04";
			this.GO_SelUnit_Col_04.Width = 26;

			// 
			// GO_SelCheck_lbl
			// 
			this.GO_SelCheck_lbl.AutoSize = true;
			this.GO_SelCheck_lbl.ForeColor = System.Drawing.Color.MediumBlue;
			// The label ends at x 629, just left of the Check button at 635, and at y 369 sits
			// level with the buttons at y 364.
			this.GO_SelCheck_lbl.Location = new System.Drawing.Point(500, 369);
			this.GO_SelCheck_lbl.Name = "GO_SelCheck_lbl";
			this.GO_SelCheck_lbl.Size = new System.Drawing.Size(129, 13);
			this.GO_SelCheck_lbl.TabIndex = 8;
			this.GO_SelCheck_lbl.Text = "(Multiple selections)";

			// 
			// GO_SelChk_bt
			// 
			this.GO_SelChk_bt.ForeColor = System.Drawing.Color.MediumBlue;
			// The three buttons start at x 635, the check grid's left edge. Each 64 px button is
			// followed by a 4 px gap: 635, 703, then 771.
			this.GO_SelChk_bt.Location = new System.Drawing.Point(635, 364);
			this.GO_SelChk_bt.Name = "GO_SelChk_bt";
			this.GO_SelChk_bt.Size = new System.Drawing.Size(64, 24);
			this.GO_SelChk_bt.TabIndex = 9;
			this.GO_SelChk_bt.Text = "Check";
			this.GO_SelChk_bt.UseVisualStyleBackColor = true;
			this.GO_SelChk_bt.Click += new System.EventHandler(this.GO_SelChk_bt_Click);

			// 
			// GO_SelUnchk_bt
			// 
			this.GO_SelUnchk_bt.ForeColor = System.Drawing.Color.MediumBlue;
			this.GO_SelUnchk_bt.Location = new System.Drawing.Point(703, 364);
			this.GO_SelUnchk_bt.Name = "GO_SelUnchk_bt";
			this.GO_SelUnchk_bt.Size = new System.Drawing.Size(64, 24);
			this.GO_SelUnchk_bt.TabIndex = 10;
			this.GO_SelUnchk_bt.Text = "Uncheck";
			this.GO_SelUnchk_bt.UseVisualStyleBackColor = true;
			this.GO_SelUnchk_bt.Click += new System.EventHandler(this.GO_SelUnchk_bt_Click);

			// 
			// GO_AllClr_bt
			// 
			this.GO_AllClr_bt.ForeColor = System.Drawing.Color.MediumBlue;
			this.GO_AllClr_bt.Location = new System.Drawing.Point(771, 364);
			this.GO_AllClr_bt.Name = "GO_AllClr_bt";
			this.GO_AllClr_bt.Size = new System.Drawing.Size(80, 24);
			this.GO_AllClr_bt.TabIndex = 11;
			// At 80 px wide, this last button ends at x 851.
			this.GO_AllClr_bt.Text = "All Clear";
			this.GO_AllClr_bt.UseVisualStyleBackColor = true;
			this.GO_AllClr_bt.Click += new System.EventHandler(this.GO_AllClr_bt_Click);

			// 
			// GO_Tmode_lbl
			// 
			this.GO_Tmode_lbl.AutoSize = true;
			this.GO_Tmode_lbl.ForeColor = System.Drawing.Color.MediumVioletRed;
			// The label, its button and the test grid share x 790 and stack at y 10, 30 and 58.
			this.GO_Tmode_lbl.Location = new System.Drawing.Point(790, 10);
			this.GO_Tmode_lbl.Name = "GO_Tmode_lbl";
			this.GO_Tmode_lbl.Size = new System.Drawing.Size(66, 13);
			this.GO_Tmode_lbl.TabIndex = 12;
			this.GO_Tmode_lbl.Text = "Test Mode";

			// 
			// GO_Tmode_bt
			// 
			this.GO_Tmode_bt.ForeColor = System.Drawing.Color.MediumVioletRed;
			this.GO_Tmode_bt.Location = new System.Drawing.Point(790, 30);
			this.GO_Tmode_bt.Name = "GO_Tmode_bt";
			this.GO_Tmode_bt.Size = new System.Drawing.Size(88, 24);
			this.GO_Tmode_bt.TabIndex = 13;
			this.GO_Tmode_bt.Text = "All match";
			this.GO_Tmode_bt.UseVisualStyleBackColor = true;
			// This button runs GO_Tmode_bt_Click.
			this.GO_Tmode_bt.Click += new System.EventHandler(this.GO_Tmode_bt_Click);

			// 
			// GO_Tmode_dgv  (column 0: test program number 0..10, editable; column 1: program check)
			// 
			this.GO_Tmode_dgv.AllowUserToAddRows = false;
			this.GO_Tmode_dgv.AllowUserToDeleteRows = false;
			this.GO_Tmode_dgv.AllowUserToResizeColumns = false;
			this.GO_Tmode_dgv.AllowUserToResizeRows = false;
			this.GO_Tmode_dgv.BackgroundColor = System.Drawing.Color.White;
			this.GO_Tmode_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle9.ForeColor = System.Drawing.Color.MediumVioletRed;
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.GO_Tmode_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
			this.GO_Tmode_dgv.ColumnHeadersHeight = 36;
			this.GO_Tmode_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.GO_Tmode_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.GO_Tmode_Col_00,
			this.GO_Tmode_Col_01});
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.GO_Tmode_dgv.DefaultCellStyle = dataGridViewCellStyle10;
			this.GO_Tmode_dgv.EnableHeadersVisualStyles = false;
			// The input method is off, so test numbers are typed as direct characters.
			this.GO_Tmode_dgv.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.GO_Tmode_dgv.Location = new System.Drawing.Point(790, 58);
			this.GO_Tmode_dgv.MultiSelect = false;
			this.GO_Tmode_dgv.Name = "GO_Tmode_dgv";
			this.GO_Tmode_dgv.RowHeadersVisible = false;
			this.GO_Tmode_dgv.RowTemplate.Height = 22;
			this.GO_Tmode_dgv.ScrollBars = System.Windows.Forms.ScrollBars.None;
			// Columns of 40 and 45 px take 85 px of the 88 px width. The height of 302 keeps rows
			// level with the other grids.
			this.GO_Tmode_dgv.Size = new System.Drawing.Size(88, 302);
			this.GO_Tmode_dgv.TabIndex = 14;
			// CellBeginEdit and CellEndEdit surround each edit of a cell. The begin handler
			// receives an event it can cancel.
			this.GO_Tmode_dgv.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.GO_Tmode_dgv_CellBeginEdit);
			this.GO_Tmode_dgv.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GO_Tmode_dgv_CellEndEdit);
			// EditingControlShowing fires before the editing control appears, giving access to
			// that control.
			this.GO_Tmode_dgv.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.GO_Tmode_dgv_EditingControlShowing);
			this.GO_Tmode_dgv.Click += new System.EventHandler(this.GO_Tmode_dgv_Click);
			// Click and KeyUp reach handlers in the same way as on the group selector.
			this.GO_Tmode_dgv.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GO_Tmode_dgv_KeyUp);

			// 
			// GO_Tmode_Col_00
			// 
			dataGridViewCellStyle11.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle11.ForeColor = System.Drawing.Color.MediumVioletRed;
			this.GO_Tmode_Col_00.DefaultCellStyle = dataGridViewCellStyle11;
			this.GO_Tmode_Col_00.HeaderText = "No";
			this.GO_Tmode_Col_00.Name = "GO_Tmode_Col_00";
			this.GO_Tmode_Col_00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.GO_Tmode_Col_00.Width = 40;

			// 
			// GO_Tmode_Col_01
			// 
			dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
			dataGridViewCellStyle12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Brown;
			dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
			dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.Brown;
			this.GO_Tmode_Col_01.DefaultCellStyle = dataGridViewCellStyle12;
			this.GO_Tmode_Col_01.HeaderText = "Check";
			this.GO_Tmode_Col_01.Name = "GO_Tmode_Col_01";
			// Read-only, so column 0 is the only editable column in this grid.
			this.GO_Tmode_Col_01.ReadOnly = true;
			this.GO_Tmode_Col_01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.GO_Tmode_Col_01.Width = 45;

			// 
			// GO_Aoff_Cancel_bt
			// 
			this.GO_Aoff_Cancel_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GO_Aoff_Cancel_bt.ForeColor = System.Drawing.Color.SaddleBrown;
			// Its coordinates are relative to the control that contains it. It shares the
			// SaddleBrown text of the off-timer box.
			this.GO_Aoff_Cancel_bt.Location = new System.Drawing.Point(121, 19);
			this.GO_Aoff_Cancel_bt.Name = "GO_Aoff_Cancel_bt";
			this.GO_Aoff_Cancel_bt.Size = new System.Drawing.Size(70, 32);
			this.GO_Aoff_Cancel_bt.TabIndex = 1;
			this.GO_Aoff_Cancel_bt.Text = "CANCEL";
			this.GO_Aoff_Cancel_bt.UseVisualStyleBackColor = true;
			this.GO_Aoff_Cancel_bt.Click += new System.EventHandler(this.GO_Aoff_Cancel_bt_Click);

			// 
			// GO_Act_gb
			// 
			this.GO_Act_gb.Controls.Add(this.GO_ActHour_nud);
			this.GO_Act_gb.Controls.Add(this.label4);
			this.GO_Act_gb.Controls.Add(this.GO_ActMin_nud);
			this.GO_Act_gb.Controls.Add(this.label5);
			this.GO_Act_gb.Controls.Add(this.GO_ActStart_bt);
			this.GO_Act_gb.Controls.Add(this.GO_ActStop_bt);
			this.GO_Act_gb.ForeColor = System.Drawing.Color.SaddleBrown;
			// The right-hand boxes share x 885. Each one starts 6 px below the one above. This box
			// spans y 81 to 177.
			this.GO_Act_gb.Location = new System.Drawing.Point(885, 81);
			this.GO_Act_gb.Name = "GO_Act_gb";
			this.GO_Act_gb.Size = new System.Drawing.Size(215, 96);
			this.GO_Act_gb.TabIndex = 17;
			this.GO_Act_gb.TabStop = false;
			this.GO_Act_gb.Text = "App-controlled off timer";

			// 
			// GO_ActHour_nud
			// 
			this.GO_ActHour_nud.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.GO_ActHour_nud.Location = new System.Drawing.Point(16, 22);
			// The decimal(int[]) constructor reads low, middle, high and flags words, so this is
			// 99 with no decimals. With the default Minimum of 0, hours range from 0 to 99.
			this.GO_ActHour_nud.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
			this.GO_ActHour_nud.Name = "GO_ActHour_nud";
			this.GO_ActHour_nud.Size = new System.Drawing.Size(46, 20);
			this.GO_ActHour_nud.TabIndex = 0;
			this.GO_ActHour_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// Leave fires when focus moves off the box.
			this.GO_ActHour_nud.Leave += new System.EventHandler(this.GO_ActHour_nud_Leave);

			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(65, 25);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(12, 13);
			this.label4.TabIndex = 1;
			this.label4.Text = "h";

			// 
			// GO_ActMin_nud
			// 
			this.GO_ActMin_nud.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.GO_ActMin_nud.Location = new System.Drawing.Point(96, 22);
			// Built the same way as the hour limit, this gives minutes from 0 to 59.
			this.GO_ActMin_nud.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
			this.GO_ActMin_nud.Name = "GO_ActMin_nud";
			this.GO_ActMin_nud.Size = new System.Drawing.Size(46, 20);
			this.GO_ActMin_nud.TabIndex = 2;
			this.GO_ActMin_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// Minutes have their own Leave handler, separate from the hour box.
			this.GO_ActMin_nud.Leave += new System.EventHandler(this.GO_ActMin_nud_Leave);

			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(145, 25);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(26, 13);
			this.label5.TabIndex = 3;
			this.label5.Text = "min";

			// 
			// GO_ActStart_bt
			// 
			this.GO_ActStart_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GO_ActStart_bt.ForeColor = System.Drawing.Color.SaddleBrown;
			// The two action buttons in each right-hand box sit at x 16 and 110: 16 + 88 + 6. The
			// second ends at x 198, inside the 215 px box.
			this.GO_ActStart_bt.Location = new System.Drawing.Point(16, 52);
			this.GO_ActStart_bt.Name = "GO_ActStart_bt";
			this.GO_ActStart_bt.Size = new System.Drawing.Size(88, 32);
			this.GO_ActStart_bt.TabIndex = 4;
			this.GO_ActStart_bt.Text = "START";
			this.GO_ActStart_bt.UseVisualStyleBackColor = true;
			this.GO_ActStart_bt.Click += new System.EventHandler(this.GO_ActStart_bt_Click);

			// 
			// GO_ActStop_bt
			// 
			this.GO_ActStop_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GO_ActStop_bt.ForeColor = System.Drawing.Color.SaddleBrown;
			this.GO_ActStop_bt.Location = new System.Drawing.Point(110, 52);
			this.GO_ActStop_bt.Name = "GO_ActStop_bt";
			this.GO_ActStop_bt.Size = new System.Drawing.Size(88, 32);
			this.GO_ActStop_bt.TabIndex = 5;
			this.GO_ActStop_bt.Text = "CANCEL";
			this.GO_ActStop_bt.UseVisualStyleBackColor = true;
			this.GO_ActStop_bt.Click += new System.EventHandler(this.GO_ActStop_bt_Click);

			// 
			// GO_Log_gb
			// 
			this.GO_Log_gb.Controls.Add(this.GO_LogSamp_lbl);
			this.GO_Log_gb.Controls.Add(this.GO_LogSamp_txt);
			this.GO_Log_gb.Controls.Add(this.GO_LogSamp_bt);
			this.GO_Log_gb.Controls.Add(this.GO_LogStart_bt);
			this.GO_Log_gb.Controls.Add(this.GO_LogStop_bt);
			this.GO_Log_gb.ForeColor = System.Drawing.Color.Purple;
			// The logging box starts at y 183: 81 + 96 + 6.
			this.GO_Log_gb.Location = new System.Drawing.Point(885, 183);
			this.GO_Log_gb.Name = "GO_Log_gb";
			this.GO_Log_gb.Size = new System.Drawing.Size(215, 92);
			this.GO_Log_gb.TabIndex = 18;
			this.GO_Log_gb.TabStop = false;
			this.GO_Log_gb.Text = "Logging Control";

			// 
			// GO_LogSamp_lbl
			// 
			this.GO_LogSamp_lbl.AutoSize = true;
			this.GO_LogSamp_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.GO_LogSamp_lbl.ForeColor = System.Drawing.Color.Purple;
			this.GO_LogSamp_lbl.Location = new System.Drawing.Point(10, 24);
			this.GO_LogSamp_lbl.Name = "GO_LogSamp_lbl";
			this.GO_LogSamp_lbl.Size = new System.Drawing.Size(74, 13);
			this.GO_LogSamp_lbl.TabIndex = 0;
			this.GO_LogSamp_lbl.Text = "Sampling [s]";

			// 
			// GO_LogSamp_txt
			// 
			this.GO_LogSamp_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.GO_LogSamp_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.GO_LogSamp_txt.Location = new System.Drawing.Point(110, 21);
			// MaxLength limits typed text to six characters, for example "1000.5".
			this.GO_LogSamp_txt.MaxLength = 6;
			this.GO_LogSamp_txt.Name = "GO_LogSamp_txt";
			this.GO_LogSamp_txt.Size = new System.Drawing.Size(48, 20);
			this.GO_LogSamp_txt.TabIndex = 1;
			this.GO_LogSamp_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// KeyPress runs for each typed character before it reaches the text. Leave runs when
			// focus moves off the box.
			this.GO_LogSamp_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GO_LogSamp_txt_KeyPress);
			this.GO_LogSamp_txt.Leave += new System.EventHandler(this.GO_LogSamp_txt_Leave);

			// 
			// GO_LogSamp_bt
			// 
			this.GO_LogSamp_bt.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GO_LogSamp_bt.ForeColor = System.Drawing.Color.Purple;
			// The PANEL button starts at x 162, 4 px right of the text box edge: 110 + 48.
			this.GO_LogSamp_bt.Location = new System.Drawing.Point(162, 17);
			this.GO_LogSamp_bt.Name = "GO_LogSamp_bt";
			this.GO_LogSamp_bt.Size = new System.Drawing.Size(46, 28);
			this.GO_LogSamp_bt.TabIndex = 2;
			this.GO_LogSamp_bt.Text = "PANEL";
			this.GO_LogSamp_bt.UseVisualStyleBackColor = true;
			this.GO_LogSamp_bt.Click += new System.EventHandler(this.GO_LogSamp_bt_Click);

			// 
			// GO_LogStart_bt
			// 
			this.GO_LogStart_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GO_LogStart_bt.ForeColor = System.Drawing.Color.Purple;
			this.GO_LogStart_bt.Location = new System.Drawing.Point(16, 52);
			this.GO_LogStart_bt.Name = "GO_LogStart_bt";
			this.GO_LogStart_bt.Size = new System.Drawing.Size(88, 32);
			this.GO_LogStart_bt.TabIndex = 3;
			this.GO_LogStart_bt.Text = "START";
			this.GO_LogStart_bt.UseVisualStyleBackColor = true;
			this.GO_LogStart_bt.Click += new System.EventHandler(this.GO_LogStart_bt_Click);

			// 
			// GO_LogStop_bt
			// 
			this.GO_LogStop_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GO_LogStop_bt.ForeColor = System.Drawing.Color.Purple;
			this.GO_LogStop_bt.Location = new System.Drawing.Point(110, 52);
			this.GO_LogStop_bt.Name = "GO_LogStop_bt";
			this.GO_LogStop_bt.Size = new System.Drawing.Size(88, 32);
			this.GO_LogStop_bt.TabIndex = 4;
			this.GO_LogStop_bt.Text = "STOP";
			this.GO_LogStop_bt.UseVisualStyleBackColor = true;
			this.GO_LogStop_bt.Click += new System.EventHandler(this.GO_LogStop_bt_Click);

			// 
			// GO_Tmd_gb
			// 
			this.GO_Tmd_gb.Controls.Add(this.GO_TmdCsv_bt);
			this.GO_Tmd_gb.Controls.Add(this.GO_TmChk_bt);
			this.GO_Tmd_gb.Controls.Add(this.GO_TmdRun_bt);
			this.GO_Tmd_gb.Controls.Add(this.GO_TmdStop_bt);
			this.GO_Tmd_gb.Controls.Add(this.GO_TmdCont_bt);
			this.GO_Tmd_gb.Controls.Add(this.GO_TmdOff_bt);
			this.GO_Tmd_gb.ForeColor = System.Drawing.Color.MediumVioletRed;
			// The test mode box starts at y 281: 183 + 92 + 6. It is 136 px tall for three button
			// rows at y 20, 58 and 96. Each row is 32 px high with a 6 px gap, so the last ends at
			// 128.
			this.GO_Tmd_gb.Location = new System.Drawing.Point(885, 281);
			this.GO_Tmd_gb.Name = "GO_Tmd_gb";
			this.GO_Tmd_gb.Size = new System.Drawing.Size(215, 136);
			this.GO_Tmd_gb.TabIndex = 19;
			this.GO_Tmd_gb.TabStop = false;
			this.GO_Tmd_gb.Text = "Test Mode";

			// 
			// GO_TmdCsv_bt
			// 
			this.GO_TmdCsv_bt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GO_TmdCsv_bt.ForeColor = System.Drawing.Color.DarkGreen;
			this.GO_TmdCsv_bt.Location = new System.Drawing.Point(16, 20);
			this.GO_TmdCsv_bt.Name = "GO_TmdCsv_bt";
			this.GO_TmdCsv_bt.Size = new System.Drawing.Size(88, 32);
			this.GO_TmdCsv_bt.TabIndex = 0;
			this.GO_TmdCsv_bt.Text = "csv Upload";
			this.GO_TmdCsv_bt.UseVisualStyleBackColor = true;
			// Each of the six test buttons has its own Click handler.
			this.GO_TmdCsv_bt.Click += new System.EventHandler(this.GO_TmdCsv_bt_Click);

			// 
			// GO_TmChk_bt
			// 
			this.GO_TmChk_bt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GO_TmChk_bt.ForeColor = System.Drawing.Color.Brown;
			this.GO_TmChk_bt.Location = new System.Drawing.Point(110, 20);
			this.GO_TmChk_bt.Name = "GO_TmChk_bt";
			this.GO_TmChk_bt.Size = new System.Drawing.Size(88, 32);
			this.GO_TmChk_bt.TabIndex = 1;
			this.GO_TmChk_bt.Text = "Check";
			this.GO_TmChk_bt.UseVisualStyleBackColor = true;
			this.GO_TmChk_bt.Click += new System.EventHandler(this.GO_TmChk_bt_Click);

			// 
			// GO_TmdRun_bt
			// 
			this.GO_TmdRun_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GO_TmdRun_bt.ForeColor = System.Drawing.Color.Green;
			this.GO_TmdRun_bt.Location = new System.Drawing.Point(16, 58);
			this.GO_TmdRun_bt.Name = "GO_TmdRun_bt";
			this.GO_TmdRun_bt.Size = new System.Drawing.Size(88, 32);
			this.GO_TmdRun_bt.TabIndex = 2;
			this.GO_TmdRun_bt.Text = "RUN";
			this.GO_TmdRun_bt.UseVisualStyleBackColor = true;
			this.GO_TmdRun_bt.Click += new System.EventHandler(this.GO_TmdRun_bt_Click);

			// 
			// GO_TmdStop_bt
			// 
			this.GO_TmdStop_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GO_TmdStop_bt.ForeColor = System.Drawing.Color.Green;
			this.GO_TmdStop_bt.Location = new System.Drawing.Point(110, 58);
			this.GO_TmdStop_bt.Name = "GO_TmdStop_bt";
			this.GO_TmdStop_bt.Size = new System.Drawing.Size(88, 32);
			this.GO_TmdStop_bt.TabIndex = 3;
			this.GO_TmdStop_bt.Text = "STOP";
			this.GO_TmdStop_bt.UseVisualStyleBackColor = true;
			this.GO_TmdStop_bt.Click += new System.EventHandler(this.GO_TmdStop_bt_Click);

			// 
			// GO_TmdCont_bt
			// 
			this.GO_TmdCont_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GO_TmdCont_bt.ForeColor = System.Drawing.Color.Green;
			this.GO_TmdCont_bt.Location = new System.Drawing.Point(16, 96);
			this.GO_TmdCont_bt.Name = "GO_TmdCont_bt";
			this.GO_TmdCont_bt.Size = new System.Drawing.Size(88, 32);
			this.GO_TmdCont_bt.TabIndex = 4;
			this.GO_TmdCont_bt.Text = "CONTINUE";
			this.GO_TmdCont_bt.UseVisualStyleBackColor = true;
			this.GO_TmdCont_bt.Click += new System.EventHandler(this.GO_TmdCont_bt_Click);

			// 
			// GO_TmdOff_bt
			// 
			this.GO_TmdOff_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// CANCEL is red, standing apart from the green RUN, STOP and CONTINUE buttons.
			this.GO_TmdOff_bt.ForeColor = System.Drawing.Color.Red;
			this.GO_TmdOff_bt.Location = new System.Drawing.Point(110, 96);
			this.GO_TmdOff_bt.Name = "GO_TmdOff_bt";
			this.GO_TmdOff_bt.Size = new System.Drawing.Size(88, 32);
			this.GO_TmdOff_bt.TabIndex = 5;
			this.GO_TmdOff_bt.Text = "CANCEL";
			this.GO_TmdOff_bt.UseVisualStyleBackColor = true;
			this.GO_TmdOff_bt.Click += new System.EventHandler(this.GO_TmdOff_bt_Click);

			// 
			// GO_Conect_gb
			// 
			this.GO_Conect_gb.Controls.Add(this.GO_Con_Open_pbr);
			this.GO_Conect_gb.Controls.Add(this.GO_Con_Open_bt);
			this.GO_Conect_gb.Controls.Add(this.GO_Con_Close_bt);
			this.GO_Conect_gb.ForeColor = System.Drawing.Color.MediumBlue;
			// The connection box starts at y 423: 281 + 136 + 6. Its 64 px height makes it end at
			// y 487.
			this.GO_Conect_gb.Location = new System.Drawing.Point(885, 423);
			this.GO_Conect_gb.Name = "GO_Conect_gb";
			this.GO_Conect_gb.Size = new System.Drawing.Size(215, 64);
			this.GO_Conect_gb.TabIndex = 21;
			this.GO_Conect_gb.TabStop = false;
			this.GO_Conect_gb.Text = "Conect";

			// 
			// GO_Con_Open_pbr  (GO_Update_Display drives 0..1000 from the 16-tick open lock-out)
			// 
			this.GO_Con_Open_pbr.Location = new System.Drawing.Point(16, 52);
			// With a maximum of 1001, a value of 1000 fills 1000/1001 of the bar.
			this.GO_Con_Open_pbr.Maximum = 1001;
			this.GO_Con_Open_pbr.Name = "GO_Con_Open_pbr";
			// The thin 6 px bar sits at y 52, just under the OPEN and CLOSE buttons, which end at
			// y 49.
			this.GO_Con_Open_pbr.Size = new System.Drawing.Size(182, 6);
			this.GO_Con_Open_pbr.TabIndex = 2;

			// 
			// GO_Con_Open_bt
			// 
			this.GO_Con_Open_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GO_Con_Open_bt.ForeColor = System.Drawing.Color.Green;
			this.GO_Con_Open_bt.Location = new System.Drawing.Point(16, 17);
			this.GO_Con_Open_bt.Name = "GO_Con_Open_bt";
			this.GO_Con_Open_bt.Size = new System.Drawing.Size(88, 32);
			this.GO_Con_Open_bt.TabIndex = 0;
			this.GO_Con_Open_bt.Text = "OPEN";
			this.GO_Con_Open_bt.UseVisualStyleBackColor = true;
			this.GO_Con_Open_bt.Click += new System.EventHandler(this.GO_Con_Open_bt_Click);

			// 
			// GO_Con_Close_bt
			// 
			this.GO_Con_Close_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GO_Con_Close_bt.ForeColor = System.Drawing.Color.Red;
			this.GO_Con_Close_bt.Location = new System.Drawing.Point(110, 17);
			this.GO_Con_Close_bt.Name = "GO_Con_Close_bt";
			this.GO_Con_Close_bt.Size = new System.Drawing.Size(88, 32);
			this.GO_Con_Close_bt.TabIndex = 1;
			this.GO_Con_Close_bt.Text = "CLOSE";
			this.GO_Con_Close_bt.UseVisualStyleBackColor = true;
			this.GO_Con_Close_bt.Click += new System.EventHandler(this.GO_Con_Close_bt_Click);

			// 
			// GO_Set_gb
			// 
			this.GO_Set_gb.Controls.Add(this.GO_SetVolt_lbl);
			this.GO_Set_gb.Controls.Add(this.GO_SetVolt_txt);
			this.GO_Set_gb.Controls.Add(this.GO_SetVolt_bt);
			this.GO_Set_gb.Controls.Add(this.GO_SetCurr_lbl);
			this.GO_Set_gb.Controls.Add(this.GO_SetCurr_txt);
			this.GO_Set_gb.Controls.Add(this.GO_SetCurr_bt);
			this.GO_Set_gb.Controls.Add(this.GO_SetOut_lbl);
			this.GO_Set_gb.Controls.Add(this.GO_SetOn_bt);
			this.GO_Set_gb.Controls.Add(this.GO_SetOff_bt);
			this.GO_Set_gb.Controls.Add(this.GO_Set_AlmClr_bt);
			this.GO_Set_gb.ForeColor = System.Drawing.Color.MediumBlue;
			// The Setting box starts at y 366, 6 px below the grids' bottom edge: 58 + 302.
			this.GO_Set_gb.Location = new System.Drawing.Point(20, 366);
			this.GO_Set_gb.Name = "GO_Set_gb";
			this.GO_Set_gb.Size = new System.Drawing.Size(220, 160);
			this.GO_Set_gb.TabIndex = 15;
			this.GO_Set_gb.TabStop = false;
			this.GO_Set_gb.Text = "Setting";

			// 
			// GO_SetVolt_lbl
			// 
			this.GO_SetVolt_lbl.AutoSize = true;
			// The three rows sit at y 26, 60 and 95. Labels are at x 10, entry boxes at x 92, and
			// buttons to their right.
			this.GO_SetVolt_lbl.Location = new System.Drawing.Point(10, 26);
			this.GO_SetVolt_lbl.Name = "GO_SetVolt_lbl";
			this.GO_SetVolt_lbl.Size = new System.Drawing.Size(72, 13);
			this.GO_SetVolt_lbl.TabIndex = 0;
			this.GO_SetVolt_lbl.Text = "Voltage [V]";

			// 
			// GO_SetVolt_txt
			// 
			this.GO_SetVolt_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.GO_SetVolt_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.GO_SetVolt_txt.Location = new System.Drawing.Point(92, 23);
			this.GO_SetVolt_txt.Name = "GO_SetVolt_txt";
			this.GO_SetVolt_txt.Size = new System.Drawing.Size(60, 20);
			this.GO_SetVolt_txt.TabIndex = 1;
			// Right alignment keeps the digits of typed values lined up at the box edge.
			this.GO_SetVolt_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// The voltage box, like the current box, has KeyPress and Leave handlers for typing
			// and for leaving the field.
			this.GO_SetVolt_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GO_SetVolt_txt_KeyPress);
			this.GO_SetVolt_txt.Leave += new System.EventHandler(this.GO_SetVolt_txt_Leave);

			// 
			// GO_SetVolt_bt
			// 
			this.GO_SetVolt_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GO_SetVolt_bt.ForeColor = System.Drawing.Color.MediumBlue;
			this.GO_SetVolt_bt.Location = new System.Drawing.Point(158, 19);
			this.GO_SetVolt_bt.Name = "GO_SetVolt_bt";
			this.GO_SetVolt_bt.Size = new System.Drawing.Size(52, 28);
			this.GO_SetVolt_bt.TabIndex = 2;
			this.GO_SetVolt_bt.Text = "SET";
			this.GO_SetVolt_bt.UseVisualStyleBackColor = true;
			this.GO_SetVolt_bt.Click += new System.EventHandler(this.GO_SetVolt_bt_Click);

			// 
			// GO_SetCurr_lbl
			// 
			this.GO_SetCurr_lbl.AutoSize = true;
			this.GO_SetCurr_lbl.Location = new System.Drawing.Point(10, 60);
			this.GO_SetCurr_lbl.Name = "GO_SetCurr_lbl";
			this.GO_SetCurr_lbl.Size = new System.Drawing.Size(72, 13);
			this.GO_SetCurr_lbl.TabIndex = 3;
			this.GO_SetCurr_lbl.Text = "Current [A]";

			// 
			// GO_SetCurr_txt
			// 
			this.GO_SetCurr_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.GO_SetCurr_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.GO_SetCurr_txt.Location = new System.Drawing.Point(92, 57);
			this.GO_SetCurr_txt.Name = "GO_SetCurr_txt";
			this.GO_SetCurr_txt.Size = new System.Drawing.Size(60, 20);
			this.GO_SetCurr_txt.TabIndex = 4;
			this.GO_SetCurr_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.GO_SetCurr_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GO_SetCurr_txt_KeyPress);
			this.GO_SetCurr_txt.Leave += new System.EventHandler(this.GO_SetCurr_txt_Leave);

			// 
			// GO_SetCurr_bt
			// 
			this.GO_SetCurr_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GO_SetCurr_bt.ForeColor = System.Drawing.Color.MediumBlue;
			this.GO_SetCurr_bt.Location = new System.Drawing.Point(158, 53);
			this.GO_SetCurr_bt.Name = "GO_SetCurr_bt";
			this.GO_SetCurr_bt.Size = new System.Drawing.Size(52, 28);
			this.GO_SetCurr_bt.TabIndex = 5;
			this.GO_SetCurr_bt.Text = "SET";
			this.GO_SetCurr_bt.UseVisualStyleBackColor = true;
			this.GO_SetCurr_bt.Click += new System.EventHandler(this.GO_SetCurr_bt_Click);

			// 
			// GO_SetOut_lbl
			// 
			this.GO_SetOut_lbl.AutoSize = true;
			this.GO_SetOut_lbl.Location = new System.Drawing.Point(10, 95);
			this.GO_SetOut_lbl.Name = "GO_SetOut_lbl";
			this.GO_SetOut_lbl.Size = new System.Drawing.Size(44, 13);
			this.GO_SetOut_lbl.TabIndex = 6;
			this.GO_SetOut_lbl.Text = "Output";

			// 
			// GO_SetOn_bt
			// 
			this.GO_SetOn_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GO_SetOn_bt.ForeColor = System.Drawing.Color.Green;
			this.GO_SetOn_bt.Location = new System.Drawing.Point(92, 87);
			this.GO_SetOn_bt.Name = "GO_SetOn_bt";
			this.GO_SetOn_bt.Size = new System.Drawing.Size(56, 30);
			this.GO_SetOn_bt.TabIndex = 7;
			this.GO_SetOn_bt.Text = "ON";
			this.GO_SetOn_bt.UseVisualStyleBackColor = true;
			this.GO_SetOn_bt.Click += new System.EventHandler(this.GO_SetOn_bt_Click);

			// 
			// GO_SetOff_bt
			// 
			this.GO_SetOff_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GO_SetOff_bt.ForeColor = System.Drawing.Color.Red;
			this.GO_SetOff_bt.Location = new System.Drawing.Point(154, 87);
			this.GO_SetOff_bt.Name = "GO_SetOff_bt";
			this.GO_SetOff_bt.Size = new System.Drawing.Size(56, 30);
			this.GO_SetOff_bt.TabIndex = 8;
			this.GO_SetOff_bt.Text = "OFF";
			this.GO_SetOff_bt.UseVisualStyleBackColor = true;
			this.GO_SetOff_bt.Click += new System.EventHandler(this.GO_SetOff_bt_Click);

			// 
			// GO_Set_AlmClr_bt
			// 
			this.GO_Set_AlmClr_bt.ForeColor = System.Drawing.Color.Red;
			// The Alarm clear button starts at x 92 and is 118 px wide. It ends at x 210, the same
			// right edge as the SET buttons: 158 + 52.
			this.GO_Set_AlmClr_bt.Location = new System.Drawing.Point(92, 124);
			this.GO_Set_AlmClr_bt.Name = "GO_Set_AlmClr_bt";
			this.GO_Set_AlmClr_bt.Size = new System.Drawing.Size(118, 26);
			this.GO_Set_AlmClr_bt.TabIndex = 9;
			this.GO_Set_AlmClr_bt.Text = "Alarm clear";
			this.GO_Set_AlmClr_bt.UseVisualStyleBackColor = true;
			this.GO_Set_AlmClr_bt.Click += new System.EventHandler(this.GO_Set_AlmClr_bt_Click);

			// 
			// GO_Scom_gb
			// 
			this.GO_Scom_gb.Controls.Add(this.GO_Scom_Str_lbl);
			this.GO_Scom_gb.Controls.Add(this.GO_Scom_Str_cmb);
			this.GO_Scom_gb.Controls.Add(this.GO_Scom_Send_bt);
			this.GO_Scom_gb.Controls.Add(this.GO_Cls_Send_bt);
			this.GO_Scom_gb.Controls.Add(this.GO_Err_Send_bt);
			this.GO_Scom_gb.Controls.Add(this.GO_Mcnt_History_lbl);
			this.GO_Scom_gb.Controls.Add(this.GO_Scom_Clear_bt);
			this.GO_Scom_gb.Controls.Add(this.GO_Scom_History_lst);
			this.GO_Scom_gb.ForeColor = System.Drawing.Color.MediumBlue;
			// The command box starts at x 250, 10 px right of the Setting box edge at 240. It ends
			// at x 880, just left of the right-hand column at 885. At y 394 it sits below the
			// button row, which ends at 388.
			this.GO_Scom_gb.Location = new System.Drawing.Point(250, 394);
			this.GO_Scom_gb.Name = "GO_Scom_gb";
			this.GO_Scom_gb.Size = new System.Drawing.Size(630, 180);
			this.GO_Scom_gb.TabIndex = 16;
			this.GO_Scom_gb.TabStop = false;
			this.GO_Scom_gb.Text = "Sending Commands";

			// 
			// GO_Scom_Str_lbl
			// 
			this.GO_Scom_Str_lbl.AutoSize = true;
			this.GO_Scom_Str_lbl.Location = new System.Drawing.Point(12, 23);
			this.GO_Scom_Str_lbl.Name = "GO_Scom_Str_lbl";
			this.GO_Scom_Str_lbl.Size = new System.Drawing.Size(58, 13);
			this.GO_Scom_Str_lbl.TabIndex = 0;
			this.GO_Scom_Str_lbl.Text = "Command";

			// 
			// GO_Scom_Str_cmb
			// 
			this.GO_Scom_Str_cmb.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.GO_Scom_Str_cmb.FormattingEnabled = true;
			this.GO_Scom_Str_cmb.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.GO_Scom_Str_cmb.Location = new System.Drawing.Point(84, 20);
			this.GO_Scom_Str_cmb.Name = "GO_Scom_Str_cmb";
			// The combo box ends at x 334: 84 + 250. The SEND button starts at 342.
			this.GO_Scom_Str_cmb.Size = new System.Drawing.Size(250, 21);
			this.GO_Scom_Str_cmb.TabIndex = 1;
			// KeyPress on the command box reaches a handler, so typed keys can be checked as they
			// arrive.
			this.GO_Scom_Str_cmb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GO_Scom_Str_cmb_KeyPress);

			// 
			// GO_Scom_Send_bt
			// 
			this.GO_Scom_Send_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GO_Scom_Send_bt.ForeColor = System.Drawing.Color.MediumBlue;
			this.GO_Scom_Send_bt.Location = new System.Drawing.Point(342, 16);
			this.GO_Scom_Send_bt.Name = "GO_Scom_Send_bt";
			this.GO_Scom_Send_bt.Size = new System.Drawing.Size(70, 28);
			this.GO_Scom_Send_bt.TabIndex = 2;
			this.GO_Scom_Send_bt.Text = "SEND";
			this.GO_Scom_Send_bt.UseVisualStyleBackColor = true;
			this.GO_Scom_Send_bt.Click += new System.EventHandler(this.GO_Scom_Send_bt_Click);

			// 
			// GO_Cls_Send_bt
			// 
			this.GO_Cls_Send_bt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GO_Cls_Send_bt.ForeColor = System.Drawing.Color.MediumBlue;
			this.GO_Cls_Send_bt.Location = new System.Drawing.Point(426, 16);
			this.GO_Cls_Send_bt.Name = "GO_Cls_Send_bt";
			this.GO_Cls_Send_bt.Size = new System.Drawing.Size(64, 28);
			this.GO_Cls_Send_bt.TabIndex = 3;
			// The caption is the IEEE 488.2 clear-status command. What is actually sent is decided
			// in GO_Cls_Send_bt_Click.
			this.GO_Cls_Send_bt.Text = "*CLS";
			this.GO_Cls_Send_bt.UseVisualStyleBackColor = true;
			this.GO_Cls_Send_bt.Click += new System.EventHandler(this.GO_Cls_Send_bt_Click);

			// 
			// GO_Err_Send_bt
			// 
			this.GO_Err_Send_bt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GO_Err_Send_bt.ForeColor = System.Drawing.Color.MediumBlue;
			this.GO_Err_Send_bt.Location = new System.Drawing.Point(496, 16);
			this.GO_Err_Send_bt.Name = "GO_Err_Send_bt";
			this.GO_Err_Send_bt.Size = new System.Drawing.Size(100, 28);
			this.GO_Err_Send_bt.TabIndex = 4;
			// The caption is the SCPI error-queue query. What is actually sent is decided in
			// GO_Err_Send_bt_Click.
			this.GO_Err_Send_bt.Text = ":SYST:ERR?";
			this.GO_Err_Send_bt.UseVisualStyleBackColor = true;
			this.GO_Err_Send_bt.Click += new System.EventHandler(this.GO_Err_Send_bt_Click);

			// 
			// GO_Mcnt_History_lbl
			// 
			this.GO_Mcnt_History_lbl.AutoSize = true;
			this.GO_Mcnt_History_lbl.Location = new System.Drawing.Point(12, 54);
			this.GO_Mcnt_History_lbl.Name = "GO_Mcnt_History_lbl";
			this.GO_Mcnt_History_lbl.Size = new System.Drawing.Size(47, 13);
			this.GO_Mcnt_History_lbl.TabIndex = 5;
			this.GO_Mcnt_History_lbl.Text = "History";

			// 
			// GO_Scom_Clear_bt
			// 
			this.GO_Scom_Clear_bt.ForeColor = System.Drawing.Color.MediumBlue;
			// The CLEAR button ends at x 616: 546 + 70. This is the same right edge as the history
			// list below: 12 + 604.
			this.GO_Scom_Clear_bt.Location = new System.Drawing.Point(546, 48);
			this.GO_Scom_Clear_bt.Name = "GO_Scom_Clear_bt";
			this.GO_Scom_Clear_bt.Size = new System.Drawing.Size(70, 24);
			this.GO_Scom_Clear_bt.TabIndex = 6;
			this.GO_Scom_Clear_bt.Text = "CLEAR";
			this.GO_Scom_Clear_bt.UseVisualStyleBackColor = true;
			this.GO_Scom_Clear_bt.Click += new System.EventHandler(this.GO_Scom_Clear_bt_Click);

			// 
			// GO_Scom_History_lst
			// 
			this.GO_Scom_History_lst.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.GO_Scom_History_lst.ForeColor = System.Drawing.SystemColors.ControlText;
			this.GO_Scom_History_lst.FormattingEnabled = true;
			// A horizontal scroll bar lets long history lines be scrolled sideways instead of
			// being cut off.
			this.GO_Scom_History_lst.HorizontalScrollbar = true;
			// Items 13 px high fit seven lines in the 95 px list, since 7 × 13 = 91.
			this.GO_Scom_History_lst.ItemHeight = 13;
			this.GO_Scom_History_lst.Location = new System.Drawing.Point(12, 76);
			this.GO_Scom_History_lst.Name = "GO_Scom_History_lst";
			this.GO_Scom_History_lst.Size = new System.Drawing.Size(604, 95);
			this.GO_Scom_History_lst.TabIndex = 7;
        }
    }
}
