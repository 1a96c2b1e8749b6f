using System;
using System.IO;
using System.Windows.Forms;

namespace ObleVel
{
    public partial class MainForm : Form
    {
        // ********************************************
        //   メッセージログ (UIスレッド)
        // ********************************************
        // code : bit0=メッセージログ, bit1=エラーログ, bit2=warning
        private void Set_LogMessage(int code, string msg)
        {
            // An empty message is the separator line and gets no time stamp.
            if (0 < msg.Length) msg = DateTime.Now.ToString("yy/MM/dd  HH:mm:ss | ") + msg;
            if (0 < (code & 0x1))
            {
                CL_MassLog_lst.Items.Add(msg);
                if (LOG_MSG_MAX < CL_MassLog_lst.Items.Count) CL_MassLog_lst.Items.RemoveAt(0);
                CL_MassLog_lst.SelectedIndex = CL_MassLog_lst.Items.Count - 1;
            }
            if (0 < (code & 0x2))
            {
                CL_ErrLog_lst.Items.Add(msg);
                if (LOG_ERR_MAX < CL_ErrLog_lst.Items.Count) CL_ErrLog_lst.Items.RemoveAt(0);
                CL_ErrLog_lst.SelectedIndex = CL_ErrLog_lst.Items.Count - 1;
            }
            if (0 < (code & 0x4))
            {
                // Newest at the top; the oldest falls off the end.
                Warning_cmb.Items.Insert(0, msg);
                if (LOG_WAR_MAX < Warning_cmb.Items.Count) Warning_cmb.Items.RemoveAt(LOG_WAR_MAX);
                Warning_cmb.SelectedIndex = 0;
            }
        }

        // ********************************************
        //   メッセージ リングバッファ (バックグラウンド → timer1)
        // ********************************************
        // tag : Set_LogMessageのcode(1文字), uno : ユニットCH番号(0～)
        private void Bk_Set_LogMsgStr(string tag, int uno, string msg)
        {
            Ring_Set(b_LogMsg_Buf, ref b_LogMsg_Wp, s_LogMsg_Rp, tag + "No " + ((uno + 1).ToString() + " ").Substring(0, 2) + " : " + msg);
        }
        private bool Chk_LogMsgStr()
        {
            return b_LogMsg_Wp != s_LogMsg_Rp;
        }
        private string Get_LogMsgStr()
        {
            return Ring_Get(b_LogMsg_Buf, ref s_LogMsg_Rp, b_LogMsg_Wp);
        }

        // ********************************************
        //   通信トレース リングバッファ (デバッグ)
        // ********************************************
        private void Bk_Set_TrcMsgStr(int uno, string msg)
        {
            // The time is taken here, in the worker, so it is the time of the exchange itself.
            Ring_Set(b_TrcMsg_Buf, ref b_TrcMsg_Wp, s_TrcMsg_Rp, DateTime.Now.ToString("HH:mm:ss.fff | No ") + ((uno + 1).ToString() + " ").Substring(0, 2) + " : " + msg);
        }
        private bool Chk_TrcMsgStr()
        {
            return b_TrcMsg_Wp != s_TrcMsg_Rp;
        }
        private string Get_TrcMsgStr()
        {
            return Ring_Get(b_TrcMsg_Buf, ref s_TrcMsg_Rp, b_TrcMsg_Wp);
        }

        // ********************************************
        //   文字列リングバッファ (1スロット空き, 書込1・読出1スレッド)
        // ********************************************
        // 満杯は破棄。The text is stored before the write position moves, so the reader never
        // sees an unfilled slot.
        internal static void Ring_Set(string[] buf, ref int wp, int rp, string msg)
        {
            int vwp = (wp + 1) % buf.Length;
            if (vwp == rp) return;
            buf[wp] = msg;
            wp = vwp;
        }
        // 空なら ""
        internal static string Ring_Get(string[] buf, ref int rp, int wp)
        {
            if (rp == wp) return "";
            string str = buf[rp];
            rp = (rp + 1) % buf.Length;
            return str;
        }
        private void Set_TrcMessage(string msg)
        {
            CL_DebTrace_lst.Items.Add(msg);
            if (TRC_MSG_MAX < CL_DebTrace_lst.Items.Count) CL_DebTrace_lst.Items.RemoveAt(0);
            CL_DebTrace_lst.SelectedIndex = CL_DebTrace_lst.Items.Count - 1;
        }

