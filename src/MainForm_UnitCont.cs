using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;


namespace ObleVel
{
	/// <summary>
	/// ユニット通信　バックグラウンド処理
	/// </summary>
	public partial class MainForm : Form
	{
		// 接続中の *IDN? 応答 (maker,model,serial,version)
		private string[] b_OpenIdn_Str = new string[CONT_UNIT_MAX];
		// 接続時の :SYST:ERR? 読み出し回数
		private int[] b_OpenErr_Cnt = new int[CONT_UNIT_MAX];

		/// <summary>   
		/// ユニット通信ループ　登録ユニットの状態遷移を約10ms周期で回す
		/// </summary>
		private void Bk_UnitCont_bkw_DoWork(object sender, DoWorkEventArgs e)
		{
			b_TskUnitState = TSK_UNIT_BUSY;
			while (b_TskUnitState != TSK_UNIT_END) {
				b_Stw_BkWait.Reset();
				b_Stw_BkWait.Start();
				Debug_Timer(2);
				b_TskNow_Sec = DateTime.Now.Second;

				// 画面からの送信コマンドを各ユニットのキューへ移す
				while (c_Cnt_Rpos != s_Cnt_Wpos) {
					s_DorbetraDat[s_Cnt_AccBuf[c_Cnt_Rpos]].Set_ComStr(s_Cnt_ComBuf[c_Cnt_Rpos]);
					if (CNT_COMM_RBUF <= ++c_Cnt_Rpos) {
						c_Cnt_Rpos = 0;
					}
				}
				// Requests wait until the UI's open lock-out countdown reaches 0.
				bool msfunc = (s_OpenWait == 0);
				bool meas = false;

				for (b_UnitNo = 0; b_UnitNo < CONT_UNIT_MAX; b_UnitNo++) {
					if (s_DorbetraDat[b_UnitNo].g_UseCh != 1) {
						continue;			// 主チャンネルのみ
					}
					int ste = b_ProcStatus[b_UnitNo];
					try {
						Bk_UnitCont_State(ref ste, ref s_DorbetraDat[b_UnitNo], ref s_Dorbetra_If[b_UnitNo], msfunc);
					} catch (Exception ex) {
						// Any failure in a unit's exchange disconnects that unit only.
						Bk_Set_LogMsgStr("7", b_UnitNo, ex.Message + " [x" + ste.ToString("X03") + "]");
						ste = ST_CLOSE_ERR;
					}
					b_ProcStatus[b_UnitNo] = ste;
					if (((ST_SEND_MEAS <= ste) && (ste <= ST_RCV__STS)) || (ste == ST_LOG_MEAS) || (ste == ST_LOG_REC)) {
						meas = true;
					}
				}
				// A group test start waits while any unit is in its periodic measurement.
				b_MeasEvent = meas;
				if (0 < b_GrpRun_Cnt) {
					b_GrpRun_Cnt--;
				}
				Debug_Timer(3);

				long tm = b_Stw_BkWait.ElapsedMilliseconds;
				Thread.Sleep((tm < 10) ? (int)(10 - tm) : 1);
			}
			Bk_UnitCont_End();
			b_TskUnitState = TSK_UNIT_NONE;
		}

		/// <summary>   
		/// １ユニット分の状態遷移
		/// </summary>
		private void Bk_UnitCont_State(ref int a_ste, ref DorbetraData_cls a_pdat, ref DorbetraTcp_cls a_if, bool msfunc)
		{
			// Only If_ReadScan moves received bytes into the reply ring and the log block.
			if ((ST_SEND_ST <= a_ste) && !a_if.If_ReadScan()) {
				Bk_Set_TimeOutErrMsg(b_UnitNo, a_ste);
				a_ste = ST_CLOSE_ERR;
				return;
			}
			switch (a_ste & 0xFF00) {
			case ST_IDOL_ST:			//接続待ち
				a_pdat.g_Req_Close = false;
				if (a_pdat.g_Req_Open) {
					a_pdat.g_Req_Open = false;
					a_ste = ST_OPEN_ST;
				}
				break;
			case ST_CLOSE_ST:
				Bk_State_Close(ref a_ste, ref a_pdat, ref a_if);
				break;
			case ST_OPEN_ST:
				Bk_State_Open(ref a_ste, ref a_pdat, ref a_if);
				break;
			case ST_SEND_ST:
				Bk_State_Send(ref a_ste, ref a_pdat, ref a_if, msfunc);
				break;
			case ST_LOG_ST:
				if (a_ste == ST_LOG_CL_MEAS) {
					//	取り込み中！ 同じチャンネルから再取得
					Bk_Dorbetra_SendText(Bk_MakeQry_ChStr(a_if.g_LogGetCh, "FETC:DLOG?"));
					Bk_UnitWait_Start();    // Response Wait
					a_ste = ST_LOG_CL_FLASH;
				} else {
					Bk_State_Logging(ref a_ste, ref a_pdat, ref a_if);
				}
				break;
			case ST_TEST_ST:
				Bk_State_Test(ref a_ste, ref a_pdat, ref a_if);
				break;
			default:
				a_ste = ST_CLOSE_ERR;
				break;
			}
		}

