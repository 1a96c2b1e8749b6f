using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DorbetraUnitStub;
using Xunit;

namespace ObleVel.Tests
{
	// Group operation (tabPage3) and all-unit status (tabPage4).
	public class GroupOpTests
	{
		// Group grid columns: 0 No, 1 model, 2 status, 3 V, 4 I, 7 sampling, 8 log count, 9 off timer,
		// 10-12 test state, step, cycle.
		private const string G = "GO_GrpData_dgv";

		// Types unit numbers into one group column of the registration tab's group grid.
		private static void Group(App app, int grp, params int[] units)
		{
			app.Tab(0);
			for (int r = 0; r < units.Length; r++)
				app.Do(() => { var g = app.C<DataGridView>("UR_GReg_dgv"); g.CurrentCell = g[grp, r]; g.BeginEdit(true); g.EditingControl.Text = units[r].ToString(); g.EndEdit(); });
		}

		// Registers and connects the units, puts their slots into group G1 and opens the group tab.
		private static void Start(App app, params UnitStub[] units)
		{
			app.Connect(units);
			Group(app, 0, Enumerable.Range(1, units.Sum(u => u.Channels)).ToArray());
			app.Tab(2);
		}

		// Selects cells of the screening grid (column 0 = A).
		private static void Pick(App app, int col, params int[] rows)
		{
			app.Do(() => {
				var g = app.C<DataGridView>("GO_SelRowNo_dgv");
				g.ClearSelection();
				foreach (int r in rows) g[col, r].Selected = true;
			});
		}

		private static string Checks(App app, int col, params int[] rows)
		{
			return string.Join(" ", rows.Select(r => app.Cell("GO_SelRowNo_dgv", col, r)));
		}

		// Types a program number into a row of the group's program grid.
		private static void Prog(App app, int row, string no)
		{
			app.Do(() => { var g = app.C<DataGridView>("GO_Tmode_dgv"); g.CurrentCell = g[0, row]; g.BeginEdit(true); g.EditingControl.Text = no; g.EndEdit(); });
		}

		private static string Progs(App app, int col)
		{
			return string.Join(" ", Enumerable.Range(0, 3).Select(r => app.Cell("GO_Tmode_dgv", col, r)));
		}

		private static bool Col(App app, int col, params string[] want)
		{
			for (int r = 0; r < want.Length; r++)
				if (app.Cell(G, col, r) != want[r]) return false;
			return true;
		}

		private static string Dump(App app)
		{
			return app.Get(() => {
				var g = app.C<DataGridView>(G);
				string r = "";
				for (int i = 0; i < 7; i++) r += string.Join("|", Enumerable.Range(0, g.ColumnCount).Select(c => Convert.ToString(g[c, i].Value))) + "\n";
				return r + string.Join("\n", app.C<ListBox>("CL_MassLog_lst").Items.Cast<string>()) + "\n" + string.Join("\n", app.C<ListBox>("GO_Scom_History_lst").Items.Cast<string>());
			});
		}

		// Choosing a group and its units, connect and disconnect.
		[Fact]
		public void Group_choice_screening_connect_and_disconnect()
		{
			UnitStub a = App.Stub(1), b = App.Stub(2);
			using (var app = new App()) {
				app.Register(0, a.Address, 1);
				app.Register(1, b.Address, 2);
				app.Check("UR_UEdit_chk", false);
				Group(app, 1, 1, 2, 3);
				app.Tab(2);
				Assert.True(Col(app, 0, "", "", ""));
				// G2 chosen: its units fill the grid; Connect opens them.
				app.ClickGrid("GO_GrpSel_dgv", 1, 0);
				Assert.True(Col(app, 0, "1", "2", "3"));
				app.Click("GO_Con_Open_bt");
				Assert.True(app.Wait(() => Col(app, 1, "DORBETRA-360L80", "DORBETRA-M720L44", "DORBETRA-M720L44") && Col(app, 2, "OFF", "OFF", "OFF")));
				// Column B: units 1 and 2 checked, unit 2 unchecked; only unit 1 is marked and disconnected.
				Pick(app, 1, 0, 1);
				app.Click("GO_SelChk_bt");
				Pick(app, 1, 1);
				app.Click("GO_SelUnchk_bt");
				Assert.Equal("True False", Checks(app, 1, 0, 1));
				app.Click("GO_SelCol_B_bt");
				Assert.True(app.Wait(() => app.C<DataGridView>(G)[1, 0].Style.BackColor != Color.White && app.C<DataGridView>(G)[1, 1].Style.BackColor == Color.White, 3000));
				Assert.True(app.Wait(() => app.C<Button>("GO_Con_Close_bt").Enabled, 3000));
				app.Click("GO_Con_Close_bt");
				Assert.True(app.Wait(() => Col(app, 1, "", "DORBETRA-M720L44", "DORBETRA-M720L44")));
				// All Clear empties the check grid; ALL reaches the whole group.
				app.Click("GO_AllClr_bt");
				Assert.Equal("False False", Checks(app, 1, 0, 1));
				app.Click("GO_SelCol_All_bt");
				app.Click("GO_Con_Close_bt");
				Assert.True(app.Wait(() => Col(app, 1, "", "", "")));
			}
			a.Stop(); b.Stop();
		}

