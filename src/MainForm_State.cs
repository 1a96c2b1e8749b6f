/*
 * Runs the per-unit communication state machines for waveform logging and for test mode, advancing
 * one step per call through the integer state passed by reference. Bk_StateSend_Wait is the idle
 * dispatcher: it drains stray replies, picks at most one pending request, and otherwise steps one
 * channel's test sub-state in round-robin order through Bk_TestMode_ChState. That sub-state sets
 * the communication state, Bk_State_Test sends the command and stores the trimmed reply in
 * b_Test_RcvBuf[ch], and the sub-state reads that reply on the channel's next turn. The wait
 * helpers share the b_UnitWait stopwatch, so each must be started after a query is sent. Group
 * synchronisation uses the shared b_TestGrpWait, b_TestGrpErr and b_GrpRun_Cnt fields.
 */
using System;
using System.Windows.Forms;
using System.IO;


namespace ObleVel
{
	/// <summary>
	/// 外部通信状態遷移　メッセージ処理
	/// </summary>
	public partial class MainForm : Form
	{

		/// <summary>   
		/// シーケンス時間波形ログ取得
		/// </summary>
		private void Bk_State_Logging(ref int a_ste, ref DorbetraData_cls a_pdat, ref DorbetraTcp_cls a_if)
		{
			// ch is the channel a stop was requested for; lch is the channel currently being
			// fetched, read from the interface at entry, so a change made in ST_LOG_SP takes
			// effect on the next call.
			int ch = a_pdat.g_Log_SelCh;
			int lch = a_if.g_LogGetCh;

			switch (a_ste) {
				//-------------------------------
				// Start Logging
				//-------------------------------
			case ST_LOG_ST:				//すべてのログ取得開始
				// b walks a one-bit mask over the channels, and each requested channel adds a
				// sample-period command, joined by ";" into one line. Example: g_Req_LgStBit 5
				// gives ":SENS:DLOG:PER p1;:SENS:DLOG:PER p3,(@3)".
				int b = 1;
				string com = "";
				for (int i = 0; i < s_DorbetraDat[b_UnitNo].g_MaxCh; i++, b <<= 1) {
					if (0 < (s_DorbetraDat[b_UnitNo].g_Req_LgStBit & b)) {
						if (0 < com.Length) {
							com += ";";
						} 
						switch (i) {
						case 0:		com += ":SENS:DLOG:PER " + s_DorbetraDat[b_UnitNo+0].g_SetSample;	break;
						case 1:		com += ":SENS:DLOG:PER " + s_DorbetraDat[b_UnitNo+1].g_SetSample + ",(@2)";	break;
						case 2:		com += ":SENS:DLOG:PER " + s_DorbetraDat[b_UnitNo+2].g_SetSample + ",(@3)";	break;
						}
					}
				}

				Bk_Dorbetra_SendText(com);
				// The channel suffix comes from the same mask. Mask 3 gives ":SENS:DLOG:STAT
				// 2,(@1,2)", and mask 1 gives no suffix.
				Bk_Dorbetra_SendText(":SENS:DLOG:STAT 2" + Bk_SelBit_ChStr(false, s_DorbetraDat[b_UnitNo].g_Req_LgStBit));
				a_ste = ST_LOG_QRC;
				break;

			case ST_LOG_QRC:			//ログ取得開始状態　問い合わせ
				// The query uses the same channel set, so the reply holds one state per requested
				// channel in ascending channel order.
				Bk_Dorbetra_SendText(":SENS:DLOG:STAT?" + Bk_SelBit_ChStr(true, s_DorbetraDat[b_UnitNo].g_Req_LgStBit));
				Bk_UnitWait_Start();    // Response Wait
				a_ste = ST_LOG_CHK;
				break;

			case ST_LOG_CHK: //ログ取得開始状態　Response状態チェック
				// A false result means either still waiting or a 1 s timeout; on timeout a_ste is
				// already ST_CLOSE_ERR, and returning keeps it.
				if (!Bk_Chk_QueryStr(ref a_ste, ref a_if))	return;		// 受信ＯＫ待ち

				b_UnitWait[b_UnitNo].Stop();
				string str = s_Dorbetra_If[b_UnitNo].Get_IfReceiveStr();
				// Fields are consumed in order only for requested channels. Example: mask 5 with
				// reply "2,0" enables channel 0 and reports a start failure on channel 2. A
				// requested channel with no field left keeps its previous g_LogEnable.
				string[] csv = str.Split(',');
				int k = 0;
				int b2 = 1;
				for (int i = 0; i < s_DorbetraDat[b_UnitNo].g_MaxCh; i++, b2 <<= 1) {
					if (0 < (s_DorbetraDat[b_UnitNo].g_Req_LgStBit & b2)) {
						if (k < csv.Length) {
							a_pdat.g_LogEnable[i] = (csv[k++].Trim() == "2") ? true : false;
							if (a_pdat.g_LogEnable[i]) {
								Bk_Set_LogMsgStr("1", b_UnitNo + i, s_Run_Msg[25, s_Language]);	//ログ取得
							} else {
								Bk_Set_LogMsgStr("5", b_UnitNo + i, s_Run_Msg[26, s_Language]);	//ログ起動失敗
							}
						}
					}
				}
				a_ste = ST_SEND_WAIT;
				break;

			case ST_LOG_SP: //ログ停止
				// If logging never started on this channel, a stop is sent at once. Otherwise
				// flush mode is set, so the remaining data is fetched before the stop.
				if (!a_pdat.g_LogEnable[ch]) {
					Bk_Dorbetra_SendText(Bk_AddCom_ChStr(ch,":SENS:DLOG:STAT 0"));		//即時停止
					a_ste = ST_SEND_WAIT;
				} else {
					a_pdat.g_LogFlash = true;
					// Pointing g_LogGetCh at this channel makes the following states, which use
					// lch, work on it.
					a_if.g_LogGetCh = ch;
					a_ste = ST_LOG_MEAS;
				}
				break;
			case ST_LOG_MEAS:			//取得状態
				// Example: lch 2 sends "FETC:DLOG? (@3)".
				Bk_Dorbetra_SendText(Bk_MakeQry_ChStr(lch, "FETC:DLOG?"));
				Bk_UnitWait_Start();    // Response Wait
				// g_LogFlash decides whether this reply ends in a final flush and stop, or is only
				// stored.
				a_ste = a_pdat.g_LogFlash ? ST_LOG_FLASH : ST_LOG_REC;
				break;

			case ST_LOG_REC: //ログ取得中
				// Bk_Chk_LogData waits on the interface's s_LogDset flag, not on a text reply,
				// with the same 1 s timeout.
				if (!Bk_Chk_LogData(ref a_ste, ref a_if))	return;		// 受信ＯＫ待ち
				
				Bk_Log_DataManage(ref a_pdat, ref a_if);
				a_ste = ST_SEND_WAIT;
				break;
			case ST_LOG_FLASH:
				if (!Bk_Chk_LogData(ref a_ste, ref a_if))	return;		// 受信ＯＫ待ち
				
				// True from Bk_Log_DataManage means more data is pending, so the same channel is
				// fetched again. False flushes the data and stops the channel.
				if (Bk_Log_DataManage(ref a_pdat, ref a_if)) {
					//	取り込み中！ 数秒後に再度、同じチャンネルから実施する
					a_ste = ST_LOG_MEAS;
				} else {
					Bk_Log_DataFlash(ref a_pdat, ref a_if);
					Bk_Set_LogMsgStr("1", b_UnitNo + lch, s_Run_Msg[27, s_Language]);	//停止
					a_ste = ST_LOG_END;
				}
				break;
			//-------------------------------
			// Stop Logging
			//-------------------------------
			case ST_LOG_END: //ログ取得終了
				Bk_Dorbetra_SendText(Bk_AddCom_ChStr(lch,":SENS:DLOG:STAT 0"));		//即時停止
				a_pdat.g_LogEnable[lch] = false;
				a_ste = ST_SEND_WAIT;
				break;
			//-------------------------------
			// Close Logging
			//-------------------------------
			case ST_CLOSE_LOG_SCAN:	//ログファイル取得　まだログが残っていないかチェックする
				// A channel that is no longer logging leaves the state unchanged, so this call
				// sends nothing.
				if (!a_pdat.g_LogEnable[lch]) {
					a_ste = ST_CLOSE_LOG_SCAN;			//取得終了
				} else {
					Bk_Dorbetra_SendText(Bk_MakeQry_ChStr(lch, "FETC:DLOG?"));
					Bk_UnitWait_Start();    // Response Wait
					a_ste = ST_LOG_CL_FLASH;
				}
				break;
			case ST_LOG_CL_FLASH: //ログ取得中
				// Each fetch while closing gets 200 ms. If the data is not in by then, what was
				// collected is flushed and the channel stopped. Bk_Chk_LogData's own 1 s timeout
				// cannot be reached on this path.
				if (b_UnitWait[b_UnitNo].ElapsedMilliseconds < 200) {
					if (!Bk_Chk_LogData(ref a_ste, ref a_if)) return;
					if (Bk_Log_DataManage(ref a_pdat, ref a_if)) {
						//	取り込み中！ 数秒後に再度、同じチャンネルから実施する
						a_ste = ST_LOG_CL_MEAS;
					} else {
						Bk_Log_DataFlash(ref a_pdat, ref a_if);
						Bk_Set_LogMsgStr("1", b_UnitNo + lch, s_Run_Msg[27, s_Language]);	//停止
						a_ste = ST_LOG_CL_END;
					}
				} else {
					Bk_Log_DataFlash(ref a_pdat, ref a_if);
					Bk_Set_LogMsgStr("1", b_UnitNo + lch, s_Run_Msg[27, s_Language]);	//停止
					a_ste = ST_LOG_CL_END;
				}
				break;
			case ST_LOG_CL_END: //ログ取得終了
				Bk_Dorbetra_SendText(Bk_AddCom_ChStr(lch, ":SENS:DLOG:STAT 0"));		//即時停止
				a_pdat.g_LogEnable[lch] = false;
				// Going back to the scan state lets the next call see g_LogEnable false for this
				// channel.
				a_ste = ST_CLOSE_LOG_SCAN;	//ログファイル取得　まだログが残っていないかチェックする
				break;
			// This state sends nothing and keeps a_ste unchanged.
			case ST_CLOSE_LOG_SV:		//ログファイル取得　int測定終了
				//一時停止
				break;
			case ST_CLOSE_LOG_SAVE:      //ログファイル保存
				// Only a channel still logging is flushed; it is then marked off, and the state
				// stays ST_CLOSE_LOG_SAVE.
				if (a_pdat.g_LogEnable[lch]) {
					Bk_Log_DataFlash(ref a_pdat, ref a_if);
				}
				a_pdat.g_LogEnable[lch] = false;
				a_ste = ST_CLOSE_LOG_SAVE;
				break;
			}
		}
		/// <summary>   
		/// テストモード時の処理
		/// </summary>
		private void Bk_State_Test(ref int a_ste, ref DorbetraData_cls a_pdat, ref DorbetraTcp_cls a_if)
		{
			// ch is the channel last selected by the round-robin in Bk_StateSend_Wait; the replies
			// stored under it are read by that channel's sub-state.
			int ch = a_pdat.b_Test_AccCh;

			switch (a_ste) {
				//-------------------------------
				//　メモリチェック（No.確認用）
				//-------------------------------
			case ST_TS_S_MEM_CHK:
                // The system password precedes the memory query here and in ST_TS_S_CSV_CHK.
                Bk_Dorbetra_SendText(DORBETRA_SYST_PASS);
				Bk_Dorbetra_SendText(Bk_Qry_MemStat(s_DorbetraDat[b_UnitNo + ch].g_SetTesNo));     // Test NO!
				Bk_UnitWait_Start();    // Response Wait
				a_ste = ST_TS_R_MEM_CHK;
				break;

			case ST_TS_R_MEM_CHK:
				if (!Bk_Chk_QueryStr(ref a_ste, ref a_if))	return;		// 受信ＯＫ待ち

				//	メモリ有無　既にloadしていて該当するメモリがない場合はアラートにする
				a_pdat.b_Test_Ret[ch] = Bk_Dorbetra_TestNoCheck(ch);					//メモリ有無
				a_ste = ST_SEND_WAIT;
				break;

				//-------------------------------
				// (A) Read Now Prog Info
				//-------------------------------
			case ST_TS_S_SEQ_QRY:    // Seq RUN or STOP ?
				Bk_Dorbetra_SendText(Bk_MakeQry_ChStr(ch, ":PROG:SEQ?"));
				Bk_UnitWait_Start();    // Response Wait
				a_ste = ST_TS_RCV_STR;
				break;
			case ST_TS_S_PROG_QRY:    // PROG Write No ?　Test NO!
				Bk_Dorbetra_SendText(Bk_MakeQry_ChStr(ch, ":PROG:STAT?"));
				Bk_UnitWait_Start();    // Response Wait
				a_ste = ST_TS_RCV_STR;
				break;
				//-------------------------------
				// (B) 
				//-------------------------------
			case ST_TS_S_STOP_COM:    // PROG Stop
				Bk_Dorbetra_SendText(Bk_AddCom_ChStr(ch, ":PROG:STAT STOP"));
				a_ste = ST_SEND_WAIT;        // この通信中断 Return to (B)
				break;
			case ST_TS_S_PNO_COM:	// Write Test No
				// Example: test number 7 on channel 1 sends ':PROG:NAME "7",(@2)'. The "##" format
				// yields no digits for 0.
				Bk_Dorbetra_SendText(Bk_AddCom_ChStr(ch, ":PROG:NAME \"" + s_DorbetraDat[b_UnitNo + ch].g_SetTesNo.ToString("##") + "\""));
				a_ste = ST_SEND_WAIT;        // この通信中断 Return to (B)
				break;
			case ST_TS_S_RUN_COM:    // PROG Start
				Bk_Dorbetra_SendText(Bk_AddCom_ChStr(ch, ":PROG:STAT RUN"));
				// Unlike the other commands, this one moves to ST_RROG_WAIT instead of
				// ST_SEND_WAIT.
				a_ste = ST_RROG_WAIT;            // Wait
				break;
			case ST_TS_S_RUN_QRY:    // RUN? Check
				Bk_Dorbetra_SendText(Bk_MakeQry_ChStr(ch, ":PROG:SEQ?"));
				Bk_UnitWait_Start();    // Response Wait
				// Multi-channel units wait in ST_TS_RCV2_STR. There the limit is WAIT_TIME_RCV2
				// rather than 1 s, and the elapsed sequence time is shown while waiting.
				if (1 < s_DorbetraDat[b_UnitNo].g_MaxCh) {
					a_ste = ST_TS_RCV2_STR;      // Grpバラけ機能のため　ms有りの場合はｔｓ
				} else {
					a_ste = ST_TS_RCV_STR;
				}
				break;

				//-------------------------------
				// (G) Test Seq Start
				//-------------------------------
			case ST_TS_S_SQ_RN0_COM:	// シーケンス動作 <＞sequence only!
				// The base case targets the current channel. Offsets 1 to 7 are a channel bitmask
				// (1 = CH1, 2 = CH2, 4 = CH3), each mapped to a fixed list, and TESTMD_START adds
				// these offsets.
				Bk_Dorbetra_SendText(Bk_AddCom_ChStr(ch, ":PROG:SEQ RUN"));            // Test Start
				a_ste = ST_SEND_WAIT;              // この通信中断
				break;
			case ST_TS_S_SQ_RN0_COM + 1:
				// Offset 1 is CH1 alone, which needs no channel suffix.
				Bk_Dorbetra_SendText(":PROG:SEQ RUN");            // Test Start
				a_ste = ST_SEND_WAIT;              // この通信中断
				break;
			case ST_TS_S_SQ_RN0_COM + 2:
				Bk_Dorbetra_SendText(":PROG:SEQ RUN,(@2)");            // Test Start
				a_ste = ST_SEND_WAIT;              // この通信中断
				break;
			case ST_TS_S_SQ_RN0_COM + 3:
				Bk_Dorbetra_SendText(":PROG:SEQ RUN,(@1,2)");            // Test Start
				a_ste = ST_SEND_WAIT;              // この通信中断
				break;
			case ST_TS_S_SQ_RN0_COM + 4:
				Bk_Dorbetra_SendText(":PROG:SEQ RUN,(@3)");            // Test Start
				a_ste = ST_SEND_WAIT;              // この通信中断
				break;
			case ST_TS_S_SQ_RN0_COM + 5:
				Bk_Dorbetra_SendText(":PROG:SEQ RUN,(@1,3)");            // Test Start
				a_ste = ST_SEND_WAIT;              // この通信中断
				break;
			case ST_TS_S_SQ_RN0_COM + 6:
				Bk_Dorbetra_SendText(":PROG:SEQ RUN,(@2,3)");            // Test Start
				a_ste = ST_SEND_WAIT;              // この通信中断
				break;
			case ST_TS_S_SQ_RN0_COM + 7:
				// Offset 7 selects all three channels as the range 1:3.
				Bk_Dorbetra_SendText(":PROG:SEQ RUN,(@1:3)");            // Test Start
				a_ste = ST_SEND_WAIT;              // この通信中断
				break;

				//-------------------------------
				// (H) Test Seq Stop / Cont
				//-------------------------------
			case ST_TS_S_SQ_END_COM:	// <＞sequence only!
				Bk_Dorbetra_SendText(Bk_AddCom_ChStr(ch, ":PROG:SEQ STOP"));        // Stop 
				a_ste = ST_SEND_WAIT;          // この通信中断
				break;
			case ST_TS_S_SQ_SP_COM:   // Request Stop
				Bk_Dorbetra_SendText(Bk_AddCom_ChStr(ch, ":PROG:SEQ STOP"));        // Stop 
				// Request stop sends both sequence stop and program stop, while cancel
				// (ST_TS_S_SQ_END_COM) sends only sequence stop.
				Bk_Dorbetra_SendText(Bk_AddCom_ChStr(ch, ":PROG:STAT STOP"));        // Stop 
				a_ste = ST_SEND_WAIT;          // この通信中断
				break;

				//-------------------------------
				//　CSVファイル送信　メモリチェック
				//-------------------------------
			case ST_TS_S_CSV_CHK:// CSV MEM01 CHECK
				Bk_Dorbetra_SendText(DORBETRA_SYST_PASS);
				Bk_Dorbetra_SendText(Bk_Qry_MemStat(a_pdat.g_TsCsv_Mem[ch]));
				Bk_UnitWait_Start();    // Response Wait
				a_ste = ST_TS_RCV_STR;
				break;

				//-------------------------------
				//　アドレス無しCSV転送
				//　MEM01 CSV ADRS SEND
				//-------------------------------
			case ST_TS_S_SEND_TST:// MEM01 CSV ADRS SEND
				// The result of the mode-1 send, using s_TstFpath, is kept in b_Test_RcvBuf. The
				// reply to the following memory query is dropped in ST_TS_R_SEND_TST, so
				// TESTMD_SEND_CSV sees the send result, and it treats any non-empty value as
				// failure.
				a_pdat.b_Test_RcvBuf[ch] = Bk_Dorbetra_SendCsvFile(ref a_pdat, ref a_if, 1, a_pdat.g_TsCsv_Mem[ch], ref s_TstFpath);
				Bk_Dorbetra_SendText(Bk_Qry_MemStat(a_pdat.g_TsCsv_Mem[ch]));
				Bk_UnitWait_Start();    // Response Wait
				a_ste = ST_TS_R_SEND_TST;
				break;
			case ST_TS_S_SEND_CSV:// MEM01 CSV CAHR SEND
				a_pdat.b_Test_RcvBuf[ch] = Bk_Dorbetra_SendCsvFile(ref a_pdat, ref a_if, 0, a_pdat.g_TsCsv_Mem[ch], ref a_pdat.g_TsCsv_Fname[ch]);
				Bk_Dorbetra_SendText(Bk_Qry_MemStat(a_pdat.g_TsCsv_Mem[ch]));
				Bk_UnitWait_Start();    // Response Wait
				// b_CsvTimer is the elapsed-time threshold for the next progress update, starting
				// at 600 ms.
				b_CsvTimer[b_UnitNo] = 600;
				a_ste = ST_TS_R_SEND_CSV;
				break;
			case ST_TS_R_SEND_CSV:// CSV MEM01 CHECK
				long etm = b_UnitWait[b_UnitNo].ElapsedMilliseconds;				//見栄え
				// After 600 ms the load time is shown every 200 ms. Example: at 650 ms it is shown
				// and the threshold becomes 800; at 830 ms it is shown again and the threshold
				// becomes 1000.
				if (b_CsvTimer[b_UnitNo] < etm) {
					s_DorbetraDat[b_UnitNo+ch].Set_View_LoadTimer(etm);
					b_CsvTimer[b_UnitNo] += 200;
				}
				// A CSV transfer is allowed 5 s instead of the 1 s of ordinary queries.
				if (!Bk_ChkCsv_QueryStr(ref a_ste, ref a_if))	return;		// 受信ＯＫ待ち

				b_UnitWait[b_UnitNo].Stop();
				// The reply is read and discarded, so the drain loop in Bk_StateSend_Wait does not
				// take it. b_Test_RcvBuf keeps the send result for TESTMD_SEND_END.
				a_if.Get_IfReceiveStr();
				a_ste = ST_SEND_WAIT;
				break;

				//-------------------------------
				// Pass/Fail　測定問い合わせ　AD測定チェック
				//-------------------------------
			case ST_TS_R_SEND_TST:
				if (!Bk_Chk_QueryStr(ref a_ste, ref a_if))	return;		// 受信ＯＫ待ち			任意の文字列が帰ってくるはず
				a_if.Get_IfReceiveStr();
				a_ste = ST_SEND_WAIT;
				break;

				//-------------------------------
				// 受信状態解析＝ループ
				//-------------------------------
			case ST_TS_RCV_STR:       // Return Wait
				if (!Bk_Chk_QueryStr(ref a_ste, ref a_if))	return;		// 受信ＯＫ待ち
				// Trimming lets the sub-states compare the reply directly with values such as "1",
				// "3" or a first field "RUN".
				a_pdat.b_Test_RcvBuf[ch] = a_if.Get_IfReceiveStr().Trim();
				a_ste = ST_SEND_WAIT;   // 通信終了
				break;
			case ST_TS_RCV2_STR:     // Grpバラけ機能のため
				if (WAIT_TIME_RCV2 < b_UnitWait[b_UnitNo].ElapsedMilliseconds) {		//応答が来ない エラー
					Bk_Set_TimeOutErrMsg(b_UnitNo, a_ste);
					a_ste = ST_CLOSE_ERR;
					break;
				} else if (!a_if.Chk_IfStr()) {
					// While waiting, the load time is shown in seconds with one decimal: 1234 ms
					// becomes "1.2[s]". g_SeqStep is written only when the text changes.
					long tm = a_pdat.b_Test_LdTimer[ch].ElapsedMilliseconds;			//作業時間
					if (500 < tm) {		//ログ更新は500msから
						string st2 = (tm * 0.001).ToString("F1") + "[s]";				//現在シーケンス時間
						if (s_DorbetraDat[b_UnitNo + ch].g_SeqStep != st2) {
							s_DorbetraDat[b_UnitNo + ch].g_SeqStep = st2;
						}					
					}
					return;
				}
				a_pdat.b_Test_RcvBuf[ch] = a_if.Get_IfReceiveStr().Trim();
				a_ste = ST_SEND_WAIT;   // 通信終了
				break;
			}
		}
		/// <summary>   
		/// おとなしく待つよ
		/// </summary>
		private bool Bk_StateOpen_Wait(ref int a_ste, ref DorbetraTcp_cls a_if)
		{
			// The open wait allows 300 ms and ends in ST_OPEN_FAIL. It returns true only once a
			// received string is ready.
			if (300 < b_UnitWait[b_UnitNo].ElapsedMilliseconds) {
				Bk_Set_TimeOutErrMsg(b_UnitNo, a_ste);
				a_ste = ST_OPEN_FAIL;
				return false;
			}
			if (!a_if.Chk_IfStr()) {
				// With no string yet, If_ReadScan polls the interface; a false result is treated
				// as a broken connection and moves to ST_CLOSE_ERR.
				if (!a_if.If_ReadScan()) {
					Bk_Set_TimeOutErrMsg(b_UnitNo, a_ste);
					a_ste = ST_CLOSE_ERR;
				}
				return false;
			}
			return true;
		}

