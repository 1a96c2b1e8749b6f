using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ObleVel.Tests
{
	// Waveform tab, system log tab; the reply parser and the log block decoding.
	public class WaveSysLogTests
	{
		// Whether the graph bitmap holds the colour above (upper) or below its middle.
		static bool Trace(App app, Color c, bool upper)
		{
			using (var b = app.Get(() => new Bitmap(app.C<PictureBox>("WL_Graph_pbx").Image))) {
				var d = b.LockBits(new Rectangle(0, 0, b.Width, b.Height), System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
				var px = new int[b.Width * b.Height];
				System.Runtime.InteropServices.Marshal.Copy(d.Scan0, px, 0, px.Length);
				b.UnlockBits(d);
				int half = b.Height / 2 * b.Width;
				return (upper ? px.Take(half) : px.Skip(half)).Contains(c.ToArgb());
			}
		}

		[Fact]
		public void Graph_draws_the_ticked_logged_unit_in_its_colour_per_display_item()
		{
			var u = App.Stub(1);
			using (var app = new App()) try {
				app.Connect(u);
				app.Tab(1);
				Assert.True(app.Wait(() => app.C<Button>("IO_Cpnl_LogStart_bt").Enabled));
				app.Click("IO_Cpnl_LogStart_bt");
				Assert.True(app.Wait(() => app.C<DataGridView>("IO_Log_Data_dgv").RowCount > 1));
				// Memory D starts empty: no trace until unit 1 is ticked (Check button).
				app.Tab(4);
				app.Do(() => app.C<RadioButton>("WL_Sel_Mem_3_rb").PerformClick());
				Assert.True(app.Wait(() => !Trace(app, Color.Brown, true) && !Trace(app, Color.Brown, false), 3000));
				app.Select("WL_SelUnit_dgv", 1, 0);
				app.Click("WL_SelChk_bt");
				// Unit 1's colour (brown) in the voltage graph (upper) and the current graph (lower).
				Assert.True(app.Wait(() => Trace(app, Color.Brown, true) && Trace(app, Color.Brown, false), 3000));
				// Display item "Current": the current graph takes the whole area.
				app.Do(() => app.C<RadioButton>("WL_DispItem_2_rb").PerformClick());
				Assert.True(app.Wait(() => !Trace(app, Color.Brown, true) && Trace(app, Color.Brown, false), 3000));
				// Emphasis 0 is none: the colour button does nothing, also before the tick disables it.
				var no = app.C<NumericUpDown>("WL_EmphasisNo_nud");
				app.Do(() => no.Value = 1);
				Assert.True(app.Wait(() => app.C<Button>("WL_EmphasisColor_bt").Enabled, 3000));
				app.Do(() => { no.Value = 0; app.C<Button>("WL_EmphasisColor_bt").PerformClick(); });
			} finally {
				// Closing while logging asks first.
				app.Answer("Yes");
				app.Close();
			}
			u.Stop();
		}

		[Fact]
		public void Message_and_error_logs_show_entries_and_clear()
		{
			foreach (string f in App.Files) File.Delete(Path.Combine(App.Dir, f));
			File.WriteAllLines(Path.Combine(App.Dir, "LogMsg.txt"), new[] { "old message" });
			File.WriteAllLines(Path.Combine(App.Dir, "LogErr.txt"), new[] { "old error" });
			var gone = App.Stub(1);
			gone.Stop();
			using (var app = new App(false)) {
				var mass = app.C<ListBox>("CL_MassLog_lst");
				var err = app.C<ListBox>("CL_ErrLog_lst");
				string ver = app.Get(() => app.C<Label>("CL_Ver_lbl").Text);
				Assert.NotEqual("", ver);
				Assert.True(app.Wait(() => mass.Items.Cast<string>().Any(s => s.Contains("APP START") && s.Contains("(Ver " + ver + ")"))));
				Assert.Equal("old message", app.Get(() => mass.Items[0]));
				// A unit that does not answer: its error goes into both lists.
				app.Register(0, gone.Address, 1);
				app.Check("UR_UEdit_chk", false);
				app.Click("UR_Con_Open_bt");
				Assert.True(app.Wait(() => 1 < err.Items.Count && mass.Items.Contains(err.Items[1]), 6000));
				Assert.Equal("old error", app.Get(() => err.Items[0]));
				Assert.Contains("| No 1  : ", app.Get(() => err.Items[1].ToString()));
				app.Tab(5);
				app.Click("CL_MassLog_bt");
				app.Click("CL_ErrLog_bt");
				Assert.Equal(0, app.Get(() => mass.Items.Count + err.Items.Count));
				app.Close();
			}
			// Cleared logs are not written back.
			Assert.False(File.Exists(Path.Combine(App.Dir, "LogErr.txt")));
		}

		static readonly string[] LangControls = { "UR_UEdit_Write_bt", "IO_Scom_Send_bt", "GO_Scom_Send_bt", "AU_TestMode_chk", "WL_AllClr_bt", "CL_Init_Single_bt" };
		static readonly string[] Japanese = { "ユニット 登録", "単一 操作", "グループ 操作", "ユニット 監視", "ログ 波形", "制御 ログ",
			"書 込", "送 信", "送 信", "テストモード 表示", "全 解除", "単　一" };
		static string[] LangTexts(App app)
		{
			return app.Get(() => app.C<TabControl>("tabControl1").TabPages.Cast<TabPage>().Select(p => p.Text)
				.Concat(LangControls.Select(n => app.C<Control>(n).Text)).ToArray());
		}

		[Fact]
		public void Language_switches_every_tab_and_is_kept_for_the_next_start()
		{
			using (var app = new App()) {
				Assert.Equal("Unit  Registration", LangTexts(app)[0]);
				app.Tab(5);
				app.Do(() => app.C<ComboBox>("CL_Language_cmb").SelectedIndex = 1);
				Assert.Equal(Japanese, LangTexts(app));
				app.Close();
			}
			using (var app = new App(false)) {
				Assert.Equal(1, app.Get(() => app.C<ComboBox>("CL_Language_cmb").SelectedIndex));
				Assert.Equal(Japanese, LangTexts(app));
			}
		}

		[Fact]
		public void Initial_settings_reset_single_group_and_waveform()
		{
			using (var app = new App()) {
				app.Tab(1);
				app.Type("IO_Cpnl_SetVolt_txt", "12.5");
				app.Tab(2);
				// Test mode display ticked in group G2, then G1 chosen again.
				app.ClickGrid("GO_GrpSel_dgv", 1, 0);
				app.Check("GO_TestMode_chk");
				app.ClickGrid("GO_GrpSel_dgv", 0, 0);
				app.Type("GO_SetVolt_txt", "7.5");
				app.Tab(4);
				app.Do(() => app.C<RadioButton>("WL_DispItem_2_rb").PerformClick());
				app.Tab(1);
				Assert.Equal("12.5", app.Get(() => app.C<TextBox>("IO_Cpnl_SetVolt_txt").Text));
				app.Tab(2);
				Assert.Equal("7.5", app.Get(() => app.C<TextBox>("GO_SetVolt_txt").Text));

				app.Tab(5);
				app.Click("CL_Init_Single_bt");
				app.Click("CL_Init_Group_bt");
				app.Click("CL_Init_Waveform_bt");
				app.Tab(1);
				Assert.Equal("0.0", app.Get(() => app.C<TextBox>("IO_Cpnl_SetVolt_txt").Text));
				app.Tab(2);
				Assert.Equal("0.0", app.Get(() => app.C<TextBox>("GO_SetVolt_txt").Text));
				app.ClickGrid("GO_GrpSel_dgv", 1, 0);
				Assert.False(app.Get(() => app.C<CheckBox>("GO_TestMode_chk").Checked));
				app.Tab(4);
				Assert.True(app.Get(() => app.C<RadioButton>("WL_DispItem_0_rb").Checked));
			}
		}

		// The debug panel opens on a double click of the version label.
		static void OpenDebug(App app)
		{
			app.Tab(5);
			var ver = app.C<Label>("CL_Ver_lbl");
			app.Do(() => typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ver, new object[] { EventArgs.Empty }));
		}

		[Fact]
		public void Debug_panel_traces_saves_clears_and_starts_manual_debug()
		{
			var u = App.Stub(1);
			using (var app = new App()) {
				OpenDebug(app);
				Assert.True(app.Get(() => app.C<Control>("Dbug_View_gb").Visible && app.C<Control>("Dbug_Msec_txt").Visible));
				app.Check("CL_Deb_TraceView_chk");
				app.Check("CL_Deb_TraceCom_chk");
				app.Check("CL_Deb_TraceRcv_chk");
				var trace = app.C<ListBox>("CL_DebTrace_lst");
				Func<string, bool> has = s => trace.Items.Cast<string>().Any(l => l.Contains(s));
				app.Connect(u);
				app.Tab(5);
				Assert.True(app.Get(() => trace.Visible));
				Assert.True(app.Wait(() => has(": *IDN?") && has(": <- MAKER,"), 8000), "idn trace");
				// Value Readout's reply is traced like the others.
				app.Tab(1);
				Assert.True(app.Wait(() => app.C<Button>("IO_Cpnl_ValRead_bt").Enabled));
				app.Click("IO_Cpnl_ValRead_bt");
				Assert.True(app.Wait(() => has(":VOLT?;:CURR?") && has(": <- 0.000;0.000"), 3000), "value readout trace");
				app.Tab(5);
				Assert.False(app.Get(() => has(":MEAS")));
				app.Check("CL_Deb_TraceMeas_chk");
				Assert.True(app.Wait(() => has(":MEAS"), 5000), "meas trace");
				// The timing box shows the longest worker cycle in ms (a pass here often takes under 1 ms,
				// so a long one is put in its place).
				app.Do(() => typeof(MainForm).GetField("d_Deb_MaxMsec", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(app.Form, 1234L));
				Assert.True(app.Wait(() => app.C<Control>("Dbug_Msec_txt").Text == "1234", 3000), "timing box");

				foreach (string f in Directory.GetFiles(App.Dir, "DebTrace_*.txt")) File.Delete(f);
				app.Click("CL_Deb_LogSave_bt");
				string saved = Directory.GetFiles(App.Dir, "DebTrace_*.txt").Single();
				Assert.Contains(File.ReadAllLines(saved), l => l.Contains(": *IDN?"));
				File.Delete(saved);
				Assert.Equal(0, app.Get(() => { app.C<Button>("CL_Deb_TraceClear_bt").PerformClick(); return trace.Items.Count; }));

				app.Check("CL_DebManu_chk");
				app.Close();
			}
			u.Stop();
			// Next start: the program's own manual data, no units, no worker.
			using (var app = new App(false)) {
				Assert.True(app.Get(() => app.C<CheckBox>("CL_DebManu_chk").Checked));
				Assert.True(app.Wait(() => app.Cell("UR_Uinfo_DF_dgv", 2, 0).Contains("GJW150181"), 3000), "manual data");
				Assert.Contains(app.Get(() => app.C<ListBox>("CL_MassLog_lst").Items.Cast<string>().ToArray()), l => l.StartsWith("25/01/20  13:23:50 | ********* APP START"));
				OpenDebug(app);
				app.Check("CL_DebManu_chk", false);
				app.Close();
			}
			Assert.False(File.Exists(Path.Combine(App.Dir, "DebManu.stg")));
		}

		// Reply parser: the bytes of each Feed arrive as one read.
		[Fact]
		public void Reply_parser_joins_split_lines_and_log_blocks()
		{
			var peer = new TcpListener(IPAddress.Loopback, 0);
			peer.Start();
			var tcp = new DorbetraTcp_cls();
			Assert.True(tcp.Open_SocketPort("127.0.0.1", ((IPEndPoint)peer.LocalEndpoint).Port));
			using (Socket s = peer.AcceptSocket()) {
				var client = (TcpClient)typeof(DorbetraTcp_cls).GetField("m_TcpClient", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tcp);
				Func<byte[], string[]> feed = b => {
					s.Send(b);
					for (int t = 0; t < 100 && client.Available < b.Length; t++) Thread.Sleep(20);
					Assert.True(tcp.If_ReadScan());
					var lines = new List<string>();
					while (tcp.Chk_IfStr()) lines.Add(tcp.Get_IfReceiveStr());
					return lines.ToArray();
				};
				Func<string, byte[]> a = Encoding.ASCII.GetBytes;

				// A line split across reads is joined; CR is kept; empty lines are dropped.
				Assert.Empty(feed(a("12.5")));
				Assert.Equal(new[] { "12.500\r" }, feed(a("00\r\n")));
				Assert.Equal(new[] { "OK" }, feed(a("\n\nOK\n")));

				// A block split in its header and payload, then text; LF and '#' inside the payload are data.
				byte[] pay = { 1, 10, 35, 0xFF, 0, 2, 10, 35, 13, 10, 7, 8 };
				Assert.Empty(feed(a("#2")));
				Assert.Empty(feed(a("12").Concat(pay.Take(5)).ToArray()));
				Assert.False(tcp.s_LogDset);
				Assert.Equal(new[] { "0" }, feed(pay.Skip(5).Concat(a("\n0\n")).ToArray()));
				Assert.True(tcp.s_LogDset);
				Assert.Equal(pay, tcp.g_LogBdat.ToArray());

				// Text before and after a block in the same read.
				tcp.s_LogDset = false;
				Assert.Equal(new[] { "1", "OK" }, feed(a("1\n#13abc\nOK\n")));
				Assert.True(tcp.s_LogDset);
				Assert.Equal(a("abc"), tcp.g_LogBdat.ToArray());
				// Text with no LF yet before a block stays pending; an LF in the payload is data.
				Assert.Empty(feed(a("AB#13a\nc\n")));
				Assert.Equal(a("a\nc"), tcp.g_LogBdat.ToArray());
				Assert.Equal(new[] { "ABC" }, feed(a("C\n")));
			}
			tcp.If_Close();
			peer.Stop();
		}

		// FETC:DLOG? block: flags, first number, period ms, count, then {state, V, I} records.
		static DorbetraTcp_cls Block(int ch, int flag, int period, params int[] rec)
		{
			var b = new List<byte> { (byte)flag, 0, 0, 0, 0, 0 };
			b.AddRange(BitConverter.GetBytes(0));
			b.AddRange(BitConverter.GetBytes(period));
			b.AddRange(BitConverter.GetBytes(rec.Length / 3));
			foreach (int w in rec) b.AddRange(BitConverter.GetBytes(w));
			var tcp = new DorbetraTcp_cls { g_LogGetCh = ch };
			tcp.g_LogBdat.AddRange(b);
			return tcp;
		}

		[Fact]
		public void Log_block_decodes_into_the_channels_csv_rows()
		{
			foreach (string f in App.Files) File.Delete(Path.Combine(App.Dir, f));
			// Not shown: no worker runs, so the unit number the decoder adds to stays 0.
			using (var form = new MainForm()) {
				var units = (DorbetraData_cls[])typeof(MainForm).GetField("s_DorbetraDat", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
				MethodInfo bin2csv = typeof(MainForm).GetMethod("Bk_Log_Bin2Csv", BindingFlags.NonPublic | BindingFlags.Instance);
				DorbetraData_cls u = units[0];
				Func<DorbetraTcp_cls, bool> run = tcp => (bool)bin2csv.Invoke(form, new object[] { u, tcp });

				// mV/mA, period 500 ms.
				Assert.True(run(Block(0, 0, 500, 0x118, 5012, 123, 0x8, 250, 1)));
				Assert.Equal("0.5", u.g_LogSample);
				Assert.Equal(2, u.g_Log_Number);
				Assert.Equal("1,5.012,0.123,0x00000118", u.g_LogBuf_Dat[0]);
				Assert.Equal("2,0.250,0.001,0x00000008", u.g_LogBuf_Dat[1]);
				// Flag bit 0: µV/µA, period 100 ms.
				Assert.True(run(Block(0, 1, 100, 0x4118, 5012345, 123456)));
				Assert.Equal("0.1", u.g_LogSample);
				Assert.Equal("3,5.012345,0.123456,0x00004118", u.g_LogBuf_Dat[2]);
				// Record count 0: logging ends, no rows.
				u.g_LogFlash = true;
				Assert.True(run(Block(0, 0, 500)));
				Assert.False(u.g_LogFlash);
				Assert.Equal(3, u.g_Log_Number);
				// The block of channel 2 goes to the unit's second slot.
				Assert.True(run(Block(1, 0, 1000, 0x118, 12000, 600)));
				Assert.Equal("1,12.000,0.600,0x00000118", units[1].g_LogBuf_Dat[0]);
				Assert.Equal(3, u.g_Log_Number);
			}
		}
	}
}
