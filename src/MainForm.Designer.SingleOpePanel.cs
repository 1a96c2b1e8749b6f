/*
 * Builds the Single Operation tab page by setting the look, position and size of its labels,
 * grids, check boxes, group boxes, buttons and entry boxes, nesting them in group boxes and wiring
 * their events to MainForm handlers. Every control it touches is a MainForm field that must
 * already hold a constructed control, because setting a property on a null field throws. Events
 * are attached with +=, so running this method twice would attach each handler twice and each
 * event would then run it twice.
 */
namespace ObleVel {
	partial class MainForm {
		//--------------------------------------------------------------
		// ＩＮＩＴＩＡＬＩＺＥＣＯＭＰＯＮＥＮＴ  (単体操作 tabPage2)
		//--------------------------------------------------------------
		void InitializeComponentSingleOpePanel() {
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(253)))));
			// Adding a control here makes tabPage2 its parent, so its Location counts from the tab
			// page's top-left corner. The add order sets the z-order: controls added earlier sit
			// in front of later ones where they overlap.
			this.tabPage2.Controls.Add(this.IO_UnitSel_lbl);
			this.tabPage2.Controls.Add(this.IO_UnitSel_dgv);
			this.tabPage2.Controls.Add(this.IO_StsList_lbl);
			this.tabPage2.Controls.Add(this.IO_StsList_dgv);
			this.tabPage2.Controls.Add(this.IO_StsBotCode_chk);
			this.tabPage2.Controls.Add(this.IO_Conect_gb);
			this.tabPage2.Controls.Add(this.IO_VmesL_lbl);
			this.tabPage2.Controls.Add(this.IO_VmesV_lbl);
			this.tabPage2.Controls.Add(this.IO_ImesL_lbl);
			this.tabPage2.Controls.Add(this.IO_ImesV_lbl);
			this.tabPage2.Controls.Add(this.IO_StsBirCode_gb);
			this.tabPage2.Controls.Add(this.IO_Cpnl_gb);
			this.tabPage2.Controls.Add(this.IO_Scom_gb);
			this.tabPage2.Controls.Add(this.IO_Log_LastData_chk);
			this.tabPage2.Controls.Add(this.IO_Log_Data_lbl);
			this.tabPage2.Controls.Add(this.IO_Log_Upcnt_lbl);
			this.tabPage2.Controls.Add(this.IO_Log_TotalL_lbl);
			this.tabPage2.Controls.Add(this.IO_Log_TotalV_lbl);
			this.tabPage2.Controls.Add(this.IO_Log_SampL_lbl);
			this.tabPage2.Controls.Add(this.IO_Log_SampV_lbl);
			this.tabPage2.Controls.Add(this.IO_Log_Data_dgv);
			// The owning TabControl positions and sizes its pages itself, so this Location and
			// Size act as designer values rather than fixed bounds.
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(1112, 578);
			// TabIndex orders keyboard focus among controls that share a parent, so each group box
			// has its own sequence for its children.
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Single  Operation";
			// 
			// IO_StsBotCode_chk
			// 
			this.IO_StsBotCode_chk.AutoSize = true;
			this.IO_StsBotCode_chk.ForeColor = System.Drawing.Color.MediumBlue;
			this.IO_StsBotCode_chk.Location = new System.Drawing.Point(562, 9);
			this.IO_StsBotCode_chk.Name = "IO_StsBotCode_chk";
			this.IO_StsBotCode_chk.Size = new System.Drawing.Size(72, 17);
			this.IO_StsBotCode_chk.TabIndex = 4;
			this.IO_StsBotCode_chk.Text = "Bit code";
			this.IO_StsBotCode_chk.UseVisualStyleBackColor = true;
			// CheckedChanged is raised on every change of Checked, whether the user clicks the box
			// or code assigns Checked.
			this.IO_StsBotCode_chk.CheckedChanged += new System.EventHandler(this.IO_StsBotCode_chk_CheckedChanged);
			// 
			// IO_Log_Upcnt_lbl
			// 
			this.IO_Log_Upcnt_lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			// Fixed3D draws a sunken border, which gives the empty readout labels on this page the
			// look of display fields.
			this.IO_Log_Upcnt_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// GdiCharSet 128 selects the Shift-JIS character set so the Japanese font name
			// resolves; 9.75 points matches the other readouts on this page.
			this.IO_Log_Upcnt_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.IO_Log_Upcnt_lbl.ForeColor = System.Drawing.Color.Purple;
			// At x 747 and 40 pixels wide, the label ends at x 787. No Text is set here, so it
			// starts empty and anything written later is centred.
			this.IO_Log_Upcnt_lbl.Location = new System.Drawing.Point(747, 30);
			this.IO_Log_Upcnt_lbl.Name = "IO_Log_Upcnt_lbl";
			this.IO_Log_Upcnt_lbl.Size = new System.Drawing.Size(40, 18);
			this.IO_Log_Upcnt_lbl.TabIndex = 14;
			this.IO_Log_Upcnt_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// IO_Log_TotalV_lbl
			// 
			this.IO_Log_TotalV_lbl.BackColor = System.Drawing.Color.White;
			this.IO_Log_TotalV_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IO_Log_TotalV_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.IO_Log_TotalV_lbl.ForeColor = System.Drawing.Color.Purple;
			// TotalV starts at x 834 and is 90 wide, so it spans x 834 to 924 on the same row (y
			// 30) as the update count.
			this.IO_Log_TotalV_lbl.Location = new System.Drawing.Point(834, 30);
			this.IO_Log_TotalV_lbl.Name = "IO_Log_TotalV_lbl";
			this.IO_Log_TotalV_lbl.Size = new System.Drawing.Size(90, 18);
			this.IO_Log_TotalV_lbl.TabIndex = 16;
			this.IO_Log_TotalV_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// IO_Cpnl_gb
			// 
			this.IO_Cpnl_gb.Controls.Add(this.IO_Cpnl_IdnL_lbl);
			// Children of this group box are positioned relative to it, not to the tab page, so
			// moving the group box moves all of them together.
			this.IO_Cpnl_gb.Controls.Add(this.IO_Cpnl_IdnV_lbl);
			this.IO_Cpnl_gb.Controls.Add(this.IO_Cpnl_DFL_lbl);
			this.IO_Cpnl_gb.Controls.Add(this.IO_Cpnl_DFV_lbl);
			this.IO_Cpnl_gb.Controls.Add(this.IO_Cpnl_Set_gb);
			this.IO_Cpnl_gb.Controls.Add(this.IO_Cpnl_Log_gb);
			this.IO_Cpnl_gb.Controls.Add(this.IO_Cpnl_Act_gb);
			this.IO_Cpnl_gb.Controls.Add(this.IO_Cpnl_Tmd_gb);
			this.IO_Cpnl_gb.Controls.Add(this.IO_Cpnl_ValRead_bt);
			this.IO_Cpnl_gb.Controls.Add(this.IO_Cpnl_AlmClr_bt);
			this.IO_Cpnl_gb.Controls.Add(this.IO_Cpnl_Browser_bt);
			this.IO_Cpnl_gb.ForeColor = System.Drawing.Color.MediumBlue;
			// The panel spans y 168 to 430 (168 + 262), which leaves a 6-pixel gap above the
			// command group box at y 436.
			this.IO_Cpnl_gb.Location = new System.Drawing.Point(18, 168);
			this.IO_Cpnl_gb.Name = "IO_Cpnl_gb";
			this.IO_Cpnl_gb.Size = new System.Drawing.Size(624, 262);
			this.IO_Cpnl_gb.TabIndex = 10;
			// TabStop is false so the group box itself never takes focus; Tab moves straight into
			// its child controls.
			this.IO_Cpnl_gb.TabStop = false;
			this.IO_Cpnl_gb.Text = "Control Panel";
			// 
			// IO_Cpnl_DFL_lbl
			// 
			this.IO_Cpnl_DFL_lbl.ForeColor = System.Drawing.Color.DarkGreen;
			this.IO_Cpnl_DFL_lbl.Location = new System.Drawing.Point(504, 12);
			this.IO_Cpnl_DFL_lbl.Name = "IO_Cpnl_DFL_lbl";
			this.IO_Cpnl_DFL_lbl.Size = new System.Drawing.Size(62, 30);
			this.IO_Cpnl_DFL_lbl.TabIndex = 2;
			// The \n breaks the caption into two lines, which is why the label is 30 pixels high
			// instead of the 20 used for single-line labels.
			this.IO_Cpnl_DFL_lbl.Text = "Data\nfolder";
			this.IO_Cpnl_DFL_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// IO_Cpnl_DFV_lbl
			// 
			this.IO_Cpnl_DFV_lbl.BackColor = System.Drawing.Color.White;
			this.IO_Cpnl_DFV_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// GdiCharSet 0 is the ANSI character set, used here because the font name needs no
			// Japanese mapping.
			this.IO_Cpnl_DFV_lbl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.IO_Cpnl_DFV_lbl.ForeColor = System.Drawing.Color.DarkGreen;
			// The value box starts at x 570, 4 pixels right of its caption (504 + 62 = 566), and
			// at 44 wide it ends at 614, inside the 624-wide panel.
			this.IO_Cpnl_DFV_lbl.Location = new System.Drawing.Point(570, 17);
			this.IO_Cpnl_DFV_lbl.Name = "IO_Cpnl_DFV_lbl";
			this.IO_Cpnl_DFV_lbl.Size = new System.Drawing.Size(44, 20);
			this.IO_Cpnl_DFV_lbl.TabIndex = 3;
			this.IO_Cpnl_DFV_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// IO_Cpnl_Set_gb
			// 
			this.IO_Cpnl_Set_gb.Controls.Add(this.IO_Cpnl_SetVolt_lbl);
			this.IO_Cpnl_Set_gb.Controls.Add(this.IO_Cpnl_SetVolt_txt);
			this.IO_Cpnl_Set_gb.Controls.Add(this.IO_Cpnl_SetVolt_bt);
			this.IO_Cpnl_Set_gb.Controls.Add(this.IO_Cpnl_SetCurr_lbl);
			this.IO_Cpnl_Set_gb.Controls.Add(this.IO_Cpnl_SetCurr_txt);
			this.IO_Cpnl_Set_gb.Controls.Add(this.IO_Cpnl_SetCurr_bt);
			this.IO_Cpnl_Set_gb.Controls.Add(this.IO_Cpnl_SetOut_lbl);
			this.IO_Cpnl_Set_gb.Controls.Add(this.IO_Cpnl_SetOn_bt);
			this.IO_Cpnl_Set_gb.Controls.Add(this.IO_Cpnl_SetOff_bt);
			this.IO_Cpnl_Set_gb.ForeColor = System.Drawing.Color.MediumBlue;
			// Nested offsets add up, so on the tab page this group box sits at (18 + 6, 168 + 46)
			// = (24, 214), ignoring border insets.
			this.IO_Cpnl_Set_gb.Location = new System.Drawing.Point(6, 46);
			this.IO_Cpnl_Set_gb.Name = "IO_Cpnl_Set_gb";
			this.IO_Cpnl_Set_gb.Size = new System.Drawing.Size(244, 114);
			this.IO_Cpnl_Set_gb.TabIndex = 4;
			this.IO_Cpnl_Set_gb.TabStop = false;
			this.IO_Cpnl_Set_gb.Text = "Setting";
			// 
			// IO_Cpnl_SetVolt_lbl
			// 
			this.IO_Cpnl_SetVolt_lbl.Location = new System.Drawing.Point(4, 20);
			this.IO_Cpnl_SetVolt_lbl.Name = "IO_Cpnl_SetVolt_lbl";
			this.IO_Cpnl_SetVolt_lbl.Size = new System.Drawing.Size(82, 20);
			this.IO_Cpnl_SetVolt_lbl.TabIndex = 0;
			this.IO_Cpnl_SetVolt_lbl.Text = "Voltage [V]";
			this.IO_Cpnl_SetVolt_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// IO_Cpnl_SetVolt_txt
			// 
			this.IO_Cpnl_SetVolt_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// ImeMode.Off keeps the input method editor closed, so keystrokes arrive as plain
			// half-width characters rather than composed full-width text.
			this.IO_Cpnl_SetVolt_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.IO_Cpnl_SetVolt_txt.Location = new System.Drawing.Point(90, 20);
			// MaxLength caps what the user can type at 8 characters, for example "12.34567". It
			// does not limit text assigned from code.
			this.IO_Cpnl_SetVolt_txt.MaxLength = 8;
			this.IO_Cpnl_SetVolt_txt.Name = "IO_Cpnl_SetVolt_txt";
			this.IO_Cpnl_SetVolt_txt.Size = new System.Drawing.Size(70, 20);
			this.IO_Cpnl_SetVolt_txt.TabIndex = 1;
			this.IO_Cpnl_SetVolt_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// KeyPress is raised for each character key before the character is inserted; a
			// handler can set e.Handled to keep it out of the box.
			this.IO_Cpnl_SetVolt_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IO_Cpnl_SetVolt_txt_KeyPress);
			// If the user clicks SET straight from this box, focus moves on mouse-down, so this
			// Leave handler runs before the button's Click handler.
			this.IO_Cpnl_SetVolt_txt.Leave += new System.EventHandler(this.IO_Cpnl_SetVolt_txt_Leave);
			// 
			// IO_Cpnl_SetVolt_bt
			// 
			this.IO_Cpnl_SetVolt_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.IO_Cpnl_SetVolt_bt.ForeColor = System.Drawing.Color.MediumBlue;
			// The button is 28 high at y 16 and the text box is 20 high at y 20, so both centre on
			// y 30 (16 + 14 = 20 + 10).
			this.IO_Cpnl_SetVolt_bt.Location = new System.Drawing.Point(166, 16);
			this.IO_Cpnl_SetVolt_bt.Name = "IO_Cpnl_SetVolt_bt";
			this.IO_Cpnl_SetVolt_bt.Size = new System.Drawing.Size(70, 28);
			this.IO_Cpnl_SetVolt_bt.TabIndex = 2;
			this.IO_Cpnl_SetVolt_bt.Text = "SET";
			this.IO_Cpnl_SetVolt_bt.UseVisualStyleBackColor = true;
			// Click fires on mouse release over the button or on Space/Enter while it has focus.
			this.IO_Cpnl_SetVolt_bt.Click += new System.EventHandler(this.IO_Cpnl_SetVolt_bt_Click);
			// 
			// IO_Cpnl_SetCurr_lbl
			// 
			this.IO_Cpnl_SetCurr_lbl.Location = new System.Drawing.Point(4, 52);
			this.IO_Cpnl_SetCurr_lbl.Name = "IO_Cpnl_SetCurr_lbl";
			this.IO_Cpnl_SetCurr_lbl.Size = new System.Drawing.Size(82, 20);
			this.IO_Cpnl_SetCurr_lbl.TabIndex = 3;
			this.IO_Cpnl_SetCurr_lbl.Text = "Current [A]";
			this.IO_Cpnl_SetCurr_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// IO_Cpnl_SetCurr_txt
			// 
			this.IO_Cpnl_SetCurr_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.IO_Cpnl_SetCurr_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
			// The rows are spaced 32 pixels apart (y 20, 52, 84), so voltage, current and output
			// line up as three even rows.
			this.IO_Cpnl_SetCurr_txt.Location = new System.Drawing.Point(90, 52);
			// The current entry has the same 8-character typing cap as the voltage entry.
			this.IO_Cpnl_SetCurr_txt.MaxLength = 8;
			this.IO_Cpnl_SetCurr_txt.Name = "IO_Cpnl_SetCurr_txt";
			this.IO_Cpnl_SetCurr_txt.Size = new System.Drawing.Size(70, 20);
			this.IO_Cpnl_SetCurr_txt.TabIndex = 4;
			this.IO_Cpnl_SetCurr_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// This has its own KeyPress handler, separate from the voltage box's handler.
			this.IO_Cpnl_SetCurr_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IO_Cpnl_SetCurr_txt_KeyPress);
			// As with voltage, clicking the current SET button directly from this box runs this
			// Leave handler first.
			this.IO_Cpnl_SetCurr_txt.Leave += new System.EventHandler(this.IO_Cpnl_SetCurr_txt_Leave);
			// 
			// IO_Cpnl_SetCurr_bt
			// 
			this.IO_Cpnl_SetCurr_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.IO_Cpnl_SetCurr_bt.ForeColor = System.Drawing.Color.MediumBlue;
			this.IO_Cpnl_SetCurr_bt.Location = new System.Drawing.Point(166, 48);
			this.IO_Cpnl_SetCurr_bt.Name = "IO_Cpnl_SetCurr_bt";
			this.IO_Cpnl_SetCurr_bt.Size = new System.Drawing.Size(70, 28);
			this.IO_Cpnl_SetCurr_bt.TabIndex = 5;
			this.IO_Cpnl_SetCurr_bt.Text = "SET";
			this.IO_Cpnl_SetCurr_bt.UseVisualStyleBackColor = true;
			this.IO_Cpnl_SetCurr_bt.Click += new System.EventHandler(this.IO_Cpnl_SetCurr_bt_Click);
			// 
			// IO_Cpnl_SetOut_lbl
			// 
			this.IO_Cpnl_SetOut_lbl.Location = new System.Drawing.Point(4, 84);
			this.IO_Cpnl_SetOut_lbl.Name = "IO_Cpnl_SetOut_lbl";
			this.IO_Cpnl_SetOut_lbl.Size = new System.Drawing.Size(82, 20);
			this.IO_Cpnl_SetOut_lbl.TabIndex = 6;
			this.IO_Cpnl_SetOut_lbl.Text = "Output";
			this.IO_Cpnl_SetOut_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// IO_Cpnl_SetOn_bt
			// 
			this.IO_Cpnl_SetOn_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.IO_Cpnl_SetOn_bt.ForeColor = System.Drawing.Color.Green;
			// ON sits in the text-box column (x 90) and OFF in the SET-button column (x 166), so
			// the output row matches the two rows above it.
			this.IO_Cpnl_SetOn_bt.Location = new System.Drawing.Point(90, 80);
			this.IO_Cpnl_SetOn_bt.Name = "IO_Cpnl_SetOn_bt";
			this.IO_Cpnl_SetOn_bt.Size = new System.Drawing.Size(70, 28);
			this.IO_Cpnl_SetOn_bt.TabIndex = 7;
			this.IO_Cpnl_SetOn_bt.Text = "ON";
			this.IO_Cpnl_SetOn_bt.UseVisualStyleBackColor = true;
			// ON and OFF each wire a separate handler rather than sharing one toggle.
			this.IO_Cpnl_SetOn_bt.Click += new System.EventHandler(this.IO_Cpnl_SetOn_bt_Click);
			// 
			// IO_Cpnl_SetOff_bt
			// 
			this.IO_Cpnl_SetOff_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.IO_Cpnl_SetOff_bt.ForeColor = System.Drawing.Color.Red;
			this.IO_Cpnl_SetOff_bt.Location = new System.Drawing.Point(166, 80);
			this.IO_Cpnl_SetOff_bt.Name = "IO_Cpnl_SetOff_bt";
			this.IO_Cpnl_SetOff_bt.Size = new System.Drawing.Size(70, 28);
			this.IO_Cpnl_SetOff_bt.TabIndex = 8;
			this.IO_Cpnl_SetOff_bt.Text = "OFF";
			this.IO_Cpnl_SetOff_bt.UseVisualStyleBackColor = true;
			this.IO_Cpnl_SetOff_bt.Click += new System.EventHandler(this.IO_Cpnl_SetOff_bt_Click);
			// 
			// IO_Cpnl_Act_gb
			// 
			this.IO_Cpnl_Act_gb.Controls.Add(this.IO_Cpnl_ActHour_nud);
			// The unit captions label2 and label3 are placed between and after the two spin boxes
			// to read as "hours h minutes min".
			this.IO_Cpnl_Act_gb.Controls.Add(this.label2);
			this.IO_Cpnl_Act_gb.Controls.Add(this.IO_Cpnl_ActMin_nud);
			this.IO_Cpnl_Act_gb.Controls.Add(this.label3);
			this.IO_Cpnl_Act_gb.Controls.Add(this.IO_Cpnl_ActStart_bt);
			this.IO_Cpnl_Act_gb.Controls.Add(this.IO_Cpnl_ActStop_bt);
			this.IO_Cpnl_Act_gb.Controls.Add(this.IO_Cpnl_Act_Aoff_chk);
			this.IO_Cpnl_Act_gb.Controls.Add(this.IO_Cpnl_OdelL_lbl);
			this.IO_Cpnl_Act_gb.Controls.Add(this.IO_Cpnl_OdeV_lbl);
			this.IO_Cpnl_Act_gb.ForeColor = System.Drawing.Color.SaddleBrown;
			// Inside the panel this group spans x 256 to 425 and y 132 to 254, which stays within
			// the panel's 262-pixel height.
			this.IO_Cpnl_Act_gb.Location = new System.Drawing.Point(256, 132);
			this.IO_Cpnl_Act_gb.Name = "IO_Cpnl_Act_gb";
			this.IO_Cpnl_Act_gb.Size = new System.Drawing.Size(169, 122);
			this.IO_Cpnl_Act_gb.TabIndex = 6;
			this.IO_Cpnl_Act_gb.TabStop = false;
			this.IO_Cpnl_Act_gb.Text = "App-controlled off timer";
			// 
			// IO_Cpnl_ActHour_nud
			// 
			this.IO_Cpnl_ActHour_nud.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.IO_Cpnl_ActHour_nud.Location = new System.Drawing.Point(8, 20);
			// The decimal(int[]) constructor takes low, middle and high 32-bit words plus a flags
			// word; {99, 0, 0, 0} is therefore 99 with scale 0. Minimum keeps its default of 0, so
			// hours range 0 to 99.
			this.IO_Cpnl_ActHour_nud.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
			this.IO_Cpnl_ActHour_nud.Name = "IO_Cpnl_ActHour_nud";
			this.IO_Cpnl_ActHour_nud.Size = new System.Drawing.Size(50, 20);
			this.IO_Cpnl_ActHour_nud.TabIndex = 0;
			this.IO_Cpnl_ActHour_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// Leave is raised when focus moves away from the spin box, after the user has typed or
			// stepped a value.
			this.IO_Cpnl_ActHour_nud.Leave += new System.EventHandler(this.IO_Cpnl_ActHour_nud_Leave);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			// At x 60 the "h" caption sits just right of the hour box (8 + 50 = 58). At y 24 it is
			// 4 pixels lower than the box, which roughly centres the shorter label on it.
			this.label2.Location = new System.Drawing.Point(60, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(13, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "h";
			// 
			// IO_Cpnl_ActMin_nud
			// 
			this.IO_Cpnl_ActMin_nud.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.IO_Cpnl_ActMin_nud.Location = new System.Drawing.Point(78, 20);
			// {59, 0, 0, 0} gives a maximum of 59 minutes, so together with the hour box the
			// longest time that can be entered is 99 h 59 min, or 5999 minutes.
			this.IO_Cpnl_ActMin_nud.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
			this.IO_Cpnl_ActMin_nud.Name = "IO_Cpnl_ActMin_nud";
			this.IO_Cpnl_ActMin_nud.Size = new System.Drawing.Size(50, 20);
			this.IO_Cpnl_ActMin_nud.TabIndex = 2;
			this.IO_Cpnl_ActMin_nud.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// The minute box has its own Leave handler, separate from the hour box's.
			this.IO_Cpnl_ActMin_nud.Leave += new System.EventHandler(this.IO_Cpnl_ActMin_nud_Leave);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			// The "min" caption starts at x 130, 2 pixels past the minute box's right edge (78 +
			// 50 = 128).
			this.label3.Location = new System.Drawing.Point(130, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(26, 13);
			this.label3.TabIndex = 3;
			this.label3.Text = "min";
			// 
			// IO_Cpnl_ActStart_bt
			// 
			this.IO_Cpnl_ActStart_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.IO_Cpnl_ActStart_bt.ForeColor = System.Drawing.Color.SaddleBrown;
			// START spans x 8 to 82 and CANCEL starts at x 87, so the two buttons sit 5 pixels
			// apart.
			this.IO_Cpnl_ActStart_bt.Location = new System.Drawing.Point(8, 44);
			this.IO_Cpnl_ActStart_bt.Name = "IO_Cpnl_ActStart_bt";
			this.IO_Cpnl_ActStart_bt.Size = new System.Drawing.Size(74, 30);
			this.IO_Cpnl_ActStart_bt.TabIndex = 4;
			this.IO_Cpnl_ActStart_bt.Text = "START";
			this.IO_Cpnl_ActStart_bt.UseVisualStyleBackColor = true;
			// START and CANCEL wire separate Click handlers.
			this.IO_Cpnl_ActStart_bt.Click += new System.EventHandler(this.IO_Cpnl_ActStart_bt_Click);
			// 
			// IO_Cpnl_ActStop_bt
			// 
			this.IO_Cpnl_ActStop_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.IO_Cpnl_ActStop_bt.ForeColor = System.Drawing.Color.SaddleBrown;
			this.IO_Cpnl_ActStop_bt.Location = new System.Drawing.Point(87, 44);
			this.IO_Cpnl_ActStop_bt.Name = "IO_Cpnl_ActStop_bt";
			this.IO_Cpnl_ActStop_bt.Size = new System.Drawing.Size(74, 30);
			this.IO_Cpnl_ActStop_bt.TabIndex = 5;
			this.IO_Cpnl_ActStop_bt.Text = "CANCEL";
			this.IO_Cpnl_ActStop_bt.UseVisualStyleBackColor = true;
			this.IO_Cpnl_ActStop_bt.Click += new System.EventHandler(this.IO_Cpnl_ActStop_bt_Click);
			// 
			// IO_Cpnl_Act_Aoff_chk
			// 
			this.IO_Cpnl_Act_Aoff_chk.AutoSize = true;
			// AutoSize lets the box grow to fit its caption, so the designer width of 125 may
			// change at layout.
			this.IO_Cpnl_Act_Aoff_chk.Location = new System.Drawing.Point(10, 79);
			this.IO_Cpnl_Act_Aoff_chk.Name = "IO_Cpnl_Act_Aoff_chk";
			this.IO_Cpnl_Act_Aoff_chk.Size = new System.Drawing.Size(125, 17);
			this.IO_Cpnl_Act_Aoff_chk.TabIndex = 6;
			this.IO_Cpnl_Act_Aoff_chk.Text = "Auto Logging stop";
			this.IO_Cpnl_Act_Aoff_chk.UseVisualStyleBackColor = true;
			// The handler runs on every toggle of this box, including changes made from code.
			this.IO_Cpnl_Act_Aoff_chk.CheckedChanged += new System.EventHandler(this.IO_Cpnl_Act_Aoff_chk_CheckedChanged);
			// 
			// IO_Cpnl_OdelL_lbl
			// 
			this.IO_Cpnl_OdelL_lbl.Location = new System.Drawing.Point(4, 99);
			this.IO_Cpnl_OdelL_lbl.Name = "IO_Cpnl_OdelL_lbl";
			this.IO_Cpnl_OdelL_lbl.Size = new System.Drawing.Size(76, 18);
			this.IO_Cpnl_OdelL_lbl.TabIndex = 7;
			this.IO_Cpnl_OdelL_lbl.Text = "Off timer";
			this.IO_Cpnl_OdelL_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// IO_Cpnl_OdeV_lbl
			// 
			this.IO_Cpnl_OdeV_lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
			// This readout shares its pale-yellow, sunken style with the test-mode step and cycle
			// readouts.
			this.IO_Cpnl_OdeV_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IO_Cpnl_OdeV_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.IO_Cpnl_OdeV_lbl.ForeColor = System.Drawing.Color.SaddleBrown;
			// Starting at x 84 and 77 wide, the readout ends at 161, inside the group's 169-pixel
			// width.
			this.IO_Cpnl_OdeV_lbl.Location = new System.Drawing.Point(84, 99);
			this.IO_Cpnl_OdeV_lbl.Name = "IO_Cpnl_OdeV_lbl";
			this.IO_Cpnl_OdeV_lbl.Size = new System.Drawing.Size(77, 18);
			this.IO_Cpnl_OdeV_lbl.TabIndex = 8;
			this.IO_Cpnl_OdeV_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// IO_Cpnl_Tmd_gb
			// 
			this.IO_Cpnl_Tmd_gb.Controls.Add(this.label1);
			// label1 and the other test-mode controls are positioned relative to this group box.
			this.IO_Cpnl_Tmd_gb.Controls.Add(this.IO_Cpnl_TmdNo_nud);
			this.IO_Cpnl_Tmd_gb.Controls.Add(this.IO_Cpnl_TmdCsv_bt);
			this.IO_Cpnl_Tmd_gb.Controls.Add(this.IO_Cpnl_TmdChkV_lbl);
			this.IO_Cpnl_Tmd_gb.Controls.Add(this.IO_Cpnl_TmChk_bt);
			this.IO_Cpnl_Tmd_gb.Controls.Add(this.IO_Cpnl_TmdOff_bt);
			this.IO_Cpnl_Tmd_gb.Controls.Add(this.IO_Cpnl_TmdRun_bt);
			this.IO_Cpnl_Tmd_gb.Controls.Add(this.IO_Cpnl_TmdCont_bt);
			this.IO_Cpnl_Tmd_gb.Controls.Add(this.IO_Cpnl_TmdStop_bt);
			this.IO_Cpnl_Tmd_gb.Controls.Add(this.IO_Cpnl_Tmd_MsgM_lbl);
			this.IO_Cpnl_Tmd_gb.Controls.Add(this.IO_Cpnl_Tmd_Mode_lbl);
			this.IO_Cpnl_Tmd_gb.Controls.Add(this.IO_Cpnl_Tmd_MsgS_lbl);
			this.IO_Cpnl_Tmd_gb.Controls.Add(this.IO_Cpnl_Tmd_Step_lbl);
			this.IO_Cpnl_Tmd_gb.Controls.Add(this.IO_Cpnl_Tmd_MsgC_lbl);
			this.IO_Cpnl_Tmd_gb.Controls.Add(this.IO_Cpnl_Tmd_Cycle_lbl);
			this.IO_Cpnl_Tmd_gb.ForeColor = System.Drawing.Color.Green;
			// The test-mode group spans x 432 to 616 and y 46 to 236 inside the 624 by 262 panel.
			this.IO_Cpnl_Tmd_gb.Location = new System.Drawing.Point(432, 46);
			this.IO_Cpnl_Tmd_gb.Name = "IO_Cpnl_Tmd_gb";
			this.IO_Cpnl_Tmd_gb.Size = new System.Drawing.Size(184, 190);
			this.IO_Cpnl_Tmd_gb.TabIndex = 7;
			this.IO_Cpnl_Tmd_gb.TabStop = false;
			this.IO_Cpnl_Tmd_gb.Text = "Test Mode";
			// 
			// IO_Cpnl_TmdOff_bt
			// 
			this.IO_Cpnl_TmdOff_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.IO_Cpnl_TmdOff_bt.ForeColor = System.Drawing.Color.Brown;
			// The CANCEL button occupies y 51 to 83. CONT starts exactly at y 83, so the two touch
			// without overlapping.
			this.IO_Cpnl_TmdOff_bt.Location = new System.Drawing.Point(104, 51);
			this.IO_Cpnl_TmdOff_bt.Name = "IO_Cpnl_TmdOff_bt";
			this.IO_Cpnl_TmdOff_bt.Size = new System.Drawing.Size(70, 32);
			this.IO_Cpnl_TmdOff_bt.TabIndex = 5;
			this.IO_Cpnl_TmdOff_bt.Text = "CANCEL";
			this.IO_Cpnl_TmdOff_bt.UseVisualStyleBackColor = true;
			this.IO_Cpnl_TmdOff_bt.Click += new System.EventHandler(this.IO_Cpnl_TmdOff_bt_Click);
			// 
			// IO_Cpnl_TmdCont_bt
			// 
			this.IO_Cpnl_TmdCont_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.IO_Cpnl_TmdCont_bt.ForeColor = System.Drawing.Color.Green;
			// CONT is at x 30 with width 65, so it fills x 30 to 95 on the row below.
			this.IO_Cpnl_TmdCont_bt.Location = new System.Drawing.Point(30, 83);
			this.IO_Cpnl_TmdCont_bt.Name = "IO_Cpnl_TmdCont_bt";
			this.IO_Cpnl_TmdCont_bt.Size = new System.Drawing.Size(65, 32);
			this.IO_Cpnl_TmdCont_bt.TabIndex = 14;
			this.IO_Cpnl_TmdCont_bt.Text = "CONT";
			this.IO_Cpnl_TmdCont_bt.UseVisualStyleBackColor = true;
			// While Visible is false the button is not drawn, gets no clicks and is skipped in the
			// tab order. Its Click handler can run only after Visible is set to true.
			this.IO_Cpnl_TmdCont_bt.Visible = false;
			// The handler is attached now even though the button starts hidden.
			this.IO_Cpnl_TmdCont_bt.Click += new System.EventHandler(this.IO_Cpnl_TmdCont_bt_Click);
			// 
			// IO_Cpnl_Tmd_MsgS_lbl
			// 
			this.IO_Cpnl_Tmd_MsgS_lbl.AutoSize = true;
			this.IO_Cpnl_Tmd_MsgS_lbl.ForeColor = System.Drawing.Color.Green;
			// The "Step" caption is at y 144 and its 18-pixel readout at y 141, so the caption
			// text sits about level with the readout's middle.
			this.IO_Cpnl_Tmd_MsgS_lbl.Location = new System.Drawing.Point(31, 144);
			this.IO_Cpnl_Tmd_MsgS_lbl.Name = "IO_Cpnl_Tmd_MsgS_lbl";
			this.IO_Cpnl_Tmd_MsgS_lbl.Size = new System.Drawing.Size(31, 13);
			this.IO_Cpnl_Tmd_MsgS_lbl.TabIndex = 10;
			this.IO_Cpnl_Tmd_MsgS_lbl.Text = "Step";
			// 
			// IO_Cpnl_Tmd_Step_lbl
			// 
			this.IO_Cpnl_Tmd_Step_lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
			this.IO_Cpnl_Tmd_Step_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IO_Cpnl_Tmd_Step_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.IO_Cpnl_Tmd_Step_lbl.ForeColor = System.Drawing.Color.Purple;
			this.IO_Cpnl_Tmd_Step_lbl.Location = new System.Drawing.Point(89, 141);
			// 
			// IO_Cpnl_Tmd_MsgC_lbl
			// 
			this.IO_Cpnl_Tmd_MsgC_lbl.AutoSize = true;
			this.IO_Cpnl_Tmd_MsgC_lbl.ForeColor = System.Drawing.Color.Green;
			this.IO_Cpnl_Tmd_MsgC_lbl.Location = new System.Drawing.Point(31, 166);
			this.IO_Cpnl_Tmd_MsgC_lbl.Name = "IO_Cpnl_Tmd_MsgC_lbl";
			this.IO_Cpnl_Tmd_MsgC_lbl.Size = new System.Drawing.Size(36, 13);
			this.IO_Cpnl_Tmd_MsgC_lbl.TabIndex = 12;
			this.IO_Cpnl_Tmd_MsgC_lbl.Text = "Cycle";
			// 
			// IO_Cpnl_Tmd_Cycle_lbl
			// 
			this.IO_Cpnl_Tmd_Cycle_lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
			this.IO_Cpnl_Tmd_Cycle_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IO_Cpnl_Tmd_Cycle_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.IO_Cpnl_Tmd_Cycle_lbl.ForeColor = System.Drawing.Color.Purple;
			// The same 3-pixel offset is used here as for the step row (caption at 166, readout at
			// 163), and this row is 22 pixels below it.
			this.IO_Cpnl_Tmd_Cycle_lbl.Location = new System.Drawing.Point(89, 163);
			this.IO_Cpnl_Tmd_Cycle_lbl.Name = "IO_Cpnl_Tmd_Cycle_lbl";
			this.IO_Cpnl_Tmd_Cycle_lbl.Size = new System.Drawing.Size(85, 18);
			this.IO_Cpnl_Tmd_Cycle_lbl.TabIndex = 13;
			this.IO_Cpnl_Tmd_Cycle_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// IO_Cpnl_ValRead_bt
			// 
			this.IO_Cpnl_ValRead_bt.ForeColor = System.Drawing.Color.MediumBlue;
			// At y 168 this button sits 8 pixels below the Setting group, which ends at 46 + 114 =
			// 160.
			this.IO_Cpnl_ValRead_bt.Location = new System.Drawing.Point(8, 168);
			this.IO_Cpnl_ValRead_bt.Name = "IO_Cpnl_ValRead_bt";
			this.IO_Cpnl_ValRead_bt.Size = new System.Drawing.Size(116, 30);
			this.IO_Cpnl_ValRead_bt.TabIndex = 8;
			this.IO_Cpnl_ValRead_bt.Text = "Value Readout";
			this.IO_Cpnl_ValRead_bt.UseVisualStyleBackColor = true;
			// The readout, alarm-clear and browser buttons each wire their own Click handler.
			this.IO_Cpnl_ValRead_bt.Click += new System.EventHandler(this.IO_Cpnl_ValRead_bt_Click);
			// 
			// IO_Cpnl_AlmClr_bt
			// 
			this.IO_Cpnl_AlmClr_bt.ForeColor = System.Drawing.Color.Red;
			// The alarm-clear button is on the same row as the readout button, 6 pixels to its
			// right (8 + 116 = 124 < 130).
			this.IO_Cpnl_AlmClr_bt.Location = new System.Drawing.Point(130, 168);
			this.IO_Cpnl_AlmClr_bt.Name = "IO_Cpnl_AlmClr_bt";
			this.IO_Cpnl_AlmClr_bt.Size = new System.Drawing.Size(116, 30);
			this.IO_Cpnl_AlmClr_bt.TabIndex = 9;
			this.IO_Cpnl_AlmClr_bt.Text = "Alarm clear";
			this.IO_Cpnl_AlmClr_bt.UseVisualStyleBackColor = true;
			this.IO_Cpnl_AlmClr_bt.Click += new System.EventHandler(this.IO_Cpnl_AlmClr_bt_Click);
			// 
			// IO_Cpnl_Browser_bt
			// 
			this.IO_Cpnl_Browser_bt.ForeColor = System.Drawing.Color.MediumBlue;
			// The browser button takes the second row, 38 pixels lower (168 + 30 + 8 = 206).
			this.IO_Cpnl_Browser_bt.Location = new System.Drawing.Point(8, 206);
			this.IO_Cpnl_Browser_bt.Name = "IO_Cpnl_Browser_bt";
			this.IO_Cpnl_Browser_bt.Size = new System.Drawing.Size(116, 30);
			this.IO_Cpnl_Browser_bt.TabIndex = 10;
			this.IO_Cpnl_Browser_bt.Text = "Browser";
			this.IO_Cpnl_Browser_bt.UseVisualStyleBackColor = true;
			this.IO_Cpnl_Browser_bt.Click += new System.EventHandler(this.IO_Cpnl_Browser_bt_Click);
			// 
			// IO_Scom_gb
			// 
			this.IO_Scom_gb.Controls.Add(this.IO_Scom_Str_lbl);
			// The command group holds the entry combo, three send buttons, the history list and
			// its clear button.
			this.IO_Scom_gb.Controls.Add(this.IO_Scom_Str_cmb);
			this.IO_Scom_gb.Controls.Add(this.IO_Scom_Send_bt);
			this.IO_Scom_gb.Controls.Add(this.IO_Cls_Send_bt);
			this.IO_Scom_gb.Controls.Add(this.IO_Err_Send_bt);
			this.IO_Scom_gb.Controls.Add(this.IO_Scom_History_lbl);
			this.IO_Scom_gb.Controls.Add(this.IO_Scom_Clear_bt);
			this.IO_Scom_gb.Controls.Add(this.IO_Scom_History_lst);
			this.IO_Scom_gb.ForeColor = System.Drawing.Color.MediumBlue;
			// At y 436 and 138 high, the group ends at 574, 4 pixels short of the tab page's
			// 578-pixel height.
			this.IO_Scom_gb.Location = new System.Drawing.Point(18, 436);
			this.IO_Scom_gb.Name = "IO_Scom_gb";
			this.IO_Scom_gb.Size = new System.Drawing.Size(624, 138);
			this.IO_Scom_gb.TabIndex = 11;
			this.IO_Scom_gb.TabStop = false;
			this.IO_Scom_gb.Text = "Sending Commands";
			// 
			// IO_Scom_Str_lbl
			// 
			this.IO_Scom_Str_lbl.AutoSize = true;
			this.IO_Scom_Str_lbl.Location = new System.Drawing.Point(8, 22);
			this.IO_Scom_Str_lbl.Name = "IO_Scom_Str_lbl";
			this.IO_Scom_Str_lbl.Size = new System.Drawing.Size(59, 13);
			this.IO_Scom_Str_lbl.TabIndex = 0;
			this.IO_Scom_Str_lbl.Text = "Command";
			// 
			// IO_Scom_Str_cmb
			// 
			this.IO_Scom_Str_cmb.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// FormattingEnabled lets items be displayed through FormatString or Format event
			// handlers instead of their plain ToString text.
			this.IO_Scom_Str_cmb.FormattingEnabled = true;
			// With the input method editor off, commands typed into the box arrive as plain ASCII
			// characters.
			this.IO_Scom_Str_cmb.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.IO_Scom_Str_cmb.Location = new System.Drawing.Point(8, 40);
			this.IO_Scom_Str_cmb.Name = "IO_Scom_Str_cmb";
			this.IO_Scom_Str_cmb.Size = new System.Drawing.Size(242, 21);
			this.IO_Scom_Str_cmb.TabIndex = 1;
			// The combo keeps its default DropDown style, so the user can type free text. Its
			// KeyPress handler sees each typed character before it is inserted.
			this.IO_Scom_Str_cmb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IO_Scom_Str_cmb_KeyPress);
			// 
			// IO_Scom_Send_bt
			// 
			this.IO_Scom_Send_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.IO_Scom_Send_bt.Location = new System.Drawing.Point(8, 70);
			this.IO_Scom_Send_bt.Name = "IO_Scom_Send_bt";
			this.IO_Scom_Send_bt.Size = new System.Drawing.Size(70, 30);
			this.IO_Scom_Send_bt.TabIndex = 2;
			this.IO_Scom_Send_bt.Text = "SEND";
			this.IO_Scom_Send_bt.UseVisualStyleBackColor = true;
			// SEND's Click handler decides what is sent; the combo text is not bound to the
			// button.
			this.IO_Scom_Send_bt.Click += new System.EventHandler(this.IO_Scom_Send_bt_Click);
			// 
			// IO_Cls_Send_bt
			// 
			this.IO_Cls_Send_bt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.IO_Cls_Send_bt.Location = new System.Drawing.Point(84, 70);
			this.IO_Cls_Send_bt.Name = "IO_Cls_Send_bt";
			this.IO_Cls_Send_bt.Size = new System.Drawing.Size(60, 30);
			this.IO_Cls_Send_bt.TabIndex = 3;
			// The caption is written as the standard clear-status common command; the text
			// actually sent is decided by the Click handler.
			this.IO_Cls_Send_bt.Text = "*CLS";
			this.IO_Cls_Send_bt.UseVisualStyleBackColor = true;
			this.IO_Cls_Send_bt.Click += new System.EventHandler(this.IO_Cls_Send_bt_Click);
			// 
			// IO_Err_Send_bt
			// 
			this.IO_Err_Send_bt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.IO_Err_Send_bt.Location = new System.Drawing.Point(150, 70);
			this.IO_Err_Send_bt.Name = "IO_Err_Send_bt";
			this.IO_Err_Send_bt.Size = new System.Drawing.Size(100, 30);
			this.IO_Err_Send_bt.TabIndex = 4;
			// The caption is written as the SCPI error-queue query; at 100 pixels wide the button
			// is wider than *CLS so this longer caption fits.
			this.IO_Err_Send_bt.Text = ":SYST:ERR?";
			this.IO_Err_Send_bt.UseVisualStyleBackColor = true;
			this.IO_Err_Send_bt.Click += new System.EventHandler(this.IO_Err_Send_bt_Click);
			// 
			// IO_Scom_History_lbl
			// 
			this.IO_Scom_History_lbl.AutoSize = true;
			this.IO_Scom_History_lbl.Location = new System.Drawing.Point(262, 18);
			this.IO_Scom_History_lbl.Name = "IO_Scom_History_lbl";
			this.IO_Scom_History_lbl.Size = new System.Drawing.Size(45, 13);
			this.IO_Scom_History_lbl.TabIndex = 5;
			this.IO_Scom_History_lbl.Text = "History";
			// 
			// IO_Scom_Clear_bt
			// 
			this.IO_Scom_Clear_bt.Location = new System.Drawing.Point(540, 11);
			this.IO_Scom_Clear_bt.Name = "IO_Scom_Clear_bt";
			this.IO_Scom_Clear_bt.Size = new System.Drawing.Size(76, 23);
			this.IO_Scom_Clear_bt.TabIndex = 6;
			this.IO_Scom_Clear_bt.Text = "CLEAR";
			this.IO_Scom_Clear_bt.UseVisualStyleBackColor = true;
			this.IO_Scom_Clear_bt.Click += new System.EventHandler(this.IO_Scom_Clear_bt_Click);
			// 
			// IO_Scom_History_lst
			// 
			this.IO_Scom_History_lst.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.IO_Scom_History_lst.FormattingEnabled = true;
			this.IO_Scom_History_lst.Location = new System.Drawing.Point(262, 36);
			this.IO_Scom_History_lst.Name = "IO_Scom_History_lst";
			// ListBox keeps IntegralHeight true by default, so the 95-pixel height may shrink to a
			// whole number of item rows at this font size.
			this.IO_Scom_History_lst.Size = new System.Drawing.Size(354, 95);
			this.IO_Scom_History_lst.TabIndex = 7;
			// 
			// IO_Log_LastData_chk
			// 
			this.IO_Log_LastData_chk.CheckedChanged += new System.EventHandler(this.IO_Log_LastData_chk_CheckedChanged);
		}
	}
}