		/// <summary>   
		/// 通信ＰＯＲＴ・ＢＵＳＹ処理
		/// </summary>
		private void Bk_StateSend_Wait(ref int a_ste, ref DorbetraData_cls a_pdat, ref DorbetraTcp_cls a_if, bool msfunc)
		{
			//別スレッドが受信がキャッチした場合は読み込む
			while (a_if.Chk_IfStr()) {
				// Every pending string is handed to a_pdat before any new request. A leftover
				// string would otherwise satisfy the Chk_IfStr wait of the next query.
				a_pdat.Set_QryStr(a_if.Get_IfReceiveStr());
			}

			//接続終了要求
			if (a_pdat.g_Req_Close) {
				// A close request is checked before all other requests.
				a_ste = ST_SEND_CLOSE;
				return;
			}
			//この先、TESTモード関数グループ外のみ処理
			if (b_GrpRun_Cnt == 0) {
				//測定・テスト要求
				if (msfunc) {
					//	Ｕｎｉｔ測定要求
					if (a_pdat.s_Old_Sec != b_TskNow_Sec) {
						// Requests are checked in a fixed priority, and each call starts at most
						// one: measurement once per change of b_TskNow_Sec, value read, log start,
						// per-channel log stop or test check, then a pending command string. While
						// b_GrpRun_Cnt is nonzero all of them are skipped and only channel test
						// states advance.
						a_pdat.s_Old_Sec = b_TskNow_Sec;
						a_ste = ST_SEND_MEAS;
						return;
					}

					//	Ｕｎｉｔを測定につかったキーを有効　一部は関数グループ処理で有効化済み
					if (0 < a_pdat.g_Req_ValRd) {
						a_ste = ST_SEND_VALR;
						return;
					}
					//	log start log stop
					if (0 < a_pdat.g_Req_LgStart && !s_LoggingWait) {
						// The start mask is copied for ST_LOG_ST and the request is cleared. While
						// s_LoggingWait is set, the request stays pending.
						a_pdat.g_Req_LgStBit = a_pdat.g_Req_LgStart;
						a_pdat.g_Req_LgStart = 0;
						a_pdat.g_Log_SelCh = 0;
						a_ste = ST_LOG_ST;
						return;
					}
					for (int i = 0; i < a_pdat.g_MaxCh; i++) {
						// The lowest channel with a pending log stop or test check wins, and on
						// one channel the log stop is taken first.
						if (a_pdat.g_Req_LgStop[i]) {
							a_pdat.g_Req_LgStop[i] = false;
							a_pdat.g_Log_SelCh = i;
							a_ste = ST_LOG_SP;
							return;
						}
						if (a_pdat.g_Req_TsChk[i]) {
							a_pdat.g_Req_TsChk[i] = false;
							a_pdat.g_Tst_SelCh = i;
							a_ste = ST_SEND_TSCK;
							return;
						}
					}

					if (a_pdat.Chk_ComStr()) {
						a_ste = ST_SEND_COM;		//ファイル等取得ＩＦ＝ＴＭＡＣ以外直接送信用
						return;
					}
				}
			}

			//	次チャンネルに進む
			if (a_pdat.g_MaxCh <= ++a_pdat.b_Test_AccCh) {
				// Each idle call moves to the next channel and wraps: with g_MaxCh 3 the order is
				// 0, 1, 2, 0. The sub-state is passed by reference into b_Test_ChState, so it
				// persists per channel.
				a_pdat.b_Test_AccCh = 0;
			}
			Bk_TestMode_ChState(ref a_ste, ref a_pdat, ref a_pdat.b_Test_ChState[a_pdat.b_Test_AccCh]);
		}
		/// <summary>   
		/// テストモード時の処理
		/// </summary>
		private void Bk_TestMode_ChState(ref int a_ste, ref DorbetraData_cls a_pdat, ref int t_ste)
		{
			// t_ste is this channel's sub-state. A case that sets a_ste makes Bk_State_Test send
			// on a later call, and the reply is read here on the channel's next turn. Cases ending
			// in return keep t_ste; cases ending in break stop the sleep timer and reset t_ste to
			// 0.
			int ch = a_pdat.b_Test_AccCh;				//チャンネルＮｏ

			int grp = a_pdat.g_Req_TsGrp[ch];			//補正プログ.grp
			switch (t_ste) {
				//-------------------------------
				// 通常モード
				//-------------------------------
			case 0: //何もしない　キー流し
				// Only one request is taken per turn, in the order run, continue, stop, cancel,
				// CSV; the others stay set for later turns.
				if (a_pdat.g_Req_TsRun[ch]) {
					a_pdat.g_Req_TsRun[ch] = false;
					s_DorbetraDat[b_UnitNo + ch].g_StatusBit |= STCODE_PR;
					t_ste = TESTMD_SETUP;		// Start Resume
				} else if (a_pdat.g_Req_TsCont[ch]) {
					a_pdat.g_Req_TsCont[ch] = false;
					t_ste = TESTMD_CONT;		// Rerun Cont
				} else if (a_pdat.g_Req_TsStop[ch]) {
					a_pdat.g_Req_TsStop[ch] = false;
					t_ste = TESTMD_STOP;		// Request Stop
				} else if (a_pdat.g_Req_TsCancel[ch]) {
					a_pdat.g_Req_TsCancel[ch] = false;
					t_ste = TESTMD_CANCEL;	// Test Finish
				} else if (a_pdat.g_Req_TsCsv[ch]) {
					a_pdat.g_Req_TsCsv[ch] = false;
					t_ste = TESTMD_SEND_MEM;		// CSV File Send
				}
				return;

				//-------------------------------
				//補正動作終了
				//-------------------------------
			case TESTMD_CANCEL:        // Test End
				// Cancel, stop and continue each issue one command and then fall through to the
				// reset to idle.
				a_ste = ST_TS_S_SQ_END_COM;		//停止指示
				break;
				//-------------------------------
				//補正動作中止
				//-------------------------------
			case TESTMD_STOP:            // Request Stop
				a_ste = ST_TS_S_SQ_SP_COM;       // 停止指示
				Bk_Set_LogMsgStr("1", b_UnitNo + ch, s_Run_Msg[9, s_Language]);	//中断開始
				break;
				//-------------------------------
				// Rerun Cont
				//-------------------------------
			case TESTMD_CONT:           // Rerun Cont
				a_ste = ST_TS_S_SQ_RN0_COM;      // すぐにチャンネル動作指示
				Bk_Set_LogMsgStr("1", b_UnitNo + ch, s_Run_Msg[37, s_Language]);		//再開始
				break;

				//-------------------------------
				// (A) Start Pass/Fail Test
				//-------------------------------
			case TESTMD_SETUP:           // Start Resume
				// A status type containing "PR" means a loaded sequence is being resumed, so the
				// memory check is skipped.
				if (0 <= a_pdat.g_StatusTyp.IndexOf("PR")) {	// LoadしているSeq..・再開の場合
					a_ste = ST_TS_S_SEQ_QRY;
					t_ste = TESTMD_SETUP + 2;        // Set Retry
				} else {
					a_ste = ST_TS_S_MEM_CHK;     // Check MEM Test No
					t_ste = TESTMD_SETUP + 1;        // Next
				}
				return;

			case TESTMD_SETUP + 1:       // 初回測定開始コマンドが来た場合 or test起動中
				// b_Test_Ret was set from the memory-check reply in ST_TS_R_MEM_CHK.
				if (!a_pdat.b_Test_Ret[ch]) {                                    // parameter is not present
					t_ste = TESTMD_ERROR;                                      // 「パラメータファイルを確認」
					Bk_Set_LogMsgStr("5", b_UnitNo + ch, s_Run_Msg[7, s_Language] + s_DorbetraDat[b_UnitNo + ch].g_SetTesNo.ToString());
				} else {
					a_ste = ST_TS_S_SEQ_QRY;      // SEQ? Check
					t_ste = TESTMD_SETUP + 2;
				}
				return;
				//-------------------------------
				// 初回測定 受信確認　既に起動している場合
				//-------------------------------
			case TESTMD_SETUP + 2:       // ES-2000 Seq ? Check
				// If the sequence is already running, this channel's group wait bit is cleared and
				// the channel returns to idle without loading.
				string[] seq2 = a_pdat.b_Test_RcvBuf[ch].Split(',');
				if (seq2[0] == "RUN") {
					Bk_TestGrpWait_BitSet(false, grp, b_UnitNo + ch);
				}else {					
					a_ste = ST_TS_S_PROG_QRY;        // ES-2000 Test No.確認要求。
					t_ste = TESTMD_SETUP + 3;
					return;
				}
				break;
			case TESTMD_SETUP + 3:      // ES-2000 ？
				string[] prog3 = a_pdat.b_Test_RcvBuf[ch].Split(',');
				// prog3[0] is the run state and prog3[1] the quoted program name. Example:
				// 'RUN,"7"' with test number 7 matches and is running, so the channel goes to
				// TESTMD_LOAD_INI without sending a command. A mismatch while running stops the
				// program first.
				if ("\"" + s_DorbetraDat[b_UnitNo + ch].g_SetTesNo.ToString() + "\"" != prog3[1]) {
					//	補正プログラム　Ｎｏ違う
					if (prog3[0] == "RUN") {
						//	動いている場合は、ストップからやる
						a_ste = ST_TS_S_STOP_COM;            // Stop!
						t_ste = TESTMD_SETUP + 4;
					} else {
						//	動いてない場合は、
						a_ste = ST_TS_S_PNO_COM;             // プログラムＮｏセット
						t_ste = TESTMD_SET_NO;
					}
				} else {
					//	補正プログラム　Ｎｏ一緒
					if (prog3[0] != "RUN") {
						//	停止している場合は
						a_ste = ST_TS_S_RUN_COM;             // Start
						t_ste = TESTMD_LOAD_INI;
					} else {
						t_ste = TESTMD_LOAD_INI;
					}
				}
				// The sleep timer is restarted, so the timed states that follow measure their
				// delay from here.
				Bk_TestModeWait_Start(ref a_pdat);
				return;
			case TESTMD_SETUP + 4:      // NO Clr.
				// After a program stop, 300 ms pass before the number is written.
				if (a_pdat.b_Test_SleepTimer[ch].ElapsedMilliseconds < 300) {			//ここ短い300ms
					return;
				} else {
					a_ste = ST_TS_S_PNO_COM;
					t_ste = TESTMD_SET_NO;
					Bk_TestModeWait_Start(ref a_pdat);
				}
				return;
			case TESTMD_SETUP + 5:       // PNO CLR2 WAIT
				if (a_pdat.b_Test_SleepTimer[ch].ElapsedMilliseconds < 150) {
					return;
				} else {
					a_ste = ST_TS_S_RUN_COM;             // Start
					t_ste = TESTMD_LOAD_INI;
					Bk_TestModeWait_Start(ref a_pdat);
				}
				return;
				//-------------------------------
				//Runプログ起動
				//-------------------------------
			case TESTMD_SETUP + 6:
				// The load timer drives the elapsed display, the 880 ms STOP check and the
				// WAIT_TIME_RCV2 limit in TESTMD_ON_PROG, as well as the group wait.
				a_pdat.b_Test_LdTimer[ch].Reset();
				a_pdat.b_Test_LdTimer[ch].Start();
				t_ste = TESTMD_LDWT_FST;
				return;
			case TESTMD_SETUP + 7:       // Ready
				if (a_pdat.b_Test_SleepTimer[ch].ElapsedMilliseconds < 300) {
					return;
				} else {
					a_ste = ST_TS_S_RUN_QRY;	// RUN? Check
					t_ste = TESTMD_ON_PROG;		// ＥＳ２誤動作ｃｈｅｃ後
				}
				return;
				//-------------------------------
				// シーケンス起動
				//-------------------------------
			case TESTMD_SETUP + 8:       // Sequence 開始
				if (a_pdat.b_Test_SleepTimer[ch].ElapsedMilliseconds < 300) {
					return;
				} else {
					a_ste = ST_TS_S_SEQ_QRY;      // SEQ? Check
					t_ste = TESTMD_ON_PROG;		// ＥＳ２誤動作ｃｈｅｃ後
				}
				return;
			case TESTMD_ON_PROG:          // TEST 受付時、ES応答実施中
				long tm = a_pdat.b_Test_LdTimer[ch].ElapsedMilliseconds;
				if (500 < tm) {		//ログ更新は500msから
					s_DorbetraDat[b_UnitNo + ch].g_SeqStep = (tm * 0.001).ToString("F1") + "[s]";
				}
				string[] seq4 = a_pdat.b_Test_RcvBuf[ch].Split(',');
				// Example: at 900 ms a reply "STOP,…" is an error. At 500 ms the same reply is
				// retried via TESTMD_LDWT_NXT. "WAIT" marks the channel ready.
				if ((880 < tm) && (seq4[0] == "STOP")) {	//プログラムロード->Runコマンド送出->RUNに切り替えるまで（FW内部処理）　STOPで暴走させるトラブル対策
					s_DorbetraDat[b_UnitNo + ch].g_ProChk = "x";					//エラーとして認識させる
					Bk_Set_LogMsgStr("5", b_UnitNo + ch, s_Run_Msg[8, s_Language]);	//停止 初期データ設定不良
					t_ste = TESTMD_ERROR;
				} else if (seq4[0] != "WAIT") {
					if (WAIT_TIME_RCV2 < tm) {	//タイムアウト
						Bk_Set_LogMsgStr("5", b_UnitNo + ch, s_Run_Msg[31, s_Language]);	//通信異常
						t_ste = TESTMD_ERROR;
					} else {
						Bk_TestModeWait_Start(ref a_pdat);
						t_ste = TESTMD_LDWT_NXT;
					}
				} else {
					s_DorbetraDat[b_UnitNo + ch].g_ProChk = "o";
					// Clearing this channel's bit lets its group start once every member has
					// cleared its bit.
					Bk_TestGrpWait_BitSet(false, grp, b_UnitNo + ch);

					t_ste = TESTMD_STANDBY;
				}
				return;

				//-------------------------------
				//グループ動作可否判定
				//-------------------------------
			case TESTMD_ON_PROG + 1:			//LWT=待ち室状態
				// Groups 0 to 9 are synchronised, and a larger grp means the channel runs alone.
				// The channel fails if any member has failed or the load time passed
				// WAIT_TIME_RCV2. It then holds until every member has cleared its bit in
				// b_TestGrpWait, and while b_MeasEvent is set.
				if (grp <= CONT_GRUP_MAX) {	//Ｇｒｐ有
				   	if (b_TestGrpErr[grp] || (WAIT_TIME_RCV2 < a_pdat.b_Test_LdTimer[ch].ElapsedMilliseconds)) {
						t_ste = TESTMD_ERROR;
						return;
					}
					//	Wait時間テスト同期
					if (0 < b_TestGrpWait[grp]) {
						return;
					}
					a_pdat.b_Test_LdTimer[ch].Stop();

					//-------------------------------
					//	測定停止＝＝Ｔｅｓｔ　Ｓｔｏｐ　ＯＫならテスト開始
					//-------------------------------
					if (b_MeasEvent) {
						// Once b_MeasEvent is clear, b_GrpRun_Cnt is set to 5, which makes
						// Bk_StateSend_Wait skip measurements and other requests.
						return;
					}
					//TEST開始させる
					b_GrpRun_Cnt = 5;	//リモコン起動開始を拒否して、全台起動を認める
				}
				a_pdat.b_Test_LdTimer[ch].Stop();
				t_ste = TESTMD_START;
				return;
				//-------------------------------
				//測定起動完了
				//-------------------------------
			case TESTMD_START:              // Test 測定開始
				// There are three start paths: a single-channel unit uses ST_TS_S_SQ_RN1_COM, an
				// ungrouped channel uses its own bit, and a grouped channel starts every matching
				// member in one command.
				if (1 == s_DorbetraDat[b_UnitNo].g_MaxCh) {
					Bk_Set_LogMsgStr("1", b_UnitNo, s_Run_Msg[10, s_Language] + s_DorbetraDat[b_UnitNo].g_SetTesNo.ToString());                 // Test開始
					a_pdat.g_TsStop_Enb[0] = false;
					a_ste = ST_TS_S_SQ_RN1_COM;        // すぐにチャンネル動作指示
				} else if(CONT_GRUP_MAX < grp) {
					Bk_Set_LogMsgStr("1", b_UnitNo + ch, s_Run_Msg[10, s_Language] + s_DorbetraDat[b_UnitNo + ch].g_SetTesNo.ToString());
					a_pdat.g_TsStop_Enb[ch] = false;
					// Example: ungrouped channel 2 gives offset 4, which sends ":PROG:SEQ
					// RUN,(@3)".
					a_ste = ST_TS_S_SQ_RN0_COM + (1 << ch);
				} else {
					int bit = 0;
					int b = 1;
					for (int i = 0; i < s_DorbetraDat[b_UnitNo].g_MaxCh; i++, b <<= 1) {
						// Members match on both group number and b_TestGrpId. Example: channels 0
						// and 2 in group 3 give bit 5, which sends ":PROG:SEQ RUN,(@1,3)".
						if ((grp == a_pdat.g_Req_TsGrp[i]) && (b_TestGrpId[grp] == a_pdat.g_Req_TsId[i])) {
							bit |= b;
							Bk_Set_LogMsgStr("1", b_UnitNo + i, s_Run_Msg[10, s_Language] + s_DorbetraDat[b_UnitNo + i].g_SetTesNo.ToString());                 // Test開始
							a_pdat.g_TsStop_Enb[i] = false;
							a_pdat.b_Test_LdTimer[i].Stop();
							// Every member is reset to idle. The current channel's t_ste refers to
							// its own array element, so it becomes 0 too; the return skips the
							// sleep-timer stop.
							a_pdat.b_Test_ChState[i] = 0;
						}
					}
					a_ste = ST_TS_S_SQ_RN0_COM + bit;		//基板２Dual以上対策
					return;
				}
				break;
			case TESTMD_ERROR:         // セット時にエラーの場合  (Err NG:通信異常)
				if (grp <= CONT_GRUP_MAX) {
					// The group error flag makes the other members fail in TESTMD_ON_PROG + 1.
					b_TestGrpErr[grp] = true;							//ロードエラー発生
				}
				a_pdat.b_Test_LdTimer[ch].Stop();
				// The group wait bit is cleared, and the next turn goes to TESTMD_CANCEL, which
				// sends a sequence stop.
				Bk_TestGrpWait_BitSet(false, grp, b_UnitNo + ch);
				t_ste = TESTMD_CANCEL;                // Test End
				return;
			//----------------------------------
			// (C) MEM01 メモリ確認 CSVあるか
			//----------------------------------
			case TESTMD_SEND_MEM: // MEM01 メモリ確認
				a_ste = ST_TS_S_CSV_CHK;
				t_ste = TESTMD_SEND_TST;
				return;
	
			//-------------------------------
			//ファイル送信済みかを判断
			//-------------------------------
			case TESTMD_SEND_TST: // 送信済みの場合
				string rcv = a_pdat.b_Test_RcvBuf[ch];
				// A memory state of "1" or "3" counts as already sent, so only the CSV body is
				// transferred.
				if ((rcv == "1") || (rcv == "3")) {	//ファイル送信済み
					a_ste = ST_TS_S_SEND_CSV;	//CSV本体送信へ
					t_ste = TESTMD_SEND_END;
				} else {
					//	CSVアドレス無し送信
					a_ste = ST_TS_S_SEND_TST;	//無し要求へ
					t_ste = TESTMD_SEND_CSV;
				}
				return;

			//-------------------------------
			//	アドレス無しファイル送信結果
			//-------------------------------
			case TESTMD_SEND_CSV: // アドレス無しの送信結果
				// A non-empty b_Test_RcvBuf is the send result from ST_TS_S_SEND_TST and counts as
				// failure, which leads to g_ProChk "x".
				if (0 < a_pdat.b_Test_RcvBuf[ch].Length) {
					Bk_Set_LogMsgStr("7", b_UnitNo + ch, s_Run_Msg[11, s_Language]);
					t_ste = TESTMD_SEND_END + 1;        //All End
				} else {
					a_ste = ST_TS_S_SEND_CSV;	//CSV本体送信へ
					t_ste = TESTMD_SEND_END;
				}
				return;
			//-------------------------------
			//	アドレス有りCSV送信結果
			//-------------------------------
			case TESTMD_SEND_END: // 送信結果
				if (0 < a_pdat.b_Test_RcvBuf[ch].Length) {
					t_ste = TESTMD_SEND_END + 1;                   // All End
					Bk_Set_LogMsgStr("7", b_UnitNo + ch, s_Run_Msg[12, s_Language]);				//転送失敗
					return;
				} else {
					// An empty result marks the transfer good with "o", then the channel falls
					// through to idle.
					s_DorbetraDat[b_UnitNo+ ch].g_ProChk = "o";
				}
				break;
			case TESTMD_SEND_END + 1: // 送信結果　最後かつアドレス無し送信失敗
				s_DorbetraDat[b_UnitNo + ch].g_ProChk = "x";
				break;
			}

			// Cases ending in break reach this point, which stops the sleep timer and returns the
			// channel to idle.
			a_pdat.b_Test_SleepTimer[ch].Stop();
			t_ste = 0;
		}

