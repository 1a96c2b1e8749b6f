using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DorbetraUnitStub;
using Xunit;

namespace ObleVel.Tests
{
	// The single operation tab (tabPage2, IO_), and the rules its unit data rests on.
	public class SingleOpTests
	{
		// Connects the stand-in from the unit registration tab and shows it on the single operation tab.
		private static App Open(UnitStub u)
		{
			var app = new App();
			app.Connect(u);
			app.Tab(1);
			Assert.True(app.Wait(() => Text(app, "IO_Cpnl_IdnV_lbl").Contains(u.Serial)));
			return app;
		}
		private static string Text(App app, string name) { return app.Get(() => app.C<Control>(name).Text); }
		private static string[] Rows(App app, string grid, int col)
		{
			return app.Get(() => app.C<DataGridView>(grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[col].Value)).ToArray());
		}
		// Keys typed into a box, as the window system delivers them (WM_CHAR).
		private static void Keys(App app, string name, string keys)
		{
			app.Do(() => {
				var c = app.C<Control>(name);
				var wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
				foreach (char k in keys) wndProc.Invoke(c, new object[] { Message.Create(c.Handle, 0x0102, (IntPtr)k, IntPtr.Zero) });
			});
		}
		// The command history without its time stamps.
		private static string[] History(App app)
		{
			return app.Get(() => app.C<ListBox>("IO_Scom_History_lst").Items.Cast<string>().Select(s => s.Substring(s.IndexOf("| ") + 2)).ToArray());
		}
		private static void TestNo(App app, int no) { app.Do(() => app.C<NumericUpDown>("IO_Cpnl_TmdNo_nud").Value = no); }

		[Fact]
		public void Select_a_unit_connect_it_see_its_live_values_and_disconnect()
		{
			UnitStub u = App.Stub(1);
			try {
				using (var app = new App()) {
					app.Register(13, u.Address, 1);
					app.Tab(1);
					// Unit 14 is cell (1, 1) of the 12-column selector.
					app.Select("IO_UnitSel_dgv", 1, 1);
					app.MouseClick("IO_UnitSel_dgv");
					app.Click("IO_Con_Open_bt");
					Assert.True(app.Wait(() => Text(app, "IO_Cpnl_IdnV_lbl") == u.Model + ", " + u.Serial + ", " + u.Version));
					Assert.Equal("D1", Text(app, "IO_Cpnl_DFV_lbl"));
					// Output off: the unit measures 0 V / 0 A and the status list says so.
					Assert.True(app.Wait(() => Text(app, "IO_VmesV_lbl") == "0.000" && Text(app, "IO_ImesV_lbl") == "0.000", 3000));
					Assert.True(app.Wait(() => Rows(app, "IO_StsList_dgv", 1).Any(s => s.Contains("Output OFF")), 3000));
					// A protection alarm at the unit shows up decoded within a poll or two.
					u.RaiseAlarm(1, 0x2);
					Assert.True(app.Wait(() => Rows(app, "IO_StsList_dgv", 0).Contains("17") && Rows(app, "IO_StsList_dgv", 1).Any(s => s.StartsWith("OCP")), 3000));
					Assert.False(app.Get(() => app.C<Button>("IO_Con_Open_bt").Enabled));

					app.Click("IO_Con_Close_bt");
					Assert.True(app.Wait(() => Text(app, "IO_Cpnl_IdnV_lbl") == "" && Text(app, "IO_VmesV_lbl") == "", 3000));
					Assert.True(app.Wait(() => app.C<Button>("IO_Con_Open_bt").Enabled, 2000));
				}
			} finally {
				u.Stop();
			}
		}

