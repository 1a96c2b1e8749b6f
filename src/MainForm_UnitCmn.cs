/*
 * Shared helpers that map a channel slot to its main unit, queue UI commands for the background
 * loop, pick status and graph colours, and reset background state. Set_SendCommStr writes
 * s_Cnt_AccBuf and s_Cnt_ComBuf, and the background loop in Bk_UnitCont_bkw_DoWork drains them
 * into each unit's queue. Bk_Init_Value must run before that loop starts, since it creates the
 * per-unit stopwatches and empties every ring.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace ObleVel
{
    public partial class MainForm : Form
    {
        // ********************************************
        //   ユニット CH番号の確認
        // ********************************************
        // no = ユニットCH番号, s_Ret_SelNo = メインCH, s_Ret_ChOff = CH位置 (falseでも設定)
        private bool Chk_AccMemNo(int no)
        {
            // Both results are set before the check, so callers get them even when it returns
            // false. For example, slot 5 with g_MemCh 2 gives main slot 3 and position 2.
            s_Ret_ChOff = s_DorbetraDat[no].g_MemCh;
            s_Ret_SelNo = no - s_Ret_ChOff;
            // Usable only when the slot is registered and its main slot is connected.
            return (0 < s_DorbetraDat[no].g_UseCh) && (0 < s_DorbetraDat[s_Ret_SelNo].g_MdlSerVer.Length);
        }

        // ********************************************
        //   コマンド送信 (UI → バックグラウンド)
        // ********************************************
        // sno = メインCH, ch = CH位置(0～)
        private void Set_SendCommStr(int sno, int ch, string msg)
        {
            // The channel list is added here once; common commands and text that already has a
            // list go out unchanged.
            if (0 < ch && msg.IndexOf('*') != 0 && msg.IndexOf("(@") < 0)
            {
                // A command with a '?' is built as a query by Bk_MakeQry_ChStr; any other command
                // is built by Bk_AddCom_ChStr.
                msg = (0 <= msg.IndexOf('?')) ? Bk_MakeQry_ChStr(ch, msg) : Bk_AddCom_ChStr(ch, msg);
            }
            // One slot is always left empty, so equal positions mean an empty ring. When the ring
            // is full, the new command is dropped.
            int wp = (s_Cnt_Wpos + 1) % CNT_COMM_RBUF;
            if (wp == c_Cnt_Rpos) return;           // 満杯は破棄
            // Both entries are filled before s_Cnt_Wpos moves, so the draining loop never reads an
            // unfilled slot.
            s_Cnt_AccBuf[s_Cnt_Wpos] = sno;
            s_Cnt_ComBuf[s_Cnt_Wpos] = msg;
            s_Cnt_Wpos = wp;
        }

        // 入力コマンドの確認と整形
        private bool Chk_SendCommand(ref string cmd)
        {
            // CR and LF are removed anywhere in the text, not only at the ends. Text that is empty
            // after trimming is rejected.
            cmd = cmd.Replace("\r", "").Replace("\n", "").Trim();
            return 0 < cmd.Length;
        }

        // テストプログラム csvファイル選択
        private bool SelDlg_CsvFile()
        {
            string fname = OpenDlg_FileName(s_CsvFpath, "csv (*.csv)|*.csv|All (*.*)|*.*", s_SingleOpe_tab[23, s_Language]);
            // An empty name leaves s_CsvFpath unchanged.
            if (fname.Length == 0) return false;
            s_CsvFpath = fname;
            return true;
        }

        // ********************************************
        //   ユニット番号の背景色
        // ********************************************
        // 0:未使用, 1:メイン, 2,3:CH2,CH3  +4:接続中
        private int Get_UnitNoBk_Code(int uno)
        {
            int code = s_DorbetraDat[uno].g_UseCh;
            // For example, a CH2 slot (g_UseCh 2) whose main slot has its model string set gives
            // code 6.
            if (0 < code && 0 < s_DorbetraDat[uno - s_DorbetraDat[uno].g_MemCh].g_MdlSerVer.Length) code += 4;
            return code;
        }
        // Same colours as WL_Set_UnitBkColor.
        private Color Get_UniNoBk_Color(int code)
        {
            switch (code)
            {
                case 0: return Color.FromArgb(255, 255, 235);
                case 1: return Color.MistyRose;
                case 2: return Color.Gainsboro;
                case 3: return Color.Gainsboro;
                case 4: return Color.LightGray;
                case 5: return Color.FromArgb(215, 255, 255);
                case 6: return Color.FromArgb(215, 255, 215);
                case 7: return Color.FromArgb(215, 255, 215);
                default: return s_ColorBk_Log;
            }
        }

        // 波形グラフの描画色  7:背景, 0:枠, 9:目盛(節目), 10:目盛, 16:文字, 30～65:ユニット
        private Brush GraphColor(int cor)
        {
            // The unit range is checked first. Codes 0, 16 and any other unlisted code fall
            // through to black.
            if (30 <= cor && cor < 30 + s_Log_UnitBrush.Length) return s_Log_UnitBrush[cor - 30];
            switch (cor)
            {
                case 7: return Brushes.White;
                case 9: return Brushes.Gray;
                case 10: return Brushes.LightGray;
                default: return Brushes.Black;
            }
        }

        // ********************************************
        //   タイマー / バックグラウンド初期値
        // ********************************************
        private void Stw_SpWait_Start()
        {
            s_Stw_SpWait.Reset();
            s_Stw_SpWait.Start();
        }

        private void Bk_UnitWait_Start()
        {
            // The stopwatch is picked by b_UnitNo, so this is only meaningful while b_UnitNo holds
            // the unit being processed.
            b_UnitWait[b_UnitNo].Reset();
            b_UnitWait[b_UnitNo].Start();
        }

        private void Bk_Init_Value()
        {
            // b_ProcStatus.Length sets the count for all five per-unit arrays.
            for (int i = 0; i < b_ProcStatus.Length; i++)
            {
                b_UnitWait[i] = new Stopwatch();
                b_EventTimer[i] = new Stopwatch();
                b_ProcStatus[i] = ST_IDOL_ST;
                b_CsvTimer[i] = 0;
                b_TestLoadTimer[i] = 0;
            }
            for (int g = 0; g < b_TestGrpId.Length; g++)
            {
                b_TestGrpId[g] = 0;
                b_TestGrpWait[g] = 0;
                b_TestGrpErr[g] = false;
            }
            b_TestGrpRunId = 0;
            b_GrpRun_Cnt = 0;
            b_MeasEvent = false;
            b_UnitNo = 0;
            b_TskUnitState = TSK_UNIT_NONE;
            b_TskNow_Sec = DateTime.Now.Second;

            // リングバッファ
            b_LogMsg_Wp = s_LogMsg_Rp = 0;
            b_TrcMsg_Wp = s_TrcMsg_Rp = 0;
            // Setting write and read positions equal empties each ring, dropping anything still
            // queued.
            s_Cnt_Wpos = c_Cnt_Rpos = 0;

            // All tracing starts off, whatever the trace check boxes show.
            d_Deb_TraceSend = d_Deb_TraceMeas = d_Deb_TraceRcv = false;
            d_Deb_MaxMsec = 0;
        }
    }
}
