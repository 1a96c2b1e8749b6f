using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using DorbetraUnitStub;
using Xunit;

namespace ObleVel.Tests
{
	// End of the program and the warning box.
	public class FrameEndTests
	{
		// A query to the unit over a connection of its own, as any SCPI client would ask it.
		private static string Ask(UnitStub u, string cmd)
		{
			using (var c = new TcpClient(u.Address, u.Port)) {
				var s = c.GetStream();
				byte[] b = Encoding.ASCII.GetBytes(cmd + "\n");
				s.Write(b, 0, b.Length);
				var sb = new StringBuilder();
				int ch;
				while ((ch = s.ReadByte()) >= 0 && ch != '\n') sb.Append((char)ch);
				return sb.ToString();
			}
		}

		private static bool MsgLog(App app, string text)
		{
			return app.Wait(() => 0 < app.Lines("CL_MassLog_lst", text), 5000);
		}

		[Fact]
		public void End_asks_while_logging_stops_the_unit_and_saves_settings_and_logs()
		{
			var u = App.Stub(1);
			try {
				using (var app = new App()) {
					app.Connect(u);
					app.Set("UR_UEdit_IpAddr_txt", "10.2.3.4");
					app.Click("UR_SaveSet_bt");
					// Logging on the selected unit (No 1)
					app.Tab(1);
					app.Click("IO_Cpnl_LogStart_bt");
					Assert.True(MsgLog(app, "Logging  Start"));

					// END asks first; No keeps the window and the logging
					app.Answer("No");
					app.Click("End_App_bt");
					Assert.NotNull(app.Dialog);
					Assert.True(app.Get(() => app.Form.Visible));
					Assert.Equal("2", Ask(u, ":SENS:DLOG:STAT?"));
					app.Answer("Yes");
					app.Click("End_App_bt");
					Assert.True(app.Ended());
				}
				// The worker has stopped the unit's logging on its way out.
				Assert.Equal("0", Ask(u, ":SENS:DLOG:STAT?"));
				string[] msg = File.ReadAllLines(Path.Combine(App.Dir, "LogMsg.txt"));
				Assert.Contains(msg, s => s.Contains("APP END"));
				Assert.StartsWith("ObleVel\t", File.ReadAllLines(Path.Combine(App.Dir, "ObleVel.stg"))[0]);

				// The next start reads the settings, the registration and the message log.
				using (var app = new App(fresh: false)) {
					Assert.Equal("10.2.3.4", app.Get(() => app.C<TextBox>("UR_UEdit_IpAddr_txt").Text));
					Assert.Equal(u.Address, app.Cell("UR_UnitSet_dgv", 1, 0));
					Assert.True(MsgLog(app, "APP END"));
				}
			} finally {
				u.Stop();
			}
		}

		[Fact]
		public void Unit_alarm_goes_into_the_warning_box_and_its_button_clears_it()
		{
			var u = App.Stub(1);
			try {
				using (var app = new App()) {
					app.Connect(u);
					var box = app.C<ComboBox>("Warning_cmb");
					Assert.Equal(0, app.Get(() => box.Items.Count));
					u.RaiseAlarm(1, 0x1);		// OVP
					Assert.True(app.Wait(() => box.Items.Count == 1 && box.Text.Contains("No 1") && box.Text.Contains("OVP"), 5000));
					app.Click("Warning_bt");
					Assert.True(app.Get(() => box.Items.Count == 0 && box.Text == ""));
				}
			} finally {
				u.Stop();
			}
		}
	}
}
