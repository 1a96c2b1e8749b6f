using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObleVel
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Initialize component
        /// </summary>
        private void InitializeComponentWaveform()
        {
            // This method only sets properties and wires events on controls it does not create, so
            // every field it touches must already hold an instance when it runs, or the first
            // access throws NullReferenceException. The nine styles are one for the column headers
            // and one for each styled column. Each style object has a single owner, so a change to
            // one affects only that header row or column. Col_01, Col_05 and Col_09 get no style
            // and fall back to the grid's defaults.
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            // Users cannot drag row heights, so every row keeps the template height set below.
            this.WL_SelUnit_dgv.AllowUserToResizeRows = false;
            this.WL_SelUnit_dgv.BackgroundColor = System.Drawing.Color.White;
            this.WL_SelUnit_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            // Font charset 128 is the GDI Shift-JIS character set. If the named family is not
            // installed, System.Drawing substitutes a default family, so text widths and column
            // fit can change on such a system.
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.MediumBlue;
            // Selection colours equal the normal colours, so a selected header looks unchanged.
            // The styled columns below follow the same rule for their own cells. The three
            // unstyled columns keep the grid's default selection highlight.
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.MediumBlue;
            // Wrapping lets the "Time [s/div]" header, in a 60-px column, break onto a second
            // line. The 36-px header height, held fixed by DisableResizing, is what leaves room
            // for two lines.
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.WL_SelUnit_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.WL_SelUnit_dgv.ColumnHeadersHeight = 36;
            this.WL_SelUnit_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // The eleven columns form three identical groups: No, an untitled 28-px column, and
            // Time [s/div]. The groups are separated by the 5-px Col_03 and Col_07. Code that
            // reaches cells by index must follow this order. For group g (0, 1, 2), No is at index
            // 4g, the untitled column at 4g + 1 and Time at 4g + 2. That gives Time columns 2, 6
            // and 10.
            this.WL_SelUnit_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.WL_SelUnit_Col_00,
            this.WL_SelUnit_Col_01,
            this.WL_SelUnit_Col_02,
            this.WL_SelUnit_Col_03,
            this.WL_SelUnit_Col_04,
            this.WL_SelUnit_Col_05,
            this.WL_SelUnit_Col_06,
            this.WL_SelUnit_Col_07,
            this.WL_SelUnit_Col_08,
            this.WL_SelUnit_Col_09,
            this.WL_SelUnit_Col_10});
            // With header visual styles on, the grid draws headers with the system theme and
            // ignores the BackColor and ForeColor of ColumnHeadersDefaultCellStyle. Switching them
            // off is what makes the Control-grey header with MediumBlue text show.
            this.WL_SelUnit_dgv.EnableHeadersVisualStyles = false;
            // The IME is off for grid input as well, so typed text in editable cells arrives as
            // direct half-width characters.
            this.WL_SelUnit_dgv.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.WL_SelUnit_dgv.Location = new System.Drawing.Point(98, 40);
            this.WL_SelUnit_dgv.Name = "WL_SelUnit_dgv";
            // With row headers hidden, the grid's whole width goes to the eleven columns.
            this.WL_SelUnit_dgv.RowHeadersVisible = false;
            this.WL_SelUnit_dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // Rows added after this point take the 21-px height. Below the fixed 36-px header, the
            // 255-px grid leaves room for about ten such rows (36 + 10 × 21 = 246). With
            // ScrollBars set to None there is no scroll bar for rows past that.
            this.WL_SelUnit_dgv.RowTemplate.Height = 21;
            this.WL_SelUnit_dgv.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // Mono checks the sort modes here even inside BeginInit, so the columns are made NotSortable first.
            foreach (System.Windows.Forms.DataGridViewColumn c in this.WL_SelUnit_dgv.Columns) c.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // ColumnHeaderSelect is refused with an InvalidOperationException while any column
            // still has SortMode Automatic, so this line must stay after the NotSortable loop
            // above. The per-column SortMode assignments further down run after this line and
            // cannot stand in for that loop. Col_01, Col_05 and Col_09 never set SortMode
            // themselves, so the loop is the only thing that covers them.
            this.WL_SelUnit_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.ColumnHeaderSelect;
            this.WL_SelUnit_dgv.Size = new System.Drawing.Size(352, 255);
            this.WL_SelUnit_dgv.TabIndex = 2;
            // Both grid handlers serve every column. Columns marked ReadOnly never enter edit
            // mode, so user edits raise CellEndEdit only from columns without that flag.
            this.WL_SelUnit_dgv.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.WL_SelUnit_dgv_CellEndEdit);
            this.WL_SelUnit_dgv.CurrentCellDirtyStateChanged += new System.EventHandler(this.WL_SelUnit_dgv_CurrentCellDirtyStateChanged);
            // 
            // WL_SelUnit_Col_00
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            // The family name is written in full-width letters and must match an installed family
            // name, or the default substitution applies. This monospaced face gives every digit
            // the same width, so numbers in the grid and range boxes line up.
            dataGridViewCellStyle2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.MediumBlue;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.MediumBlue;
            this.WL_SelUnit_Col_00.DefaultCellStyle = dataGridViewCellStyle2;
            // Col_00, Col_04 and Col_08 share the same read-only "No" header and bold MediumBlue
            // style.
            this.WL_SelUnit_Col_00.HeaderText = "No";
            this.WL_SelUnit_Col_00.Name = "WL_SelUnit_Col_00";
            this.WL_SelUnit_Col_00.ReadOnly = true;
            this.WL_SelUnit_Col_00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WL_SelUnit_Col_00.Width = 28;
            // 
            // WL_SelUnit_Col_01
            // 
            this.WL_SelUnit_Col_01.HeaderText = "";
            this.WL_SelUnit_Col_01.Name = "WL_SelUnit_Col_01";
            this.WL_SelUnit_Col_01.Width = 28;
            // 
            // WL_SelUnit_Col_02
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            // The pale yellow (255, 255, 215) background marks the read-only time columns, and
            // selection uses the same colour. Col_06 and Col_10 repeat this style.
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.WL_SelUnit_Col_02.DefaultCellStyle = dataGridViewCellStyle3;
            this.WL_SelUnit_Col_02.HeaderText = "Time [s/div]";
            this.WL_SelUnit_Col_02.Name = "WL_SelUnit_Col_02";
            this.WL_SelUnit_Col_02.ReadOnly = true;
            this.WL_SelUnit_Col_02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WL_SelUnit_Col_02.Width = 60;
            // 
            // WL_SelUnit_Col_03
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.WL_SelUnit_Col_03.DefaultCellStyle = dataGridViewCellStyle4;
            this.WL_SelUnit_Col_03.HeaderText = "";
            this.WL_SelUnit_Col_03.Name = "WL_SelUnit_Col_03";
            this.WL_SelUnit_Col_03.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WL_SelUnit_Col_03.Width = 5;
            // 
            // WL_SelUnit_Col_04
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.MediumBlue;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.MediumBlue;
            this.WL_SelUnit_Col_04.DefaultCellStyle = dataGridViewCellStyle5;
            this.WL_SelUnit_Col_04.HeaderText = "No";
            this.WL_SelUnit_Col_04.Name = "WL_SelUnit_Col_04";
            this.WL_SelUnit_Col_04.ReadOnly = true;
            this.WL_SelUnit_Col_04.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WL_SelUnit_Col_04.Width = 28;
            // 
            // WL_SelUnit_Col_05
            // 
            this.WL_SelUnit_Col_05.HeaderText = "";
            this.WL_SelUnit_Col_05.Name = "WL_SelUnit_Col_05";
            this.WL_SelUnit_Col_05.Width = 28;
            // 
            // WL_SelUnit_Col_06
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.WL_SelUnit_Col_06.DefaultCellStyle = dataGridViewCellStyle6;
            this.WL_SelUnit_Col_06.HeaderText = "Time [s/div]";
            this.WL_SelUnit_Col_06.Name = "WL_SelUnit_Col_06";
            this.WL_SelUnit_Col_06.ReadOnly = true;
            this.WL_SelUnit_Col_06.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WL_SelUnit_Col_06.Width = 60;
            // 
            // WL_SelUnit_Col_07
            // 
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.WL_SelUnit_Col_07.DefaultCellStyle = dataGridViewCellStyle7;
            this.WL_SelUnit_Col_07.HeaderText = "";
            this.WL_SelUnit_Col_07.Name = "WL_SelUnit_Col_07";
            this.WL_SelUnit_Col_07.ReadOnly = true;
            this.WL_SelUnit_Col_07.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WL_SelUnit_Col_07.Width = 5;
            // 
            // WL_SelUnit_Col_08
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.MediumBlue;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.MediumBlue;
            this.WL_SelUnit_Col_08.DefaultCellStyle = dataGridViewCellStyle8;
            this.WL_SelUnit_Col_08.HeaderText = "No";
            this.WL_SelUnit_Col_08.Name = "WL_SelUnit_Col_08";
            this.WL_SelUnit_Col_08.ReadOnly = true;
            this.WL_SelUnit_Col_08.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WL_SelUnit_Col_08.Width = 28;
            // 
            // WL_SelUnit_Col_09
            // 
            this.WL_SelUnit_Col_09.HeaderText = "";
            this.WL_SelUnit_Col_09.Name = "WL_SelUnit_Col_09";
            this.WL_SelUnit_Col_09.Width = 28;
            // 
            // WL_SelUnit_Col_10
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.WL_SelUnit_Col_10.DefaultCellStyle = dataGridViewCellStyle9;
            this.WL_SelUnit_Col_10.HeaderText = "Time [s/div]";
            this.WL_SelUnit_Col_10.Name = "WL_SelUnit_Col_10";
            this.WL_SelUnit_Col_10.ReadOnly = true;
            this.WL_SelUnit_Col_10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WL_SelUnit_Col_10.Width = 60;
            // 
            // WL_Sel_Single_chk
            // 
            this.WL_Sel_Single_chk.AutoSize = true;
            this.WL_Sel_Single_chk.ForeColor = System.Drawing.Color.MediumBlue;
            this.WL_Sel_Single_chk.Location = new System.Drawing.Point(217, 21);
            this.WL_Sel_Single_chk.Name = "WL_Sel_Single_chk";
            this.WL_Sel_Single_chk.Size = new System.Drawing.Size(116, 17);
            this.WL_Sel_Single_chk.TabIndex = 3;
            this.WL_Sel_Single_chk.Text = "Single selection";
            this.WL_Sel_Single_chk.UseVisualStyleBackColor = true;
            this.WL_Sel_Single_chk.CheckedChanged += new System.EventHandler(this.WL_Sel_Single_chk_CheckedChanged);
            // 
            // WL_Crng_gb
            // 
            this.WL_Crng_gb.Controls.Add(this.label11);
            this.WL_Crng_gb.Controls.Add(this.label12);
            this.WL_Crng_gb.Controls.Add(this.label13);
            this.WL_Crng_gb.Controls.Add(this.WL_Crng_0_rb);
            this.WL_Crng_gb.Controls.Add(this.WL_Crng_3H_txt);
            this.WL_Crng_gb.Controls.Add(this.WL_Crng_3L_txt);
            this.WL_Crng_gb.Controls.Add(this.WL_Crng_2H_txt);
            this.WL_Crng_gb.Controls.Add(this.WL_Crng_2L_txt);
            this.WL_Crng_gb.Controls.Add(this.WL_Crng_1H_txt);
            this.WL_Crng_gb.Controls.Add(this.WL_Crng_1L_txt);
            this.WL_Crng_gb.Controls.Add(this.WL_Crng_3_rb);
            this.WL_Crng_gb.Controls.Add(this.WL_Crng_2_rb);
            this.WL_Crng_gb.Controls.Add(this.WL_Crng_1_rb);
            this.WL_Crng_gb.ForeColor = System.Drawing.Color.MediumBlue;
            this.WL_Crng_gb.Location = new System.Drawing.Point(241, 444);
            this.WL_Crng_gb.Name = "WL_Crng_gb";
            this.WL_Crng_gb.Size = new System.Drawing.Size(220, 126);
            // TabIndex runs row by row. Auto Range is 0, then each row has its radio, low box, "~"
            // label and high box (1–4, 5–8, 9–12). Labels never take focus, but their numbers keep
            // the sequence unbroken, so a new control in a row needs the following indices
            // shifted.
            this.WL_Crng_gb.TabIndex = 5;
            this.WL_Crng_gb.TabStop = false;
            this.WL_Crng_gb.Text = "Current Range [A]";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.ForeColor = System.Drawing.Color.MediumBlue;
            this.label11.Location = new System.Drawing.Point(118, 100);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(13, 15);
            this.label11.TabIndex = 11;
            this.label11.Text = "~";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label12.ForeColor = System.Drawing.Color.MediumBlue;
            this.label12.Location = new System.Drawing.Point(118, 75);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(13, 15);
            this.label12.TabIndex = 7;
            this.label12.Text = "~";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label13.ForeColor = System.Drawing.Color.MediumBlue;
            this.label13.Location = new System.Drawing.Point(118, 50);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(13, 15);
            this.label13.TabIndex = 3;
            this.label13.Text = "~";
            // 
            // WL_Crng_0_rb
            // 
            this.WL_Crng_0_rb.AutoSize = true;
            // Auto Range is the initial choice in this group; the three manual rows start
            // unchecked.
            this.WL_Crng_0_rb.Checked = true;
            this.WL_Crng_0_rb.Location = new System.Drawing.Point(14, 22);
            this.WL_Crng_0_rb.Name = "WL_Crng_0_rb";
            this.WL_Crng_0_rb.Size = new System.Drawing.Size(90, 17);
            this.WL_Crng_0_rb.TabIndex = 0;
            // In a radio group only the checked button is a tab stop. Tab lands on it, and the
            // arrow keys move to the others.
            this.WL_Crng_0_rb.TabStop = true;
            this.WL_Crng_0_rb.Text = "Auto Range";
            this.WL_Crng_0_rb.UseVisualStyleBackColor = true;
            // The handler is wired to Click, not CheckedChanged. Setting Checked from code does
            // not raise Click, so programmatic changes to this group never reach WL_Crng_rb_Click.
            // All four current-range radios share this handler and must be told apart by sender.
            this.WL_Crng_0_rb.Click += new System.EventHandler(this.WL_Crng_rb_Click);
            // 
            // WL_Crng_3H_txt
            // 
            this.WL_Crng_3H_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // With the IME off, typed characters arrive as direct half-width input, so numeric
            // text is entered as plain ASCII digits and signs.
            this.WL_Crng_3H_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.WL_Crng_3H_txt.Location = new System.Drawing.Point(139, 95);
            // MaxLength limits typing only, to 9 characters such as "-12.34567". Text assigned
            // from code is not cut to this length.
            this.WL_Crng_3H_txt.MaxLength = 9;
            this.WL_Crng_3H_txt.Name = "WL_Crng_3H_txt";
            this.WL_Crng_3H_txt.Size = new System.Drawing.Size(70, 20);
            this.WL_Crng_3H_txt.TabIndex = 12;
            // Every high box starts at "0.01" and every low box at "0.00", so each row's initial
            // range has low below high.
            this.WL_Crng_3H_txt.Text = "0.01";
            this.WL_Crng_3H_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // All twelve range boxes, voltage and current, share WL_VCrng_txt_KeyPress and
            // WL_VCrng_txt_Leave, so those handlers must tell the box and its group apart by
            // sender. Leave fires whenever focus moves away, including a mouse click on another
            // control.
            this.WL_Crng_3H_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WL_VCrng_txt_KeyPress);
            this.WL_Crng_3H_txt.Leave += new System.EventHandler(this.WL_VCrng_txt_Leave);
            // 
            // WL_Crng_3L_txt
            // 
            this.WL_Crng_3L_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.WL_Crng_3L_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.WL_Crng_3L_txt.Location = new System.Drawing.Point(40, 95);
            this.WL_Crng_3L_txt.MaxLength = 9;
            this.WL_Crng_3L_txt.Name = "WL_Crng_3L_txt";
            this.WL_Crng_3L_txt.Size = new System.Drawing.Size(70, 20);
            this.WL_Crng_3L_txt.TabIndex = 10;
            this.WL_Crng_3L_txt.Text = "0.00";
            this.WL_Crng_3L_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.WL_Crng_3L_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WL_VCrng_txt_KeyPress);
            this.WL_Crng_3L_txt.Leave += new System.EventHandler(this.WL_VCrng_txt_Leave);
            // 
            // WL_Crng_2H_txt
            // 
            this.WL_Crng_2H_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.WL_Crng_2H_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.WL_Crng_2H_txt.Location = new System.Drawing.Point(139, 70);
            this.WL_Crng_2H_txt.MaxLength = 9;
            this.WL_Crng_2H_txt.Name = "WL_Crng_2H_txt";
            this.WL_Crng_2H_txt.Size = new System.Drawing.Size(70, 20);
            this.WL_Crng_2H_txt.TabIndex = 8;
            this.WL_Crng_2H_txt.Text = "0.01";
            this.WL_Crng_2H_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.WL_Crng_2H_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WL_VCrng_txt_KeyPress);
            this.WL_Crng_2H_txt.Leave += new System.EventHandler(this.WL_VCrng_txt_Leave);
            // 
            // WL_Crng_2L_txt
            // 
            this.WL_Crng_2L_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.WL_Crng_2L_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.WL_Crng_2L_txt.Location = new System.Drawing.Point(40, 70);
            this.WL_Crng_2L_txt.MaxLength = 9;
            this.WL_Crng_2L_txt.Name = "WL_Crng_2L_txt";
            this.WL_Crng_2L_txt.Size = new System.Drawing.Size(70, 20);
            this.WL_Crng_2L_txt.TabIndex = 6;
            this.WL_Crng_2L_txt.Text = "0.00";
            this.WL_Crng_2L_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.WL_Crng_2L_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WL_VCrng_txt_KeyPress);
            this.WL_Crng_2L_txt.Leave += new System.EventHandler(this.WL_VCrng_txt_Leave);
            // 
            // WL_Crng_1H_txt
            // 
            this.WL_Crng_1H_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.WL_Crng_1H_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.WL_Crng_1H_txt.Location = new System.Drawing.Point(139, 45);
            this.WL_Crng_1H_txt.MaxLength = 9;
            this.WL_Crng_1H_txt.Name = "WL_Crng_1H_txt";
            this.WL_Crng_1H_txt.Size = new System.Drawing.Size(70, 20);
            this.WL_Crng_1H_txt.TabIndex = 4;
            this.WL_Crng_1H_txt.Text = "0.01";
            this.WL_Crng_1H_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.WL_Crng_1H_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WL_VCrng_txt_KeyPress);
            this.WL_Crng_1H_txt.Leave += new System.EventHandler(this.WL_VCrng_txt_Leave);
            // 
            // WL_Crng_1L_txt
            // 
            this.WL_Crng_1L_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.WL_Crng_1L_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.WL_Crng_1L_txt.Location = new System.Drawing.Point(40, 45);
            this.WL_Crng_1L_txt.MaxLength = 9;
            this.WL_Crng_1L_txt.Name = "WL_Crng_1L_txt";
            this.WL_Crng_1L_txt.Size = new System.Drawing.Size(70, 20);
            this.WL_Crng_1L_txt.TabIndex = 2;
            this.WL_Crng_1L_txt.Text = "0.00";
            this.WL_Crng_1L_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.WL_Crng_1L_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WL_VCrng_txt_KeyPress);
            this.WL_Crng_1L_txt.Leave += new System.EventHandler(this.WL_VCrng_txt_Leave);
            // 
            // WL_Crng_3_rb
            // 
            this.WL_Crng_3_rb.AutoSize = true;
            this.WL_Crng_3_rb.Location = new System.Drawing.Point(14, 97);
            this.WL_Crng_3_rb.Name = "WL_Crng_3_rb";
            this.WL_Crng_3_rb.Size = new System.Drawing.Size(29, 17);
            this.WL_Crng_3_rb.TabIndex = 9;
            // The radio text is a single space, so the button shows no caption. The low and high
            // boxes to its right serve as its label.
            this.WL_Crng_3_rb.Text = " ";
            this.WL_Crng_3_rb.UseVisualStyleBackColor = true;
            this.WL_Crng_3_rb.Click += new System.EventHandler(this.WL_Crng_rb_Click);
            // 
            // WL_Crng_2_rb
            // 
            this.WL_Crng_2_rb.AutoSize = true;
            this.WL_Crng_2_rb.Location = new System.Drawing.Point(14, 72);
            this.WL_Crng_2_rb.Name = "WL_Crng_2_rb";
            this.WL_Crng_2_rb.Size = new System.Drawing.Size(29, 17);
            this.WL_Crng_2_rb.TabIndex = 5;
            this.WL_Crng_2_rb.Text = " ";
            this.WL_Crng_2_rb.UseVisualStyleBackColor = true;
            this.WL_Crng_2_rb.Click += new System.EventHandler(this.WL_Crng_rb_Click);
            // 
            // WL_Crng_1_rb
            // 
            this.WL_Crng_1_rb.AutoSize = true;
            this.WL_Crng_1_rb.Location = new System.Drawing.Point(14, 47);
            this.WL_Crng_1_rb.Name = "WL_Crng_1_rb";
            this.WL_Crng_1_rb.Size = new System.Drawing.Size(29, 17);
            this.WL_Crng_1_rb.TabIndex = 1;
            this.WL_Crng_1_rb.Text = " ";
            this.WL_Crng_1_rb.UseVisualStyleBackColor = true;
            this.WL_Crng_1_rb.Click += new System.EventHandler(this.WL_Crng_rb_Click);
            // 
            // WL_Vrng_gb
            // 
            this.WL_Vrng_gb.Controls.Add(this.label10);
            this.WL_Vrng_gb.Controls.Add(this.label9);
            this.WL_Vrng_gb.Controls.Add(this.label8);
            this.WL_Vrng_gb.Controls.Add(this.WL_Vrng_0_rb);
            this.WL_Vrng_gb.Controls.Add(this.WL_Vrng_3H_txt);
            this.WL_Vrng_gb.Controls.Add(this.WL_Vrng_3L_txt);
            this.WL_Vrng_gb.Controls.Add(this.WL_Vrng_2H_txt);
            this.WL_Vrng_gb.Controls.Add(this.WL_Vrng_2L_txt);
            this.WL_Vrng_gb.Controls.Add(this.WL_Vrng_1H_txt);
            this.WL_Vrng_gb.Controls.Add(this.WL_Vrng_1L_txt);
            this.WL_Vrng_gb.Controls.Add(this.WL_Vrng_3_rb);
            this.WL_Vrng_gb.Controls.Add(this.WL_Vrng_2_rb);
            this.WL_Vrng_gb.Controls.Add(this.WL_Vrng_1_rb);
            this.WL_Vrng_gb.ForeColor = System.Drawing.Color.MediumBlue;
            this.WL_Vrng_gb.Location = new System.Drawing.Point(12, 444);
            this.WL_Vrng_gb.Name = "WL_Vrng_gb";
            this.WL_Vrng_gb.Size = new System.Drawing.Size(220, 126);
            this.WL_Vrng_gb.TabIndex = 4;
            this.WL_Vrng_gb.TabStop = false;
            this.WL_Vrng_gb.Text = "Voltage Range [V]";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.ForeColor = System.Drawing.Color.MediumBlue;
            this.label10.Location = new System.Drawing.Point(118, 100);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(13, 15);
            this.label10.TabIndex = 11;
            this.label10.Text = "~";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.ForeColor = System.Drawing.Color.MediumBlue;
            this.label9.Location = new System.Drawing.Point(118, 75);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(13, 15);
            this.label9.TabIndex = 7;
            this.label9.Text = "~";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.ForeColor = System.Drawing.Color.MediumBlue;
            this.label8.Location = new System.Drawing.Point(118, 50);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(13, 15);
            this.label8.TabIndex = 3;
            this.label8.Text = "~";
            // 
            // WL_Vrng_0_rb
            // 
            this.WL_Vrng_0_rb.AutoSize = true;
            this.WL_Vrng_0_rb.Checked = true;
            this.WL_Vrng_0_rb.Location = new System.Drawing.Point(17, 22);
            this.WL_Vrng_0_rb.Name = "WL_Vrng_0_rb";
            this.WL_Vrng_0_rb.Size = new System.Drawing.Size(90, 17);
            this.WL_Vrng_0_rb.TabIndex = 0;
            this.WL_Vrng_0_rb.TabStop = true;
            this.WL_Vrng_0_rb.Text = "Auto Range";
            this.WL_Vrng_0_rb.UseVisualStyleBackColor = true;
            // As with the current group, only user clicks reach WL_Vrng_rb_Click, and all four
            // voltage radios share it.
            this.WL_Vrng_0_rb.Click += new System.EventHandler(this.WL_Vrng_rb_Click);
            // 
            // WL_Vrng_3H_txt
            // 
            this.WL_Vrng_3H_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.WL_Vrng_3H_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.WL_Vrng_3H_txt.Location = new System.Drawing.Point(139, 95);
            this.WL_Vrng_3H_txt.MaxLength = 9;
            this.WL_Vrng_3H_txt.Name = "WL_Vrng_3H_txt";
            this.WL_Vrng_3H_txt.Size = new System.Drawing.Size(70, 20);
            this.WL_Vrng_3H_txt.TabIndex = 12;
            this.WL_Vrng_3H_txt.Text = "0.01";
            this.WL_Vrng_3H_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.WL_Vrng_3H_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WL_VCrng_txt_KeyPress);
            this.WL_Vrng_3H_txt.Leave += new System.EventHandler(this.WL_VCrng_txt_Leave);
            // 
            // WL_Vrng_3L_txt
            // 
            this.WL_Vrng_3L_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.WL_Vrng_3L_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.WL_Vrng_3L_txt.Location = new System.Drawing.Point(40, 95);
            this.WL_Vrng_3L_txt.MaxLength = 9;
            this.WL_Vrng_3L_txt.Name = "WL_Vrng_3L_txt";
            this.WL_Vrng_3L_txt.Size = new System.Drawing.Size(70, 20);
            this.WL_Vrng_3L_txt.TabIndex = 10;
            this.WL_Vrng_3L_txt.Text = "0.00";
            this.WL_Vrng_3L_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.WL_Vrng_3L_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WL_VCrng_txt_KeyPress);
            this.WL_Vrng_3L_txt.Leave += new System.EventHandler(this.WL_VCrng_txt_Leave);
            // 
            // WL_Vrng_2H_txt
            // 
            this.WL_Vrng_2H_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.WL_Vrng_2H_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.WL_Vrng_2H_txt.Location = new System.Drawing.Point(139, 70);
            this.WL_Vrng_2H_txt.MaxLength = 9;
            this.WL_Vrng_2H_txt.Name = "WL_Vrng_2H_txt";
            this.WL_Vrng_2H_txt.Size = new System.Drawing.Size(70, 20);
            this.WL_Vrng_2H_txt.TabIndex = 8;
            this.WL_Vrng_2H_txt.Text = "0.01";
            this.WL_Vrng_2H_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.WL_Vrng_2H_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WL_VCrng_txt_KeyPress);
            this.WL_Vrng_2H_txt.Leave += new System.EventHandler(this.WL_VCrng_txt_Leave);
            // 
            // WL_Vrng_2L_txt
            // 
            this.WL_Vrng_2L_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.WL_Vrng_2L_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.WL_Vrng_2L_txt.Location = new System.Drawing.Point(40, 70);
            this.WL_Vrng_2L_txt.MaxLength = 9;
            this.WL_Vrng_2L_txt.Name = "WL_Vrng_2L_txt";
            this.WL_Vrng_2L_txt.Size = new System.Drawing.Size(70, 20);
            this.WL_Vrng_2L_txt.TabIndex = 6;
            this.WL_Vrng_2L_txt.Text = "0.00";
            this.WL_Vrng_2L_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.WL_Vrng_2L_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WL_VCrng_txt_KeyPress);
            this.WL_Vrng_2L_txt.Leave += new System.EventHandler(this.WL_VCrng_txt_Leave);
            // 
            // WL_Vrng_1H_txt
            // 
            this.WL_Vrng_1H_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.WL_Vrng_1H_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.WL_Vrng_1H_txt.Location = new System.Drawing.Point(139, 45);
            this.WL_Vrng_1H_txt.MaxLength = 9;
            this.WL_Vrng_1H_txt.Name = "WL_Vrng_1H_txt";
            this.WL_Vrng_1H_txt.Size = new System.Drawing.Size(70, 20);
            this.WL_Vrng_1H_txt.TabIndex = 4;
            this.WL_Vrng_1H_txt.Text = "0.01";
            this.WL_Vrng_1H_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.WL_Vrng_1H_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WL_VCrng_txt_KeyPress);
            this.WL_Vrng_1H_txt.Leave += new System.EventHandler(this.WL_VCrng_txt_Leave);
            // 
            // WL_Vrng_1L_txt
            // 
            this.WL_Vrng_1L_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.WL_Vrng_1L_txt.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.WL_Vrng_1L_txt.Location = new System.Drawing.Point(40, 45);
            this.WL_Vrng_1L_txt.MaxLength = 9;
            this.WL_Vrng_1L_txt.Name = "WL_Vrng_1L_txt";
            this.WL_Vrng_1L_txt.Size = new System.Drawing.Size(70, 20);
            this.WL_Vrng_1L_txt.TabIndex = 2;
            this.WL_Vrng_1L_txt.Text = "0.00";
            this.WL_Vrng_1L_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.WL_Vrng_1L_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WL_VCrng_txt_KeyPress);
            this.WL_Vrng_1L_txt.Leave += new System.EventHandler(this.WL_VCrng_txt_Leave);
            // 
            // WL_Vrng_3_rb
            // 
            this.WL_Vrng_3_rb.AutoSize = true;
            this.WL_Vrng_3_rb.Location = new System.Drawing.Point(17, 97);
            this.WL_Vrng_3_rb.Name = "WL_Vrng_3_rb";
            this.WL_Vrng_3_rb.Size = new System.Drawing.Size(29, 17);
            this.WL_Vrng_3_rb.TabIndex = 9;
            this.WL_Vrng_3_rb.Text = " ";
            this.WL_Vrng_3_rb.UseVisualStyleBackColor = true;
            this.WL_Vrng_3_rb.Click += new System.EventHandler(this.WL_Vrng_rb_Click);
            // 
            // WL_Vrng_2_rb
            // 
            this.WL_Vrng_2_rb.AutoSize = true;
            this.WL_Vrng_2_rb.Location = new System.Drawing.Point(17, 72);
            this.WL_Vrng_2_rb.Name = "WL_Vrng_2_rb";
            this.WL_Vrng_2_rb.Size = new System.Drawing.Size(29, 17);
            this.WL_Vrng_2_rb.TabIndex = 5;
            this.WL_Vrng_2_rb.Text = " ";
            this.WL_Vrng_2_rb.UseVisualStyleBackColor = true;
            this.WL_Vrng_2_rb.Click += new System.EventHandler(this.WL_Vrng_rb_Click);
            // 
            // WL_Vrng_1_rb
            // 
            this.WL_Vrng_1_rb.AutoSize = true;
            this.WL_Vrng_1_rb.Location = new System.Drawing.Point(17, 47);
            this.WL_Vrng_1_rb.Name = "WL_Vrng_1_rb";
            this.WL_Vrng_1_rb.Size = new System.Drawing.Size(29, 17);
            this.WL_Vrng_1_rb.TabIndex = 1;
            this.WL_Vrng_1_rb.Text = " ";
            this.WL_Vrng_1_rb.UseVisualStyleBackColor = true;
            this.WL_Vrng_1_rb.Click += new System.EventHandler(this.WL_Vrng_rb_Click);
            // 
            // WL_DispItem_gb
            // 
            this.WL_DispItem_gb.Controls.Add(this.WL_DispItem_2_rb);
            this.WL_DispItem_gb.Controls.Add(this.WL_DispItem_1_rb);
            this.WL_DispItem_gb.Controls.Add(this.WL_DispItem_0_rb);
            this.WL_DispItem_gb.ForeColor = System.Drawing.Color.MediumBlue;
            this.WL_DispItem_gb.Location = new System.Drawing.Point(12, 316);
            this.WL_DispItem_gb.Name = "WL_DispItem_gb";
            this.WL_DispItem_gb.Size = new System.Drawing.Size(152, 119);
            this.WL_DispItem_gb.TabIndex = 1;
            this.WL_DispItem_gb.TabStop = false;
            this.WL_DispItem_gb.Text = "Display items";
            // 
            // WL_DispItem_2_rb
            // 
            this.WL_DispItem_2_rb.AutoSize = true;
            this.WL_DispItem_2_rb.Location = new System.Drawing.Point(17, 84);
            this.WL_DispItem_2_rb.Name = "WL_DispItem_2_rb";
            this.WL_DispItem_2_rb.Size = new System.Drawing.Size(70, 17);
            this.WL_DispItem_2_rb.TabIndex = 2;
            this.WL_DispItem_2_rb.Text = "Current";
            this.WL_DispItem_2_rb.UseVisualStyleBackColor = true;
            // The three display-item radios share WL_DispItem_rb_Click through Click. Changing
            // Checked in code does not call it, so code that switches the display item must apply
            // the change itself.
            this.WL_DispItem_2_rb.Click += new System.EventHandler(this.WL_DispItem_rb_Click);
            // 
            // WL_DispItem_1_rb
            // 
            this.WL_DispItem_1_rb.AutoSize = true;
            this.WL_DispItem_1_rb.Location = new System.Drawing.Point(17, 54);
            this.WL_DispItem_1_rb.Name = "WL_DispItem_1_rb";
            this.WL_DispItem_1_rb.Size = new System.Drawing.Size(67, 17);
            this.WL_DispItem_1_rb.TabIndex = 1;
            this.WL_DispItem_1_rb.Text = "Voltage";
            this.WL_DispItem_1_rb.UseVisualStyleBackColor = true;
            this.WL_DispItem_1_rb.Click += new System.EventHandler(this.WL_DispItem_rb_Click);
            // 
            // WL_DispItem_0_rb
            // 
            this.WL_DispItem_0_rb.AutoSize = true;
            // "Voltage + Current" is the initial display item.
            this.WL_DispItem_0_rb.Checked = true;
            this.WL_DispItem_0_rb.Location = new System.Drawing.Point(17, 24);
            this.WL_DispItem_0_rb.Name = "WL_DispItem_0_rb";
            this.WL_DispItem_0_rb.Size = new System.Drawing.Size(127, 17);
            this.WL_DispItem_0_rb.TabIndex = 0;
            this.WL_DispItem_0_rb.TabStop = true;
            this.WL_DispItem_0_rb.Text = "Voltage + Current";
            this.WL_DispItem_0_rb.UseVisualStyleBackColor = true;
            this.WL_DispItem_0_rb.Click += new System.EventHandler(this.WL_DispItem_rb_Click);
            // 
            // WL_Graph_pbx
            // 
            this.WL_Graph_pbx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.WL_Graph_pbx.Location = new System.Drawing.Point(477, 26);
            this.WL_Graph_pbx.Name = "WL_Graph_pbx";
            this.WL_Graph_pbx.Size = new System.Drawing.Size(625, 538);
            // TabStop false keeps the graph box out of keyboard focus. Anything drawn into it has
            // a 625 × 538 area, less the single-pixel border.
            this.WL_Graph_pbx.TabIndex = 0;
            this.WL_Graph_pbx.TabStop = false;
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(253)))));
            this.tabPage6.Controls.Add(this.Dbug_View_gb);
            this.tabPage6.Controls.Add(this.CL_Init_Waveform_bt);
            this.tabPage6.Controls.Add(this.CL_DebTrace_lst);
            this.tabPage6.Controls.Add(this.CL_Init_Set_lbl);
            this.tabPage6.Controls.Add(this.CL_Init_Group_bt);
            this.tabPage6.Controls.Add(this.CL_Init_Single_bt);
            this.tabPage6.Controls.Add(this.CL_SysFldL_lbl);
            this.tabPage6.Controls.Add(this.CL_SysFldV_lbl);
            this.tabPage6.Controls.Add(this.CL_Language_cmb);
            this.tabPage6.Controls.Add(this.CL_Ver_lbl);
            this.tabPage6.Controls.Add(this.CL_Language_lbl);
            this.tabPage6.Controls.Add(label47);
            this.tabPage6.Controls.Add(this.CL_ErrLog_bt);
            this.tabPage6.Controls.Add(this.CL_MassLog_bt);
            this.tabPage6.Controls.Add(this.CL_ErrLog_lbl);
            this.tabPage6.Controls.Add(this.CL_MessLog_lbl);
            this.tabPage6.Controls.Add(CL_ErrLog_lst);
            this.tabPage6.Controls.Add(CL_MassLog_lst);
            this.tabPage6.Location = new System.Drawing.Point(4, 26);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(1112, 578);
            this.tabPage6.TabIndex = 4;
            this.tabPage6.Text = "Control  log";
            // 
            // Dbug_View_gb
            // 
            this.Dbug_View_gb.Controls.Add(this.CL_Deb_LogSet_bt);
            this.Dbug_View_gb.Controls.Add(this.CL_Deb_TraceRcv_chk);
            this.Dbug_View_gb.Controls.Add(this.CL_Deb_LogSave_bt);
            this.Dbug_View_gb.Controls.Add(this.CL_Deb_TraceClear_bt);
            this.Dbug_View_gb.Controls.Add(this.CL_Deb_TraceMeas_chk);
            this.Dbug_View_gb.Controls.Add(this.CL_Deb_TraceCom_chk);
            this.Dbug_View_gb.Controls.Add(this.CL_Deb_TraceView_chk);
            this.Dbug_View_gb.Controls.Add(this.CL_DebManu_chk);
            this.Dbug_View_gb.ForeColor = System.Drawing.Color.Maroon;
            this.Dbug_View_gb.Location = new System.Drawing.Point(322, 6);
            this.Dbug_View_gb.Name = "Dbug_View_gb";
            this.Dbug_View_gb.Size = new System.Drawing.Size(500, 60);
            this.Dbug_View_gb.TabIndex = 15;
            this.Dbug_View_gb.TabStop = false;
            this.Dbug_View_gb.Text = "Debug Panel";
            // The debug panel starts hidden, and nothing in this method shows it.
            this.Dbug_View_gb.Visible = false;
            // 
            // CL_Deb_LogSet_bt
            // 
            this.CL_Deb_LogSet_bt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.CL_Deb_LogSet_bt.Location = new System.Drawing.Point(362, 16);
            this.CL_Deb_LogSet_bt.Name = "CL_Deb_LogSet_bt";
            this.CL_Deb_LogSet_bt.Size = new System.Drawing.Size(60, 38);
            this.CL_Deb_LogSet_bt.TabIndex = 7;
            // "\r\n" splits button captions over two lines, which the 38-px button height has room
            // for. The other debug buttons follow the same pattern.
            this.CL_Deb_LogSet_bt.Text = "No3\r\nLog set";
            this.CL_Deb_LogSet_bt.UseVisualStyleBackColor = true;
            this.CL_Deb_LogSet_bt.Click += new System.EventHandler(this.CL_Deb_LogSet_bt_Click);
            // 
            // CL_Deb_TraceRcv_chk
            // 
            this.CL_Deb_TraceRcv_chk.AutoSize = true;
            this.CL_Deb_TraceRcv_chk.ForeColor = System.Drawing.Color.Teal;
            this.CL_Deb_TraceRcv_chk.Location = new System.Drawing.Point(106, 37);
            this.CL_Deb_TraceRcv_chk.Name = "CL_Deb_TraceRcv_chk";
            this.CL_Deb_TraceRcv_chk.Size = new System.Drawing.Size(60, 17);
            this.CL_Deb_TraceRcv_chk.TabIndex = 3;
            this.CL_Deb_TraceRcv_chk.Text = "TrRcv";
            this.CL_Deb_TraceRcv_chk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CL_Deb_TraceRcv_chk.UseVisualStyleBackColor = true;
            // Like the other three trace check boxes, this one raises CheckedChanged for changes
            // made in code too, not only for user clicks.
            this.CL_Deb_TraceRcv_chk.CheckedChanged += new System.EventHandler(this.CL_Deb_TraceRcv_chk_CheckedChanged);
            // 
            // CL_Deb_LogSave_bt
            // 
            this.CL_Deb_LogSave_bt.ForeColor = System.Drawing.Color.Maroon;
            this.CL_Deb_LogSave_bt.Location = new System.Drawing.Point(296, 16);
            this.CL_Deb_LogSave_bt.Name = "CL_Deb_LogSave_bt";
            this.CL_Deb_LogSave_bt.Size = new System.Drawing.Size(60, 38);
            this.CL_Deb_LogSave_bt.TabIndex = 5;
            this.CL_Deb_LogSave_bt.Text = "Log\r\nSave";
            this.CL_Deb_LogSave_bt.UseVisualStyleBackColor = true;
            this.CL_Deb_LogSave_bt.Click += new System.EventHandler(this.CL_Deb_LogSave_bt_Click);
            // 
            // CL_Deb_TraceClear_bt
            // 
            this.CL_Deb_TraceClear_bt.ForeColor = System.Drawing.Color.Teal;
            this.CL_Deb_TraceClear_bt.Location = new System.Drawing.Point(172, 16);
            this.CL_Deb_TraceClear_bt.Name = "CL_Deb_TraceClear_bt";
            this.CL_Deb_TraceClear_bt.Size = new System.Drawing.Size(60, 38);
            this.CL_Deb_TraceClear_bt.TabIndex = 4;
            this.CL_Deb_TraceClear_bt.Text = "Trace\r\nClear";
            this.CL_Deb_TraceClear_bt.UseVisualStyleBackColor = true;
            this.CL_Deb_TraceClear_bt.Click += new System.EventHandler(this.CL_Deb_TraceClear_bt_Click);
            // 
            // CL_Deb_TraceMeas_chk
            // 
            this.CL_Deb_TraceMeas_chk.AutoSize = true;
            this.CL_Deb_TraceMeas_chk.ForeColor = System.Drawing.Color.Teal;
            this.CL_Deb_TraceMeas_chk.Location = new System.Drawing.Point(22, 37);
            this.CL_Deb_TraceMeas_chk.Name = "CL_Deb_TraceMeas_chk";
            this.CL_Deb_TraceMeas_chk.Size = new System.Drawing.Size(68, 17);
            this.CL_Deb_TraceMeas_chk.TabIndex = 2;
            this.CL_Deb_TraceMeas_chk.Text = "TrMeas";
            this.CL_Deb_TraceMeas_chk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CL_Deb_TraceMeas_chk.UseVisualStyleBackColor = true;
            this.CL_Deb_TraceMeas_chk.CheckedChanged += new System.EventHandler(this.CL_Deb_TraceMeas_chk_CheckedChanged);
            // 
            // CL_Deb_TraceCom_chk
            // 
            this.CL_Deb_TraceCom_chk.AutoSize = true;
            this.CL_Deb_TraceCom_chk.ForeColor = System.Drawing.Color.Teal;
            this.CL_Deb_TraceCom_chk.Location = new System.Drawing.Point(106, 16);
            this.CL_Deb_TraceCom_chk.Name = "CL_Deb_TraceCom_chk";
            this.CL_Deb_TraceCom_chk.Size = new System.Drawing.Size(65, 17);
            this.CL_Deb_TraceCom_chk.TabIndex = 1;
            this.CL_Deb_TraceCom_chk.Text = "TrCom";
            this.CL_Deb_TraceCom_chk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CL_Deb_TraceCom_chk.UseVisualStyleBackColor = true;
            this.CL_Deb_TraceCom_chk.CheckedChanged += new System.EventHandler(this.CL_Deb_TraceCom_chk_CheckedChanged);
            // 
            // CL_Deb_TraceView_chk
            // 
            this.CL_Deb_TraceView_chk.AutoSize = true;
            this.CL_Deb_TraceView_chk.ForeColor = System.Drawing.Color.Teal;
            this.CL_Deb_TraceView_chk.Location = new System.Drawing.Point(22, 16);
            this.CL_Deb_TraceView_chk.Name = "CL_Deb_TraceView_chk";
            this.CL_Deb_TraceView_chk.Size = new System.Drawing.Size(65, 17);
            this.CL_Deb_TraceView_chk.TabIndex = 0;
            this.CL_Deb_TraceView_chk.Text = "TrView";
            this.CL_Deb_TraceView_chk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CL_Deb_TraceView_chk.UseVisualStyleBackColor = true;
            this.CL_Deb_TraceView_chk.CheckedChanged += new System.EventHandler(this.CL_Deb_TraceView_chk_CheckedChanged);
            // 
            // CL_DebManu_chk
            // 
            this.CL_DebManu_chk.AutoSize = true;
            this.CL_DebManu_chk.ForeColor = System.Drawing.Color.Maroon;
            this.CL_DebManu_chk.Location = new System.Drawing.Point(428, 20);
            this.CL_DebManu_chk.Name = "CL_DebManu_chk";
            this.CL_DebManu_chk.Size = new System.Drawing.Size(65, 30);
            this.CL_DebManu_chk.TabIndex = 6;
            // No handler is wired to this check box, unlike the four trace check boxes.
            this.CL_DebManu_chk.Text = "Deb\r\nManual";
            this.CL_DebManu_chk.UseVisualStyleBackColor = true;
            // 
            // CL_Init_Waveform_bt
            // 
            this.CL_Init_Waveform_bt.ForeColor = System.Drawing.Color.MediumBlue;
            this.CL_Init_Waveform_bt.Location = new System.Drawing.Point(307, 34);
            this.CL_Init_Waveform_bt.Name = "CL_Init_Waveform_bt";
            this.CL_Init_Waveform_bt.Size = new System.Drawing.Size(84, 25);
            // TabIndex 17, against 3 and 4 for the other initial-settings buttons, puts this
            // button later in the tab order than its neighbours.
            this.CL_Init_Waveform_bt.TabIndex = 17;
            this.CL_Init_Waveform_bt.Text = "Waveform";
            this.CL_Init_Waveform_bt.UseVisualStyleBackColor = true;
            this.CL_Init_Waveform_bt.Click += new System.EventHandler(this.CL_Init_Waveform_bt_Click);
            // 
            // CL_DebTrace_lst
            // 
            this.CL_DebTrace_lst.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CL_DebTrace_lst.ForeColor = System.Drawing.Color.Teal;
            this.CL_DebTrace_lst.FormattingEnabled = true;
            this.CL_DebTrace_lst.Location = new System.Drawing.Point(123, 86);
            this.CL_DebTrace_lst.Name = "CL_DebTrace_lst";
            this.CL_DebTrace_lst.Size = new System.Drawing.Size(905, 485);
            this.CL_DebTrace_lst.TabIndex = 16;
            // The trace list starts hidden as well. At 905 × 485 from (123, 86), it covers most of
            // the page once shown.
            this.CL_DebTrace_lst.Visible = false;
            // 
            // CL_Init_Set_lbl
            // 
            this.CL_Init_Set_lbl.AutoSize = true;
            this.CL_Init_Set_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CL_Init_Set_lbl.ForeColor = System.Drawing.Color.MediumBlue;
            this.CL_Init_Set_lbl.Location = new System.Drawing.Point(17, 40);
            this.CL_Init_Set_lbl.Name = "CL_Init_Set_lbl";
            this.CL_Init_Set_lbl.Size = new System.Drawing.Size(88, 13);
            this.CL_Init_Set_lbl.TabIndex = 2;
            this.CL_Init_Set_lbl.Text = "Initial Settings";
            // 
            // CL_Init_Group_bt
            // 
            this.CL_Init_Group_bt.ForeColor = System.Drawing.Color.MediumBlue;
            this.CL_Init_Group_bt.Location = new System.Drawing.Point(215, 34);
            this.CL_Init_Group_bt.Name = "CL_Init_Group_bt";
            this.CL_Init_Group_bt.Size = new System.Drawing.Size(84, 25);
            this.CL_Init_Group_bt.TabIndex = 4;
            this.CL_Init_Group_bt.Text = "Group";
            this.CL_Init_Group_bt.UseVisualStyleBackColor = true;
            this.CL_Init_Group_bt.Click += new System.EventHandler(this.CL_Init_Group_bt_Click);
            // 
            // CL_Init_Single_bt
            // 
            this.CL_Init_Single_bt.ForeColor = System.Drawing.Color.MediumBlue;
            // The three initial-settings buttons sit at x = 123, 215 and 307. Each is 84 px wide,
            // leaving 8-px gaps. They share y = 34 to line up with the "Initial Settings" label.
            this.CL_Init_Single_bt.Location = new System.Drawing.Point(123, 34);
            this.CL_Init_Single_bt.Name = "CL_Init_Single_bt";
            this.CL_Init_Single_bt.Size = new System.Drawing.Size(84, 25);
            this.CL_Init_Single_bt.TabIndex = 3;
            this.CL_Init_Single_bt.Text = "Single";
            this.CL_Init_Single_bt.UseVisualStyleBackColor = true;
            this.CL_Init_Single_bt.Click += new System.EventHandler(this.CL_Init_Single_bt_Click);
            // 
            // CL_SysFldL_lbl
            // 
            this.CL_SysFldL_lbl.AutoSize = true;
            this.CL_SysFldL_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CL_SysFldL_lbl.ForeColor = System.Drawing.Color.MediumBlue;
            this.CL_SysFldL_lbl.Location = new System.Drawing.Point(17, 12);
            this.CL_SysFldL_lbl.Name = "CL_SysFldL_lbl";
            this.CL_SysFldL_lbl.Size = new System.Drawing.Size(94, 13);
            this.CL_SysFldL_lbl.TabIndex = 0;
            this.CL_SysFldL_lbl.Text = "Sysytem Folder";
            // 
            // CL_SysFldV_lbl
            // 
            this.CL_SysFldV_lbl.AutoSize = true;
            this.CL_SysFldV_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CL_SysFldV_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.CL_SysFldV_lbl.Location = new System.Drawing.Point(120, 12);
            this.CL_SysFldV_lbl.Name = "CL_SysFldV_lbl";
            this.CL_SysFldV_lbl.Size = new System.Drawing.Size(160, 13);
            this.CL_SysFldV_lbl.TabIndex = 1;
            this.CL_SysFldV_lbl.Text = "C:\\NORRIRIX\\ObleVel";
            // 
            // CL_Language_cmb
            // 
            this.CL_Language_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CL_Language_cmb.FormattingEnabled = true;
            this.CL_Language_cmb.Items.AddRange(new object[] {
            "English",
            "日本語"});
            this.CL_Language_cmb.Location = new System.Drawing.Point(890, 8);
            this.CL_Language_cmb.Name = "CL_Language_cmb";
            this.CL_Language_cmb.Size = new System.Drawing.Size(82, 21);
            this.CL_Language_cmb.TabIndex = 12;
            this.CL_Language_cmb.SelectedIndexChanged += new System.EventHandler(this.CL_Language_cmb_SelectedIndexChanged);
            // 
            // CL_Ver_lbl
            // 
            this.CL_Ver_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CL_Ver_lbl.ForeColor = System.Drawing.Color.MediumBlue;
            this.CL_Ver_lbl.Location = new System.Drawing.Point(1031, 9);
            this.CL_Ver_lbl.Name = "CL_Ver_lbl";
            this.CL_Ver_lbl.Size = new System.Drawing.Size(48, 19);
            this.CL_Ver_lbl.TabIndex = 14;
            this.CL_Ver_lbl.Text = "1.01";
            this.CL_Ver_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CL_Ver_lbl.DoubleClick += new System.EventHandler(this.CL_Ver_lbl_DoubleClick);
            // 
            // CL_Language_lbl
            // 
            this.CL_Language_lbl.AutoSize = true;
            this.CL_Language_lbl.ForeColor = System.Drawing.Color.MediumBlue;
            this.CL_Language_lbl.Location = new System.Drawing.Point(829, 12);
            this.CL_Language_lbl.Name = "CL_Language_lbl";
            this.CL_Language_lbl.Size = new System.Drawing.Size(59, 13);
            this.CL_Language_lbl.TabIndex = 11;
            this.CL_Language_lbl.Text = "Language";
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.ForeColor = System.Drawing.Color.MediumBlue;
            label47.Location = new System.Drawing.Point(978, 12);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(50, 13);
            label47.TabIndex = 13;
            label47.Text = "Version";
            // 
            // CL_ErrLog_bt
            // 
            this.CL_ErrLog_bt.ForeColor = System.Drawing.Color.MediumBlue;
            this.CL_ErrLog_bt.Location = new System.Drawing.Point(1019, 57);
            this.CL_ErrLog_bt.Name = "CL_ErrLog_bt";
            this.CL_ErrLog_bt.Size = new System.Drawing.Size(60, 26);
            this.CL_ErrLog_bt.TabIndex = 10;
            this.CL_ErrLog_bt.Text = "Clear";
            this.CL_ErrLog_bt.UseVisualStyleBackColor = true;
            // Both log areas have a "Clear" button; this one is at x = 1019 and the other at x =
            // 470. They can be told apart only by position.
            this.CL_ErrLog_bt.Click += new System.EventHandler(this.CL_ErrLog_bt_Click);
            // 
            // CL_MassLog_bt
            // 
            this.CL_MassLog_bt.ForeColor = System.Drawing.Color.MediumBlue;
            this.CL_MassLog_bt.Location = new System.Drawing.Point(470, 57);
            this.CL_MassLog_bt.Name = "CL_MassLog_bt";
            this.CL_MassLog_bt.Size = new System.Drawing.Size(60, 26);
            this.CL_MassLog_bt.TabIndex = 7;
            this.CL_MassLog_bt.Text = "Clear";
        }
    }
}
