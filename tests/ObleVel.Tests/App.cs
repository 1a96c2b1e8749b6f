// Test harness: runs the real MainForm on its own UI thread, the way Program.Main does, and drives
// it through its controls (found by name) from the test thread.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DorbetraUnitStub;
using ObleVel;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ObleVel.Tests
{
	public sealed class App : IDisposable
	{
		// The program keeps its settings, registration and logs beside its exe.
		public static readonly string Dir = Path.GetDirectoryName(typeof(MainForm).Assembly.Location);
		public static readonly string[] Files = { "ObleVel.stg", "DORBETRA_LanUnitReg.stg", "LogMsg.txt", "LogErr.txt", "DebManu.stg" };

		public MainForm Form;
		private readonly Thread ui;

		public App(bool fresh = true)
		{
			if (fresh) foreach (string f in Files) File.Delete(Path.Combine(Dir, f));
			var ready = new ManualResetEventSlim();
			ui = new Thread(() => {
				Form = new MainForm();
				Form.Shown += (s, e) => ready.Set();
				Application.Run(Form);
			});
			ui.SetApartmentState(ApartmentState.STA);
			ui.IsBackground = true;
			ui.Start();
			Assert.True(ready.Wait(30000), "main window did not open");
		}

		public void Do(Action a) { Form.Invoke(a); }
		public T Get<T>(Func<T> f) { return (T)Form.Invoke(f); }
		public T C<T>(string name) where T : Control { return (T)Form.Controls.Find(name, true).Single(); }
		public void Click(string name) { Do(() => C<Button>(name).PerformClick()); }
		public void Set(string name, string text) { Do(() => C<Control>(name).Text = text); }
		public void Check(string name, bool on = true) { Do(() => ((dynamic)C<Control>(name)).Checked = on); }
		// Types into a box and leaves it, which is when the form takes the value.
		public void Type(string name, string text) { Do(() => { var t = C<Control>(name); t.Focus(); t.Text = text; Form.SelectNextControl(t, true, true, true, true); }); }
		// A click as the mouse gives it (the grids select on Click).
		public void MouseClick(string name) { Do(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(C<Control>(name), new object[] { EventArgs.Empty })); }
		// Lines of a list box that hold the text.
		public int Lines(string list, string text) { return Get(() => C<ListBox>(list).Items.Cast<string>().Count(s => s.Contains(text))); }
		public void Tab(int no) { Do(() => C<TabControl>("tabControl1").SelectedIndex = no); }
		public string Cell(string grid, int col, int row) { return Get(() => Convert.ToString(C<DataGridView>(grid)[col, row].Value)); }
		public void Select(string grid, int col, int row) { Do(() => { var g = C<DataGridView>(grid); g.CurrentCell = g[col, row]; }); }
		// A mouse click on a grid cell: the cell is selected, then the grid's Click runs.
		public void ClickGrid(string grid, int col, int row) { Select(grid, col, row); MouseClick(grid); }

		// Private state the user sees only through drawing (e.g. a unit's data object).
		public object Field(string name) { return Get(() => typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form)); }
		public static object Member(object o, string name) { return o.GetType().GetField(name).GetValue(o); }
		public object Unit(int slot) { return ((Array)Field("s_DorbetraDat")).GetValue(slot); }

		public bool Wait(Func<bool> cond, int ms = 15000)
		{
			for (int t = 0; t < ms; t += 100) {
				if (Get(cond)) return true;
				Thread.Sleep(100);
			}
			return false;
		}

		// Unit registration tab: row, address, channel count, Write.
		public void Register(int row, string ip, int ch)
		{
			Tab(0);
			Check("UR_UEdit_chk");
			Select("UR_UnitSet_dgv", 1, row);
			Check("UR_UEdit_MaxCh_" + ch + "_rb");
			// Typing the address, then leaving the box, enables Write.
			Type("UR_UEdit_IpAddr_txt", ip);
			Click("UR_UEdit_Write_bt");
		}

		// Registers the units and connects all of them from the unit registration tab.
		public void Connect(params UnitStub[] units)
		{
			for (int i = 0; i < units.Length; i++) Register(Slot(units, i), units[i].Address, units[i].Channels);
			Check("UR_UEdit_chk", false);
			Click("UR_Con_Open_bt");
			for (int i = 0; i < units.Length; i++) {
				int s = Slot(units, i);
				Assert.True(Wait(() => Cell("UR_Uinfo_DF_dgv", 2, s).Contains(units[i].Serial)), "unit " + units[i].Address + " did not connect");
			}
		}
		public static int Slot(UnitStub[] units, int i) { int s = 0; for (int j = 0; j < i; j++) s += units[j].Channels; return s; }

		// The program's UI thread has run to its end (the window closed itself).
		public bool Ended() { return ui.Join(10000); }

		public void Close()
		{
			if (ui.IsAlive && !Form.IsDisposed) {
				Answer("Yes");		// closing asks first while a unit is logging
				Do(() => Form.Close());
			}
			ui.Join(10000);
		}
		public void Dispose() { Close(); }

		// Answers the next modal dialog: types the file name into a file dialog, then clicks the
		// button with this text. Dialog holds the caption of the dialog answered.
		public string Dialog;
		public void Answer(string button, string file = null)
		{
			Dialog = null;
			Do(() => {
				var t = new System.Windows.Forms.Timer { Interval = 100 };
				t.Tick += (s, e) => {
					foreach (Form o in Application.OpenForms.Cast<Form>().ToArray()) {
						if (o == Form) continue;
						var all = All(o).ToList();
						if (file != null) all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
						Dialog = o.Text;
						t.Stop();
						all.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
					}
				};
				t.Start();
			});
		}
		public static System.Collections.Generic.IEnumerable<Control> All(Control c)
		{
			foreach (Control x in c.Controls) {
				yield return x;
				foreach (Control y in All(x)) yield return y;
			}
		}

		// Stand-in units on loopback addresses; each test takes its own address, in a /24 of this
		// process so that runs side by side do not meet.
		private static readonly string net = "127.0." + (System.Diagnostics.Process.GetCurrentProcess().Id % 250 + 1) + ".";
		private static int nextHost = 10;
		public static UnitStub Stub(int channels)
		{
			var u = new UnitStub(net + Interlocked.Increment(ref nextHost), channels);
			u.Start();
			return u;
		}
	}
}