		//ES-2000　専用関数＝ファイル有無確認
        private string Bk_Qry_MemStat(int no)
        {
            // Example: no 7 gives ':MEM:STAT? "7"'.
            return ":MEM:STAT? \"" + no.ToString("##") + "\"";
        }
        //　テストモードが応答できないとき、グループ内の全CH遷移を停止されるためにまとめてWait任せる
        private void Bk_TestGrpWait_BitSet(bool mode, int rgrp, int uno)
        {
            // Ungrouped numbers above CONT_GRUP_MAX have no wait mask and are ignored.
            if (CONT_GRUP_MAX < rgrp) {
                return;
            }
            // Each unit number owns one bit of a 64-bit mask. Example: uno 5 is bit 32.
            long b = 1L << uno;
            if (mode) {
                b_TestGrpWait[rgrp] |= b;
            } else {
                b_TestGrpWait[rgrp] &= ~b;
            }
        }
		/// <summary>   
		/// 手動で時間待ちのための、調停関数
		/// </summary>
		private void Bk_TestModeWait_Start(ref DorbetraData_cls a_pdat)
		{
			int ch = a_pdat.b_Test_AccCh;				//チャンネルＮｏ

			// Stop, Reset and Start restart this channel's sleep timer from zero.
			a_pdat.b_Test_SleepTimer[ch].Stop();
			a_pdat.b_Test_SleepTimer[ch].Reset();
			a_pdat.b_Test_SleepTimer[ch].Start();
		}
		/// <summary>   
		/// ＣＨ＞１のコマンド送出
		/// </summary>
		/// <param name="ch">! ＣＨ＞１</param>
		/// <param name="com">送りたいコマンド文字列</param>
		private string Bk_AddCom_ChStr(int ch, string com)
		{
			if (0 < ch) {
				//　ＣＨ＞１のとき
				int i = com.LastIndexOf(' ');
				// A space after position 0 means the command already has an argument, so "," is
				// appended; otherwise a space is. Example: ":PROG:STAT STOP" with ch 2 gives
				// ":PROG:STAT STOP,(@3)".
				com += (0 < i) && (i < com.Length) ? "," : " ";	//アーギュメントが存在する場合は区切りを追加する
				return com + "(@" + (ch + 1).ToString() + ")";
			} else {
				return com;
			}
		}
		/// <summary>   
		/// シーケンスファイル、時間波形ログ取得用、SENS：DLOG：STATの時のビットに対応したデータ受け取り
		/// </summary>
		private string Bk_SelBit_ChStr(bool qry, int bit)
		{
			// The index is a channel bitmask: bit 5 selects CH1 and CH3. Bits 0 and 1 and values
			// of 8 or more give an empty suffix.
			string[] chlist = { "", "", "(@2)", "(@1,2)", "(@3)", "(@1,3)", "(@2,3)", "(@1:3)" };
			if (bit == 1) {
				return "";		//CH1のみはCH省略
			} else if (bit < 2 || chlist.Length <= bit) {
				return "";
			} else {
				// A query needs a space before the list and a command needs a comma: bit 5 gives "
				// (@1,3)" or ",(@1,3)".
				return (qry ? " " : ",") + chlist[bit];
			}
		}
		/// <summary>   
		/// ＣＨ＞１のコマンド送出＞＞for query
		/// </summary>
		/// <param name="ch">! ＣＨ＞１</param>
		/// <param name="com">送りたいコマンド文字列</param>
		private string Bk_MakeQry_ChStr(int ch, string com)
		{
			if (0 < ch) {
				// Every "?" is replaced. Example: "FETC:DLOG?" with ch 1 gives "FETC:DLOG? (@2)".
				string qchs = "? (@" + (ch + 1).ToString() + ")";
				return com.Replace("?", qchs);
			} else {
				return com;
			}
		}
		//	受信全般　TIMEOUT Msg要
		private bool Bk_Chk_QueryStr(ref int a_ste, ref DorbetraTcp_cls a_if)
		{
			// False is returned both while still waiting and after the 1 s timeout; only the
			// timeout changes a_ste.
			if (1000 < b_UnitWait[b_UnitNo].ElapsedMilliseconds) {		//一秒	応答が来ない エラー
				Bk_Set_TimeOutErrMsg(b_UnitNo, a_ste);
				a_ste = ST_CLOSE_ERR;
				return false;
			}
			return a_if.Chk_IfStr();
		}
		//	受信待ち　csv Save file
		private bool Bk_ChkCsv_QueryStr(ref int a_ste, ref DorbetraTcp_cls a_if)
		{
			// The CSV wait allows 5 s, and on timeout it also stops the wait stopwatch.
			if (5000 < b_UnitWait[b_UnitNo].ElapsedMilliseconds) {		//五秒	応答が来ない エラー
				b_UnitWait[b_UnitNo].Stop();
				Bk_Set_TimeOutErrMsg(b_UnitNo, a_ste);
				a_ste = ST_CLOSE_ERR;
				return false;
			}
			return a_if.Chk_IfStr();
		}
		//	データ受け取ったら内部に順次と記録　ND=TIMEOUTの処理
		private bool Bk_Chk_LogData(ref int a_ste, ref DorbetraTcp_cls a_if)
		{
			if (1000 < b_UnitWait[b_UnitNo].ElapsedMilliseconds) {		//一秒	応答が来ない エラー
				Bk_Set_TimeOutErrMsg(b_UnitNo, a_ste);
				a_ste = ST_CLOSE_ERR;
				return false;
			}
			// Completion is signalled by the interface's s_LogDset flag instead of a received
			// string.
			return (a_if.s_LogDset);
		}
		private void Bk_Set_TimeOutErrMsg(int uno, int a_ste)
		{
			// The state appears as three hex digits: state 42 gives "[x02A]".
			string msg = s_Run_Msg[3, s_Language] + " [x" + a_ste.ToString("X03") + "]";
			// Trace output is written only when both send and receive tracing are on.
			if (d_Deb_TraceSend && d_Deb_TraceRcv) {
				Bk_Set_TrcMsgStr(uno, msg);
			}
			Bk_Set_LogMsgStr("7", uno, msg);						//タイムアウト
		}
		/// <summary>
		/// コマンド送出時にOUTPUTコマンドならログを残す
		/// </summary>
		private void Bk_Chk_OutpCom(int opos, ref string msg)
		{
			int ch = 0;
			int spos = msg.IndexOf("@", opos);
			// The single digit after "@" is the 1-based channel, so "(@2)" gives channel 1.
			// Without "@", ch stays 0, and a failed parse also sets it to 0.
			if (0 < spos && int.TryParse(msg.Substring(spos + 1, 1), out ch)) {
				ch--;
			}
			// ON is checked before OFF, and only the first occurrence of each token is compared
			// with opos.
			if (opos < msg.IndexOf(" ON") || opos < msg.IndexOf(" 1")) {
				Bk_Set_LogMsgStr("1", b_UnitNo + ch, s_Run_Msg[13, s_Language] + "ON");	//出力制御
				return;
			} 
			if (opos < msg.IndexOf(" OFF") || opos < msg.IndexOf(" 0")) {
				Bk_Set_LogMsgStr("1", b_UnitNo + ch, s_Run_Msg[13, s_Language] + "OFF");	//出力制御
			}
		}
	}
}