		[Fact]
		public void Set_values_within_the_rating_output_on_off_read_back_and_clear_an_alarm()
		{
			UnitStub u = App.Stub(1);
			try {
				using (var app = Open(u)) {
					// 100 V is over the unit's 80 V rating: Set stays disabled.
					app.Type("IO_Cpnl_SetVolt_txt", "100");
					Assert.False(app.Wait(() => app.C<Button>("IO_Cpnl_SetVolt_bt").Enabled, 500));
					app.Type("IO_Cpnl_SetVolt_txt", "5");
					app.Type("IO_Cpnl_SetCurr_txt", "1");
					Assert.True(app.Wait(() => app.C<Button>("IO_Cpnl_SetVolt_bt").Enabled && app.C<Button>("IO_Cpnl_SetCurr_bt").Enabled, 2000));
					app.Click("IO_Cpnl_SetVolt_bt");
					app.Click("IO_Cpnl_SetCurr_bt");
					app.Click("IO_Cpnl_SetOn_bt");
					// 5 V into the 10 ohm load: 0.5 A, constant voltage, output on.
					Assert.True(app.Wait(() => Text(app, "IO_VmesV_lbl") == "5.000" && Text(app, "IO_ImesV_lbl") == "0.500", 3000));
					Assert.True(app.Wait(() => new[] { "3", "8" }.All(Rows(app, "IO_StsList_dgv", 0).Contains), 2000));

					// Value Readout replaces what was typed with what the unit holds.
					app.Type("IO_Cpnl_SetVolt_txt", "7");
					app.Type("IO_Cpnl_SetCurr_txt", "2");
					app.Click("IO_Cpnl_ValRead_bt");
					Assert.Equal("5.000", Text(app, "IO_Cpnl_SetVolt_txt"));
					Assert.Equal("1.000", Text(app, "IO_Cpnl_SetCurr_txt"));

					app.Click("IO_Cpnl_SetOff_bt");
					Assert.True(app.Wait(() => Text(app, "IO_VmesV_lbl") == "0.000" && Rows(app, "IO_StsList_dgv", 1).Any(s => s.Contains("Output OFF")), 3000));

					// Over-voltage alarm at the unit; Alarm Clear clears it there.
					u.RaiseAlarm(1, 0x1);
					Assert.True(app.Wait(() => Rows(app, "IO_StsList_dgv", 0).Contains("16"), 3000));
					app.Click("IO_Cpnl_AlmClr_bt");
					Assert.True(app.Wait(() => !Rows(app, "IO_StsList_dgv", 0).Contains("16"), 3000));
				}
			} finally {
				u.Stop();
			}
		}

		[Fact]
		public void Logging_fills_the_grid_and_totals_and_writes_the_csv_file_into_the_data_folder()
		{
			UnitStub u = App.Stub(1);
			string folder = Path.Combine(App.Dir, "Data", u.Serial + "_CH1");
			if (Directory.Exists(folder)) Directory.Delete(folder, true);
			try {
				using (var app = Open(u)) {
					app.Check("IO_Log_LastData_chk");
					app.Type("IO_Cpnl_LogSamp_txt", "0.1");
					app.Click("IO_Cpnl_LogStart_bt");
					// Ten samples a second, fetched once a second; "last data" follows the newest row.
					Assert.True(app.Wait(() => app.C<DataGridView>("IO_Log_Data_dgv").RowCount > 20, 6000));
					Assert.Equal("0.1", Text(app, "IO_Log_SampV_lbl"));
					Assert.True(app.Get(() => { var g = app.C<DataGridView>("IO_Log_Data_dgv"); return g.CurrentCell.RowIndex == g.RowCount - 1; }));
					Assert.Equal("0x00000010", Rows(app, "IO_Log_Data_dgv", 4).Last());

					app.Answer("Yes");
					app.Click("IO_Cpnl_LogStop_bt");
					Assert.True(app.Wait(() => app.C<Button>("IO_Cpnl_LogStart_bt").Enabled && (0 < app.Lines("CL_MassLog_lst", "Logging  Stop.")), 3000));
					string total = Text(app, "IO_Log_TotalV_lbl");
					Assert.Equal(total, app.Get(() => app.C<DataGridView>("IO_Log_Data_dgv").RowCount.ToString()));

					string[] lines = File.ReadAllLines(Directory.GetFiles(folder, "*.csv").Single());
					Assert.Equal("Sample Period : 0.1 sec", lines[0]);
					Assert.Equal("Number,Vmeas(V),Imeas(A),State(Hex)", lines[1]);
					Assert.Equal(int.Parse(total), lines.Length - 2);
					Assert.Equal("1,0.000,0.000,0x00000010", lines[2]);
				}
			} finally {
				u.Stop();
			}
		}