		// Voltage, current, output ON/OFF and alarm clear for the group.
		[Fact]
		public void Group_set_values_output_and_alarm_clear()
		{
			UnitStub a = App.Stub(1), b = App.Stub(2);
			using (var app = new App()) {
				Start(app, a, b);
				app.Type("GO_SetVolt_txt", "5");
				app.Click("GO_SetVolt_bt");
				app.Type("GO_SetCurr_txt", "1");
				app.Click("GO_SetCurr_bt");
				app.Click("GO_SetOn_bt");
				// Loads 10, 10 and 20 ohm; the two-channel unit gets both channels.
				Assert.True(app.Wait(() => Col(app, 2, "CV", "CV", "CV") && Col(app, 3, "5.000", "5.000", "5.000") && Col(app, 4, "0.500", "0.500", "0.250")), Dump(app));
				// An alarm on CH2 of unit 2 (slot 3) is logged when raised and again when cleared.
				b.RaiseAlarm(2, 1);
				Assert.True(app.Wait(() => app.Lines("CL_MassLog_lst", "No 3  : ### Alart ### OVP") == 1 && app.Cell(G, 2, 2) == "OFF"));
				app.Click("GO_Set_AlmClr_bt");
				Assert.True(app.Wait(() => app.Lines("CL_MassLog_lst", "No 3  : ### Alart ### OVP") == 2));
				app.Click("GO_SetOff_bt");
				Assert.True(app.Wait(() => Col(app, 2, "OFF", "OFF", "OFF") && Col(app, 3, "0.000", "0.000", "0.000")));
			}
			a.Stop(); b.Stop();
		}

		// Group logging.
		[Fact]
		public void Group_logging_sampling_start_stop()
		{
			UnitStub a = App.Stub(1), b = App.Stub(2);
			using (var app = new App()) {
				Start(app, a, b);
				app.Type("GO_LogSamp_txt", "0.5");
				app.Click("GO_LogSamp_bt");
				Assert.True(app.Wait(() => Col(app, 7, "0.5", "0.5", "0.5"), 3000));
				app.Click("GO_LogStart_bt");
				Assert.True(app.Wait(() => Enumerable.Range(0, 3).All(r => { int n; return int.TryParse(app.Cell(G, 8, r), out n) && 2 <= n; })), Dump(app));
				Assert.Equal(Color.FromArgb(255, 235, 255), app.Get(() => app.C<DataGridView>(G)[8, 2].Style.BackColor));
				// Stop asks first; the samples go into each channel's data folder, at the unit's period.
				app.Answer("Yes");
				app.Click("GO_LogStop_bt");
				string df = app.Get(() => app.C<Control>("UR_DtFolder_1_txt").Text).Replace('\\', '/');
				foreach (string fd in new[] { a.Serial + "_CH1", b.Serial + "_CH1", b.Serial + "_CH2" })
					Assert.True(app.Wait(() => Directory.Exists(Path.Combine(df, fd)) && Directory.GetFiles(Path.Combine(df, fd), "*.csv").Any(f => File.ReadLines(f).FirstOrDefault() == "Sample Period : 0.5 sec"), 5000), fd + "\n" + Dump(app));
				Assert.True(app.Wait(() => app.C<DataGridView>(G)[8, 2].Style.BackColor == Color.White, 3000));
			}
			a.Stop(); b.Stop();
		}

