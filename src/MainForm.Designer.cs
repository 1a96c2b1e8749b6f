using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObleVel {
	public partial class MainForm : System.Windows.Forms.Form {
		void InitializeComponentFrame() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.CL_MassLog_bt.UseVisualStyleBackColor = true;
			this.CL_MassLog_bt.Click += new System.EventHandler(this.CL_MassLog_bt_Click);
			// 
			// CL_ErrLog_lbl
			// 
			this.CL_ErrLog_lbl.AutoSize = true;
			this.CL_ErrLog_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.CL_ErrLog_lbl.ForeColor = System.Drawing.Color.MediumBlue;
			this.CL_ErrLog_lbl.Location = new System.Drawing.Point(566, 69);
			this.CL_ErrLog_lbl.Name = "CL_ErrLog_lbl";
			this.CL_ErrLog_lbl.Size = new System.Drawing.Size(56, 13);
			this.CL_ErrLog_lbl.TabIndex = 8;
			this.CL_ErrLog_lbl.Text = "Error log";
			// 
			// CL_MessLog_lbl
			// 
			this.CL_MessLog_lbl.AutoSize = true;
			this.CL_MessLog_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.CL_MessLog_lbl.ForeColor = System.Drawing.Color.MediumBlue;
			this.CL_MessLog_lbl.Location = new System.Drawing.Point(17, 69);
			this.CL_MessLog_lbl.Name = "CL_MessLog_lbl";
			this.CL_MessLog_lbl.Size = new System.Drawing.Size(75, 13);
			this.CL_MessLog_lbl.TabIndex = 5;
			this.CL_MessLog_lbl.Text = "Message log";
			// 
			// CL_ErrLog_lst
			// 
			this.CL_ErrLog_lst.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.CL_ErrLog_lst.FormattingEnabled = true;
			this.CL_ErrLog_lst.Location = new System.Drawing.Point(566, 86);
			this.CL_ErrLog_lst.Name = "CL_ErrLog_lst";
			this.CL_ErrLog_lst.Size = new System.Drawing.Size(523, 485);
			this.CL_ErrLog_lst.TabIndex = 9;
			// 
			// CL_MassLog_lst
			// 
			this.CL_MassLog_lst.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.CL_MassLog_lst.FormattingEnabled = true;
			this.CL_MassLog_lst.Location = new System.Drawing.Point(17, 86);
			this.CL_MassLog_lst.Name = "CL_MassLog_lst";
			this.CL_MassLog_lst.Size = new System.Drawing.Size(523, 485);
			this.CL_MassLog_lst.TabIndex = 6;
			// 
			// End_App_bt
			// 
			this.End_App_bt.Location = new System.Drawing.Point(1056, 6);
			this.End_App_bt.Name = "End_App_bt";
			this.End_App_bt.Size = new System.Drawing.Size(63, 23);
			this.End_App_bt.TabIndex = 6;
			this.End_App_bt.Text = "END";
			this.End_App_bt.UseVisualStyleBackColor = true;
			this.End_App_bt.Click += new System.EventHandler(this.End_App_bt_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ObleVel.Properties.Resources.bmp2;
			this.pictureBox1.Location = new System.Drawing.Point(10, 7);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(110, 54);
			this.pictureBox1.TabIndex = 3;
			this.pictureBox1.TabStop = false;
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// Bk_UnitCont_bkw
			// 
			this.Bk_UnitCont_bkw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Bk_UnitCont_bkw_DoWork);
			// 
			// Warning_cmb
			// 
			this.Warning_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Warning_cmb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Warning_cmb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Warning_cmb.FormattingEnabled = true;
			this.Warning_cmb.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Warning_cmb.IntegralHeight = false;
			this.Warning_cmb.ItemHeight = 13;
			this.Warning_cmb.Location = new System.Drawing.Point(276, 10);
			this.Warning_cmb.MaxDropDownItems = 16;
			this.Warning_cmb.Name = "Warning_cmb";
			this.Warning_cmb.Size = new System.Drawing.Size(472, 21);
			this.Warning_cmb.TabIndex = 2;
			// 
			// Warning_bt
			// 
			this.Warning_bt.ForeColor = System.Drawing.Color.MediumBlue;
			this.Warning_bt.Location = new System.Drawing.Point(760, 8);
			this.Warning_bt.Name = "Warning_bt";
			this.Warning_bt.Size = new System.Drawing.Size(55, 19);
			this.Warning_bt.TabIndex = 4;
			this.Warning_bt.Text = "Clear";
			this.Warning_bt.UseVisualStyleBackColor = true;
			this.Warning_bt.Click += new System.EventHandler(this.Warning_bt_Click);
			// 
			// Warning_lbl
			// 
			this.Warning_lbl.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Warning_lbl.ForeColor = System.Drawing.Color.MediumBlue;
			this.Warning_lbl.Location = new System.Drawing.Point(191, 10);
			this.Warning_lbl.Name = "Warning_lbl";
			this.Warning_lbl.Size = new System.Drawing.Size(80, 21);
			this.Warning_lbl.TabIndex = 1;
			this.Warning_lbl.Text = "Information";
			this.Warning_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Dbug_Msec_txt
			// 
			this.Dbug_Msec_txt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.Dbug_Msec_txt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.Dbug_Msec_txt.ForeColor = System.Drawing.Color.Red;
			this.Dbug_Msec_txt.Location = new System.Drawing.Point(986, 12);
			this.Dbug_Msec_txt.Multiline = true;
			this.Dbug_Msec_txt.Name = "Dbug_Msec_txt";
			this.Dbug_Msec_txt.Size = new System.Drawing.Size(50, 16);
			this.Dbug_Msec_txt.TabIndex = 5;
			this.Dbug_Msec_txt.Text = "0";
			this.Dbug_Msec_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.Dbug_Msec_txt.Visible = false;
			this.Dbug_Msec_txt.DoubleClick += new System.EventHandler(this.Dbug_Msec_txt_DoubleClick);
			// 
			// Warning_Back_Lbl
			// 
			this.Warning_Back_Lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Warning_Back_Lbl.Location = new System.Drawing.Point(274, 8);
			this.Warning_Back_Lbl.Name = "Warning_Back_Lbl";
			this.Warning_Back_Lbl.Size = new System.Drawing.Size(474, 22);
			this.Warning_Back_Lbl.TabIndex = 3;
			// 
			// WL_UpdateCnt_lbl
			// 
			this.WL_UpdateCnt_lbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.WL_UpdateCnt_lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.WL_UpdateCnt_lbl.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.WL_UpdateCnt_lbl.ForeColor = System.Drawing.Color.Purple;
			this.WL_UpdateCnt_lbl.Location = new System.Drawing.Point(556, 5);
			this.WL_UpdateCnt_lbl.Name = "WL_UpdateCnt_lbl";
			this.WL_UpdateCnt_lbl.Size = new System.Drawing.Size(80, 18);
			this.WL_UpdateCnt_lbl.TabIndex = 15;
			this.WL_UpdateCnt_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// WL_DispUpdate_lbl
			// 
			this.WL_DispUpdate_lbl.ForeColor = System.Drawing.Color.MediumBlue;
			this.WL_DispUpdate_lbl.Location = new System.Drawing.Point(467, 8);
			this.WL_DispUpdate_lbl.Name = "WL_DispUpdate_lbl";
			this.WL_DispUpdate_lbl.Size = new System.Drawing.Size(86, 13);
			this.WL_DispUpdate_lbl.TabIndex = 16;
			this.WL_DispUpdate_lbl.Text = "Display update";
			this.WL_DispUpdate_lbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(253)))));
			this.ClientSize = new System.Drawing.Size(1134, 652);
			this.Controls.Add(this.Warning_lbl);
			this.Controls.Add(this.Warning_bt);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.End_App_bt);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.Dbug_Msec_txt);
			this.Controls.Add(this.Warning_cmb);
			this.Controls.Add(this.Warning_Back_Lbl);
			this.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.Text = SOFTWARE_NAME;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.UR_AllUnit_gb.ResumeLayout(false);
			this.UR_DtFolder_pnl.ResumeLayout(false);
			this.UR_DtFolder_pnl.PerformLayout();
			this.UR_DF_gb.ResumeLayout(false);
			this.UR_DF_gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.UR_Uinfo_DF_dgv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UR_GReg_dgv)).EndInit();
			this.UR_UEdit_gb.ResumeLayout(false);
			this.UR_UEdit_gb.PerformLayout();
			this.UR_UEdit_MaxCh_pnl.ResumeLayout(false);
			this.UR_UEdit_MaxCh_pnl.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.UR_UnitSet_dgv)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.IO_Scom_gb.ResumeLayout(false);
			this.IO_Scom_gb.PerformLayout();
			this.IO_Cpnl_gb.ResumeLayout(false);
			this.IO_Cpnl_gb.PerformLayout();
			this.IO_Cpnl_Act_gb.ResumeLayout(false);
			this.IO_Cpnl_Act_gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.IO_Cpnl_ActMin_nud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IO_Cpnl_ActHour_nud)).EndInit();
			this.IO_Cpnl_Set_gb.ResumeLayout(false);
			this.IO_Cpnl_Set_gb.PerformLayout();
			this.IO_Cpnl_Tmd_gb.ResumeLayout(false);
			this.IO_Cpnl_Tmd_gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.IO_Cpnl_TmdNo_nud)).EndInit();
			this.IO_Cpnl_Log_gb.ResumeLayout(false);
			this.IO_Cpnl_Log_gb.PerformLayout();
			this.IO_StsBirCode_gb.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.IO_StsBitCode_dgv)).EndInit();
			this.IO_Conect_gb.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.IO_UnitSel_dgv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IO_StsList_dgv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IO_Log_Data_dgv)).EndInit();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.GO_SelUnit_pnl.ResumeLayout(false);
			this.GO_SelUnit_pnl.PerformLayout();
			this.GO_Aoff_gb.ResumeLayout(false);
			this.GO_Act_gb.ResumeLayout(false);
			this.GO_Act_gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GO_ActMin_nud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GO_ActHour_nud)).EndInit();
			this.GO_Conect_gb.ResumeLayout(false);
			this.GO_Set_gb.ResumeLayout(false);
			this.GO_Set_gb.PerformLayout();
			this.GO_Log_gb.ResumeLayout(false);
			this.GO_Log_gb.PerformLayout();
			this.GO_Tmd_gb.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GO_Tmode_dgv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GO_SelRowNo_dgv)).EndInit();
			this.GO_Scom_gb.ResumeLayout(false);
			this.GO_Scom_gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GO_GrpSel_dgv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GO_GrpData_dgv)).EndInit();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.AU_UnitSts_T1_dgv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AU_UnitSts_T2_dgv)).EndInit();
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.WL_Sel_Mem_gb.ResumeLayout(false);
			this.WL_Sel_Mem_gb.PerformLayout();
			this.WL_Emphasis_gb.ResumeLayout(false);
			this.WL_Emphasis_gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.WL_EmphasisNo_nud)).EndInit();
			this.WL_OutRange_gb.ResumeLayout(false);
			this.WL_OutRange_gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.WL_OutRange_nud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WL_SelUnit_dgv)).EndInit();
			this.WL_Crng_gb.ResumeLayout(false);
			this.WL_Crng_gb.PerformLayout();
			this.WL_Vrng_gb.ResumeLayout(false);
			this.WL_Vrng_gb.PerformLayout();
			this.WL_DispItem_gb.ResumeLayout(false);
			this.WL_DispItem_gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.WL_Graph_pbx)).EndInit();
			this.tabPage6.ResumeLayout(false);
			this.tabPage6.PerformLayout();
			this.Dbug_View_gb.ResumeLayout(false);
			this.Dbug_View_gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