		/// <summary>   
		/// ユニット接続処理
		/// </summary>
		private void Bk_State_Open(ref int a_ste, ref DorbetraData_cls a_pdat, ref DorbetraTcp_cls a_if)
		{
			switch (a_ste) {
			case ST_OPEN_ST:			//サーバー接続確認
				a_pdat.g_PrgBer = 0;
				a_if.Socket_Check(a_pdat.g_AccAddr, DORBETRA_TCP_PORT);
				b_EventTimer[b_UnitNo].Reset();
				b_EventTimer[b_UnitNo].Start();
				a_ste = ST_OPEN_JUDGE;
				break;

			case ST_OPEN_JUDGE:			//サーバー接続　待ち
				// The probe result stays inside DorbetraTcp_cls until Socket_Judge closes the probe,
				// so the whole WAIT_OPEN_CNT x 100 ms is waited (the UI's 16-tick lock-out).
				long tm = b_EventTimer[b_UnitNo].ElapsedMilliseconds;
				if (tm < WAIT_OPEN_CNT * 100) {
					a_pdat.g_PrgBer = (int)(tm * 800 / (WAIT_OPEN_CNT * 100));
					return;
				}
				b_EventTimer[b_UnitNo].Stop();
				if (!a_if.Socket_Judge()) {
					Bk_Set_TimeOutErrMsg(b_UnitNo, a_ste);			//接続応答なし
					a_ste = ST_OPEN_FAIL;
					return;
				}
				a_pdat.g_PrgBer = 800;
				a_ste = ST_OPEN_SOKET;
				break;

			case ST_OPEN_SOKET:			//通信ポート接続
				if (!a_if.Open_SocketPort(a_pdat.g_AccAddr, DORBETRA_TCP_PORT)) {
					Bk_Set_TimeOutErrMsg(b_UnitNo, a_ste);
					a_ste = ST_OPEN_FAIL;
					return;
				}
				a_if.Flush_ReadBuf(true);
				Bk_Dorbetra_SendText("*IDN?");
				Bk_UnitWait_Start();    // Response Wait
				a_ste = ST_OPEN_IDN;
				break;

			case ST_OPEN_IDN:			//機種確認
				if (!Bk_StateOpen_Wait(ref a_ste, ref a_if))	return;		// 受信ＯＫ待ち

				b_UnitWait[b_UnitNo].Stop();
				b_OpenIdn_Str[b_UnitNo] = a_if.Get_IfReceiveStr().Trim();
				Bk_Trc_RcvStr(false, b_OpenIdn_Str[b_UnitNo]);
				string[] idn = b_OpenIdn_Str[b_UnitNo].Split(',');
				if ((idn.Length < 4) || (idn[1].Trim().Length == 0)) {
					Bk_Set_LogMsgStr("7", b_UnitNo, s_Run_Msg[5, s_Language]);		//機種確認失敗
					a_ste = ST_OPEN_FAIL;
					return;
				}
				a_pdat.g_PrgBer = 850;
				a_ste = ST_OPEN_MODEL;
				break;

			case ST_OPEN_MODEL:			//定格値・ロギング機能　問い合わせ
				Bk_Dorbetra_SendText(":VOLT? MAX;:CURR? MAX;:SENS:DLOG:STAT?");
				Bk_UnitWait_Start();    // Response Wait
				a_ste = ST_OPEN_SPECH;
				break;

			case ST_OPEN_SPECH:			//定格値確認
				if (!Bk_StateOpen_Wait(ref a_ste, ref a_if))	return;		// 受信ＯＫ待ち

				b_UnitWait[b_UnitNo].Stop();
				string sstr = a_if.Get_IfReceiveStr();
				Bk_Trc_RcvStr(false, sstr);
				string[] spc = sstr.Split(';');
				double vmax = 0, cmax = 0;
				if ((spc.Length < 2) || !double.TryParse(spc[0], out vmax) || !double.TryParse(spc[1], out cmax)) {
					Bk_Set_LogMsgStr("7", b_UnitNo, s_Run_Msg[6, s_Language]);		//定格値 取得失敗
					a_ste = ST_OPEN_FAIL;
					return;
				}
				a_pdat.g_MaxVolt = vmax;
				a_pdat.g_MaxCurr = cmax;
				// Only a unit with the logging function answers the log state query with a number.
				int lst;
				a_pdat.g_LogFunc = (2 < spc.Length) && int.TryParse(spc[2], out lst);
				if (!a_pdat.g_LogFunc) {
					Bk_Set_LogMsgStr("5", b_UnitNo, s_Run_Msg[36, s_Language]);		//ロギング機能無し
				}
				a_pdat.g_PrgBer = 900;
				a_ste = ST_OPEN_DFOLDER;
				break;

			case ST_OPEN_DFOLDER:		//データフォルダ生成
				// A channel without a saved folder name gets "<serial>_CH<n>", so its data folder
				// exists on first use. Make_DataFolder's failures are warnings only.
				string ser = b_OpenIdn_Str[b_UnitNo].Split(',')[2].Trim();
				for (int i = 0; i < a_pdat.g_MaxCh; i++) {
					if (s_DorbetraDat[b_UnitNo + i].g_SaveFd.Length < 8) {
						s_DorbetraDat[b_UnitNo + i].g_SaveFd = ser + "_CH" + (i + 1).ToString();
					}
				}
				Make_DataFolder(b_UnitNo);
				a_ste = ST_OPEN_SUCCESS;
				break;

			case ST_OPEN_SUCCESS:		//接続完了　機器情報を全チャンネルに設定
				string[] inf = b_OpenIdn_Str[b_UnitNo].Split(',');
				string mdl = inf[1].Trim();
				string msv = mdl + ", " + inf[2].Trim() + ", " + inf[3].Trim();
				Bk_Clr_UnitState(ref a_pdat, ref a_if);
				for (int i = 0; i < a_pdat.g_MaxCh; i++) {
					s_DorbetraDat[b_UnitNo + i].g_ModelName = mdl;
					s_DorbetraDat[b_UnitNo + i].g_MdlSerVer = msv;
					s_DorbetraDat[b_UnitNo + i].g_DF_str = s_DorbetraDat[b_UnitNo + i].g_Set_DfNo;
				}
				Bk_Set_LogMsgStr("1", b_UnitNo, a_pdat.g_AccAddr + " : " + msv);
				b_OpenErr_Cnt[b_UnitNo] = 0;
				a_ste = ST_OPEN_ERRGET;
				break;

			case ST_OPEN_ERRGET:		//エラー問い合わせ
				Bk_Dorbetra_SendText(":SYST:ERR?");
				Bk_UnitWait_Start();    // Response Wait
				a_ste = ST_OPEN_ERRCHK;
				break;

			case ST_OPEN_ERRCHK:		//エラー確認
				if (!Bk_StateOpen_Wait(ref a_ste, ref a_if))	return;		// 受信ＯＫ待ち

				b_UnitWait[b_UnitNo].Stop();
				string err = a_if.Get_IfReceiveStr().Trim();
				Bk_Trc_RcvStr(false, err);
				// "0" or "+0" means the error queue is empty. Other entries are logged and the
				// queue is read again, at most 10 times.
				if (!err.StartsWith("0") && !err.StartsWith("+0")) {
					Bk_Set_LogMsgStr("5", b_UnitNo, err);
					if (++b_OpenErr_Cnt[b_UnitNo] < 10) {
						a_ste = ST_OPEN_ERRGET;
						break;
					}
				}
				a_pdat.g_PrgBer = 1000;
				a_ste = ST_SEND_ST;
				break;

			case ST_OPEN_FAIL:			//接続失敗
				a_if.If_Close();
				Bk_Clr_UnitState(ref a_pdat, ref a_if);
				a_pdat.g_PrgBer = 0;
				a_ste = ST_IDOL_ST;
				break;
			}
		}