		[Fact]
		public void Upload_check_and_run_a_test_program_with_pause_continue_cancel_and_stop()
		{
			UnitStub u = App.Stub(1);
			// Step 1 waits (time 0) at 2 V, step 2 runs 4 V for 30 s.
			string csv = Path.Combine(App.Dir, "single_prog.csv");
			File.WriteAllText(csv, "Volt,Curr,Time\n2,1,0\n4,1,30\n");
			try {
				using (var app = Open(u)) {
					// Sent to memory 2; Check on memory 1 finds nothing there.
					TestNo(app, 2);
					app.Answer("Open", csv);
					app.Click("IO_Cpnl_TmdCsv_bt");
					Assert.True(app.Wait(() => Text(app, "IO_Cpnl_TmdChkV_lbl") == "o", 5000));
					TestNo(app, 1);
					app.Click("IO_Cpnl_TmChk_bt");
					Assert.True(app.Wait(() => Text(app, "IO_Cpnl_TmdChkV_lbl") == "x", 3000));
					TestNo(app, 2);

					app.Click("IO_Cpnl_TmdRun_bt");
					Assert.True(app.Wait(() => Text(app, "IO_Cpnl_Tmd_Mode_lbl") == "PAUSE" && Text(app, "IO_VmesV_lbl") == "2.000", 8000));
					Assert.Equal("1", Text(app, "IO_Cpnl_Tmd_Step_lbl"));
					Assert.Equal("0", Text(app, "IO_Cpnl_Tmd_Cycle_lbl"));
					// Cancel stops the program; the unit stays in test mode, so Run runs it again.
					app.Click("IO_Cpnl_TmdOff_bt");
					Assert.True(app.Wait(() => Text(app, "IO_Cpnl_Tmd_Mode_lbl") == "WAIT" && app.C<Button>("IO_Cpnl_TmdRun_bt").Enabled, 3000));
					app.Click("IO_Cpnl_TmdRun_bt");
					Assert.True(app.Wait(() => Text(app, "IO_Cpnl_Tmd_Mode_lbl") == "PAUSE" && app.C<Button>("IO_Cpnl_TmdCont_bt").Visible, 6000));
					app.Click("IO_Cpnl_TmdCont_bt");
					Assert.True(app.Wait(() => Text(app, "IO_Cpnl_Tmd_Mode_lbl") == "RUN" && Text(app, "IO_Cpnl_Tmd_Step_lbl") == "2" && Text(app, "IO_VmesV_lbl") == "4.000", 3000));
					// Stop ends the program and leaves test mode.
					app.Click("IO_Cpnl_TmdStop_bt");
					Assert.True(app.Wait(() => Text(app, "IO_Cpnl_Tmd_Mode_lbl") == "STOP" && !Rows(app, "IO_StsList_dgv", 0).Contains("14"), 3000));
					Assert.True(0 < app.Lines("CL_MassLog_lst", "Test mode : Run finished"));
				}
			} finally {
				u.Stop();
				File.Delete(csv);
			}
		}

