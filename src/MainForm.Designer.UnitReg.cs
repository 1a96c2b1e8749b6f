/*
 * Lays out the unit registration page and the tab control that holds all six pages, and sets the
 * timer interval. The method only assigns properties and attaches handlers. It relies on
 * InitializeComponent having already created every field and suspended layout, and it runs before
 * the other pages' parts. On tabPage1 it places several groups of controls: a read-only unit list,
 * an edit group for one unit's address and channel count, and a data-folder picker with its
 * unit-information grid. It also places an editable nine-column group grid, a panel of three
 * folder paths, and an all-units open/close group. Many sizes are chosen so that edges line up
 * between neighbouring controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObleVel {
	public partial class MainForm : System.Windows.Forms.Form {
		/// <summary>
		/// Creates every control and component, suspends the containers and grids that
		/// InitializeComponentFrame resumes, then runs the designer parts in order.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.End_App_bt = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.UR_UnitSet_dgv = new System.Windows.Forms.DataGridView();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.UR_UEdit_gb = new System.Windows.Forms.GroupBox();
			this.UR_UEdit_Aread_chk = new System.Windows.Forms.CheckBox();
			this.UR_UEdit_Write_bt = new System.Windows.Forms.Button();
			this.UR_UEdit_MaxCh_lbl = new System.Windows.Forms.Label();
			this.UR_UEdit_MaxCh_3_rb = new System.Windows.Forms.RadioButton();
			this.UR_UEdit_MaxCh_2_rb = new System.Windows.Forms.RadioButton();
			this.UR_UEdit_IpAddr_lbl = new System.Windows.Forms.Label();
			this.UR_UEdit_MaxCh_1_rb = new System.Windows.Forms.RadioButton();
			this.UR_UEdit_IpAddr_txt = new System.Windows.Forms.TextBox();
			this.UR_UEdit_chk = new System.Windows.Forms.CheckBox();
			this.UR_GReg_dgv = new System.Windows.Forms.DataGridView();
			this.UR_GReg_Erase_bt = new System.Windows.Forms.Button();
			this.UR_GReg_Cremove_bt = new System.Windows.Forms.Button();
			this.AU_UnitSts_T1_dgv = new System.Windows.Forms.DataGridView();
			this.IO_UnitSel_lbl = new System.Windows.Forms.Label();
			this.IO_Log_SampL_lbl = new System.Windows.Forms.Label();
			this.IO_Log_SampV_lbl = new System.Windows.Forms.Label();
			this.IO_Log_TotalL_lbl = new System.Windows.Forms.Label();
			this.IO_Log_TotalV_lbl = new System.Windows.Forms.Label();
			this.IO_Log_Data_lbl = new System.Windows.Forms.Label();
			this.IO_Log_Data_dgv = new System.Windows.Forms.DataGridView();
			this.IO_StsList_dgv = new System.Windows.Forms.DataGridView();
			this.IO_UnitSel_dgv = new System.Windows.Forms.DataGridView();
			this.IO_StsList_lbl = new System.Windows.Forms.Label();
			this.CL_MessLog_lbl = new System.Windows.Forms.Label();
			this.CL_ErrLog_lst = new System.Windows.Forms.ListBox();
			this.CL_MassLog_lst = new System.Windows.Forms.ListBox();
			this.CL_ErrLog_bt = new System.Windows.Forms.Button();
			this.CL_MassLog_bt = new System.Windows.Forms.Button();
			this.CL_ErrLog_lbl = new System.Windows.Forms.Label();
			this.IO_Scom_History_lst = new System.Windows.Forms.ListBox();
			this.IO_Scom_Str_cmb = new System.Windows.Forms.ComboBox();
			this.IO_Cpnl_gb = new System.Windows.Forms.GroupBox();
			this.IO_Cpnl_Set_gb = new System.Windows.Forms.GroupBox();
			this.IO_Cpnl_SetVolt_lbl = new System.Windows.Forms.Label();
			this.IO_Cpnl_SetCurr_lbl = new System.Windows.Forms.Label();
			this.IO_Cpnl_SetCurr_bt = new System.Windows.Forms.Button();
			this.IO_Cpnl_SetCurr_txt = new System.Windows.Forms.TextBox();
			this.IO_Cpnl_SetOn_bt = new System.Windows.Forms.Button();
			this.IO_Cpnl_SetVolt_bt = new System.Windows.Forms.Button();
			this.IO_Cpnl_SetOut_lbl = new System.Windows.Forms.Label();
			this.IO_Cpnl_SetOff_bt = new System.Windows.Forms.Button();
			this.IO_Cpnl_SetVolt_txt = new System.Windows.Forms.TextBox();
			this.IO_Cpnl_Tmd_gb = new System.Windows.Forms.GroupBox();
			this.IO_Cpnl_TmdNo_nud = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.IO_Cpnl_TmdRun_bt = new System.Windows.Forms.Button();
			this.IO_Cpnl_TmdStop_bt = new System.Windows.Forms.Button();
			this.IO_Cpnl_IdnV_lbl = new System.Windows.Forms.Label();
			this.IO_Cpnl_Log_gb = new System.Windows.Forms.GroupBox();
			this.IO_Cpnl_LogStart_bt = new System.Windows.Forms.Button();
			this.IO_Cpnl_LogStop_bt = new System.Windows.Forms.Button();
			this.IO_Cpnl_LogSamp_txt = new System.Windows.Forms.TextBox();
			this.IO_Cpnl_LogSamp_lbl = new System.Windows.Forms.Label();
			this.IO_Cpnl_IdnL_lbl = new System.Windows.Forms.Label();
			this.IO_Con_Open_bt = new System.Windows.Forms.Button();
			this.IO_Con_Close_bt = new System.Windows.Forms.Button();
			this.IO_Scom_Clear_bt = new System.Windows.Forms.Button();
			this.IO_Scom_gb = new System.Windows.Forms.GroupBox();
			this.IO_Scom_History_lbl = new System.Windows.Forms.Label();
			this.IO_Scom_Str_lbl = new System.Windows.Forms.Label();
			this.IO_Scom_Send_bt = new System.Windows.Forms.Button();
			this.IO_Cpnl_ValRead_bt = new System.Windows.Forms.Button();
			this.IO_Cpnl_TmdCsv_bt = new System.Windows.Forms.Button();
			this.IO_Cpnl_TmChk_bt = new System.Windows.Forms.Button();
			this.IO_ImesV_lbl = new System.Windows.Forms.Label();
			this.IO_VmesV_lbl = new System.Windows.Forms.Label();
			this.IO_ImesL_lbl = new System.Windows.Forms.Label();
			this.IO_VmesL_lbl = new System.Windows.Forms.Label();
			this.AU_UnitSts_T2_dgv = new System.Windows.Forms.DataGridView();
			this.IO_Cpnl_Act_gb = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.IO_Cpnl_ActMin_nud = new System.Windows.Forms.NumericUpDown();
			this.IO_Cpnl_ActHour_nud = new System.Windows.Forms.NumericUpDown();
			this.IO_Cpnl_ActStart_bt = new System.Windows.Forms.Button();
			this.IO_Cpnl_ActStop_bt = new System.Windows.Forms.Button();
			this.IO_Cpnl_TmdChkV_lbl = new System.Windows.Forms.Label();
			this.IO_Cpnl_OdeV_lbl = new System.Windows.Forms.Label();
			this.IO_Conect_gb = new System.Windows.Forms.GroupBox();
			this.IO_Cpnl_OdelL_lbl = new System.Windows.Forms.Label();
			this.UR_Uinfo_DF_dgv = new System.Windows.Forms.DataGridView();
			this.UR_DF_Uinfo_lbl = new System.Windows.Forms.Label();
			this.UR_IpAddr_lbl = new System.Windows.Forms.Label();
			this.UR_SaveSet_bt = new System.Windows.Forms.Button();
			this.UR_DtFolder_1_txt = new System.Windows.Forms.TextBox();
			this.UR_DtFolder_lbl = new System.Windows.Forms.Label();
			this.IO_Log_LastData_chk = new System.Windows.Forms.CheckBox();
			this.UR_DtFolder_3_txt = new System.Windows.Forms.TextBox();
			this.UR_DtFolder_2_txt = new System.Windows.Forms.TextBox();
			this.IO_Cpnl_Act_Aoff_chk = new System.Windows.Forms.CheckBox();
			this.UR_DF_gb = new System.Windows.Forms.GroupBox();
			this.UR_DF_Write_bt = new System.Windows.Forms.Button();
			this.UR_DF_D1_rd = new System.Windows.Forms.RadioButton();
			this.UR_DF_D3_rd = new System.Windows.Forms.RadioButton();
			this.UR_DF_D2_rd = new System.Windows.Forms.RadioButton();
			this.IO_Cpnl_DFL_lbl = new System.Windows.Forms.Label();
			this.IO_Cpnl_DFV_lbl = new System.Windows.Forms.Label();
			this.CL_Language_cmb = new System.Windows.Forms.ComboBox();
			this.CL_Language_lbl = new System.Windows.Forms.Label();
			this.CL_Ver_lbl = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.AU_UnitSts_T1_lbl = new System.Windows.Forms.Label();
			this.AU_UnitSts_DF1_lbl = new System.Windows.Forms.Label();
			this.AU_UnitSts_DF2_lbl = new System.Windows.Forms.Label();
			this.AU_UnitSts_T2_lbl = new System.Windows.Forms.Label();
			this.IO_Log_Upcnt_lbl = new System.Windows.Forms.Label();
			this.UR_DtFolder_3_bt = new System.Windows.Forms.Button();
			this.UR_DtFolder_2_bt = new System.Windows.Forms.Button();
			this.UR_DtFolder_1_bt = new System.Windows.Forms.Button();
			this.CL_SysFldL_lbl = new System.Windows.Forms.Label();
			this.CL_SysFldV_lbl = new System.Windows.Forms.Label();
			this.UR_GReg_Col_00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UR_GReg_Col_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UR_GReg_Col_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UR_GReg_Col_03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UR_GReg_Col_04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UR_GReg_Col_05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UR_GReg_Col_06 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UR_GReg_Col_07 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UR_GReg_Col_08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IO_UnitSel_Col_00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IO_UnitSel_Col_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IO_UnitSel_Col_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IO_UnitSel_Col_03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IO_UnitSel_Col_04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IO_UnitSel_Col_05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IO_UnitSel_Col_06 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IO_UnitSel_Col_07 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IO_UnitSel_Col_08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IO_UnitSel_Col_09 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IO_UnitSel_Col_10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IO_UnitSel_Col_11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.Bk_UnitCont_bkw = new System.ComponentModel.BackgroundWorker();
			this.IO_Log_Data_Col_00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IO_Log_Data_Col_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IO_Log_Data_Col_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IO_Log_Data_Col_03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IO_Log_Data_Col_04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UR_IpAddr_Col_00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UR_IpAddr_Col_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UR_IpAddr_Col_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UR_UEdit_Delete_bt = new System.Windows.Forms.Button();
			this.IO_StsBitCode_dgv = new System.Windows.Forms.DataGridView();
			this.IO_StsList_Col_00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.IO_StsList_Col_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UR_DF_Uinfo_Col_00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UR_DF_Uinfo_Col_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UR_DF_Uinfo_Col_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.GO_SelUnchk_bt = new System.Windows.Forms.Button();
			this.GO_SelChk_bt = new System.Windows.Forms.Button();
			this.GO_GrpData_lbl = new System.Windows.Forms.Label();
			this.GO_SelCheck_lbl = new System.Windows.Forms.Label();
			this.GO_Act_gb = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.GO_ActMin_nud = new System.Windows.Forms.NumericUpDown();
			this.GO_ActHour_nud = new System.Windows.Forms.NumericUpDown();
			this.GO_ActStart_bt = new System.Windows.Forms.Button();
			this.GO_ActStop_bt = new System.Windows.Forms.Button();
			this.GO_Conect_gb = new System.Windows.Forms.GroupBox();
			this.GO_Con_Open_bt = new System.Windows.Forms.Button();
			this.GO_Con_Close_bt = new System.Windows.Forms.Button();
			this.GO_Set_gb = new System.Windows.Forms.GroupBox();
			this.GO_SetVolt_lbl = new System.Windows.Forms.Label();
			this.GO_SetCurr_lbl = new System.Windows.Forms.Label();
			this.GO_SetCurr_bt = new System.Windows.Forms.Button();
			this.GO_SetCurr_txt = new System.Windows.Forms.TextBox();
			this.GO_SetOn_bt = new System.Windows.Forms.Button();
			this.GO_SetVolt_bt = new System.Windows.Forms.Button();
			this.GO_SetOut_lbl = new System.Windows.Forms.Label();
			this.GO_SetOff_bt = new System.Windows.Forms.Button();
			this.GO_SetVolt_txt = new System.Windows.Forms.TextBox();
			this.GO_Log_gb = new System.Windows.Forms.GroupBox();
			this.GO_LogStop_bt = new System.Windows.Forms.Button();
			this.GO_LogSamp_bt = new System.Windows.Forms.Button();
			this.GO_LogStart_bt = new System.Windows.Forms.Button();
			this.GO_LogSamp_txt = new System.Windows.Forms.TextBox();
			this.GO_LogSamp_lbl = new System.Windows.Forms.Label();
			this.GO_Tmd_gb = new System.Windows.Forms.GroupBox();
			this.GO_TmdCsv_bt = new System.Windows.Forms.Button();
			this.GO_TmChk_bt = new System.Windows.Forms.Button();
			this.GO_TmdRun_bt = new System.Windows.Forms.Button();
			this.GO_TmdStop_bt = new System.Windows.Forms.Button();
			this.GO_Tmode_bt = new System.Windows.Forms.Button();
			this.GO_Tmode_lbl = new System.Windows.Forms.Label();
			this.GO_Tmode_dgv = new System.Windows.Forms.DataGridView();
			this.GO_SelUnit_lbl = new System.Windows.Forms.Label();
			this.GO_SelRowNo_dgv = new System.Windows.Forms.DataGridView();
			this.GO_Scom_gb = new System.Windows.Forms.GroupBox();
			this.GO_Mcnt_History_lbl = new System.Windows.Forms.Label();
			this.GO_Scom_Str_lbl = new System.Windows.Forms.Label();
			this.GO_Scom_Str_cmb = new System.Windows.Forms.ComboBox();
			this.GO_Scom_Send_bt = new System.Windows.Forms.Button();
			this.GO_Scom_History_lst = new System.Windows.Forms.ListBox();
			this.GO_Scom_Clear_bt = new System.Windows.Forms.Button();
			this.GO_GrpSel_dgv = new System.Windows.Forms.DataGridView();
			this.GO_GrpSel_Col_00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpSel_Col_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpSel_Col_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpSel_Col_03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpSel_Col_04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpSel_Col_05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpSel_Col_06 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpSel_Col_07 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpSel_Col_08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpSel_lbl = new System.Windows.Forms.Label();
			this.GO_GrpData_dgv = new System.Windows.Forms.DataGridView();
			this.GO_AllClr_bt = new System.Windows.Forms.Button();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UR_UEdit_AdrInc_bt = new System.Windows.Forms.Button();
			this.UR_GReg_lbl = new System.Windows.Forms.Label();
			this.UR_GReg_Asc_chk = new System.Windows.Forms.CheckBox();
			this.GO_Aoff_gb = new System.Windows.Forms.GroupBox();
			this.GO_Aoff_Set_bt = new System.Windows.Forms.Button();
			this.GO_Aoff_Cancel_bt = new System.Windows.Forms.Button();
			this.GO_Tmode_Col_00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_Tmode_Col_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UR_DtFolder_pnl = new System.Windows.Forms.Panel();
			this.UR_AllUnit_gb = new System.Windows.Forms.GroupBox();
			this.UR_Con_Open_bt = new System.Windows.Forms.Button();
			this.UR_Con_Close_bt = new System.Windows.Forms.Button();
			this.CL_Init_Single_bt = new System.Windows.Forms.Button();
			this.CL_Init_Set_lbl = new System.Windows.Forms.Label();
			this.CL_Init_Group_bt = new System.Windows.Forms.Button();
			this.CL_DebManu_chk = new System.Windows.Forms.CheckBox();
			this.GO_SelCol_E_bt = new System.Windows.Forms.Button();
			this.GO_SelCol_All_bt = new System.Windows.Forms.Button();
			this.GO_SelCol_D_bt = new System.Windows.Forms.Button();
			this.GO_SelCol_C_bt = new System.Windows.Forms.Button();
			this.GO_SelCol_B_bt = new System.Windows.Forms.Button();
			this.GO_SelCol_A_bt = new System.Windows.Forms.Button();
			this.GO_SelUnit_Col_00 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.GO_SelUnit_Col_01 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.GO_SelUnit_Col_02 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.GO_SelUnit_Col_03 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.GO_SelUnit_Col_04 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.IO_Con_Open_pbr = new System.Windows.Forms.ProgressBar();
			this.GO_SelUnit_pnl = new System.Windows.Forms.Panel();
			this.GO_Cont_AllUnit_chk = new System.Windows.Forms.CheckBox();
			this.AU_TestMode_chk = new System.Windows.Forms.CheckBox();
			this.GO_TestMode_chk = new System.Windows.Forms.CheckBox();
			this.IO_Cpnl_Tmd_MsgC_lbl = new System.Windows.Forms.Label();
			this.IO_Cpnl_Tmd_Cycle_lbl = new System.Windows.Forms.Label();
			this.IO_Cpnl_Tmd_MsgS_lbl = new System.Windows.Forms.Label();
			this.IO_Cpnl_Tmd_Step_lbl = new System.Windows.Forms.Label();
			this.IO_Cpnl_Tmd_MsgM_lbl = new System.Windows.Forms.Label();
			this.IO_Cpnl_Tmd_Mode_lbl = new System.Windows.Forms.Label();
			this.IO_Cpnl_TmdOff_bt = new System.Windows.Forms.Button();
			this.GO_TmdOff_bt = new System.Windows.Forms.Button();
			this.UR_Con_Open_pbr = new System.Windows.Forms.ProgressBar();
			this.GO_Con_Open_pbr = new System.Windows.Forms.ProgressBar();
			this.UR_UEdit_MaxCh_pnl = new System.Windows.Forms.Panel();
			this.AU_UnitSts_T1_Col_00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T1_Col_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T1_Col_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T1_Col_03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T1_Col_04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T1_Col_05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T1_Col_06 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T1_Col_07 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T1_Col_08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T1_Col_09 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T1_Col_10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T1_Col_11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T2_Col_00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T2_Col_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T2_Col_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T2_Col_03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T2_Col_04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T2_Col_05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T2_Col_06 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T2_Col_07 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T2_Col_08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T2_Col_09 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T2_Col_10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AU_UnitSts_T2_Col_11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Warning_cmb = new System.Windows.Forms.ComboBox();
			this.Warning_bt = new System.Windows.Forms.Button();
			this.Warning_lbl = new System.Windows.Forms.Label();
			this.Warning_Back_Lbl = new System.Windows.Forms.Label();
			this.IO_StsBirCode_gb = new System.Windows.Forms.GroupBox();
			this.IO_StsBotCode_chk = new System.Windows.Forms.CheckBox();
			this.IO_Cpnl_AlmClr_bt = new System.Windows.Forms.Button();
			this.GO_Set_AlmClr_bt = new System.Windows.Forms.Button();
			this.IO_Cpnl_Browser_bt = new System.Windows.Forms.Button();
			this.Dbug_Msec_txt = new System.Windows.Forms.TextBox();
			this.GO_GrpData_Col_00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpData_Col_01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpData_Col_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpData_Col_03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpData_Col_04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpData_Col_05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpData_Col_06 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpData_Col_07 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpData_Col_08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpData_Col_09 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpData_Col_10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpData_Col_11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_GrpData_Col_12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GO_TmdCont_bt = new System.Windows.Forms.Button();
			this.IO_Cpnl_TmdCont_bt = new System.Windows.Forms.Button();
			this.GO_Err_Send_bt = new System.Windows.Forms.Button();
			this.GO_Cls_Send_bt = new System.Windows.Forms.Button();
			this.IO_Err_Send_bt = new System.Windows.Forms.Button();
			this.IO_Cls_Send_bt = new System.Windows.Forms.Button();
			this.Dbug_View_gb = new System.Windows.Forms.GroupBox();
			this.CL_Deb_TraceRcv_chk = new System.Windows.Forms.CheckBox();
			this.CL_Deb_LogSave_bt = new System.Windows.Forms.Button();
			this.CL_Deb_TraceClear_bt = new System.Windows.Forms.Button();
			this.CL_Deb_TraceMeas_chk = new System.Windows.Forms.CheckBox();
			this.CL_Deb_TraceCom_chk = new System.Windows.Forms.CheckBox();
			this.CL_Deb_TraceView_chk = new System.Windows.Forms.CheckBox();
			this.CL_DebTrace_lst = new System.Windows.Forms.ListBox();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.WL_Graph_pbx = new System.Windows.Forms.PictureBox();
			this.WL_DispItem_gb = new System.Windows.Forms.GroupBox();
			this.WL_DispItem_2_rb = new System.Windows.Forms.RadioButton();
			this.WL_DispItem_1_rb = new System.Windows.Forms.RadioButton();
			this.WL_DispItem_0_rb = new System.Windows.Forms.RadioButton();
			this.WL_SelUnit_dgv = new System.Windows.Forms.DataGridView();
			this.WL_Crng_gb = new System.Windows.Forms.GroupBox();
			this.WL_Crng_3H_txt = new System.Windows.Forms.TextBox();
			this.WL_Crng_3L_txt = new System.Windows.Forms.TextBox();
			this.WL_Crng_2H_txt = new System.Windows.Forms.TextBox();
			this.WL_Crng_2L_txt = new System.Windows.Forms.TextBox();
			this.WL_Crng_1H_txt = new System.Windows.Forms.TextBox();
			this.WL_Crng_1L_txt = new System.Windows.Forms.TextBox();
			this.WL_Crng_3_rb = new System.Windows.Forms.RadioButton();
			this.WL_Crng_2_rb = new System.Windows.Forms.RadioButton();
			this.WL_Crng_1_rb = new System.Windows.Forms.RadioButton();
			this.WL_Vrng_gb = new System.Windows.Forms.GroupBox();
			this.WL_Vrng_3H_txt = new System.Windows.Forms.TextBox();
			this.WL_Vrng_3L_txt = new System.Windows.Forms.TextBox();
			this.WL_Vrng_2H_txt = new System.Windows.Forms.TextBox();
			this.WL_Vrng_2L_txt = new System.Windows.Forms.TextBox();
			this.WL_Vrng_1H_txt = new System.Windows.Forms.TextBox();
			this.WL_Vrng_1L_txt = new System.Windows.Forms.TextBox();
			this.WL_Vrng_3_rb = new System.Windows.Forms.RadioButton();
			this.WL_Vrng_2_rb = new System.Windows.Forms.RadioButton();
			this.WL_Vrng_1_rb = new System.Windows.Forms.RadioButton();
			this.WL_Vrng_0_rb = new System.Windows.Forms.RadioButton();
			this.WL_Crng_0_rb = new System.Windows.Forms.RadioButton();
			this.WL_NumData_lst = new System.Windows.Forms.ListBox();
			this.WL_Sel_Mem_gb = new System.Windows.Forms.GroupBox();
			this.WL_Sel_Single_chk = new System.Windows.Forms.CheckBox();
			this.WL_Sel_Mem_4_rb = new System.Windows.Forms.RadioButton();
			this.WL_Sel_Mem_3_rb = new System.Windows.Forms.RadioButton();
			this.WL_Sel_Mem_lbl = new System.Windows.Forms.Label();
			this.WL_Sel_Mem_2_rb = new System.Windows.Forms.RadioButton();
			this.WL_NumData_lbl = new System.Windows.Forms.Label();
			this.WL_Sel_Mem_1_rb = new System.Windows.Forms.RadioButton();
			this.WL_Sel_Mem_0_rb = new System.Windows.Forms.RadioButton();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.WL_SelUnit_lbl = new System.Windows.Forms.Label();
			this.WL_UpdateCnt_lbl = new System.Windows.Forms.Label();
			this.WL_DispUpdate_lbl = new System.Windows.Forms.Label();
			this.WL_Sel_Mem_5_rb = new System.Windows.Forms.RadioButton();
			this.WL_SelUnchk_bt = new System.Windows.Forms.Button();
			this.WL_SelChk_bt = new System.Windows.Forms.Button();
			this.WL_AllClr_bt = new System.Windows.Forms.Button();
			this.WL_OutRange_gb = new System.Windows.Forms.GroupBox();
			this.label7 = new System.Windows.Forms.Label();
			this.WL_OutRange_nud = new System.Windows.Forms.NumericUpDown();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.WL_Emphasis_gb = new System.Windows.Forms.GroupBox();
			this.WL_EmphasisColor_bt = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.WL_EmphasisNo_nud = new System.Windows.Forms.NumericUpDown();
			this.CL_Init_Waveform_bt = new System.Windows.Forms.Button();
			this.CL_Deb_LogSet_bt = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.WL_SelUnit_Col_00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.WL_SelUnit_Col_01 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.WL_SelUnit_Col_02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.WL_SelUnit_Col_03 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.WL_SelUnit_Col_04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.WL_SelUnit_Col_05 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.WL_SelUnit_Col_06 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.WL_SelUnit_Col_07 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.WL_SelUnit_Col_08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.WL_SelUnit_Col_09 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.WL_SelUnit_Col_10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.UR_AllUnit_gb.SuspendLayout();
			this.UR_DtFolder_pnl.SuspendLayout();
			this.UR_DF_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UR_Uinfo_DF_dgv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UR_GReg_dgv)).BeginInit();
			this.UR_UEdit_gb.SuspendLayout();
			this.UR_UEdit_MaxCh_pnl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UR_UnitSet_dgv)).BeginInit();
			this.tabPage2.SuspendLayout();
			this.IO_Scom_gb.SuspendLayout();
			this.IO_Cpnl_gb.SuspendLayout();
			this.IO_Cpnl_Act_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.IO_Cpnl_ActMin_nud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.IO_Cpnl_ActHour_nud)).BeginInit();
			this.IO_Cpnl_Set_gb.SuspendLayout();
			this.IO_Cpnl_Tmd_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.IO_Cpnl_TmdNo_nud)).BeginInit();
			this.IO_Cpnl_Log_gb.SuspendLayout();
			this.IO_StsBirCode_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.IO_StsBitCode_dgv)).BeginInit();
			this.IO_Conect_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.IO_UnitSel_dgv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.IO_StsList_dgv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.IO_Log_Data_dgv)).BeginInit();
			this.tabPage3.SuspendLayout();
			this.GO_SelUnit_pnl.SuspendLayout();
			this.GO_Aoff_gb.SuspendLayout();
			this.GO_Act_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GO_ActMin_nud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GO_ActHour_nud)).BeginInit();
			this.GO_Conect_gb.SuspendLayout();
			this.GO_Set_gb.SuspendLayout();
			this.GO_Log_gb.SuspendLayout();
			this.GO_Tmd_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GO_Tmode_dgv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GO_SelRowNo_dgv)).BeginInit();
			this.GO_Scom_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GO_GrpSel_dgv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GO_GrpData_dgv)).BeginInit();
			this.tabPage4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.AU_UnitSts_T1_dgv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AU_UnitSts_T2_dgv)).BeginInit();
			this.tabPage5.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.WL_Sel_Mem_gb.SuspendLayout();
			this.WL_Emphasis_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.WL_EmphasisNo_nud)).BeginInit();
			this.WL_OutRange_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.WL_OutRange_nud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WL_SelUnit_dgv)).BeginInit();
			this.WL_Crng_gb.SuspendLayout();
			this.WL_Vrng_gb.SuspendLayout();
			this.WL_DispItem_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.WL_Graph_pbx)).BeginInit();
			this.tabPage6.SuspendLayout();
			this.Dbug_View_gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			InitializeComponentUnitReg();
			InitializeComponentSingleOpePanel();
			InitializeComponentSingleOpeView();
			InitializeComponentGroupOpe();
			InitializeComponentAllUnit();
			InitializeComponentWaveform();
			InitializeComponentFrame();
		}

		/// <summary>
		/// Tab control, the unit registration tab (tabPage1) and timer1.
		/// </summary>
		private void InitializeComponentUnitReg() {
			// Each of these eleven styles is configured once and assigned to exactly one grid or
			// column property: 1 and 2 to UR_Uinfo_DF_dgv, 3 and 4 to its first two columns, 5 and
			// 6 to UR_GReg_dgv, 7 and 8 to UR_UnitSet_dgv, and 9 to 11 to its columns. Editing one
			// of them therefore changes only that one target.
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
			// 
			// tabControl1
			// 
			// Tabs at the bottom: the logo (pictureBox1) lies in front of the top edge, and a
			// tab row below it would leave no room for the 578-high pages.
			this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
			// Pages are added in the order that gives them SelectedIndex values 0 to 5. Swapping
			// these lines changes which page each index refers to, and code that compares against
			// an index would then see a different page.
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Controls.Add(this.tabPage6);
			// Update_Language redraws the tabs by stepping ItemSize.Width down and back, so the
			// width must be set here.
			this.tabControl1.ItemSize = new System.Drawing.Size(160, 18);
			// With y at 48, the tab control starts below the form's top band. The existing comment
			// above explains why the tab row sits at the bottom.
			this.tabControl1.Location = new System.Drawing.Point(7, 48);
			this.tabControl1.Name = "tabControl1";
			// Index 0 is tabPage1, so the form opens on the registration page.
			this.tabControl1.SelectedIndex = 0;
			// The outer size exceeds the page size of 1112x578 by 8 in width and 26 in height.
			// Those margins hold the borders and the 18-pixel tab row at the bottom. Changing
			// ItemSize.Height or this Size shifts the room left for every page.
			this.tabControl1.Size = new System.Drawing.Size(1120, 604);
			// With Fixed sizing, every tab takes the ItemSize width of 160 whatever its caption.
			// Six tabs use 960 of the 1120 width, and a caption wider than 160 is cut rather than
			// widening its tab.
			this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabControl1.TabIndex = 0;
			// The handler is attached after SelectedIndex is assigned. The designer's own
			// selection of page 0 therefore does not run it during construction.
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(253)))));
			// Controls added first sit in front in the z-order. Overlapping controls on this page
			// are drawn in this order.
			this.tabPage1.Controls.Add(this.UR_SaveSet_bt);
			this.tabPage1.Controls.Add(this.UR_AllUnit_gb);
			this.tabPage1.Controls.Add(this.UR_DtFolder_pnl);
			this.tabPage1.Controls.Add(this.UR_GReg_Asc_chk);
			this.tabPage1.Controls.Add(this.UR_GReg_lbl);
			this.tabPage1.Controls.Add(this.UR_GReg_Erase_bt);
			this.tabPage1.Controls.Add(this.UR_GReg_Cremove_bt);
			this.tabPage1.Controls.Add(this.UR_DF_gb);
			this.tabPage1.Controls.Add(this.UR_DF_Uinfo_lbl);
			this.tabPage1.Controls.Add(this.UR_Uinfo_DF_dgv);
			this.tabPage1.Controls.Add(this.UR_GReg_dgv);
			this.tabPage1.Controls.Add(this.UR_UEdit_chk);
			this.tabPage1.Controls.Add(this.UR_UEdit_gb);
			this.tabPage1.Controls.Add(this.UR_IpAddr_lbl);
			this.tabPage1.Controls.Add(this.UR_UnitSet_dgv);
			// The tab control sets each page's bounds to its own display area. These values only
			// record that area, 4 px in from the control's edge.
			this.tabPage1.Location = new System.Drawing.Point(4, 4);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(1112, 578);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Unit  Registration";
			// 
			// UR_SaveSet_bt
			// 
			this.UR_SaveSet_bt.ForeColor = System.Drawing.Color.MediumBlue;
			// The button spans x 982 to 1102 and y 530 to 570. Its right edge matches UR_GReg_dgv
			// and the erase button (both end at 1102), and it stays inside the 578-high page.
			this.UR_SaveSet_bt.Location = new System.Drawing.Point(982, 530);
			this.UR_SaveSet_bt.Name = "UR_SaveSet_bt";
			this.UR_SaveSet_bt.Size = new System.Drawing.Size(120, 40);
			// 14 is the highest TabIndex among tabPage1's direct children, so keyboard focus
			// reaches this button last on the page.
			this.UR_SaveSet_bt.TabIndex = 14;
			this.UR_SaveSet_bt.Text = "Save settings";
			this.UR_SaveSet_bt.UseVisualStyleBackColor = true;
			this.UR_SaveSet_bt.Click += new System.EventHandler(this.UR_SaveSet_bt_Click);
			// 
			// UR_AllUnit_gb
			// 
			this.UR_AllUnit_gb.Controls.Add(this.UR_Con_Open_pbr);
			this.UR_AllUnit_gb.Controls.Add(this.UR_Con_Open_bt);
			this.UR_AllUnit_gb.Controls.Add(this.UR_Con_Close_bt);
			this.UR_AllUnit_gb.ForeColor = System.Drawing.Color.MediumBlue;
			// x 8 and width 227 match UR_UnitSet_dgv exactly. The grid ends at y 456 (36 + 420),
			// so the group sits 12 px below the list it acts on.
			this.UR_AllUnit_gb.Location = new System.Drawing.Point(8, 468);
			this.UR_AllUnit_gb.Name = "UR_AllUnit_gb";
			this.UR_AllUnit_gb.Size = new System.Drawing.Size(227, 72);
			this.UR_AllUnit_gb.TabIndex = 2;
			// A GroupBox with TabStop false is skipped by keyboard focus, while the buttons inside
			// it remain tab stops.
			this.UR_AllUnit_gb.TabStop = false;
			this.UR_AllUnit_gb.Text = "All units";
			// 
			// UR_Con_Open_pbr
			// 
			this.UR_Con_Open_pbr.Location = new System.Drawing.Point(22, 58);
			// Minimum stays at the default of 0. Any code that sets Value must keep it within 0 to
			// 1001, or ProgressBar throws ArgumentOutOfRangeException.
			this.UR_Con_Open_pbr.Maximum = 1001;
			this.UR_Con_Open_pbr.Name = "UR_Con_Open_pbr";
			this.UR_Con_Open_pbr.Size = new System.Drawing.Size(183, 6);
			this.UR_Con_Open_pbr.TabIndex = 2;
			// 
			// UR_Con_Open_bt
			// 
			this.UR_Con_Open_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			// Green for OPEN and red for CLOSE are the only colour cues separating the two
			// same-sized buttons.
			this.UR_Con_Open_bt.ForeColor = System.Drawing.Color.Green;
			this.UR_Con_Open_bt.Location = new System.Drawing.Point(22, 20);
			this.UR_Con_Open_bt.Name = "UR_Con_Open_bt";
			this.UR_Con_Open_bt.Size = new System.Drawing.Size(84, 32);
			this.UR_Con_Open_bt.TabIndex = 0;
			this.UR_Con_Open_bt.Text = "OPEN";
			this.UR_Con_Open_bt.UseVisualStyleBackColor = true;
			this.UR_Con_Open_bt.Click += new System.EventHandler(this.UR_Con_Open_bt_Click);
			// 
			// UR_Con_Close_bt
			// 
			this.UR_Con_Close_bt.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UR_Con_Close_bt.ForeColor = System.Drawing.Color.Red;
			// The buttons are placed 15 px apart: OPEN ends at 106 and CLOSE starts at 121.
			this.UR_Con_Close_bt.Location = new System.Drawing.Point(121, 20);
			this.UR_Con_Close_bt.Name = "UR_Con_Close_bt";
			this.UR_Con_Close_bt.Size = new System.Drawing.Size(84, 32);
			this.UR_Con_Close_bt.TabIndex = 1;
			this.UR_Con_Close_bt.Text = "CLOSE";
			this.UR_Con_Close_bt.UseVisualStyleBackColor = true;
			this.UR_Con_Close_bt.Click += new System.EventHandler(this.UR_Con_Close_bt_Click);
			// 
			// UR_DtFolder_pnl
			// 
			this.UR_DtFolder_pnl.Controls.Add(this.UR_DtFolder_lbl);
			this.UR_DtFolder_pnl.Controls.Add(this.UR_DtFolder_1_bt);
			this.UR_DtFolder_pnl.Controls.Add(this.UR_DtFolder_1_txt);
			this.UR_DtFolder_pnl.Controls.Add(this.UR_DtFolder_2_bt);
			this.UR_DtFolder_pnl.Controls.Add(this.UR_DtFolder_2_txt);
			this.UR_DtFolder_pnl.Controls.Add(this.UR_DtFolder_3_bt);
			this.UR_DtFolder_pnl.Controls.Add(this.UR_DtFolder_3_txt);
			// The panel spans x 246 to 855, and 855 is also the right edge of UR_Uinfo_DF_dgv (458
			// + 397). The folder block therefore lines up with the column of controls above it.
			this.UR_DtFolder_pnl.Location = new System.Drawing.Point(246, 466);
			this.UR_DtFolder_pnl.Name = "UR_DtFolder_pnl";
			this.UR_DtFolder_pnl.Size = new System.Drawing.Size(609, 106);
			this.UR_DtFolder_pnl.TabIndex = 13;
			// 
			// UR_DtFolder_lbl
			// 
			this.UR_DtFolder_lbl.AutoSize = true;
			this.UR_DtFolder_lbl.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.UR_DtFolder_lbl.ForeColor = System.Drawing.Color.MediumBlue;
			this.UR_DtFolder_lbl.Location = new System.Drawing.Point(3, 3);
			this.UR_DtFolder_lbl.Name = "UR_DtFolder_lbl";
			this.UR_DtFolder_lbl.Size = new System.Drawing.Size(80, 15);
			this.UR_DtFolder_lbl.TabIndex = 0;
			this.UR_DtFolder_lbl.Text = "Data folder";
			// 
			// UR_DtFolder_1_bt
			// 
			// The handler takes the folder number from the caption after its first character.
			this.UR_DtFolder_1_bt.ForeColor = System.Drawing.Color.DarkGreen;
			// Rows are spaced 28 px apart (y 24, 52, 80). Each 20-high text box sits 1 px lower
			// than its 24-high button so that the two look centred on each other.
			this.UR_DtFolder_1_bt.Location = new System.Drawing.Point(3, 24);
			this.UR_DtFolder_1_bt.Name = "UR_DtFolder_1_bt";
			this.UR_DtFolder_1_bt.Size = new System.Drawing.Size(40, 24);
			this.UR_DtFolder_1_bt.TabIndex = 1;
			// All three buttons run the same Click handler. Changing a caption away from the
			// D-plus-digit form changes which folder that button acts on.
			this.UR_DtFolder_1_bt.Text = "D1";
			this.UR_DtFolder_1_bt.UseVisualStyleBackColor = true;
			this.UR_DtFolder_1_bt.Click += new System.EventHandler(this.UR_DtFolder_bt_Click);
			// 
			// UR_DtFolder_1_txt
			// 
			this.UR_DtFolder_1_txt.AllowDrop = true;
			this.UR_DtFolder_1_txt.Location = new System.Drawing.Point(49, 25);
			this.UR_DtFolder_1_txt.Name = "UR_DtFolder_1_txt";
			// The box ends at x 606 (49 + 557), 3 px inside the 609-wide panel.
			this.UR_DtFolder_1_txt.Size = new System.Drawing.Size(557, 20);
			this.UR_DtFolder_1_txt.TabIndex = 2;
			// The same five handlers are attached to all three boxes. Any per-folder behaviour in
			// them has to come from the sender argument, and a new folder row needs all five
			// attached to match.
			this.UR_DtFolder_1_txt.DragDrop += new System.Windows.Forms.DragEventHandler(this.UR_DtFolder_txt_DragDrop);
			this.UR_DtFolder_1_txt.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterAllEffect);
			this.UR_DtFolder_1_txt.Enter += new System.EventHandler(this.UR_DtFolder_txt_Enter);
			this.UR_DtFolder_1_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UR_DtFolder_txt_KeyDown);
			this.UR_DtFolder_1_txt.Leave += new System.EventHandler(this.UR_DtFolder_txt_Leave);
			// 
			// UR_DtFolder_2_bt
			// 
			this.UR_DtFolder_2_bt.ForeColor = System.Drawing.Color.DarkGreen;
			this.UR_DtFolder_2_bt.Location = new System.Drawing.Point(3, 52);
			this.UR_DtFolder_2_bt.Name = "UR_DtFolder_2_bt";
			this.UR_DtFolder_2_bt.Size = new System.Drawing.Size(40, 24);
			this.UR_DtFolder_2_bt.TabIndex = 3;
			this.UR_DtFolder_2_bt.Text = "D2";
			this.UR_DtFolder_2_bt.UseVisualStyleBackColor = true;
			this.UR_DtFolder_2_bt.Click += new System.EventHandler(this.UR_DtFolder_bt_Click);
			// 
			// UR_DtFolder_2_txt
			// 
			this.UR_DtFolder_2_txt.AllowDrop = true;
			this.UR_DtFolder_2_txt.Location = new System.Drawing.Point(49, 53);
			this.UR_DtFolder_2_txt.Name = "UR_DtFolder_2_txt";
			this.UR_DtFolder_2_txt.Size = new System.Drawing.Size(557, 20);
			this.UR_DtFolder_2_txt.TabIndex = 4;
			this.UR_DtFolder_2_txt.DragDrop += new System.Windows.Forms.DragEventHandler(this.UR_DtFolder_txt_DragDrop);
			this.UR_DtFolder_2_txt.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterAllEffect);
			this.UR_DtFolder_2_txt.Enter += new System.EventHandler(this.UR_DtFolder_txt_Enter);
			this.UR_DtFolder_2_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UR_DtFolder_txt_KeyDown);
			this.UR_DtFolder_2_txt.Leave += new System.EventHandler(this.UR_DtFolder_txt_Leave);
			// 
			// UR_DtFolder_3_bt
			// 
			this.UR_DtFolder_3_bt.ForeColor = System.Drawing.Color.DarkGreen;
			this.UR_DtFolder_3_bt.Location = new System.Drawing.Point(3, 80);
			this.UR_DtFolder_3_bt.Name = "UR_DtFolder_3_bt";
			this.UR_DtFolder_3_bt.Size = new System.Drawing.Size(40, 24);
			this.UR_DtFolder_3_bt.TabIndex = 5;
			this.UR_DtFolder_3_bt.Text = "D3";
			this.UR_DtFolder_3_bt.UseVisualStyleBackColor = true;
			this.UR_DtFolder_3_bt.Click += new System.EventHandler(this.UR_DtFolder_bt_Click);
			// 
			// UR_DtFolder_3_txt
			// 
			this.UR_DtFolder_3_txt.AllowDrop = true;
			this.UR_DtFolder_3_txt.Location = new System.Drawing.Point(49, 81);
			this.UR_DtFolder_3_txt.Name = "UR_DtFolder_3_txt";
			this.UR_DtFolder_3_txt.Size = new System.Drawing.Size(557, 20);
			this.UR_DtFolder_3_txt.TabIndex = 6;
			this.UR_DtFolder_3_txt.DragDrop += new System.Windows.Forms.DragEventHandler(this.UR_DtFolder_txt_DragDrop);
			this.UR_DtFolder_3_txt.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterAllEffect);
			this.UR_DtFolder_3_txt.Enter += new System.EventHandler(this.UR_DtFolder_txt_Enter);
			this.UR_DtFolder_3_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UR_DtFolder_txt_KeyDown);
			this.UR_DtFolder_3_txt.Leave += new System.EventHandler(this.UR_DtFolder_txt_Leave);
			// 
			// UR_GReg_Asc_chk
			// 
			this.UR_GReg_Asc_chk.AutoSize = true;
			this.UR_GReg_Asc_chk.ForeColor = System.Drawing.Color.MediumBlue;
			// It sits between the Crevice Remove button (x 865 to 945) and the erase button (x
			// 1022 to 1102). Its y of 346 is 12 px into their 40-high band that starts at 334.
			this.UR_GReg_Asc_chk.Location = new System.Drawing.Point(953, 346);
			this.UR_GReg_Asc_chk.Name = "UR_GReg_Asc_chk";
			this.UR_GReg_Asc_chk.Size = new System.Drawing.Size(47, 17);
			this.UR_GReg_Asc_chk.TabIndex = 11;
			this.UR_GReg_Asc_chk.Text = "ASC";
			this.UR_GReg_Asc_chk.UseVisualStyleBackColor = true;
			// 
			// UR_GReg_lbl
			// 
			this.UR_GReg_lbl.AutoSize = true;
			// AutoSize grows the label to fit its text, and the line break in the text below gives
			// the two-line height of 30.
			this.UR_GReg_lbl.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.UR_GReg_lbl.ForeColor = System.Drawing.Color.MediumBlue;
			this.UR_GReg_lbl.Location = new System.Drawing.Point(865, 3);
			this.UR_GReg_lbl.Name = "UR_GReg_lbl";
			this.UR_GReg_lbl.Size = new System.Drawing.Size(145, 30);
			this.UR_GReg_lbl.TabIndex = 8;
			// The embedded newline splits the caption into two lines. The two 40-high buttons
			// below use the same technique for their captions.
			this.UR_GReg_lbl.Text = "Group Settings\n (Multiple selections)";
			// 
			// UR_GReg_Erase_bt
			// 
			this.UR_GReg_Erase_bt.ForeColor = System.Drawing.Color.MediumBlue;
			this.UR_GReg_Erase_bt.Location = new System.Drawing.Point(1022, 334);
			this.UR_GReg_Erase_bt.Name = "UR_GReg_Erase_bt";
			this.UR_GReg_Erase_bt.Size = new System.Drawing.Size(80, 40);
			this.UR_GReg_Erase_bt.TabIndex = 12;
			// The newline gives a two-line caption that fits the 80x40 button.
			this.UR_GReg_Erase_bt.Text = "Erase\nSelection";
			this.UR_GReg_Erase_bt.UseVisualStyleBackColor = true;
			this.UR_GReg_Erase_bt.Click += new System.EventHandler(this.UR_GReg_Erase_bt_Click);
			// 
			// UR_GReg_Cremove_bt
			// 
			this.UR_GReg_Cremove_bt.ForeColor = System.Drawing.Color.MediumBlue;
			this.UR_GReg_Cremove_bt.Location = new System.Drawing.Point(865, 334);
			this.UR_GReg_Cremove_bt.Name = "UR_GReg_Cremove_bt";
			this.UR_GReg_Cremove_bt.Size = new System.Drawing.Size(80, 40);
			this.UR_GReg_Cremove_bt.TabIndex = 10;
			this.UR_GReg_Cremove_bt.Text = "Crevice\nRemove";
			this.UR_GReg_Cremove_bt.UseVisualStyleBackColor = true;
			this.UR_GReg_Cremove_bt.Click += new System.EventHandler(this.UR_GReg_Cremove_bt_Click);
			// 
			// UR_DF_gb
			// 
			this.UR_DF_gb.Controls.Add(this.UR_DF_Write_bt);
			this.UR_DF_gb.Controls.Add(this.UR_DF_D1_rd);
			this.UR_DF_gb.Controls.Add(this.UR_DF_D2_rd);
			this.UR_DF_gb.Controls.Add(this.UR_DF_D3_rd);
			this.UR_DF_gb.ForeColor = System.Drawing.Color.DarkGreen;
			// The group sits under UR_UEdit_gb, which ends at y 210 (36 + 174), with the same x of
			// 246 and width of 200.
			this.UR_DF_gb.Location = new System.Drawing.Point(246, 222);
			this.UR_DF_gb.Name = "UR_DF_gb";
			this.UR_DF_gb.Size = new System.Drawing.Size(200, 88);
			this.UR_DF_gb.TabIndex = 5;
			this.UR_DF_gb.TabStop = false;
			this.UR_DF_gb.Text = "D.F. (Data Folder)";
			// 
			// UR_DF_Write_bt
			// 
			this.UR_DF_Write_bt.ForeColor = System.Drawing.Color.MediumBlue;
			// The button sits below the radio row at y 22, so it is the group's action, applied to
			// whichever folder is checked.
			this.UR_DF_Write_bt.Location = new System.Drawing.Point(14, 48);
			this.UR_DF_Write_bt.Name = "UR_DF_Write_bt";
			this.UR_DF_Write_bt.Size = new System.Drawing.Size(86, 30);
			this.UR_DF_Write_bt.TabIndex = 3;
			this.UR_DF_Write_bt.Text = "Write";
			this.UR_DF_Write_bt.UseVisualStyleBackColor = true;
			this.UR_DF_Write_bt.Click += new System.EventHandler(this.UR_DF_Write_bt_Click);
			// 
			// UR_DF_D1_rd
			// 
			this.UR_DF_D1_rd.AutoSize = true;
			// D1 starts checked. A user click on a radio button cannot clear the whole set, so one
			// folder is always selected unless code clears it.
			this.UR_DF_D1_rd.Checked = true;
			this.UR_DF_D1_rd.Location = new System.Drawing.Point(14, 22);
			this.UR_DF_D1_rd.Name = "UR_DF_D1_rd";
			this.UR_DF_D1_rd.Size = new System.Drawing.Size(39, 17);
			this.UR_DF_D1_rd.TabIndex = 0;
			this.UR_DF_D1_rd.TabStop = true;
			this.UR_DF_D1_rd.Text = "D1";
			this.UR_DF_D1_rd.UseVisualStyleBackColor = true;
			// 
			// UR_DF_D2_rd
			// 
			this.UR_DF_D2_rd.AutoSize = true;
			this.UR_DF_D2_rd.Location = new System.Drawing.Point(74, 22);
			this.UR_DF_D2_rd.Name = "UR_DF_D2_rd";
			this.UR_DF_D2_rd.Size = new System.Drawing.Size(39, 17);
			this.UR_DF_D2_rd.TabIndex = 1;
			this.UR_DF_D2_rd.Text = "D2";
			this.UR_DF_D2_rd.UseVisualStyleBackColor = true;
			// 
			// UR_DF_D3_rd
			// 
			this.UR_DF_D3_rd.AutoSize = true;
			this.UR_DF_D3_rd.Location = new System.Drawing.Point(134, 22);
			this.UR_DF_D3_rd.Name = "UR_DF_D3_rd";
			this.UR_DF_D3_rd.Size = new System.Drawing.Size(39, 17);
			this.UR_DF_D3_rd.TabIndex = 2;
			this.UR_DF_D3_rd.Text = "D3";
			this.UR_DF_D3_rd.UseVisualStyleBackColor = true;
			// 
			// UR_DF_Uinfo_lbl
			// 
			this.UR_DF_Uinfo_lbl.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.UR_DF_Uinfo_lbl.ForeColor = System.Drawing.Color.MediumBlue;
			this.UR_DF_Uinfo_lbl.Location = new System.Drawing.Point(458, 2);
			this.UR_DF_Uinfo_lbl.Name = "UR_DF_Uinfo_lbl";
			this.UR_DF_Uinfo_lbl.Size = new System.Drawing.Size(397, 32);
			this.UR_DF_Uinfo_lbl.TabIndex = 6;
			this.UR_DF_Uinfo_lbl.Text = "Select data folder / Unit Information (Multiple selections)";
			this.UR_DF_Uinfo_lbl.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// UR_Uinfo_DF_dgv
			// 
			this.UR_Uinfo_DF_dgv.AllowUserToAddRows = false;
			this.UR_Uinfo_DF_dgv.AllowUserToDeleteRows = false;
			this.UR_Uinfo_DF_dgv.AllowUserToResizeColumns = false;
			this.UR_Uinfo_DF_dgv.AllowUserToResizeRows = false;
			this.UR_Uinfo_DF_dgv.BackgroundColor = System.Drawing.Color.White;
			this.UR_Uinfo_DF_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			// WrapMode True lets header text wrap. With ColumnHeadersHeight fixed at 22 and
			// resizing disabled, anything past one line of text is cut off rather than shown.
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.MediumBlue;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.UR_Uinfo_DF_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.UR_Uinfo_DF_dgv.ColumnHeadersHeight = 22;
			this.UR_Uinfo_DF_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.UR_Uinfo_DF_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.UR_DF_Uinfo_Col_00,
			this.UR_DF_Uinfo_Col_01,
			this.UR_DF_Uinfo_Col_02});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.UR_Uinfo_DF_dgv.DefaultCellStyle = dataGridViewCellStyle2;
			// Header visual styles must be off, or the system theme paints the headers and the
			// WhiteSmoke back colour and MediumBlue text of the header style are ignored.
			this.UR_Uinfo_DF_dgv.EnableHeadersVisualStyles = false;
			this.UR_Uinfo_DF_dgv.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.UR_Uinfo_DF_dgv.Location = new System.Drawing.Point(458, 36);
			this.UR_Uinfo_DF_dgv.Name = "UR_Uinfo_DF_dgv";
			this.UR_Uinfo_DF_dgv.ReadOnly = true;
			this.UR_Uinfo_DF_dgv.RowHeadersVisible = false;
			// After the 22-high header and the 3D border, the 420-high grid shows roughly 17 rows
			// of 22 before scrolling is needed.
			this.UR_Uinfo_DF_dgv.RowTemplate.Height = 22;
			// Only a vertical bar is allowed. The column widths add up to 374 (30 + 34 + 310),
			// which still fits in 397 minus the vertical bar and borders, so no horizontal
			// scrolling is needed.
			this.UR_Uinfo_DF_dgv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			// Whole rows are selected. MultiSelect keeps its default here, unlike UR_UnitSet_dgv,
			// which matches the label's note that several rows may be picked.
			this.UR_Uinfo_DF_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.UR_Uinfo_DF_dgv.Size = new System.Drawing.Size(397, 420);
			this.UR_Uinfo_DF_dgv.TabIndex = 7;
			// 
			// UR_DF_Uinfo_Col_00
			// 
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.MediumBlue;
			// A column's DefaultCellStyle overrides the grid default only for the properties it
			// sets. This column keeps the grid's back and selection colours and changes the face,
			// colour and centring.
			this.UR_DF_Uinfo_Col_00.DefaultCellStyle = dataGridViewCellStyle3;
			this.UR_DF_Uinfo_Col_00.HeaderText = "No";
			this.UR_DF_Uinfo_Col_00.Name = "UR_DF_Uinfo_Col_00";
			this.UR_DF_Uinfo_Col_00.ReadOnly = true;
			// Every column on this page is NotSortable. Clicking a header never reorders rows, and
			// the row order stays the order in which code inserted them.
			this.UR_DF_Uinfo_Col_00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.UR_DF_Uinfo_Col_00.Width = 30;
			// 
			// UR_DF_Uinfo_Col_01
			// 
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.DarkGreen;
			// The D.F. column is drawn in DarkGreen, the same colour as UR_DF_gb and the D1 to D3
			// folder buttons, which ties the column to those controls.
			this.UR_DF_Uinfo_Col_01.DefaultCellStyle = dataGridViewCellStyle4;
			this.UR_DF_Uinfo_Col_01.HeaderText = "D.F.";
			this.UR_DF_Uinfo_Col_01.Name = "UR_DF_Uinfo_Col_01";
			this.UR_DF_Uinfo_Col_01.ReadOnly = true;
			this.UR_DF_Uinfo_Col_01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.UR_DF_Uinfo_Col_01.Width = 34;
			// 
			// UR_DF_Uinfo_Col_02
			// 
			this.UR_DF_Uinfo_Col_02.HeaderText = "Model ,  Serial ,  Version";
			this.UR_DF_Uinfo_Col_02.Name = "UR_DF_Uinfo_Col_02";
			this.UR_DF_Uinfo_Col_02.ReadOnly = true;
			this.UR_DF_Uinfo_Col_02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.UR_DF_Uinfo_Col_02.Width = 310;
			// 
			// UR_GReg_dgv
			// 
			this.UR_GReg_dgv.AllowUserToAddRows = false;
			this.UR_GReg_dgv.AllowUserToDeleteRows = false;
			this.UR_GReg_dgv.AllowUserToResizeColumns = false;
			this.UR_GReg_dgv.AllowUserToResizeRows = false;
			this.UR_GReg_dgv.BackgroundColor = System.Drawing.Color.White;
			this.UR_GReg_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.Color.MediumBlue;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.UR_GReg_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.UR_GReg_dgv.ColumnHeadersHeight = 22;
			this.UR_GReg_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			// Nine columns of 26 make 234, which fits the 237-wide grid. ScrollBars None means
			// there is never a scroll bar to drag; at 22 per row under a 22 header, about 12 rows
			// fit in the 288 height.
			this.UR_GReg_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.UR_GReg_Col_00,
			this.UR_GReg_Col_01,
			this.UR_GReg_Col_02,
			this.UR_GReg_Col_03,
			this.UR_GReg_Col_04,
			this.UR_GReg_Col_05,
			this.UR_GReg_Col_06,
			this.UR_GReg_Col_07,
			this.UR_GReg_Col_08});
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
			// Cells are centred in this grid, while the two read-only grids align their cells left
			// by default.
			dataGridViewCellStyle6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.UR_GReg_dgv.DefaultCellStyle = dataGridViewCellStyle6;
			this.UR_GReg_dgv.EnableHeadersVisualStyles = false;
			// Disable blocks IME composition in the grid's cells, so only direct keystrokes reach
			// the editor.
			this.UR_GReg_dgv.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.UR_GReg_dgv.Location = new System.Drawing.Point(865, 36);
			this.UR_GReg_dgv.Name = "UR_GReg_dgv";
			this.UR_GReg_dgv.RowHeadersVisible = false;
			this.UR_GReg_dgv.RowTemplate.Height = 22;
			this.UR_GReg_dgv.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.UR_GReg_dgv.Size = new System.Drawing.Size(237, 288);
			this.UR_GReg_dgv.TabIndex = 9;
			// EditingControlShowing fires each time a cell starts editing, before the editor
			// appears, which lets the handler adjust that editor. CellEndEdit fires once the edit
			// of that cell ends.
			this.UR_GReg_dgv.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.UR_GReg_dgv_CellEndEdit);
			this.UR_GReg_dgv.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.UR_GReg_dgv_EditingControlShowing);
			// 
			// UR_GReg_Col_00
			// 
			this.UR_GReg_Col_00.HeaderText = "G1";
			this.UR_GReg_Col_00.Name = "UR_GReg_Col_00";
			this.UR_GReg_Col_00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.UR_GReg_Col_00.Width = 26;
			// 
			// UR_GReg_Col_01
			// 
			this.UR_GReg_Col_01.HeaderText = "G2";
			this.UR_GReg_Col_01.Name = "UR_GReg_Col_01";
			this.UR_GReg_Col_01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.UR_GReg_Col_01.Width = 26;
			// 
			// UR_GReg_Col_02
			// 
			this.UR_GReg_Col_02.HeaderText = "G3";
			this.UR_GReg_Col_02.Name = "UR_GReg_Col_02";
			this.UR_GReg_Col_02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.UR_GReg_Col_02.Width = 26;
			// 
			// UR_GReg_Col_03
			// 
			this.UR_GReg_Col_03.HeaderText = "G4";
			this.UR_GReg_Col_03.Name = "UR_GReg_Col_03";
			this.UR_GReg_Col_03.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.UR_GReg_Col_03.Width = 26;
			// 
			// UR_GReg_Col_04
			// 
			this.UR_GReg_Col_04.HeaderText = "G5";
			this.UR_GReg_Col_04.Name = "UR_GReg_Col_04";
			this.UR_GReg_Col_04.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.UR_GReg_Col_04.Width = 26;
			// 
			// UR_GReg_Col_05
			// 
			this.UR_GReg_Col_05.HeaderText = "G6";
			this.UR_GReg_Col_05.Name = "UR_GReg_Col_05";
			this.UR_GReg_Col_05.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.UR_GReg_Col_05.Width = 26;
			// 
			// UR_GReg_Col_06
			// 
			this.UR_GReg_Col_06.HeaderText = "G7";
			this.UR_GReg_Col_06.Name = "UR_GReg_Col_06";
			this.UR_GReg_Col_06.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.UR_GReg_Col_06.Width = 26;
			// 
			// UR_GReg_Col_07
			// 
			this.UR_GReg_Col_07.HeaderText = "G8";
			this.UR_GReg_Col_07.Name = "UR_GReg_Col_07";
			this.UR_GReg_Col_07.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.UR_GReg_Col_07.Width = 26;
			// 
			// UR_GReg_Col_08
			// 
			this.UR_GReg_Col_08.HeaderText = "G9";
			this.UR_GReg_Col_08.Name = "UR_GReg_Col_08";
			this.UR_GReg_Col_08.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.UR_GReg_Col_08.Width = 26;
			// 
			// UR_UEdit_chk
			// 
			this.UR_UEdit_chk.AutoSize = true;
			this.UR_UEdit_chk.ForeColor = System.Drawing.Color.Maroon;
			// UR_UEdit_gb has no Text of its own. This check box, placed 20 px above the group's
			// top, serves as its caption.
			this.UR_UEdit_chk.Location = new System.Drawing.Point(246, 16);
			this.UR_UEdit_chk.Name = "UR_UEdit_chk";
			this.UR_UEdit_chk.Size = new System.Drawing.Size(171, 17);
			this.UR_UEdit_chk.TabIndex = 3;
			this.UR_UEdit_chk.Text = "Units / Data folder Edit";
			this.UR_UEdit_chk.UseVisualStyleBackColor = true;
			// CheckedChanged fires on every toggle, whether the change comes from a click or from
			// code.
			this.UR_UEdit_chk.CheckedChanged += new System.EventHandler(this.UR_UEdit_chk_CheckedChanged);
			// 
			// UR_UEdit_gb
			// 
			this.UR_UEdit_gb.Controls.Add(this.UR_UEdit_IpAddr_lbl);
			this.UR_UEdit_gb.Controls.Add(this.UR_UEdit_IpAddr_txt);
			this.UR_UEdit_gb.Controls.Add(this.UR_UEdit_AdrInc_bt);
			this.UR_UEdit_gb.Controls.Add(this.UR_UEdit_MaxCh_lbl);
			this.UR_UEdit_gb.Controls.Add(this.UR_UEdit_MaxCh_pnl);
			this.UR_UEdit_gb.Controls.Add(this.UR_UEdit_Aread_chk);
			this.UR_UEdit_gb.Controls.Add(this.UR_UEdit_Write_bt);
			this.UR_UEdit_gb.Controls.Add(this.UR_UEdit_Delete_bt);
			this.UR_UEdit_gb.ForeColor = System.Drawing.Color.MediumBlue;
			this.UR_UEdit_gb.Location = new System.Drawing.Point(246, 36);
			this.UR_UEdit_gb.Name = "UR_UEdit_gb";
			this.UR_UEdit_gb.Size = new System.Drawing.Size(200, 174);
			this.UR_UEdit_gb.TabIndex = 4;
			this.UR_UEdit_gb.TabStop = false;
			// 
			// UR_UEdit_IpAddr_lbl
			// 
			this.UR_UEdit_IpAddr_lbl.AutoSize = true;
			this.UR_UEdit_IpAddr_lbl.Location = new System.Drawing.Point(12, 18);
			this.UR_UEdit_IpAddr_lbl.Name = "UR_UEdit_IpAddr_lbl";
			this.UR_UEdit_IpAddr_lbl.Size = new System.Drawing.Size(66, 13);
			this.UR_UEdit_IpAddr_lbl.TabIndex = 0;
			this.UR_UEdit_IpAddr_lbl.Text = "IP Address";
			// 
			// UR_UEdit_IpAddr_txt
			// 
			this.UR_UEdit_IpAddr_txt.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			// Disable stops an IME from composing text in the address box.
			this.UR_UEdit_IpAddr_txt.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.UR_UEdit_IpAddr_txt.Location = new System.Drawing.Point(12, 36);
			// 15 characters is exactly the length of the longest dotted IPv4 form, such as
			// 255.255.255.255. MaxLength only limits typing and pasting; text assigned from code
			// is not cut.
			this.UR_UEdit_IpAddr_txt.MaxLength = 15;
			this.UR_UEdit_IpAddr_txt.Name = "UR_UEdit_IpAddr_txt";
			this.UR_UEdit_IpAddr_txt.Size = new System.Drawing.Size(124, 20);
			this.UR_UEdit_IpAddr_txt.TabIndex = 1;
			// KeyPress is raised for each typed character before it is inserted. Leave runs when
			// focus moves out of the box, so typing and leaving the box each have their own
			// handler.
			this.UR_UEdit_IpAddr_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UR_UEdit_IpAddr_txt_KeyPress);
			this.UR_UEdit_IpAddr_txt.Leave += new System.EventHandler(this.UR_UEdit_IpAddr_txt_Leave);
			// 
			// UR_UEdit_AdrInc_bt
			// 
			this.UR_UEdit_AdrInc_bt.Location = new System.Drawing.Point(144, 34);
			this.UR_UEdit_AdrInc_bt.Name = "UR_UEdit_AdrInc_bt";
			this.UR_UEdit_AdrInc_bt.Size = new System.Drawing.Size(44, 24);
			this.UR_UEdit_AdrInc_bt.TabIndex = 2;
			this.UR_UEdit_AdrInc_bt.Text = "+1";
			// The caption is only the button label. The change to the address is made by the Click
			// handler.
			this.UR_UEdit_AdrInc_bt.UseVisualStyleBackColor = true;
			this.UR_UEdit_AdrInc_bt.Click += new System.EventHandler(this.UR_UEdit_AdrInc_bt_Click);
			// 
			// UR_UEdit_MaxCh_lbl
			// 
			this.UR_UEdit_MaxCh_lbl.AutoSize = true;
			this.UR_UEdit_MaxCh_lbl.Location = new System.Drawing.Point(12, 72);
			this.UR_UEdit_MaxCh_lbl.Name = "UR_UEdit_MaxCh_lbl";
			this.UR_UEdit_MaxCh_lbl.Size = new System.Drawing.Size(50, 13);
			this.UR_UEdit_MaxCh_lbl.TabIndex = 3;
			this.UR_UEdit_MaxCh_lbl.Text = "Max CH";
			// 
			// UR_UEdit_MaxCh_pnl
			// 
			this.UR_UEdit_MaxCh_pnl.Controls.Add(this.UR_UEdit_MaxCh_1_rb);
			this.UR_UEdit_MaxCh_pnl.Controls.Add(this.UR_UEdit_MaxCh_2_rb);
			this.UR_UEdit_MaxCh_pnl.Controls.Add(this.UR_UEdit_MaxCh_3_rb);
			this.UR_UEdit_MaxCh_pnl.Location = new System.Drawing.Point(72, 64);
			this.UR_UEdit_MaxCh_pnl.Name = "UR_UEdit_MaxCh_pnl";
			this.UR_UEdit_MaxCh_pnl.Size = new System.Drawing.Size(120, 28);
			this.UR_UEdit_MaxCh_pnl.TabIndex = 4;
			// 
			// UR_UEdit_MaxCh_1_rb
			// 
			this.UR_UEdit_MaxCh_1_rb.AutoSize = true;
			// 1 is checked by default. All three buttons share one CheckedChanged handler, and
			// that event fires both for the button that loses the check and for the one that gains
			// it, so a single click raises the handler twice.
			this.UR_UEdit_MaxCh_1_rb.Checked = true;
			this.UR_UEdit_MaxCh_1_rb.Location = new System.Drawing.Point(3, 6);
			this.UR_UEdit_MaxCh_1_rb.Name = "UR_UEdit_MaxCh_1_rb";
			this.UR_UEdit_MaxCh_1_rb.Size = new System.Drawing.Size(31, 17);
			this.UR_UEdit_MaxCh_1_rb.TabIndex = 0;
			this.UR_UEdit_MaxCh_1_rb.TabStop = true;
			this.UR_UEdit_MaxCh_1_rb.Text = "1";
			this.UR_UEdit_MaxCh_1_rb.UseVisualStyleBackColor = true;
			// The handler is attached after Checked is set, so the default check raises no event
			// during construction.
			this.UR_UEdit_MaxCh_1_rb.CheckedChanged += new System.EventHandler(this.UR_UEdit_MaxCh_rb_CheckedChanged);
			// 
			// UR_UEdit_MaxCh_2_rb
			// 
			this.UR_UEdit_MaxCh_2_rb.AutoSize = true;
			this.UR_UEdit_MaxCh_2_rb.Location = new System.Drawing.Point(43, 6);
			this.UR_UEdit_MaxCh_2_rb.Name = "UR_UEdit_MaxCh_2_rb";
			this.UR_UEdit_MaxCh_2_rb.Size = new System.Drawing.Size(31, 17);
			this.UR_UEdit_MaxCh_2_rb.TabIndex = 1;
			this.UR_UEdit_MaxCh_2_rb.Text = "2";
			this.UR_UEdit_MaxCh_2_rb.UseVisualStyleBackColor = true;
			this.UR_UEdit_MaxCh_2_rb.CheckedChanged += new System.EventHandler(this.UR_UEdit_MaxCh_rb_CheckedChanged);
			// 
			// UR_UEdit_MaxCh_3_rb
			// 
			this.UR_UEdit_MaxCh_3_rb.AutoSize = true;
			this.UR_UEdit_MaxCh_3_rb.Location = new System.Drawing.Point(83, 6);
			this.UR_UEdit_MaxCh_3_rb.Name = "UR_UEdit_MaxCh_3_rb";
			this.UR_UEdit_MaxCh_3_rb.Size = new System.Drawing.Size(31, 17);
			this.UR_UEdit_MaxCh_3_rb.TabIndex = 2;
			this.UR_UEdit_MaxCh_3_rb.Text = "3";
			this.UR_UEdit_MaxCh_3_rb.UseVisualStyleBackColor = true;
			this.UR_UEdit_MaxCh_3_rb.CheckedChanged += new System.EventHandler(this.UR_UEdit_MaxCh_rb_CheckedChanged);
			// 
			// UR_UEdit_Aread_chk
			// 
			this.UR_UEdit_Aread_chk.AutoSize = true;
			this.UR_UEdit_Aread_chk.Location = new System.Drawing.Point(12, 100);
			this.UR_UEdit_Aread_chk.Name = "UR_UEdit_Aread_chk";
			this.UR_UEdit_Aread_chk.Size = new System.Drawing.Size(78, 17);
			this.UR_UEdit_Aread_chk.TabIndex = 5;
			this.UR_UEdit_Aread_chk.Text = "Auto Read";
			this.UR_UEdit_Aread_chk.UseVisualStyleBackColor = true;
			// The handler runs on each toggle, including toggles made from code.
			this.UR_UEdit_Aread_chk.CheckedChanged += new System.EventHandler(this.UR_UEdit_Aread_chk_CheckedChanged);
			// 
			// UR_UEdit_Write_bt
			// 
			this.UR_UEdit_Write_bt.Location = new System.Drawing.Point(12, 128);
			this.UR_UEdit_Write_bt.Name = "UR_UEdit_Write_bt";
			this.UR_UEdit_Write_bt.Size = new System.Drawing.Size(84, 32);
			this.UR_UEdit_Write_bt.TabIndex = 6;
			this.UR_UEdit_Write_bt.Text = "Write";
			this.UR_UEdit_Write_bt.UseVisualStyleBackColor = true;
			this.UR_UEdit_Write_bt.Click += new System.EventHandler(this.UR_UEdit_Write_bt_Click);
			// 
			// UR_UEdit_Delete_bt
			// 
			this.UR_UEdit_Delete_bt.ForeColor = System.Drawing.Color.Red;
			this.UR_UEdit_Delete_bt.Location = new System.Drawing.Point(104, 128);
			this.UR_UEdit_Delete_bt.Name = "UR_UEdit_Delete_bt";
			this.UR_UEdit_Delete_bt.Size = new System.Drawing.Size(84, 32);
			this.UR_UEdit_Delete_bt.TabIndex = 7;
			this.UR_UEdit_Delete_bt.Text = "Delete";
			this.UR_UEdit_Delete_bt.UseVisualStyleBackColor = true;
			this.UR_UEdit_Delete_bt.Click += new System.EventHandler(this.UR_UEdit_Delete_bt_Click);
			// 
			// UR_IpAddr_lbl
			// 
			this.UR_IpAddr_lbl.AutoSize = true;
			this.UR_IpAddr_lbl.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.UR_IpAddr_lbl.ForeColor = System.Drawing.Color.MediumBlue;
			this.UR_IpAddr_lbl.Location = new System.Drawing.Point(8, 16);
			this.UR_IpAddr_lbl.Name = "UR_IpAddr_lbl";
			this.UR_IpAddr_lbl.Size = new System.Drawing.Size(90, 15);
			this.UR_IpAddr_lbl.TabIndex = 0;
			// The label sits at the same y of 16 as UR_UEdit_chk, so the two headings line up
			// across the page.
			this.UR_IpAddr_lbl.Text = "Unit Settings";
			// 
			// UR_UnitSet_dgv
			// 
			this.UR_UnitSet_dgv.AllowUserToAddRows = false;
			this.UR_UnitSet_dgv.AllowUserToDeleteRows = false;
			this.UR_UnitSet_dgv.AllowUserToResizeColumns = false;
			this.UR_UnitSet_dgv.AllowUserToResizeRows = false;
			this.UR_UnitSet_dgv.BackgroundColor = System.Drawing.Color.White;
			this.UR_UnitSet_dgv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.Color.MediumBlue;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.UR_UnitSet_dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
			this.UR_UnitSet_dgv.ColumnHeadersHeight = 22;
			this.UR_UnitSet_dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.UR_UnitSet_dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.UR_IpAddr_Col_00,
			this.UR_IpAddr_Col_01,
			this.UR_IpAddr_Col_02});
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.UR_UnitSet_dgv.DefaultCellStyle = dataGridViewCellStyle8;
			this.UR_UnitSet_dgv.EnableHeadersVisualStyles = false;
			this.UR_UnitSet_dgv.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.UR_UnitSet_dgv.Location = new System.Drawing.Point(8, 36);
			// Only one row can be selected at a time, so at most one unit is picked in this list.
			this.UR_UnitSet_dgv.MultiSelect = false;
			this.UR_UnitSet_dgv.Name = "UR_UnitSet_dgv";
			this.UR_UnitSet_dgv.ReadOnly = true;
			this.UR_UnitSet_dgv.RowHeadersVisible = false;
			this.UR_UnitSet_dgv.RowTemplate.Height = 22;
			this.UR_UnitSet_dgv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.UR_UnitSet_dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			// The grid is 420 high at y 36, the same as UR_Uinfo_DF_dgv, so the two lists' rows
			// line up side by side. The columns add up to 204 (30 + 114 + 60), leaving room for
			// the vertical bar within 227.
			this.UR_UnitSet_dgv.Size = new System.Drawing.Size(227, 420);
			this.UR_UnitSet_dgv.TabIndex = 1;
			// Click is raised only by the mouse. KeyUp is also wired, so a selection moved with
			// the keyboard gets its own path to the same kind of update.
			this.UR_UnitSet_dgv.Click += new System.EventHandler(this.UR_UnitSet_dgv_Click);
			this.UR_UnitSet_dgv.KeyUp += new System.Windows.Forms.KeyEventHandler(this.UR_UnitSet_dgv_KeyUp);
			// 
			// UR_IpAddr_Col_00
			// 
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle9.ForeColor = System.Drawing.Color.MediumBlue;
			this.UR_IpAddr_Col_00.DefaultCellStyle = dataGridViewCellStyle9;
			this.UR_IpAddr_Col_00.HeaderText = "No";
			this.UR_IpAddr_Col_00.Name = "UR_IpAddr_Col_00";
			this.UR_IpAddr_Col_00.ReadOnly = true;
			this.UR_IpAddr_Col_00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.UR_IpAddr_Col_00.Width = 30;
			// 
			// UR_IpAddr_Col_01
			// 
			dataGridViewCellStyle10.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.UR_IpAddr_Col_01.DefaultCellStyle = dataGridViewCellStyle10;
			this.UR_IpAddr_Col_01.HeaderText = "IP Address";
			this.UR_IpAddr_Col_01.Name = "UR_IpAddr_Col_01";
			this.UR_IpAddr_Col_01.ReadOnly = true;
			this.UR_IpAddr_Col_01.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.UR_IpAddr_Col_01.Width = 114;
			// 
			// UR_IpAddr_Col_02
			// 
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.UR_IpAddr_Col_02.DefaultCellStyle = dataGridViewCellStyle11;
			this.UR_IpAddr_Col_02.HeaderText = "Max CH";
			this.UR_IpAddr_Col_02.Name = "UR_IpAddr_Col_02";
			this.UR_IpAddr_Col_02.ReadOnly = true;
			this.UR_IpAddr_Col_02.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// The widths 30 + 114 + 60 = 204 are the total the grid's 227 width has to hold
			// alongside its vertical scroll bar.
			this.UR_IpAddr_Col_02.Width = 60;
			// 
			// timer1
			// 
			// timer1_Tick counts 16 ticks for the ~1.6 s open lock-out.
			this.timer1.Interval = 100;
		}
	}
}