		/// <summary>   
		/// 送受信処理
		/// </summary>
		private void Bk_State_Send(ref int a_ste, ref DorbetraData_cls a_pdat, ref DorbetraTcp_cls a_if, bool msfunc)
		{
			switch (a_ste) {
			case ST_SEND_ST:
				a_ste = ST_SEND_WAIT;
				break;
			case ST_SEND_WAIT:
				Bk_StateSend_Wait(ref a_ste, ref a_pdat, ref a_if, msfunc);
				break;
			case ST_RROG_WAIT:			//:PROG:STAT RUN 送信後
				// The test mode states themselves wait for the program load (TESTMD_LDWT_FST).
				a_ste = ST_SEND_WAIT;
				break;

				//-------------------------------
				// 直接送信コマンド
				//-------------------------------
			case ST_SEND_COM:
				string cmd = a_pdat.Get_ComStr();
				int opos = cmd.IndexOf(":OUTP");
				if (0 <= opos) {
					Bk_Chk_OutpCom(opos, ref cmd);		//出力制御ログ
				}
				if (d_Deb_TraceSend) {
					Bk_Set_TrcMsgStr(b_UnitNo, cmd);
				}
				// Sent directly rather than by Bk_Dorbetra_SendText, so a failed write is seen here.
				if (!a_if.Send_IfData((cmd.IndexOf("\n") < 0) ? cmd + "\n" : cmd)) {
					Bk_Set_LogMsgStr("7", b_UnitNo, s_Run_Msg[34, s_Language]);		//送信異常 -> 切断
					a_ste = ST_CLOSE_ERR;
					return;
				}
				if (0 <= cmd.IndexOf('?')) {
					Bk_UnitWait_Start();    // Response Wait
					a_ste = ST_RCV__COM;
				} else {
					a_ste = ST_SEND_WAIT;
				}
				break;
			case ST_RCV__COM:
				if (!Bk_Chk_QueryStr(ref a_ste, ref a_if))	return;		// 受信ＯＫ待ち

				b_UnitWait[b_UnitNo].Stop();
				string rstr = a_if.Get_IfReceiveStr();
				Bk_Trc_RcvStr(false, rstr);
				a_pdat.Set_QryStr(rstr);
				a_ste = ST_SEND_WAIT;
				break;

				//-------------------------------
				// 定期測定　測定値、ステータス
				//-------------------------------
			case ST_SEND_MEAS:
				Bk_Dorbetra_Send_MeasComm(a_pdat.g_MaxCh);
				Bk_UnitWait_Start();    // Response Wait
				a_ste = ST_RCV__MEAS;
				break;
			case ST_RCV__MEAS:
				if (!Bk_Chk_QueryStr(ref a_ste, ref a_if))	return;		// 受信ＯＫ待ち

				b_UnitWait[b_UnitNo].Stop();
				string mstr = a_if.Get_IfReceiveStr();
				Bk_Trc_RcvStr(true, mstr);
				Bk_Dorbetra_MeasCheck(mstr);
				a_ste = ST_SEND_STS;
				break;
			case ST_SEND_STS:
				Bk_Dorbetra_Send_StsComm(a_pdat.g_MaxCh);
				Bk_UnitWait_Start();    // Response Wait
				a_ste = ST_RCV__STS;
				break;
			case ST_RCV__STS:
				if (!Bk_Chk_QueryStr(ref a_ste, ref a_if))	return;		// 受信ＯＫ待ち

				b_UnitWait[b_UnitNo].Stop();
				string tstr = a_if.Get_IfReceiveStr();
				Bk_Trc_RcvStr(true, tstr);
				Bk_Dorbetra_StsCheck(tstr);
				// The periodic log fetch: one logging channel per poll, taken round-robin after
				// the channel fetched last time.
				a_ste = ST_SEND_WAIT;
				for (int i = 1; i <= a_pdat.g_MaxCh; i++) {
					int gch = (a_if.g_LogGetCh + i) % a_pdat.g_MaxCh;
					if (a_pdat.g_LogEnable[gch]) {
						a_if.g_LogGetCh = gch;
						a_pdat.g_LogFlash = false;
						a_ste = ST_LOG_MEAS;
						break;
					}
				}
				break;

				//-------------------------------
				// 設定値読み出し
				//-------------------------------
			case ST_SEND_VALR:
				// g_Req_ValRd is the 1-based channel.
				Bk_Dorbetra_SendText(Bk_MakeQry_ChStr(a_pdat.g_Req_ValRd - 1, ":VOLT?;:CURR?"));
				Bk_UnitWait_Start();    // Response Wait
				a_ste = ST_RCV__VALR;
				break;
			case ST_RCV__VALR:
				if (!Bk_Chk_QueryStr(ref a_ste, ref a_if))	return;		// 受信ＯＫ待ち

				b_UnitWait[b_UnitNo].Stop();
				Bk_Dorbetra_ValSetCheck(a_pdat.g_Req_ValRd);
				a_pdat.g_Req_ValRd = 0;
				a_ste = ST_SEND_WAIT;
				break;

				//-------------------------------
				// テストプログラム有無確認
				//-------------------------------
			case ST_SEND_TSCK:
				Bk_Dorbetra_SendText(DORBETRA_SYST_PASS);
				Bk_Dorbetra_SendText(Bk_Qry_MemStat(s_DorbetraDat[b_UnitNo + a_pdat.g_Tst_SelCh].g_SetTesNo));
				Bk_UnitWait_Start();    // Response Wait
				a_ste = ST_RCV__TSCK;
				break;
			case ST_RCV__TSCK:
				if (!Bk_Chk_QueryStr(ref a_ste, ref a_if))	return;		// 受信ＯＫ待ち

				b_UnitWait[b_UnitNo].Stop();
				Bk_Dorbetra_TestNoCheck(a_pdat.g_Tst_SelCh);
				a_ste = ST_SEND_WAIT;
				break;

			case ST_SEND_CLOSE:			//接続終了要求
				a_ste = ST_CLOSE_ST;
				break;
			}
		}

