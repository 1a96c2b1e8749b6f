using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObleVel.Tests
{
	// J1-J3: start, end and the warning box.
	public class FrameTests
	{
		[Fact]
		public void J1_Start_shows_the_frame_loads_the_files_and_logs_app_start()
		{
			using (var app = new App()) {
				Assert.Equal(6, app.Get(() => app.C<TabControl>("tabControl1").TabCount));
				Assert.NotNull(app.Get(() => app.C<PictureBox>("pictureBox1").Image));
				Assert.True(app.Get(() => app.C<Button>("End_App_bt").Visible && app.C<ComboBox>("Warning_cmb").Visible));
				Assert.True(app.Wait(() => app.C<ListBox>("CL_MassLog_lst").Items.Cast<string>().Any(s => s.Contains("APP START"))));
				Assert.True(app.Get(() => app.C<Control>("tabControl1").FindForm() != null));
			}
		}
	}
}
