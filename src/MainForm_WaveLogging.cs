/*
 * Handles the Log Graph tab: click, key and change handlers store each UI setting into per-memory
 * arrays indexed by s_WL_Select_Mem and raise s_Gr_Update, and Log_Graph_DrowData later redraws
 * only when that flag is set. A redraw first copies the current memory's settings into s_Gr_*
 * fields. It then derives the axis ranges from the per-unit ring buffers of comma-separated
 * records and draws the box, grid and labels for a voltage pane, a current pane or both. Last, it
 * draws each selected unit as a step line into a bitmap shown in WL_Graph_pbx. Log_Graph_Init must
 * run before any drawing, because it creates the shared pen and the view objects.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

//++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
namespace ObleVel
{
	public partial class MainForm : Form
	{
        //++++++++++++++++++++++++++++++++++++++++++++++++++++++++
		// 「Log Graph」フォーム
        //++++++++++++++++++++++++++++++++++++++++++++++++++++++++
        //============================================================
        // [Log Graph]:[Unit Sel]ボタン・イベント処理
        //============================================================
        private void WL_SelUnchk_bt_Click(object sender, EventArgs e)
        {
			// The selection is a 64-bit mask with one bit per unit. The grid shows units in three
			// column groups of 12 rows.
			long sel = s_WL_Mem_UnitBit[s_WL_Select_Mem];		// 現在のテーブル番号は？
            foreach (DataGridViewCell cell in WL_SelUnit_dgv.SelectedCells)
            {
                int row = cell.RowIndex;
                switch (cell.ColumnIndex)
                {
				// Columns 1, 5 and 9 map to bit offsets 0, 12 and 24; for example, a selected cell
				// at row 3 of column 5 clears bit 15. Cells in any other column are ignored.
				case 1: sel &= ~(1L << row); break;
				case 5: sel &= ~(1L << (row+12)); break;
				case 9: sel &= ~(1L << (row+24)); break;
                }
            }
			// The result goes into both the live mask and the table of the current memory, so that
			// switching memories and coming back restores it.
			s_WL_UnitSel_bit = sel;						// 選択状態を登録
			s_WL_Mem_UnitBit[s_WL_Select_Mem] = s_WL_UnitSel_bit;
            WL_Update_UnitChk();
        }
        //============================================================
        // [Log Graph]:[All Clear]ボタン・イベント処理
        //============================================================
        private void WL_AllClr_bt_Click(object sender, EventArgs e)
        {
            // Clears every unit bit in the live mask and in the current memory's table, then
            // refreshes the check display.
            s_WL_UnitSel_bit = 0;
			s_WL_Mem_UnitBit[s_WL_Select_Mem] = s_WL_UnitSel_bit;
            WL_Update_UnitChk();
        }
        //============================================================
        // [Log Graph]:[Data No]リスト選択イベント処理
        //============================================================
        private void WL_NumData_lst_SelectedIndexChanged(object sender, EventArgs e)
        {
			// The out-range value is reset to 0 and its upper limit is set from s_WL_Set_OutRng
			// for the new data-number choice. This happens before the s_WL_NoUpdate check, so it
			// also applies while the controls are being filled programmatically.
			WL_OutRange_nud.Value = 0;
            WL_OutRange_nud.Maximum = s_WL_Set_OutRng[WL_NumData_lst.SelectedIndex];
			// s_WL_NoUpdate is set while settings are loaded into the controls, so these handlers
			// do not write them back into memory or request a redraw.
			if (s_WL_NoUpdate){ return; }
			s_WL_Mem_NumData[s_WL_Select_Mem] = WL_NumData_lst.SelectedIndex;
			// This only marks the graph as stale; the actual redraw happens in Log_Graph_DrowData,
			// which checks and clears this flag.
			s_Gr_Update = true;
        }
        //============================================================
        // [Log Graph]:[Out Range]変更イベント処理
        //============================================================
        private void WL_OutRange_nud_ValueChanged(object sender, EventArgs e)
        {
			if (s_WL_NoUpdate){ return; }
			s_WL_Mem_OutRange[s_WL_Select_Mem] = (int)WL_OutRange_nud.Value;
			s_Gr_Update = true;
        }
        //============================================================
        // [Log Graph]:[Emphasis No]変更イベント処理
        //============================================================
        private void WL_EmphasisNo_nud_ValueChanged(object sender, EventArgs e)
        {
			if (s_WL_NoUpdate){ return; }
			s_WL_Mem_Emphasis[s_WL_Select_Mem] = (int)WL_EmphasisNo_nud.Value;
			s_Gr_Update = true;
        }
        //============================================================
        // [Log Graph]:[Color Change]ボタン・イベント処理
        //============================================================
        private void WL_EmphasisColor_bt_Click(object sender, EventArgs e)
        {
			// 0 is no emphasis (WL_Enable_Button disables the button): no unit to colour.
			if (WL_EmphasisNo_nud.Value == 0) return;
			// The spinner counts units from 1, so uno is the 0-based unit index into
			// s_Log_UnitColor.
			ColorDialog cd = new ColorDialog();
			int uno = (int)(WL_EmphasisNo_nud.Value - 1);
			cd.Color = s_Log_UnitColor[uno];
			cd.AllowFullOpen = true;
			cd.SolidColorOnly = false;
			// The dialog's custom palette is filled with the 16 values from WL_Get_DefColor(false,
			// 0..15).
			cd.CustomColors = new int[]{WL_Get_DefColor(false, 0), WL_Get_DefColor(false, 1), WL_Get_DefColor(false, 2), WL_Get_DefColor(false, 3),
										WL_Get_DefColor(false, 4), WL_Get_DefColor(false, 5), WL_Get_DefColor(false, 6), WL_Get_DefColor(false, 7),
										WL_Get_DefColor(false, 8), WL_Get_DefColor(false, 9), WL_Get_DefColor(false,10), WL_Get_DefColor(false,11),
										WL_Get_DefColor(false,12), WL_Get_DefColor(false,13), WL_Get_DefColor(false,14), WL_Get_DefColor(false,15)};
			// A redraw is requested only when the dialog is confirmed; if it is cancelled, the
			// colour and the graph stay as they were.
			if (cd.ShowDialog() == DialogResult.OK)
			{
                WL_Set_UnitColor(uno, cd.Color);
				s_Gr_Update = true;
			}
			cd.Dispose();
        }
        //============================================================
        // [Log Graph]:Radioボタン(Display Item)イベント処理
        //============================================================
        private void WL_DispItem_rb_Click(object sender, EventArgs e)
		{
			// The radio button's number is stored as the display-item choice for the current
			// memory.
			s_WL_Mem_ItemRd[s_WL_Select_Mem] = Get_Radio_NameNum(sender);
			s_Gr_Update = true;
		}
        //============================================================
        // [Log Graph]:Radioボタン(V-RNG)イベント処理
        //============================================================
        private void WL_Vrng_rb_Click(object sender, EventArgs e)
		{
			// Radio number 0 means automatic voltage scaling, and 1 to 3 select one of the three
			// stored V-RNG slots (see Log_Graph_XYrange).
			s_WL_Mem_VrngRd[s_WL_Select_Mem] = Get_Radio_NameNum(sender);
			s_Gr_Update = true;
		}
        //============================================================
        // [Log Graph]:Radioボタン(C-RNG)イベント処理
        //============================================================
        private void WL_Crng_rb_Click(object sender, EventArgs e)
		{
			// Same scheme as the V-RNG handler, for the current-range slot of the current memory.
			s_WL_Mem_CrngRd[s_WL_Select_Mem] = Get_Radio_NameNum(sender);
			s_Gr_Update = true;
		}
        //============================================================
		// sender::"Type n"から、nをintで返す
        //============================================================
		private int Get_Radio_NameNum(object sender)
		{
			// The digit is read from the fourth character from the end of the control name; for
			// example, a name ending in "3_rb" yields 3. int.Parse throws if that character is not
			// a digit.
			string sta = ((RadioButton)sender).Name;
			int sp = sta.Length - 4;
			return int.Parse(sta.Substring(sp,1));
		}
		// 入力中文字チェック
        //============================================================
        // [Log Graph]:テキストボックス・イベント処理
        //============================================================
        private void WL_VCrng_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter commits the typed value at once, the same as leaving the box.
            if (e.KeyChar == '\r') 
			{
                WL_ChkSet_VCrng_txt(sender);
                return;
            }
            // Any key that Check_NumKeyCode rejects is discarded by marking the event handled, so
            // it never reaches the text.
            if (!Check_NumKeyCode(true, e.KeyChar, ((TextBox)sender).Text)) 
			{
                e.Handled = true;
            }
        }
        //============================================================
        // 入力データチェック＆代入
        //============================================================
        private void WL_VCrng_txt_Leave(object sender, EventArgs e)
        {
			// Leaving the box commits the value, so an edit is checked even when it was not
			// confirmed with Enter.
			WL_ChkSet_VCrng_txt(sender);
		}
        //============================================================
		// 入力データチェック＆代入
        //============================================================
        private void WL_ChkSet_VCrng_txt(object sender)
        {
			int func = 0;
			int mem = 0;
			// func selects the list (0 V-low, 1 V-high, 2 C-low, 3 C-high) and mem selects the
			// slot 0 to 2; text boxes with any other name are ignored.
			if (!WL_GetMem_VCrng_txt(sender, ref func, ref mem)) return;	// 有効OBJでないとき、戻る
			// The previously stored text is kept so the box can be restored if the new input is
			// rejected.
			string mem_msg = WL_GetMem_VCrngDat(s_WL_Select_Mem, func, mem);// 旧データ
			TextBox tbx = (TextBox)sender;
			double data = 0;
			if (double.TryParse(tbx.Text, out data))
			{							// 数値変換に成功したとき、
				//     000.00
				string msg = data.ToString("F2");			// 表示フォームで文字列に変換
				// A formatted value of 9 or more characters is rejected and the box is restored;
				// for example, 123456.78 formats as "123456.78" (9 characters).
				if (msg.Length < 9)		// 桁違い対処
				{						// 変換したメッセージと旧データを比較
					if (mem_msg != msg)
					{ 
						tbx.Text = msg;
						WL_SetMem_VCrngDat(s_WL_Select_Mem, func, mem, msg);// データ登録
						// A redraw is requested only if the edited slot is the one selected on the
						// matching radio (radio n uses slot n-1), and the item choice does not
						// hide that pane.
						if (func < 2)
						{
							if ((s_WL_Mem_VrngRd[s_WL_Select_Mem] == mem+1)
							 && (s_WL_Mem_ItemRd[s_WL_Select_Mem] != 2))
							{
								s_Gr_Update = true;
							}
						}
						else
						{
							if ((s_WL_Mem_CrngRd[s_WL_Select_Mem] == mem+1)
							 && (s_WL_Mem_ItemRd[s_WL_Select_Mem] != 1))
							{
								s_Gr_Update = true;
							}
						}
						return;
					}
					else
					{
						// The same value typed in a different form (for example "1.5" when "1.50"
						// is stored) does not return here. It falls through, and the box is
						// rewritten with the stored canonical text.
						if (tbx.Text == mem_msg) { return; }
					}
				}
			}
			//---------------------------------------------
			// データ変換失敗からの復帰
			tbx.Text = mem_msg;
        }
        //============================================================
		// テキストデータのsender判定
        //============================================================
		private bool WL_GetMem_VCrng_txt(object sender, ref int func, ref int mem)
        {
			// The mapping depends on the exact designer control names; renaming a text box without
			// updating this switch makes its edits ignored.
			switch (((TextBox)sender).Name)
			{
			case "WL_Vrng_1L_txt": func = 0; mem = 0; break;
			case "WL_Vrng_2L_txt": func = 0; mem = 1; break;
			case "WL_Vrng_3L_txt": func = 0; mem = 2; break;
			case "WL_Vrng_1H_txt": func = 1; mem = 0; break;
			case "WL_Vrng_2H_txt": func = 1; mem = 1; break;
			case "WL_Vrng_3H_txt": func = 1; mem = 2; break;
			case "WL_Crng_1L_txt": func = 2; mem = 0; break;
			case "WL_Crng_2L_txt": func = 2; mem = 1; break;
			case "WL_Crng_3L_txt": func = 2; mem = 2; break;
			case "WL_Crng_1H_txt": func = 3; mem = 0; break;
			case "WL_Crng_2H_txt": func = 3; mem = 1; break;
			case "WL_Crng_3H_txt": func = 3; mem = 2; break;
			default: return false;
			}
			return true;
		}
        //============================================================
		// テキストデータ記入
        //============================================================
		private void WL_SetMem_VCrngDat(int sel, int func, int mem, string msg)
		{
			// Each list is a 2-D array indexed by [memory, slot]. An unknown func writes nothing.
			switch (func)
			{
			case 0: s_WL_Mem_VrngLtxt[sel, mem] = msg; break;
			case 1: s_WL_Mem_VrngHtxt[sel, mem] = msg; break;
			case 2: s_WL_Mem_CrngLtxt[sel, mem] = msg; break;
			case 3: s_WL_Mem_CrngHtxt[sel, mem] = msg; break;
			}
		}
        //============================================================
		// テキストデータ読出し
        //============================================================
		private string WL_GetMem_VCrngDat(int sel, int func, int mem)
		{
			// Mirrors WL_SetMem_VCrngDat. An unknown func yields an empty string, which then
			// becomes the box's restore text.
			switch (func)
			{
			case 0: return s_WL_Mem_VrngLtxt[sel, mem];
			case 1: return s_WL_Mem_VrngHtxt[sel, mem];
			case 2: return s_WL_Mem_CrngLtxt[sel, mem];
			case 3: return s_WL_Mem_CrngHtxt[sel, mem];
			default: return "";
			}
		}

		private void Log_Graph_Init()
		{
			// This single pen is reused by every drawing helper, and each of them reconfigures it
			// through Log_GraphPenSet before use.
			s_Log_SelectPen = new Pen(Color.Black, 1);
			s_Log_Gview = new GraphViewCls[WLOG_VIEW_MAX];
			for (int vw = 0; vw < s_Log_Gview.Length; vw++)
			{
				s_Log_Gview[vw] = new GraphViewCls();
			}
		}
        //------------------------------------------------------------
		// BOXに描画
        //------------------------------------------------------------
		private void Log_Graph_DrowData()
		{
			// The flag is cleared before drawing, so a settings change raised while this runs
			// schedules another redraw rather than being lost.
			if (!s_Gr_Update){ return; }
			s_Gr_Update = false;
			//---------------------------------------------
			// 表示データ取込
			s_Gr_SelMem = s_WL_Select_Mem;						// [Log Graph]入力データ用メモリ選択
			s_Gr_UnitBit = s_WL_UnitSel_bit;					// 表示対象器機の選択スイッチbit
			s_Gr_NumData = s_WL_Mem_NumData[s_Gr_SelMem];		// x軸照射範囲index
			s_Gr_ItemRd = s_WL_Mem_ItemRd[s_Gr_SelMem];			// ["両方","上側","下側"]の選択番号(0-2)
			s_Gr_OutRange = s_WL_Mem_OutRange[s_Gr_SelMem];		// x軸照射外範囲(0-20)
			s_Gr_Emphasis = s_WL_Mem_Emphasis[s_Gr_SelMem];		// 強調表示器機選択番号
			s_Gr_VrngRd = s_WL_Mem_VrngRd[s_Gr_SelMem];			// ["OFF","1:","2:","3:"]の選択番号(0-3)
			s_Gr_CrngRd = s_WL_Mem_CrngRd[s_Gr_SelMem];			// ["OFF","1:","2:","3:"]の選択番号(0-3)
			//---------------------------------------------
			// [Log Graph]クリア
			if (WL_Graph_pbx.Image != null){ WL_Graph_pbx.Image.Dispose(); WL_Graph_pbx.Image = null; }
			// The old graphics context and bitmap are released before new ones are made at the
			// picture box's current size, so a resized box gets a matching canvas.
			if (s_Log_GraphBVcont != null){ s_Log_GraphBVcont.Dispose(); s_Log_GraphBVcont = null; }
			if (s_Log_GraphBoxBmp != null){ s_Log_GraphBoxBmp.Dispose(); s_Log_GraphBoxBmp = null; }
			s_Log_GraphBoxBmp = new Bitmap(WL_Graph_pbx.Width, WL_Graph_pbx.Height);
			s_Log_GraphBVcont = Graphics.FromImage(s_Log_GraphBoxBmp);
			WL_Graph_pbx.Image = s_Log_GraphBoxBmp;
			// The whole canvas is filled with colour code 7 as the background.
			Log_GraphPaint(0, 0, WL_Graph_pbx.Width, WL_Graph_pbx.Height, 0, 7);
			//---------------------------------------------
			// グラフ領域設定
			Log_Graph_XYrange();
			// Pane geometry in pixels: in the two-pane layout, voltage spans y 20 to 240 and
			// current spans y 270 to 490, both at x 100 to 599.
			int x_off = 100;
			int y_off = 20;
			int h_wid = 500;
			int w_hig = 220;
			int w_gap = 30;
			switch (s_Gr_ItemRd)	// ["両方","上側","下側"]の選択番号(0-2)
			{
			case WLOG_FUNC_VC: // 両方
				Log_Graph_WaveformRange(WLOG_VIEW_VOLT, x_off, h_wid, y_off,               w_hig);
				Log_Graph_WaveformRange(WLOG_VIEW_CURR, x_off, h_wid, y_off + w_hig + w_gap, w_hig);
				Log_Graph_Template(WLOG_VIEW_VOLT,0, s_Log_Xcnt, s_Log_Vmin, s_Log_Vmax);
				Log_Graph_Template(WLOG_VIEW_CURR,0, s_Log_Xcnt, s_Log_Cmin, s_Log_Cmax);
				break;
			case WLOG_FUNC_VOLT: // 上側
				// A single pane takes both heights plus the gap (220*2+30 = 470), so it covers y
				// 20 to 490, the same space as the two-pane layout.
				w_hig = w_hig * 2 + w_gap;
				Log_Graph_WaveformRange(WLOG_VIEW_VOLT, x_off, h_wid, y_off, w_hig);
				Log_Graph_Template(WLOG_VIEW_VOLT, 0, s_Log_Xcnt, s_Log_Vmin, s_Log_Vmax);
				break;
			case WLOG_FUNC_CURR: // 下側
				w_hig = w_hig * 2 + w_gap;
				Log_Graph_WaveformRange(WLOG_VIEW_CURR, x_off, h_wid, y_off, w_hig);
				Log_Graph_Template(WLOG_VIEW_CURR, 0, s_Log_Xcnt, s_Log_Cmin, s_Log_Cmax);
				break;
			default:
				break;
			}
			//---------------------------------------------
			// 波形描画
			if (WL_Sel_Single_chk.Checked)
			{	// 単体強調オプションのときは、ユニットNo順(0～35)に準備済み単体データを描画する
				// Every unit is drawn with pen code 2, a 2-pixel solid line, in unit order; units
				// without records are skipped inside Log_Graph_View.
				for (int uno = 0; uno < CONT_UNIT_MAX; uno++)
				{
					Log_Graph_View(uno, 2);
				}
			}
			else
			{
				int emu = s_Gr_Emphasis - 1;	// 強調するユニット(0～35、全体強調は-1)
				// Units other than the emphasised one are drawn first with pen code 0; the
				// emphasised unit is drawn last with pen code 2, so it stays on top of the rest.
				for (int uno = 0; uno < CONT_UNIT_MAX; uno++)
				{
					if (uno != emu)
					{
						Log_Graph_View(uno,0);
					}
				}
				if (0 <= emu)
				{
					Log_Graph_View(emu,2);
				}
			}
			//---------------------------------------------
			// 再描画させる
			WL_Graph_pbx.Refresh();
		}
        //------------------------------------------------------------
		// Log用XY軸範囲・数チェック
        //------------------------------------------------------------
		private void Log_Graph_XYrange()
		{
			//---------------------------------------------
			// 最新版の残留データ数を取得
			long wk_bit = s_Gr_UnitBit;
			// Bit n of the unit mask enables unit n; for example, a mask of 0b101 keeps the record
			// counts of units 0 and 2 and sets all others to 0, which hides them.
			for (int uno = 0; uno < CONT_UNIT_MAX; uno++)
			{
				s_Log_MaxNum[uno] = ((wk_bit&0x01) > 0)? s_DorbetraDat[uno].g_Log_Number: 0;
				wk_bit >>= 1;
			}
			//---------------------------------------------
			// X軸範囲
			s_Log_Xcnt = s_WL_Coff_Xplot[s_Gr_NumData];
			// s_Log_Xoff is how far back from the newest record the window starts; each out-range
			// step shifts it back another 100 records. For example, out-range 3 with 200 samples
			// gives 500, and a result above 1000 is capped at 1000.
			s_Log_Xoff = s_Gr_OutRange * 100 + s_Log_Xcnt;
			if (1000 < s_Log_Xoff)	// s_Log_MaxNumは使わず、生データ数に対するlimit設定
			{
				s_Log_Xoff = 1000;
			}
			//---------------------------------------------
			// Y軸範囲
			if ((s_Gr_VrngRd == 0) || (s_Gr_CrngRd == 0))
			{
				// These sentinels survive only if no enabled unit has records. In that case
				// Log_Graph_Yscale sees max below -1000 and uses 0 to 0.01.
				s_Log_Vmin =  1000000;
				s_Log_Vmax = -1000000;
				s_Log_Cmin =  1000000;
				s_Log_Cmax = -1000000;
				int msp = 0;
				int cnt = 0;
				double memo = 0;
				for (int uno = 0; uno < CONT_UNIT_MAX; uno++)
				{
					if (s_Log_MaxNum[uno] > 0)	// データ登録状態を確認
					{
						// The scan covers exactly the records Log_Graph_View will draw, so
						// automatic limits fit the visible window.
						Log_Graph_Xrange(uno, ref msp, ref cnt);
						while (cnt > 0)			// データ数分
						{
							// Fields 1 and 2 of each comma-separated record are voltage and
							// current. TryParse leaves memo at 0 when a field does not parse.
							string[] dat_part = s_DorbetraDat[uno].g_LogBuf_Dat[msp].Split(',');
							if (s_Gr_VrngRd == 0)
							{
								double.TryParse(dat_part[1],out memo);
								if (memo < s_Log_Vmin){ s_Log_Vmin = memo; }
								if (s_Log_Vmax < memo){ s_Log_Vmax = memo; }
							}
							if (s_Gr_CrngRd == 0)
							{
								double.TryParse(dat_part[2],out memo);
								if (memo < s_Log_Cmin){ s_Log_Cmin = memo; }
								if (s_Log_Cmax < memo){ s_Log_Cmax = memo; }
							}
							// The read position wraps to 0 at LOG_MAX_BUF, because each unit's log
							// is a ring buffer.
							if (LOG_MAX_BUF <= ++msp){ msp = 0; }
							cnt--;
						}
					}
				}
			}
			//---------------------------------------------
			// V-RNG範囲
			if (0 < s_Gr_VrngRd)
			{
				int rng_no = s_Gr_VrngRd - 1;
				// A fixed range replaces the scanned limits with the stored text of the chosen
				// slot. That text was formatted with F2 when stored, so it parses.
				s_Log_Vmin = double.Parse(s_WL_Mem_VrngLtxt[s_Gr_SelMem,rng_no]);
				s_Log_Vmax = double.Parse(s_WL_Mem_VrngHtxt[s_Gr_SelMem,rng_no]);
			}
			//---------------------------------------------
			// C-RNG範囲
			if (0 < s_Gr_CrngRd)
			{
				int rng_no = s_Gr_CrngRd - 1;
				s_Log_Cmin = double.Parse(s_WL_Mem_CrngLtxt[s_Gr_SelMem,rng_no]);
				s_Log_Cmax = double.Parse(s_WL_Mem_CrngHtxt[s_Gr_SelMem,rng_no]);
			}
			//---------------------------------------------
			// Ymin,Ymax値調整
			Log_Graph_Yscale(ref s_Log_Vmin, ref s_Log_Vmax);
			Log_Graph_Yscale(ref s_Log_Cmin, ref s_Log_Cmax);
		}
        //------------------------------------------------------------
		// Yx.xx値調整(1.00～)
        //------------------------------------------------------------
		private void Log_Graph_Yscale(ref double min, ref double max)
		{
			//---------------------------------------------
			// 表示されないときは、スケール調整せずに戻る
			if (max < -1000)
			{
				// Scaling is skipped here, and 0 to 0.01 gives the template a non-zero span.
				min = 0;
				max = 0.01;
				return;
			}
			//---------------------------------------------
			if (max < min) {double memo = min; min = max; max = memo;}	// 大小比較
			// Limits are snapped to hundredths: min is truncated, and max has 0.85 added before
			// truncation. For example, min 1.234 gives 1.23; max 2.342 gives 234.2+0.85 = 235.05,
			// so 2.35; max 2.341 gives 234.95, so 2.34.
			long min_val = (long)(min * 100);			// 入力最小値
			long max_val = (long)((max * 100)+0.85);	// 入力最大値(.00～.99の切上げ)
			// For example, min = max = 1.5 gives 150 for both, so the range becomes 1.50 to 1.51
			// instead of zero width.
			if (min_val == max_val)						// 丁度一致時は、範囲を設ける！
			{
				min = min_val * 0.01;					// 上下限一致解消
				max = min + 0.01;						// 上下限一致解消
				return;
			}
			min = min_val * 0.01;						// x.xx[V]を設定
			max = max_val * 0.01;						// x.xx[V]を設定
		}
        //------------------------------------------------------------
		// 範囲データ取得
        //------------------------------------------------------------
		private void Log_Graph_Xrange(int uno, ref int msp, ref int cnt)
		{
			// memnum is the record number at which the window starts: records from memnum up to
			// memnum+Xcnt-1 are shown.
			long memnum = s_Log_MaxNum[uno] - s_Log_Xoff;	// 先頭データ番号(オフセット無しはs_Log_Xcnt)
			int ch = s_DorbetraDat[uno].g_MemCh;
			// uno-ch indexes the unit whose enable flags cover this channel, and ch
			// selects the flag.
			bool log_on = s_DorbetraDat[uno-ch].g_LogEnable[ch];
			if (log_on)
			{
				// For a channel with logging enabled, the record number is shifted back by
				// g_Log_CorrPos before it is used as a buffer position.
				memnum = memnum - s_DorbetraDat[uno].g_Log_CorrPos;	// CDataの表示用補正を元に戻す
			}
			if (0 <= memnum)				// 最大登録呼出し可能時
			{								// 呼出し開始ポインタはx軸抜出し開始ポインタ
				// For example, with 1500 records, Xoff 500 and Xcnt 200, reading starts at record
				// 1000 (mod LOG_MAX_BUF) and covers 200 records.
				msp = (int)(memnum % LOG_MAX_BUF);			// 呼出し開始ポインタ
				cnt = s_Log_Xcnt;							// 最大登録呼出し数
			}
			else							// 呼出し可能数以下のとき
			{								// 呼出し開始ポインタは0固定
				msp = 0;					// 呼出し開始ポインタ
				int get = (int)(s_Log_MaxNum[uno]);		// 最大登録数
				// For example, a unit with only 150 records and Xcnt 200 reads records 0 to 149.
				cnt = (s_Log_Xcnt < get) ? s_Log_Xcnt : get; // 最大登録呼出し可能なら、x軸抜出し数を採用
			}
		}
        //------------------------------------------------------------
		// 各器機の波形表示
        //------------------------------------------------------------
		private void Log_Graph_View(int uno, int pen)
		{
			// Units that are deselected or have no records have a count of 0 and draw nothing.
			if (s_Log_MaxNum[uno] < 1) return;		// 稼動していない器機なら、戻る
			int msp = 0;
			int cnt = 0;
			Log_Graph_Xrange(uno, ref msp, ref cnt);// 範囲データ取得
			double[] voltdat = new double[cnt];		// 描画データ作成
			double[] currdat = new double[cnt];		// 描画データ作成
			for (int lp = 0; lp < cnt; lp++)		// 最終データまで、変数へ代入
			{
				// Unlike the scan in Log_Graph_XYrange, this uses double.Parse, so a record whose
				// fields do not parse raises an exception here.
				string[] dat_part = s_DorbetraDat[uno].g_LogBuf_Dat[msp].Split(',');
				voltdat[lp] = double.Parse(dat_part[1]);	// csv分割
				currdat[lp] = double.Parse(dat_part[2]);	// csv分割
				if (LOG_MAX_BUF <= ++msp){ msp = 0; }
			}
			// Both arrays are always filled, but only the panes present in the current layout are
			// drawn.
			if (s_Gr_ItemRd != WLOG_FUNC_CURR)	// 「下側」だけの表示でないとき
			{
				Log_Graph_LineDraw(WLOG_VIEW_VOLT, uno, cnt, ref voltdat, pen);	// 線描画
			}
			if (s_Gr_ItemRd != WLOG_FUNC_VOLT)	// 「上側」だけの表示でないとき
			{
				Log_Graph_LineDraw(WLOG_VIEW_CURR, uno, cnt, ref currdat, pen);	// 線描画
			}
		}
        //------------------------------------------------------------
		// 波形描画範囲を、テンプレートに設定
        //------------------------------------------------------------
		private void Log_Graph_WaveformRange(int vw, int xp, int xw, int yp, int yw)
		{
			// The pane is set by its bottom-left and top-right pixels, so screen y grows downward
			// as data y grows upward; for example, 100,20,500,220 gives (100,240) to (599,20).
			s_Log_Gview[vw].Init_XyPos(xp, yp+yw, xp+xw-1, yp);
		}
        //------------------------------------------------------------
		// 波形以外を描画
		// 「vw」=(0) Voltage View/(1) Current View
        //------------------------------------------------------------
		private void Log_Graph_Template(int vw, double stm, double etm, double ys, double ye)
		{
			double memo = etm - stm;
			// The X data range runs from 0 to the sample count, and the Y range is the snapped
			// minimum and maximum.
			s_Log_Gview[vw].Init_XyData(0, ys, memo, ye);
			//------------------------------------------------
			// 1)軸ラベルの描画
			double x0, y0, x1, y1;						// Plot範囲
			double xs, ys_, xe, ye_;					// x軸(x1,x2)/Y軸(y1,y2)のデータ範囲
			double dy, yrng;							// 描画位置等
			int lm = 0;									// left margin
			int cor = 16;								// 文字色:"Volt/Current"描画用
			string msg = "";							// 文字列作業用
			if (vw == WLOG_VIEW_VOLT)								// Voltage時描画
			{
				lm = 12;
				msg = s_LogWave_tab[12,s_Language] + " [V] →";
			}
			else										// Current時描画
			{
				lm = 12;
				msg = s_LogWave_tab[13,s_Language] + " [A] →";
			}
			//---------------------------------------------
			// 上下位置の表示求め用
			s_Log_Gview[vw].Get_AreaPos(out x0, out y0, out x1, out y1);
			// The centre of the label is placed at mid-height, with about 4 pixels allowed per
			// character, because the vertical label is drawn with angle 4 (see
			// Log_GraphStringSet).
			dy = (y1-y0)*0.5 - msg.Length*4;			// ラベル位置計算
			// The strip behind the label is cleared first, so text from an earlier layout does not
			// show through.
			Log_GraphPaint(lm, y0, 14, y1-dy, 0, 7);		// Y軸ラベル作成
			Log_GraphStringSet(lm, (int)(y1-dy), cor, 4, 11, msg);// y軸ラベル表示
			//---------------------------------------------
			if ((s_Gr_ItemRd != WLOG_FUNC_VC) || (vw != WLOG_VIEW_VOLT))		// "Sec"表示判断部
			{					// "両方モード"の上側Voltage View以外で、"Secラベル"を表示
				msg = s_LogWave_tab[4,s_Language] + " →";
				s_Log_Gview[vw].Get_AreaPos(out x0, out y0, out x1, out y1);
				dy = (x1-x0)*0.5;
				Log_GraphPaint(x0, y1+15, x1-x0, 12, 0, 7);	// x軸ラベル作成
				Log_GraphStringSet((int)(x0+dy)-msg.Length*4, (int)(y1+15), 16, 0, 10, msg);// x軸ラベル表示
			}
			//------------------------------------------------
			// 2)Box,目盛線,目盛文字列設定部
			s_Log_Gview[vw].Get_AreaPos(out x0, out y0, out x1, out y1);	// 取得範囲更新
			s_Log_Gview[vw].Get_XyData(out xs, out ys_, out xe, out ye_);	// データ範囲(x1,x2,y1,y2)
			dy = y1 - y0;
			// The frame is drawn one pixel outside the plot area with line code 1 (1-pixel solid)
			// and colour 0.
			Log_GraphPaint(x0-1, y0-1, x1-x0+2, y1-y0+2, 1, 0);// BOX設定
			//------------------------------------------------
			// 横目盛線＋y軸目盛表示部
			double m_rng = 0;
			// m_rng is the number of major Y divisions and m_div is the number of minor lines
			// between majors.
			int    m_div = Log_Graph_Calc_Ydiva(vw, dy, ye-ys, ref m_rng);// m_rngは参照
			int    wkdiv = 0;
			double step = (double)1/(m_div+1);
			// Lines are placed at fractions of a major division. For example, with m_rng 5 and
			// m_div 1, the step is 0.5, giving lines at 0.5 to 4.5; wkdiv returns to 0 on whole
			// numbers, so those get colour 9 and the half steps get colour 10.
			for (double cnt = step; cnt < m_rng-0.1; cnt+=step)
			{
				dy = (y1 - y0)*cnt/m_rng;
				if (m_div < ++wkdiv){ wkdiv = 0; }
				Log_GraphLine(x0, y0+dy, x1, y0+dy, 11, (wkdiv==0) ? 9: 10);	// 横目盛線描画
			}
			yrng = ye_ - ys_;							// y軸表示範囲
			// m_rng+1 labels run from the top value down to the bottom. Each is printed with three
			// decimals and right-aligned about 8 pixels per character to the left of the frame.
			for (double cnt = 0; cnt < m_rng+0.5; cnt+=1)
			{
				step = cnt/m_rng;
				dy = (y1 - y0)*step;
				msg = (xe < 0) ? " " : (ye_-step*yrng).ToString("F3");
				// A label without a decimal point (the blank used when xe is negative) is shifted
				// a further 8 pixels.
				lm = (msg.IndexOf('.') < 0) ? 8: 0;		// 小数点なしは位置をずらす
				Log_GraphStringSet((int)(x0-msg.Length*8)-lm, (int)(y0+dy-6), cor, 0, 10, msg);// y軸目盛表示
			}
			//---------------------------------------------
			// 縦目盛線表示部
			s_Log_Gview[vw].Get_AreaPos(out x0, out y0, out x1, out y1);	// 取得範囲更新
			s_Log_Gview[vw].Get_XyData(out xs, out ys_, out xe, out ye_);	// データ範囲
			double dx = x1 - x0;
			int coff_sel = s_Gr_NumData;
			int xst = (int)stm;		// 直線データ描画の目盛線計算のため、小数部切捨て
			int xed = (int)etm;				// 直線データ描画の目盛線計算のため、小数部切捨て
			int d_sec = s_WL_Coff_Xdot[coff_sel];
			m_div = s_WL_Coff_Xdiv[coff_sel];
			// The first grid position is rounded down to a multiple of the major spacing; with stm
			// 0, as Log_Graph_DrowData passes, it starts at 0.
			int limit = xst/d_sec;		// 目盛開始位置を揃える
			limit *= d_sec;
			step = dx / memo;			// memo(=etm-stm)はデータ幅
			wkdiv = 0;
			// Minor spacing is the major spacing split into m_div+1 parts; for example, Xdot 100
			// with Xdiv 4 gives a line every 20 samples and a major line every 100.
			d_sec /= (m_div+1);
			for (int wp = limit; wp < xed; wp+=d_sec)
			{
				// Positions at or before the start are skipped, so no line is drawn over the left
				// edge of the frame, but wkdiv still advances to keep the major/minor cycle
				// aligned.
				if (xst < wp)
				{
					dy = (wp - xst) * step;
					if (wkdiv == 0)						// 節目は枠外まで描画
					{	Log_GraphLine(x0+dy, y0, x0+dy, y1+7, 11, 9);	// x軸線描画(追加部)
					}
					else	// 節目以外は枠内のみ
					{	Log_GraphLine(x0+dy, y0, x0+dy, y1, 11, 10);	// x軸線描画(枠内部)
					}
				}
				if (m_div < ++wkdiv){ wkdiv = 0; }
			}
		}
        //------------------------------------------------------------
		// y座標表示用分割計算
		// yw：y座標幅,dat：データ幅,ydiv：分割数
        //------------------------------------------------------------
		private int Log_Graph_Calc_Ydiva(int vw, double yw, double dat, ref double ydiv)
		{
			//---------------------------------------------
			string tmp = dat.ToString("E3").Substring(0,4);
			// The span's mantissa is taken to two decimals and scaled to an integer; for example,
			// 0.45 formats as "4.500E-001", which gives "4.50" and so 450.
			double dat_wk = 1;
			double.TryParse(tmp, out dat_wk);
			int data = (int)(dat_wk * 100 + 0.5);
			//---------------------------------------------
			if (250 < yw)
			{
				if (vw == WLOG_VIEW_VOLT)	// Voltage表示
				{
					string dat3 = dat.ToString("F3");	// 幅が"0.002"なら分割数を固定
					if (dat3 == "0.002")
					{
						ydiv = 4;
						return 4;
					}
				}
				else			// Current表示
				{
					string dat0 = dat.ToString("F0");	// 幅が"2"なら分割数を固定
					if (dat0 == "2")
					{
						ydiv = 4;
						return 4;
					}
				}
				// The return value is the number of minor lines per major division, and ydiv
				// receives the number of major divisions; for example, 750 gives 5 majors with 2
				// minor lines each.
				switch (data)
				{
				case 150: ydiv = 3; return 4;
				case 300: ydiv = 6; return 1;
				case 450: ydiv = 9; return 0;
				case 750: ydiv = 5; return 2;
				case 900: ydiv = 9; return 0;
				default:
					// The first divisor that divides the mantissa wins. For example, 350 gives 7
					// majors with no minors, 120 gives 6 majors with 1 minor, and 800 on a tall
					// pane gives 8 majors (40/5) with 1 minor.
					if (Log_Graph_Get_CoffYdiv(1,data,70, ref ydiv)){ return 0; }
					if (Log_Graph_Get_CoffYdiv(1,data,60, ref ydiv)){ return 1; }
					if (Log_Graph_Get_CoffYdiv(2,data,40, ref ydiv)){ return 1; }
					if (Log_Graph_Get_CoffYdiv(2,data,50, ref ydiv)){ return 1; }
					ydiv = 10;
					return 0;
				}
			}
			switch (data)
			{
			case 150: ydiv = 3; return 4;
			case 300: ydiv = 6; return 1;
			case 450: ydiv = 3; return 2;
			case 750: ydiv = 5; return 2;
			case 900: ydiv = 3; return 2;
			default:
				// On short panes every divisor is used with yw 1, so 800 gives 4 majors here; a
				// mantissa matching none of the divisors falls back to 5 majors.
				if (Log_Graph_Get_CoffYdiv(1,data,70, ref ydiv)){ return 0; }
				if (Log_Graph_Get_CoffYdiv(1,data,60, ref ydiv)){ return 1; }
				if (Log_Graph_Get_CoffYdiv(1,data,40, ref ydiv)){ return 1; }
				if (Log_Graph_Get_CoffYdiv(1,data,50, ref ydiv)){ return 1; }
				ydiv = 5;
				return 0;
			}
			
		}
        //------------------------------------------------------------
		// ydivの算出式
        //------------------------------------------------------------
		private bool Log_Graph_Get_CoffYdiv(int yw, int sa, int coff, ref double ydiv)
		{
			// When coff divides sa, ydiv becomes coff/10 when yw is 1, or coff/5 otherwise
			// (integer division); for example, 40 gives 4 or 8.
			if (sa%coff != 0) return false;
			ydiv = coff/((yw == 1) ? 10: 5);
			return true;
		}
        //------------------------------------------------------------
		// 目盛分割数の算出
        //------------------------------------------------------------
		private bool Log_Graph_Set_DivData(double min, double max, ref double div)
		{
			// The span's two leading digits form wk_dv (10 to 99); for example, 4.4 formats as
			// "4.40E+000", which gives 44.
			string msg = (max - min).ToString("E2");		// 少数第二で指数算出
			int wk_dv = int.Parse(msg.Substring(0,1))*10 + int.Parse(msg.Substring(2,1));
			int wk_hine = 10;
			if (25 == wk_dv){ return false; }
			if (11 < wk_dv)
			{
				// The divisor depends on size: 2 for 12 to 22, 5 for 23 to 55 and 10 above 55. For
				// example, 40 gives 40/5 = 8 divisions and returns true, while 44 keeps 10, and
				// since 44%10 is not 0 it returns false.
				int dlvl = 
				(22 < wk_dv) ?
				((55 < wk_dv) ? 10: 5):
				2;
				if (wk_dv%dlvl == 0){ wk_hine = wk_dv / dlvl; }
			}
			else if (wk_dv == 11){ wk_hine = 11; }
			div = wk_hine;
			if (0 < wk_dv%wk_hine){ return false; }			// 割り切れないなら、戻る
			// A result of 6 (for example, from 12) is doubled to 12 divisions, but false is still
			// returned.
			if (wk_hine == 6){ div = wk_hine*2; return false; }
			return true;
		}
        //------------------------------------------------------------
		// x軸目盛間隔計算
        //------------------------------------------------------------
		private int Log_Graph_Calc_Xdiva(int sa, ref int tdiv)
		{
			// The count of hundreds in sa+1 picks the tick spacing: 10 or 20 below 300, then a
			// tenth of the width up to 999, and 100 otherwise. For example, sa 499 gives 50. Every
			// branch returns 1.
			int wk_hine = (sa+1)/10;
			int wk_dv = (sa+1)/100;
			switch (wk_dv)
			{
			case 1: tdiv = 10;      return 1;
			case 2: tdiv = 20;      return 1;
			case 3: tdiv = wk_hine; return 1;
			case 4: tdiv = wk_hine; return 1;
			case 5: tdiv = wk_hine; return 1;
			case 6: tdiv = wk_hine; return 1;
			case 7: tdiv = wk_hine; return 1;
			case 8: tdiv = wk_hine; return 1;
			case 9: tdiv = wk_hine; return 1;
			default: tdiv = 100; return 1;
			}
		}
        //------------------------------------------------------------
		// 最大最小を計算
        //------------------------------------------------------------
		private void Log_Graph_Meme_UpDn(int msp, int cnt, ref double ys, ref double ye, ref double[] dat)
		{
			ye = -1000000000;		// 最大値初期値
			ys =  1000000000;		// 最小値初期値
			int max = dat.Length;
			// The scan walks cnt entries circularly from msp, wrapping at the array length. With
			// cnt 0 the sentinels of plus and minus 1e9 are returned unchanged.
			for (int lp = 0; lp < cnt; lp++)	// 最終データまで、変数へ代入
			{
				double memo = dat[msp];
				if (ye < memo){ ye = memo; }
				if (ys > memo){ ys = memo; }
				if (max <= ++msp){ msp = 0; }
			}
		}
        //------------------------------------------------------------
		// 階段状の線表示
        //------------------------------------------------------------
		private void Log_Graph_LineDraw(int vw, int uno, int cnt, ref double[] dat, int pen)
		{
			if (cnt < 1){ return; }		// 描画数少なければ無処理
			// pen is a line code (see Log_GraphPenSet), so 0 and 2 both give a solid line, 0 or 2
			// pixels wide; the colour code is 30 plus the unit number.
			Log_GraphPenSet(pen,30+uno);	// ペン選択
			int lp = 1;
			double x1ptr = 0;
			double x1, x2, y1, y2;
			// This call is made for sample 0 at x 0; its outputs are replaced by the first
			// Get_XyLine call in the loop.
			s_Log_Gview[vw].Get_XyDot(x1ptr, dat[0], out x1, out y1);
			x1ptr++;
			while (lp < cnt)
			{
				s_Log_Gview[vw].Get_XyLine(x1ptr, dat[lp], out x1, out y1, out x2, out y2);
				// Each sample is drawn as a step: a horizontal segment at the y1 level out to x2,
				// then a vertical segment at x2 down or up to y2.
				s_Log_GraphBVcont.DrawLine(s_Log_SelectPen, (int)x1, (int)y1, (int)x2, (int)y1);
				s_Log_GraphBVcont.DrawLine(s_Log_SelectPen, (int)x2, (int)y1, (int)x2, (int)y2);
				lp++;
				x1ptr++;
			}
			// The last value gets one more horizontal segment out to x index cnt, so it occupies a
			// full step width; for example, with cnt 3 the loop handles x 1 and 2, and this
			// handles x 3.
			s_Log_Gview[vw].Get_XyLine(x1ptr, dat[cnt-1], out x1, out y1, out x2, out y2);	// 最終データ
			s_Log_GraphBVcont.DrawLine(s_Log_SelectPen, (int)x1, (int)y1, (int)x2, (int)y1);
		}
        //------------------------------------------------------------
		// 配列データのデフォルト範囲制限
        //------------------------------------------------------------
		private double Log_Graph_Get_LimtVal(double dat, double max, double min)
		{
			// The value is clamped into [min, max]; for example, 12 with max 10 and min 0 returns
			// 10. The parameter order is max before min.
			if (dat < min){ return min; }
			if (max < dat){ return max; }
			return dat;
		}
        //------------------------------------------------------------
		// BOX描画(Set)
        //------------------------------------------------------------
		private void Log_GraphPaint(double xp, double yp, double xw, double yw, int line, int cor)
		{
			// Code 0 fills a rectangle and code 100 fills an ellipse. Other codes outline the
			// shape: below 100 a rectangle, above 100 an ellipse, both with pen code line%100; for
			// example, 111 outlines an ellipse with a 1-pixel dashed pen.
			if (line == 0)
			{
				s_Log_GraphBVcont.FillRectangle(GraphColor(cor),(float)xp,(float)yp,(float)xw,(float)yw);
				return;
			}
			if (line == 100)
			{
				s_Log_GraphBVcont.FillEllipse(GraphColor(cor),(float)xp,(float)yp,(float)xw,(float)yw);
				return;
			}
			Log_GraphPenSet(line%100,cor);
			if (line < 100)
			{
				s_Log_GraphBVcont.DrawRectangle(s_Log_SelectPen,(float)xp,(float)yp,(float)xw,(float)yw);
			}
			else
			{
				s_Log_GraphBVcont.DrawEllipse(s_Log_SelectPen,(float)xp,(float)yp,(float)xw,(float)yw);
			}
		}
        //------------------------------------------------------------
		// Line描画(Plot値入力,Set)
        //------------------------------------------------------------
		private void Log_GraphLine(double xsp, double ysp, double xep, double yep, int line, int cor)
		{
			Log_GraphPenSet(line, cor);
			s_Log_GraphBVcont.DrawLine(s_Log_SelectPen, (float)xsp, (float)ysp, (float)xep, (float)yep);
		}
        //------------------------------------------------------------
		// Pen選択
        //------------------------------------------------------------
		private void Log_GraphPenSet(int line, int cor)
		{
			// The units digit of the line code is the width and the tens digit is the dash style;
			// for example, 11 gives a 1-pixel dash and 2 a 2-pixel solid line. Every setting is
			// overwritten on each call, because the pen is shared.
			s_Log_SelectPen.Width = line%10;
			s_Log_SelectPen.Brush = GraphColor(cor);
			switch (line/10)
			{
			case 1:		// Dash
				s_Log_SelectPen.DashStyle = DashStyle.Dash;
				break;
			case 2:		// Dot
				s_Log_SelectPen.DashStyle = DashStyle.Dot;
				break;
			case 3:		// DashDot
				s_Log_SelectPen.DashStyle = DashStyle.DashDot;
				break;
			case 4:		// DashDotDot
				s_Log_SelectPen.DashStyle = DashStyle.DashDotDot;
				break;
			default:	// Solid
				s_Log_SelectPen.DashStyle = DashStyle.Solid;
				break;
			}
		}
        //------------------------------------------------------------
		// 文字列表示
		// angle=(0):横書き,(1):縦書き,(2):90度,(3):180度,(4):270度回転
		// ※(2)～(4)のときは画像作成して回転させる
        //------------------------------------------------------------
		private void Log_GraphStringSet(int xp, int yp, int cor, int angle, int size, string msg)
		{
			float lx = xp;
			float ly = yp;
			double rotate;
			Font font = new Font("MS UI Gothic", size);
			StringFormat fmt;
			Bitmap w_img;
			Graphics gp;
			int w_wt, w_ht;
			Bitmap txt_bmp;
			Graphics txt_gp;
			float wtop_x, wtop_y, wtop_xd, wtop_yd;
			PointF[] dst_pts;
			switch (angle)
			{
			// Angle 1 stacks the characters vertically without rotating the image; 0 and any other
			// unlisted value draw normal horizontal text at (xp, yp).
			case 1:
				fmt = new StringFormat();
				fmt.FormatFlags = StringFormatFlags.DirectionVertical;
				s_Log_GraphBVcont.DrawString(msg, font, GraphColor(cor), lx, ly, fmt);
				font.Dispose();
				font = null;
				return;
			case 2: rotate =  90.0; break;
			case 3: rotate = 180.0; break;
			case 4: rotate = 270.0; break;
			default:
				s_Log_GraphBVcont.DrawString(msg, font, GraphColor(cor), xp, yp);
				font.Dispose();
				font = null;
				return;
			}
			//---------------------------------------------
			// 回転時処理部
			w_img = new Bitmap(1,1);
			gp = Graphics.FromImage(w_img);
			w_wt = (int)(gp.MeasureString(msg, font).Width);
			w_ht = (int)font.GetHeight(gp);
			txt_bmp = new Bitmap(w_wt,w_ht);
			txt_gp = Graphics.FromImage(txt_bmp);
			txt_gp.DrawString(msg, font, GraphColor(cor), 0, 0);
			// Degrees are converted to radians by dividing by 180/π.
			rotate /= 57.29577951308232;		// ラジアンに変換
			// The three points are the image's upper-left, upper-right and lower-left corners,
			// rotated about (xp, yp). At 270°, cos is 0 and sin is -1, so the text runs upward
			// from (xp, yp) with its height extending to the right.
			wtop_x = lx + txt_bmp.Width  * (float)Math.Cos(rotate);
			wtop_y = ly + txt_bmp.Width  * (float)Math.Sin(rotate);
			wtop_xd = lx - txt_bmp.Height * (float)Math.Sin(rotate);
			wtop_yd = ly + txt_bmp.Height * (float)Math.Cos(rotate);
			dst_pts = new PointF[3] { new PointF(lx, ly), new PointF(wtop_x, wtop_y), new PointF(wtop_xd, wtop_yd) };
			s_Log_GraphBVcont.DrawImage(txt_bmp, dst_pts);
			font.Dispose();
			gp.Dispose();
			w_img.Dispose();
			txt_bmp.Dispose();
			txt_gp.Dispose();
			font = null;
			gp = null;
			w_img = null;
			txt_bmp = null;
			txt_gp = null;
		}
	}
}