		/// <summary>   
		/// 切断処理
		/// </summary>
		private void Bk_State_Close(ref int a_ste, ref DorbetraData_cls a_pdat, ref DorbetraTcp_cls a_if)
		{
			switch (a_ste) {
			case ST_CLOSE_ST:
				a_if.g_LogGetCh = 0;
				a_ste = ST_CLOSE_LOG_SCAN;
				break;
			case ST_CLOSE_LOG_SCAN:		//ロギング中チャンネルの残りデータ取得
				// Bk_State_Logging drains and stops a logging channel and comes back here; the
				// channel cursor is advanced here.
				if (a_pdat.g_MaxCh <= a_if.g_LogGetCh) {
					a_ste = ST_CLOSE_LOCAL;
				} else if (a_pdat.g_LogEnable[a_if.g_LogGetCh]) {
					Bk_State_Logging(ref a_ste, ref a_pdat, ref a_if);
				} else {
					a_if.g_LogGetCh++;
				}
				break;
			case ST_CLOSE_LOCAL:		//ローカル復帰
				a_if.Remote_Release("");
				a_ste = ST_CLOSE_CALL;
				break;
			case ST_CLOSE_CALL:			//ポートクローズ
				a_if.If_Close();
				a_ste = ST_CLOSE_ED;
				break;

			case ST_CLOSE_ERR:			//通信異常による切断
				b_UnitWait[b_UnitNo].Stop();
				// Channels of this unit must not hold their test group: a channel still in its
				// start sequence fails the group, and every wait bit is released.
				for (int i = 0; i < a_pdat.g_MaxCh; i++) {
					int grp = a_pdat.g_Req_TsGrp[i];
					if ((grp <= CONT_GRUP_MAX) && (TESTMD_SETUP <= a_pdat.b_Test_ChState[i]) && (a_pdat.b_Test_ChState[i] <= TESTMD_ERROR)) {
						b_TestGrpErr[grp] = true;
					}
					Bk_TestGrpWait_BitSet(false, grp, b_UnitNo + i);
				}
				a_if.g_LogGetCh = 0;
				a_ste = ST_CLOSE_LOG_SAVE;
				break;
			case ST_CLOSE_LOG_SAVE:		//ロギング中データ保存
				if (a_pdat.g_MaxCh <= a_if.g_LogGetCh) {
					a_ste = ST_CLOSE_CALL;
				} else {
					Bk_State_Logging(ref a_ste, ref a_pdat, ref a_if);
					a_if.g_LogGetCh++;
				}
				break;

			case ST_CLOSE_ED:			//切断完了
				Bk_Clr_UnitState(ref a_pdat, ref a_if);
				a_pdat.g_PrgBer = 0;
				a_pdat.g_Req_Close = false;
				a_ste = ST_IDOL_ST;
				break;
			}
		}