		[Fact]
		public void Off_timer_turns_the_output_off_and_stops_logging_when_auto_off_is_ticked()
		{
			UnitStub u = App.Stub(1);
			try {
				using (var app = Open(u)) {
					app.Click("IO_Cpnl_SetOn_bt");
					app.Check("IO_Cpnl_Act_Aoff_chk");
					app.Click("IO_Cpnl_LogStart_bt");
					Assert.True(app.Wait(() => Rows(app, "IO_StsList_dgv", 0).Contains("3") && !app.C<Button>("IO_Cpnl_LogStart_bt").Enabled, 3000));

					app.Do(() => app.C<NumericUpDown>("IO_Cpnl_ActMin_nud").Value = 1);
					Assert.True(app.Wait(() => app.C<Button>("IO_Cpnl_ActStart_bt").Enabled, 1000));
					app.Click("IO_Cpnl_ActStart_bt");
					Assert.True(app.Wait(() => Text(app, "IO_Cpnl_OdeV_lbl") == "0:01:00" || Text(app, "IO_Cpnl_OdeV_lbl").StartsWith("0:00:5"), 1000));
					app.Click("IO_Cpnl_ActStop_bt");
					Assert.True(app.Wait(() => Text(app, "IO_Cpnl_OdeV_lbl") == "", 1000));
					app.Click("IO_Cpnl_ActStart_bt");
					// A minute is too long to wait: the timer just set is moved to fall due now.
					app.Do(() => ((DorbetraData_cls)app.Unit(0)).Set_OffTimer(DateTime.Now));

					Assert.True(app.Wait(() => (0 < app.Lines("CL_MassLog_lst", "It is an operation by off timer.")), 2000));
					Assert.True(app.Wait(() => Rows(app, "IO_StsList_dgv", 1).Any(s => s.Contains("Output OFF")) && app.C<Button>("IO_Cpnl_LogStart_bt").Enabled, 3000));
					Assert.True(0 < app.Lines("CL_MassLog_lst", "Logging  Stop."));
					Assert.Equal("", Text(app, "IO_Cpnl_OdeV_lbl"));
				}
			} finally {
				u.Stop();
			}
		}

		[Fact]
		public void Text_commands_go_out_upper_cased_and_the_history_shows_the_replies()
		{
			UnitStub u = App.Stub(1);
			try {
				using (var app = Open(u)) {
					// Typed in lower case and sent with Enter: an unknown header, which the unit queues as an error.
					Keys(app, "IO_Scom_Str_cmb", ":abc\r");
					Assert.True(app.Wait(() => History(app).Contains("01 -> :ABC"), 1000));
					app.Click("IO_Err_Send_bt");
					Assert.True(app.Wait(() => History(app).Contains("01 <- -113,\"Undefined header\""), 2000));
					// The command list keeps what was sent; picked again and sent, then *CLS empties the queue.
					app.Do(() => app.C<ComboBox>("IO_Scom_Str_cmb").SelectedItem = ":ABC");
					app.Click("IO_Scom_Send_bt");
					app.Click("IO_Cls_Send_bt");
					app.Click("IO_Err_Send_bt");
					Assert.True(app.Wait(() => History(app).Contains("01 <- 0,\"No error\""), 2000));
					Assert.Equal(new[] { "01 -> :ABC", "01 -> :SYST:ERR?", "01 <- -113,\"Undefined header\"", "01 -> :ABC", "01 -> *CLS", "01 -> :SYST:ERR?", "01 <- 0,\"No error\"" }, History(app));
					Assert.Equal(new[] { ":SYST:ERR?", "*CLS", ":ABC" }, app.Get(() => app.C<ComboBox>("IO_Scom_Str_cmb").Items.Cast<string>().ToArray()));
				}
			} finally {
				u.Stop();
			}
		}

		[Fact]
		public void Browser_opens_the_address_of_a_unit_that_answers_ping_only()
		{
			UnitStub u = App.Stub(1);
			const string silent = "0.0.0.0";		// an address the ping refuses, on any network
			// No browser here. Mono's shell-execute first looks the URL up as a program on PATH, so a
			// script at <dir>/http://<address> stands in for the browser and notes what was opened.
			string bin = Path.Combine(Path.GetTempPath(), "browser_" + Guid.NewGuid().ToString("N"));
			string seen = Path.Combine(bin, "seen.txt");
			foreach (string a in new[] { u.Address, silent }) {
				string f = Path.Combine(bin, "http:", a);
				Directory.CreateDirectory(Path.GetDirectoryName(f));
				File.WriteAllText(f, "#!/bin/sh\necho " + a + " >> " + seen + "\n");
				System.Diagnostics.Process.Start("chmod", "+x " + f).WaitForExit();
			}
			string path = Environment.GetEnvironmentVariable("PATH");
			Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
			try {
				using (var app = new App()) {
					app.Register(0, u.Address, 1);
					app.Register(1, silent, 1);
					app.Tab(1);
					app.Select("IO_UnitSel_dgv", 1, 0);
					app.MouseClick("IO_UnitSel_dgv");
					Assert.True(app.Wait(() => app.C<Button>("IO_Cpnl_Browser_bt").Enabled, 2000));
					app.Click("IO_Cpnl_Browser_bt");
					app.Select("IO_UnitSel_dgv", 0, 0);
					app.MouseClick("IO_UnitSel_dgv");
					app.Click("IO_Cpnl_Browser_bt");
					Assert.True(app.Wait(() => File.Exists(seen), 3000));
					System.Threading.Thread.Sleep(300);
					Assert.Equal(new[] { u.Address }, File.ReadAllLines(seen));
				}
			} finally {
				Environment.SetEnvironmentVariable("PATH", path);
				Directory.Delete(bin, true);
				u.Stop();
			}
		}

