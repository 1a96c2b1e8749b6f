/*
 * Declares the shared state of the main window's partial class: a Win32 message import, capacity
 * limits, tab indexes, group command numbers, the state codes of the unit tasks, the Windows Forms
 * controls, and the working arrays, buffer indexes and text tables. Only declarations appear here,
 * so every value is read and changed by the class's other members. The task state codes are laid
 * out in blocks of 0x100 per task family: close 0x01xx, open 0x02xx, send 0x03xx, logging 0x04xx,
 * program test 0x05xx and subroutine 0x06xx. The high byte therefore names the family and the low
 * byte the step, and a new step must stay inside its family's block. Several buffers come as an
 * array plus a write index and a read index.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;

namespace ObleVel
{
	public partial class MainForm : Form
	{

		/// <summary>
		/// Win32 SendMessage, declared with int wParam and lParam and reached through a window
		/// handle. The only message constant in this file is CB_SETITEMHEIGHT (0x0153), the
		/// combo-box message that sets item height.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

		// --- DEFINE 定数 ---
		// 表示器的設定
		private const int	CB_SETITEMHEIGHT	= 0x0153;

		/// <summary>
		/// Application name kept as a constant string, so every use of it shares one spelling.
		/// </summary>
		private const string SOFTWARE_NAME = "ObleVel";
		/// <summary>
		/// Data format version, held as the string "101" rather than a number, so any comparison
		/// against it is textual and must match exactly, including leading characters.
		/// </summary>
		private const string DATA_FORM_VER = "101";

		// 管理最大ユニット数
		private const int CONT_UNIT_MAX = 36;
		// 最大グループ数
		private const int CONT_GRUP_MAX = 9;
		// １グループ最大件数
		private const int CONT_GRUP_ROW = 12;

		// ユニット出力状態の最大件数
		private const int UI_DGV_MAXROW = 18;
		// I/O PWS入出力状態 最大行
		private const int IO_DGV_MAXROW = 3;
		// ST AMS部状態 最大行
		private const int AU_DGV_MAXROW = 18;
		// WL波形タブ 列位置オフセット
		private const int WL_DGV_MAXROW = 12;
		/// <summary>
		/// Column step between unit blocks in the waveform grid. WL_SelUnit_dgv has checkbox
		/// columns at 1, 5 and 9, which are 1, 1+4 and 1+8. That gives three blocks of four
		/// columns, and three blocks of WL_DGV_MAXROW (12) rows cover 36 units, the same as
		/// CONT_UNIT_MAX.
		/// </summary>
		private const int WL_DGV_COLOFF = 4;
		// データフォルダー 最大フォルダー数
		private const int UR_DAT_FD_MAX = 3;

		// タブID 0:ユニット登録
		private const int TAB_CONT_UR = 0;
		// 1:I/O PSW入出力
		private const int TAB_CONT_IO = 1;
		// 2:グループ制御操作
		private const int TAB_CONT_GO = 2;
		// 3:波形アニメ
		private const int TAB_CONT_AU = 3;
		// 4:波形グラフ
		private const int TAB_CONT_WL = 4;
		// 5:システムログ
		private const int TAB_CONT_CL = 5;
		
		// ログメッセージバッファ最大数
		private const int LOG_MSG_MAX = 2000;
		// エラーログバッファ最大数
		private const int LOG_ERR_MAX = 500;
		/// <summary>
		/// Cap on stored warnings. It is far smaller than the caps for errors (500) and messages
		/// (2000), so warnings are the first list to reach its limit.
		/// </summary>
		private const int LOG_WAR_MAX = 15;
		// メッセージ枠タイプ
		private const int MSG_BOX_ERROR = 0;	// エラー
		/// <summary>
		/// The two message box kinds are 0 and 1. Any other value passed as a box type has no named
		/// constant here.
		/// </summary>
		private const int MSG_BOX_EXCLA = 1;  // 警告
		// サーバーへ接続　待ち時間
		private const int WAIT_OPEN_CNT = 16;

		// ステータスバイト
		private const int STCODE_PR = 0x4000;

		// データフォルダー No
		private const int UR_DT_FOLDER_MAX = 3;
		/// <summary>
		/// Data folder state codes. Wait is 0x00, which is also the default value of an int array
		/// element, so a freshly allocated folder state array reads as waiting.
		/// </summary>
		private const int UR_DFOLDER_WAIT = 0x00;
		/// <summary>
		/// Running state of a data folder. It sits between waiting (0) and error (2), so the three
		/// states form the dense range 0..2.
		/// </summary>
		private const int UR_DFOLDER_RUN  = 0x01;
		/// <summary>
		/// Error state of a data folder, the highest of the three codes.
		/// </summary>
		private const int UR_DFOLDER_ERR  = 0x02;

		// 開始記録数
		public const long LOG_MAX_BUF = 2000;	// ログデータ No 0 〜 1999
		/// <summary>
		/// Same capacity as LOG_MAX_BUF, but declared as int. Record numbers run 0..1999, so a
		/// valid index is any value below 2000. Index 2000 is already out of range.
		/// </summary>
		private const int	LOG_MAX_MEM = 2000;	// 波形ビュー　最大メモリー数 レコードNo 0-1999

		// グループ　機能No
		private const int GO_FUNC_OPEN = 0;   // 接続
		/// <summary>
		/// Group function numbers run densely from 0 to 20, which is 21 codes. A table or array
		/// indexed by these codes needs 21 entries, and a new function placed after GO_FUNC_TEXT
		/// takes 21.
		/// </summary>
		private const int GO_FUNC_CLOSE = 1;  // 切断
		private const int GO_FUNC_SVOLT = 2;  // 電圧設定
		private const int GO_FUNC_SCURR = 3;  // 電流設定
		private const int GO_FUNC_OUTON = 4;  // 出力ON
		private const int GO_FUNC_OUTOF = 5;  // 出力OFF
		private const int GO_FUNC_ACLR  = 6;  // アラーム解除
		private const int GO_FUNC_SMSET = 7;  // 自動保存　設定
		private const int GO_FUNC_SMST  = 8;  // 自動保存　有効
		private const int GO_FUNC_SMSP  = 9;  // 自動保存　停止
		/// <summary>
		/// Codes 10 through 15 form the program-test command family: data send, check, run,
		/// continue, stop and end. They are contiguous, so a range test from GO_FUNC_TMCSV to
		/// GO_FUNC_TMEND covers all six.
		/// </summary>
		private const int GO_FUNC_TMCSV = 10; // プログラム実行テストモードデータ送信
		private const int GO_FUNC_TMCK  = 11; // プログラム実行確認
		private const int GO_FUNC_TMRUN = 12; // プログラム実行開始
		private const int GO_FUNC_TMCNT = 13; // プログラム実行継続
		private const int GO_FUNC_TMSP  = 14; // プログラム実行停止
		private const int GO_FUNC_TMEND = 15; // プログラム実行終了
		/// <summary>
		/// The delayed-start pair 16/17 and the alignment pair 18/19 each put the start or set code
		/// first and the stop or cancel code one higher.
		/// </summary>
		private const int GO_FUNC_OTMST = 16; // 遅延スタート　動作
		private const int GO_FUNC_OTMSP = 17; // 遅延スタート　停止
		private const int GO_FUNC_ATSET = 18; // アライメント　設定
		private const int GO_FUNC_ATCAN = 19; // アライメント　解除
		/// <summary>
		/// The text command function is the last code, 20. It is the only function number not tied
		/// to a fixed operation.
		/// </summary>
		private const int GO_FUNC_TEXT  = 20; // テキストコマンド送受信

		// 波形ビュー、選択メモリー番号
		public const int WLOG_SEL_MEMORY = 6;

		// 波形ビュー、範囲設定 テキスト設定
		public const int WLOG_RANGE_TEXT = 3;

		// 波形ビュー、ファンクション番号
		public const int WLOG_FUNC_VC	= 0;
		/// <summary>
		/// Function 0 (WLOG_FUNC_VC) sits before the single-quantity functions. Voltage is 1 and
		/// current is 2.
		/// </summary>
		public const int WLOG_FUNC_VOLT = 1;
		/// <summary>
		/// Current function number. Its value, 2, differs from WLOG_VIEW_CURR (1), so function
		/// numbers and view item numbers must not be swapped.
		/// </summary>
		public const int WLOG_FUNC_CURR = 2;

		// 波形ビュー、アイテム番号
		public const int WLOG_VIEW_VOLT = 0;
		/// <summary>
		/// Current view item. View items count from 0 (voltage), whereas function numbers count
		/// voltage as 1.
		/// </summary>
		public const int WLOG_VIEW_CURR = 1;
		/// <summary>
		/// Output view item. It is the third and last of the three WL_DispItem radio buttons (0, 1
		/// and 2).
		/// </summary>
		public const int WLOG_VIEW_OUTP = 2;
		/// <summary>
		/// Number of view items, not an item itself. Valid items are 0 to WLOG_VIEW_MAX-1, that is
		/// 0..2.
		/// </summary>
		public const int WLOG_VIEW_MAX  = 3;

		// 接続ユニットタスク　処理シーケンス
		private const int TSK_UNIT_NONE = 0;
		/// <summary>
		/// The unit task has three states: none (0), busy (1) and ended (2).
		/// </summary>
		private const int TSK_UNIT_BUSY = 1;
		/// <summary>
		/// End state of the unit task. Zero is TSK_UNIT_NONE, so a freshly initialised int field
		/// starts as none, not ended.
		/// </summary>
		private const int TSK_UNIT_END  = 2;

		// 受信バッファー　最大数
		private const int CNT_COMM_RBUF = 2000;
		// リングバッファ
		private const int RING_MSG_NUM = 256;

		// パスワード認証コマンド
		private const string DORBETRA_SYST_PASS = ":SYST:PASS \"memory\"";
		// ユニット通信ポート (SCPI raw socket)
		private const int DORBETRA_TCP_PORT = 5025;

		// タスク同期ステート
		private const int ST_IDOL_ST	= 0X0000;
		/// <summary>
		/// The idle block is 0x0000-0x0001. It is the only family whose high byte is zero.
		/// </summary>
		private const int ST_IDOL_WAIT	= 0X0001;

		// 接続ユニット　共通処理
		private const int ST_CLOSE_ST			=(0x0100+0);
		/// <summary>
		/// Close family steps from 0x0101 to 0x0107. For example, ST_CLOSE_ERR is 0x0100+4 = 0x0104
		/// (260).
		/// </summary>
		private const int ST_CLOSE_LOG_SCAN		=(0x0100+1);
		private const int ST_CLOSE_LOCAL		=(0x0100+2);
		private const int ST_CLOSE_CALL			=(0x0100+3);
		private const int ST_CLOSE_ERR			=(0x0100+4);
		private const int ST_CLOSE_LOG_SAVE		=(0x0100+5);
		/// <summary>
		/// The close end code is 0x0106. ST_CLOSE_LOG_SV takes the next value, 0x0107. A
		/// numerically higher code does not by itself mean a later step.
		/// </summary>
		private const int ST_CLOSE_ED			=(0x0100+6);
		/// <summary>
		/// Highest close code. A new close step would take 0x0108, which is still below the open
		/// block at 0x0200.
		/// </summary>
		private const int ST_CLOSE_LOG_SV		=(0x0100+7);

		// ユニット接続　処理ステート
		private const int ST_OPEN_ST	 = (0x0200+0);
		/// <summary>
		/// Open family codes run from 0x0200 to 0x020A.
		/// </summary>
		private const int ST_OPEN_JUDGE	 = (0x0200+1);
		private const int ST_OPEN_SOKET	 = (0x0200+2);
		private const int ST_OPEN_IDN	 = (0x0200+3);
		private const int ST_OPEN_MODEL	 = (0x0200+4);
		private const int ST_OPEN_SPECH	 = (0x0200+5);
		private const int ST_OPEN_DFOLDER= (0x0200+6);
		/// <summary>
		/// The success code is 0x0207. The error fetch, error check and fail codes (0x0208-0x020A)
		/// sit above it.
		/// </summary>
		private const int ST_OPEN_SUCCESS= (0x0200+7);
		private const int ST_OPEN_ERRGET = (0x0200+8);
		private const int ST_OPEN_ERRCHK = (0x0200+9);
		/// <summary>
		/// Open failure code: 0x0200+10 = 0x020A (522).
		/// </summary>
		private const int ST_OPEN_FAIL	 = (0x0200+10);

		// ユニット送信　処理ステート
		private const int ST_SEND_ST	 = (0x0300+0);
		/// <summary>
		/// Send family codes. Most requests and their replies come in pairs of adjacent codes, a
		/// send step followed by its receive step, from 0x0303/0x0304 up to 0x030B/0x030C.
		/// </summary>
		private const int ST_SEND_WAIT	 = (0x0300+1);
		/// <summary>
		/// Wait code 0x0302, between the send wait (0x0301) and the first command pair.
		/// </summary>
		private const int ST_RROG_WAIT	 = (0x0300+2);
		private const int ST_SEND_COM	 = (0x0300+3);
		private const int ST_RCV__COM	 = (0x0300+4);
		private const int ST_SEND_MEAS	 = (0x0300+5);
		private const int ST_RCV__MEAS	 = (0x0300+6);
		private const int ST_SEND_STS	 = (0x0300+7);
		private const int ST_RCV__STS	 = (0x0300+8);
		private const int ST_SEND_VALR	 = (0x0300+9);
		private const int ST_RCV__VALR	 =(0x0300+10);
		private const int ST_SEND_TSCK	 =(0x0300+11);
		/// <summary>
		/// The last send/receive pair ends at 0x030C. Codes 0x030D-0x030F are unused.
		/// </summary>
		private const int ST_RCV__TSCK	 =(0x0300+12);
		/// <summary>
		/// Close request in the send family: 0x0300+16 = 0x0310, the first code of a second band of
		/// 16.
		/// </summary>
		private const int ST_SEND_CLOSE	 =(0x0300+16);

		// ユニット ロギング　処理ステート
		private const int ST_LOG_ST		 = (0x0400+0);
		/// <summary>
		/// Logging codes 0x0401-0x0407 make up the first band. ST_LOG_ST is its base, 0x0400.
		/// </summary>
		private const int ST_LOG_QRC	 = (0x0400+1);
		private const int ST_LOG_CHK	 = (0x0400+2);
		private const int ST_LOG_SP		 = (0x0400+3);
		private const int ST_LOG_MEAS	 = (0x0400+4);
		private const int ST_LOG_REC	 = (0x0400+5);
		private const int ST_LOG_FLASH	 = (0x0400+6);
		/// <summary>
		/// Logging end is 0x0407, the top of the first band. The second band starts at 0x0410.
		/// </summary>
		private const int ST_LOG_END	 = (0x0400+7);

		/// <summary>
		/// Second logging band: 0x0400+16+3 = 0x0413.
		/// </summary>
		private const int ST_LOG_CL_MEAS =(0x0400+16+3);
		/// <summary>
		/// 0x0400+16+5 = 0x0415. There is no second-band code for offsets 0-2 or 4.
		/// </summary>
		private const int ST_LOG_CL_FLASH=(0x0400+16+5);
		/// <summary>
		/// 0x0400+16+6 = 0x0416.
		/// </summary>
		private const int ST_LOG_CL_END  =(0x0400+16+6);
		/// <summary>
		/// 0x0400+16+7 = 0x0417, the highest logging code.
		/// </summary>
		private const int ST_LOG_CL_SAVE =(0x0400+16+7);

		// プログラム テスト実行　処理ステート
		private const int ST_TEST_ST	 = (0x0500+0);
		/// <summary>
		/// Program test codes use sub-bands of 16 inside 0x05xx. The base steps are 0x0501-0x050B,
		/// sequence runs 0x0510-0x0517, sequence stop/end 0x0521-0x0522, data transfer
		/// 0x0530-0x0534 and receive 0x0540-0x0541.
		/// </summary>
		private const int ST_TS_S_MEM_CHK= (0x0500+1);
		private const int ST_TS_R_MEM_CHK= (0x0500+2);
		private const int ST_TS_S_SEQ_QRY= (0x0500+3);
		/// <summary>
		/// The base-band test codes leave gaps, for example 0x0504, 0x0506 and 0x0508. Only the
		/// values listed here are defined.
		/// </summary>
		private const int ST_TS_S_PROG_QRY=(0x0500+5);
		private const int ST_TS_S_STOP_COM=(0x0500+7);
		private const int ST_TS_S_PNO_COM= (0x0500+9);
		private const int ST_TS_S_RUN_COM= (0x0500+10);
		private const int ST_TS_S_RUN_QRY= (0x0500+11);
		/// <summary>
		/// Eight sequence-run codes, numbered 0 to 7. Code n is 0x0510+n, so ST_TS_S_SQ_RN7_COM =
		/// 0x0500+16+7 = 0x0517 (1303).
		/// </summary>
		private const int ST_TS_S_SQ_RN0_COM=(0x0500+16+0);
		private const int ST_TS_S_SQ_RN1_COM=(0x0500+16+1);
		private const int ST_TS_S_SQ_RN2_COM=(0x0500+16+2);
		private const int ST_TS_S_SQ_RN3_COM=(0x0500+16+3);
		private const int ST_TS_S_SQ_RN4_COM=(0x0500+16+4);
		private const int ST_TS_S_SQ_RN5_COM=(0x0500+16+5);
		private const int ST_TS_S_SQ_RN6_COM=(0x0500+16+6);
		private const int ST_TS_S_SQ_RN7_COM=(0x0500+16+7);
		/// <summary>
		/// Sequence stop is 0x0500+32+1 = 0x0521. Offset 32+0 is not assigned.
		/// </summary>
		private const int ST_TS_S_SQ_SP_COM= (0x0500+32+1);
		private const int ST_TS_S_SQ_END_COM=(0x0500+32+2);
		/// <summary>
		/// Transfer sub-band: check at 0x0530, then send/receive pairs 0x0531/0x0532 and
		/// 0x0533/0x0534.
		/// </summary>
		private const int ST_TS_S_CSV_CHK= (0x0500+48+0);
		private const int ST_TS_S_SEND_TST=(0x0500+48+1);
		private const int ST_TS_R_SEND_TST=(0x0500+48+2);
		private const int ST_TS_S_SEND_CSV=(0x0500+48+3);
		private const int ST_TS_R_SEND_CSV=(0x0500+48+4);
		/// <summary>
		/// Receive sub-band: 0x0500+64 = 0x0540 and 0x0541, the highest test codes.
		/// </summary>
		private const int ST_TS_RCV_STR =(0x0500+64+0);
		private const int ST_TS_RCV2_STR =(0x0500+64+1);

		// ロギングサブルーチン　処理ステート
		private const int ST_SUB_ST =(0x0600+0);

		/// <summary>
		/// Declared long, the same type as Stopwatch.ElapsedMilliseconds, so it can be compared
		/// with the Stopwatch fields of this class without a cast.
		/// </summary>
		private const long WAIT_TIME_RCV2 = 30000;

		// テスト実行モード　
		private const int TESTMD_NONE		=0;
		/// <summary>
		/// Test modes 0-3 form the first range. Zero, TESTMD_NONE, is also the default value of an
		/// int.
		/// </summary>
		private const int TESTMD_CANCEL		=1;
		private const int TESTMD_STOP		=2;
		/// <summary>
		/// The first range ends at 3. The setup range begins at 0x10, leaving 4..15 unused.
		/// </summary>
		private const int TESTMD_CONT		=3;

		/// <summary>
		/// Setup and run progress modes run from 0x10 to 0x1C.
		/// </summary>
		private const int TESTMD_SETUP		=(0x10+0);
		private const int TESTMD_CHK_PROG	=(0x10+1);
		private const int TESTMD_CHK_RUN  	=(0x10+2);
		private const int TESTMD_CHK_NO		=(0x10+3);
		private const int TESTMD_OFF_PROG 	=(0x10+4);
		private const int TESTMD_SET_NO   	=(0x10+5);
		private const int TESTMD_LOAD_INI 	=(0x10+6);
		private const int TESTMD_LDWT_FST 	=(0x10+7);
		private const int TESTMD_LDWT_NXT 	=(0x10+8);
		private const int TESTMD_ON_PROG  	=(0x10+9);
		private const int TESTMD_STANDBY  	=(0x10+10);
		private const int TESTMD_START    	=(0x10+11);
		/// <summary>
		/// Error mode: 0x10+12 = 0x1C (28), the top of the setup range.
		/// </summary>
		private const int TESTMD_ERROR    	=(0x10+12);

		/// <summary>
		/// Transfer modes run from 0x20 to 0x24. The high nibble separates command (0x0_), setup
		/// (0x1_) and transfer (0x2_) modes.
		/// </summary>
		private const int TESTMD_SEND_MEM 	=(0x20+0);
		private const int TESTMD_SEND_TST 	=(0x20+1);
		private const int TESTMD_SEND_CSV 	=(0x20+2);
		private const int TESTMD_SEND_END 	=(0x20+3);
		/// <summary>
		/// Transfer error: 0x20+4 = 0x24 (36).
		/// </summary>
		private const int TESTMD_SEND_ERR 	=(0x20+4);


		// トレースデータ　最大数
		private const int TRC_MSG_MAX = 2000;

		// リングバッファ
		private const	int RING_TRC_NUM	= 256;

		// ------------ コンテナ ----------------

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The tab control's page order must agree with TAB_CONT_UR..TAB_CONT_CL (0-5). Six tab
		/// page fields are declared for the six indexes.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Button End_App_bt;
		private System.Windows.Forms.PictureBox pictureBox1;
		/// <summary>
		/// Unit registration grid. Its contents are also held in d_UR_UnitSet_str, declared below.
		/// </summary>
		private System.Windows.Forms.DataGridView UR_UnitSet_dgv;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.GroupBox UR_UEdit_gb;
		private System.Windows.Forms.CheckBox UR_UEdit_Aread_chk;
		private System.Windows.Forms.Button UR_UEdit_Write_bt;
		private System.Windows.Forms.Label UR_UEdit_MaxCh_lbl;
		private System.Windows.Forms.RadioButton UR_UEdit_MaxCh_3_rb;
		private System.Windows.Forms.RadioButton UR_UEdit_MaxCh_2_rb;
		private System.Windows.Forms.Label UR_UEdit_IpAddr_lbl;
		private System.Windows.Forms.RadioButton UR_UEdit_MaxCh_1_rb;
		private System.Windows.Forms.TextBox UR_UEdit_IpAddr_txt;
		private System.Windows.Forms.CheckBox UR_UEdit_chk;
		private System.Windows.Forms.DataGridView UR_GReg_dgv;
		private System.Windows.Forms.Button UR_GReg_Erase_bt;
		private System.Windows.Forms.Button UR_GReg_Cremove_bt;
		private System.Windows.Forms.DataGridView AU_UnitSts_T1_dgv;

		private System.Windows.Forms.Label IO_UnitSel_lbl;
		/// <summary>
		/// Several labels share one declaration line. They are still separate fields, each of which
		/// needs its own initialisation.
		/// </summary>
		private System.Windows.Forms.Label IO_Log_SampL_lbl,IO_Log_SampV_lbl, IO_Log_TotalL_lbl,IO_Log_TotalV_lbl, IO_Log_Data_lbl;
		private System.Windows.Forms.DataGridView IO_Log_Data_dgv;
		private System.Windows.Forms.DataGridView IO_StsList_dgv;
		private System.Windows.Forms.DataGridView IO_UnitSel_dgv;
		private System.Windows.Forms.Label IO_StsList_lbl;
		private System.Windows.Forms.Label CL_MessLog_lbl;
		private System.Windows.Forms.ListBox CL_ErrLog_lst;
		private System.Windows.Forms.ListBox CL_MassLog_lst;
		private System.Windows.Forms.Button CL_ErrLog_bt;
		private System.Windows.Forms.Button CL_MassLog_bt;
		private System.Windows.Forms.Label CL_ErrLog_lbl;
		private System.Windows.Forms.ListBox IO_Scom_History_lst;
		private System.Windows.Forms.ComboBox IO_Scom_Str_cmb;
		private System.Windows.Forms.GroupBox IO_Cpnl_gb;
		private System.Windows.Forms.GroupBox IO_Cpnl_Set_gb;
		private System.Windows.Forms.Label IO_Cpnl_SetVolt_lbl, IO_Cpnl_SetCurr_lbl;
		private System.Windows.Forms.Button IO_Cpnl_SetCurr_bt;
		private System.Windows.Forms.TextBox IO_Cpnl_SetCurr_txt;
		private System.Windows.Forms.Button IO_Cpnl_SetOn_bt;
		private System.Windows.Forms.Button IO_Cpnl_SetVolt_bt;
		private System.Windows.Forms.Label IO_Cpnl_SetOut_lbl;
		private System.Windows.Forms.Button IO_Cpnl_SetOff_bt;
		private System.Windows.Forms.TextBox IO_Cpnl_SetVolt_txt;
		private System.Windows.Forms.GroupBox IO_Cpnl_Tmd_gb;
		private System.Windows.Forms.NumericUpDown IO_Cpnl_TmdNo_nud;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button IO_Cpnl_TmdRun_bt;
		private System.Windows.Forms.Button IO_Cpnl_TmdStop_bt;
		private System.Windows.Forms.Label IO_Cpnl_IdnV_lbl;
		private System.Windows.Forms.GroupBox IO_Cpnl_Log_gb;
		private System.Windows.Forms.Button IO_Cpnl_LogStart_bt;
		private System.Windows.Forms.Button IO_Cpnl_LogStop_bt;
		private System.Windows.Forms.TextBox IO_Cpnl_LogSamp_txt;
		private System.Windows.Forms.Label IO_Cpnl_LogSamp_lbl;
		private System.Windows.Forms.Label IO_Cpnl_IdnL_lbl;
		private System.Windows.Forms.Button IO_Con_Open_bt;
		private System.Windows.Forms.Button IO_Con_Close_bt;
		private System.Windows.Forms.Button IO_Scom_Clear_bt;
		private System.Windows.Forms.GroupBox IO_Scom_gb;
		private System.Windows.Forms.Label IO_Scom_History_lbl, IO_Scom_Str_lbl;
		private System.Windows.Forms.Button IO_Scom_Send_bt;
		private System.Windows.Forms.Button IO_Cpnl_ValRead_bt;
		private System.Windows.Forms.Button IO_Cpnl_TmdCsv_bt;
		private System.Windows.Forms.Button IO_Cpnl_TmChk_bt;
		private System.Windows.Forms.Label IO_ImesV_lbl,IO_VmesV_lbl, IO_ImesL_lbl,IO_VmesL_lbl;
		private System.Windows.Forms.DataGridView AU_UnitSts_T2_dgv;
		private System.Windows.Forms.GroupBox IO_Cpnl_Act_gb;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown IO_Cpnl_ActMin_nud;
		private System.Windows.Forms.NumericUpDown IO_Cpnl_ActHour_nud;
		private System.Windows.Forms.Button IO_Cpnl_ActStart_bt;
		private System.Windows.Forms.Button IO_Cpnl_ActStop_bt;
		private System.Windows.Forms.Label IO_Cpnl_TmdChkV_lbl,IO_Cpnl_OdeV_lbl;
		private System.Windows.Forms.GroupBox IO_Conect_gb;
		private System.Windows.Forms.Label IO_Cpnl_OdelL_lbl;
		private System.Windows.Forms.DataGridView UR_Uinfo_DF_dgv;
		private System.Windows.Forms.Label UR_DF_Uinfo_lbl;
		private System.Windows.Forms.Label UR_IpAddr_lbl;
		private System.Windows.Forms.Button UR_SaveSet_bt;
		/// <summary>
		/// The three folder text boxes (1-3) line up with UR_DAT_FD_MAX and UR_DT_FOLDER_MAX, both
		/// 3. They are also collected in the s_UR_DtFolder_txt array.
		/// </summary>
		private System.Windows.Forms.TextBox UR_DtFolder_1_txt;
		private System.Windows.Forms.Label UR_DtFolder_lbl;
		private System.Windows.Forms.CheckBox IO_Log_LastData_chk;
		private System.Windows.Forms.TextBox UR_DtFolder_3_txt;
		private System.Windows.Forms.TextBox UR_DtFolder_2_txt;
		private System.Windows.Forms.CheckBox IO_Cpnl_Act_Aoff_chk;
		private System.Windows.Forms.GroupBox UR_DF_gb;
		private System.Windows.Forms.Button UR_DF_Write_bt;
		private System.Windows.Forms.RadioButton UR_DF_D1_rd;
		private System.Windows.Forms.RadioButton UR_DF_D3_rd;
		private System.Windows.Forms.RadioButton UR_DF_D2_rd;
		private System.Windows.Forms.Label IO_Cpnl_DFL_lbl,IO_Cpnl_DFV_lbl;
		private System.Windows.Forms.ComboBox CL_Language_cmb;
		private System.Windows.Forms.Label CL_Language_lbl;
		private System.Windows.Forms.Label CL_Ver_lbl;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.Label AU_UnitSts_T1_lbl, AU_UnitSts_DF1_lbl;
		private System.Windows.Forms.Label AU_UnitSts_DF2_lbl,AU_UnitSts_T2_lbl ;
		private System.Windows.Forms.Label IO_Log_Upcnt_lbl;
		private System.Windows.Forms.Button UR_DtFolder_3_bt;
		private System.Windows.Forms.Button UR_DtFolder_2_bt;
		private System.Windows.Forms.Button UR_DtFolder_1_bt;
		private System.Windows.Forms.Label CL_SysFldL_lbl,CL_SysFldV_lbl;
		private System.Windows.Forms.DataGridViewTextBoxColumn UR_GReg_Col_00;
		private System.Windows.Forms.DataGridViewTextBoxColumn UR_GReg_Col_01;
		private System.Windows.Forms.DataGridViewTextBoxColumn UR_GReg_Col_02;
		private System.Windows.Forms.DataGridViewTextBoxColumn UR_GReg_Col_03;
		private System.Windows.Forms.DataGridViewTextBoxColumn UR_GReg_Col_04;
		private System.Windows.Forms.DataGridViewTextBoxColumn UR_GReg_Col_05;
		private System.Windows.Forms.DataGridViewTextBoxColumn UR_GReg_Col_06;
		private System.Windows.Forms.DataGridViewTextBoxColumn UR_GReg_Col_07;
		private System.Windows.Forms.DataGridViewTextBoxColumn UR_GReg_Col_08;
		private System.Windows.Forms.DataGridViewTextBoxColumn IO_UnitSel_Col_00;
		private System.Windows.Forms.DataGridViewTextBoxColumn IO_UnitSel_Col_01;
		private System.Windows.Forms.DataGridViewTextBoxColumn IO_UnitSel_Col_02;
		private System.Windows.Forms.DataGridViewTextBoxColumn IO_UnitSel_Col_03;
		private System.Windows.Forms.DataGridViewTextBoxColumn IO_UnitSel_Col_04;
		private System.Windows.Forms.DataGridViewTextBoxColumn IO_UnitSel_Col_05;
		private System.Windows.Forms.DataGridViewTextBoxColumn IO_UnitSel_Col_06;
		private System.Windows.Forms.DataGridViewTextBoxColumn IO_UnitSel_Col_07;
		private System.Windows.Forms.DataGridViewTextBoxColumn IO_UnitSel_Col_08;
		private System.Windows.Forms.DataGridViewTextBoxColumn IO_UnitSel_Col_09;
		private System.Windows.Forms.DataGridViewTextBoxColumn IO_UnitSel_Col_10;
		private System.Windows.Forms.DataGridViewTextBoxColumn IO_UnitSel_Col_11;
		/// <summary>
		/// A Windows Forms Timer. Its Tick event is raised on the UI thread, so tick handlers can
		/// update controls directly.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		/// <summary>
		/// A BackgroundWorker. Its DoWork handler runs on a thread-pool thread, not the UI thread,
		/// so controls must not be touched from there. ProgressChanged and RunWorkerCompleted come
		/// back to the UI thread when the worker is started from it.
		/// </summary>
		private System.ComponentModel.BackgroundWorker Bk_UnitCont_bkw;
		private System.Windows.Forms.DataGridViewTextBoxColumn IO_Log_Data_Col_00;
		private System.Windows.Forms.DataGridViewTextBoxColumn IO_Log_Data_Col_01;
		private System.Windows.Forms.DataGridViewTextBoxColumn IO_Log_Data_Col_02;
		private System.Windows.Forms.DataGridViewTextBoxColumn IO_Log_Data_Col_03;
		private System.Windows.Forms.DataGridViewTextBoxColumn IO_Log_Data_Col_04;
		private System.Windows.Forms.DataGridViewTextBoxColumn UR_IpAddr_Col_00;
		private System.Windows.Forms.DataGridViewTextBoxColumn UR_IpAddr_Col_01;
		private System.Windows.Forms.DataGridViewTextBoxColumn UR_IpAddr_Col_02;
		private System.Windows.Forms.Button UR_UEdit_Delete_bt;
		private System.Windows.Forms.DataGridView IO_StsBitCode_dgv;
		private System.Windows.Forms.DataGridViewTextBoxColumn IO_StsList_Col_00;
		private System.Windows.Forms.DataGridViewTextBoxColumn IO_StsList_Col_01;
		private System.Windows.Forms.DataGridViewTextBoxColumn UR_DF_Uinfo_Col_00;
		private System.Windows.Forms.DataGridViewTextBoxColumn UR_DF_Uinfo_Col_01;
		private System.Windows.Forms.DataGridViewTextBoxColumn UR_DF_Uinfo_Col_02;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Button GO_SelUnchk_bt;
		private System.Windows.Forms.Button GO_SelChk_bt;
		private System.Windows.Forms.Label GO_GrpData_lbl,GO_SelCheck_lbl;
		private System.Windows.Forms.GroupBox GO_Act_gb;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown GO_ActMin_nud;
		private System.Windows.Forms.NumericUpDown GO_ActHour_nud;
		private System.Windows.Forms.Button GO_ActStart_bt;
		private System.Windows.Forms.Button GO_ActStop_bt;
		private System.Windows.Forms.GroupBox GO_Conect_gb;
		private System.Windows.Forms.Button GO_Con_Open_bt;
		private System.Windows.Forms.Button GO_Con_Close_bt;
		private System.Windows.Forms.GroupBox GO_Set_gb;
		private System.Windows.Forms.Label GO_SetVolt_lbl;
		private System.Windows.Forms.Label GO_SetCurr_lbl;
		private System.Windows.Forms.Button GO_SetCurr_bt;
		private System.Windows.Forms.TextBox GO_SetCurr_txt;
		private System.Windows.Forms.Button GO_SetOn_bt;
		private System.Windows.Forms.Button GO_SetVolt_bt;
		private System.Windows.Forms.Label GO_SetOut_lbl;
		private System.Windows.Forms.Button GO_SetOff_bt;
		private System.Windows.Forms.TextBox GO_SetVolt_txt;
		private System.Windows.Forms.GroupBox GO_Log_gb;
		private System.Windows.Forms.Button GO_LogStop_bt;
		private System.Windows.Forms.Button GO_LogSamp_bt;
		private System.Windows.Forms.Button GO_LogStart_bt;
		private System.Windows.Forms.TextBox GO_LogSamp_txt;
		private System.Windows.Forms.Label GO_LogSamp_lbl;
		private System.Windows.Forms.GroupBox GO_Tmd_gb;
		private System.Windows.Forms.Button GO_TmdCsv_bt;
		private System.Windows.Forms.Button GO_TmChk_bt;
		private System.Windows.Forms.Button GO_TmdRun_bt;
		private System.Windows.Forms.Button GO_TmdStop_bt;
		private System.Windows.Forms.Button GO_Tmode_bt;
		private System.Windows.Forms.Label GO_Tmode_lbl;
		private System.Windows.Forms.DataGridView GO_Tmode_dgv;
		private System.Windows.Forms.Label GO_SelUnit_lbl;
		private System.Windows.Forms.DataGridView GO_SelRowNo_dgv;
		private System.Windows.Forms.GroupBox GO_Scom_gb;
		private System.Windows.Forms.Label GO_Mcnt_History_lbl, GO_Scom_Str_lbl;
		private System.Windows.Forms.ComboBox GO_Scom_Str_cmb;
		private System.Windows.Forms.Button GO_Scom_Send_bt;
		private System.Windows.Forms.ListBox GO_Scom_History_lst;
		private System.Windows.Forms.Button GO_Scom_Clear_bt;
		private System.Windows.Forms.DataGridView GO_GrpSel_dgv;
		private System.Windows.Forms.DataGridViewTextBoxColumn GO_GrpSel_Col_00;
		private System.Windows.Forms.DataGridViewTextBoxColumn GO_GrpSel_Col_01;
		private System.Windows.Forms.DataGridViewTextBoxColumn GO_GrpSel_Col_02;
		private System.Windows.Forms.DataGridViewTextBoxColumn GO_GrpSel_Col_03;
		private System.Windows.Forms.DataGridViewTextBoxColumn GO_GrpSel_Col_04;
		private System.Windows.Forms.DataGridViewTextBoxColumn GO_GrpSel_Col_05;
		private System.Windows.Forms.DataGridViewTextBoxColumn GO_GrpSel_Col_06;
		private System.Windows.Forms.DataGridViewTextBoxColumn GO_GrpSel_Col_07;
		private System.Windows.Forms.DataGridViewTextBoxColumn GO_GrpSel_Col_08;
		private System.Windows.Forms.Label GO_GrpSel_lbl;
		private System.Windows.Forms.DataGridView GO_GrpData_dgv;
		private System.Windows.Forms.Button GO_AllClr_bt;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
		private System.Windows.Forms.Button UR_UEdit_AdrInc_bt;
		private System.Windows.Forms.Label UR_GReg_lbl;
		private System.Windows.Forms.CheckBox UR_GReg_Asc_chk;
		private System.Windows.Forms.GroupBox GO_Aoff_gb;
		private System.Windows.Forms.Button GO_Aoff_Set_bt;
		private System.Windows.Forms.Button GO_Aoff_Cancel_bt;
		private System.Windows.Forms.DataGridViewTextBoxColumn GO_Tmode_Col_00;
		private System.Windows.Forms.DataGridViewTextBoxColumn GO_Tmode_Col_01;
		private System.Windows.Forms.Panel UR_DtFolder_pnl;
		private System.Windows.Forms.GroupBox UR_AllUnit_gb;
		private System.Windows.Forms.Button UR_Con_Open_bt;
		private System.Windows.Forms.Button UR_Con_Close_bt;
		private System.Windows.Forms.Button CL_Init_Single_bt;
		private System.Windows.Forms.Label CL_Init_Set_lbl;
		private System.Windows.Forms.Button CL_Init_Group_bt;
		private System.Windows.Forms.CheckBox CL_DebManu_chk;
		/// <summary>
		/// The column buttons A-E, one per GO_SelUnit checkbox column 00-04, plus an All button.
		/// They are gathered in the s_GO_SelCol_bt array.
		/// </summary>
		private System.Windows.Forms.Button GO_SelCol_E_bt;
		private System.Windows.Forms.Button GO_SelCol_All_bt;
		private System.Windows.Forms.Button GO_SelCol_D_bt;
		private System.Windows.Forms.Button GO_SelCol_C_bt;
		private System.Windows.Forms.Button GO_SelCol_B_bt;
		private System.Windows.Forms.Button GO_SelCol_A_bt;
		/// <summary>
		/// Five checkbox columns make up the group unit selection grid. Column index n here lines
		/// up with button letter A+n.
		/// </summary>
		private System.Windows.Forms.DataGridViewCheckBoxColumn GO_SelUnit_Col_00;
		private System.Windows.Forms.DataGridViewCheckBoxColumn GO_SelUnit_Col_01;
		private System.Windows.Forms.DataGridViewCheckBoxColumn GO_SelUnit_Col_02;
		private System.Windows.Forms.DataGridViewCheckBoxColumn GO_SelUnit_Col_03;
		private System.Windows.Forms.DataGridViewCheckBoxColumn GO_SelUnit_Col_04;
		private System.Windows.Forms.ProgressBar IO_Con_Open_pbr;
		private System.Windows.Forms.Panel GO_SelUnit_pnl;
		private System.Windows.Forms.CheckBox GO_Cont_AllUnit_chk;
		private System.Windows.Forms.CheckBox AU_TestMode_chk;
		private System.Windows.Forms.CheckBox GO_TestMode_chk;
		private System.Windows.Forms.Label IO_Cpnl_Tmd_MsgC_lbl;
		private System.Windows.Forms.Label IO_Cpnl_Tmd_Cycle_lbl;
		private System.Windows.Forms.Label IO_Cpnl_Tmd_MsgS_lbl;
		private System.Windows.Forms.Label IO_Cpnl_Tmd_Step_lbl;
		private System.Windows.Forms.Label IO_Cpnl_Tmd_MsgM_lbl;
		private System.Windows.Forms.Label IO_Cpnl_Tmd_Mode_lbl;
		private System.Windows.Forms.Button IO_Cpnl_TmdOff_bt;
		private System.Windows.Forms.Button GO_TmdOff_bt;
		private System.Windows.Forms.ProgressBar UR_Con_Open_pbr;
		private System.Windows.Forms.ProgressBar GO_Con_Open_pbr;
		private System.Windows.Forms.Panel UR_UEdit_MaxCh_pnl;
		private System.Windows.Forms.DataGridViewTextBoxColumn AU_UnitSts_T1_Col_00;
		private System.Windows.Forms.DataGridViewTextBoxColumn AU_UnitSts_T1_Col_01;
		private System.Windows.Forms.DataGridViewTextBoxColumn AU_UnitSts_T1_Col_02;
		private System.Windows.Forms.DataGridViewTextBoxColumn AU_UnitSts_T1_Col_03;
		private System.Windows.Forms.DataGridViewTextBoxColumn AU_UnitSts_T1_Col_04;
		private System.Windows.Forms.DataGridViewTextBoxColumn AU_UnitSts_T1_Col_05;
		private System.Windows.Forms.DataGridViewTextBoxColumn AU_UnitSts_T1_Col_06;
		private System.Windows.Forms.DataGridViewTextBoxColumn AU_UnitSts_T1_Col_07;
		private System.Windows.Forms.DataGridViewTextBoxColumn AU_UnitSts_T1_Col_08;
		private System.Windows.Forms.DataGridViewTextBoxColumn AU_UnitSts_T1_Col_09;
		private System.Windows.Forms.DataGridViewTextBoxColumn AU_UnitSts_T1_Col_10;
		private System.Windows.Forms.DataGridViewTextBoxColumn AU_UnitSts_T1_Col_11;
		private System.Windows.Forms.DataGridViewTextBoxColumn AU_UnitSts_T2_Col_00;
		private System.Windows.Forms.DataGridViewTextBoxColumn AU_UnitSts_T2_Col_01;
		private System.Windows.Forms.DataGridViewTextBoxColumn AU_UnitSts_T2_Col_02;
		private System.Windows.Forms.DataGridViewTextBoxColumn AU_UnitSts_T2_Col_03;
		private System.Windows.Forms.DataGridViewTextBoxColumn AU_UnitSts_T2_Col_04;
		private System.Windows.Forms.DataGridViewTextBoxColumn AU_UnitSts_T2_Col_05;
		private System.Windows.Forms.DataGridViewTextBoxColumn AU_UnitSts_T2_Col_06;
		private System.Windows.Forms.DataGridViewTextBoxColumn AU_UnitSts_T2_Col_07;
		private System.Windows.Forms.DataGridViewTextBoxColumn AU_UnitSts_T2_Col_08;
		private System.Windows.Forms.DataGridViewTextBoxColumn AU_UnitSts_T2_Col_09;
		private System.Windows.Forms.DataGridViewTextBoxColumn AU_UnitSts_T2_Col_10;
		private System.Windows.Forms.DataGridViewTextBoxColumn AU_UnitSts_T2_Col_11;
		/// <summary>
		/// The warning combo box, button and two labels form one group. LOG_WAR_MAX (15) is the
		/// warning cap.
		/// </summary>
		private System.Windows.Forms.ComboBox Warning_cmb;
		private System.Windows.Forms.Button Warning_bt;
		private System.Windows.Forms.Label Warning_lbl;
		private System.Windows.Forms.Label Warning_Back_Lbl;
		private System.Windows.Forms.GroupBox IO_StsBirCode_gb;
		private System.Windows.Forms.CheckBox IO_StsBotCode_chk;
		private System.Windows.Forms.Button IO_Cpnl_AlmClr_bt;
		private System.Windows.Forms.Button GO_Set_AlmClr_bt;
		private System.Windows.Forms.Button IO_Cpnl_Browser_bt;
		private System.Windows.Forms.TextBox Dbug_Msec_txt;
		private System.Windows.Forms.DataGridViewTextBoxColumn GO_GrpData_Col_00;
		private System.Windows.Forms.DataGridViewTextBoxColumn GO_GrpData_Col_01;
		private System.Windows.Forms.DataGridViewTextBoxColumn GO_GrpData_Col_02;
		private System.Windows.Forms.DataGridViewTextBoxColumn GO_GrpData_Col_03;
		private System.Windows.Forms.DataGridViewTextBoxColumn GO_GrpData_Col_04;
		private System.Windows.Forms.DataGridViewTextBoxColumn GO_GrpData_Col_05;
		private System.Windows.Forms.DataGridViewTextBoxColumn GO_GrpData_Col_06;
		private System.Windows.Forms.DataGridViewTextBoxColumn GO_GrpData_Col_07;
		private System.Windows.Forms.DataGridViewTextBoxColumn GO_GrpData_Col_08;
		private System.Windows.Forms.DataGridViewTextBoxColumn GO_GrpData_Col_09;
		private System.Windows.Forms.DataGridViewTextBoxColumn GO_GrpData_Col_10;
		private System.Windows.Forms.DataGridViewTextBoxColumn GO_GrpData_Col_11;
		private System.Windows.Forms.DataGridViewTextBoxColumn GO_GrpData_Col_12;
		private System.Windows.Forms.Button GO_TmdCont_bt;
		private System.Windows.Forms.Button IO_Cpnl_TmdCont_bt;
		private System.Windows.Forms.Button GO_Err_Send_bt;
		private System.Windows.Forms.Button GO_Cls_Send_bt;
		private System.Windows.Forms.Button IO_Err_Send_bt;
		private System.Windows.Forms.Button IO_Cls_Send_bt;
		private System.Windows.Forms.GroupBox Dbug_View_gb;
		private System.Windows.Forms.CheckBox CL_Deb_TraceRcv_chk;
		private System.Windows.Forms.Button CL_Deb_LogSave_bt;
		private System.Windows.Forms.Button CL_Deb_TraceClear_bt;
		private System.Windows.Forms.CheckBox CL_Deb_TraceMeas_chk;
		private System.Windows.Forms.CheckBox CL_Deb_TraceCom_chk;
		private System.Windows.Forms.CheckBox CL_Deb_TraceView_chk;
		private System.Windows.Forms.ListBox CL_DebTrace_lst;
		private System.Windows.Forms.TabPage tabPage5;
		/// <summary>
		/// The picture box used to show the waveform graph. The bitmap drawn for it is held in
		/// s_Log_GraphBoxBmp.
		/// </summary>
		private System.Windows.Forms.PictureBox WL_Graph_pbx;
		private System.Windows.Forms.GroupBox WL_DispItem_gb;
		private System.Windows.Forms.RadioButton WL_DispItem_2_rb;
		private System.Windows.Forms.RadioButton WL_DispItem_1_rb;
		private System.Windows.Forms.RadioButton WL_DispItem_0_rb;
		private System.Windows.Forms.DataGridView WL_SelUnit_dgv;
		private System.Windows.Forms.GroupBox WL_Crng_gb;
		private System.Windows.Forms.TextBox WL_Crng_3H_txt, WL_Crng_3L_txt;
		private System.Windows.Forms.TextBox WL_Crng_2H_txt, WL_Crng_2L_txt;
		private System.Windows.Forms.TextBox WL_Crng_1H_txt, WL_Crng_1L_txt;
		private System.Windows.Forms.RadioButton WL_Crng_3_rb;
		private System.Windows.Forms.RadioButton WL_Crng_2_rb;
		private System.Windows.Forms.RadioButton WL_Crng_1_rb;
		private System.Windows.Forms.GroupBox WL_Vrng_gb;
		private System.Windows.Forms.TextBox WL_Vrng_3H_txt, WL_Vrng_3L_txt;
		private System.Windows.Forms.TextBox WL_Vrng_2H_txt, WL_Vrng_2L_txt;
		private System.Windows.Forms.TextBox WL_Vrng_1H_txt, WL_Vrng_1L_txt;
		private System.Windows.Forms.RadioButton WL_Vrng_3_rb,WL_Vrng_2_rb, WL_Vrng_1_rb,WL_Vrng_0_rb;
		private System.Windows.Forms.RadioButton WL_Crng_0_rb;
		private System.Windows.Forms.ListBox WL_NumData_lst;
		private System.Windows.Forms.GroupBox WL_Sel_Mem_gb;
		private System.Windows.Forms.CheckBox WL_Sel_Single_chk;
		private System.Windows.Forms.RadioButton WL_Sel_Mem_4_rb,WL_Sel_Mem_3_rb;
		private System.Windows.Forms.Label WL_Sel_Mem_lbl;
		private System.Windows.Forms.RadioButton WL_Sel_Mem_2_rb;
		private System.Windows.Forms.Label WL_NumData_lbl;
		private System.Windows.Forms.RadioButton WL_Sel_Mem_1_rb;
		/// <summary>
		/// The six memory radio buttons, 0 through 5, match WLOG_SEL_MEMORY = 6. They are also
		/// collected in s_WL_Sel_Mem_rb.
		/// </summary>
		private System.Windows.Forms.RadioButton WL_Sel_Mem_0_rb;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label WL_SelUnit_lbl,WL_UpdateCnt_lbl,WL_DispUpdate_lbl;
		private System.Windows.Forms.RadioButton WL_Sel_Mem_5_rb;
		private System.Windows.Forms.Button WL_SelUnchk_bt;
		private System.Windows.Forms.Button WL_SelChk_bt;
		private System.Windows.Forms.Button WL_AllClr_bt;
		private System.Windows.Forms.GroupBox WL_OutRange_gb;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.NumericUpDown WL_OutRange_nud;
		/// <summary>
		/// Color dialog shared by the waveform tab, next to the emphasis color button.
		/// </summary>
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.GroupBox WL_Emphasis_gb;
		private System.Windows.Forms.Button WL_EmphasisColor_bt;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.NumericUpDown WL_EmphasisNo_nud;
		private System.Windows.Forms.Button CL_Init_Waveform_bt;
		private System.Windows.Forms.Button CL_Deb_LogSet_bt;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Waveform unit grid columns. The checkbox columns (01, 05 and 09) start each four-column
		/// block, which is the step set by WL_DGV_COLOFF.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn WL_SelUnit_Col_00;
		private System.Windows.Forms.DataGridViewCheckBoxColumn WL_SelUnit_Col_01;
		private System.Windows.Forms.DataGridViewTextBoxColumn WL_SelUnit_Col_02;
		private System.Windows.Forms.DataGridViewTextBoxColumn WL_SelUnit_Col_03;
		private System.Windows.Forms.DataGridViewTextBoxColumn WL_SelUnit_Col_04;
		private System.Windows.Forms.DataGridViewCheckBoxColumn WL_SelUnit_Col_05;
		private System.Windows.Forms.DataGridViewTextBoxColumn WL_SelUnit_Col_06;
		private System.Windows.Forms.DataGridViewTextBoxColumn WL_SelUnit_Col_07;
		private System.Windows.Forms.DataGridViewTextBoxColumn WL_SelUnit_Col_08;
		private System.Windows.Forms.DataGridViewCheckBoxColumn WL_SelUnit_Col_09;
		private System.Windows.Forms.DataGridViewTextBoxColumn WL_SelUnit_Col_10;

		// ワーク変数
		private bool		s_BootInit;
		/// <summary>
		/// Folder path held as a string, alongside the test and CSV file paths below it.
		/// </summary>
		private string		s_SysFolder;
		/// <summary>
		/// Path string for the test file. It is null until assigned.
		/// </summary>
		private string 		s_TstFpath;
		/// <summary>
		/// Path string for the CSV file. It is null until assigned.
		/// </summary>
		private string		s_CsvFpath;
		/// <summary>
		/// Manual debug flag, next to the CL_DebManu_chk check box.
		/// </summary>
		private bool		s_DebManual;

		/// <summary>
		/// A double used as a multiplier, so any integer coordinates produced from it need an
		/// explicit conversion.
		/// </summary>
		private double		s_SizeCoff;
		// ユニット制御情報
		private DorbetraData_cls[]		s_DorbetraDat;
		// ユニット接続情報
		private DorbetraTcp_cls[]		s_Dorbetra_If;

		// スリープタイムアウト 基準時間
		private	Stopwatch	s_Stw_SpWait;

		// 時計数値退避
		private int			s_SecOld;
		// ユニット接続待ち時間
		private int			s_OpenWait, s_Ret_SelNo, s_Ret_ChOff;
		/// <summary>
		/// Separate wait counters for the registration and group tabs, next to the shared
		/// s_OpenWait.
		/// </summary>
		private int			s_UR_OpenWait, s_GO_OpenWait;

		/// <summary>
		/// Logging wait flag. Its default value is false.
		/// </summary>
		private bool		s_LoggingWait;
		/// <summary>
		/// Background color for the log. Color is a struct, so this field holds a copy, not a
		/// reference.
		/// </summary>
		private Color		s_ColorBk_Log;

		// ユニットの登録内容
		private string[,]		d_UR_UnitSet_str;
		// デーダフォルダー 項目
		private string[,]		d_UR_Uinfo_DF_str;
		// データフォルダー
		private string[]		s_UR_DatForder;
		// データフォルダー 入力ボックス
		private TextBox[]		s_UR_DtFolder_txt;
		// 追加グループ　番号
		private int[,]	s_UR_GrpReg_int;
		// データフォルダー 増減
		private int[]	s_UR_DtFolder_Code;
		// データフォルダー　有効
		private bool[]	s_UR_DtFolder_Enb;
		// データフォルダー 編集中
		private bool	s_UR_Edit_DForder;

		// 制御ユニット設定表示用 Id番号
		private int[]	d_IO_UnitSel_Code;
		// 機器情報
		private string	d_IO_IdnV_str;
		// データフォルダー内容
		private string	d_IO_DFV_str;
		// 測定値 実測値
		private string	d_IO_VmesV_str;
		/// <summary>
		/// Measured current as text, kept next to the measured voltage string.
		/// </summary>
		private string	d_IO_ImesV_str;
		// テストモード
		private string	d_IO_Cpnl_TmdChkV_str;
		/// <summary>
		/// Test mode display strings. Mode, step and cycle are stored separately as plain strings.
		/// </summary>
		private string	d_IO_Cpnl_Tmd_Mode_str;
		/// <summary>
		/// Step text of the test display.
		/// </summary>
		private string	d_IO_Cpnl_Tmd_Step_str;
		/// <summary>
		/// Cycle text of the test display.
		/// </summary>
		private string	d_IO_Cpnl_Tmd_Cycle_str;
		// アラーム解除　機器情報
		private string	d_IO_Cpnl_OdeV_str;
		// データロギング　総サンプル数
		private string	d_IO_Log_TotalV_str;
		// サンプリング時間
		private string	d_IO_Log_SampV_str;
		// ロギング完了表示枠
		private string	d_IO_Log_Upcnt_str;

		// ステータスリスト表示中のステータスビット
		private int d_IO_StsList_bit;

		// 制御PSW系 選択番号
		private int		 s_IO_SelUnit_no;
		// データログ表示 データ番号
		private long	s_IO_LogView_no;

		// グループ操作ユニットの行位置　選択グループ
		private int[]		d_GO_GrpNo_Code;
		// グループ操作ユニットの選択内容
		private string[,]	d_GO_GrpData_str;
		// グループ操作ユニットの 実行プログラム No
		private string[,]	d_GO_Tmode_str;
		// 選択状態リセット 有効
		private bool		d_GO_Enb_SelRoeNo;
		// 選択グループ
		private int			s_GO_SelGrp_no;
		// 選択列番号
		private int			s_GO_SelCol_no;
		// 列の選択ボタン
		private Button		 [] s_GO_SelCol_bt;
		// テストモード 個別設定
		private bool		 [] s_GO_TestMode_bol;
		// グループ 選択列番号　一時領域
		private int			  [] s_GO_SelColNo_int;
		// グループ 選択ユニット　グループ	
		private int			  [,] s_GO_SelRowNo_int;
		// グループ制御　作業領域
		private string		 [] s_GO_SetVolt_str,s_GO_SetCurr_str,s_GO_LogSamp_str;
		/// <summary>
		/// Activity hours and minutes held as int arrays, one element per entry, in parallel with
		/// the voltage, current and sampling string arrays above.
		/// </summary>
		private int			 [] s_GO_ActHour_int,s_GO_ActMin_int;

		// ユニット毎のデータ
		private int		[]		d_AU_UnitNo_Code;
		/// <summary>
		/// Per-unit status text as a two-dimensional array, next to the d_AU_UnitNo_Code unit
		/// number array.
		/// </summary>
		private string	[,]		d_AU_UnitSts_T_str;

		// ST:波形データ
		private int[]		d_WL_UnitSel_Code;
		/// <summary>
		/// Per-unit time text for the waveform selection, parallel to d_WL_UnitSel_Code.
		/// </summary>
		private string[]	d_WL_UnitSel_Time;
		/// <summary>
		/// Two counters of display updates, one prefixed d_ and one prefixed s_. Both default to 0.
		/// </summary>
		private int d_WL_DspUpdt_Cnt;
		private int s_WL_DspUpdt_Cnt;

		/// <summary>
		/// One color per unit. Color is a value type and needs no disposal.
		/// </summary>
		private Color		[] s_Log_UnitColor;
		/// <summary>
		/// One brush per unit. Brush is IDisposable, so each created brush holds a GDI handle until
		/// it is disposed.
		/// </summary>
		private Brush		[] s_Log_UnitBrush;

		// WL ユニット選択領域 選択したグループのビットデータ
		private long s_WL_UnitSel_bit;
		// WL　データログ更新フラグ
		private bool	s_WL_NoUpdate;
		// WL　メモリ選択
		private int		s_WL_Select_Mem;
		// WL　ユニット配置のビットデータ　　メモリグループ
		private long	[] s_WL_Mem_UnitBit;
		// WL　ログデータ有効数
		private int			[] s_WL_Mem_NumData;
		// WL　選択アイテム
		private int			[] s_WL_Mem_ItemRd;
		// WL　上下限値外Ｘ符号表示
		private int			[] s_WL_Mem_OutRange;
		// WL　強調ユニットNo
		private int			[] s_WL_Mem_Emphasis;
		// WL　電圧レンジ
		private int			[] s_WL_Mem_VrngRd;
		/// <summary>
		/// Low and high voltage range texts, indexed by memory and by range. Three text box pairs
		/// (1-3) match WLOG_RANGE_TEXT = 3. Range 0 has a radio button but no text boxes.
		/// </summary>
		private string		[,] s_WL_Mem_VrngLtxt,s_WL_Mem_VrngHtxt;
		// WL　電流レンジ
		private int			[] s_WL_Mem_CrngRd;
		/// <summary>
		/// Low and high current range texts, laid out the same way as the voltage range texts:
		/// three text pairs for ranges 1-3.
		/// </summary>
		private string		[,] s_WL_Mem_CrngLtxt,s_WL_Mem_CrngHtxt;

		// グラフ描画対象 メモリ部
		// 選択メモリ　コントロール
		private RadioButton	[] s_WL_Sel_Mem_rb;
		// 表示アイテム　コントロール
		private RadioButton [] s_WL_DispItem_rb;
		// 電圧レンジ操作用
		private RadioButton [] s_WL_Vrng_rb;
		/// <summary>
		/// Radio buttons for the current range, 0-3, counterpart of s_WL_Vrng_rb.
		/// </summary>
		private RadioButton [] s_WL_Crng_rb;
		/// <summary>
		/// Voltage range text boxes, split into low and high arrays.
		/// </summary>
		private TextBox		[] s_WL_VrngL_txt,s_WL_VrngH_txt;
		/// <summary>
		/// Current range text boxes, split the same way as the voltage ones.
		/// </summary>
		private TextBox 	[] s_WL_CrngL_txt,s_WL_CrngH_txt;

		// 波形描画　デバッグ用 メモリ表示内容
		private bool s_Gr_Update;
		/// <summary>
		/// A single snapshot of one memory's settings, held as scalars. Each field mirrors one of
		/// the per-memory s_WL_Mem_* arrays at one index.
		/// </summary>
		private int s_Gr_SelMem;
		/// <summary>
		/// Unit bitmap of the snapshot, declared long like s_WL_UnitSel_bit and s_WL_Mem_UnitBit. A
		/// long has 64 bits, enough for one bit per unit up to CONT_UNIT_MAX (36).
		/// </summary>
		private long s_Gr_UnitBit;
		/// <summary>
		/// Snapshot of the valid data count.
		/// </summary>
		private int s_Gr_NumData;
		/// <summary>
		/// Snapshot of the selected view item, in the range WLOG_VIEW_VOLT..WLOG_VIEW_OUTP.
		/// </summary>
		private int s_Gr_ItemRd;
		/// <summary>
		/// Snapshot of the out-of-range marker setting.
		/// </summary>
		private int s_Gr_OutRange;
		/// <summary>
		/// Snapshot of the emphasised unit number.
		/// </summary>
		private int	s_Gr_Emphasis;
		/// <summary>
		/// Snapshot of the voltage range selection.
		/// </summary>
		private int s_Gr_VrngRd;
		/// <summary>
		/// Snapshot of the current range selection.
		/// </summary>
		private int s_Gr_CrngRd;

		// 表示ズーム倍率
		private int         []  s_WL_Coff_Xplot;
		/// <summary>
		/// Zoom factors held as int arrays, so any scaling done with them is integer arithmetic
		/// unless a value is converted.
		/// </summary>
		private int         []  s_WL_Coff_Xdot;
		/// <summary>
		/// Dot factor of the zoom.
		/// </summary>
		private int         []  s_WL_Coff_Xdiv;
		/// <summary>
		/// Out-of-range setting per zoom entry.
		/// </summary>
		private int         []  s_WL_Set_OutRng;

		// 波形グラフ描画用
		private Graphics			s_Log_GraphBVcont;
		/// <summary>
		/// Pen used for selection drawing. Pen is IDisposable.
		/// </summary>
		private Pen					s_Log_SelectPen;
		/// <summary>
		/// Bitmap drawn for the graph. Bitmap and Graphics are IDisposable, so each replacement of
		/// the bitmap leaves the previous object to be disposed.
		/// </summary>
		private Bitmap				s_Log_GraphBoxBmp;
		/// <summary>
		/// One GraphViewCls per view, held in an array.
		/// </summary>
		private	GraphViewCls	 [] s_Log_Gview;
		/// <summary>
		/// Voltage and current minimum and maximum limits of the graph, as doubles.
		/// </summary>
		private	double		        s_Log_Vmin,s_Log_Vmax,s_Log_Cmin,s_Log_Cmax;
		/// <summary>
		/// One maximum count per entry, declared long.
		/// </summary>
		private	long	         [] s_Log_MaxNum;
		/// <summary>
		/// X offset, declared long.
		/// </summary>
		private	long  s_Log_Xoff;
		/// <summary>
		/// X count, declared int, whereas the offset is long.
		/// </summary>
		private	int   s_Log_Xcnt;

		// 言語選択
		private int s_Language;

		// 接続ユニットタスク　処理状況
		private int	b_TskUnitState;
		// 制御ユニット処理秒
		private int b_TskNow_Sec;

		// -------- コンフリクト回避バッファ ----------
		private int s_Cnt_Wpos,c_Cnt_Rpos;
		// メッセージ入り口バッファ
		private int [] s_Cnt_AccBuf;
		// コマンド応答バッファ
		private string[] s_Cnt_ComBuf;

		// --- バックグラウンド処理 -----
		// ユニット処理最大数
		private int b_UnitNo;
		// ユニット動作状態
		private int[]		b_ProcStatus;
		// 接続ユニット状態
		private Stopwatch	b_Stw_BkWait;
		// 個別の待ち時間計時
		private Stopwatch[]	b_UnitWait;
		// 個別のイベント経過時間
		private Stopwatch[]	b_EventTimer;

		// テスト動作　等時間間隔管理
		private long [] b_CsvTimer;
		/// <summary>
		/// Per-unit time marks, declared long to match Stopwatch millisecond values.
		/// </summary>
		private long [] b_TestLoadTimer;

		// グループ番号
		private int b_TestGrpRunId;
		// ユニットのグループ編成
		private int [] b_TestGrpId;
		// ユニットのグループ内容
		private long [] b_TestGrpWait;
		// グループ内ユニット　エラー有無
		private bool [] b_TestGrpErr;
		// グループ内　実施ユニット数
		private int b_GrpRun_Cnt;
		// WL ログタブにメモリ更新通知
		private bool b_MeasEvent;
		// 通信ダンプログバッファ
		private string[] b_LogMsg_Buf;
		/// <summary>
		/// Write index for b_LogMsg_Buf, paired with the read index s_LogMsg_Rp. The buffer holds
		/// nothing new when the two indexes are equal.
		/// </summary>
		private int b_LogMsg_Wp;
		/// <summary>
		/// Read index. It advances toward b_LogMsg_Wp as entries are taken out.
		/// </summary>
		private int s_LogMsg_Rp;

		// CSVデータ転送用
		public byte [] b_CsvBuf488;

		// --- デバック表示 --
		private Stopwatch d_Deb_Timer;
		/// <summary>
		/// Largest measured time in milliseconds, declared long like Stopwatch.ElapsedMilliseconds.
		/// </summary>
		private long d_Deb_MaxMsec;
		/// <summary>
		/// Send trace switch, next to the CL_Deb_TraceCom_chk check box.
		/// </summary>
		private bool d_Deb_TraceSend;
		/// <summary>
		/// Measurement trace switch, next to the CL_Deb_TraceMeas_chk check box.
		/// </summary>
		private bool d_Deb_TraceMeas;
		/// <summary>
		/// Receive trace switch, next to the CL_Deb_TraceRcv_chk check box.
		/// </summary>
		private bool d_Deb_TraceRcv;

		// データトレース
		private string[] b_TrcMsg_Buf;
		/// <summary>
		/// Write index for b_TrcMsg_Buf. It follows the same write/read pattern as the log message
		/// buffer.
		/// </summary>
		private int b_TrcMsg_Wp;
		/// <summary>
		/// Read index for the trace buffer.
		/// </summary>
		private int s_TrcMsg_Rp;

		// アラーム解除通知
		private string[,] s_Run_Msg;

		// ------- Language用　文書データ---------

		// ユニット登録画面
		private string[,] s_UnitReg_tab;
		// I/O PSW入出力画面
		private string[,] s_SingleOpe_tab;
		// グループ操作画面
		private string[,] s_GrpOpe_tab;
		// 自動連続試験画面
		private string[,] s_AllUnit_tab;
		// 波形ログ画面
		private string[,] s_LogWave_tab;
		// システムログ画面
		private string[,] s_ContLog_tab;

		// テスト進行　メッセージ
		private string[,] s_DorbetraSts_Operation;
		/// <summary>
		/// Question texts, a two-dimensional string table declared alongside the operation texts.
		/// </summary>
		private string[,] s_DorbetraSts_Question;

	}
}