		/// <summary>   
		/// 機器情報と実行状態のクリア　接続完了・失敗・切断時
		/// </summary>
		private void Bk_Clr_UnitState(ref DorbetraData_cls a_pdat, ref DorbetraTcp_cls a_if)
		{
			a_pdat.g_Req_Open = false;
			a_pdat.g_Req_ValRd = 0;
			a_pdat.g_Req_LgStart = 0;
			a_pdat.g_LogFlash = false;
			a_pdat.s_Old_Sec = -1;
			a_pdat.b_Test_AccCh = 0;
			a_if.g_LogGetCh = 0;
			for (int i = 0; i < a_pdat.g_MaxCh; i++) {
				DorbetraData_cls cdat = s_DorbetraDat[b_UnitNo + i];
				cdat.g_ModelName = "";
				cdat.g_MdlSerVer = "";
				cdat.g_DF_str = "";
				cdat.g_MeasVolt = "";
				cdat.g_MeasCurr = "";
				cdat.g_StatusBit = 0;
				cdat.g_StatusTyp = "";
				cdat.g_SeqState = "";
				cdat.g_SeqStep = "";
				cdat.g_SeqCycle = "";
				// Per-channel flags live on the main slot.
				a_pdat.g_LogEnable[i] = false;
				a_pdat.g_Req_LgStop[i] = false;
				a_pdat.g_Req_TsRun[i] = false;
				a_pdat.g_Req_TsCont[i] = false;
				a_pdat.g_Req_TsStop[i] = false;
				a_pdat.g_Req_TsCancel[i] = false;
				a_pdat.g_Req_TsCsv[i] = false;
				a_pdat.g_Req_TsChk[i] = false;
				a_pdat.b_Test_ChState[i] = 0;
				a_pdat.b_QuestBit[i] = 0;
				a_pdat.g_TsRun_Cnt[i] = 0;
			}
		}

