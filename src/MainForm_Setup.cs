/*
 * Prepares the main window's state, loads saved settings and logs at start, and shuts the
 * background work down on exit. The constructor allocates arrays sized per unit, per group, per
 * data folder and per waveform memory, and fills the two-column English/Japanese text tables. It
 * then calls InitializeComponent and SetupInit. SetupInit creates each unit's objects, resolves
 * file paths, runs the table initializers, chooses a language, loads registration and log files
 * unless s_DebManual is set, and refreshes every view. Load starts the background worker and
 * timer1. FormClosing logs the close reason and stops the worker, and FormClosed saves settings
 * and logs.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace ObleVel {
	public partial class MainForm : Form {
		/// <summary>
		/// Builds every per-unit array for 36 units and the English/Japanese text tables before
		/// InitializeComponent, then runs SetupInit. Everything sized 36 here must stay in step
		/// with s_DorbetraDat.Length, which SetupInit loops over to create each unit's data and TCP
		/// objects.
		/// </summary>
		public MainForm() {
			// These paths start as empty strings rather than null; SetupInit replaces them once
			// the system folder is known.
			s_SysFolder = "";
			s_TstFpath = "";
			s_CsvFpath = "";

			s_SizeCoff = 1.0;

			// Only the slot arrays are created here, and every element stays null until
			// SetupInit's loop fills the same index in both arrays.
			s_DorbetraDat = new DorbetraData_cls[CONT_UNIT_MAX];
			s_Dorbetra_If = new DorbetraTcp_cls[CONT_UNIT_MAX];
			// This stopwatch times the bounded shutdown wait in MainForm_FormClosing.
			s_Stw_SpWait = new Stopwatch();

			s_ColorBk_Log = Color.FromArgb(255, 235, 255);

			// Data folder arrays are sized by UR_DAT_FD_MAX, which is independent of the unit
			// count CONT_UNIT_MAX.
			s_UR_DtFolder_Code = new int[UR_DAT_FD_MAX];
			s_UR_DtFolder_Enb = new bool[UR_DAT_FD_MAX];

			// The per-unit code array is sized by CONT_UNIT_MAX, and the display strings start
			// empty so they are never null.
			d_IO_UnitSel_Code = new int[CONT_UNIT_MAX];
			d_IO_IdnV_str = "";
			d_IO_DFV_str = "";
			d_IO_VmesV_str = "";
			d_IO_ImesV_str = "";
			d_IO_Cpnl_TmdChkV_str = "";
			d_IO_Cpnl_Tmd_Mode_str = "";
			d_IO_Cpnl_Tmd_Step_str = "";
			d_IO_Cpnl_Tmd_Cycle_str = "";
			d_IO_Cpnl_OdeV_str = "";
			d_IO_Log_TotalV_str = "";
			d_IO_Log_SampV_str = "";
			d_IO_Log_Upcnt_str = "";

			// This array is sized by CONT_GRUP_ROW, not by CONT_GRUP_MAX like the b_TestGrp arrays
			// below.
			d_GO_GrpNo_Code = new int[CONT_GRUP_ROW];

			d_AU_UnitNo_Code = new int[CONT_UNIT_MAX];

			d_WL_UnitSel_Code = new int[CONT_UNIT_MAX];
			d_WL_UnitSel_Time = new string[CONT_UNIT_MAX];
			// All s_WL_Mem arrays share the first dimension WLOG_SEL_MEMORY, so one index refers
			// to the same memory slot in each of them.
			s_WL_Mem_UnitBit = new long[WLOG_SEL_MEMORY];
			s_WL_Mem_NumData = new int[WLOG_SEL_MEMORY];
			s_WL_Mem_ItemRd = new int[WLOG_SEL_MEMORY];
			s_WL_Mem_OutRange = new int[WLOG_SEL_MEMORY];
			s_WL_Mem_Emphasis = new int[WLOG_SEL_MEMORY];
			s_WL_Mem_VrngRd = new int[WLOG_SEL_MEMORY];
			// The range text arrays are two-dimensional and hold WLOG_RANGE_TEXT strings for each
			// memory slot.
			s_WL_Mem_VrngLtxt = new string[WLOG_SEL_MEMORY, WLOG_RANGE_TEXT];
			s_WL_Mem_VrngHtxt = new string[WLOG_SEL_MEMORY, WLOG_RANGE_TEXT];
			s_WL_Mem_CrngRd = new int[WLOG_SEL_MEMORY];
			s_WL_Mem_CrngLtxt = new string[WLOG_SEL_MEMORY, WLOG_RANGE_TEXT];
			s_WL_Mem_CrngHtxt = new string[WLOG_SEL_MEMORY, WLOG_RANGE_TEXT];

			s_Log_MaxNum = new long[CONT_UNIT_MAX];

			// These two buffers have the same length CNT_COMM_RBUF, so one index addresses a
			// matching entry in both.
			s_Cnt_AccBuf = new int[CNT_COMM_RBUF];
			s_Cnt_ComBuf = new string[CNT_COMM_RBUF];

			b_ProcStatus = new int[CONT_UNIT_MAX];
			b_Stw_BkWait = new Stopwatch();
			// Only the arrays of Stopwatch references are allocated here, so their elements are
			// not created in this file.
			b_UnitWait = new Stopwatch[CONT_UNIT_MAX];
			b_EventTimer = new Stopwatch[CONT_UNIT_MAX];
			b_CsvTimer = new long[CONT_UNIT_MAX];
			b_TestLoadTimer = new long[CONT_UNIT_MAX];

			// One slot per group and one more for all units (CONT_GRUP_MAX).
			b_TestGrpId = new int[CONT_GRUP_MAX + 1];
			b_TestGrpWait = new long[CONT_GRUP_MAX + 1];
			b_TestGrpErr = new bool[CONT_GRUP_MAX + 1];

			// The message and trace buffers are sized separately, by RING_MSG_NUM and
			// RING_TRC_NUM.
			b_LogMsg_Buf = new string[RING_MSG_NUM];
			d_Deb_Timer = new Stopwatch();
			b_TrcMsg_Buf = new string[RING_TRC_NUM];

			//**********************************

			s_Run_Msg = new string[41, 2] { // 新命令
				{ SOFTWARE_NAME , SOFTWARE_NAME }, //0
				{ "\r\n\r\n    Is it OK?", "\r\n\r\n\u3000\u3000宜しいですか？" }, //1
				{ "Open the folder." , "フォルダを開きます。" } , //2
				{ "Query : Timeout -> Disconnect" , "受信：タイムアウト -> 切断" } , //3

				{ "Sending : Failure." , "送信：異常" } , //4
				{ "Model verification failure." , "機種確認失敗" } , // 5
				{ "Failed to obtain rated value." , "設定定格値 取得失敗" } , // 6
				{ "Test Program : None , SQN = " , "テストプログラム：無し , SQN = " } , // 7

				{ "Test mode : Switching failed (Program error?)" ,             // 8
					   "テストモード：切り替え失敗(プログラム異常？)"},
				{ "Operate : Test mode stopped" ,           //9
					   "操作：テストモード停止"},
				{ "Operate : Test Run , SQN = " ,            //10
					   "操作：テスト実行 , SQN = "}, 
				{ "Failure in sending TST file.",			//11
					   "TSTファイルの送信失敗" },
				{ "Failure in sending csv file." ,          // 12
					   "csvファイルの送信失敗"},
				{ "Operate : Output = " ,                   // 13
					   "操作：出力 = "},

				{ "Data folder disabled" ,                  // 14
					   "データフォルダ無効"}, 
				{ "Data folder creation failure" ,          // 15
					   "データフォルダ作成失敗"},
				{ "Test mode : Run finished" ,              // 16
					   "テストモード：実行終了"},
				{ "Test mode off." ,                        // 17
					   "テストモード解除"},

				{ "Application.Exit was called." ,          // 18
					   "Application.Exitによる終了"},
				{ "The form you own is closed and exited." , // 19
					   "所有するフォームが閉じられて終了"},
				{ "MDI parent form closed and exited." ,    //20
					   "MDIの親フォームが閉じられて終了"},
				{ "Exited by task manager." ,               //21  
					   "タスクマネージャによる終了"},

				{ "Exited to OS shutdown." ,                //22 
					   "OSのシャットダウンによる終了"},
				{ "Termination due to a request from an unknown app." , //23
					   "未知のアプリからの要求による終了"},
				{ "There is a unit executing logging.\r\nLogging will be stopped, and the app will be closed.", // 24
					   "ロギング実行中のユニットがあります。\r\nロギングを停止してアプリを終了します。"},
				{ "Operate : Logging  Start." ,             //25
					   "操作：ロギング  開始"},

				{ "Operate : Logging  Startup failed." ,    // 26
					   "操作：ロギング  起動失敗"},
				{ "Operate : Logging  Stop." ,              //27
					   "操作：ロギング  停止"},
				{ "It is an operation by off timer.",        // 28
					   "オフタイマによる操作"},
				{ "There is a unit executing logging.\r\nStopping logging and disconnecting.",
					   "ロギング実行中のユニットがあります。\r\nロギングを停止して切断します。" }, // 29
				{ "### Alart ### " , "### 警告 ### " }, // 30
				{ "Test mode : Ended due to exceeding the maximum wait time.)" ,  // 31
					   "テストモード：最大待機時間経過で終了" },
				{ "The data storage address is not set." ,  // 32
					   "データ保存アドレスが未設定です。" },
				{ "Changed USB settings (F22=3). Restart DORBETRA." ,    // 33
					   "USBの設定を変更(F22=3)、PSWを再起動して下さい。" },
				{ "Sending : Failure. -> Disconnect" ,          // 34
					   "送信：異常 -> 切断" },
				{ "Logging will be stopped." ,                  //35
					   "ロギングを停止します。" },
				{ "No logging function." ,                  //36
					   "ロギング機能無し"},
				{ "Operate :Test mode continues." ,         //37
					   "操作：テストモード継続"},
				{ "Test mode : Pause" ,                         // 38
					   "テストモード：一時停止" },
				{ "   (Output OFF)" ,                           // 39 
					   "   (出力 OFF)" },
				{ ""              ,                             // 40
					   ""} };


			// ユニット登録
			s_UnitReg_tab = new string[19, 2] { // 新命令
				{ "Unit  Registration" , "ユニット 登録" } ,
				{ "Data folder"        , "データフォルダ" } ,
				{ "Unit Settings"      , "ユニット設定" } ,
				{ "IP Address"         , "IP アドレス" } , 

				{"Max CH"              , "最大 CH" }, 
				{ "Units / Data folder Edit" , "ユニット / データフォルダ 編集" } ,
				{ "Auto Read"          , "自動 読込" } ,
				{"Write"               , "書 込" }, 

				{ "Delete"             , "削 除" } ,
				{ "Save settings"      , "設定値保存" } , 
				{ "D.F. (Data Folder)" , "D.F. (データフォルダ)" } , 
				{"Select data folder / Unit Information (Multiple selections)" , "データフォルダ選択 / ユニット情報 (複数選択)" } , 

				{"Model ,  Serial ,  Version" , "型名 , シリアル , バージョン" } ,  // 12
				{ "Group Settings\n (Multiple selections)" , "グループ設定\n(複数選択)" } , 
				{ "Crevice\nRemove" ,             "隙間削除" } , 
				{"Erase\nSelection" ,             "選択範囲\n消去" } , 
				{"ASC" , "昇順" } , 
				{"All units" , "全ユニット" } , 
				{ "" ,        "" } }; // 18

			// 単一操作 タブ
			s_SingleOpe_tab = new string[40, 2] { // 新命令
				{ "Single  Operation" , "単一 操作" } ,
				{ "Unit select"       , "ユニット選択" } ,
				{ "Status list (Hex bit)" , "ステータスリスト (Hex bit)" } , 
				{ "Bit code"          , "Bit コード" } , 

				{"Status"             , "ステータス" } , 
				{ "Conect"            ,  "接続"} ,
				{"V meas [V]"         , "測定電圧 [V]" }, 
				{ "I meas [A]"        , "測定電流 [A]" } ,

				{ "Control Panel"     , "コントロールパネル" } , 
				{ "Model,  Serial,  Version"  , "型名, シリアル, バージョン"} , 
				{ "Data\nfolder"      , "データ\nフォルダ" } , 
				{"Setting"            , "設定"} , 

				{ "Voltage [V]"       , "電圧 [V]" } , 
				{ "Current [A]"       , "電流 [A]" } , // 13
				{ "Output"          , "出 力" } , 
				{ "Value Readout"  , "値の読込" } , 
				{ "Logging Control" , "ロギング制御" } ,
				{ "Sampling [s]"      , "サンプリング [s]" } , 

				{ "App-controlled off timer" , "アプリ制御のオフタイマー" } , 
				{ "START"  ,                 "開 始" } , 
				{ "CANCEL" ,                 "解 除" } , 
				{ "Auto Logging stop"      , "自動ロギング停止" } ,

				{ "Test Mode"         , "テストモード" } , 
				{ "csv Upload"        , "csv 転送" } ,
				{ "Check"             , "確 認" } ,
				{ "Status"          , "状 態" } , // 25

				{ "Step"               , "ステップ" } , 
				{ "Cycle"              , "繰返し" } , 
				{ "Total"              , "総数" } , 
				{ "Off timer"          , "オフタイマー" } ,
				{"Sending Commands"   , "コマンド送信" } ,
				{"Command"    , "コマンド" } ,

				{ "SEND"                , "送 信"  } ,
				{ "History"             , "履 歴" } , 
				{ "CLEAR"               , "消 去" } ,
				{ "Loging data"         , "ログデータ" } , // 35

				{ "Last data"           , "最新データ" } , 
				{ "Status bit code"     , "ステータス Bit コード" } , // 37 
				{ "Alarm clear"         , "アラーム解除" } , 
				{ ""     ,        "" } }; //39

			// グループ操作 操作選択
			s_GrpOpe_tab = new string[46, 2] { // 新命令
				{ "Group  Operations" , "グループ 操作" } , 

				{ "Group" , "グループ" } ,
				{ "Model" , "型 名" } ,
				{ "Status", "ステータス" } ,
				{ "V meas\n[V]" , "測定電圧\n[V]" } , 

				{ "I meas\n[A]" , "測定電流\n[A]" } ,
				{ "Sampling\n[s]" , "サンプリング\n[s]" } ,
				{ "Number of\nLoggings", "ログ記録数" } ,
				{ "Off timer\n[h:mm:ss]", "オフタイマー\n[h:mm:ss]" } , 

				{"Status" , "状 態" } , 
				{"Step"  , "ステップ"} ,
				{"Cycle"  , "繰返し" } ,
				{"D.F. (Data Folder)" , "D.F. (データフォルダ)" } ,

				{ "Test mode display",  "テストモード 表示" } , 
				{ "Operate all units"  ,  "全ユニット操作" } , 
				{ "Selct" ,              "選択" } , 
				{ "Test Mode"  ,          "テストモード" } , 

				{ "All Clear"  ,         "全 解除" } ,
				{ "Check"     ,           "設 定"} ,
				{ "Uncheck" ,             "解 除" } ,
				{ "(Multiple selections)"  , "(複数選択)"} , 

				{ "All match"  , "全一致" } , 
				{ "Conect"    ,  "接続" } ,
				{ "Setting"   ,  "設定" } , 
				{ "Voltage [V]" ,"電圧 [V]" } , //24

				{ "Current [A]" ,"電流 [A]" } , 
				{ "Output"  ,     "出 力"  } ,
				{ "Logging Control" , "ロギング制御" } ,
				{ "Sampling [s]" ,      "サンプリング [s]" } , 

				{"PANEL"      ,      "パネル" } , //29
				{"Test Mode" ,       "テストモード" } , 
				{"csv Upload"    ,    "csv 転送" } , 
				{ "Check"   ,         "確 認" } ,

				{ "App-controlled off timer" , "アプリ制御のオフタイマー" } , 
				{ "START"  ,                 "開 始" } , 
				{ "CANCEL" ,                 "解 除" } , 
				{ "Auto Logging stop"      , "自動ロギング停止" } , 
                
				{ "SET"     ,                "設 定" } ,
				{"Sending Commands"   , "コマンド送信" } ,
				{"Command"    , "コマンド" } ,
				{ "SEND"                , "送 信"  } , //40

				{ "History"             , "履 歴" } , 
				{ "CLEAR"               , "消 去" } ,
				{ "ALL"                 , "全て" } , 
				{ "Alarm clear"         , "アラーム解除" } , 
				{ "" ,  "" } }; // 45

			// 全ユニット状態
			s_AllUnit_tab = new string[14, 2] { // 新命令
				{ "Units Monitoring" , "ユニット 監視" } , 
				{ "Unit status" , "ユニット ステータス" } , 
				{ "Model" , "型 名" } , 

				{ "Status", "ステータス" } ,
				{ "V meas\n[V]" , "測定電圧\n[V]" } , 
				{ "I meas\n[A]" , "測定電流\n[A]" } , 

				{ "Number of\nLoggings", "ログ記録数" } ,
				{ "Off timer\n[h:mm:ss]", "オフタイマー\n[h:mm:ss]" } , 
				{"Status" , "状 態" } , 
                { "Step" , "ステ\nップ"},

				{"Cycle"  , "繰返し" } ,
				{"D.F. (Data Folder)" , "D.F. (データフォルダ)" } ,
				{ "Test mode display",  "テストモード 表示" } , 
				{ "" ,   "" } }; // 13

			// ログ 波形
			s_LogWave_tab = new string[21, 2] { // 新命令
				{ "Log Waveform" , "ログ 波形" } , 
				{ "Single selection"  , "単一 選択" } ,

				{ "Display update"   ,  "表示更新" } , 
				{ "Unit selection"  , "ユニット選択" } ,

				{"Time [s/div]"   , "時間 [s/div]" } ,
				{ "Number of data displays"  , "データ表示数" } ,

				{ "Selection\r\nMemory" , "選択メモリ" } , 
				{ "Check" ,            "設 定"} ,
				{ "Uncheck" ,          "解 除"} ,
				{ "All Clear" ,        "全 解除" } , // 9

				{ "Display items" , "表示項目" } , 
				{ "Voltage + Current" , "電圧 + 電流"} , 
				{ "Voltage" , "電 圧" } , 
				{ "Current" , "電 流"} , // 13

				{ "Voltage Range [V]"  , "電圧範囲 [V]" } , 
				{ "Current Range [A]" , "電流範囲 [A]" } , 

				{ "Auto Range" ,     "自動レンジ" } , 
				{ "Out of range start position"  , "範囲外の開始位置" } , 

				{ "Emphasis number setting", "強調 No 設定" } ,
				{ "Color settings"  , "色 設定" } , 
				{ "" ,     "" } }; // 20

			// 制御ログ
			s_ContLog_tab = new string[11, 2] { // 新命令
				{ "Control log" , "制御 ログ" } ,
				{ "Sysytem Folder" , "システムフォルダ" } ,

				{ "Message Log" , "メッセージ ログ" } ,
				{ "Error log" , "エラー ログ" } ,

				{ "Clear"     , "消 去" } ,
				{ "Initial Settings" , "初期設定" } , 

				{ "Single" , "単　一" } ,
				{ "Group" , "グループ" } ,

				{ "Information" , "情 報" } ,
				{ "Waveform"    , "波 形" } ,
				{ ""      ,       "" } }; // 10

			// 状態ｽﾃｰﾀｽ 動作中
			s_DorbetraSts_Operation = new string[17, 2] { // 新命令
								{ "CAL  (Calibration mode)" , "CAL  (校正モード)" } ,
								{ "LOCK (Lock state)" , "LOCK (ロック状態)" } ,
								{ "  ---" , "  ---" } ,
								{ "OUTP (Output ON)" , "OUTP (出力 ON)" } ,

								{ "RMT  (Remote)" , "RMT  (リモート)" } ,
								{ "WTG  (Waiting for trigger)" , "WTG  (トリガー待ち)" } , 
								{ "  ---" , "  ---" } ,
								{ "  ---" , "  ---" } ,
								{ "CV   (Constant voltage mode)" , "CV   (定電圧モード)" } ,

								{ "CP   (Constant power mode)" , "CP   (定電力モード)" } ,
								{ "CC   (Constant current mode)" , "CC   (定電流モード)" } ,
								{ "OND  (Output ON Delay)" ,  "OND  (出力ON  遅延)" } , 

								{ "OFD  (Output OFF Delay)" , "OFD  (出力OFF 遅延)" } ,
								{ "  ---" , "  ---" } ,
								{ "PR   (Program mode)" , "PR   (テストモード)" } , 
								{ "  ---" , "  ---" } ,
								{ "  Operation status" , "  Operation ステータス" } //  16
							};

			// 状態ｽﾃｰﾀｽ 異常警告
			s_DorbetraSts_Question = new string[17, 2] { // 新命令
				{ "OVP  (Over-Voltage)" , "OVP  (過電圧保護)"} ,
				{ "OCP  (Over-Current)" , "OCP  (過電流保護)"} ,
				{ "  ---"     , "  ---" } ,
				{ "POW  (AC Power OFF)" , "POW  (AC入力オフ)" } ,

				{ "OTP  (Over-Temperature)" , "OTP  (過熱保護)" } , 
				{ "WDOG (Watchdog)" , "WDOG  (ウォッチドッグ)" } ,
				{ "  ---"     , "  ---" } ,
				{ "  ---"     , "  ---" } ,
				{ "VL   (Voltage Limit)" , "VL   (過電圧リミット)" } ,

				{ "CL   (Current Limit)" , "CL   (過電流リミット)"} ,
				{ "  ---"     , "  ---" } , 
				{ "SD   (Shutdown Alarm)" , "SD   (シャットダウンアラーム)" } , 

				{ "PL   (Power Limit)" , "PL   (過電力リミット)" } ,
				{ "  ---"     , "  ---" } ,
				{ "UVP  (Under-Voltage)" , "UVP  (低電圧保護)" } ,
				{ "  ---"     , "  ---" } ,
				{ "  Question status" , "  Question ステータス" } // 16
			};

			// The designer controls are built only after every array and text table above exists,
			// and SetupInit runs after them because it uses controls such as CL_Language_cmb and
			// Warning_cmb.
			InitializeComponent();

			SetupInit();
		}

		private void SetupInit() {
			// s_BootInit stays true through table setup, file loading, the language update and
			// debug data, and is cleared just before the first display refreshes.
			s_BootInit = true;
			int j;

			// A unit's data and its TCP interface are created together at the same index, so unit
			// j always maps to s_DorbetraDat[j] and s_Dorbetra_If[j].
			for (j = 0; j < s_DorbetraDat.Length; j++) {
				// The index j is passed to the data object, so each unit's data object is created
				// with its own slot number.
				s_DorbetraDat[j] = new DorbetraData_cls(j);
				s_Dorbetra_If[j] = new DorbetraTcp_cls();
			}

			// Both paths derive from the folder returned here. A folder F gives F\tstfile.stg for
			// the test file, and the CSV path is F with a trailing backslash so a file name can be
			// appended.
			s_SysFolder = Get_SystemFolder(); // アプリフォルダ取得
			s_TstFpath = s_SysFolder + @"\tstfile.stg";
			s_CsvFpath = s_SysFolder + @"\";

			// The table initializers run once, in this order, before Bk_Init_Value and before any
			// saved data is loaded.
			UR_Init_Table();
			IO_Init_Table();
			GO_Init_Table();
			AU_Init_Table();
			WL_Init_Table();
			CL_Init_Table();

			Bk_Init_Value();

			// 言語設定
			System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;
			// Index 1 is chosen only when the culture name is exactly "ja-JP"; every other culture
			// gets 0. This matches the column order of the text tables, where column 0 is English
			// and column 1 is Japanese.
			CL_Language_cmb.SelectedIndex = ci.Name == "ja-JP" ? 1 : 0;

			// ユニット登録 読込、制御読込
			if (s_DebManual) {
				// In manual debug mode only ApiEnd_Load(4) runs, so unit registration and both log
				// lists are not loaded.
				ApiEnd_Load(4);
			} else {
				ApiEnd_Load(0);	// ユニット登録 読込、制御読込
				UnitReg_Load();
				// The message log list and the error log list load with codes 1 and 2, the same
				// codes LogFile_Save uses in MainForm_FormClosed.
				LogFile_Load(1, CL_MassLog_lst);
				LogFile_Load(2, CL_ErrLog_lst);
			}

			// warinngのドロップダウン行数
			Warning_cmb.MaxDropDownItems = 15;

			// 言語に応じて
			Update_Language();

			// デバック
			if (s_DebManual) {
				// Debug data is set after the language update and while s_BootInit is still true.
				Deb_Set_ManualData();
			}

			// Clearing the flag here means the view refreshes below run as normal, non-boot
			// updates.
			s_BootInit = false;

			// ユニット登録
			UR_Setup_Display();

			// 制御パネル
			IO_Fast_UnitView(s_IO_SelUnit_no);

			// グループ操作
			GO_Fast_UnitView(s_GO_SelGrp_no);

			// 状態ユニット
			AU_Update_Display();

			// ログ波形
			WL_Setup_Display();
		}

		/// <summary>
		/// Manual debug mode adds its manual data instead of starting the background worker and
		/// writing the start message.
		/// </summary>
		private void MainForm_Load(object sender, EventArgs e) {
			if (s_DebManual) {
				Set_Add_Manual();
			} else {
				// The worker is started with argument 0, and MainForm_FormClosing later stops it
				// through b_TskUnitState.
				Bk_UnitCont_bkw.RunWorkerAsync(0);
				Set_LogMessage(1, Get_AppStart_Msg());
			}
			// warinngのドロップダウン項目の高さ
			SendMessage(Warning_cmb.Handle, CB_SETITEMHEIGHT, 0, 20);

			// timer1 is enabled last, after the worker has been started and the combo item height
			// has been set.
			timer1.Enabled = true;
		}

		// 終了時処理
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e) {
			// s_Language selects the column of s_Run_Msg. Language 0 uses the ASCII prefix "*****
			// ", and any other value uses the star prefix.
			int j = s_Language;
			string ss = (j == 0) ? "***** " : "★★★ ";

			// Every reason except UserClosing writes one s_Run_Msg row, 18 to 23, as log kind 3.
			// UserClosing writes nothing here and only checks logging.
			switch (e.CloseReason) {
				// Application.Exitによる終了
				case CloseReason.ApplicationExitCall:
					Set_LogMessage(3, ss + s_Run_Msg[18, j]); break;
				// 所有するフォームが閉じられて終了
				case CloseReason.FormOwnerClosing:
					Set_LogMessage(3, ss + s_Run_Msg[19, j]); break;
				// MDIの親フォームが閉じられて終了
				case CloseReason.MdiFormClosing:
					Set_LogMessage(3, ss + s_Run_Msg[20, j]); break;
				// タスクマネージャによる終了
				case CloseReason.TaskManagerClosing:
					Set_LogMessage(3, ss + s_Run_Msg[21, j]); break;
				// ユーザによるフォームを閉じる
				case CloseReason.UserClosing:
					// ロギング中があれば一旦取消
					if (EndChk_Logging(true) == false) {
						// When EndChk_Logging(true) returns false, the close is cancelled before
						// b_TskUnitState is changed, so the worker and timer keep running.
						e.Cancel = true; // 取消
						return;
					}
					// After this break, a user close that was not cancelled goes on to the same
					// worker shutdown as every other reason.
					break;
				// OSのシャットダウンによる終了
				case CloseReason.WindowsShutDown:
					Set_LogMessage(3, ss + s_Run_Msg[22, j]); break;
				// 未知のアプリからの要求による終了
				default:
					Set_LogMessage(3, ss + s_Run_Msg[23, j]); break;
			}
			// Asks the background worker to stop by setting b_TskUnitState to TSK_UNIT_END, then
			// polls every 20 ms until it reports TSK_UNIT_NONE or 500 ms pass. If it does not answer in time, the form
			// closes anyway.
			b_TskUnitState = TSK_UNIT_END; // 最大0.5s待機
			// The 500 ms limit is measured on s_Stw_SpWait, so Stw_SpWait_Start is called right
			// before the loop that reads it.
			Stw_SpWait_Start();
			while ((b_TskUnitState != TSK_UNIT_NONE) && (s_Stw_SpWait.ElapsedMilliseconds < 500)) {
				// This loop runs on the form's thread. If the worker never reports TSK_UNIT_NONE,
				// the loop ends after about 25 sleeps of 20 ms, and the window does not respond
				// during that time.
				System.Threading.Thread.Sleep(20);
			}
			// timer1 is disabled only after the wait, whether the worker answered or the time ran
			// out.
			timer1.Enabled = false;
		}

		private void MainForm_FormClosed(object sender, FormClosedEventArgs e) {
			if (s_DebManual == false) {
				// Outside manual debug mode, settings are saved first, then the state messages are
				// moved to the message log before the log files are written.
				ApiEnd_Save();
				Set_StateMsg2MsgLog();
				// The end message and a blank line are added only when the message log already has
				// entries, so an empty log is saved without them.
				if (0 < CL_MassLog_lst.Items.Count) {
					Set_LogMessage(1, Get_AppEnd_Msg());
					Set_LogMessage(1, "");
				}
				// Codes 1 and 2 match those used by LogFile_Load in SetupInit, so each list is
				// saved to the same place it was read from.
				LogFile_Save(1, CL_MassLog_lst);
				LogFile_Save(2, CL_ErrLog_lst);
			}
			// This check runs in both modes, including manual debug mode, where nothing else is
			// saved.
			DebManual_ChkFile();
		}
	}
}
