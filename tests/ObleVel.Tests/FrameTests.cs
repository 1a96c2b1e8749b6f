/*
 * Starts the program with no settings file and only earlier logs, then checks that the window
 * shows its six tabs, picture, end button and warning box, fills both log lists, and runs its
 * worker and timer.
 */
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObleVel.Tests
{
	// Start of the program.
	public class FrameTests
	{
		[Fact]
		public void Start_shows_the_frame_loads_the_logs_and_starts_the_worker_and_timer()
		{
			foreach (string f in App.Files) File.Delete(Path.Combine(App.Dir, f));
			// The logs are written after the delete, so the App must keep them and is built with
			// fresh: false.
			File.WriteAllLines(Path.Combine(App.Dir, "LogMsg.txt"), new[] { "earlier message" });
			File.WriteAllLines(Path.Combine(App.Dir, "LogErr.txt"), new[] { "earlier error" });
			using (var app = new App(fresh: false)) {
				Assert.Equal(6, app.Get(() => app.C<TabControl>("tabControl1").TabCount));
				Assert.NotNull(app.Get(() => app.C<PictureBox>("pictureBox1").Image));
				Assert.True(app.Get(() => app.C<Button>("End_App_bt").Visible && app.C<ComboBox>("Warning_cmb").Visible));
				string[] msg = app.Get(() => app.C<ListBox>("CL_MassLog_lst").Items.Cast<string>().ToArray());
				Assert.Equal("earlier message", msg[0]);
				// Loaded lines come first; the start line goes last.
				Assert.Contains("APP START", msg.Last());
				Assert.Equal("earlier error", app.Get(() => app.C<ListBox>("CL_ErrLog_lst").Items[0]));
				Assert.True(app.Get(() => ((BackgroundWorker)app.Field("Bk_UnitCont_bkw")).IsBusy && ((Timer)app.Field("timer1")).Enabled));
			}
		}
	}
}
