/*
 * Sets up read-only status tables and the waveform-tab controls by property assignment alone,
 * without reading any data. Each column object gets its own DataGridViewCellStyle, and a column
 * style overrides the grid-level default only for the properties it sets. The two unit-status
 * grids receive their columns in the order of their AddRange arrays, and that order sets each
 * column's index. Controls become children of a tab page or group box through Controls.Add, and
 * the add order sets their z-order. Handlers are attached with +=, so the method must run once per
 * form instance, or each event would reach its handler twice.
 */
using System;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace ObleVel
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Methods to support the Windows Forms Designer

        /// <summary>
        /// Group data grid columns 3 to 12, the all-unit tab (tabPage4) and the start of the
        /// waveform tab (tabPage5).
        /// </summary>
        private void InitializeComponentAllUnit()
        {

            // Right-aligned bold green text on Honeydew. SelectionBackColor and SelectionForeColor
            // equal the normal colours, so a selected cell looks the same as an unselected one.
            // The last Font argument is the GDI character set: 128 for the Gothic-family fonts in
            // this method and 0 for Arial. Keep that pairing when changing a font name.
            GO_GrpData_Col_03.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleRight,
                BackColor = Color.Honeydew,
                Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128),
                ForeColor = Color.Green,
                SelectionBackColor = Color.Honeydew,
                SelectionForeColor = Color.Green
            };
            // Column 03 of both unit-status grids has the same header, width 72 and style, so
            // measured voltage sits at index 03 in all three column sets.
            GO_GrpData_Col_03.HeaderText = "V meas [V]";
            GO_GrpData_Col_03.Name = "GO_GrpData_Col_03";
            GO_GrpData_Col_03.ReadOnly = true;
            // NotSortable stops a header click from reordering rows, so a row keeps the position
            // it was added at. Every column in this method uses this setting.
            GO_GrpData_Col_03.SortMode = DataGridViewColumnSortMode.NotSortable;
            GO_GrpData_Col_03.Width = 72;

            GO_GrpData_Col_04.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleRight,
                BackColor = Color.Honeydew,
                Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128),
                ForeColor = Color.Green,
                SelectionBackColor = Color.Honeydew,
                SelectionForeColor = Color.Green
            };
            GO_GrpData_Col_04.HeaderText = "I meas  [A]";
            GO_GrpData_Col_04.Name = "GO_GrpData_Col_04";
            GO_GrpData_Col_04.ReadOnly = true;
            GO_GrpData_Col_04.SortMode = DataGridViewColumnSortMode.NotSortable;
            GO_GrpData_Col_04.Width = 72;

            // Unlike its Honeydew neighbours, this column uses Arial regular, centred, with dark
            // green text on plain white.
            GO_GrpData_Col_05.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                BackColor = Color.White,
                Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0),
                ForeColor = Color.DarkGreen,
                SelectionBackColor = Color.White,
                SelectionForeColor = Color.DarkGreen
            };
            // The AU_UnitSts_DF1_lbl and AU_UnitSts_DF2_lbl labels on the Units Monitoring page
            // spell out this abbreviation; the grid itself does not.
            GO_GrpData_Col_05.HeaderText = "D.F.";
            GO_GrpData_Col_05.Name = "GO_GrpData_Col_05";
            GO_GrpData_Col_05.ReadOnly = true;
            GO_GrpData_Col_05.SortMode = DataGridViewColumnSortMode.NotSortable;
            GO_GrpData_Col_05.Width = 35;

            // A 5 px column with an empty header and grey (224, 224, 224) in both normal and
            // selected state. It separates the measurement columns on its left from the logging
            // and timer columns on its right.
            GO_GrpData_Col_06.DefaultCellStyle = new DataGridViewCellStyle
            {
                BackColor = Color.FromArgb(224, 224, 224),
                SelectionBackColor = Color.FromArgb(224, 224, 224)
            };
            GO_GrpData_Col_06.HeaderText = "";
            GO_GrpData_Col_06.Name = "GO_GrpData_Col_06";
            GO_GrpData_Col_06.ReadOnly = true;
            GO_GrpData_Col_06.SortMode = DataGridViewColumnSortMode.NotSortable;
            GO_GrpData_Col_06.Width = 5;

            // Sampling [s] exists only in the GO_GrpData set. Because of it, Number of Loggings
            // and Off timer are at indexes 08 and 09 here but at 07 and 08 in the unit-status
            // grids. Code that addresses cells by index must use the numbering of the right set.
            GO_GrpData_Col_07.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128),
                ForeColor = Color.Purple,
                SelectionForeColor = Color.Purple
            };
            GO_GrpData_Col_07.HeaderText = "Sampling [s]";
            GO_GrpData_Col_07.Name = "GO_GrpData_Col_07";
            GO_GrpData_Col_07.ReadOnly = true;
            GO_GrpData_Col_07.SortMode = DataGridViewColumnSortMode.NotSortable;
            GO_GrpData_Col_07.Width = 72;

            // No Font is set here, so the font comes from the default style of whichever grid owns
            // this column.
            GO_GrpData_Col_08.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                ForeColor = Color.Purple,
                SelectionForeColor = Color.Purple
            };
            GO_GrpData_Col_08.HeaderText = "Number of Loggings";
            GO_GrpData_Col_08.Name = "GO_GrpData_Col_08";
            GO_GrpData_Col_08.ReadOnly = true;
            GO_GrpData_Col_08.SortMode = DataGridViewColumnSortMode.NotSortable;
            GO_GrpData_Col_08.Width = 76;

            // Only alignment and colour are overridden. SaddleBrown sets the timer column apart
            // from the purple sampling and logging columns.
            GO_GrpData_Col_09.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                ForeColor = Color.SaddleBrown,
                SelectionForeColor = Color.SaddleBrown
            };
            GO_GrpData_Col_09.HeaderText = "Off timer [h:mm:ss]";
            GO_GrpData_Col_09.Name = "GO_GrpData_Col_09";
            GO_GrpData_Col_09.ReadOnly = true;
            GO_GrpData_Col_09.SortMode = DataGridViewColumnSortMode.NotSortable;
            GO_GrpData_Col_09.Width = 74;

            // Columns 10 to 12 share MediumVioletRed text and all start with Visible false. This
            // one alone uses MS UI Gothic instead of ＭＳ ゴシック.
            GO_GrpData_Col_10.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128),
                ForeColor = Color.MediumVioletRed,
                SelectionForeColor = Color.MediumVioletRed
            };
            GO_GrpData_Col_10.HeaderText = "Test";
            GO_GrpData_Col_10.Name = "GO_GrpData_Col_10";
            GO_GrpData_Col_10.ReadOnly = true;
            GO_GrpData_Col_10.SortMode = DataGridViewColumnSortMode.NotSortable;
            // A hidden column keeps its index, so its cells can still be written while it is
            // invisible. Showing columns 10 to 12 together would add 70 + 70 + 82 = 222 px to the
            // row width.
            GO_GrpData_Col_10.Visible = false;
            GO_GrpData_Col_10.Width = 70;

            GO_GrpData_Col_11.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128),
                ForeColor = Color.MediumVioletRed,
                SelectionForeColor = Color.MediumVioletRed
            };
            GO_GrpData_Col_11.HeaderText = "Step";
            GO_GrpData_Col_11.Name = "GO_GrpData_Col_11";
            GO_GrpData_Col_11.ReadOnly = true;
            GO_GrpData_Col_11.SortMode = DataGridViewColumnSortMode.NotSortable;
            GO_GrpData_Col_11.Visible = false;
            GO_GrpData_Col_11.Width = 70;

            GO_GrpData_Col_12.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter
                , Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128)
                , ForeColor = Color.MediumVioletRed
                , SelectionForeColor = Color.MediumVioletRed
            };
            GO_GrpData_Col_12.HeaderText = "Cycle";
            GO_GrpData_Col_12.Name = "GO_GrpData_Col_12";
            GO_GrpData_Col_12.ReadOnly = true;
            GO_GrpData_Col_12.SortMode = DataGridViewColumnSortMode.NotSortable;
            GO_GrpData_Col_12.Visible = false;
            GO_GrpData_Col_12.Width = 82;

            // The same off-white FromArgb(255, 255, 253) is given to tabPage5 further down, so
            // both pages share one background.
            tabPage4.BackColor = Color.FromArgb(255, 255, 253);
            // A control added earlier lies higher in z-order, so the check box and labels would
            // draw over the grids if their bounds ever overlapped. The labels end at y 53 (38 +
            // 15) and the grids start at y 56.
            tabPage4.Controls.Add(AU_TestMode_chk);
            tabPage4.Controls.Add(AU_UnitSts_DF2_lbl);
            tabPage4.Controls.Add(AU_UnitSts_T2_lbl);
            tabPage4.Controls.Add(AU_UnitSts_DF1_lbl);
            tabPage4.Controls.Add(AU_UnitSts_T1_lbl);
            tabPage4.Controls.Add(AU_UnitSts_T1_dgv);
            tabPage4.Controls.Add(AU_UnitSts_T2_dgv);
            // Location (4, 26) and Size 1112 x 578 are the same as for tabPage5.
            tabPage4.Location = new Point(4, 26);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new Padding(3);
            tabPage4.Size = new Size(1112, 578);
            tabPage4.TabIndex = 3;
            tabPage4.Text = "Units Monitoring";

            // With AutoSize on, the check box sizes itself to its caption, so the 86 x 17 Size is
            // only a starting value.
            AU_TestMode_chk.AutoSize = true;
            AU_TestMode_chk.ForeColor = Color.MediumVioletRed;
            AU_TestMode_chk.Location = new Point(410, 16);
            AU_TestMode_chk.Name = "AU_TestMode_chk";
            AU_TestMode_chk.Size = new Size(86, 17);
            AU_TestMode_chk.TabIndex = 0;
            AU_TestMode_chk.Text = "Test Mode";
            AU_TestMode_chk.UseVisualStyleBackColor = true;
            // CheckedChanged is raised whenever Checked changes, whether from a user click or from
            // code. Setting Checked during startup therefore also runs the handler.
            AU_TestMode_chk.CheckedChanged += new EventHandler(AU_TestMode_chk_CheckedChanged);

            // DF2 sits at x 919, exactly 550 px to the right of DF1 at 369. The T2 caption and
            // grid (558) are the same 550 px right of the T1 caption and grid (8), so the right
            // half of the page mirrors the left.
            AU_UnitSts_DF2_lbl.AutoSize = true;
            AU_UnitSts_DF2_lbl.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128);
            AU_UnitSts_DF2_lbl.ForeColor = Color.DarkGreen;
            AU_UnitSts_DF2_lbl.Location = new Point(919, 40);
            AU_UnitSts_DF2_lbl.Name = "AU_UnitSts_DF2_lbl";
            AU_UnitSts_DF2_lbl.Size = new Size(115, 13);
            AU_UnitSts_DF2_lbl.TabIndex = 6;
            AU_UnitSts_DF2_lbl.Text = "(D.F. = Data Folder)";

            AU_UnitSts_T2_lbl.AutoSize = true;
            AU_UnitSts_T2_lbl.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            AU_UnitSts_T2_lbl.ForeColor = Color.MediumBlue;
            AU_UnitSts_T2_lbl.Location = new Point(558, 38);
            AU_UnitSts_T2_lbl.Name = "AU_UnitSts_T2_lbl";
            AU_UnitSts_T2_lbl.Size = new Size(77, 15);
            AU_UnitSts_T2_lbl.TabIndex = 4;
            AU_UnitSts_T2_lbl.Text = "Unit status";

            AU_UnitSts_DF1_lbl.AutoSize = true;
            AU_UnitSts_DF1_lbl.Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128);
            AU_UnitSts_DF1_lbl.ForeColor = Color.DarkGreen;
            AU_UnitSts_DF1_lbl.Location = new Point(369, 40);
            AU_UnitSts_DF1_lbl.Name = "AU_UnitSts_DF1_lbl";
            AU_UnitSts_DF1_lbl.Size = new Size(115, 13);
            AU_UnitSts_DF1_lbl.TabIndex = 3;
            AU_UnitSts_DF1_lbl.Text = "(D.F. = Data Folder)";

            // Both 'Unit status' captions use 11.25 pt, larger than the 9.75 pt of the grids. They
            // sit at y 38, just above the grids at y 56.
            AU_UnitSts_T1_lbl.AutoSize = true;
            AU_UnitSts_T1_lbl.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            AU_UnitSts_T1_lbl.ForeColor = Color.MediumBlue;
            AU_UnitSts_T1_lbl.Location = new Point(8, 38);
            AU_UnitSts_T1_lbl.Name = "AU_UnitSts_T1_lbl";
            AU_UnitSts_T1_lbl.Size = new Size(77, 15);
            AU_UnitSts_T1_lbl.TabIndex = 1;
            AU_UnitSts_T1_lbl.Text = "Unit status";

            // Users cannot add, delete or resize rows and columns. The row count and column widths
            // therefore stay as code sets them, which keeps the width and height arithmetic below
            // valid.
            AU_UnitSts_T1_dgv.AllowUserToAddRows = false;
            AU_UnitSts_T1_dgv.AllowUserToDeleteRows = false;
            AU_UnitSts_T1_dgv.AllowUserToResizeColumns = false;
            AU_UnitSts_T1_dgv.AllowUserToResizeRows = false;
            AU_UnitSts_T1_dgv.BackgroundColor = Color.White;
            AU_UnitSts_T1_dgv.BorderStyle = BorderStyle.Fixed3D;
            // Blue centred header captions with WrapMode True, so a long caption such as Number of
            // Loggings can break onto a second line within its column width.
            AU_UnitSts_T1_dgv.ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                BackColor = SystemColors.Control,
                Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128),
                ForeColor = Color.MediumBlue,
                SelectionBackColor = SystemColors.Highlight,
                SelectionForeColor = SystemColors.HighlightText,
                WrapMode = DataGridViewTriState.True
            };
            // DisableResizing keeps the header at 36 px whatever the captions need, so the row
            // area below it keeps a constant height.
            AU_UnitSts_T1_dgv.ColumnHeadersHeight = 36;
            AU_UnitSts_T1_dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // The array order sets each column's Index: AU_UnitSts_T1_Col_00 becomes index 0 and
            // Col_11 becomes index 11. The numeric suffix of each field name therefore equals its
            // position in the grid.
            AU_UnitSts_T1_dgv.Columns.AddRange(new DataGridViewColumn[]{
                this.AU_UnitSts_T1_Col_00
                , this.AU_UnitSts_T1_Col_01
                , this.AU_UnitSts_T1_Col_02
                , this.AU_UnitSts_T1_Col_03
                , this.AU_UnitSts_T1_Col_04
                , this.AU_UnitSts_T1_Col_05
                , this.AU_UnitSts_T1_Col_06
                , this.AU_UnitSts_T1_Col_07
                , this.AU_UnitSts_T1_Col_08
                , this.AU_UnitSts_T1_Col_09
                , this.AU_UnitSts_T1_Col_10
                , this.AU_UnitSts_T1_Col_11
            });
            // Grid-level default for any property a column style leaves unset.
            // AU_UnitSts_T1_Col_01 sets only its font, so its Model cells take MiddleLeft
            // alignment, a white background and ControlText colour from here.
            AU_UnitSts_T1_dgv.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleLeft,
                BackColor = Color.White,
                Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128),
                ForeColor = SystemColors.ControlText,
                SelectionBackColor = Color.White,
                SelectionForeColor = SystemColors.ControlText,
                WrapMode = DataGridViewTriState.False
            };
            // A disabled grid receives no mouse or keyboard input, so it cannot take focus or move
            // its current cell. Together with selection colours that equal the normal colours,
            // this makes the grid a display-only table.
            AU_UnitSts_T1_dgv.Enabled = false;
            // Visual styles would override the custom header colours. Turning them off lets the
            // back and fore colours of ColumnHeadersDefaultCellStyle take effect.
            AU_UnitSts_T1_dgv.EnableHeadersVisualStyles = false;
            AU_UnitSts_T1_dgv.ImeMode = ImeMode.Off;
            AU_UnitSts_T1_dgv.Location = new Point(8, 56);
            // With MultiSelect false and CellSelect mode, a selection is limited to one cell. This
            // only matters if Enabled is later set true.
            AU_UnitSts_T1_dgv.MultiSelect = false;
            AU_UnitSts_T1_dgv.Name = "AU_UnitSts_T1_dgv";
            AU_UnitSts_T1_dgv.ReadOnly = true;
            // Without row headers, the first column starts at the left border and the column
            // widths alone fill the grid.
            AU_UnitSts_T1_dgv.RowHeadersVisible = false;
            AU_UnitSts_T1_dgv.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // With ScrollBars None and a 36 px header, the grid height limits how many rows show.
            // (431 - 36) / 21 ≈ 18.8, so about 18 full rows of 21 px are visible. A later row
            // exists in the grid but cannot be scrolled into view.
            AU_UnitSts_T1_dgv.RowTemplate.Height = 21;
            AU_UnitSts_T1_dgv.ScrollBars = ScrollBars.None;
            AU_UnitSts_T1_dgv.SelectionMode = DataGridViewSelectionMode.CellSelect;
            // The visible column widths sum to 30 + 115 + 65 + 72 + 72 + 35 + 5 + 76 + 74 = 544
            // px, just under the 547 px grid width. With no horizontal scroll bar, showing the
            // three hidden columns (45 + 45 + 60 = 150 px) would push columns past the right edge,
            // where they cannot be reached.
            AU_UnitSts_T1_dgv.Size = new Size(547, 431);
            AU_UnitSts_T1_dgv.TabIndex = 2;

            // Row-number column with centred MediumBlue text. Its selection back colour is white,
            // so it never shows a highlight.
            AU_UnitSts_T1_Col_00.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                BackColor = Color.White,
                Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128),
                ForeColor = Color.MediumBlue,
                SelectionBackColor = Color.White,
                SelectionForeColor = Color.MediumBlue
            };
            AU_UnitSts_T1_Col_00.HeaderText = "No";
            AU_UnitSts_T1_Col_00.Name = "AU_UnitSts_T1_Col_00";
            AU_UnitSts_T1_Col_00.ReadOnly = true;
            AU_UnitSts_T1_Col_00.SortMode = DataGridViewColumnSortMode.NotSortable;
            AU_UnitSts_T1_Col_00.Width = 30;

            AU_UnitSts_T1_Col_01.DefaultCellStyle = new DataGridViewCellStyle
            {
                Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128)
            };
            AU_UnitSts_T1_Col_01.HeaderText = "Model";
            AU_UnitSts_T1_Col_01.Name = "AU_UnitSts_T1_Col_01";
            AU_UnitSts_T1_Col_01.ReadOnly = true;
            AU_UnitSts_T1_Col_01.SortMode = DataGridViewColumnSortMode.NotSortable;
            AU_UnitSts_T1_Col_01.Width = 115;

            AU_UnitSts_T1_Col_02.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                BackColor = Color.Honeydew,
                Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128),
                ForeColor = Color.Green,
                SelectionBackColor = Color.Honeydew,
                SelectionForeColor = Color.Green
            };
            AU_UnitSts_T1_Col_02.HeaderText = "Status";
            AU_UnitSts_T1_Col_02.Name = "AU_UnitSts_T1_Col_02";
            AU_UnitSts_T1_Col_02.ReadOnly = true;
            AU_UnitSts_T1_Col_02.SortMode = DataGridViewColumnSortMode.NotSortable;
            AU_UnitSts_T1_Col_02.Width = 65;

            // Right alignment lines up the digits of the measured values. As in the other columns,
            // the selection colours repeat the normal ones.
            AU_UnitSts_T1_Col_03.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleRight,
                BackColor = Color.Honeydew,
                Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128),
                ForeColor = Color.Green,
                SelectionBackColor = Color.Honeydew,
                SelectionForeColor = Color.Green
            };
            AU_UnitSts_T1_Col_03.HeaderText = "V meas [V]";
            AU_UnitSts_T1_Col_03.Name = "AU_UnitSts_T1_Col_03";
            AU_UnitSts_T1_Col_03.ReadOnly = true;
            AU_UnitSts_T1_Col_03.SortMode = DataGridViewColumnSortMode.NotSortable;
            AU_UnitSts_T1_Col_03.Width = 72;

            AU_UnitSts_T1_Col_04.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleRight,
                BackColor = Color.Honeydew,
                Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128),
                ForeColor = Color.Green,
                SelectionBackColor = Color.Honeydew,
                SelectionForeColor = Color.Green
            };
            AU_UnitSts_T1_Col_04.HeaderText = "I meas  [A]";
            AU_UnitSts_T1_Col_04.Name = "AU_UnitSts_T1_Col_04";
            AU_UnitSts_T1_Col_04.ReadOnly = true;
            AU_UnitSts_T1_Col_04.SortMode = DataGridViewColumnSortMode.NotSortable;
            AU_UnitSts_T1_Col_04.Width = 72;

            AU_UnitSts_T1_Col_05.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                BackColor = Color.White,
                Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0),
                ForeColor = Color.DarkGreen,
                SelectionBackColor = Color.White,
                SelectionForeColor = Color.DarkGreen
            };
            AU_UnitSts_T1_Col_05.HeaderText = "D.F.";
            AU_UnitSts_T1_Col_05.Name = "AU_UnitSts_T1_Col_05";
            AU_UnitSts_T1_Col_05.ReadOnly = true;
            AU_UnitSts_T1_Col_05.SortMode = DataGridViewColumnSortMode.NotSortable;
            AU_UnitSts_T1_Col_05.Width = 35;

            // The same 5 px grey separator as GO_GrpData_Col_06, at the same index 06.
            AU_UnitSts_T1_Col_06.DefaultCellStyle = new DataGridViewCellStyle
            {
                BackColor = Color.FromArgb(224, 224, 224),
                SelectionBackColor = Color.FromArgb(224, 224, 224)
            };
            AU_UnitSts_T1_Col_06.HeaderText = "";
            AU_UnitSts_T1_Col_06.Name = "AU_UnitSts_T1_Col_06";
            AU_UnitSts_T1_Col_06.ReadOnly = true;
            AU_UnitSts_T1_Col_06.SortMode = DataGridViewColumnSortMode.NotSortable;
            AU_UnitSts_T1_Col_06.Width = 5;

            // Only alignment and colour are overridden, so the font is the grid default, MS UI
            // Gothic 9.75 pt regular. The header caption depends on the header WrapMode to fit the
            // 76 px width.
            AU_UnitSts_T1_Col_07.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                ForeColor = Color.Purple,
                SelectionForeColor = Color.Purple
            };
            AU_UnitSts_T1_Col_07.HeaderText = "Number of Loggings";
            AU_UnitSts_T1_Col_07.Name = "AU_UnitSts_T1_Col_07";
            AU_UnitSts_T1_Col_07.ReadOnly = true;
            AU_UnitSts_T1_Col_07.SortMode = DataGridViewColumnSortMode.NotSortable;
            AU_UnitSts_T1_Col_07.Width = 76;

            AU_UnitSts_T1_Col_08.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                ForeColor = Color.SaddleBrown,
                SelectionForeColor = Color.SaddleBrown
            };
            AU_UnitSts_T1_Col_08.HeaderText = "Off timer [h:mm:ss]";
            AU_UnitSts_T1_Col_08.Name = "AU_UnitSts_T1_Col_08";
            AU_UnitSts_T1_Col_08.ReadOnly = true;
            AU_UnitSts_T1_Col_08.SortMode = DataGridViewColumnSortMode.NotSortable;
            AU_UnitSts_T1_Col_08.Width = 74;

            // Columns 09 to 11 use MediumVioletRed like GO_GrpData columns 10 to 12 but are
            // narrower: 45, 45 and 60 px against 70, 70 and 82. The header here is TEST in upper
            // case while the other set has Test, so code that compares header text must match the
            // exact case.
            AU_UnitSts_T1_Col_09.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128),
                ForeColor = Color.MediumVioletRed,
                SelectionForeColor = Color.MediumVioletRed
            };
            AU_UnitSts_T1_Col_09.HeaderText = "TEST";
            AU_UnitSts_T1_Col_09.Name = "AU_UnitSts_T1_Col_09";
            AU_UnitSts_T1_Col_09.ReadOnly = true;
            AU_UnitSts_T1_Col_09.SortMode = DataGridViewColumnSortMode.NotSortable;
            AU_UnitSts_T1_Col_09.Visible = false;
            AU_UnitSts_T1_Col_09.Width = 45;

            AU_UnitSts_T1_Col_10.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128),
                ForeColor = Color.MediumVioletRed,
                SelectionForeColor = Color.MediumVioletRed
            };
            AU_UnitSts_T1_Col_10.HeaderText = "Step";
            AU_UnitSts_T1_Col_10.Name = "AU_UnitSts_T1_Col_10";
            AU_UnitSts_T1_Col_10.ReadOnly = true;
            AU_UnitSts_T1_Col_10.SortMode = DataGridViewColumnSortMode.NotSortable;
            AU_UnitSts_T1_Col_10.Visible = false;
            AU_UnitSts_T1_Col_10.Width = 45;

            // Cycle uses a 9 pt font, slightly smaller than the 9.75 pt of its neighbours, in a 60
            // px column.
            AU_UnitSts_T1_Col_11.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, 128),
                ForeColor = Color.MediumVioletRed,
                SelectionForeColor = Color.MediumVioletRed
            };
            AU_UnitSts_T1_Col_11.HeaderText = "Cycle";
            AU_UnitSts_T1_Col_11.Name = "AU_UnitSts_T1_Col_11";
            AU_UnitSts_T1_Col_11.ReadOnly = true;
            AU_UnitSts_T1_Col_11.SortMode = DataGridViewColumnSortMode.NotSortable;
            AU_UnitSts_T1_Col_11.Visible = false;
            AU_UnitSts_T1_Col_11.Width = 60;

            // AU_UnitSts_T2_dgv repeats every setting of AU_UnitSts_T1_dgv except Location and
            // TabIndex. Any change to one grid's appearance needs the same change here to keep the
            // two halves of the page identical.
            AU_UnitSts_T2_dgv.AllowUserToAddRows = false;
            AU_UnitSts_T2_dgv.AllowUserToDeleteRows = false;
            AU_UnitSts_T2_dgv.AllowUserToResizeColumns = false;
            AU_UnitSts_T2_dgv.AllowUserToResizeRows = false;
            AU_UnitSts_T2_dgv.BackgroundColor = Color.White;
            AU_UnitSts_T2_dgv.BorderStyle = BorderStyle.Fixed3D;
            AU_UnitSts_T2_dgv.ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                BackColor = SystemColors.Control,
                Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128),
                ForeColor = Color.MediumBlue,
                SelectionBackColor = SystemColors.Highlight,
                SelectionForeColor = SystemColors.HighlightText,
                WrapMode = DataGridViewTriState.True
            };
            AU_UnitSts_T2_dgv.ColumnHeadersHeight = 36;
            AU_UnitSts_T2_dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // The order is the same as in the T1 array, so index n holds the same kind of value in
            // either grid.
            AU_UnitSts_T2_dgv.Columns.AddRange(new DataGridViewColumn[]{
                this.AU_UnitSts_T2_Col_00
                , this.AU_UnitSts_T2_Col_01
                , this.AU_UnitSts_T2_Col_02
                , this.AU_UnitSts_T2_Col_03
                , this.AU_UnitSts_T2_Col_04
                , this.AU_UnitSts_T2_Col_05
                , this.AU_UnitSts_T2_Col_06
                , this.AU_UnitSts_T2_Col_07
                , this.AU_UnitSts_T2_Col_08
                , this.AU_UnitSts_T2_Col_09
                , this.AU_UnitSts_T2_Col_10
                , this.AU_UnitSts_T2_Col_11
            });
            AU_UnitSts_T2_dgv.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleLeft,
                BackColor = Color.White,
                Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128),
                ForeColor = SystemColors.ControlText,
                SelectionBackColor = Color.White,
                SelectionForeColor = SystemColors.ControlText,
                WrapMode = DataGridViewTriState.False
            };
            AU_UnitSts_T2_dgv.Enabled = false;
            AU_UnitSts_T2_dgv.EnableHeadersVisualStyles = false;
            AU_UnitSts_T2_dgv.ImeMode = ImeMode.Off;
            // x 558 plus width 547 ends at 1105, inside the 1112 px page. Since T1 ends at 555 (8
            // + 547), the grids are 3 px apart.
            AU_UnitSts_T2_dgv.Location = new Point(558, 56);
            AU_UnitSts_T2_dgv.MultiSelect = false;
            AU_UnitSts_T2_dgv.Name = "AU_UnitSts_T2_dgv";
            AU_UnitSts_T2_dgv.ReadOnly = true;
            AU_UnitSts_T2_dgv.RowHeadersVisible = false;
            AU_UnitSts_T2_dgv.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            AU_UnitSts_T2_dgv.RowTemplate.Height = 21;
            AU_UnitSts_T2_dgv.ScrollBars = ScrollBars.None;
            AU_UnitSts_T2_dgv.SelectionMode = DataGridViewSelectionMode.CellSelect;
            AU_UnitSts_T2_dgv.Size = new Size(547, 431);
            // Tab order on this page runs: check box 0, T1 caption 1, T1 grid 2, DF1 label 3, T2
            // caption 4, this grid 5, DF2 label 6. Labels and disabled grids take no focus, so in
            // practice Tab reaches only the check box.
            AU_UnitSts_T2_dgv.TabIndex = 5;

            // The T2 column styles duplicate the T1 styles column for column. Each T2 column gets
            // its own new style and Font objects rather than sharing the T1 ones.
            AU_UnitSts_T2_Col_00.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                BackColor = Color.White,
                Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128),
                ForeColor = Color.MediumBlue,
                SelectionBackColor = Color.White,
                SelectionForeColor = Color.MediumBlue
            };
            AU_UnitSts_T2_Col_00.HeaderText = "No";
            AU_UnitSts_T2_Col_00.Name = "AU_UnitSts_T2_Col_00";
            AU_UnitSts_T2_Col_00.ReadOnly = true;
            AU_UnitSts_T2_Col_00.SortMode = DataGridViewColumnSortMode.NotSortable;
            AU_UnitSts_T2_Col_00.Width = 30;

            AU_UnitSts_T2_Col_01.DefaultCellStyle = new DataGridViewCellStyle
            {
                Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128)
            };
            AU_UnitSts_T2_Col_01.HeaderText = "Model";
            AU_UnitSts_T2_Col_01.Name = "AU_UnitSts_T2_Col_01";
            AU_UnitSts_T2_Col_01.ReadOnly = true;
            AU_UnitSts_T2_Col_01.SortMode = DataGridViewColumnSortMode.NotSortable;
            AU_UnitSts_T2_Col_01.Width = 115;

            AU_UnitSts_T2_Col_02.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                BackColor = Color.Honeydew,
                Font = new Font("MS UI Gothic", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128),
                ForeColor = Color.Green,
                SelectionBackColor = Color.Honeydew,
                SelectionForeColor = Color.Green
            };
            AU_UnitSts_T2_Col_02.HeaderText = "Status";
            AU_UnitSts_T2_Col_02.Name = "AU_UnitSts_T2_Col_02";
            AU_UnitSts_T2_Col_02.ReadOnly = true;
            AU_UnitSts_T2_Col_02.SortMode = DataGridViewColumnSortMode.NotSortable;
            AU_UnitSts_T2_Col_02.Width = 65;

            AU_UnitSts_T2_Col_03.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleRight,
                BackColor = Color.Honeydew,
                Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128),
                ForeColor = Color.Green,
                SelectionBackColor = Color.Honeydew,
                SelectionForeColor = Color.Green
            };
            AU_UnitSts_T2_Col_03.HeaderText = "V meas [V]";
            AU_UnitSts_T2_Col_03.Name = "AU_UnitSts_T2_Col_03";
            AU_UnitSts_T2_Col_03.ReadOnly = true;
            AU_UnitSts_T2_Col_03.SortMode = DataGridViewColumnSortMode.NotSortable;
            AU_UnitSts_T2_Col_03.Width = 72;

            AU_UnitSts_T2_Col_04.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleRight,
                BackColor = Color.Honeydew,
                Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 128),
                ForeColor = Color.Green,
                SelectionBackColor = Color.Honeydew,
                SelectionForeColor = Color.Green
            };
            AU_UnitSts_T2_Col_04.HeaderText = "I meas  [A]";
            AU_UnitSts_T2_Col_04.Name = "AU_UnitSts_T2_Col_04";
            AU_UnitSts_T2_Col_04.ReadOnly = true;
            AU_UnitSts_T2_Col_04.SortMode = DataGridViewColumnSortMode.NotSortable;
            AU_UnitSts_T2_Col_04.Width = 72;

            AU_UnitSts_T2_Col_05.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                BackColor = Color.White,
                Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0),
                ForeColor = Color.DarkGreen,
                SelectionBackColor = Color.White,
                SelectionForeColor = Color.DarkGreen
            };
            AU_UnitSts_T2_Col_05.HeaderText = "D.F.";
            AU_UnitSts_T2_Col_05.Name = "AU_UnitSts_T2_Col_05";
            AU_UnitSts_T2_Col_05.ReadOnly = true;
            AU_UnitSts_T2_Col_05.SortMode = DataGridViewColumnSortMode.NotSortable;
            AU_UnitSts_T2_Col_05.Width = 35;

            AU_UnitSts_T2_Col_06.DefaultCellStyle = new DataGridViewCellStyle
            {
                BackColor = Color.FromArgb(224, 224, 224),
                SelectionBackColor = Color.FromArgb(224, 224, 224)
            };
            AU_UnitSts_T2_Col_06.HeaderText = "";
            AU_UnitSts_T2_Col_06.Name = "AU_UnitSts_T2_Col_06";
            AU_UnitSts_T2_Col_06.ReadOnly = true;
            AU_UnitSts_T2_Col_06.SortMode = DataGridViewColumnSortMode.NotSortable;
            AU_UnitSts_T2_Col_06.Width = 5;

            AU_UnitSts_T2_Col_07.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                ForeColor = Color.Purple,
                SelectionForeColor = Color.Purple
            };
            AU_UnitSts_T2_Col_07.HeaderText = "Number of Loggings";
            AU_UnitSts_T2_Col_07.Name = "AU_UnitSts_T2_Col_07";
            AU_UnitSts_T2_Col_07.ReadOnly = true;
            AU_UnitSts_T2_Col_07.SortMode = DataGridViewColumnSortMode.NotSortable;
            AU_UnitSts_T2_Col_07.Width = 76;

            AU_UnitSts_T2_Col_08.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                ForeColor = Color.SaddleBrown,
                SelectionForeColor = Color.SaddleBrown
            };
            AU_UnitSts_T2_Col_08.HeaderText = "Off timer [h:mm:ss]";
            AU_UnitSts_T2_Col_08.Name = "AU_UnitSts_T2_Col_08";
            AU_UnitSts_T2_Col_08.ReadOnly = true;
            AU_UnitSts_T2_Col_08.SortMode = DataGridViewColumnSortMode.NotSortable;
            AU_UnitSts_T2_Col_08.Width = 74;

            // Hidden like T1 columns 09 to 11; no statement in this method sets Visible true for
            // them.
            AU_UnitSts_T2_Col_09.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                Font = new Font("MS UI Gothic", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128),
                ForeColor = Color.MediumVioletRed,
                SelectionForeColor = Color.MediumVioletRed
            };
            AU_UnitSts_T2_Col_09.HeaderText = "TEST";
            AU_UnitSts_T2_Col_09.Name = "AU_UnitSts_T2_Col_09";
            AU_UnitSts_T2_Col_09.ReadOnly = true;
            AU_UnitSts_T2_Col_09.SortMode = DataGridViewColumnSortMode.NotSortable;
            AU_UnitSts_T2_Col_09.Visible = false;
            AU_UnitSts_T2_Col_09.Width = 45;

            AU_UnitSts_T2_Col_10.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128),
                ForeColor = Color.MediumVioletRed,
                SelectionForeColor = Color.MediumVioletRed
            };
            AU_UnitSts_T2_Col_10.HeaderText = "Step";
            AU_UnitSts_T2_Col_10.Name = "AU_UnitSts_T2_Col_10";
            AU_UnitSts_T2_Col_10.ReadOnly = true;
            AU_UnitSts_T2_Col_10.SortMode = DataGridViewColumnSortMode.NotSortable;
            AU_UnitSts_T2_Col_10.Visible = false;
            AU_UnitSts_T2_Col_10.Width = 45;

            AU_UnitSts_T2_Col_11.DefaultCellStyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, 128),
                ForeColor = Color.MediumVioletRed,
                SelectionForeColor = Color.MediumVioletRed
            };
            AU_UnitSts_T2_Col_11.HeaderText = "Cycle";
            AU_UnitSts_T2_Col_11.Name = "AU_UnitSts_T2_Col_11";
            AU_UnitSts_T2_Col_11.ReadOnly = true;
            AU_UnitSts_T2_Col_11.SortMode = DataGridViewColumnSortMode.NotSortable;
            AU_UnitSts_T2_Col_11.Visible = false;
            AU_UnitSts_T2_Col_11.Width = 60;

            tabPage5.BackColor = Color.FromArgb(255, 255, 253);
            // Add order sets z-order: WL_DispUpdate_lbl, added first, is topmost, and
            // WL_Graph_pbx, added last, is lowest. Any control that overlaps the picture box draws
            // above it.
            tabPage5.Controls.Add(WL_DispUpdate_lbl);
            tabPage5.Controls.Add(WL_UpdateCnt_lbl);
            tabPage5.Controls.Add(WL_NumData_lbl);
            tabPage5.Controls.Add(groupBox1);
            tabPage5.Controls.Add(WL_Sel_Mem_lbl);
            tabPage5.Controls.Add(WL_Sel_Mem_gb);
            tabPage5.Controls.Add(WL_SelUnit_lbl);
            tabPage5.Controls.Add(WL_Emphasis_gb);
            tabPage5.Controls.Add(WL_OutRange_gb);
            tabPage5.Controls.Add(WL_SelUnit_dgv);
            tabPage5.Controls.Add(WL_Sel_Single_chk);
            tabPage5.Controls.Add(WL_Crng_gb);
            tabPage5.Controls.Add(WL_Vrng_gb);
            tabPage5.Controls.Add(WL_DispItem_gb);
            tabPage5.Controls.Add(WL_Graph_pbx);
            // The TabIndex of a tab page does not decide its place in the tab strip. That place
            // follows the order of the TabControl's TabPages collection.
            tabPage5.Location = new Point(4, 26);
            tabPage5.Name = "tabPage5";
            tabPage5.Padding = new Padding(3);
            tabPage5.Size = new Size(1112, 578);
            tabPage5.TabIndex = 5;
            tabPage5.Text = "Log Waveform";

            // AutoSize is off, so the 80 x 26 box wraps the caption 'Number of data displays' onto
            // two lines.
            WL_NumData_lbl.ForeColor = Color.MediumBlue;
            WL_NumData_lbl.Location = new Point(183, 301);
            WL_NumData_lbl.Name = "WL_NumData_lbl";
            WL_NumData_lbl.Size = new Size(80, 26);
            WL_NumData_lbl.TabIndex = 4;
            WL_NumData_lbl.Text = "Number of data displays";
            // BottomLeft alignment keeps the caption against the lower edge of its box. The box
            // spans y 301 to 327 and overlaps the top of groupBox1, which starts at y 316. The
            // label was added to the page before groupBox1, so it lies above the group box and
            // stays visible.
            WL_NumData_lbl.TextAlign = ContentAlignment.BottomLeft;

            // groupBox1 only frames WL_NumData_lst. With no Text set it draws a plain border, and
            // the label above serves as its caption.
            groupBox1.Controls.Add(WL_NumData_lst);
            groupBox1.Location = new Point(175, 316);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(94, 119);
            groupBox1.TabIndex = 6;
            groupBox1.TabStop = false;
            WL_NumData_lst.FormattingEnabled = true;
            // The entries are strings, not numbers, and the three-digit ones carry a leading space
            // to line up with "1000". The index does not map linearly to a count: indexes 0 to 5
            // give 100 to 600 in steps of 100, but index 6 gives 1000, not 700. A count derived
            // from the index by arithmetic must treat index 6 separately. Parsing the item text
            // gives the value directly, and int.Parse accepts the leading space.
            WL_NumData_lst.Items.AddRange(new object[] {
                 " 100",
                 " 200",
                 " 300",
                 " 400",
                 " 500",
                 " 600",
                 "1000"
            });
            WL_NumData_lst.Location = new Point(20, 15);
            WL_NumData_lst.Name = "WL_NumData_lst";
            WL_NumData_lst.Size = new Size(47, 95);
            WL_NumData_lst.TabIndex = 5;
            // No item is selected here, so SelectedIndex starts at -1. SelectedIndexChanged fires
            // only once a selection is made, by the user or by code that sets SelectedIndex.
            WL_NumData_lst.SelectedIndexChanged += new EventHandler(WL_NumData_lst_SelectedIndexChanged);
            WL_Sel_Mem_lbl.ForeColor = Color.MediumBlue;
            WL_Sel_Mem_lbl.Location = new Point(22, 11);
            WL_Sel_Mem_lbl.Name = "WL_Sel_Mem_lbl";
            WL_Sel_Mem_lbl.Size = new Size(64, 26);
            WL_Sel_Mem_lbl.TabIndex = 0;
            // The line break puts the caption on two lines inside the 64 x 26 box, and BottomLeft
            // alignment keeps the second line on the bottom edge. The box spans y 11 to 37 while
            // WL_Sel_Mem_gb starts at y 26. The label was added to the page before the group box,
            // so it draws on top.
            WL_Sel_Mem_lbl.Text = "Selection\r\nMemory";
            WL_Sel_Mem_lbl.TextAlign = ContentAlignment.BottomLeft;

            // The radio buttons are added out of order (0, 3, 5, 2, 4, 1), which only affects
            // z-order. Keyboard order follows their TabIndex values 1 to 6, which run top to
            // bottom with the captions A to F.
            WL_Sel_Mem_gb.Controls.Add(WL_AllClr_bt);
            WL_Sel_Mem_gb.Controls.Add(WL_Sel_Mem_0_rb);
            WL_Sel_Mem_gb.Controls.Add(WL_SelUnchk_bt);
            WL_Sel_Mem_gb.Controls.Add(WL_Sel_Mem_3_rb);
            WL_Sel_Mem_gb.Controls.Add(WL_Sel_Mem_5_rb);
            WL_Sel_Mem_gb.Controls.Add(WL_Sel_Mem_2_rb);
            WL_Sel_Mem_gb.Controls.Add(WL_SelChk_bt);
            WL_Sel_Mem_gb.Controls.Add(WL_Sel_Mem_4_rb);
            WL_Sel_Mem_gb.Controls.Add(WL_Sel_Mem_1_rb);
            // Children that set no ForeColor of their own inherit this one, so the radio button
            // captions show in MediumBlue.
            WL_Sel_Mem_gb.ForeColor = Color.MediumBlue;
            WL_Sel_Mem_gb.Location = new Point(12, 26);
            WL_Sel_Mem_gb.Name = "WL_Sel_Mem_gb";
            WL_Sel_Mem_gb.Size = new Size(78, 269);
            WL_Sel_Mem_gb.TabIndex = 0;
            WL_Sel_Mem_gb.TabStop = false;
            // The three buttons stack below the radio buttons: Check at y 159, Uncheck at 193 and
            // All Clear at 233. Each is 66 x 26 and ends at x 71 (5 + 66) inside the 78 px wide
            // box.
            WL_AllClr_bt.ForeColor = Color.MediumBlue;
            WL_AllClr_bt.Location = new Point(5, 233);
            WL_AllClr_bt.Name = "WL_AllClr_bt";
            WL_AllClr_bt.Size = new Size(66, 26);
            WL_AllClr_bt.TabIndex = 9;
            WL_AllClr_bt.Text = "All Clear";
            WL_AllClr_bt.UseVisualStyleBackColor = true;
            WL_AllClr_bt.Click += new EventHandler(WL_AllClr_bt_Click);

            // Radio buttons in the same container are mutually exclusive, so checking any one of A
            // to F clears the other five.
            WL_Sel_Mem_0_rb.AutoSize = true;
            // A starts checked, so one memory slot is selected before the user clicks anything.
            WL_Sel_Mem_0_rb.Checked = true;
            WL_Sel_Mem_0_rb.Location = new Point(21, 19);
            WL_Sel_Mem_0_rb.Name = "WL_Sel_Mem_0_rb";
            WL_Sel_Mem_0_rb.Size = new Size(33, 17);
            WL_Sel_Mem_0_rb.TabIndex = 1;
            WL_Sel_Mem_0_rb.TabStop = true;
            WL_Sel_Mem_0_rb.Text = "A";
            WL_Sel_Mem_0_rb.UseVisualStyleBackColor = true;
            // All six buttons share WL_Sel_Mem_rb_Click, so the handler must use sender to tell
            // them apart. Click is raised by user clicks but not when code sets Checked, so
            // selection changes made from code do not reach this handler.
            WL_Sel_Mem_0_rb.Click += new EventHandler(WL_Sel_Mem_rb_Click);

            WL_SelUnchk_bt.ForeColor = Color.MediumBlue;
            WL_SelUnchk_bt.Location = new Point(5, 193);
            WL_SelUnchk_bt.Name = "WL_SelUnchk_bt";
            WL_SelUnchk_bt.Size = new Size(66, 26);
            WL_SelUnchk_bt.TabIndex = 8;
            WL_SelUnchk_bt.Text = "Uncheck";
            WL_SelUnchk_bt.UseVisualStyleBackColor = true;
            WL_SelUnchk_bt.Click += new EventHandler(WL_SelUnchk_bt_Click);

            WL_Sel_Mem_3_rb.AutoSize = true;
            WL_Sel_Mem_3_rb.Location = new Point(21, 85);
            WL_Sel_Mem_3_rb.Name = "WL_Sel_Mem_3_rb";
            WL_Sel_Mem_3_rb.Size = new Size(33, 17);
            WL_Sel_Mem_3_rb.TabIndex = 4;
            WL_Sel_Mem_3_rb.Text = "D";
            WL_Sel_Mem_3_rb.UseVisualStyleBackColor = true;
            WL_Sel_Mem_3_rb.Click += new EventHandler(WL_Sel_Mem_rb_Click);

            WL_Sel_Mem_5_rb.AutoSize = true;
            WL_Sel_Mem_5_rb.Location = new Point(22, 129);
            WL_Sel_Mem_5_rb.Name = "WL_Sel_Mem_5_rb";
            WL_Sel_Mem_5_rb.Size = new Size(32, 17);
            WL_Sel_Mem_5_rb.TabIndex = 6;
            WL_Sel_Mem_5_rb.Text = "F";
            WL_Sel_Mem_5_rb.UseVisualStyleBackColor = true;
            WL_Sel_Mem_5_rb.Click += new EventHandler(WL_Sel_Mem_rb_Click);

            WL_Sel_Mem_2_rb.AutoSize = true;
            WL_Sel_Mem_2_rb.Location = new Point(21, 63);
            WL_Sel_Mem_2_rb.Name = "WL_Sel_Mem_2_rb";
            WL_Sel_Mem_2_rb.Size = new Size(34, 17);
            WL_Sel_Mem_2_rb.TabIndex = 3;
            WL_Sel_Mem_2_rb.Text = "C";
            WL_Sel_Mem_2_rb.UseVisualStyleBackColor = true;
            WL_Sel_Mem_2_rb.Click += new EventHandler(WL_Sel_Mem_rb_Click);

            WL_SelChk_bt.ForeColor = Color.MediumBlue;
            WL_SelChk_bt.Location = new Point(5, 159);
            WL_SelChk_bt.Name = "WL_SelChk_bt";
            WL_SelChk_bt.Size = new Size(66, 26);
            WL_SelChk_bt.TabIndex = 7;
            WL_SelChk_bt.Text = "Check";
            WL_SelChk_bt.UseVisualStyleBackColor = true;
            WL_SelChk_bt.Click += new EventHandler(WL_SelChk_bt_Click);

            WL_Sel_Mem_4_rb.AutoSize = true;
            WL_Sel_Mem_4_rb.Location = new Point(21, 107);
            WL_Sel_Mem_4_rb.Name = "WL_Sel_Mem_4_rb";
            WL_Sel_Mem_4_rb.Size = new Size(32, 17);
            WL_Sel_Mem_4_rb.TabIndex = 5;
            WL_Sel_Mem_4_rb.Text = "E";
            WL_Sel_Mem_4_rb.UseVisualStyleBackColor = true;
            WL_Sel_Mem_4_rb.Click += new EventHandler(WL_Sel_Mem_rb_Click);

            WL_Sel_Mem_1_rb.AutoSize = true;
            WL_Sel_Mem_1_rb.Location = new Point(21, 41);
            WL_Sel_Mem_1_rb.Name = "WL_Sel_Mem_1_rb";
            WL_Sel_Mem_1_rb.Size = new Size(33, 17);
            WL_Sel_Mem_1_rb.TabIndex = 2;
            WL_Sel_Mem_1_rb.Text = "B";
            WL_Sel_Mem_1_rb.UseVisualStyleBackColor = true;
            WL_Sel_Mem_1_rb.Click += new EventHandler(WL_Sel_Mem_rb_Click);

            // Caption for the unit selection area. At x 98 it sits just right of WL_Sel_Mem_gb,
            // which ends at x 90 (12 + 78).
            WL_SelUnit_lbl.AutoSize = true;
            WL_SelUnit_lbl.ForeColor = Color.MediumBlue;
            WL_SelUnit_lbl.Location = new Point(98, 24);
            WL_SelUnit_lbl.Name = "WL_SelUnit_lbl";
            WL_SelUnit_lbl.Size = new Size(86, 13);
            WL_SelUnit_lbl.TabIndex = 1;
            WL_SelUnit_lbl.Text = "Unit selection";

            // The emphasis group at y 375 sits 9 px below WL_OutRange_gb, which ends at y 366 (316
            // + 50). The two groups share a width of 180 px at x 281 and 280.
            WL_Emphasis_gb.Controls.Add(WL_EmphasisColor_bt);
            WL_Emphasis_gb.Controls.Add(label6);
            WL_Emphasis_gb.Controls.Add(WL_EmphasisNo_nud);
            WL_Emphasis_gb.ForeColor = Color.MediumBlue;
            WL_Emphasis_gb.Location = new Point(281, 375);
            WL_Emphasis_gb.Name = "WL_Emphasis_gb";
            WL_Emphasis_gb.Size = new Size(180, 60);
            WL_Emphasis_gb.TabIndex = 3;
            WL_Emphasis_gb.TabStop = false;
            WL_Emphasis_gb.Text = "Emphasis number setting";
            WL_EmphasisColor_bt.ForeColor = Color.MediumBlue;
            WL_EmphasisColor_bt.Location = new Point(103, 19);
            WL_EmphasisColor_bt.Name = "WL_EmphasisColor_bt";
            WL_EmphasisColor_bt.Size = new Size(68, 36);
            WL_EmphasisColor_bt.TabIndex = 2;
            WL_EmphasisColor_bt.Text = "Color settings";
            WL_EmphasisColor_bt.UseVisualStyleBackColor = true;
            WL_EmphasisColor_bt.Click += new EventHandler(WL_EmphasisColor_bt_Click);
            label6.AutoSize = true;
            label6.ForeColor = Color.MediumBlue;
            label6.Location = new Point(12, 30);
            label6.Name = "label6";
            label6.Size = new Size(22, 13);
            label6.TabIndex = 0;
            label6.Text = "No";
            WL_EmphasisNo_nud.Location = new Point(39, 26);
            // The int array holds the decimal's raw bits: the low, middle and high 32-bit parts,
            // then the sign and scale word. So {9, 0, 0, 0} is the positive whole number 9, and
            // with the default Minimum of 0 the control accepts 0 to 9.
            WL_EmphasisNo_nud.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            WL_EmphasisNo_nud.Name = "WL_EmphasisNo_nud";
            WL_EmphasisNo_nud.Size = new Size(50, 20);
            WL_EmphasisNo_nud.TabIndex = 1;
            WL_EmphasisNo_nud.TextAlign = HorizontalAlignment.Center;
            // ValueChanged fires on any change of Value, including one made by code. Setting the
            // value during startup therefore runs the handler whenever the new value differs from
            // 0.
            WL_EmphasisNo_nud.ValueChanged += new EventHandler(WL_EmphasisNo_nud_ValueChanged);

            WL_OutRange_gb.Controls.Add(label7);
            WL_OutRange_gb.Controls.Add(WL_OutRange_nud);
            WL_OutRange_gb.ForeColor = Color.MediumBlue;
            WL_OutRange_gb.Location = new Point(280, 316);
            WL_OutRange_gb.Name = "WL_OutRange_gb";
            WL_OutRange_gb.Size = new Size(180, 50);
            WL_OutRange_gb.TabIndex = 2;
            WL_OutRange_gb.TabStop = false;
            WL_OutRange_gb.Text = "Out of range start position";
            label7.AutoSize = true;
            label7.Location = new Point(97, 24);
            label7.Name = "label7";
            label7.Size = new Size(54, 13);
            label7.TabIndex = 1;
            // label7 at x 97 lies just right of WL_OutRange_nud, which spans x 39 to 89, so its
            // caption reads as a suffix to the up-down's value.
            label7.Text = "* (-100)";
            label7.TextAlign = ContentAlignment.MiddleLeft;
            WL_OutRange_nud.Location = new Point(39, 20);
            // The same raw-bits form as WL_EmphasisNo_nud: Maximum 9 with the default Minimum 0
            // gives the whole values 0 to 9.
            WL_OutRange_nud.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            WL_OutRange_nud.Name = "WL_OutRange_nud";
            WL_OutRange_nud.Size = new Size(50, 20);
            WL_OutRange_nud.TabIndex = 0;
            WL_OutRange_nud.TextAlign = HorizontalAlignment.Center;
            // As with the emphasis up-down, this handler also runs when code changes Value to a
            // different number.
            WL_OutRange_nud.ValueChanged += new EventHandler(WL_OutRange_nud_ValueChanged);

            // The same add, delete and column-resize limits as the two unit-status grids, so the
            // user cannot change this grid's rows or column widths.
            WL_SelUnit_dgv.AllowUserToAddRows = false;
            WL_SelUnit_dgv.AllowUserToDeleteRows = false;
            WL_SelUnit_dgv.AllowUserToResizeColumns = false;
        }

        #endregion
    }
}