		// Group test programs and the test-mode view.
		[Fact]
		public void Group_test_program_send_check_run_continue_stop_off()
		{
			UnitStub a = App.Stub(1), b = App.Stub(2);
			string csv = Path.Combine(Path.GetTempPath(), "grp_prog_" + a.Serial + ".csv");
			File.WriteAllText(csv, "V,I,T\n5,1,0.5\n6,1,0\n7,1,60\n");
			using (var app = new App()) {
				Start(app, a, b);
				// Program 2 typed for unit 1 and given to the whole group, then sent.
				Prog(app, 0, "2");
				app.Click("GO_Tmode_bt");
				Assert.Equal("2 2 2", Progs(app, 0));
				app.Answer("Open", csv);
				app.Click("GO_TmdCsv_bt");
				Assert.True(app.Wait(() => Progs(app, 1) == "o o o", 8000), Dump(app));
				// Unit 3 set to program 3, which it does not hold: Check marks it.
				Prog(app, 2, "3");
				app.Click("GO_TmChk_bt");
				Assert.True(app.Wait(() => Progs(app, 1) == "o o x", 5000));
				app.Select("GO_Tmode_dgv", 0, 0);
				app.Click("GO_Tmode_bt");
				app.Check("GO_TestMode_chk");
				Assert.True(app.Get(() => { var c = app.C<DataGridView>(G).Columns; return c[10].Visible && c[12].Visible && !c[7].Visible && !c[9].Visible; }));
				// Run stops at the pause step (2), Continue goes on to step 3, Off ends the run in
				// test mode; a second run is stopped, which leaves test mode.
				app.Click("GO_TmdRun_bt");
				Assert.True(app.Wait(() => Col(app, 10, "PAUSE", "PAUSE", "PAUSE") && Col(app, 11, "2", "2", "2") && Col(app, 3, "6.000", "6.000", "6.000")), Dump(app));
				app.Click("GO_TmdCont_bt");
				Assert.True(app.Wait(() => Col(app, 10, "RUN", "RUN", "RUN") && Col(app, 11, "3", "3", "3"), 5000), Dump(app));
				app.Click("GO_TmdOff_bt");
				Assert.True(app.Wait(() => Col(app, 10, "WAIT", "WAIT", "WAIT") && Col(app, 2, "PR:--", "PR:--", "PR:--"), 5000), Dump(app));
				app.Click("GO_TmdRun_bt");
				Assert.True(app.Wait(() => Col(app, 10, "PAUSE", "PAUSE", "PAUSE")), Dump(app));
				app.Click("GO_TmdStop_bt");
				Assert.True(app.Wait(() => Col(app, 10, "STOP", "STOP", "STOP") && Col(app, 2, "OFF", "OFF", "OFF"), 5000), Dump(app));
			}
			a.Stop(); b.Stop();
			File.Delete(csv);
		}

		// Delayed off timer and auto-off for the group.
		[Fact]
		public void Group_off_timer_and_auto_off()
		{
			UnitStub a = App.Stub(1);
			using (var app = new App()) {
				Start(app, a);
				app.Do(() => app.C<NumericUpDown>("GO_ActMin_nud").Value = 1);
				Assert.True(app.Wait(() => app.C<Button>("GO_ActStart_bt").Enabled, 3000));
				app.Click("GO_ActStart_bt");
				app.Click("GO_Aoff_Set_bt");
				// The time left counts down.
				Func<string, bool> left = t => System.Text.RegularExpressions.Regex.IsMatch(t, "^0:0[01]:[0-5][0-9]$");
				Assert.True(app.Wait(() => left(app.Cell(G, 9, 0)), 3000));
				string was = app.Cell(G, 9, 0);
				Assert.True(app.Wait(() => left(app.Cell(G, 9, 0)) && app.Cell(G, 9, 0) != was, 3000));
				// The unit's own panel shows the group's off time and auto-off.
				app.Tab(1);
				Assert.True(app.Get(() => app.C<NumericUpDown>("IO_Cpnl_ActMin_nud").Value == 1 && app.C<CheckBox>("IO_Cpnl_Act_Aoff_chk").Checked));
				app.Tab(2);
				app.Click("GO_ActStop_bt");
				app.Click("GO_Aoff_Cancel_bt");
				Assert.True(app.Wait(() => app.Cell(G, 9, 0) == "", 3000));
				app.Tab(1);
				Assert.False(app.Get(() => app.C<CheckBox>("IO_Cpnl_Act_Aoff_chk").Checked));
			}
			a.Stop();
		}

		// Text commands to the group.
		[Fact]
		public void Group_text_commands_history_cls_and_error_query()
		{
			UnitStub b = App.Stub(2);
			using (var app = new App()) {
				Start(app, b);
				// Sent twice to both channels: four errors queued in the unit.
				app.Set("GO_Scom_Str_cmb", ":BAD");
				app.Click("GO_Scom_Send_bt");
				app.Click("GO_Scom_Send_bt");
				Assert.True(app.Lines("GO_Scom_History_lst", "| No 1, 2") == 2 && app.Lines("GO_Scom_History_lst", "| >> :BAD") == 2);
				// The replies show in the unit history; *CLS clears the rest of the queue.
				app.Click("GO_Err_Send_bt");
				Assert.True(app.Wait(() => app.Lines("IO_Scom_History_lst", "01 <- -113,") == 2, 5000));
				app.Click("GO_Cls_Send_bt");
				app.Click("GO_Err_Send_bt");
				Assert.True(app.Wait(() => app.Lines("IO_Scom_History_lst", "01 <- 0,\"No error\"") == 2, 5000));
				Assert.Equal(new[] { ":SYST:ERR?", "*CLS", ":BAD" }, app.Get(() => app.C<ComboBox>("GO_Scom_Str_cmb").Items.Cast<string>().ToArray()));
			}
			b.Stop();
		}

