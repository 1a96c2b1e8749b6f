/*
 * Drives the main form's periodic work and keeps its settings file. timer1_Tick does per-second
 * work only when the wall-clock second changes, refreshes just the selected tab, and drains queues
 * filled elsewhere into the IO history, message logs and trace list. Unit data lives in
 * s_DorbetraDat, where an entry finds its base entry by subtracting g_MemCh from its index; the
 * off-timer, the logging check and the log stop all go through that base entry. ApiEnd_Save writes
 * settings as tab-separated tag, index and value lines after a header, and ApiEnd_Load reads them
 * back only if that header starts with SOFTWARE_NAME. The Deb_ methods fill units, groups, graphs
 * and log lists with fixed sample data.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace ObleVel
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Builds the start banner from the version label's current text, so the label must be
        /// filled before this is called; the sample log lines in Deb_Set_ManualData use it.
        /// </summary>
        private string Get_AppStart_Msg() 
            { return "********* APP START *********  (Ver " + this.CL_Ver_lbl.Text + ")"; }
        /// <summary>
        /// Fixed end banner, paired with Get_AppStart_Msg in the sample log.
        /// </summary>
        private string Get_AppEnd_Msg()  
            { return "********** APP END **********"; }

        // -------------------------------------------------------------------
        private void timer1_Tick(object sender, EventArgs e)
        {
            // 式状器の処理
            int sec_new = DateTime.Now.Second;
            // Comparing against the stored second makes this block run once per wall-clock second,
            // however many ticks fall inside that second.
            if (s_SecOld != sec_new)
            {
                s_SecOld = sec_new;

                // 表示更新カウントは 99→90→...10→01(10s周期)とする
                s_WL_DspUpdt_Cnt = 9 - sec_new % 10;
                if (s_WL_DspUpdt_Cnt < 0) s_WL_DspUpdt_Cnt += 10;
                // Worked example: at second 37, 37 % 10 is 7 and the count is 2; at second 39 the
                // count is 0, so the graph update flag is raised once every ten seconds, at
                // seconds 9, 19, ..., 59.
                if (s_WL_DspUpdt_Cnt == 0) s_Gr_Update = true;
                // オフタイマー監視
                OffTimer_Control();
            }

            // 開始待の更新
            if (0 < s_OpenWait) s_OpenWait--;        // 0になったら通信再開

            // 画面更新
            switch (tabControl1.SelectedIndex)
            {
                // Only the visible tab is redrawn on each tick; hidden tabs are refreshed by
                // tabControl1_SelectedIndexChanged when they are selected.
                case TAB_CONT_UR: UR_Update_Display(); break;
                // The IO tab always shows the unit held in s_IO_SelUnit_no, so that value must be
                // a valid unit index.
                case TAB_CONT_IO: IO_Update_Display(s_IO_SelUnit_no); break;
                case TAB_CONT_GO: GO_Update_Display(); break;
                case TAB_CONT_AU: AU_Update_Display(); break;
                case TAB_CONT_WL: WL_Update_Display(); break;
                case TAB_CONT_CL: CL_Update_Display(); break;
	        }

            // PSWからの受信処理
            for (int ch = 0; ch < CONT_UNIT_MAX; ch++)
            {
                // The inner loop empties each unit's query queue in one tick, so every pending
                // query string reaches the IO history before the logs are drained below.
                while (s_DorbetraDat[ch].Chk_QryStr())
                {
                     IO_Set_History(s_DorbetraDat[ch].Get_QryStr());
                }
            }

            // 画面更新 (他スレッドからの取り出し)
            Set_StateMsg2MsgLog();

            // Under Mono each change to a list lays out all its lines again, so new trace lines
            // are added under one layout per tick.
            if (Chk_TrcMsgStr())
            {
                // The outer check means the update bracketing is entered only when at least one
                // trace line is waiting, and all waiting lines are then added before EndUpdate.
                CL_DebTrace_lst.BeginUpdate();
                while (Chk_TrcMsgStr()) Set_TrcMessage(Get_TrcMsgStr());
                CL_DebTrace_lst.EndUpdate();
            }

        }
        /// <summary>
        /// Runs once per second from timer1_Tick. For each entry whose off-timer has expired, it
        /// logs the event, sends the output-off command, and, if that entry asks for it, stops
        /// logging. Commands and the log stop are addressed to the base entry (ch - g_MemCh) with
        /// the member number.
        /// </summary>
        private void OffTimer_Control()
        {
            for (int ch = 0; ch < CONT_UNIT_MAX; ch++)
            {
                if (s_DorbetraDat[ch].Chk_OffTimer())       // オフタイマーを過ぎたらオフにする
                {
                    int mem = s_DorbetraDat[ch].g_MemCh;
                    // Worked example: ch 7 with g_MemCh 1 gives number 7; "7 " cut to two
                    // characters gives "No 7  : ", the same layout as the "No 1  : " sample lines.
                    Set_LogMessage(5, "No " + ((ch - mem + 1).ToString() + " ").Substring(0, 2) + " : " + s_Run_Msg[28, s_Language]);
                    Set_SendCommStr(ch - mem, mem, ":OUTP OFF");
                    // The off-log flag is read from the expiring entry itself, but the stop
                    // request goes to the base entry, where logging state is kept per member.
                    if (s_DorbetraDat[ch].g_SetOffLog) s_DorbetraDat[ch - mem].Request_LogStop(mem);      // LogonCmdChkの処理も兼務
                }
            }
        }
        /// <summary>
        /// Each queued string carries a one-character code followed by the message, for example
        /// "5..." gives code 5 and the rest as text. If the first character is not a digit,
        /// TryParse leaves code at 0. Every queued string must hold at least that code character.
        /// </summary>
        private void Set_StateMsg2MsgLog()
        {
            while (Chk_LogMsgStr())
            {
                string lstr = Get_LogMsgStr();
                int code = 0;
                int.TryParse(lstr.Substring(0, 1), out code);
                Set_LogMessage(code, lstr.Substring(1));
            }
        }
        /// <summary>
        /// Tabs that are not redrawn every tick are set up here when they are shown. The IO and
        /// operation tabs rebuild from their stored unit or group number.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (tabControl1.SelectedIndex)
            {
                case TAB_CONT_IO: IO_Setup_Display(s_IO_SelUnit_no); break;
                case TAB_CONT_GO: GO_Setup_Display(s_GO_SelGrp_no); break;
                case TAB_CONT_AU: AU_Update_Display(); break;
                // Raising s_Gr_Update first makes the graph redraw at once instead of waiting for
                // the ten-second count in timer1_Tick.
                case TAB_CONT_WL: s_Gr_Update = true; WL_Update_Display(); break;     // 更新チェックを飛ばす
                default: break;
            }
        }




        // ********************************************
        //   終了
        // ********************************************
        private void End_App_bt_Click(object sender, EventArgs e)
        {
            // Close raises the form's closing events, so any end-of-run handling tied to those
            // events runs from here too.
            Close();
        }

        // ********************************************
        //   warning
        // ********************************************
        private void Warning_bt_Click(object sender, EventArgs e)
        {
            // The text is reset separately so the box shows nothing once its items are gone.
            Warning_cmb.Items.Clear();
            Warning_cmb.Text = "";
        }


        // *************************************************************************
        //     logging中にendで赤字Msg
        // *************************************************************************
        // end : ページ終了で参照, end=false : Appの終了の時に参照
        private bool EndChk_Logging(bool end)
        {
            // Returns true to let the page or the application end. Manual debug mode skips the
            // check. Otherwise the first registered entry whose base entry has logging on for its
            // member shows one yes/no prompt, and the answer is returned. Message 24 is used when
            // end is true and message 29 otherwise, and only one prompt appears even if several
            // units are logging.
            if (s_DebManual) return true;
            for (int ch = 0; ch < CONT_UNIT_MAX; ch++)
            {
                // A non-empty model/serial string marks a registered entry; Deb_Reg_ManualUnit
                // fills it only when a model name is given.
                if (0 < s_DorbetraDat[ch].g_MdlSerVer.Length)
                {
                    int mem = s_DorbetraDat[ch].g_MemCh;
                    if (s_DorbetraDat[ch - mem].g_LogEnable[mem])
                    {
                        return YesNo_ChkMessageBox(s_Run_Msg[end ? 24 : 29, s_Language]);
                    }
                }
            }
            return true;
        }


        // ************************************
        //  CommTimer 使用時間の表示 (CL_Ver_lbl.DoubleClickで指定)
        // ************************************
        private void Dbug_Msec_txt_DoubleClick(object sender, EventArgs e)
        {
            // Resets the stored maximum; the text box shows the new value only when Debug_Timer(1)
            // runs next.
            Debug_Timer(0);
        }

        // sel : 0=timer初期化, 1=最大値更新,     2=計測開始,   3=計測終了
        //                                        Start処理前    Receive処理後
        private void Debug_Timer(int sel)
        {
            // Case 2 restarts the stopwatch and case 3 stops it and keeps the largest elapsed
            // time. For example, runs of 12, 30 and 8 ms leave 30. Case 1 writes the text box only
            // when the value changed, and other sel values do nothing.
            switch (sel)
            {
                case 0: d_Deb_MaxMsec = 0; break;
                case 1: if (Dbug_Msec_txt.Text != d_Deb_MaxMsec.ToString()) Dbug_Msec_txt.Text = d_Deb_MaxMsec.ToString(); break;
                case 2: d_Deb_Timer.Reset(); d_Deb_Timer.Start(); break;
                case 3: d_Deb_Timer.Stop(); if (d_Deb_MaxMsec < d_Deb_Timer.ElapsedMilliseconds) d_Deb_MaxMsec = d_Deb_Timer.ElapsedMilliseconds;  break;
            }
        }




        // ********************************************
        //   Debugging Manual
        // ********************************************
        private void Deb_Set_ManualData()
        {
            // GJW150181-184 10Unitで確認
            // GJW150231     30Lをscomで操作(10Logで使用)
            // GJW150232     30Lをログ座標測定で操作(10Logで使用)
            // GJW150233     30Lをログ座標測定で操作(1min, 10Logで使用) 
            // GJY130311     46L Peak

            // 時間設定
            string yy1 = "01/20" + "  ";     // 登録時
            // yy1 prefixes the sample history lines and yy2 the sample log lines; both end in two
            // spaces so the time that follows is set apart.
            string yy2 = "25/01/20" + "  ";  // Data更新

            // Path
            s_UR_DatForder[0] = @"C:\NORRIRIX\ObleVel\Data";
            s_UR_DatForder[1] = @"abc";
            UR_UEdit_chk.Checked = true;        // IP追加自動更新
            UR_UEdit_IpAddr_txt.Text = "192.168.1.5";           // 追加IPアドレス更新
            UR_UnitSet_dgv.CurrentCell = UR_UnitSet_dgv[0, 4];
 
            // Unit登録, Unitパネル表示選択, VChごとconfiguration (手settingでは自動処理)
            int ch = 0;
            // Arguments are slot index, a number appended to a fixed address prefix, max channel
            // count, model, serial, a flag choosing one of two version suffixes, and the
            // measurement preset (1 here; 0 gives the OFF default).
            Deb_Reg_ManualUnit(0, 1, 1, "DORBETRA-360M160", "GJW150181", false, 1);
            Deb_Reg_ManualUnit(1, 2, 1, "DORBETRA-360M160", "GJW150182", false, 1);
            Deb_Reg_ManualUnit(2, 3, 1, "DORBETRA-360M160", "GJW150183", false, 0);
            Deb_Reg_ManualUnit(3, 4, 1, "DORBETRA-360M160", "GJW150184", false, 1);

            Deb_Reg_ManualUnit(6, 11, 2, "DORBETRA-M720L44", "GJY130311", true, 0);
            Deb_Reg_ManualUnit(7, 12, 0, "DORBETRA-M720L44", "GJY130311", true, 2);
            // An empty model only sets the address, so this slot gets no model, serial or
            // measurement data.
            Deb_Reg_ManualUnit(11, 21, 3, "", "", true, 0);     // 起動false

            Deb_Reg_ManualUnit(20, 31, 1, "DORBETRA-360L80", "GJW150231", false, 3);
            Deb_Reg_ManualUnit(22, 33, 1, "DORBETRA-360L80", "GJW150232", false, 4);
            Deb_Reg_ManualUnit(23, 34, 1, "DORBETRA-360L80", "GJW150233", false, 5);
            UR_Uinfo_DF_dgv.CurrentCell = UR_Uinfo_DF_dgv[0, 5];
            // Sets the DF number to 1 on entries 8, 9 and 10.
            for (ch = 8; ch < 11; ch++) s_DorbetraDat[ch].Set_DfNum(1);

            // Multi-CH接続 (DS18_03=6CH:KO091797?DS18_08=3CH) 同CH間は自動処理
            UR_GReg_dgv.CurrentCell = UR_GReg_dgv[5, 1];         // group編集を最後に表示に合せる
            // For group 0, positions 0 to 5 receive numbers 1 to 6; the next line gives group 1
            // numbers 1, 3 and 5 at positions 0, 2 and 4.
            ch = 0; for (; ch < 6; ch++) UR_Set_GrpRegNo(0, ch, ch + 1);
            ch = 0; for (; ch < 6; ch += 2) UR_Set_GrpRegNo(1, ch, ch + 1);
            UR_Set_GrpRegNo(2, 1, 6);
            UR_Set_GrpRegNo(2, 4, 7);
            UR_Set_GrpRegNo(2, 5, 8);
            UR_Set_GrpRegNo(2, 7, 10);

            // For group 4, positions 0 to 11 receive numbers 1 to 12.
            ch = 0; for (; ch < 12; ch++) UR_Set_GrpRegNo(4, ch, ch + 1);
            UR_Set_GrpRegNo(6, 1, 21);
            UR_Set_GrpRegNo(6, 2, 23);
            UR_Set_GrpRegNo(6, 3, 24);     // G6は23, 24が2chとして登録
            UR_Set_GrpRegNo(6, 5, 12);
            UR_Set_GrpRegNo(6, 6, 7);      // MultiCH間のchが32-34としてみえること.
            UR_Set_GrpRegNo(6, 7, 1);
            // This flag is saved per group as the GTM record in ApiEnd_Save.
            s_GO_TestMode_bol[6] = true;


            // Ope CH dsp -------
            // grp0,1,3
            ch = 0;
            // These overrides must come after the Deb_Reg_ManualUnit calls, because
            // Deb_Data_ManualUnit resets fields such as g_SetOffM to 0.
            s_DorbetraDat[ch].g_ProChk = "o";
            IO_Cpnl_OdeV_lbl.Text = "0:03:07";
            s_DorbetraDat[ch].g_SetOffM = 15;  
            // grp2
            ch = 0;
            // Each Log_SetCsvForm call adds one row of voltage, current and status text. Rows that
            // use g_MeasVolt and g_MeasCurr take the values from the preset given at registration,
            // "5.012" and "0.123" for slot 0.
            s_DorbetraDat[ch].g_LogSample = "1.0";
            s_DorbetraDat[ch].Log_SetCsvForm("0.000", "0.000", "0x00000010");
            s_DorbetraDat[ch].Log_SetCsvForm("0.002", "0.000", "0x00000010");
            s_DorbetraDat[ch].Log_SetCsvForm(s_DorbetraDat[ch].g_MeasVolt, s_DorbetraDat[ch].g_MeasCurr, "0x00000118");
            s_DorbetraDat[ch].Log_SetCsvForm(s_DorbetraDat[ch].g_MeasVolt, s_DorbetraDat[ch].g_MeasCurr, "0x00000118");
            s_DorbetraDat[ch].Log_SetCsvForm("0.000", "0.000", "0x00000010");
            s_DorbetraDat[ch].Log_SetCsvForm("0.000", "0.000", "0x00000010");
            s_DorbetraDat[ch].Log_SetCsvForm(s_DorbetraDat[ch].g_MeasVolt, s_DorbetraDat[ch].g_MeasCurr, "0x00000118");
            s_DorbetraDat[ch].Log_SetCsvForm(s_DorbetraDat[ch].g_MeasVolt, s_DorbetraDat[ch].g_MeasCurr, "0x00000118");
            // grp7
            ch = 3;
            s_DorbetraDat[ch].g_LogSample = "0.1";
            s_DorbetraDat[ch].g_LogUpdt   = "5";
            string vv = "";        // 文字による判定有効桁数測定  
            string ii = "";
            // Adds 152 rows (40 * 3 + 32). Rows 0-4, 60-64 and 120-124 are zero rows and rows 5-9
            // use the higher base. For example, i = 5 gives sa 0.001, "11.999" and "0.144". All
            // later rows use the lower base: i = 19 gives sa 0.0038, 4.9999 shown as "5.000", and
            // current "0.241".
            for (int i = 0; i < 40 * 3 + 32; i++)
            {
                if ((i % 60) < 5) 
                    s_DorbetraDat[ch].Log_SetCsvForm("0.000", "0.000", "0x00000010");
                else if (i < 10)
                {
                    double sa = (i % 20) * 0.0002;
                    vv = (11.998 + sa).ToString("F3");
                    ii = (0.145 - sa).ToString("F3");
                    s_DorbetraDat[ch].Log_SetCsvForm(vv, ii, "0x00000118");
                }
                else 
                {
                    double sa = (i % 20) * 0.0002;
                    vv = (4.998 + sa*0.5).ToString("F3");
                    ii = (0.245 - sa).ToString("F3");
                    s_DorbetraDat[ch].Log_SetCsvForm(vv, ii, "0x00000118");
                }
            }
            // The last row, i = 151, has sa 0.0022, giving "4.999" and "0.243"; the measured
            // fields are set to match that final logged row.
            s_DorbetraDat[ch].g_MeasVolt = vv;
            s_DorbetraDat[ch].g_MeasCurr = ii;
            // This is the per-member logging flag that EndChk_Logging tests on a base entry.
            s_DorbetraDat[ch].g_LogEnable[0] = true;

            // Scom -------
            IO_Scom_Str_cmb.Text = ":MEAS:VOLT?";
            IO_Scom_History_lst.Items.Add(yy1 + "13:25:12 | 01 -> :VOLT 5.0");
            IO_Scom_History_lst.Items.Add(yy1 + "13:25:19 | 01 -> :OUTP ON");
            IO_Scom_History_lst.Items.Add(yy1 + "13:26:43 | 01 -> :MEAS:VOLT?");
            IO_Scom_History_lst.Items.Add(yy1 + "13:26:43 | 01 <- +5.006");
            // Selecting the last item scrolls the list to the newest line.
            IO_Scom_History_lst.SelectedIndex = IO_Scom_History_lst.Items.Count - 1;

            // Operation -------
            int grp = 0;
            // Group 0 gets its column choice, four row choices, set values and auto-off minute;
            // ApiEnd_Save writes each as GCN, GCD, GSV, GSC, GLS and GAM records.
            s_GO_SelColNo_int[grp] = 1;
            GO_SelRowNo_dgv.CurrentCell = GO_SelRowNo_dgv[2, 4];
            s_GO_SelRowNo_int[grp, 0] = 27;
            s_GO_SelRowNo_int[grp, 1] = 4;
            s_GO_SelRowNo_int[grp, 2] = 19;
            s_GO_SelRowNo_int[grp, 3] = 36;
            s_GO_SetVolt_str[grp] = "5.0";
            s_GO_SetCurr_str[grp] = "1.0";
            s_GO_LogSamp_str[grp] = "1.0";
            s_GO_ActMin_int[grp] = 1;

            grp = 6;
            s_GO_SelColNo_int[grp] = 4;
            s_GO_SelRowNo_int[grp, 0] = 27;
            s_GO_SelRowNo_int[grp, 1] = 2;
            s_GO_SelRowNo_int[grp, 2] = 4;
            s_GO_SelRowNo_int[grp, 3] = 8;
            s_GO_SetVolt_str[grp] = "5.0";
            s_GO_SetCurr_str[grp] = "1.0";
            s_GO_LogSamp_str[grp] = "1.0";
            // Grp.Chごとの周期
            s_DorbetraDat[2].g_SetSample = "0.1";             // Logging.Cycle (CH2)
            // Unit dataは以下が揃っていないと表示されない
            s_DorbetraDat[0].g_SetTesNo = 1;            // ならし1min次回限定, 進捗, logging中
            s_DorbetraDat[1].g_SetTesNo = 2;            // ならしLD, 進捗, Ldwt, PSWに保持
            s_DorbetraDat[2].g_SetTesNo = 3;            // ならし, 進捗, Ldwt, PSWに保持
            s_DorbetraDat[3].g_SetTesNo = 6;            // ならし, 進捗, Ldwt
            s_DorbetraDat[20].g_SetTesNo = 2;                // 10Log次回限定
            s_DorbetraDat[22].g_SetTesNo = 4;                // 10Log, 進捗Ldwt
            s_DorbetraDat[23].g_SetTesNo = 6;                // 10Log, 進捗Ldwt
            s_DorbetraDat[20].g_SetTesNo = 2;                // 10Log次回限定
            s_DorbetraDat[22].g_SetTesNo = 4;                // 10Log, 進捗Ldwt
            s_DorbetraDat[23].g_SetTesNo = 6;                // 10Log, 進捗Ldwt
            s_DorbetraDat[20].g_ProChk = "o";
            s_DorbetraDat[22].g_ProChk = "o";
            s_DorbetraDat[24].g_ProChk = "o";

            // Tools -------
            GO_Scom_Str_cmb.Text = ":MEAS:VOLT?";
            GO_Scom_History_lst.Items.Add(yy1 + "13:25:12 | No 1, 2, 4");
            GO_Scom_History_lst.Items.Add("                | >> :OUTP ON");
            GO_Scom_History_lst.Items.Add(yy1 + "13:32:45 | No 1, 2, 4");
            GO_Scom_History_lst.Items.Add("                | >> :MEAS:VOLT?");
            GO_Scom_History_lst.SelectedIndex = GO_Scom_History_lst.Items.Count - 1;

            // Writes straight into a grid cell at column 8, row 7, bypassing any unit data.
            AU_UnitSts_T1_dgv[8, 7].Value = "0:12:36";         // ならし時の項目欠如

            // LogWatch - グラフ初期値 -------
            int smem = 0;
            s_WL_Mem_UnitBit[smem] = 0xFCF;
            // ApiEnd_Save uses this value as an index into s_WL_Coff_Xplot, so it must stay inside
            // that table.
            s_WL_Mem_NumData[smem] = 0;
            s_WL_Mem_OutRange[smem] = 1;          // unit色
            s_WL_Mem_Emphasis[smem] = 1;          // 軸数値
            s_WL_Mem_CrngRd[smem] = 1;            // 文字指定
            s_WL_Mem_CrngHtxt[smem, 0] = "0.30";

            smem = 5;                             // LD上昇を表示
            s_WL_Mem_UnitBit[smem] = 0xFCF;
            s_WL_Mem_NumData[smem] = 0;
            s_WL_Mem_OutRange[smem] = 1;          // unit色
            s_WL_Mem_Emphasis[smem] = 1;          // 数値色
            // 電流その2
            s_WL_Mem_CrngRd[smem] = 0;            // 数値指定
            // Memory 5 gets three low/high current range text pairs, matching the per-memory
            // WCL/WCH records that ApiEnd_Save writes.
            s_WL_Mem_CrngLtxt[smem, 0] = "0.00";
            s_WL_Mem_CrngHtxt[smem, 0] = "0.30";
            s_WL_Mem_CrngLtxt[smem, 1] = "0.30";
            s_WL_Mem_CrngHtxt[smem, 1] = "0.00";
            s_WL_Mem_CrngLtxt[smem, 2] = "0.12";
            s_WL_Mem_CrngHtxt[smem, 2] = "0.12";

            // CommTrace & stg保存 -------
            CL_SysFldV_lbl.Text = "C:\\NORRIRIX\\ObleVel";
            // Appstart (stgはねる)
            Deb_SetLog_Message(1, yy2, "13:23:50 | " + Get_AppStart_Msg());
            // logging
            Deb_SetLog_Message(1, yy2, "13:24:24 | No 1  : " + s_Run_Msg[13, s_Language] + "ON");
            // Code 1 sends a sample line only to the mass log list.
            Deb_SetLog_Message(1, yy2, "13:34:26 | No 1  : " + s_Run_Msg[13, s_Language] + "OFF");
            // CSV保存
            Deb_SetLog_Message(1, yy2, "13:40:29 | No 1  : " + s_Run_Msg[10, s_Language] + "1");
            Deb_SetLog_Message(1, yy2, "13:52:44 | No 1  : " + s_Run_Msg[16, s_Language]);
            Deb_SetLog_Message(1, yy2, "14:01:53 | No 1  : " + s_Run_Msg[17, s_Language]);
            // Append (stg上書き)
            Deb_SetLog_Message(1, yy2, "14:03:22 | " + Get_AppEnd_Msg());
            // An empty prefix and message add a blank line to the mass log, separating the two
            // sample sessions.
            Deb_SetLog_Message(1, "", "");
            // Appstart (stgはねる)
            Deb_SetLog_Message(1, yy2, "14:30:51 | " + Get_AppStart_Msg());
            // ETC
            Deb_SetLog_Message(7, yy2, "14:54:47 | No 1  : " + s_Run_Msg[30, s_Language] + s_DorbetraSts_Question[3, s_Language]);
            // Code 7 sets all three bits, so this line goes to the mass log, the error log and the
            // top of the warning box.
            Deb_SetLog_Message(7, yy2, "14:54:52 | No 1  : " + s_Run_Msg[3, s_Language] + " [x305]"); // Err
            // logging
            Deb_SetLog_Message(1, yy2, "15:23:08 | No 1  : " + s_Run_Msg[13, s_Language] + "ON");
            Deb_SetLog_Message(1, yy2, "15:36:14 | No 1  : " + s_Run_Msg[13, s_Language] + "OFF");
            Deb_SetLog_Message(1, yy2, "15:40:01 | No 1  : " + s_Run_Msg[25 ,s_Language]);
            // Code 5 sets bits 1 and 4, so this line reaches the mass log and the warning box but
            // not the error log.
            Deb_SetLog_Message(5, yy2, "15:40:19 | No 1  : " + s_Run_Msg[7, s_Language] + "2"); // Err
            Deb_SetLog_Message(1, yy2, "15:40:29 | No 1  : " + s_Run_Msg[27, s_Language]);

        }
        /// <summary>
        /// Always sets the address with the channel count. Only when a model is given does it fill
        /// model, the comma-joined model/serial/version string, the DF string, and the preset data
        /// through Deb_Data_ManualUnit.
        /// </summary>
        private void Deb_Reg_ManualUnit(int sno, int adr, int max, string model, string ser, bool pswm, int meas)
        {
            UR_SetIpAddr(sno, "192.168.1." + adr, max);
            if (0 < model.Length)
            {
                s_DorbetraDat[sno].g_ModelName  = model;
                // pswm picks which of the two fixed version suffixes ends the string.
                s_DorbetraDat[sno].g_MdlSerVer = model + ", " + ser + (pswm ? ", 01.07.20240222" : ", 02.53.20220419");
                s_DorbetraDat[sno].g_DF_str = s_DorbetraDat[sno].g_Set_DfNo;
                Deb_Data_ManualUnit(sno, meas);
            }
        }
        /// <summary>
        /// Resets the unit's set values, off timer, test number and last-log flag first, then
        /// applies one measurement preset. Presets 3 to 5 also fill the sequence fields, and any
        /// value other than 1 to 5 falls to the OFF default.
        /// </summary>
        private void Deb_Data_ManualUnit(int sno, int meas)
        {
            s_DorbetraDat[sno].g_SetVolt = "5.0";                    // 電流がゼロなので測定値は電圧のみ
            s_DorbetraDat[sno].g_SetCurr = "1.0";
            s_DorbetraDat[sno].g_SetSample = "1.0";
            s_DorbetraDat[sno].g_SetOffH = 0;
            s_DorbetraDat[sno].g_SetOffM = 0;
            s_DorbetraDat[sno].g_SetOffLog = false;
            s_DorbetraDat[sno].g_SetTesNo = 1;
            s_DorbetraDat[sno].g_SetLogLast = true;
            switch (meas)
            {
            case 1: s_DorbetraDat[sno].g_MeasVolt = "5.012";
                    s_DorbetraDat[sno].g_MeasCurr = "0.123";
                    s_DorbetraDat[sno].g_StatusBit = 0x118;     // CV
                    s_DorbetraDat[sno].g_StatusTyp = "CV";
                    break;
            case 2: s_DorbetraDat[sno].g_MeasVolt = "12.034";
                    s_DorbetraDat[sno].g_MeasCurr = "0.053";
                    s_DorbetraDat[sno].g_StatusBit = 0x118;     // CV
                    s_DorbetraDat[sno].g_StatusTyp = "CV";
                    break;
            case 3: s_DorbetraDat[sno].g_MeasVolt = "15.034";
                    s_DorbetraDat[sno].g_MeasCurr = "0.035";
                    s_DorbetraDat[sno].g_StatusBit = 0x4118;     // PR:CV
                    s_DorbetraDat[sno].g_StatusTyp = "PR:CV";
                    s_DorbetraDat[sno].g_ProChk = "o";
                    s_DorbetraDat[sno].g_SeqState = "RUN";
                    s_DorbetraDat[sno].g_SeqStep = "15";
                    s_DorbetraDat[sno].g_SeqCycle = "0";
                    break;
            case 4: s_DorbetraDat[sno].g_MeasVolt = "0.000";
                    s_DorbetraDat[sno].g_MeasCurr = "0.000";
                    s_DorbetraDat[sno].g_StatusBit = 0x4010;     // PR:--
                    s_DorbetraDat[sno].g_StatusTyp = "PR:--";
                    s_DorbetraDat[sno].g_ProChk = "o";
                    s_DorbetraDat[sno].g_SeqState = "WAIT";
                    s_DorbetraDat[sno].g_SeqStep = "";
                    s_DorbetraDat[sno].g_SeqCycle = "";
                    break;
            case 5: s_DorbetraDat[sno].g_MeasVolt = "0.000";
                    s_DorbetraDat[sno].g_MeasCurr = "0.000";
                    s_DorbetraDat[sno].g_StatusBit = 0x4010;     // PR:--
                    s_DorbetraDat[sno].g_StatusTyp = "PR:--";
                    s_DorbetraDat[sno].g_ProChk = "o";
                    s_DorbetraDat[sno].g_SeqState = "LOAD";
                    s_DorbetraDat[sno].g_SeqStep = "2.6[s]";
                    s_DorbetraDat[sno].g_SeqCycle = "";
                    break;
            default: s_DorbetraDat[sno].g_MeasVolt = "0.000";
                     s_DorbetraDat[sno].g_MeasCurr = "0.000";
                     s_DorbetraDat[sno].g_StatusBit = 0x10;     // OFF
                     s_DorbetraDat[sno].g_StatusTyp = "OFF";
                     break;
            }
        }
        /// <summary>
        /// code is a bit mask: bit 1 adds to the mass log, bit 2 to the error log, and bit 4
        /// inserts at the top of the warning box. dst is prefixed to the message. Each list then
        /// selects its newest entry, the last item or index 0.
        /// </summary>
        private void Deb_SetLog_Message(int code, string dst, string msg)
        {
            msg = dst + msg;
            if (0 < (code & 0x1))
            {
                CL_MassLog_lst.Items.Add(msg);
                CL_MassLog_lst.SelectedIndex = CL_MassLog_lst.Items.Count - 1;
            }
            if (0 < (code & 0x2))
            {
                CL_ErrLog_lst.Items.Add(msg);
                CL_ErrLog_lst.SelectedIndex = CL_ErrLog_lst.Items.Count - 1;
            }
            if (0 < (code & 0x4))
            {
                Warning_cmb.Items.Insert(0, msg);
                Warning_cmb.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// Marks cells as selected: column 0, row 0 of the DF grid; columns 1-3 on rows 3 and 4 of
        /// the group grid; columns 0-2 on rows 3 and 4 of the row grid; and five cells of the unit
        /// grid.
        /// </summary>
        private void Set_Add_Manual()
        {
            // 選択してない部分を灰色で表示する練習
            UR_Uinfo_DF_dgv[0, 0].Selected = true;
            for (int i = 1; i <= 3; i++)
            {
                UR_GReg_dgv[i, 3].Selected = true;
                UR_GReg_dgv[i, 4].Selected = true;
            }
            for (int i = 0; i <= 2; i++)
            {
                GO_SelRowNo_dgv[i, 3].Selected = true;
                GO_SelRowNo_dgv[i, 4].Selected = true;
            }
            WL_SelUnit_dgv[1, 4].Selected = true;
            WL_SelUnit_dgv[1, 5].Selected = true;
            WL_SelUnit_dgv[5, 4].Selected = true;
            WL_SelUnit_dgv[5, 5].Selected = true;
            WL_SelUnit_dgv[9, 7].Selected = true;
        }




        // *************************************************************************
        //     END / LOAD
        // *************************************************************************
        // 用途ごとの保存ファイル名 (0はObleVelの名前部分)
        private string Get_SystemFileName(int no)
        {
            // Every name lies under s_SysFolder. Case 5 adds a timestamp to the second, so two
            // calls in the same second return the same name. An unknown number returns "", for
            // which File.Exists in ApiEnd_Load is false.
            switch (no)
            {
                case 0:  return s_SysFolder + @"\" + SOFTWARE_NAME + ".stg";
                case 1:  return s_SysFolder + @"\" + "LogMsg.txt";
                case 2:  return s_SysFolder + @"\" + "LogErr.txt";
                case 3:  return s_SysFolder + @"\" + "DORBETRA_LanUnitReg.stg";
                case 4:  return s_SysFolder + @"\" + "DebManu.stg";
                case 5:  return s_SysFolder + @"\" + "DebTrace_" + DateTime.Now.ToString("yyMMdd_HHmmss") + ".txt";
                default: return "";
            }
        }
        // ********------
        //  END処理
        // ********------
        private void ApiEnd_Save()
        {
            // Overwrites the settings file in UTF-8. The first line is the header (name, version
            // label, data form version) that ApiEnd_Load checks. Every later line is a
            // tab-separated tag, index and value, with an extra column index on GCD and the
            // range-text records.
            string fpath = Get_SystemFileName(0);
            StreamWriter sw = null;
            try
            {
                sw = new StreamWriter(fpath, false, Encoding.UTF8);

                // 共通
                sw.WriteLine(SOFTWARE_NAME + "\t" + CL_Ver_lbl.Text + "\t" + DATA_FORM_VER);
                // CsvFolder初期値
                sw.WriteLine("CSV\t0\t" + s_CsvFpath);
                // UnitReg
                sw.WriteLine("IPA\t0\t" + UR_UEdit_IpAddr_txt.Text);                     // AddIpAddr
                FileWrite_ChkInt("RMX", 0,  UR_Get_MaxCh(), 1, sw);               // UnitRegOut1
                FileWrite_ChkInt("RDF", 0,  UR_Get_DfNo(), 0, sw);                // UnitRegOut2
                FileWrite_ChkInt("PUS", 0, s_IO_SelUnit_no, 0, sw);                    // IO_Sel_UnitNo
                // 保存データの読み込みミスを防ぐため0～35を同時に読んでいる
                for (int ch = 0; ch < d_UR_UnitSet_str.GetLength(1); ch++)
                {
                    sw.WriteLine("PSV\t" + ch + "\t" + s_DorbetraDat[ch].g_SetVolt);      // ch,SetVoltage
                    sw.WriteLine("PSC\t" + ch + "\t" + s_DorbetraDat[ch].g_SetCurr);      // ch,SetCurrent
                    sw.WriteLine("PSS\t" + ch + "\t" + s_DorbetraDat[ch].g_SetSample);    // ch,SetSample
                    FileWrite_ChkInt("POH", ch, s_DorbetraDat[ch].g_SetOffH, 0, sw);         // ch,OffTimerHour
                    FileWrite_ChkInt("POM", ch, s_DorbetraDat[ch].g_SetOffM, 0, sw);         // ch,OffTimerMinute
                    FileWrite_ChkBol("POL", ch, s_DorbetraDat[ch].g_SetOffLog, sw);         // ch,OffLog
                    FileWrite_ChkInt("PTN", ch, s_DorbetraDat[ch].g_SetTesNo, 1, sw);    // 1...99(等立上plus)
                    FileWrite_ChkBol("PLL", ch, s_DorbetraDat[ch].g_SetLogLast, sw);            // ch,SetLogLast
                }
                // Operation
                FileWrite_ChkInt("GSN", 0, s_GO_SelGrp_no, 0, sw);                   // GO_Select_GroupNo
                FileWrite_ChkBol("GCA", 0, GO_Cont_AllUnit_chk.Checked, sw);                    // Cont_AllUnit
                for (int i = 0; i < CONT_GRUP_MAX; i++)
                {
                    FileWrite_ChkBol("GTM", i, s_GO_TestMode_bol[i], sw);   // GroupNo,IntegChk
                    FileWrite_ChkInt("GCN", i, s_GO_SelColNo_int[i], 0, sw);       // group, GO_SelColNo
                    // GCD uses the five-argument overload so each record carries the group, the
                    // column k and the stored row value.
                    for (int k = 0; k < s_GO_SelRowNo_int.GetLength(1); k++)
                        FileWrite_ChkInt("GCD", i, k, s_GO_SelRowNo_int[i, k], 0, sw);  // group, Column, selValue
                    sw.WriteLine("GSV\t" + i + "\t" + s_GO_SetVolt_str[i]);       // groupNo,setValue
                    sw.WriteLine("GSC\t" + i + "\t" + s_GO_SetCurr_str[i]);
                    sw.WriteLine("GLS\t" + i + "\t" + s_GO_LogSamp_str[i]);
                    FileWrite_ChkInt("GAH", i, s_GO_ActHour_int[i], 0, sw);      // AutoOffHour
                    FileWrite_ChkInt("GAM", i, s_GO_ActMin_int[i], 0, sw);         // AutoOffMin
                }
                // LogWatch
                FileWrite_ChkInt("WSM", 0, s_WL_Select_Mem, 0, sw);
                for (int mem = 0; mem < WLOG_SEL_MEMORY; mem++)
                {
                    sw.WriteLine("WUS\t" + mem + "\t" + s_WL_Mem_UnitBit[mem]);
                    // Writes the looked-up table value, not the stored index. An index outside
                    // s_WL_Coff_Xplot throws, and the catch closes the file and logs the path and
                    // message.
                    FileWrite_ChkInt("WND", mem, s_WL_Coff_Xplot[s_WL_Mem_NumData[mem]], 0, sw);
                    FileWrite_ChkInt("WIR", mem, s_WL_Mem_ItemRd[mem], 0, sw);
                    FileWrite_ChkInt("WOR", mem, s_WL_Mem_OutRange[mem], 0, sw);
                    FileWrite_ChkInt("WEN", mem, s_WL_Mem_Emphasis[mem], 0, sw);
                    FileWrite_ChkInt("WVR", mem, s_WL_Mem_VrngRd[mem], 0, sw);
                    FileWrite_ChkInt("WCR", mem, s_WL_Mem_CrngRd[mem], 0, sw);
                    for (int dl = 0; dl < WLOG_RANGE_TEXT; dl++)
                    {
                        sw.WriteLine("WVL\t" + mem + "\t" + dl + "\t" + s_WL_Mem_VrngLtxt[mem, dl]);
                        sw.WriteLine("WVH\t" + mem + "\t" + dl + "\t" + s_WL_Mem_VrngHtxt[mem, dl]);
                        sw.WriteLine("WCL\t" + mem + "\t" + dl + "\t" + s_WL_Mem_CrngLtxt[mem, dl]);
                        sw.WriteLine("WCH\t" + mem + "\t" + dl + "\t" + s_WL_Mem_CrngHtxt[mem, dl]);
                    }
                }
                for (int ch = 0; ch < CONT_UNIT_MAX; ch++)
                {
                    // Colours are stored as signed ARGB integers, one line per entry.
                    sw.WriteLine("WUC\t" + ch + "\t" + s_Log_UnitColor[ch].ToArgb());
                }
                // AutoMeasToMdi
                FileWrite_ChkBol("ATM", 0, AU_TestMode_chk.Checked, sw); // AutoMeas_TestModeChk
                // Language
                sw.WriteLine("CLL\t0\t" + CL_Language_cmb.SelectedIndex.ToString());

                // Any exception closes the writer and goes into the logs (saved after this), since
                // a failed save can leave a partial file.
                sw.Close();
            }
            catch (Exception ex) { if (sw != null) sw.Close(); Set_LogMessage(7, fpath + " : " + ex.Message); }
        }
        // ********------
        //  Load処理
        // ********------
        // sel=0:Profold, 1:LogMsg, 2:LogErr
        private void ApiEnd_Load(int sel)
        {
            // sel 0 to 2 name the settings, message log and error log files. Nothing happens if
            // the file is missing, which includes the empty name returned for an unknown number.
            string fpath = Get_SystemFileName(sel);
            if (!File.Exists(fpath)) return;

            StreamReader sr = null;
            try
            {
                // FileShare.ReadWrite lets the file open even while another stream still has it
                // open for writing.
                FileStream fs = new FileStream(fpath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                sr = new StreamReader(fs, Encoding.UTF8);

                // An empty file is skipped. Otherwise the first line must start with
                // SOFTWARE_NAME, and only then is each remaining line handed to ApiEnd_StrAnalysr
                // in order; a file without that header is read no further.
                if (0 <= sr.Peek())
                {
                    string strTmp = sr.ReadLine();
                    if (strTmp.IndexOf(SOFTWARE_NAME) == 0)		// サイズ0はPVersionConv.LoadPVersionNoにて処理
                        while (0 <= sr.Peek())
                        {
                            ApiEnd_StrAnalysr(sr.ReadLine());
                        }
                }
                // Closing the reader also closes the underlying FileStream. On any exception the
                // reader is closed and the error is dropped without a log entry.
                sr.Close();
            }
            catch (Exception) { if (sr != null) sr.Close(); }
        }
    }
}