		/// <summary>   
		/// 受信文字列のトレース
		/// </summary>
		private void Bk_Trc_RcvStr(bool meas, string msg)
		{
			// Periodic measurement and status replies need the measurement trace too, like their
			// queries in Bk_Dorbetra_SendText.
			if (d_Deb_TraceSend && d_Deb_TraceRcv && (!meas || d_Deb_TraceMeas)) {
				Bk_Set_TrcMsgStr(b_UnitNo, "<- " + msg);
			}
		}

		/// <summary>   
		/// 終了処理　接続中のユニットを切断する
		/// </summary>
		private void Bk_UnitCont_End()
		{
			// MainForm_FormClosing waits at most 500 ms, so logging channels are only stopped and
			// their buffered records saved; nothing more is fetched.
			for (b_UnitNo = 0; b_UnitNo < CONT_UNIT_MAX; b_UnitNo++) {
				if (b_ProcStatus[b_UnitNo] == ST_IDOL_ST) {
					continue;
				}
				try {
					if (ST_SEND_ST <= b_ProcStatus[b_UnitNo]) {
						for (int i = 0; i < s_DorbetraDat[b_UnitNo].g_MaxCh; i++) {
							if (s_DorbetraDat[b_UnitNo].g_LogEnable[i]) {
								Bk_Dorbetra_SendText(Bk_AddCom_ChStr(i, ":SENS:DLOG:STAT 0"));		//即時停止
								s_Dorbetra_If[b_UnitNo].g_LogGetCh = i;
								Bk_Log_DataFlash(ref s_DorbetraDat[b_UnitNo], ref s_Dorbetra_If[b_UnitNo]);
								s_DorbetraDat[b_UnitNo].g_LogEnable[i] = false;
							}
						}
					}
					s_Dorbetra_If[b_UnitNo].Remote_Release("");
					s_Dorbetra_If[b_UnitNo].If_Close();
				} catch {
				}
				b_ProcStatus[b_UnitNo] = ST_IDOL_ST;
			}
		}
	}
}