        // ********************************************
        //   システムログ タブ
        // ********************************************
        private void CL_Init_Table()
        {
            CL_SysFldV_lbl.Text = s_SysFolder;
            // The manual debug mode follows DebManu.stg, which DebManual_ChkFile writes or deletes
            // at the end from this check box.
            s_DebManual = File.Exists(Get_SystemFileName(4));
            CL_DebManu_chk.Checked = s_DebManual;
        }

        private void CL_Update_Display()
        {
            Debug_Timer(1);
        }

        private void CL_MassLog_bt_Click(object sender, EventArgs e)
        {
            CL_MassLog_lst.Items.Clear();
        }

        private void CL_ErrLog_bt_Click(object sender, EventArgs e)
        {
            CL_ErrLog_lst.Items.Clear();
        }

        private void CL_Language_cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // During start-up SetupInit applies the language itself after the settings load.
            if (s_BootInit) return;
            Update_Language();
        }

        // 初期設定 : 単一操作
        private void CL_Init_Single_bt_Click(object sender, EventArgs e)
        {
            // Same defaults as the group operation (GO_Set_DefaultVal).
            for (int ch = 0; ch < s_DorbetraDat.Length; ch++)
            {
                s_DorbetraDat[ch].g_SetVolt = "0.0";
                s_DorbetraDat[ch].g_SetCurr = "0.0";
                s_DorbetraDat[ch].g_SetSample = "1.0";
                s_DorbetraDat[ch].g_SetOffH = 0;
                s_DorbetraDat[ch].g_SetOffM = 0;
                s_DorbetraDat[ch].g_SetOffLog = false;
                s_DorbetraDat[ch].Set_TestNo(1);
                s_DorbetraDat[ch].g_SetLogLast = false;
            }
            IO_Setup_Display(s_IO_SelUnit_no);
        }

        // 初期設定 : グループ操作
        private void CL_Init_Group_bt_Click(object sender, EventArgs e)
        {
            GO_Set_DefaultVal();
            GO_Setup_Display(s_GO_SelGrp_no);
        }

        // 初期設定 : 波形
        private void CL_Init_Waveform_bt_Click(object sender, EventArgs e)
        {
            WL_Default_Set();
            s_Gr_Update = true;
        }

        // 隠しデバッグパネルの表示切替
        private void CL_Ver_lbl_DoubleClick(object sender, EventArgs e)
        {
            bool flg = !Dbug_View_gb.Visible;
            Dbug_View_gb.Visible = flg;
            Dbug_Msec_txt.Visible = flg;
            if (flg) Debug_Timer(0);
        }

        private void CL_Deb_TraceView_chk_CheckedChanged(object sender, EventArgs e)
        {
            // The trace list lies over the message and error logs.
            CL_DebTrace_lst.Visible = CL_Deb_TraceView_chk.Checked;
        }

        private void CL_Deb_TraceCom_chk_CheckedChanged(object sender, EventArgs e)
        {
            d_Deb_TraceSend = CL_Deb_TraceCom_chk.Checked;
        }

        private void CL_Deb_TraceMeas_chk_CheckedChanged(object sender, EventArgs e)
        {
            d_Deb_TraceMeas = CL_Deb_TraceMeas_chk.Checked;
        }

        private void CL_Deb_TraceRcv_chk_CheckedChanged(object sender, EventArgs e)
        {
            d_Deb_TraceRcv = CL_Deb_TraceRcv_chk.Checked;
        }

        private void CL_Deb_TraceClear_bt_Click(object sender, EventArgs e)
        {
            CL_DebTrace_lst.Items.Clear();
        }

        private void CL_Deb_LogSave_bt_Click(object sender, EventArgs e)
        {
            LogFile_Save(5, CL_DebTrace_lst);
        }

        // No3 Log set : 手動デバッグのCH3(Deb_Set_ManualDataでロギング中)にログデータを追加
        private void CL_Deb_LogSet_bt_Click(object sender, EventArgs e)
        {
            int ch = 3;
            string vv = "", ii = "";
            // One more period of the ramp Deb_Set_ManualData writes, continued from the record
            // number (Log_SetCsvForm counts it up).
            for (int k = 0; k < 20; k++)
            {
                double sa = (s_DorbetraDat[ch].g_Log_Number % 20) * 0.0002;
                vv = (4.998 + sa * 0.5).ToString("F3");
                ii = (0.245 - sa).ToString("F3");
                s_DorbetraDat[ch].Log_SetCsvForm(vv, ii, "0x00000118");
            }
            s_DorbetraDat[ch].g_MeasVolt = vv;
            s_DorbetraDat[ch].g_MeasCurr = ii;
        }
    }
}
