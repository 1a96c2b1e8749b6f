namespace ObleVel
{
    partial class MainForm {
        //--------------------------------------------------------------
        // ＩＮＩＴＩＡＬＩＺＥＣＯＭＰＯＮＥＮＴ
        //--------------------------------------------------------------
        void InitializeComponentSingleOpeView() {
			// Builds the single-operation view and the first part of the Group Operations tab. The
			// cell style objects are created here because each is filled in and assigned further
			// down. The numbers on them are not in order, but each instance goes to exactly one
			// grid or column. When adding a grid, give it a new style object rather than reusing
			// one of these.
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
 
			// IO_Cpnl_Tmd_Step_lbl
			// 
			this.IO_Cpnl_Tmd_Step_lbl.Name = "IO_Cpnl_Tmd_Step_lbl";
			this.IO_Cpnl_Tmd_Step_lbl.Size = new System.Drawing.Size(85, 18);
			this.IO_Cpnl_Tmd_Step_lbl.TabIndex = 11;
			this.IO_Cpnl_Tmd_Step_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			// 
			// IO_Cpnl_Tmd_MsgM_lbl
			// 
			this.IO_Cpnl_Tmd_MsgM_lbl.AutoSize = true;
			// No font is set, so the label uses its parent's font.
			this.IO_Cpnl_Tmd_MsgM_lbl.ForeColor = System.Drawing.Color.Green;
			this.IO_Cpnl_Tmd_MsgM_lbl.Location = new System.Drawing.Point(31, 122);
			this.IO_Cpnl_Tmd_MsgM_lbl.Name = "IO_Cpnl_Tmd_MsgM_lbl";
			this.IO_Cpnl_Tmd_MsgM_lbl.Size = new System.Drawing.Size(44, 13);
			this.IO_Cpnl_Tmd_MsgM_lbl.TabIndex = 8;
			this.IO_Cpnl_Tmd_MsgM_lbl.Text = "Status";

			// 
			// IO_Cpnl_Tmd_Mode_lbl
			// 
			this.IO_Cpnl_Tmd_Mode_lbl.BackColor = System.Drawing.Color.FromArgb(255, 255, 215);
			this.IO_Cpnl_Tmd_Mode_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// The last Font argument is the GDI character set. 128 is the Shift-JIS set, used with
			// the Japanese font faces. The Arial fonts pass 0, the ANSI set.
			this.IO_Cpnl_Tmd_Mode_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.IO_Cpnl_Tmd_Mode_lbl.ForeColor = System.Drawing.Color.Purple;
			this.IO_Cpnl_Tmd_Mode_lbl.Location = new System.Drawing.Point(89, 119);
			this.IO_Cpnl_Tmd_Mode_lbl.Name = "IO_Cpnl_Tmd_Mode_lbl";
			this.IO_Cpnl_Tmd_Mode_lbl.Size = new System.Drawing.Size(85, 18);
			this.IO_Cpnl_Tmd_Mode_lbl.TabIndex = 9;
			// MiddleCenter places the run-time text in the middle of the fixed 85 × 18 px box;
			// this label is not AutoSize.
			this.IO_Cpnl_Tmd_Mode_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			// 
			// IO_Cpnl_TmdChkV_lbl
			// 
			this.IO_Cpnl_TmdChkV_lbl.BackColor = System.Drawing.Color.FromArgb(255, 255, 215);
			this.IO_Cpnl_TmdChkV_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IO_Cpnl_TmdChkV_lbl.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.IO_Cpnl_TmdChkV_lbl.ForeColor = System.Drawing.Color.Brown;
			this.IO_Cpnl_TmdChkV_lbl.Location = new System.Drawing.Point(6, 53);
			this.IO_Cpnl_TmdChkV_lbl.Name = "IO_Cpnl_TmdChkV_lbl";
			this.IO_Cpnl_TmdChkV_lbl.Size = new System.Drawing.Size(22, 20);
			this.IO_Cpnl_TmdChkV_lbl.TabIndex = 3;
			this.IO_Cpnl_TmdChkV_lbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;

			// 
			// IO_Cpnl_TmdCsv_bt
			// 
			this.IO_Cpnl_TmdCsv_bt.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.IO_Cpnl_TmdCsv_bt.ForeColor = System.Drawing.Color.DarkGreen;
			this.IO_Cpnl_TmdCsv_bt.Location = new System.Drawing.Point(94, 15);
			this.IO_Cpnl_TmdCsv_bt.Name = "IO_Cpnl_TmdCsv_bt";
			this.IO_Cpnl_TmdCsv_bt.Size = new System.Drawing.Size(80, 32);
			this.IO_Cpnl_TmdCsv_bt.TabIndex = 2;
			this.IO_Cpnl_TmdCsv_bt.Text = "csv Upload";
			this.IO_Cpnl_TmdCsv_bt.UseVisualStyleBackColor = true;
			this.IO_Cpnl_TmdCsv_bt.Click += new System.EventHandler(this.IO_Cpnl_TmdCsv_bt_Click);

			// 
			// IO_Cpnl_TmChk_bt
			// 
			this.IO_Cpnl_TmChk_bt.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.IO_Cpnl_TmChk_bt.ForeColor = System.Drawing.Color.Brown;
			this.IO_Cpnl_TmChk_bt.Location = new System.Drawing.Point(30, 51);
			this.IO_Cpnl_TmChk_bt.Name = "IO_Cpnl_TmChk_bt";
			this.IO_Cpnl_TmChk_bt.Size = new System.Drawing.Size(65, 32);
			this.IO_Cpnl_TmChk_bt.TabIndex = 4;
			this.IO_Cpnl_TmChk_bt.Text = "Check";
			this.IO_Cpnl_TmChk_bt.UseVisualStyleBackColor = true;
			this.IO_Cpnl_TmChk_bt.Click += new System.EventHandler(this.IO_Cpnl_TmChk_bt_Click);

			// 
			// IO_Cpnl_TmdNo_nud
			// 
			this.IO_Cpnl_TmdNo_nud.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.IO_Cpnl_TmdNo_nud.Location = new System.Drawing.Point(44, 18);
			// decimal(int[]) takes the low, middle and high 32 bits of a 96-bit integer, then a
			// sign-and-scale word. So {10, 0, 0, 0} is plain 10 and {1, 0, 0, 0} is 1. The
			// selector therefore allows whole numbers 1 to 10.
			this.IO_Cpnl_TmdNo_nud.Maximum = new decimal(new int[] {
            10,
			0,
            0,
            0});
			this.IO_Cpnl_TmdNo_nud.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.IO_Cpnl_TmdNo_nud.Name = "IO_Cpnl_TmdNo_nud";
			this.IO_Cpnl_TmdNo_nud.Size = new System.Drawing.Size(42, 20);
			this.IO_Cpnl_TmdNo_nud.TabIndex = 1;
			this.IO_Cpnl_TmdNo_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// Value must lie between Minimum and Maximum, or the setter throws
			// ArgumentOutOfRangeException. Keep this assignment after the range, and keep it
			// inside 1..10 if the range changes.
			this.IO_Cpnl_TmdNo_nud.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// The ValueChanged and Leave handlers are hooked only after Maximum, Minimum and Value
			// are set. Raising Minimum to 1 pulls the default Value of 0 up to 1, which is a value
			// change. Hooking the handlers first would run IO_Cpnl_TmdNo_nud_ValueChanged while
			// the form is still being built.
			this.IO_Cpnl_TmdNo_nud.ValueChanged += new System.EventHandler(this.IO_Cpnl_TmdNo_nud_ValueChanged);
			// Focus leaving the number box runs NumUpDown_TextChk_Leave as well as the
			// ValueChanged handler above.
			this.IO_Cpnl_TmdNo_nud.Leave += new System.EventHandler(this.NumUpDown_TextChk_Leave);

			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.label1.ForeColor = System.Drawing.Color.Green;
			this.label1.Location = new System.Drawing.Point(15, 23);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(24, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "No";

			// 
			// IO_Cpnl_TmdRun_bt
			// 
			this.IO_Cpnl_TmdRun_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.IO_Cpnl_TmdRun_bt.ForeColor = System.Drawing.Color.Green;
			this.IO_Cpnl_TmdRun_bt.Location = new System.Drawing.Point(30, 83);
			this.IO_Cpnl_TmdRun_bt.Name = "IO_Cpnl_TmdRun_bt";
			this.IO_Cpnl_TmdRun_bt.Size = new System.Drawing.Size(65, 32);
			this.IO_Cpnl_TmdRun_bt.TabIndex = 6;
			this.IO_Cpnl_TmdRun_bt.Text = "RUN";
			this.IO_Cpnl_TmdRun_bt.UseVisualStyleBackColor = true;
			this.IO_Cpnl_TmdRun_bt.Click += new System.EventHandler(this.IO_Cpnl_TmdRun_bt_Click);

			// 
			// IO_Cpnl_TmdStop_bt
			// 
			this.IO_Cpnl_TmdStop_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.IO_Cpnl_TmdStop_bt.ForeColor = System.Drawing.Color.Green;
			this.IO_Cpnl_TmdStop_bt.Location = new System.Drawing.Point(104, 83);
			this.IO_Cpnl_TmdStop_bt.Name = "IO_Cpnl_TmdStop_bt";
			this.IO_Cpnl_TmdStop_bt.Size = new System.Drawing.Size(70, 32);
			this.IO_Cpnl_TmdStop_bt.TabIndex = 7;
			this.IO_Cpnl_TmdStop_bt.Text = "STOP";
			this.IO_Cpnl_TmdStop_bt.UseVisualStyleBackColor = true;
			this.IO_Cpnl_TmdStop_bt.Click += new System.EventHandler(this.IO_Cpnl_TmdStop_bt_Click);

			// 
			// IO_Cpnl_IdnV_lbl
			// 
			this.IO_Cpnl_IdnV_lbl.BackColor = System.Drawing.Color.FromArgb(225, 255, 255);
			this.IO_Cpnl_IdnV_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IO_Cpnl_IdnV_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.IO_Cpnl_IdnV_lbl.ForeColor = System.Drawing.SystemColors.ControlText;
			this.IO_Cpnl_IdnV_lbl.Location = new System.Drawing.Point(162, 17);
			this.IO_Cpnl_IdnV_lbl.Name = "IO_Cpnl_IdnV_lbl";
			this.IO_Cpnl_IdnV_lbl.Size = new System.Drawing.Size(338, 20);
			this.IO_Cpnl_IdnV_lbl.TabIndex = 1;
			this.IO_Cpnl_IdnV_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			// 
			// IO_Cpnl_Log_gb
			// 
			this.IO_Cpnl_Log_gb.Controls.Add(this.IO_Cpnl_LogStart_bt);
			// Child locations are relative to the group box. START and STOP sit at y = 45 with
			// height 32, ending at 77 inside the box's 80 px height.
			this.IO_Cpnl_Log_gb.Controls.Add(this.IO_Cpnl_LogSamp_txt);
			this.IO_Cpnl_Log_gb.Controls.Add(this.IO_Cpnl_LogStop_bt);
			this.IO_Cpnl_Log_gb.Controls.Add(this.IO_Cpnl_LogSamp_lbl);
			this.IO_Cpnl_Log_gb.ForeColor = System.Drawing.Color.Purple;
			this.IO_Cpnl_Log_gb.Location = new System.Drawing.Point(256, 46);
			this.IO_Cpnl_Log_gb.Name = "IO_Cpnl_Log_gb";
			this.IO_Cpnl_Log_gb.Size = new System.Drawing.Size(169, 80);
			this.IO_Cpnl_Log_gb.TabIndex = 5;
			// The group box itself is skipped by Tab; focus moves straight to its child controls.
			this.IO_Cpnl_Log_gb.TabStop = false;
			this.IO_Cpnl_Log_gb.Text = "Logging Control";

			// 
			// IO_Cpnl_LogStart_bt
			// 
			this.IO_Cpnl_LogStart_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.IO_Cpnl_LogStart_bt.ForeColor = System.Drawing.Color.Purple;
			this.IO_Cpnl_LogStart_bt.Location = new System.Drawing.Point(16, 45);
			this.IO_Cpnl_LogStart_bt.Name = "IO_Cpnl_LogStart_bt";
			this.IO_Cpnl_LogStart_bt.Size = new System.Drawing.Size(65, 32);
			this.IO_Cpnl_LogStart_bt.TabIndex = 2;
			this.IO_Cpnl_LogStart_bt.Text = "START";
			this.IO_Cpnl_LogStart_bt.UseVisualStyleBackColor = true;
			this.IO_Cpnl_LogStart_bt.Click += new System.EventHandler(this.IO_Cpnl_LogStart_bt_Click);

			// 
			// IO_Cpnl_LogSamp_txt
			// 
			this.IO_Cpnl_LogSamp_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			// IME off keeps key entry as direct characters, so digits typed here are not routed
			// through composition.
			this.IO_Cpnl_LogSamp_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.IO_Cpnl_LogSamp_txt.Location = new System.Drawing.Point(103, 18);
			// MaxLength limits what the user types or pastes to 6 characters. Text assigned from
			// code is not truncated to it.
			this.IO_Cpnl_LogSamp_txt.MaxLength = 6;
			this.IO_Cpnl_LogSamp_txt.Name = "IO_Cpnl_LogSamp_txt";
			this.IO_Cpnl_LogSamp_txt.Size = new System.Drawing.Size(54, 20);
			this.IO_Cpnl_LogSamp_txt.TabIndex = 1;
			this.IO_Cpnl_LogSamp_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// KeyPress is raised per typed character and not for a paste. Pasted text first
			// reaches handlers here when the box loses focus and Leave fires.
			this.IO_Cpnl_LogSamp_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IO_Cpnl_LogSamp_txt_KeyPress);
			this.IO_Cpnl_LogSamp_txt.Leave += new System.EventHandler(this.IO_Cpnl_LogSamp_txt_Leave);

			// 
			// IO_Cpnl_LogStop_bt
			// 
			this.IO_Cpnl_LogStop_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.IO_Cpnl_LogStop_bt.ForeColor = System.Drawing.Color.Purple;
			this.IO_Cpnl_LogStop_bt.Location = new System.Drawing.Point(91, 45);
			this.IO_Cpnl_LogStop_bt.Name = "IO_Cpnl_LogStop_bt";
			this.IO_Cpnl_LogStop_bt.Size = new System.Drawing.Size(65, 32);
			this.IO_Cpnl_LogStop_bt.TabIndex = 3;
			this.IO_Cpnl_LogStop_bt.Text = "STOP";
			this.IO_Cpnl_LogStop_bt.UseVisualStyleBackColor = true;
			this.IO_Cpnl_LogStop_bt.Click += new System.EventHandler(this.IO_Cpnl_LogStop_bt_Click);

			// 
			// IO_Cpnl_LogSamp_lbl
			// 
			this.IO_Cpnl_LogSamp_lbl.AutoSize = true;
			this.IO_Cpnl_LogSamp_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.IO_Cpnl_LogSamp_lbl.ForeColor = System.Drawing.Color.Purple;
			this.IO_Cpnl_LogSamp_lbl.Location = new System.Drawing.Point(10, 24);
			this.IO_Cpnl_LogSamp_lbl.Name = "IO_Cpnl_LogSamp_lbl";
			this.IO_Cpnl_LogSamp_lbl.Size = new System.Drawing.Size(74, 13);
			this.IO_Cpnl_LogSamp_lbl.TabIndex = 0;
			this.IO_Cpnl_LogSamp_lbl.Text = "Sampling [s]";

			// 
			// IO_Cpnl_IdnL_lbl
			// 
			this.IO_Cpnl_IdnL_lbl.AutoSize = true;
			this.IO_Cpnl_IdnL_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.IO_Cpnl_IdnL_lbl.ForeColor = System.Drawing.Color.MediumBlue;
			this.IO_Cpnl_IdnL_lbl.Location = new System.Drawing.Point(10, 18);
			this.IO_Cpnl_IdnL_lbl.Name = "IO_Cpnl_IdnL_lbl";
			this.IO_Cpnl_IdnL_lbl.Size = new System.Drawing.Size(140, 13);
			this.IO_Cpnl_IdnL_lbl.TabIndex = 0;
			this.IO_Cpnl_IdnL_lbl.Text = "Model , Serilal , Version";

			// 
			// IO_Log_TotalL_lbl
			// 
			this.IO_Log_TotalL_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.IO_Log_TotalL_lbl.ForeColor = System.Drawing.Color.Purple;
			this.IO_Log_TotalL_lbl.Location = new System.Drawing.Point(792, 30);
			this.IO_Log_TotalL_lbl.Name = "IO_Log_TotalL_lbl";
			this.IO_Log_TotalL_lbl.Size = new System.Drawing.Size(40, 18);
			this.IO_Log_TotalL_lbl.TabIndex = 15;
			this.IO_Log_TotalL_lbl.Text = "Total";
			this.IO_Log_TotalL_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

			// 
			// IO_StsBirCode_gb
			// 
			this.IO_StsBirCode_gb.Controls.Add(this.IO_StsBitCode_dgv);
			this.IO_StsBirCode_gb.ForeColor = System.Drawing.Color.MediumBlue;
			this.IO_StsBirCode_gb.Location = new System.Drawing.Point(653, 196);
			this.IO_StsBirCode_gb.Name = "IO_StsBirCode_gb";
			this.IO_StsBirCode_gb.Size = new System.Drawing.Size(383, 88);
			this.IO_StsBirCode_gb.TabIndex = 20;
			this.IO_StsBirCode_gb.TabStop = false;
			this.IO_StsBirCode_gb.Text = "Status bit code ";
			// The whole status-bit group, including the grid inside it, starts hidden. It appears
			// only when Visible is set true at run time.
			this.IO_StsBirCode_gb.Visible = false;

			// 
			// IO_StsBitCode_dgv
			// 
			this.IO_StsBitCode_dgv.AllowUserToAddRows = false;
			this.IO_StsBitCode_dgv.AllowUserToDeleteRows = false;
			this.IO_StsBitCode_dgv.AllowUserToResizeColumns = false;
			this.IO_StsBitCode_dgv.AllowUserToResizeRows = false;
			this.IO_StsBitCode_dgv.BackgroundColor = System.Drawing.Color.White;
			this.IO_StsBitCode_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F,
				System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.MediumBlue;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.IO_StsBitCode_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			// DisableResizing leaves the header height where it is set or defaults. Header text
			// that wraps under WrapMode True shows only as far as that height allows.
			this.IO_StsBitCode_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			// Two bit/description pairs per row: Column1 and Column3 hold bits, Column2 and
			// Column4 their texts. The widths are 30 + 183 + 30 + 183 = 426 px.
			this.IO_StsBitCode_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Column1,
			this.Column2,
			this.Column3,
			this.Column4});
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("MS UI Gothic", 9.75F,
				System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.Color.MediumBlue;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.White;
			// These selection colours match the column styles' normal colours (white on grey
			// 92,92,92). A selected cell therefore looks exactly like an unselected one.
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(92)))), ((int)(((byte)(92)))));
			// Cell text does not wrap. Text longer than the column is cut off, which keeps every
			// row at the template height.
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.IO_StsBitCode_dgv.DefaultCellStyle = dataGridViewCellStyle5;
			// Disabled, the grid takes no focus, clicks or keys, so it only displays the bit
			// table.
			this.IO_StsBitCode_dgv.Enabled = false;
			// EnableHeadersVisualStyles is false so that the header colours in
			// ColumnHeadersDefaultCellStyle are used. With visual styles on, the themed header
			// background replaces them.
			this.IO_StsBitCode_dgv.EnableHeadersVisualStyles = false;
			this.IO_StsBitCode_dgv.Location = new System.Drawing.Point(8, 18);
			this.IO_StsBitCode_dgv.MultiSelect = false;
			this.IO_StsBitCode_dgv.Name = "IO_StsBitCode_dgv";
			this.IO_StsBitCode_dgv.RowHeadersVisible = false;
			// RowTemplate.Height applies to rows created after this point, giving them 18 px rows.
			// Rows already in the grid keep their own height.
			this.IO_StsBitCode_dgv.RowTemplate.Height = 18;
			this.IO_StsBitCode_dgv.Size = new System.Drawing.Size(468, 54);
			this.IO_StsBitCode_dgv.TabIndex = 0;

			// 
			// Column1
			// 
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(92)))), ((int)(((byte)(92)))));
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(92)))), ((int)(((byte)(92)))));
			// This column style sets its own selection colours, which override the grid default
			// for this column.
			this.Column1.DefaultCellStyle = dataGridViewCellStyle2;
			this.Column1.HeaderText = "Bit";
			this.Column1.Name = "Column1";
			this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column1.Width = 30;

			// 
			// Column2
			// 
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(92)))), ((int)(((byte)(92)))));
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(92)))), ((int)(((byte)(92)))));
			this.Column2.DefaultCellStyle = dataGridViewCellStyle3;
			this.Column2.HeaderText = "  Operation status";
			this.Column2.Name = "Column2";
			this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column2.Width = 183;

			// 
			// Column3
			// 
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(92)))), ((int)(((byte)(92)))));
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(92)))), ((int)(((byte)(92)))));
			this.Column3.DefaultCellStyle = dataGridViewCellStyle4;
			this.Column3.HeaderText = "Bit";
			this.Column3.Name = "Column3";
			this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column3.Width = 30;

			// 
			// Column4
			// 
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle18.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(92)))), ((int)(((byte)(92)))));
			dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(92)))), ((int)(((byte)(92)))));
			this.Column4.DefaultCellStyle = dataGridViewCellStyle18;
			this.Column4.HeaderText = "  Question status";
			this.Column4.Name = "Column4";
			this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column4.Width = 183;

			// 
			// IO_Log_LastData_chk
			// 
			this.IO_Log_LastData_chk.AutoSize = true;
			this.IO_Log_LastData_chk.ForeColor = System.Drawing.Color.Purple;
			this.IO_Log_LastData_chk.Location = new System.Drawing.Point(750, 9);
			this.IO_Log_LastData_chk.Name = "IO_Log_LastData_chk";
			this.IO_Log_LastData_chk.Size = new System.Drawing.Size(77, 17);
			this.IO_Log_LastData_chk.TabIndex = 12;
			this.IO_Log_LastData_chk.Text = "Last data";
			this.IO_Log_LastData_chk.UseVisualStyleBackColor = true;
			// Click fires on a user click or the space bar, but not when code sets Checked.
			// Setting Checked from code changes the box without running IO_Log_LastData_chk_Click.
			this.IO_Log_LastData_chk.Click += new System.EventHandler(this.IO_Log_LastData_chk_Click);

			// 
			// IO_Conect_gb
			// 
			this.IO_Conect_gb.Controls.Add(this.IO_Con_Open_pbr);
			this.IO_Conect_gb.Controls.Add(this.IO_Con_Open_bt);
			this.IO_Conect_gb.Controls.Add(this.IO_Con_Close_bt);
			this.IO_Conect_gb.ForeColor = System.Drawing.Color.MediumBlue;
			this.IO_Conect_gb.Location = new System.Drawing.Point(18, 104);
			this.IO_Conect_gb.Name = "IO_Conect_gb";
			this.IO_Conect_gb.Size = new System.Drawing.Size(156, 59);
			this.IO_Conect_gb.TabIndex = 5;
			this.IO_Conect_gb.TabStop = false;
			this.IO_Conect_gb.Text = "Conect";

			// 
			// IO_Con_Open_pbr
			// 
			this.IO_Con_Open_pbr.Location = new System.Drawing.Point(15, 48);
			// ProgressBar.Value must stay between Minimum (0) and this Maximum of 1001, or the
			// setter throws.
			this.IO_Con_Open_pbr.Maximum = 1001;
			this.IO_Con_Open_pbr.Name = "IO_Con_Open_pbr";
			this.IO_Con_Open_pbr.Size = new System.Drawing.Size(132, 6);
			this.IO_Con_Open_pbr.TabIndex = 2;

			// 
			// IO_Con_Open_bt
			// 
			this.IO_Con_Open_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.IO_Con_Open_bt.ForeColor = System.Drawing.Color.Green;
			this.IO_Con_Open_bt.Location = new System.Drawing.Point(13, 17);
			this.IO_Con_Open_bt.Name = "IO_Con_Open_bt";
			this.IO_Con_Open_bt.Size = new System.Drawing.Size(65, 32);
			this.IO_Con_Open_bt.TabIndex = 0;
			this.IO_Con_Open_bt.Text = "OPEN";
			this.IO_Con_Open_bt.UseVisualStyleBackColor = true;
			this.IO_Con_Open_bt.Click += new System.EventHandler(this.IO_Con_Open_bt_Click);

			// 
			// IO_Con_Close_bt
			// 
			this.IO_Con_Close_bt.Enabled = false;
			this.IO_Con_Close_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.IO_Con_Close_bt.ForeColor = System.Drawing.Color.Red;
			this.IO_Con_Close_bt.Location = new System.Drawing.Point(84, 18);
			this.IO_Con_Close_bt.Name = "IO_Con_Close_bt";
			this.IO_Con_Close_bt.Size = new System.Drawing.Size(65, 32);
			this.IO_Con_Close_bt.TabIndex = 1;
			this.IO_Con_Close_bt.Text = "CLOSE";
			this.IO_Con_Close_bt.UseVisualStyleBackColor = true;
			this.IO_Con_Close_bt.Click += new System.EventHandler(this.IO_Con_Close_bt_Click);

			// 
			// IO_ImesV_lbl
			// 
			this.IO_ImesV_lbl.BackColor = System.Drawing.Color.Honeydew;
			this.IO_ImesV_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IO_ImesV_lbl.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.IO_ImesV_lbl.ForeColor = System.Drawing.Color.FromArgb(0, 112, 0);
			this.IO_ImesV_lbl.Location = new System.Drawing.Point(301, 126);
			this.IO_ImesV_lbl.Name = "IO_ImesV_lbl";
			this.IO_ImesV_lbl.Size = new System.Drawing.Size(94, 29);
			this.IO_ImesV_lbl.TabIndex = 9;
			this.IO_ImesV_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			// 
			// IO_VmesV_lbl
			// 
			this.IO_VmesV_lbl.BackColor = System.Drawing.Color.Honeydew;
			this.IO_VmesV_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IO_VmesV_lbl.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.IO_VmesV_lbl.ForeColor = System.Drawing.Color.FromArgb(0, 112, 0);
			this.IO_VmesV_lbl.Location = new System.Drawing.Point(193, 126);
			this.IO_VmesV_lbl.Name = "IO_VmesV_lbl";
			this.IO_VmesV_lbl.Size = new System.Drawing.Size(94, 29);
			this.IO_VmesV_lbl.TabIndex = 7;
			this.IO_VmesV_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;


			// 
			// IO_ImesL_lbl
			// 
			this.IO_ImesL_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.IO_ImesL_lbl.ForeColor = System.Drawing.Color.MediumBlue;
			this.IO_ImesL_lbl.Location = new System.Drawing.Point(301, 107);
			this.IO_ImesL_lbl.Name = "IO_ImesL_lbl";
			this.IO_ImesL_lbl.Size = new System.Drawing.Size(94, 16);
			this.IO_ImesL_lbl.TabIndex = 8;
			this.IO_ImesL_lbl.Text = "I meas [A]";
			this.IO_ImesL_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;


			// 
			// IO_VmesL_lbl
			// 
			this.IO_VmesL_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.IO_VmesL_lbl.ForeColor = System.Drawing.Color.MediumBlue;
			this.IO_VmesL_lbl.Location = new System.Drawing.Point(193, 107);
			this.IO_VmesL_lbl.Name = "IO_VmesL_lbl";
			this.IO_VmesL_lbl.Size = new System.Drawing.Size(94, 16);
			this.IO_VmesL_lbl.TabIndex = 6;
			this.IO_VmesL_lbl.Text = "V meas [V]";
			this.IO_VmesL_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			// 
			// IO_UnitSel_dgv
			// 
			this.IO_UnitSel_dgv.AllowUserToAddRows = false;
			this.IO_UnitSel_dgv.AllowUserToDeleteRows = false;
			this.IO_UnitSel_dgv.AllowUserToResizeColumns = false;
			this.IO_UnitSel_dgv.AllowUserToResizeRows = false;
			this.IO_UnitSel_dgv.BackgroundColor = System.Drawing.Color.White;
			this.IO_UnitSel_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IO_UnitSel_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			// Column order in this array is the display order, and it sets the column indices 0 to
			// 11 that match the _00 to _11 names.
			this.IO_UnitSel_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.IO_UnitSel_Col_00,
			this.IO_UnitSel_Col_01,
			this.IO_UnitSel_Col_02,
			this.IO_UnitSel_Col_03,
			this.IO_UnitSel_Col_04,
			this.IO_UnitSel_Col_05,
			this.IO_UnitSel_Col_06,
			this.IO_UnitSel_Col_07,
			this.IO_UnitSel_Col_08,
			this.IO_UnitSel_Col_09,
			this.IO_UnitSel_Col_10,
			this.IO_UnitSel_Col_11});
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("MS UI Gothic", 9.75F,
				System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.IO_UnitSel_dgv.DefaultCellStyle = dataGridViewCellStyle6;
			// The twelve columns are 30 px each, so 12 × 30 = 360 px inside a 364 px grid. The
			// remaining 4 px are the 3D border. With ScrollBars None, widening a column or adding
			// a thirteenth cuts off the right edge with no way to scroll to it.
			this.IO_UnitSel_dgv.Location = new System.Drawing.Point(31, 30);
			this.IO_UnitSel_dgv.MultiSelect = false;
			this.IO_UnitSel_dgv.Name = "IO_UnitSel_dgv";
			// The grid is read-only: clicks and keys select cells but never open an editor.
			this.IO_UnitSel_dgv.ReadOnly = true;
			this.IO_UnitSel_dgv.RowHeadersVisible = false;
			this.IO_UnitSel_dgv.RowTemplate.Height = 18;
			this.IO_UnitSel_dgv.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.IO_UnitSel_dgv.Size = new System.Drawing.Size(364, 65);
			this.IO_UnitSel_dgv.TabIndex = 1;
			this.IO_UnitSel_dgv.Click += new System.EventHandler(this.IO_UnitSel_dgv_Click);
			// For arrow keys the grid moves its current cell before KeyUp is raised. So at this
			// point CurrentCell already reflects the move, matching what the Click handler sees
			// after a mouse click.
			this.IO_UnitSel_dgv.KeyUp += new System.Windows.Forms.KeyEventHandler(this.IO_UnitSel_dgv_KeyUp);

			// 
			// IO_UnitSel_Col_00
			// 
			this.IO_UnitSel_Col_00.HeaderText = "1";
			this.IO_UnitSel_Col_00.Name = "IO_UnitSel_Col_00";
			this.IO_UnitSel_Col_00.ReadOnly = true;
			this.IO_UnitSel_Col_00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.IO_UnitSel_Col_00.Width = 30;

			// 
			// IO_UnitSel_Col_01
			// 
			this.IO_UnitSel_Col_01.HeaderText = "2";
			this.IO_UnitSel_Col_01.Name = "IO_UnitSel_Col_01";
			this.IO_UnitSel_Col_01.ReadOnly = true;
			this.IO_UnitSel_Col_01.Width = 30;

			// 
			// IO_UnitSel_Col_02
			// 
			this.IO_UnitSel_Col_02.HeaderText = "3";
			this.IO_UnitSel_Col_02.Name = "IO_UnitSel_Col_02";
			this.IO_UnitSel_Col_02.ReadOnly = true;
			this.IO_UnitSel_Col_02.Width = 30;

			// 
			// IO_UnitSel_Col_03
			// 
			this.IO_UnitSel_Col_03.HeaderText = "4";
			this.IO_UnitSel_Col_03.Name = "IO_UnitSel_Col_03";
			this.IO_UnitSel_Col_03.ReadOnly = true;
			this.IO_UnitSel_Col_03.Width = 30;

			// 
			// IO_UnitSel_Col_04
			// 
			this.IO_UnitSel_Col_04.HeaderText = "5";
			this.IO_UnitSel_Col_04.Name = "IO_UnitSel_Col_04";
			this.IO_UnitSel_Col_04.ReadOnly = true;
			this.IO_UnitSel_Col_04.Width = 30;

			// 
			// IO_UnitSel_Col_05
			// 
			this.IO_UnitSel_Col_05.HeaderText = "6";
			this.IO_UnitSel_Col_05.Name = "IO_UnitSel_Col_05";
			this.IO_UnitSel_Col_05.ReadOnly = true;
			this.IO_UnitSel_Col_05.Width = 30;

			// 
			// IO_UnitSel_Col_06
			// 
			this.IO_UnitSel_Col_06.HeaderText = "7";
			this.IO_UnitSel_Col_06.Name = "IO_UnitSel_Col_06";
			this.IO_UnitSel_Col_06.ReadOnly = true;
			this.IO_UnitSel_Col_06.Width = 30;

			// 
			// IO_UnitSel_Col_07
			// 
			this.IO_UnitSel_Col_07.HeaderText = "8";
			this.IO_UnitSel_Col_07.Name = "IO_UnitSel_Col_07";
			this.IO_UnitSel_Col_07.ReadOnly = true;
			this.IO_UnitSel_Col_07.Width = 30;

			// 
			// IO_UnitSel_Col_08
			// 
			this.IO_UnitSel_Col_08.HeaderText = "9";
			this.IO_UnitSel_Col_08.Name = "IO_UnitSel_Col_08";
			this.IO_UnitSel_Col_08.ReadOnly = true;
			this.IO_UnitSel_Col_08.Width = 30;

			// 
			// IO_UnitSel_Col_09
			// 
			this.IO_UnitSel_Col_09.HeaderText = "10";
			this.IO_UnitSel_Col_09.Name = "IO_UnitSel_Col_09";
			this.IO_UnitSel_Col_09.ReadOnly = true;
			this.IO_UnitSel_Col_09.Width = 30;

			// 
			// IO_UnitSel_Col_10
			// 
			this.IO_UnitSel_Col_10.HeaderText = "11";
			this.IO_UnitSel_Col_10.Name = "IO_UnitSel_Col_10";
			this.IO_UnitSel_Col_10.ReadOnly = true;
			this.IO_UnitSel_Col_10.Width = 30;

			// 
			// IO_UnitSel_Col_11
			// 
			this.IO_UnitSel_Col_11.HeaderText = "12";
			this.IO_UnitSel_Col_11.Name = "IO_UnitSel_Col_11";
			this.IO_UnitSel_Col_11.ReadOnly = true;
			this.IO_UnitSel_Col_11.Width = 30;

			// 
			// IO_StsList_lbl
			// 
			this.IO_StsList_lbl.AutoSize = true;
			this.IO_StsList_lbl.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.IO_StsList_lbl.ForeColor = System.Drawing.Color.MediumBlue;
			this.IO_StsList_lbl.Location = new System.Drawing.Point(409, 10);
			this.IO_StsList_lbl.Name = "IO_StsList_lbl";
			this.IO_StsList_lbl.Size = new System.Drawing.Size(131, 15);
			this.IO_StsList_lbl.TabIndex = 2;
			this.IO_StsList_lbl.Text = "Status list (Hex bit)";

			// 
			// IO_StsList_dgv
			// 
			this.IO_StsList_dgv.AllowUserToAddRows = false;
			this.IO_StsList_dgv.AllowUserToDeleteRows = false;
			this.IO_StsList_dgv.AllowUserToResizeColumns = false;
			this.IO_StsList_dgv.AllowUserToResizeRows = false;
			this.IO_StsList_dgv.BackgroundColor = System.Drawing.Color.White;
			this.IO_StsList_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("MS UI Gothic", 9.75F,
				System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.Color.MediumBlue;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.IO_StsList_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
			// ColumnHeadersHeight only sticks because the size mode below is not AutoSize. Under
			// AutoSize the grid would recompute the height and ignore 18.
			this.IO_StsList_dgv.ColumnHeadersHeight = 18;
			this.IO_StsList_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			// Column 00 holds the bit and column 01 the status text, 30 + 185 = 215 px of the 234
			// px grid.
			this.IO_StsList_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.IO_StsList_Col_00,
			this.IO_StsList_Col_01});
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("MS UI Gothic", 9.75F,
				System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
			// Selection colours equal the normal ones, so selecting a row changes nothing visible.
			dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.IO_StsList_dgv.DefaultCellStyle = dataGridViewCellStyle10;
			// Disabled, the status list accepts no mouse or keyboard input and is for display
			// only.
			this.IO_StsList_dgv.Enabled = false;
			this.IO_StsList_dgv.EnableHeadersVisualStyles = false;
			this.IO_StsList_dgv.Location = new System.Drawing.Point(409, 30);
			this.IO_StsList_dgv.MultiSelect = false;
			this.IO_StsList_dgv.Name = "IO_StsList_dgv";
			this.IO_StsList_dgv.ReadOnly = true;
			this.IO_StsList_dgv.RowHeadersVisible = false;
			this.IO_StsList_dgv.RowTemplate.Height = 18;
			this.IO_StsList_dgv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.IO_StsList_dgv.Size = new System.Drawing.Size(234, 127);
			this.IO_StsList_dgv.TabIndex = 3;

			// 
			// IO_StsList_Col_00
			// 
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.IO_StsList_Col_00.DefaultCellStyle = dataGridViewCellStyle8;
			this.IO_StsList_Col_00.HeaderText = "Bit";
			this.IO_StsList_Col_00.Name = "IO_StsList_Col_00";
			this.IO_StsList_Col_00.ReadOnly = true;
			this.IO_StsList_Col_00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.IO_StsList_Col_00.Width = 30;

			// 
			// IO_StsList_Col_01
			// 
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("MS UI Gothic", 9.75F,
				System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Green;
			// SelectionForeColor matches ForeColor, so status text stays green whether or not its
			// row is selected.
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Green;
			this.IO_StsList_Col_01.DefaultCellStyle = dataGridViewCellStyle9;
			this.IO_StsList_Col_01.HeaderText = "Status";
			this.IO_StsList_Col_01.Name = "IO_StsList_Col_01";
			this.IO_StsList_Col_01.ReadOnly = true;
			this.IO_StsList_Col_01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.IO_StsList_Col_01.Width = 185;

			// 
			// IO_Log_SampL_lbl
			// 
			this.IO_Log_SampL_lbl.ForeColor = System.Drawing.Color.Purple;
			this.IO_Log_SampL_lbl.Location = new System.Drawing.Point(942, 30);
			this.IO_Log_SampL_lbl.Name = "IO_Log_SampL_lbl";
			this.IO_Log_SampL_lbl.Size = new System.Drawing.Size(89, 18);
			this.IO_Log_SampL_lbl.TabIndex = 17;
			this.IO_Log_SampL_lbl.Text = "Sampling [s]";
			this.IO_Log_SampL_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


			// 
			// IO_Log_SampV_lbl
			// 
			this.IO_Log_SampV_lbl.BackColor = System.Drawing.Color.FromArgb(255, 255, 215);
			this.IO_Log_SampV_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IO_Log_SampV_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.IO_Log_SampV_lbl.ForeColor = System.Drawing.Color.Purple;
			this.IO_Log_SampV_lbl.Location = new System.Drawing.Point(1033, 30);
			this.IO_Log_SampV_lbl.Name = "IO_Log_SampV_lbl";
			this.IO_Log_SampV_lbl.Size = new System.Drawing.Size(51, 18);
			this.IO_Log_SampV_lbl.TabIndex = 18;
			this.IO_Log_SampV_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			// 
			// IO_Log_Data_lbl
			// 
			this.IO_Log_Data_lbl.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.IO_Log_Data_lbl.ForeColor = System.Drawing.Color.Purple;
			this.IO_Log_Data_lbl.Location = new System.Drawing.Point(661, 30);
			this.IO_Log_Data_lbl.Name = "IO_Log_Data_lbl";
			this.IO_Log_Data_lbl.Size = new System.Drawing.Size(84, 18);
			this.IO_Log_Data_lbl.TabIndex = 13;
			this.IO_Log_Data_lbl.Text = "Loging data";

			// 
			// IO_Log_Data_dgv
			// 
			this.IO_Log_Data_dgv.AllowUserToAddRows = false;
			this.IO_Log_Data_dgv.AllowUserToDeleteRows = false;
			this.IO_Log_Data_dgv.AllowUserToResizeColumns = false;
			this.IO_Log_Data_dgv.AllowUserToResizeRows = false;
			this.IO_Log_Data_dgv.BackgroundColor = System.Drawing.Color.White;
			this.IO_Log_Data_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle11.BackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle11.Font = new System.Drawing.Font("MS UI Gothic", 9.75F,
				System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Purple;
			dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.IO_Log_Data_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
			// Header height is fixed at 30 px, with wrapping on in the header style, so header
			// text has room for a second line.
			this.IO_Log_Data_dgv.ColumnHeadersHeight = 30;
			this.IO_Log_Data_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.IO_Log_Data_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.IO_Log_Data_Col_00,
			this.IO_Log_Data_Col_01,
			this.IO_Log_Data_Col_02,
			this.IO_Log_Data_Col_03,
			this.IO_Log_Data_Col_04});
			dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle14.Font = new System.Drawing.Font("MS UI Gothic", 9.75F,
				System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.IO_Log_Data_dgv.DefaultCellStyle = dataGridViewCellStyle14;
			this.IO_Log_Data_dgv.EnableHeadersVisualStyles = false;
			this.IO_Log_Data_dgv.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.IO_Log_Data_dgv.Location = new System.Drawing.Point(664, 52);
			this.IO_Log_Data_dgv.MultiSelect = false;
			this.IO_Log_Data_dgv.Name = "IO_Log_Data_dgv";
			this.IO_Log_Data_dgv.ReadOnly = true;
			this.IO_Log_Data_dgv.RowHeadersVisible = false;
			this.IO_Log_Data_dgv.RowTemplate.Height = 18;
			this.IO_Log_Data_dgv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			// Whole rows are selected. With the grid's selection colours set to white and
			// ControlText, and Col_00's selection colours equal to its normal ones, a selected row
			// is not highlighted.
			this.IO_Log_Data_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			// The columns total 120 + 40 + 80 + 80 + 95 = 415 px against a 433 px grid. Widening
			// any column takes space from the vertical scroll bar and border.
			this.IO_Log_Data_dgv.Size = new System.Drawing.Size(433, 310);
			this.IO_Log_Data_dgv.TabIndex = 19;

			// 
			// IO_Log_Data_Col_00
			// 
			dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle12.BackColor = System.Drawing.Color.FloralWhite;
			dataGridViewCellStyle12.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F,
				System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Purple;
			dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FloralWhite;
			dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.Purple;
			this.IO_Log_Data_Col_00.DefaultCellStyle = dataGridViewCellStyle12;
			this.IO_Log_Data_Col_00.HeaderText = "Number";
			this.IO_Log_Data_Col_00.Name = "IO_Log_Data_Col_00";
			this.IO_Log_Data_Col_00.ReadOnly = true;
			this.IO_Log_Data_Col_00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.IO_Log_Data_Col_00.Width = 120;

			// 
			// IO_Log_Data_Col_01
			// 
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle13.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F,
				System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.IO_Log_Data_Col_01.DefaultCellStyle = dataGridViewCellStyle13;
			this.IO_Log_Data_Col_01.HeaderText = "No";
			this.IO_Log_Data_Col_01.Name = "IO_Log_Data_Col_01";
			this.IO_Log_Data_Col_01.ReadOnly = true;
			this.IO_Log_Data_Col_01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.IO_Log_Data_Col_01.Width = 40;

			// 
			// IO_Log_Data_Col_02
			// 
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle15.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F,
				System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.IO_Log_Data_Col_02.DefaultCellStyle = dataGridViewCellStyle15;
			this.IO_Log_Data_Col_02.HeaderText = "V meas [V]";
			this.IO_Log_Data_Col_02.Name = "IO_Log_Data_Col_02";
			this.IO_Log_Data_Col_02.ReadOnly = true;
			this.IO_Log_Data_Col_02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.IO_Log_Data_Col_02.Width = 80;

			// 
			// IO_Log_Data_Col_03
			// 
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle16.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F,
				System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.IO_Log_Data_Col_03.DefaultCellStyle = dataGridViewCellStyle16;
			this.IO_Log_Data_Col_03.HeaderText = "I meas [A]";
			this.IO_Log_Data_Col_03.Name = "IO_Log_Data_Col_03";
			this.IO_Log_Data_Col_03.ReadOnly = true;
			this.IO_Log_Data_Col_03.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.IO_Log_Data_Col_03.Width = 80;

			// 
			// IO_Log_Data_Col_04
			// 
			dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle17.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F,
				System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.IO_Log_Data_Col_04.DefaultCellStyle = dataGridViewCellStyle17;
			this.IO_Log_Data_Col_04.HeaderText = "State (Hex)";
			this.IO_Log_Data_Col_04.Name = "IO_Log_Data_Col_04";
			this.IO_Log_Data_Col_04.ReadOnly = true;
			this.IO_Log_Data_Col_04.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.IO_Log_Data_Col_04.Width = 95;

			// 
			// IO_UnitSel_lbl
			// 
			this.IO_UnitSel_lbl.AutoSize = true;
			this.IO_UnitSel_lbl.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.IO_UnitSel_lbl.ForeColor = System.Drawing.Color.MediumBlue;
			this.IO_UnitSel_lbl.Location = new System.Drawing.Point(31, 10);
			this.IO_UnitSel_lbl.Name = "IO_UnitSel_lbl";
			this.IO_UnitSel_lbl.Size = new System.Drawing.Size(77, 15);
			this.IO_UnitSel_lbl.TabIndex = 0;
			this.IO_UnitSel_lbl.Text = "Unit select";



			// ---------------------------------------------------------------------------------
			//  Group Operations
			// ---------------------------------------------------------------------------------

			// 
			// tabPage3
			// 
			this.tabPage3.BackColor = System.Drawing.Color.FromArgb(255, 255, 253);
			// Controls added earlier sit higher in the z-order and paint over later ones where
			// they overlap. Reordering these Add calls can change which control is hidden behind
			// another. Tab order comes from TabIndex, not from this order.
			this.tabPage3.Controls.Add(this.GO_TestMode_chk);
			this.tabPage3.Controls.Add(this.GO_Cont_AllUnit_chk);
			this.tabPage3.Controls.Add(this.GO_SelUnit_pnl);
			this.tabPage3.Controls.Add(this.GO_Aoff_gb);
			this.tabPage3.Controls.Add(this.GO_SelCheck_lbl);
			this.tabPage3.Controls.Add(this.GO_AllClr_bt);
			this.tabPage3.Controls.Add(this.GO_SelUnchk_bt);
			this.tabPage3.Controls.Add(this.GO_SelChk_bt);
			this.tabPage3.Controls.Add(this.GO_GrpData_lbl);
			this.tabPage3.Controls.Add(this.GO_Act_gb);
			this.tabPage3.Controls.Add(this.GO_Conect_gb);
			this.tabPage3.Controls.Add(this.GO_Set_gb);
			this.tabPage3.Controls.Add(this.GO_Log_gb);
			this.tabPage3.Controls.Add(this.GO_Tmd_gb);
			this.tabPage3.Controls.Add(this.GO_Tmode_bt);
			this.tabPage3.Controls.Add(this.GO_Tmode_lbl);
			this.tabPage3.Controls.Add(this.GO_Tmode_dgv);
			this.tabPage3.Controls.Add(this.GO_SelRowNo_dgv);
			this.tabPage3.Controls.Add(this.GO_Scom_gb);
			this.tabPage3.Controls.Add(this.GO_GrpSel_dgv);
			this.tabPage3.Controls.Add(this.GO_GrpSel_lbl);
			this.tabPage3.Controls.Add(this.GO_GrpData_dgv);
			// The owning TabControl sizes its pages to its own display area. Changing this
			// Location or Size alone does not move or resize the page on screen.
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(1112, 578);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Group  Operations";

			// 
			// GO_TestMode_chk
			// 
			this.GO_TestMode_chk.AutoSize = true;
			this.GO_TestMode_chk.ForeColor = System.Drawing.Color.MediumVioletRed;
			this.GO_TestMode_chk.Location = new System.Drawing.Point(501, 36);
			this.GO_TestMode_chk.Name = "GO_TestMode_chk";
			this.GO_TestMode_chk.Size = new System.Drawing.Size(86, 17);
			this.GO_TestMode_chk.TabIndex = 3;
			this.GO_TestMode_chk.Text = "Test Mode";
			this.GO_TestMode_chk.UseVisualStyleBackColor = true;
			// CheckedChanged, unlike Click, also fires when code assigns Checked. Any programmatic
			// change of this box runs GO_TestMode_chk_CheckedChanged.
			this.GO_TestMode_chk.CheckedChanged += new System.EventHandler(this.GO_TestMode_chk_CheckedChanged);

			// 
			// GO_Cont_AllUnit_chk
			// 
			this.GO_Cont_AllUnit_chk.AutoSize = true;
			this.GO_Cont_AllUnit_chk.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.GO_Cont_AllUnit_chk.ForeColor = System.Drawing.Color.Maroon;
			this.GO_Cont_AllUnit_chk.Location = new System.Drawing.Point(501, 10);
			this.GO_Cont_AllUnit_chk.Name = "GO_Cont_AllUnit_chk";
			this.GO_Cont_AllUnit_chk.Size = new System.Drawing.Size(131, 19);
			this.GO_Cont_AllUnit_chk.TabIndex = 4;
			this.GO_Cont_AllUnit_chk.Text = "Operate all units";
			this.GO_Cont_AllUnit_chk.UseVisualStyleBackColor = true;
			// CheckedChanged fires both on user clicks and on assignments to Checked from code.
			this.GO_Cont_AllUnit_chk.CheckedChanged += new System.EventHandler(this.GO_Cont_AllUnit_chk_CheckedChanged);

			// 
			// GO_SelUnit_pnl
			// 
			this.GO_SelUnit_pnl.Controls.Add(this.GO_SelUnit_lbl);
			// Panel children are placed relative to the panel. ALL spans x 55 to 131 on the top
			// row, above C, D and E.
			this.GO_SelUnit_pnl.Controls.Add(this.GO_SelCol_E_bt);
			this.GO_SelUnit_pnl.Controls.Add(this.GO_SelCol_A_bt);
			this.GO_SelUnit_pnl.Controls.Add(this.GO_SelCol_All_bt);
			this.GO_SelUnit_pnl.Controls.Add(this.GO_SelCol_B_bt);
			this.GO_SelUnit_pnl.Controls.Add(this.GO_SelCol_D_bt);
			this.GO_SelUnit_pnl.Controls.Add(this.GO_SelCol_C_bt);
			this.GO_SelUnit_pnl.Location = new System.Drawing.Point(635, 6);
			this.GO_SelUnit_pnl.Name = "GO_SelUnit_pnl";
			this.GO_SelUnit_pnl.Size = new System.Drawing.Size(134, 50);
			this.GO_SelUnit_pnl.TabIndex = 5;

			// 
			// GO_SelUnit_lbl
			// 
			this.GO_SelUnit_lbl.AutoSize = true;
			this.GO_SelUnit_lbl.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.GO_SelUnit_lbl.ForeColor = System.Drawing.Color.MediumBlue;
			this.GO_SelUnit_lbl.Location = new System.Drawing.Point(3, 4);
			this.GO_SelUnit_lbl.Name = "GO_SelUnit_lbl";
			this.GO_SelUnit_lbl.Size = new System.Drawing.Size(40, 15);
			this.GO_SelUnit_lbl.TabIndex = 0;
			this.GO_SelUnit_lbl.Text = "Selct";

			// 
			// GO_SelCol_E_bt
			// 
			this.GO_SelCol_E_bt.BackColor = System.Drawing.Color.FromArgb(255, 192, 160);
			this.GO_SelCol_E_bt.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.GO_SelCol_E_bt.ForeColor = System.Drawing.Color.MediumBlue;
			this.GO_SelCol_E_bt.Location = new System.Drawing.Point(107, 23);
			this.GO_SelCol_E_bt.Name = "GO_SelCol_E_bt";
			this.GO_SelCol_E_bt.Size = new System.Drawing.Size(22, 23);
			this.GO_SelCol_E_bt.TabIndex = 6;
			this.GO_SelCol_E_bt.Text = "E";
			// UseVisualStyleBackColor is false so that the BackColor above is actually painted.
			// With it true, the themed button face is drawn and BackColor is ignored. The same
			// holds for the other coloured selection buttons.
			this.GO_SelCol_E_bt.UseVisualStyleBackColor = false;
			// All six selection buttons (A to E and ALL) raise this same handler. The clicked
			// button arrives as sender, and that is the only per-button input the handler
			// receives.
			this.GO_SelCol_E_bt.Click += new System.EventHandler(this.GO_SelCol_bt_Click);

			// 
			// GO_SelCol_A_bt
			// 
			this.GO_SelCol_A_bt.BackColor = System.Drawing.Color.FromArgb(255, 192, 160);
			this.GO_SelCol_A_bt.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.GO_SelCol_A_bt.ForeColor = System.Drawing.Color.MediumBlue;
			// The letter buttons step 26 px apart: 22 px wide plus a 4 px gap. A sits at 3, B at
			// 29, C at 55, D at 81 and E at 107. E ends at 129, inside the 134 px panel.
			this.GO_SelCol_A_bt.Location = new System.Drawing.Point(3, 23);
			this.GO_SelCol_A_bt.Name = "GO_SelCol_A_bt";
			this.GO_SelCol_A_bt.Size = new System.Drawing.Size(22, 23);
			this.GO_SelCol_A_bt.TabIndex = 2;
			this.GO_SelCol_A_bt.Text = "A";
			this.GO_SelCol_A_bt.UseVisualStyleBackColor = false;
			this.GO_SelCol_A_bt.Click += new System.EventHandler(this.GO_SelCol_bt_Click);
			

			// 
			// GO_SelCol_All_bt
			// 
			this.GO_SelCol_All_bt.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
			this.GO_SelCol_All_bt.ForeColor = System.Drawing.Color.MediumBlue;
			this.GO_SelCol_All_bt.Location = new System.Drawing.Point(55, 1);
			this.GO_SelCol_All_bt.Name = "GO_SelCol_All_bt";
			this.GO_SelCol_All_bt.Size = new System.Drawing.Size(76, 23);
			// TabIndex runs 1 for ALL, then 2 to 6 for A to E, so Tab moves across the row left to
			// right.
			this.GO_SelCol_All_bt.TabIndex = 1;
			this.GO_SelCol_All_bt.Text = "ALL";
			this.GO_SelCol_All_bt.UseVisualStyleBackColor = false;
			this.GO_SelCol_All_bt.Click += new System.EventHandler(this.GO_SelCol_bt_Click);

			// 
			// GO_SelCol_B_bt
			// 
			this.GO_SelCol_B_bt.BackColor = System.Drawing.Color.FromArgb(255, 192, 160);
			this.GO_SelCol_B_bt.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.GO_SelCol_B_bt.ForeColor = System.Drawing.Color.MediumBlue;
			this.GO_SelCol_B_bt.Location = new System.Drawing.Point(29, 23);
			this.GO_SelCol_B_bt.Name = "GO_SelCol_B_bt";
			this.GO_SelCol_B_bt.Size = new System.Drawing.Size(22, 23);
			this.GO_SelCol_B_bt.TabIndex = 3;
			this.GO_SelCol_B_bt.Text = "B";
			this.GO_SelCol_B_bt.UseVisualStyleBackColor = false;
			this.GO_SelCol_B_bt.Click += new System.EventHandler(this.GO_SelCol_bt_Click);

			// 
			// GO_SelCol_D_bt
			// 
			this.GO_SelCol_D_bt.BackColor = System.Drawing.Color.FromArgb(255, 192, 160);
			this.GO_SelCol_D_bt.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.GO_SelCol_D_bt.ForeColor = System.Drawing.Color.MediumBlue;
			this.GO_SelCol_D_bt.Location = new System.Drawing.Point(81, 23);
			this.GO_SelCol_D_bt.Name = "GO_SelCol_D_bt";
			this.GO_SelCol_D_bt.Size = new System.Drawing.Size(22, 23);
			this.GO_SelCol_D_bt.TabIndex = 5;
			this.GO_SelCol_D_bt.Text = "D";
			this.GO_SelCol_D_bt.UseVisualStyleBackColor = false;
			this.GO_SelCol_D_bt.Click += new System.EventHandler(this.GO_SelCol_bt_Click);

			// 
			// GO_SelCol_C_bt
			// 
			this.GO_SelCol_C_bt.BackColor = System.Drawing.Color.FromArgb(255, 192, 160);
			this.GO_SelCol_C_bt.Font = new System.Drawing.Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
			this.GO_SelCol_C_bt.ForeColor = System.Drawing.Color.MediumBlue;
			this.GO_SelCol_C_bt.Location = new System.Drawing.Point(55, 23);
			this.GO_SelCol_C_bt.Name = "GO_SelCol_C_bt";
			this.GO_SelCol_C_bt.Size = new System.Drawing.Size(22, 23);
			this.GO_SelCol_C_bt.TabIndex = 4;
			this.GO_SelCol_C_bt.Text = "C";
			this.GO_SelCol_C_bt.UseVisualStyleBackColor = false;
			this.GO_SelCol_C_bt.Click += new System.EventHandler(this.GO_SelCol_bt_Click);
			
			// 
			// GO_Aoff_gb
			// 
			this.GO_Aoff_gb.Controls.Add(this.GO_Aoff_Set_bt);
			// Both Auto Logging off buttons belong to this group box and move with it.
			this.GO_Aoff_gb.Controls.Add(this.GO_Aoff_Cancel_bt);
			this.GO_Aoff_gb.ForeColor = System.Drawing.Color.SaddleBrown;
			this.GO_Aoff_gb.Location = new System.Drawing.Point(885, 20);
			this.GO_Aoff_gb.Name = "GO_Aoff_gb";
			this.GO_Aoff_gb.Size = new System.Drawing.Size(215, 55);
			this.GO_Aoff_gb.TabIndex = 20;
			this.GO_Aoff_gb.TabStop = false;
			this.GO_Aoff_gb.Text = "Auto Logging off";

			// 
			// GO_Aoff_Set_bt
			// 
			this.GO_Aoff_Set_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.GO_Aoff_Set_bt.ForeColor = System.Drawing.Color.SaddleBrown;
			this.GO_Aoff_Set_bt.Location = new System.Drawing.Point(47, 19);
			this.GO_Aoff_Set_bt.Name = "GO_Aoff_Set_bt";
			this.GO_Aoff_Set_bt.Size = new System.Drawing.Size(70, 32);
			this.GO_Aoff_Set_bt.TabIndex = 0;
			this.GO_Aoff_Set_bt.Text = "SET";
			this.GO_Aoff_Set_bt.UseVisualStyleBackColor = true;
			this.GO_Aoff_Set_bt.Click += new System.EventHandler(this.GO_Aoff_Set_bt_Click);
        }
    }
}
