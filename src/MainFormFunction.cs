/*
 * Loads and saves the form's settings as tab-separated text lines of the form key, index, value,
 * with an optional fourth field for two-index entries. UnitReg_Save writes a header line and then
 * one line per non-default value. UnitReg_Load checks that header and passes every later line to
 * UnitReg_StrAnalys, which stores the value by key into the unit and group arrays.
 * ApiEnd_StrAnalysr parses the same line shape for a wider set of keys into controls and tab
 * state. The same file also saves and loads ListBox contents as log files, and writes or deletes a
 * small debug file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ObleVel {
	public partial class MainForm {

		/// <summary>
		/// 応答文字列解析
		/// </summary>
		private void ApiEnd_StrAnalysr(string str)
		{
			// Lines with fewer than three tab-separated fields are ignored, so every case below
			// can read dat[1] and dat[2].
			string[] dat = str.Split(new char[] { '\t' });
			if (dat.Length < 3) return;
			// A failed TryParse leaves 0, so a non-numeric index or value acts as index 0 or value
			// 0 rather than rejecting the line.
			int no0 = 0, no1 = 0;
			int.TryParse(dat[1], out no0);
			int.TryParse(dat[2], out no1);
			switch (dat[0]) {
			case "CSV":		s_CsvFpath = dat[2];						break;
			case "IPA":		UR_UEdit_IpAddr_txt.Text = dat[2];			break;
			// Only values 2 and 3 check a radio button; any other value leaves the current
			// selection as it is.
			case "RMX":		if (no1 == 2) UR_UEdit_MaxCh_2_rb.Checked = true;
							if (no1 == 3) UR_UEdit_MaxCh_3_rb.Checked = true;
							break;
			// Same pattern as RMX: 1 or 2 picks a folder radio button and other values change
			// nothing.
			case "RDF":		if (no1 == 1) UR_DF_D2_rd.Checked = true;
							if (no1 == 2) UR_DF_D3_rd.Checked = true;
							break;
			case "PUS":		s_IO_SelUnit_no = no1;						break;

			// Per-unit keys index s_DorbetraDat with no0 without a range check, so an index outside the
			// array throws.
			case "PSV":		s_DorbetraDat[no0].g_SetVolt = dat[2];			break;
			case "PSC":		s_DorbetraDat[no0].g_SetCurr = dat[2];			break;
			case "PSS":		s_DorbetraDat[no0].g_SetSample = dat[2];			break;
			case "POH":		s_DorbetraDat[no0].g_SetOffH = no1;				break;
			case "POM":		s_DorbetraDat[no0].g_SetOffM = no1;				break;
			case "POL":		s_DorbetraDat[no0].g_SetOffLog = Get_Str2Bool(dat[2]);	break;
			case "PTN":		s_DorbetraDat[no0].g_SetTesNo = no1;				break;
			case "PLL":		s_DorbetraDat[no0].g_SetLogLast = Get_Str2Bool(dat[2]);	break;

			case "GSN":		s_GO_SelGrp_no = no1;						break;
			case "GCA":		GO_Cont_AllUnit_chk.Checked = Get_Str2Bool(dat[2]);	break;
			case "GTM":		s_GO_TestMode_bol[no0] = Get_Str2Bool(dat[2]);	break;
			case "GCN":		s_GO_SelColNo_int[no0] = no1;				break;
			// Two-index entries need exactly four fields; "GCD\t1\t2\t7" stores 7 at [1,2], and a
			// three-field line falls to default and is ignored.
			case "GCD":		if (dat.Length != 4) goto default;
							int rno = 0;
							int.TryParse(dat[3], out rno);
							s_GO_SelRowNo_int[no0, no1] = rno;
							break;
			case "GSV":		s_GO_SetVolt_str[no0] = dat[2];				break;
			case "GSC":		s_GO_SetCurr_str[no0] = dat[2];				break;
			case "GLS":		s_GO_LogSamp_str[no0] = dat[2];				break;
			case "GAH":		s_GO_ActHour_int[no0] = no1;				break;
			case "GAM":		s_GO_ActMin_int[no0] = no1;					break;

			case "WSM":		s_WL_Select_Mem = no1;						break;
			// The unit mask is parsed as a 64-bit value; if it does not parse, the line is ignored
			// and the stored mask is kept.
			case "WUS":	{ long un = 0;
							if (!long.TryParse(dat[2], out un)) goto default;
							s_WL_Mem_UnitBit[no0] = un; }				break;

			// Stores the position of the first s_WL_Coff_Xplot entry equal to no1, not no1 itself;
			// with no match nothing is stored.
			case "WND":	{ for (int j = 0; j < s_WL_Coff_Xplot.Length; j++) {
								if (s_WL_Coff_Xplot[j] == no1) { s_WL_Mem_NumData[no0] = j; break; } } }	break;
			case "WIR":		s_WL_Mem_ItemRd[no0] = no1;					break;
			case "WOR":		s_WL_Mem_OutRange[no0] = no1;				break;
			case "WEN":		s_WL_Mem_Emphasis[no0] = no1;				break;
			case "WVR":		s_WL_Mem_VrngRd[no0] = no1;					break;
			case "WCR":		s_WL_Mem_CrngRd[no0] = no1;					break;

			// The four-field W*L/W*H keys store the raw text of dat[3] at [no0, no1] without
			// parsing it.
			case "WVL":		if (dat.Length != 4) goto default;
							s_WL_Mem_VrngLtxt[no0, no1] = dat[3];		break;
			case "WVH":		if (dat.Length != 4) goto default;
							s_WL_Mem_VrngHtxt[no0, no1] = dat[3];		break;
			case "WCL":		if (dat.Length != 4) goto default;
							s_WL_Mem_CrngLtxt[no0, no1] = dat[3];		break;
			case "WCH":		if (dat.Length != 4) goto default;
							s_WL_Mem_CrngHtxt[no0, no1] = dat[3];		break;
			// no1 is read as a packed 32-bit ARGB value by Color.FromArgb.
			case "WUC":		WL_Set_UnitColor(no0, Color.FromArgb(no1));	break;

			case "CLL":		CL_Language_cmb.SelectedIndex = no1;		break;
			case "ATM":		AU_TestMode_chk.Checked = Get_Str2Bool(dat[2]);	break;
			default : break;
			}
		}

		/// <summary>
		/// ユニット登録ファイル保存
		/// </summary>
		private void UnitReg_Save()
		{
			string fkey = Get_SystemFileName(3);
			StreamWriter wp = null;
			try {
				// Passing false overwrites any existing file instead of appending.
				wp = new StreamWriter(fkey, false, System.Text.Encoding.UTF8);
				// ヘッダ
				wp.WriteLine(SOFTWARE_NAME + "\t" + CL_Ver_lbl.Text + "\t" + DATA_FORM_VER);
				for (int i = 0; i < UR_DAT_FD_MAX; i++) {
					// FileWrite_ChkStr skips empty strings, so unset folders produce no DFS line.
					FileWrite_ChkStr("DFS", i, s_UR_DatForder[i], wp);
				}

				// ユニット設定
				for (int i = 0; i < d_UR_UnitSet_str.GetLength(1); i++) {
					// The row count comes from the cached grid-value array set up at
					// initialisation, so that array must exist before saving.
					FileWrite_ChkStr("PAA", i, s_DorbetraDat[i].g_AccAddr, wp);
					FileWrite_ChkStr("PSF", i, s_DorbetraDat[i].g_SaveFd, wp);
					// With minimum 1, PMC is written only for a channel count of 2 or more; PUC
					// and PDF are written only when above 0.
					FileWrite_ChkInt("PMC", i, s_DorbetraDat[i].g_MaxCh, 1, wp);
					FileWrite_ChkInt("PUC", i, s_DorbetraDat[i].g_UseCh, 0, wp);
					FileWrite_ChkInt("PDF", i, s_DorbetraDat[i].g_DF_No, 0, wp);
					FileWrite_ChkStr("PSI", i, s_DorbetraDat[i].g_Set_IpAddr, wp);
					FileWrite_ChkStr("PSM", i, s_DorbetraDat[i].g_Set_MaxCh, wp);
				}

				//グループ登録
				for (int j = 0; j < s_UR_GrpReg_int.GetLength(0); j++) {
					for (int i = 0; i < s_UR_GrpReg_int.GetLength(1); i++) {
						// Only positive group entries are saved, as "GRN\tcol\trow\tvalue", which
						// is the four-field form UnitReg_StrAnalys expects.
						if (0 < s_UR_GrpReg_int[j, i]) {
							wp.WriteLine("GRN\t" + j + "\t" + i + "\t" + s_UR_GrpReg_int[j, i]);
						}
					}
				}
				// A failed save can leave a partial or missing file; it is reported in the logs.
				wp.Close();
			} catch (Exception ex) {
				// The writer is closed on failure too, so the file handle is not left open.
				if (wp != null) wp.Close();
				Set_LogMessage(7, fkey + " : " + ex.Message);
			}
		}

		/// <summary>
		/// ユニット登録ファイル読込
		/// </summary>
		private void UnitReg_Load()
		{
			string fkey = Get_SystemFileName(3);
			// With no file present, the values already in memory stay unchanged.
			if (File.Exists(fkey) == false) return;
			StreamReader rp = null;
			try {
				// FileShare.ReadWrite lets the file be opened even while another handle has it
				// open for writing.
				FileStream fs = new FileStream(fkey, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
				rp = new StreamReader(fs, System.Text.Encoding.UTF8);
				if (0 <= rp.Peek()) {
					string rbuf = rp.ReadLine();	//[ヘッダ]
					// IndexOf returning 0 means the header starts with SOFTWARE_NAME; any other
					// first line causes the whole file to be skipped.
					if (0 == rbuf.IndexOf(SOFTWARE_NAME)) {

						while (0 <= rp.Peek()) {
							// Lines are applied in file order, so a repeated key and index keeps
							// the last value.
							UnitReg_StrAnalys(rp.ReadLine());
						}
					}
				}
				rp.Close();
			} catch {
				// Errors are swallowed: lines applied before the failure keep their values and
				// nothing is reported.
				if (rp != null) rp.Close();
			}
		}

		/// <summary>
		/// ユニットファイル文字列解析
		/// </summary>
		private void UnitReg_StrAnalys(string str)
		{
			string[] dat = str.Split(new char[] { '\t' });
			if (dat.Length < 3) return;
			int no0 = 0, no1 = 0;
			int.TryParse(dat[1], out no0);
			int.TryParse(dat[2], out no1);

			switch (dat[0]) {
			case "DFS":		s_UR_DatForder[no0] = dat[2];				break;
			case "PAA":		s_DorbetraDat[no0].g_AccAddr = dat[2];			break;
			case "PSF":		s_DorbetraDat[no0].g_SaveFd = dat[2];			break;
			case "PMC":		s_DorbetraDat[no0].g_MaxCh = no1;				break;
			case "PUC":		s_DorbetraDat[no0].g_UseCh = no1;
							// g_MemCh is stored as the zero-based form of the use-channel number;
							// for example PUC 3 gives g_MemCh 2, and 0 leaves it unchanged.
							if (0 < no1) s_DorbetraDat[no0].g_MemCh = no1 - 1;	break;
			case "PDF":		s_DorbetraDat[no0].Set_DfNum(no1);				break;
			case "PSI":		s_DorbetraDat[no0].g_Set_IpAddr = dat[2];		break;
			case "PSM":		s_DorbetraDat[no0].g_Set_MaxCh = dat[2];			break;

			// A GRN line without its fourth field is ignored.
			case "GRN":	if (dat.Length == 4) {
							int rno = 0;
							int.TryParse(dat[3], out rno);
							s_UR_GrpReg_int[no0, no1] = rno; }
						break;
			default : break;
			}
		}


		/// <summary>
		/// 各パラメータファイル書き込みチェック
		/// </summary>
		private void FileWrite_ChkStr(string hed, int no, string msg, StreamWriter wp)
		{
			// Empty values are not written, so on load the field keeps whatever value it already
			// had.
			if (0 < msg.Length) wp.WriteLine(hed + "\t" + no + "\t" + msg);
		}
		private void FileWrite_ChkInt(string hed, int no, int dat, int min, StreamWriter wp)
		{
			// A value equal to or below min is omitted; for example dat 1 with min 1 writes
			// nothing.
			if (min < dat) wp.WriteLine(hed + "\t" + no + "\t" + dat);		}
		private void FileWrite_ChkInt(string hed, int no0, int no1, int dat,
			int min, StreamWriter wp)
		{
			// Two-index form, producing the same four-field layout that the GRN and GCD readers
			// check for.
			if (min < dat) wp.WriteLine(hed + "\t" + no0 + "\t" + no1 + "\t" + dat);
		}
		private void FileWrite_ChkBol(string hed, int no, bool chk, StreamWriter wp)
		{
			// False is never written, so a missing line is the only way false is recorded.
			if (chk) wp.WriteLine(hed + "\t" + no + "\t1");
		}

		#region [ログファイル関係]

		/// <summary>
		/// メッセージファイルの保存
		/// </summary>
		private void LogFile_Save(int no, ListBox lst)
		{
			// ファイル保存
			string fkey = Get_SystemFileName(no);
			// An empty list deletes the file instead of writing an empty one, so nothing stale is
			// reloaded later.
			if (0 < lst.Items.Count) {
				StreamWriter wp = null;
				try {
					wp = new StreamWriter(fkey, false, System.Text.Encoding.UTF8);
					for (int i = 0; i < lst.Items.Count; i++) {
						wp.WriteLine(lst.Items[i].ToString());
					}
					wp.Close();
				} catch {
					if (wp != null) wp.Close();
				}
			} else {
				// 表示なし
				Delete_ExistsFiles(fkey);
			}
		}

		/// <summary>
		/// 日付ファイルの読込
		/// </summary>
		private void LogFile_Load(int no, ListBox lst)
		{
			// ファイルチェック
			string fkey = Get_SystemFileName(no);
			if (File.Exists(fkey) == false) return;
			// ファイル読込
			StreamReader rp = null;
			try {
				FileStream fs = new FileStream(fkey, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
				rp = new StreamReader(fs, System.Text.Encoding.UTF8);
				while (0 <= rp.Peek()) {
					// Lines are appended to any items already in the list; the list is not cleared
					// first.
					lst.Items.Add(rp.ReadLine());
				}
				rp.Close();
			} catch {
				if (rp != null) rp.Close();
			}
			// On an empty list this sets -1, which clears the selection; otherwise the last line
			// is selected.
			lst.SelectedIndex = lst.Items.Count - 1;
		}

		#endregion

		#region [デバッグ関係]

		// ファイル検査
		private void DebManual_ChkFile()
		{
			string fkey = Get_SystemFileName(4);
			// When checked, writes the same header as the unit file plus the language index; when
			// unchecked, the file is deleted only if s_DebManual is set.
			if (CL_DebManu_chk.Checked) {
				StreamWriter wp = null;
				try {
					wp = new StreamWriter(fkey, false, System.Text.Encoding.UTF8);
					wp.WriteLine(SOFTWARE_NAME + "\t" + CL_Ver_lbl.Text + "\t" + DATA_FORM_VER);
					wp.WriteLine("CLL" + "\t0\t" + CL_Language_cmb.SelectedIndex);
					wp.Close();
				} catch {
					if (wp != null) wp.Close();
				}
			} else if (s_DebManual) {
				// Debファイル削除
				Delete_ExistsFiles(fkey);
			}
		}

		#endregion
	}
}