		// Rules: the unit data's reading of the measurement and status replies.
		[Fact]
		public void Rules_measurement_end_codes_value_format_and_status_type()
		{
			var d = new DorbetraData_cls(0);
			// Program states as successive polls report them, and the end code each poll gives:
			// 1 run finished (RUN/PAUSE left for WAIT or STOP), 2 test mode left, 3 paused; each once.
			string[] states = { "STOP", "LOAD", "WAIT", "RUN", "PAUSE", "PAUSE", "RUN", "WAIT", "RUN", "STOP", "WAIT", "STOP" };
			int[] codes = { 0, 0, 0, 0, 3, 0, 0, 1, 0, 1, 0, 2 };
			Assert.Equal(codes, states.Select(s => d.Set_MeasVal("0", "0", s, "1", "0")).ToArray());

			Assert.Equal(0, d.Set_MeasVal("+5.0061", "12", "RUN", "2", "1"));
			Assert.Equal(new[] { "5.006", "12.000", "RUN", "2", "1" }, new[] { d.g_MeasVolt, d.g_MeasCurr, d.g_SeqState, d.g_SeqStep, d.g_SeqCycle });
			d.Set_MeasVal("1E-3", "0.0004", "WAIT", "0", "0");
			Assert.Equal(new[] { "0.001", "0.000", "", "" }, new[] { d.g_MeasVolt, d.g_MeasCurr, d.g_SeqStep, d.g_SeqCycle });

			// Operation bits: 3 output, 8 CV, 10 CC, 14 program mode; questionable bits go above bit 16.
			var typ = new[] { Tuple.Create("16", "OFF"), Tuple.Create("280", "CV"), Tuple.Create("1048", "CC"), Tuple.Create("16400", "PR:--"), Tuple.Create("16664", "PR:CV"), Tuple.Create("17432", "PR:CC") };
			foreach (var t in typ) {
				d.Set_StsVal(t.Item1, "0");
				Assert.Equal(t.Item2, d.g_StatusTyp);
				Assert.Equal(int.Parse(t.Item1), d.g_StatusBit);
			}
			d.Set_StsVal("280", "3");
			Assert.Equal(0x30118, d.g_StatusBit);
		}

		// Rules: the off timer counts down in h:mm:ss, falls due once, and can be cleared.
		[Fact]
		public void Rules_off_timer_format_fires_once_and_clears()
		{
			var d = new DorbetraData_cls(0);
			d.Set_OffTimer(DateTime.Now.AddHours(25).AddMinutes(2).AddSeconds(3.5));
			Assert.Equal("25:02:03", d.g_OffTm_Str);
			Assert.False(d.Chk_OffTimer());
			Assert.Equal("25:02:03", d.g_OffTm_Str);

			d.Set_OffTimer(DateTime.Now.AddMilliseconds(-1));
			Assert.True(d.Chk_OffTimer());
			Assert.Equal("", d.g_OffTm_Str);
			Assert.False(d.Chk_OffTimer());

			d.Set_OffTimer(DateTime.Now.AddMinutes(1));
			d.Clr_OffTimer();
			Assert.Equal("", d.g_OffTm_Str);
			d.Set_OffTimer(DateTime.Now.AddMilliseconds(-1));
			d.Clr_OffTimer();
			Assert.False(d.Chk_OffTimer());
		}
	}
}