		// Status of all units.
		[Fact]
		public void All_unit_status_grids()
		{
			UnitStub a = App.Stub(1), b = App.Stub(2);
			using (var app = new App()) {
				app.Register(0, a.Address, 1);
				app.Register(18, b.Address, 2);
				app.Check("UR_UEdit_chk", false);
				app.Click("UR_Con_Open_bt");
				app.Tab(3);
				string t1 = "AU_UnitSts_T1_dgv", t2 = "AU_UnitSts_T2_dgv";
				Assert.Equal(new[] { "1", "18", "19", "36" }, new[] { app.Cell(t1, 0, 0), app.Cell(t1, 0, 17), app.Cell(t2, 0, 0), app.Cell(t2, 0, 17) });
				Assert.True(app.Wait(() => app.Cell(t1, 1, 0) == "DORBETRA-360L80" && app.Cell(t2, 1, 1) == "DORBETRA-M720L44" && app.Cell(t2, 2, 1) == "OFF" && app.Cell(t2, 3, 1) == "0.000" && app.Cell(t2, 5, 1) == "D1"));
				Assert.Equal("", app.Cell(t1, 1, 1));
				// Logging all units from the group tab: the counts go on rising here, marked.
				app.Tab(2);
				app.Check("GO_Cont_AllUnit_chk");
				app.Click("GO_LogStart_bt");
				app.Tab(3);
				Func<string, int, int> n = (t, r) => { int v; int.TryParse(app.Cell(t, 7, r), out v); return v; };
				Assert.True(app.Wait(() => 1 <= n(t1, 0) && 1 <= n(t2, 0) && 1 <= n(t2, 1)));
				int was = n(t2, 1);
				Assert.True(app.Wait(() => was < n(t2, 1), 3000));
				Assert.Equal(Color.FromArgb(255, 235, 255), app.Get(() => app.C<DataGridView>(t2)[7, 1].Style.BackColor));
				// The waveform tab's unit grid marks the second channel (unit 20) as logging too.
				app.Tab(4);
				Assert.True(app.Wait(() => app.C<DataGridView>("WL_SelUnit_dgv")[6, 7].Style.BackColor == Color.FromArgb(255, 235, 255), 3000));
				// Test-mode view: state, step, cycle instead of logging and off timer.
				app.Check("AU_TestMode_chk");
				Assert.True(app.Get(() => { var c = app.C<DataGridView>(t2).Columns; return c[9].Visible && c[11].Visible && !c[7].Visible && !c[8].Visible; }));
				Assert.Equal("STOP", app.Cell(t1, 9, 0));
			}
			a.Stop(); b.Stop();
		}

		// GO_Group_Send: each multi-channel unit gets the channel list of its rows chosen in the
		// group (masks 1-7), and units after it stay aligned.
		[Fact]
		public void Group_send_builds_the_channel_list_of_each_unit()
		{
			UnitStub a = App.Stub(1), c = App.Stub(3), d = App.Stub(3);
			using (var app = new App()) {
				Start(app, a, c, d);
				app.Type("GO_SetCurr_txt", "10");
				app.Click("GO_SetCurr_bt");
				app.Click("GO_SetOn_bt");
				var v = new[] { "0.000", "0.000", "0.000", "0.000", "0.000", "0.000", "0.000" };
				// rows: 0 = a, 1-3 = c CH1-3, 4-6 = d CH1-3
				var steps = new[] {
					new[] { 0, 1, 2, 3, 4, 5, 6 },   // a, c (@1:3), d (@1:3)
					new[] { 2, 4, 6 },               // c (@2), d (@1,3)
					new[] { 0, 2, 3, 4, 5 },         // a, c (@2,3), d (@1,2)
					new[] { 3, 4 },                  // c (@3), d alone
				};
				for (int i = 0; i < steps.Length; i++) {
					app.Click("GO_AllClr_bt");
					Pick(app, 0, steps[i]);
					app.Click("GO_SelChk_bt");
					app.Click("GO_SelCol_A_bt");
					app.Type("GO_SetVolt_txt", (i + 1).ToString());
					app.Click("GO_SetVolt_bt");
					foreach (int r in steps[i]) v[r] = (i + 1).ToString("F3");
					Assert.True(app.Wait(() => Col(app, 3, v), 5000), "step " + i + "\n" + Dump(app));
				}
			}
			a.Stop(); c.Stop(); d.Stop();
		}
	}
}
