using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;

namespace ObleVel
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Rewrites every tab caption, label, button, group box, grid header and status-bit text
        /// from the string tables for the language chosen in CL_Language_cmb. It only assigns text,
        /// so calling it again with the same selection gives the same result.
        /// </summary>
        private void Update_Language()
        {
            // 言語選択
            s_Language = CL_Language_cmb.SelectedIndex;

            // ユニット登録
            this.tabControl1.TabPages[TAB_CONT_UR].Text = this.s_UnitReg_tab[0, s_Language];         // キャプション:ユニット登録
            UR_DtFolder_lbl.Text = this.s_UnitReg_tab[1, s_Language];    // ラベル:出力フォルダ
            UR_IpAddr_lbl.Text = this.s_UnitReg_tab[2, s_Language];         // ラベル:出力フォルダ
            // Row 3 feeds both this column header and the edit label below it, so changing that
            // row changes both controls.
            UR_IpAddr_Col_01.HeaderText = this.s_UnitReg_tab[3, s_Language];   // データグリッドビュー列設定:IPアドレス(xxx.xxx.xxx.xxx)
            UR_UEdit_IpAddr_lbl.Text = this.s_UnitReg_tab[3, s_Language]; // ラベル:IPアドレス(xxx.xxx.xxx.xxx)
            // Row 4 is shared by this column header and the max-channel label.
            UR_IpAddr_Col_02.HeaderText = this.s_UnitReg_tab[4, s_Language];     // データグリッドビュー列設定:制御チャネル(1～10)
            UR_UEdit_MaxCh_lbl.Text = this.s_UnitReg_tab[4, s_Language];   // ラベル:制御チャネル(1～10)
            UR_UEdit_chk.Text = this.s_UnitReg_tab[5, s_Language];     // チェックボックス:チャネル使用
            UR_UEdit_Aread_chk.Text = this.s_UnitReg_tab[6, s_Language];     // チェックボックス:アドレス自動連番
            // Row 7 is shared by this button and UR_DF_Write_bt.
            UR_UEdit_Write_bt.Text = this.s_UnitReg_tab[7, s_Language];     // ボタン:登録
            UR_DF_Write_bt.Text = this.s_UnitReg_tab[7, s_Language];   // ボタン:設定
            UR_UEdit_Delete_bt.Text = this.s_UnitReg_tab[8, s_Language];    // ボタン:削除
            UR_SaveSet_bt.Text = this.s_UnitReg_tab[9, s_Language];     // ボタン:出力設定の保存
            UR_DF_gb.Text = this.s_UnitReg_tab[10, s_Language];     // グループボックス:データ記録
            UR_DF_Uinfo_lbl.Text = this.s_UnitReg_tab[11, s_Language];    // ラベル:ユニット情報
            UR_DF_Uinfo_Col_02.HeaderText = this.s_UnitReg_tab[12, s_Language];     // データグリッドビュー列設定:IPアドレス(xxx.xxx.xxx.xxx)
            UR_GReg_lbl.Text = this.s_UnitReg_tab[13, s_Language];    // ラベル:グループ一括登録
            UR_GReg_Cremove_bt.Text = this.s_UnitReg_tab[14, s_Language];   // ボタン:チャネルの再配置
            UR_GReg_Erase_bt.Text = this.s_UnitReg_tab[15, s_Language];    // ボタン:データ消去
            UR_GReg_Asc_chk.Text = this.s_UnitReg_tab[16, s_Language];     // チェックボックス:アドレス自動連番
            UR_AllUnit_gb.Text = this.s_UnitReg_tab[17, s_Language];     // グループボックス:登録済ユニット

            // 単体操作
            this.tabControl1.TabPages[TAB_CONT_IO].Text = this.s_SingleOpe_tab[0, s_Language];         // キャプション:単体操作
            IO_UnitSel_lbl.Text = this.s_SingleOpe_tab[1, s_Language];    // ラベル:ユニット選択
            IO_StsList_lbl.Text = this.s_SingleOpe_tab[2, s_Language];    // ラベル:出力フォルダ
            IO_StsBotCode_chk.Text = this.s_SingleOpe_tab[3, s_Language];    // チェックボックス:出力フォルダ
            IO_StsList_Col_01.HeaderText = this.s_SingleOpe_tab[4, s_Language];   // データグリッドビュー列設定:IPアドレス(xxx.xxx.xxx.xxx)
            IO_Conect_gb.Text = this.s_SingleOpe_tab[5, s_Language];     // グループボックス:接続中
            IO_VmesL_lbl.Text = this.s_SingleOpe_tab[6, s_Language];    // ラベル:電圧表示
            IO_ImesL_lbl.Text = this.s_SingleOpe_tab[7, s_Language];    // ラベル:電流表示
            IO_Cpnl_gb.Text = this.s_SingleOpe_tab[8, s_Language];     // グループボックス:操作パネル
            IO_Cpnl_IdnL_lbl.Text = this.s_SingleOpe_tab[9, s_Language];    // ラベル:Identify
            IO_Cpnl_DFL_lbl.Text = this.s_SingleOpe_tab[10, s_Language];    // ラベル:未実装
            IO_Cpnl_Set_gb.Text = this.s_SingleOpe_tab[11, s_Language];     // グループボックス:設定
            IO_Cpnl_SetVolt_lbl.Text = this.s_SingleOpe_tab[12, s_Language];    // ラベル:設定電圧
            IO_Cpnl_SetCurr_lbl.Text = this.s_SingleOpe_tab[13, s_Language];    // ラベル:設定電流
            IO_Cpnl_SetOut_lbl.Text = this.s_SingleOpe_tab[14, s_Language];    // ラベル:出力
            IO_Cpnl_ValRead_bt.Text = this.s_SingleOpe_tab[15, s_Language];    // ボタン:読込
            IO_Cpnl_Log_gb.Text = this.s_SingleOpe_tab[16, s_Language];     // グループボックス:記録
            IO_Cpnl_LogSamp_lbl.Text = this.s_SingleOpe_tab[17, s_Language];    // ラベル:記録
            // Row 17 is shared by both sample labels.
            IO_Log_SampL_lbl.Text = this.s_SingleOpe_tab[17, s_Language];    // ラベル:記録
            IO_Cpnl_Act_gb.Text = this.s_SingleOpe_tab[18, s_Language];     // グループボックス:動作
            IO_Cpnl_ActStart_bt.Text = this.s_SingleOpe_tab[19, s_Language];    // ラベル:動作開始
            IO_Cpnl_ActStop_bt.Text = this.s_SingleOpe_tab[20, s_Language];    // ラベル:動作停止
            // Row 20 gives the same text to the stop button and the TmdOff button.
            IO_Cpnl_TmdOff_bt.Text = this.s_SingleOpe_tab[20, s_Language];    // ラベル:動作停止
            IO_Cpnl_Act_Aoff_chk.Text = this.s_SingleOpe_tab[21, s_Language];    // ラベル:Φ制御のオフセット取得
            IO_Cpnl_Tmd_gb.Text = this.s_SingleOpe_tab[22, s_Language];     // グループボックス:一定周期制御/シーケンス制御
            IO_Cpnl_TmdCsv_bt.Text = this.s_SingleOpe_tab[23, s_Language];    // ラベル:ファイル選択
            IO_Cpnl_TmChk_bt.Text = this.s_SingleOpe_tab[24, s_Language];    // ラベル:ファイル負荷
            IO_Cpnl_Tmd_MsgM_lbl.Text = this.s_SingleOpe_tab[25, s_Language];    // ラベル:制御プログラム実行中です。
            IO_Cpnl_Tmd_MsgS_lbl.Text = this.s_SingleOpe_tab[26, s_Language];    // ラベル:開始・終了待機状態です。
            IO_Cpnl_Tmd_MsgC_lbl.Text = this.s_SingleOpe_tab[27, s_Language];    // ラベル:制御プログラム実行開始
            IO_Log_TotalL_lbl.Text = this.s_SingleOpe_tab[28, s_Language];    // ラベル:記録データ残総数
            IO_Cpnl_OdelL_lbl.Text = this.s_SingleOpe_tab[29, s_Language];    // ラベル:実行中の制御モード
            IO_Scom_gb.Text = this.s_SingleOpe_tab[30, s_Language];      // グループボックス:通信モードSCPI
            IO_Scom_Str_lbl.Text = this.s_SingleOpe_tab[31, s_Language];     // ラベル:送信文字列
            IO_Scom_Send_bt.Text = this.s_SingleOpe_tab[32, s_Language];      // ボタン:送信
            IO_Scom_History_lbl.Text = this.s_SingleOpe_tab[33, s_Language];     // ラベル:送受信履歴
            IO_Scom_Clear_bt.Text = this.s_SingleOpe_tab[34, s_Language];     // ラベル:送受信履歴
            IO_Log_Data_lbl.Text = this.s_SingleOpe_tab[35, s_Language];     // ラベル:記録データ情報
            IO_Log_LastData_chk.Text = this.s_SingleOpe_tab[36, s_Language];     // チェック:最新データからの受信を行う
            IO_StsBirCode_gb.Text = this.s_SingleOpe_tab[37, s_Language];     // ラベル:ステータスレジスタ
            IO_Cpnl_AlmClr_bt.Text = this.s_SingleOpe_tab[38, s_Language];     // ボタン:アラーム解除

            // ビットコードリストヘッダ
            IO_StsBitCode_dgv.Columns[1].HeaderText = s_DorbetraSts_Operation[16, s_Language];
            IO_StsBitCode_dgv.Columns[3].HeaderText = s_DorbetraSts_Question[16, s_Language];

            // Each grid row shows two status bits. Columns 0 and 1 hold bit number i and the
            // operation-table text for i. Columns 2 and 3 hold the number i + 16 and the
            // question-table text for i. For example, row 5 shows 5 and 21. The grid must already
            // have at least 16 rows and 4 columns.
            for (int i = 0; i < 16; i++)
            {
                IO_StsBitCode_dgv[0, i].Value = i.ToString();
                IO_StsBitCode_dgv[1, i].Value = s_DorbetraSts_Operation[i, s_Language];
                IO_StsBitCode_dgv[2, i].Value = (i + 16).ToString();
                IO_StsBitCode_dgv[3, i].Value = s_DorbetraSts_Question[i, s_Language];
            }

            // グループ操作
            this.tabControl1.TabPages[TAB_CONT_GO].Text = this.s_GrpOpe_tab[0, s_Language];           // キャプション:グループ操作
            GO_GrpSel_lbl.Text = this.s_GrpOpe_tab[1, s_Language];    // ラベル:グループ選択
            GO_GrpData_Col_01.HeaderText = this.s_GrpOpe_tab[2, s_Language];     // データグリッドビュー列設定:IPアドレス(xxx.xxx.xxx.xxx)
            GO_GrpData_Col_02.HeaderText = this.s_GrpOpe_tab[3, s_Language];     // データグリッドビュー列設定:チャネル(1～10)
            GO_GrpData_Col_03.HeaderText = this.s_GrpOpe_tab[4, s_Language];     // データグリッドビュー列設定:制御モード
            GO_GrpData_Col_04.HeaderText = this.s_GrpOpe_tab[5, s_Language];     // データグリッドビュー列設定:記録モード
            GO_GrpData_Col_07.HeaderText = this.s_GrpOpe_tab[6, s_Language];   // データグリッドビュー列設定:動作状態
            GO_GrpData_Col_08.HeaderText = this.s_GrpOpe_tab[7, s_Language];     // データグリッドビュー列設定:出力
            GO_GrpData_Col_09.HeaderText = this.s_GrpOpe_tab[8, s_Language];   // データグリッドビュー列設定:通信エラーI
            GO_GrpData_Col_10.HeaderText = this.s_GrpOpe_tab[9, s_Language];     // データグリッドビュー列設定:通信エラーII
            GO_GrpData_Col_11.HeaderText = this.s_GrpOpe_tab[10, s_Language];     // データグリッドビュー列設定:SCPIエラー
            GO_GrpData_Col_12.HeaderText = this.s_GrpOpe_tab[11, s_Language];     // データグリッドビュー列設定:通信エラーIII
            GO_GrpData_lbl.Text = this.s_GrpOpe_tab[12, s_Language];    // ラベル:データ表示
            GO_TestMode_chk.Text = this.s_GrpOpe_tab[13, s_Language];     // ラベル:選択のみ時間一致
            GO_Cont_AllUnit_chk.Text = this.s_GrpOpe_tab[14, s_Language];     // ラベル:一覧表示も連動
            GO_SelUnit_lbl.Text = this.s_GrpOpe_tab[15, s_Language];    // ラベル:制御対象データ
            GO_Tmode_lbl.Text = this.s_GrpOpe_tab[16, s_Language];    // ラベル:モード
            GO_AllClr_bt.Text = this.s_GrpOpe_tab[17, s_Language];    // ラベル:SCPIエラー
            GO_SelChk_bt.Text = this.s_GrpOpe_tab[18, s_Language];     // チェックボックス;SCPIエラー
            GO_SelUnchk_bt.Text = this.s_GrpOpe_tab[19, s_Language];     // チェックボックス;SCPIエラー
            GO_SelCheck_lbl.Text = this.s_GrpOpe_tab[20, s_Language];     // チェックボックス;SCPIエラー
            GO_Tmode_bt.Text = this.s_GrpOpe_tab[21, s_Language];    // ボタン:モード反映
            GO_Conect_gb.Text = this.s_GrpOpe_tab[22, s_Language];     // グループボックス:接続中
            GO_Set_gb.Text = this.s_GrpOpe_tab[23, s_Language];     // グループボックス:設定
            GO_SetVolt_lbl.Text = this.s_GrpOpe_tab[24, s_Language];    // ラベル:設定電圧
            GO_SetCurr_lbl.Text = this.s_GrpOpe_tab[25, s_Language];    // ラベル:設定電流
            GO_SetOut_lbl.Text = this.s_GrpOpe_tab[26, s_Language];    // ラベル:出力
            GO_Log_gb.Text = this.s_GrpOpe_tab[27, s_Language];     // グループボックス:記録
            GO_LogSamp_lbl.Text = this.s_GrpOpe_tab[28, s_Language];    // ラベル:記録
            GO_LogSamp_bt.Text = this.s_GrpOpe_tab[29, s_Language];    // ラベル:記録
            GO_Tmd_gb.Text = this.s_GrpOpe_tab[30, s_Language];     // グループボックス:一定周期制御/シーケンス制御
            GO_TmdCsv_bt.Text = this.s_GrpOpe_tab[31, s_Language];    // ラベル:ファイル選択
            GO_TmChk_bt.Text = this.s_GrpOpe_tab[32, s_Language];    // ラベル:ファイル負荷
            GO_Act_gb.Text = this.s_GrpOpe_tab[33, s_Language];     // グループボックス:動作
            GO_ActStart_bt.Text = this.s_GrpOpe_tab[34, s_Language];    // ラベル:動作開始
            // Row 35 gives the same text to three buttons: TmdOff, ActStop and Aoff_Cancel.
            GO_TmdOff_bt.Text = this.s_GrpOpe_tab[35, s_Language];    // ラベル:動作開始
            GO_ActStop_bt.Text = this.s_GrpOpe_tab[35, s_Language];    // ラベル:動作停止
            GO_Aoff_Cancel_bt.Text = this.s_GrpOpe_tab[35, s_Language];    // ラベル:動作停止
            GO_Aoff_gb.Text = this.s_GrpOpe_tab[36, s_Language];     // グループボックス:Φ制御のオフセット取得
            GO_Aoff_Set_bt.Text = this.s_GrpOpe_tab[37, s_Language];    // ラベル:動作開始
            GO_Scom_gb.Text = this.s_GrpOpe_tab[38, s_Language];      // グループボックス:通信モードSCPI
            GO_Scom_Str_lbl.Text = this.s_GrpOpe_tab[39, s_Language];     // ラベル:送信文字列
            GO_Scom_Send_bt.Text = this.s_GrpOpe_tab[40, s_Language];      // ボタン:送信
            GO_Mcnt_History_lbl.Text = this.s_GrpOpe_tab[41, s_Language];     // ラベル:送受信履歴
            GO_Scom_Clear_bt.Text = this.s_GrpOpe_tab[42, s_Language];     // ラベル:送受信履歴
            GO_SelCol_All_bt.Text = this.s_GrpOpe_tab[43, s_Language];     // ラベル:送受信履歴
            GO_Set_AlmClr_bt.Text = this.s_GrpOpe_tab[44, s_Language];     // ボタン:アラーム解除

            // 全ユニット一覧
            this.tabControl1.TabPages[TAB_CONT_AU].Text = this.s_AllUnit_tab[0, s_Language];         // キャプション:単体操作
            AU_UnitSts_T1_lbl.Text = this.s_AllUnit_tab[1, s_Language];   // ラベル:チャネル
            AU_UnitSts_T1_Col_01.HeaderText = this.s_AllUnit_tab[2, s_Language];     // データグリッドビュー列設定:IPアドレス(xxx.xxx.xxx.xxx)
            AU_UnitSts_T1_Col_02.HeaderText = this.s_AllUnit_tab[3, s_Language];     // データグリッドビュー列設定:チャネル(1～10)
            AU_UnitSts_T1_Col_03.HeaderText = this.s_AllUnit_tab[4, s_Language];     // データグリッドビュー列設定:制御モード
            AU_UnitSts_T1_Col_04.HeaderText = this.s_AllUnit_tab[5, s_Language];     // データグリッドビュー列設定:記録モード
            AU_UnitSts_T1_Col_07.HeaderText = this.s_AllUnit_tab[6, s_Language];     // データグリッドビュー列設定:動作状態
            AU_UnitSts_T1_Col_08.HeaderText = this.s_AllUnit_tab[7, s_Language];     // データグリッドビュー列設定:出力
            AU_UnitSts_T1_Col_09.HeaderText = this.s_AllUnit_tab[8, s_Language];     // データグリッドビュー列設定:通信エラーI
            AU_UnitSts_T1_Col_10.HeaderText = this.s_AllUnit_tab[9, s_Language];     // データグリッドビュー列設定:通信エラーII
            AU_UnitSts_T1_Col_11.HeaderText = this.s_AllUnit_tab[10, s_Language];     // データグリッドビュー列設定:SCPIエラー
            AU_UnitSts_DF1_lbl.Text = this.s_AllUnit_tab[11, s_Language];     // ラベル:DF
            // The second status grid reuses rows 1 to 11 of the first one, so both grids always
            // show the same captions. Changing one of these rows affects both.
            AU_UnitSts_T2_lbl.Text = this.s_AllUnit_tab[1, s_Language];   // ラベル:登録済ユニット
            AU_UnitSts_T2_Col_01.HeaderText = this.s_AllUnit_tab[2, s_Language];     // データグリッドビュー列設定:IPアドレス(xxx.xxx.xxx.xxx)
            AU_UnitSts_T2_Col_02.HeaderText = this.s_AllUnit_tab[3, s_Language];     // データグリッドビュー列設定:チャネル(1～10)
            AU_UnitSts_T2_Col_03.HeaderText = this.s_AllUnit_tab[4, s_Language];     // データグリッドビュー列設定:制御モード
            AU_UnitSts_T2_Col_04.HeaderText = this.s_AllUnit_tab[5, s_Language];     // データグリッドビュー列設定:記録モード
            AU_UnitSts_T2_Col_07.HeaderText = this.s_AllUnit_tab[6, s_Language];     // データグリッドビュー列設定:動作状態
            AU_UnitSts_T2_Col_08.HeaderText = this.s_AllUnit_tab[7, s_Language];     // データグリッドビュー列設定:出力
            AU_UnitSts_T2_Col_09.HeaderText = this.s_AllUnit_tab[8, s_Language];     // データグリッドビュー列設定:通信エラーI
            AU_UnitSts_T2_Col_10.HeaderText = this.s_AllUnit_tab[9, s_Language];     // データグリッドビュー列設定:通信エラーII
            AU_UnitSts_T2_Col_11.HeaderText = this.s_AllUnit_tab[10, s_Language];     // データグリッドビュー列設定:SCPIエラー
            AU_UnitSts_DF2_lbl.Text = this.s_AllUnit_tab[11, s_Language];     // ラベル:DF
            AU_TestMode_chk.Text = this.s_AllUnit_tab[12, s_Language];     // チェックボックス:モード設定・反映モード

            // 波形記録
            this.tabControl1.TabPages[TAB_CONT_WL].Text = this.s_LogWave_tab[0, s_Language];         // キャプション:記録
            WL_Sel_Single_chk.Text = this.s_LogWave_tab[1, s_Language];     // ラベル:対象を選択している時間軸を一致させる
            WL_DispUpdate_lbl.Text = this.s_LogWave_tab[2, s_Language];     // ラベル:表示更新
            WL_SelUnit_lbl.Text = this.s_LogWave_tab[3, s_Language];     // ラベル:記録ユニット選択
            WL_SelUnit_Col_02.HeaderText = this.s_LogWave_tab[4, s_Language];   // データグリッドビュー列設定:記録データ削除
            // Row 4 is shared by three unit-selection columns.
            WL_SelUnit_Col_06.HeaderText = this.s_LogWave_tab[4, s_Language];     // データグリッドビュー列設定:記録データ削除
            WL_SelUnit_Col_10.HeaderText = this.s_LogWave_tab[4, s_Language];     // データグリッドビュー列設定:記録データ削除
            WL_NumData_lbl.Text = this.s_LogWave_tab[5, s_Language];     // ラベル:データ数
            WL_Sel_Mem_lbl.Text = this.s_LogWave_tab[6, s_Language];     // ラベル:選択登録付加
            WL_SelChk_bt.Text = this.s_LogWave_tab[7, s_Language];     // ラベル:SCPIエラー
            WL_SelUnchk_bt.Text = this.s_LogWave_tab[8, s_Language];     // ラベル:SCPIエラー
            WL_AllClr_bt.Text = this.s_LogWave_tab[9, s_Language];    // ラベル:SCPIエラー
            WL_DispItem_gb.Text = this.s_LogWave_tab[10, s_Language];     // グループボックス:モニタ表示項目選択
            WL_DispItem_0_rb.Text = this.s_LogWave_tab[11, s_Language];     // チェックボックス;SCPIエラー
            WL_DispItem_1_rb.Text = this.s_LogWave_tab[12, s_Language];     // チェックボックス;SCPIエラー
            WL_DispItem_2_rb.Text = this.s_LogWave_tab[13, s_Language];     // チェックボックス;SCPIエラー14
            WL_Vrng_gb.Text = this.s_LogWave_tab[14, s_Language];     // グループボックス:電圧をと%表示
            WL_Crng_gb.Text = this.s_LogWave_tab[15, s_Language];     // グループボックス:電圧をと%表示
            WL_Vrng_0_rb.Text = this.s_LogWave_tab[16, s_Language];     // チェックボックス;SCPIエラー
            // Row 16 labels both the voltage and the current range buttons.
            WL_Crng_0_rb.Text = this.s_LogWave_tab[16, s_Language];     // チェックボックス;SCPIエラー
            WL_OutRange_gb.Text = this.s_LogWave_tab[17, s_Language];     // グループボックス:リモートセンシング範囲外
            WL_Emphasis_gb.Text = this.s_LogWave_tab[18, s_Language];     // グループボックス:選択グラフ強調
            WL_EmphasisColor_bt.Text = this.s_LogWave_tab[19, s_Language];    // ボタン:選択グラフ強調表示

            //システムログ
            this.tabControl1.TabPages[TAB_CONT_CL].Text = this.s_ContLog_tab[0, s_Language];         // キャプション:システムログ
            CL_SysFldL_lbl.Text = this.s_ContLog_tab[1, s_Language];     // ラベル:システムフォルダ
            CL_MessLog_lbl.Text = this.s_ContLog_tab[2, s_Language];     // ラベル:メッセージログ
            CL_ErrLog_lbl.Text = this.s_ContLog_tab[3, s_Language];     // ラベル:エラーログ
            CL_MassLog_bt.Text = this.s_ContLog_tab[4, s_Language];     // ボタン:クリア
            // Row 4 gives the same text to all three log and warning buttons.
            CL_ErrLog_bt.Text = this.s_ContLog_tab[4, s_Language];     // ボタン:クリア
            Warning_bt.Text = this.s_ContLog_tab[4, s_Language];     // ボタン:クリア
            CL_Init_Set_lbl.Text = this.s_ContLog_tab[5, s_Language];     // ラベル:初期設定
            CL_Init_Single_bt.Text = this.s_ContLog_tab[6, s_Language];     // ボタン:単体操作
            CL_Init_Group_bt.Text = this.s_ContLog_tab[7, s_Language];     // ボタン:グループ操作
            Warning_lbl.Text = this.s_ContLog_tab[8, s_Language];     // ラベル:警告
            CL_Init_Waveform_bt.Text = this.s_ContLog_tab[9, s_Language];     // ボタン:波形記録

            //タブコントロールのTabPageを表示しなおして強制的にタブが再表示されるようにする
            //一度大きさを変えてから戻すと再実行される
            {
                // Shrinking the tab width by one pixel and then setting it back leaves ItemSize
                // exactly as it was, height included, but still makes the tab headers lay out
                // again with the new captions. The current width must be at least 1, because
                // ItemSize rejects a negative width with an exception.
                int w = this.tabControl1.ItemSize.Width;
                this.tabControl1.ItemSize = new Size(w - 1, this.tabControl1.ItemSize.Height);
                this.tabControl1.ItemSize = new Size(w, this.tabControl1.ItemSize.Height);
            }
        }
    }
}
