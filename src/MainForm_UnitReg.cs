/*
 * Runs the unit-registration tab, which assigns IP addresses and channel counts to unit rows, sets
 * data-folder paths and folder numbers, and fills the group-registration grid. A unit with n
 * channels takes n consecutive rows: the main row holds the address, and the following rows are
 * reserved through Set_ChReserve, with g_Set_MaxCh read as "^" meaning reserved. Grid updates go
 * through the d_UR_* string caches, so a cell is rewritten only when its value changes.
 * UR_Init_Table has to run first, because it creates the arrays and text-box table that every
 * other method here indexes. UR_EnableBt is called again after nearly every edit event, so button
 * states always match the selected row and the typed address.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObleVel {
	/// <summary>
	/// メインフォームクラス：ユニット登録
	/// </summary>
	public partial class MainForm {

		#region [初期設定・表示更新]

		/// <summary>
		/// ユニット初期化：表示値を設定する
		/// </summary>
		private void UR_Init_Table()
		{
			// データグリッドビュー
			Create_DefDgv(22, CONT_UNIT_MAX, 18, true, UR_UnitSet_dgv);
			Create_DefDgv(22, CONT_UNIT_MAX, 18, true, UR_Uinfo_DF_dgv);
			Create_DefDgv(22, CONT_GRUP_ROW, CONT_GRUP_ROW, false, UR_GReg_dgv);
			// 値保持配列
			d_UR_UnitSet_str = new string[UR_UnitSet_dgv.ColumnCount, UR_UnitSet_dgv.RowCount];
			d_UR_Uinfo_DF_str = new string[UR_Uinfo_DF_dgv.ColumnCount, UR_Uinfo_DF_dgv.RowCount];
			Create_StrArray2(ref d_UR_UnitSet_str);
			Create_StrArray2(ref d_UR_Uinfo_DF_str);

			// データフォルダ
			s_UR_DatForder = new string[UR_DAT_FD_MAX];
			for (int i = 0; i < UR_DAT_FD_MAX; i++) s_UR_DatForder[i] = "";
			// Only the first data folder gets a default path under the system folder; the others
			// start empty.
			s_UR_DatForder[0] = FolderMakeManage(s_SysFolder, "Data");
			s_UR_DtFolder_txt = new TextBox[] { UR_DtFolder_1_txt,UR_DtFolder_2_txt,UR_DtFolder_3_txt, };

			// グループ登録
			s_UR_GrpReg_int = new int[UR_GReg_dgv.ColumnCount, UR_GReg_dgv.RowCount];

			// [登録リスト]の行ヘッダ
			for (int i = 0; i < CONT_UNIT_MAX; i++) {
				// Column 0 shows 1-based row numbers; the value columns 1 and 2 are filled by the
				// update methods.
				UR_UnitSet_dgv[0, i].Value = (i + 1).ToString();
				UR_Uinfo_DF_dgv[0, i].Value = (i + 1).ToString();
			}
		}

		/// <summary>
		/// ユニット：言語更新
		/// </summary>
		private void UR_Setup_Display()
		{
			// データフォルダ
			UR_Update_All_DtFolder();
			// 登録リスト
			UR_Update_UnitSet();
			// グループ登録
			UR_Update_All_GReg();

			// [通信]
			UR_EnableBt();
			// データフォルダ色
			UR_Update_FolderColor();
		}

		/// <summary>
		/// 表示更新
		/// </summary>
		private void UR_Update_Display()
		{
			// 通信系表示
			bool en = (s_OpenWait == 0) ? true : false;
			// The open and close buttons are enabled only while s_OpenWait is 0, and are written
			// only when their state changes.
			if (UR_Con_Open_bt.Enabled != en) {
				UR_Con_Open_bt.Enabled = en;
				UR_Con_Close_bt.Enabled = en;
			}
			// s_OpenWait counts down from WAIT_OPEN_CNT, mapped to 0..1000; for example a wait of 12
			// gives (16-12)*1000/16 = 250.
			s_UR_OpenWait = en ? 0 : (WAIT_OPEN_CNT - s_OpenWait) * 1000 / WAIT_OPEN_CNT;
			if (UR_Con_Open_pbr.Value != s_UR_OpenWait) {
				UR_Con_Open_pbr.Value = UR_Con_Open_pbr.Maximum;
				UR_Con_Open_pbr.Value = s_UR_OpenWait;
			}

			// [データフォルダ]
			for (int j = 0; j < s_UR_DtFolder_txt.Length; j++) {
				// A text box is recoloured only when its folder code changes, which avoids setting
				// BackColor on every refresh.
				int cod = UR_Get_DataFolder_Code(j);
				if (s_UR_DtFolder_Code[j] != cod)
					UR_Set_DataFolder(j, cod);
			}
			// データフォルダ番号
			UR_Update_InfoDf();
		}

		/// <summary>
		/// ユニット関係：ボタン表示
		/// </summary>
		private void UR_EnableBt()
		{
			// 使用チェック
			bool en = UR_UEdit_chk.Checked;
			// The edit check box switches between per-unit editing and the all-unit group, so the
			// two are never enabled together.
			UR_UEdit_gb.Enabled = en;
			UR_DtFolder_pnl.Enabled = en;
			UR_DF_gb.Enabled = en;
			UR_AllUnit_gb.Enabled = !en;

			// 選択行
			int sno = UR_Get_SelRow();
			// The selected row falls back to 0, so the s_DorbetraDat lookups below always have a
			// valid index.
			int cnt = UR_Get_MaxCh();

			// [チャンネル数]
			UR_UEdit_MaxCh_pnl.Enabled = (s_DorbetraDat[sno].g_Set_MaxCh == "^") ? false : true;

			// 不使用機種ならTrue
			en = (s_DorbetraDat[sno].g_MdlSerVer.Length <= 0) ? true : false;
			// [削除]チェック
			UR_UEdit_Delete_bt.Enabled =
				(1 == s_DorbetraDat[sno].g_UseCh) ? en : false;

			// [書込]チェック
			string ips = UR_Get_IpAddress(UR_UEdit_IpAddr_txt.Text, 0);
			if (ips.Length == 0) en = false;	// IPアドレス異常
			// 自分以外にIPアドレスが重複するなら[書込]を無効
			for (int i = 0; i < CONT_UNIT_MAX; i++) {
				// Write stays enabled only if no other row already holds this address.
				if (i != sno && s_DorbetraDat[i].g_Set_IpAddr == ips)
					en = false;
			}
			// チャンネル数チェック
			if (s_DorbetraDat[sno].g_Set_MaxCh != "^") {		// ^:予約中
				// The next cnt-1 rows must exist and must not be main rows; for example row 5 with
				// 3 channels checks rows 6 and 7, and the loop changes sno as it goes.
				for (int i = 1; i < cnt; i++) {
					if (CONT_UNIT_MAX <= ++sno) {
						en = false;
						break;
					}
					else if (s_DorbetraDat[sno].g_UseCh == 1) {
						en = false;
						break;
					}
				}
			}
			// Write also inherits the earlier model-info test, so rows that report model
			// information can never be written.
			UR_UEdit_Write_bt.Enabled = en;
		}

		/// <summary>
		/// データフォルダ枠表示更新
		/// </summary>
		private void UR_Update_FolderColor()
		{
			for (int i = 0; i < s_UR_DtFolder_txt.Length; i++) {
				UR_DataFolder_Check(i);
			}
		}

		/// <summary>
		/// データフォルダの確認
		/// </summary>
		private void UR_DataFolder_Check(int dno)
		{
			string buf = s_UR_DatForder[dno];
			// A folder counts as enabled only when its path is non-empty and Check_Folder accepts
			// it.
			s_UR_DtFolder_Enb[dno] = ((0 < buf.Length) && Check_Folder(buf)) ? true : false;
		}

		/// <summary>
		/// データフォルダの確認コード取得
		/// </summary>
		private int UR_Get_DataFolder_Code(int dno)
		{
			// Code 1 means a unit that reports model information uses this folder number; it takes
			// priority over the path checks. Code 2 means a path is set but fails Check_Folder,
			// and 0 means no path or a valid one.
			if (Chk_UseDataFolder(dno)) return 1;
			string fpath = s_UR_DatForder[dno];
			if (fpath.Length == 0) return 0;
			if (Check_Folder(fpath) == false) return 2;
			return 0;
		}

		/// <summary>
		/// データフォルダの確認結果を反映
		/// </summary>
		private void UR_Set_DataFolder(int dno, int code)
		{
			// The code is stored first, so UR_Update_Display compares against it on the next
			// refresh.
			s_UR_DtFolder_Code[dno] = code;
			switch (code) {
			case 1:		s_UR_DtFolder_txt[dno].BackColor = IO_VmesV_lbl.BackColor;	break;
			case 2:		s_UR_DtFolder_txt[dno].BackColor = s_ColorBk_Log;			break;
			default:	s_UR_DtFolder_txt[dno].BackColor = Color.White;				break;
			}
		}

		#endregion
		#region [係るイベント処理]

		/// <summary>
		/// [登録ファイル保存]ボタン
		/// </summary>
		private void UR_SaveSet_bt_Click(object sender, EventArgs e)
		{
			UnitReg_Save();		// ユニット登録ファイル保存
		}

		/// <summary>
		/// [データ集録開始]ボタン
		/// </summary>
		private void UR_Con_Open_bt_Click(object sender, EventArgs e)
		{
			// ユニット接続切れがあるなら通信を開始する
			bool en = false;
			for (int i = 0; i < CONT_UNIT_MAX; i++) {
				// Opening starts only when at least one unit reports Check_CloseMaster, but then
				// Request_Open is sent to every unit.
				if (s_DorbetraDat[i].Check_CloseMaster()) en = true;
			}
			if (en) {
				// Setting the counter makes UR_Update_Display disable both buttons and show
				// progress until s_OpenWait reaches 0 again.
				s_OpenWait = WAIT_OPEN_CNT;
				for (int i = 0; i < CONT_UNIT_MAX; i++) {
					s_DorbetraDat[i].Request_Open();
				}
			}
		}

		/// <summary>
		/// [データ集録終了]ボタン
		/// </summary>
		private void UR_Con_Close_bt_Click(object sender, EventArgs e)
		{
			// 終了処理
			if (EndChk_Logging(false) == false) return;

			// 通信停止
			for (int i = 0; i < CONT_UNIT_MAX; i++) {
				// This point is reached only if EndChk_Logging(false) returned true; otherwise the
				// click does nothing.
				s_DorbetraDat[i].Request_Close();
			}
		}

		/// <summary>
		/// 登録ユニット：データフォルダ・データ表示
		/// </summary>
		private void UR_Update_All_DtFolder()
		{
			for (int i = 0; i < UR_DAT_FD_MAX; i++) {
				// [登録ユニット]データフォルダ番号
				s_UR_DtFolder_txt[i].Text = s_UR_DatForder[i];
			}
		}

		/// <summary>
		/// [参照]ボタン
		/// </summary>
		private void UR_DtFolder_bt_Click(object sender, EventArgs e)
		{
			Button bt = (Button)sender;
			// The folder index comes from the button text after its first character, minus 1; a
			// text ending in "2" gives index 1.
			int no = int.Parse(bt.Text.Substring(1)) - 1;

			// フォルダ登録済みチェック
			string srcFd = s_UR_DatForder[no];
			// If the folder exists and the user confirms, it is opened instead of browsed, and the
			// path is left unchanged.
			if (System.IO.Directory.Exists(srcFd) && YesNo_ChkMessageBox(s_Run_Msg[2, s_Language])) {
				// ファイル参照アプリケーション起動
				StartProcessRun(srcFd);
				return;
			}
			// A folder used by a unit with model information cannot be re-selected.
			if (Chk_UseDataFolder(no)) return;

			// ファイル参照
			s_UR_DatForder[no] = SelectDlg_Folder(srcFd, "");
			// The dialog result replaces the stored path, and then all three text boxes are
			// refreshed from the array.
			UR_Update_All_DtFolder();
		}

		/// <summary>
		/// [登録ユニット]データフォルダテキストボックス
		/// </summary>
		private void UR_DtFolder_txt_KeyDown(object sender, KeyEventArgs e)
		{
			// キー入力禁止
			e.SuppressKeyPress = s_UR_Edit_DForder;
		}
		private void UR_DtFolder_txt_Enter(object sender, EventArgs e)
		{
			// The flag set here is read by KeyDown, so typing is blocked for as long as the box
			// has focus on an in-use folder.
			int no = GetNo_UR_DtFolder_txt(sender);
			// 使用するとキー入力不可
			s_UR_Edit_DForder = Chk_UseDataFolder(no);
		}
		private void UR_DtFolder_txt_Leave(object sender, EventArgs e)
		{
			// Whatever text is in the box on leaving becomes the stored path, even if it is empty.
			int no = GetNo_UR_DtFolder_txt(sender);

			// 文字列取込
			s_UR_DatForder[no] = ((TextBox)sender).Text;
			// 枠表示
			UR_DataFolder_Check(no);
		}
		private void UR_DtFolder_txt_DragDrop(object sender, DragEventArgs e)
		{
			int no = GetNo_UR_DtFolder_txt(sender);
			// Drops onto an in-use folder are ignored.
			if (Chk_UseDataFolder(no)) return;
			// DragDrop設定
			DragDropFolderTextBoxSet(sender, e);
			// 文字列取込
			s_UR_DatForder[no] = ((TextBox)sender).Text;
			// 枠表示
			UR_DataFolder_Check(no);
		}

		// データフォルダ番号取得
		private int GetNo_UR_DtFolder_txt(object sender)
		{
			// Any name other than the second or third box maps to index 0.
			switch (((TextBox)sender).Name) {
			case "UR_DtFolder_2_txt":	return 1;
			case "UR_DtFolder_3_txt":	return 2;
			default:					return 0;
			}
		}
		// ユニットがフォルダを使用中チェック
		private bool Chk_UseDataFolder(int dno)
		{
			for (int i = 0; i < CONT_UNIT_MAX; i++) {
				// Only units with non-empty model information count as users of a folder.
				if ((s_DorbetraDat[i].g_MdlSerVer.Length != 0) && (s_DorbetraDat[i].g_DF_No == dno))
					return true;
			}
			return false;
		}

		/// <summary>
		/// [登録リスト]表示
		/// </summary>
		private void UR_Update_UnitSet()
		{
			for (int j = 0; j < d_UR_UnitSet_str.GetLength(1); j++) {
				string adr = s_DorbetraDat[j].g_Set_IpAddr;
				string mxc = s_DorbetraDat[j].g_Set_MaxCh;
				// The cache and the cell are assigned together, so a later unchanged value skips
				// the grid write.
				if (d_UR_UnitSet_str[1, j] != adr) UR_UnitSet_dgv[1, j].Value = d_UR_UnitSet_str[1, j] = adr;
				if (d_UR_UnitSet_str[2, j] != mxc) UR_UnitSet_dgv[2, j].Value = d_UR_UnitSet_str[2, j] = mxc;
			}
		}
		private void UR_UnitSet_dgv_Click(object sender, EventArgs e)
		{
			UR_Chk_AutoRead();
		}
		private void UR_UnitSet_dgv_KeyUp(object sender, KeyEventArgs e)
		{
			UR_Chk_AutoRead();
		}
		private void UR_Chk_AutoRead()
		{
			// Auto-read copies the selected row's address only when it is non-empty, and its
			// channel radio button only for main rows (g_UseCh 1) with 1 to 3 channels.
			if (UR_UEdit_Aread_chk.Checked) {
				int no = UR_Get_SelRow();
				string buf = s_DorbetraDat[no].g_Set_IpAddr;
				if (0 < buf.Length) UR_UEdit_IpAddr_txt.Text = buf;
				if (s_DorbetraDat[no].g_UseCh == 1) {
					switch (s_DorbetraDat[no].g_MaxCh) {
					case 1:	UR_UEdit_MaxCh_1_rb.Checked = true;	break;
					case 2:	UR_UEdit_MaxCh_2_rb.Checked = true;	break;
					case 3:	UR_UEdit_MaxCh_3_rb.Checked = true;	break;
					default:	break;
					}
				}
			}
			UR_EnableBt();
		}

		/// <summary>
		/// [IPアドレス(ユニット設定)]
		/// </summary>
		private void UR_UEdit_IpAddr_txt_KeyPress(object sender, KeyPressEventArgs e)
		{
			int key = e.KeyChar;
			// Only digits, backspace, Enter and a limited number of periods get through; every
			// other key is swallowed by setting Handled.
			if ((48 <= key) && (key <= 57)) return;		//'0' ~ '9'
			if (8 == key) return;						//BackSpace
			// Enter re-evaluates the buttons instead of typing.
			if (13 == key) {					//Enter
				UR_EnableBt();
				return;
			}
			// ピリオド数チェック
			if ('.' == key) {
				// A period is accepted only while the text has at most two periods; "192.168.1"
				// splits into 3 parts and is allowed, and a fourth period is refused.
				string[] dat = ((TextBox)sender).Text.Split('.');
				if (dat.Length < 4) {
					return;
				}
			}
			e.Handled = true;
		}
		private void UR_UEdit_IpAddr_txt_Leave(object sender, EventArgs e)
		{
			UR_EnableBt();
		}

		/// <summary>
		/// [+1]ボタン
		/// </summary>
		private void UR_UEdit_AdrInc_bt_Click(object sender, EventArgs e)
		{
			// +1行
			string buf = UR_Get_IpAddress(UR_UEdit_IpAddr_txt.Text, 1);
			// The box stays unchanged when the address is invalid or its last octet is already
			// 255, because UR_Get_IpAddress then returns "".
			if (0 < buf.Length) UR_UEdit_IpAddr_txt.Text = buf;
			// ボタン処理
			UR_EnableBt();
		}

		/// <summary>
		/// [チャンネル数]
		/// </summary>
		private void UR_UEdit_MaxCh_rb_CheckedChanged(object sender, EventArgs e)
		{
			UR_EnableBt();
		}

		/// <summary>
		/// [使用]チェックボックス
		/// </summary>
		private void UR_UEdit_chk_CheckedChanged(object sender, EventArgs e)
		{
			// Ignored during boot initialisation, while controls are still being set.
			if (s_BootInit) return;
			UR_EnableBt();
		}
		/// <summary>
		/// [自動読込]チェックボックス
		/// </summary>
		private void UR_UEdit_Aread_chk_CheckedChanged(object sender, EventArgs e)
		{
			if (s_BootInit) return;
			UR_Chk_AutoRead();
		}

		/// <summary>
		/// [書込]ボタン
		/// </summary>
		private void UR_UEdit_Write_bt_Click(object sender, EventArgs e)
		{
			// IPアドレスチェック
			string buf = UR_Get_IpAddress(UR_UEdit_IpAddr_txt.Text, 0);
			// An invalid address aborts the write; a valid one is written back in normalised form.
			if (buf == "") return;
			UR_UEdit_IpAddr_txt.Text = buf;

			// ユニット設定
			int sno = UR_Get_SelRow();
			// A reserved row is always written with one channel, so it never reserves further
			// rows.
			int mxc = (s_DorbetraDat[sno].g_Set_MaxCh == "^") ?
				1 : UR_Get_MaxCh();
			UR_SetIpAddr(sno, buf, mxc);
			// [登録リスト]の文字列更新
			UR_Update_UnitSet();
			// [ボタン表示]の更新
			UR_EnableBt();
		}

		/// <summary>
		/// [削除]ボタン
		/// </summary>
		private void UR_UEdit_Delete_bt_Click(object sender, EventArgs e)
		{
			// ユニット削除
			int sno = UR_Get_SelRow();
			UR_Delete_Unit(sno);
			// [登録リスト]の文字列更新
			UR_Update_UnitSet();
			// [ボタン表示]の更新
			UR_EnableBt();
		}

		// [登録リスト]の選択行 (選択なしは行0)
		private int UR_Get_SelRow()
		{
			int sno = SelectDataGridViewRow(UR_UnitSet_dgv);
			return (sno < 0) ? 0 : sno;
		}
		/// <summary>
		/// [チャンネル数][IPアドレス] 設定値を取得
		/// </summary>
		private int UR_Get_MaxCh()
		{
			if (UR_UEdit_MaxCh_1_rb.Checked) return 1;
			if (UR_UEdit_MaxCh_2_rb.Checked) return 2;
			return 3;
		}
		private string UR_Get_IpAddress(string ipa, int inc)
		{
			// 文字列の分割
			string[] spl = ipa.Split('.');
			// Returns "" for anything other than four dot-separated integers in range 0 to 255;
			// inc adds to the last octet, which must stay at or below 255 after the increment.
			if (4 != spl.Length) return "";

			// 数値化
			int a0 = 0, a1 = 0, a2 = 0, a3 = 0;
			if (int.TryParse(spl[0], out a0) == false) return "";
			if (int.TryParse(spl[1], out a1) == false) return "";
			if (int.TryParse(spl[2], out a2) == false) return "";
			if (int.TryParse(spl[3], out a3) == false) return "";

			// 数値範囲チェック
			if (a0 < 0 || 255 < a0) return "";
			if (a1 < 0 || 255 < a1) return "";
			if (a2 < 0 || 255 < a2) return "";
			// With inc 1, a last octet of 254 gives .255 and 255 is rejected.
			if (a3 < 0 || (255 - inc) < a3) return "";

			// 文字列合成
			return a0 + "." + a1 + "." + a2 + "." + (a3 + inc);
		}
		private void UR_SetIpAddr(int sno, string ipa, int mxc)
		{
			// Rows with g_UseCh above 1 only get a sub address; their channel span is left
			// unchanged.
			if (1 < s_DorbetraDat[sno].g_UseCh) {
				// サブ登録
				s_DorbetraDat[sno].Set_SubAddr(ipa);
				return;
			}
			// メイン登録
			if (s_DorbetraDat[sno].g_MaxCh != mxc) UR_Delete_Unit(sno);		// C数が違うなら削除
			// The old span is cleared first when the channel count changes, so rows reserved for
			// the old count do not stay reserved.
			s_DorbetraDat[sno].Set_MainAddr(ipa, mxc);
			for (int c = 2; c <= mxc; c++) {							// チャンネル予約
				// Rows 2 to mxc are reserved with their channel number; reservations that would
				// fall past the last row are skipped.
				if (++sno < CONT_UNIT_MAX) s_DorbetraDat[sno].Set_ChReserve(ipa, c);
			}
		}
		private void UR_Delete_Unit(int sno)
		{
			// Clears g_MaxCh consecutive rows starting at sno, stopping at the last row.
			int cnt = s_DorbetraDat[sno].g_MaxCh;
			for (int c = 0; c < cnt; c++) {
				if (CONT_UNIT_MAX <= sno) break;
				s_DorbetraDat[sno].Clr_AccAddr();
				sno++;
			}
		}

		/// <summary>
		/// [機種情報・データフォルダ番号]表示更新
		/// </summary>
		private void UR_Update_InfoDf()
		{
			for (int j = 0; j < d_UR_Uinfo_DF_str.GetLength(1); j++) {
				string dfn = s_DorbetraDat[j].g_Set_DfNo;
				string msv = s_DorbetraDat[j].g_MdlSerVer;
				// Same cache-then-cell pattern as UR_Update_UnitSet.
				if (d_UR_Uinfo_DF_str[1, j] != dfn) UR_Uinfo_DF_dgv[1, j].Value = d_UR_Uinfo_DF_str[1, j] = dfn;
				if (d_UR_Uinfo_DF_str[2, j] != msv) UR_Uinfo_DF_dgv[2, j].Value = d_UR_Uinfo_DF_str[2, j] = msv;
			}
		}

		/// <summary>
		/// [データフォルダ番号]の書込
		/// </summary>
		private void UR_DF_Write_bt_Click(object sender, EventArgs e)
		{
			int no = UR_Get_DfNo();
			// Every selected row gets the chosen folder number except rows that report model
			// information.
			foreach (DataGridViewRow dgvr in UR_Uinfo_DF_dgv.SelectedRows) {
				// 使用不可機種以外
				if (s_DorbetraDat[dgvr.Index].g_MdlSerVer.Length == 0) s_DorbetraDat[dgvr.Index].Set_DfNum(no);
			}
		}
		private int UR_Get_DfNo()
		{
			if (UR_DF_D1_rd.Checked) return 0;
			if (UR_DF_D2_rd.Checked) return 1;
			// With neither of the first two buttons checked, the third folder is assumed.
			return 2;
		}

		/// <summary>
		/// [グループ登録]表示更新
		/// </summary>
		private void UR_Update_All_GReg()
		{
			for (int h = 0; h < s_UR_GrpReg_int.GetLength(0); h++) {
				for (int v = 0; v < s_UR_GrpReg_int.GetLength(1); v++) {
					UR_Update_GrpNo(h, v);
				}
			}
		}
		private void UR_Update_GrpNo(int col, int row)
		{
			int g = s_UR_GrpReg_int[col, row];
			// Zero or negative entries are shown as blank cells.
			UR_GReg_dgv[col, row].Value = (0 < g) ? g.ToString() : "";
		}
		private void UR_Set_GrpRegNo(int col, int row, int no)
		{
			// 0 is allowed and clears the cell; values outside 0 to CONT_UNIT_MAX are ignored.
			if (no < 0 || CONT_UNIT_MAX < no) return;
			s_UR_GrpReg_int[col, row] = no;
		}
		private void UR_Set_GrpRegStr(int col, int row, string grp)
		{
			int uno = 0;
			// An empty string becomes 0 and clears the cell; non-numeric text is ignored.
			if (grp.Length != 0) if (int.TryParse(grp, out uno) == false) return;
			UR_Set_GrpRegNo(col, row, uno);
		}

		/// <summary>
		/// [選択列削除]ボタン
		/// </summary>
		private void UR_GReg_Cremove_bt_Click(object sender, EventArgs e)
		{
			// 選択列フラグ
			bool[] chk = new bool[s_UR_GrpReg_int.GetLength(0)];
			// A column is processed if any of its cells is selected.
			foreach (DataGridViewCell dgvc in UR_GReg_dgv.SelectedCells) {
				chk[dgvc.ColumnIndex] = true;
			}
			// 列削除
			for (int j = 0; j < chk.Length; j++) {
				if (chk[j] == false) continue;
				int[] buf = new int[s_UR_GrpReg_int.GetLength(1)];
				// バッファに変換
				int bno = 0;
				// The positive entries are moved to the top of buf in their original order, and
				// the rest of buf stays 0.
				for (int i = 0; i < buf.Length; i++) {
					if (s_UR_GrpReg_int[j, i] <= 0) continue;
					buf[bno++] = s_UR_GrpReg_int[j, i];
				}
				// 詰め方
				if (UR_GReg_Asc_chk.Checked) {
					// Sorting moves the zero padding to the front, so bno skips to the first
					// positive value; for example [5,2,0,0] sorts to [0,0,2,5] and the column
					// becomes [2,5,0,0].
					Array.Sort(buf);
					bno = 0;
					for (; bno < buf.Length; bno++) {
						if (0 < buf[bno]) break;
					}
					for (int i = 0; i < buf.Length; i++) {
						s_UR_GrpReg_int[j, i] = 0;
					}
					int c = 0;
					while (bno < buf.Length) {
						s_UR_GrpReg_int[j, c] = buf[bno];
						bno++;
						c++;
					}
				}
				else {
					// Without the ascending option, the gaps are closed and the original order is
					// kept; for example [0,5,0,2] becomes [5,2,0,0].
					for (int i = 0; i < buf.Length; i++) {
						s_UR_GrpReg_int[j, i] = buf[i];
					}
				}
			}
			UR_Update_All_GReg();
		}

		#endregion
	}
}
