/*
 * Drives the unit registration tab through the App harness, checking each step against grid cells,
 * text boxes and saved files. One group of tests covers the editor, which checks and writes
 * addresses, steps an address by one, reads a row back and deletes it. Others cover the group
 * grid's gap closing, sorting and erasing, the data folder boxes and their assignment to units,
 * and connecting and disconnecting all registered units. Helpers call protected Control methods by
 * reflection to stand in for key presses, drops and cell edits. The last test saves, then starts a
 * second App with fresh: false, which must show everything the first one set.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DorbetraUnitStub;
using Xunit;

namespace ObleVel.Tests
{
	// The unit registration tab, and its address check and files.
	public class UnitRegTests
	{
		/// <summary>
		/// Reg holds the registered address in column 1 and the channel count in column 2. Info
		/// holds the data folder in column 1 and the identity reply in column 2. Grp holds the
		/// group unit numbers.
		/// </summary>
		private const string Reg = "UR_UnitSet_dgv", Info = "UR_Uinfo_DF_dgv", Grp = "UR_GReg_dgv";

		// Types the keys one by one into the address box (each passes its KeyPress first), then leaves it.
		private static string TypeKeys(App app, string keys)
		{
			// Runs on the form's thread through app.Get. The box is cleared first, so the returned
			// text holds only what these keys left.
			return app.Get(() => {
				var t = app.C<TextBox>("UR_UEdit_IpAddr_txt");
				t.Focus();
				t.Text = "";
				foreach (char k in keys) {
					var e = new KeyPressEventArgs(k);
					typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(t, new object[] { e });
					if (!e.Handled) t.AppendText(k.ToString());
				}
				// Moving focus to the grid ends the typing as leaving the box does.
				app.C<Control>(Reg).Focus();
				return t.Text;
			});
		}

		// Edits a cell of the group grid as the user does.
		private static void Edit(App app, int col, int row, string text)
		{
			app.Do(() => {
				var g = app.C<DataGridView>(Grp);
				// Making the cell current and calling BeginEdit opens the grid's editing control.
				// EndEdit then commits its text through the grid's own edit path.
				g.CurrentCell = g[col, row];
				g.BeginEdit(true);
				g.EditingControl.Text = text;
				g.EndEdit();
			});
		}

		private static string[] Column(App app, string grid, int col, int rows)
		{
			// Reads rows 0 to rows-1 of one column, one app.Cell call each.
			return Enumerable.Range(0, rows).Select(r => app.Cell(grid, col, r)).ToArray();
		}

		[Fact]
		public void Register_units_write_step_read_back_and_delete()
		{
			using (var app = new App()) {
				app.Tab(0);
				app.Check("UR_UEdit_chk");
				app.Select(Reg, 1, 0);
				app.Check("UR_UEdit_MaxCh_3_rb");
				// Digits and at most three dots get through.
				Assert.Equal("10.1.2.34", TypeKeys(app, "10.1.2.3.4x"));
				app.Click("UR_UEdit_Write_bt");
				Assert.Equal(new[] { "10.1.2.34", "", "" }, Column(app, Reg, 1, 3));
				// A three-channel unit fills rows 0 to 2: its first row holds the count and the
				// next two hold "^".
				Assert.Equal(new[] { "3", "^", "^" }, Column(app, Reg, 2, 3));

				app.Click("UR_UEdit_AdrInc_bt");
				Assert.Equal("10.1.2.35", app.Get(() => app.C<TextBox>("UR_UEdit_IpAddr_txt").Text));
				// Row 3 is the first row after the three-channel unit.
				app.Select(Reg, 1, 3);
				app.Check("UR_UEdit_MaxCh_1_rb");
				app.Click("UR_UEdit_Write_bt");
				Assert.Equal("10.1.2.35", app.Cell(Reg, 1, 3));
				Assert.Equal("1", app.Cell(Reg, 2, 3));

				// Auto read loads the selected row back into the editor.
				app.Select(Reg, 1, 0);
				app.Check("UR_UEdit_Aread_chk");
				Assert.Equal("10.1.2.34", app.Get(() => app.C<TextBox>("UR_UEdit_IpAddr_txt").Text));
				Assert.True(app.Get(() => app.C<RadioButton>("UR_UEdit_MaxCh_3_rb").Checked));

				// Delete clears the unit's rows only.
				app.Click("UR_UEdit_Delete_bt");
				// Delete empties rows 0 to 2, the whole unit, and leaves the unit in row 3 as it
				// was.
				Assert.Equal(new[] { "", "", "", "10.1.2.35" }, Column(app, Reg, 1, 4));
				Assert.Equal(new[] { "", "", "", "1" }, Column(app, Reg, 2, 4));

				// No row selected: Write, auto read and Delete take row 0, as the buttons' state does.
				app.Do(() => app.C<DataGridView>(Reg).CurrentCell = null);
				app.Click("UR_UEdit_Write_bt");
				Assert.Equal(new[] { "10.1.2.34", "^", "^" }, new[] { app.Cell(Reg, 1, 0), app.Cell(Reg, 2, 1), app.Cell(Reg, 2, 2) });
				app.Set("UR_UEdit_IpAddr_txt", "");
				app.Check("UR_UEdit_Aread_chk", false);
				// Turning auto read off and on again reloads the row into the box that was just
				// emptied.
				app.Check("UR_UEdit_Aread_chk");
				Assert.Equal("10.1.2.34", app.Get(() => app.C<TextBox>("UR_UEdit_IpAddr_txt").Text));
				app.Click("UR_UEdit_Delete_bt");
				Assert.Equal(new[] { "", "", "" }, Column(app, Reg, 2, 3));
			}
		}

		[Fact]
		public void Groups_take_unit_numbers_fill_up_sort_and_erase()
		{
			using (var app = new App()) {
				app.Tab(0);
				Edit(app, 1, 0, "7");
				Edit(app, 1, 2, "3");
				Edit(app, 1, 4, "5");
				Assert.Equal(new[] { "7", "", "3", "", "5" }, Column(app, Grp, 1, 5));

				// Crevice Remove closes the gaps of the selected group's column.
				app.Select(Grp, 1, 0);
				// The selected cell is in column 1, so only that column is packed upward.
				app.Click("UR_GReg_Cremove_bt");
				Assert.Equal(new[] { "7", "3", "5", "", "" }, Column(app, Grp, 1, 5));
				// With ASC it also sorts.
				app.Check("UR_GReg_Asc_chk");
				app.Click("UR_GReg_Cremove_bt");
				Assert.Equal(new[] { "3", "5", "7" }, Column(app, Grp, 1, 3));

				app.Select(Grp, 1, 1);
				// Erase empties only the selected cell, here the 5 in row 1.
				app.Click("UR_GReg_Erase_bt");
				Assert.Equal(new[] { "3", "", "7" }, Column(app, Grp, 1, 3));
			}
		}

		[Fact]
		public void Data_folders_typed_dropped_checked_and_given_to_units_then_saved()
		{
			// The DF_none folder is never created.
			string d2 = Path.Combine(App.Dir, "DF_D2"), d3 = Path.Combine(App.Dir, "DF_D3"), none = Path.Combine(App.Dir, "DF_none");
			Directory.CreateDirectory(d2);
			Directory.CreateDirectory(d3);
			using (var app = new App()) {
				app.Tab(0);
				app.Check("UR_UEdit_chk");
				var t3 = app.C<TextBox>("UR_DtFolder_3_txt");
				app.Type("UR_DtFolder_2_txt", d2);
				// A folder that does not exist is marked.
				app.Type("UR_DtFolder_3_txt", none);
				Assert.True(app.Wait(() => t3.BackColor.ToArgb() != System.Drawing.Color.White.ToArgb(), 3000));
				// Dropping a folder on the box takes it.
				app.Do(() => {
					// A FileDrop data object holding one path, delivered through the protected
					// OnDragDrop as a real drop would be.
					var e = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { d3 }), 0, 0, 0, DragDropEffects.All, DragDropEffects.All);
					typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(t3, new object[] { e });
				});
				Assert.Equal(d3, app.Get(() => t3.Text));
				Assert.True(app.Wait(() => t3.BackColor.ToArgb() == System.Drawing.Color.White.ToArgb(), 3000));

				// D.F. Write gives the selected units folder 3.
				app.Do(() => { var g = app.C<DataGridView>(Info); g.ClearSelection(); g.Rows[0].Selected = g.Rows[1].Selected = true; });
				app.Check("UR_DF_D3_rd");
				app.Click("UR_DF_Write_bt");
				Assert.True(app.Wait(() => app.Cell(Info, 1, 1) == "D3", 3000));
				Assert.Equal(new[] { "D3", "D3", "D1" }, Column(app, Info, 1, 3));

				app.Click("UR_SaveSet_bt");
				// Each line is tab-separated. DFS lines give a zero-based folder index, so folder
				// 2 is index 1 and folder 3 is index 2. PDF lines give a unit row and its folder
				// index, here 2 for D3 on rows 0 and 1.
				string[] reg = File.ReadAllLines(Path.Combine(App.Dir, "DORBETRA_LanUnitReg.stg"));
				Assert.Contains("DFS\t1\t" + d2, reg);
				Assert.Contains("DFS\t2\t" + d3, reg);
				Assert.Contains("PDF\t0\t2", reg);
				Assert.Contains("PDF\t1\t2", reg);
				Assert.DoesNotContain("PDF\t2\t2", reg);

				// Row 0's unit connected uses folder 3: its box takes no keys.
				var u = App.Stub(1);
				try {
					app.Connect(u);
					app.Check("UR_UEdit_chk");
					app.Do(() => {
						t3.Focus();
						MethodInfo wp = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
						// A key down and a WM_CHAR for x are sent through WndProc, as from the
						// keyboard. The unchanged text then shows that the box refused the key.
						wp.Invoke(t3, new object[] { Message.Create(t3.Handle, 0x100, (System.IntPtr)Keys.X, System.IntPtr.Zero) });	// WM_KEYDOWN
						wp.Invoke(t3, new object[] { Message.Create(t3.Handle, 0x102, (System.IntPtr)'x', System.IntPtr.Zero) });		// WM_CHAR
						app.C<Control>(Reg).Focus();
					});
					Assert.Equal(d3, app.Get(() => t3.Text));
				} finally {
					u.Stop();
				}
			}
		}

		[Fact]
		public void Connect_and_disconnect_all_units_with_progress_and_identity()
		{
			// The dead stub is stopped before use, so nothing answers at its address.
			UnitStub u1 = App.Stub(1), u3 = App.Stub(3), dead = App.Stub(1);
			dead.Stop();		// nothing listens there any more
			try {
				using (var app = new App()) {
					app.Register(0, u1.Address, 1);
					app.Register(1, u3.Address, 3);
					// Row 4 is reported as "No 5": the message numbers units from one.
					app.Register(4, dead.Address, 1);
					app.Check("UR_UEdit_chk", false);
					app.Click("UR_Con_Open_bt");
					var bar = app.C<ProgressBar>("UR_Con_Open_pbr");
					// While the units connect, the progress bar is above zero and the Open button
					// is disabled.
					Assert.True(app.Wait(() => 0 < bar.Value && !app.C<Button>("UR_Con_Open_bt").Enabled, 3000));

					// The three-channel unit fills rows 1 to 3, so waiting on row 3 waits for its
					// last channel.
					Assert.True(app.Wait(() => app.Cell(Info, 2, 3) != "", 8000));
					Assert.Equal("DORBETRA-360L80, " + u1.Serial + ", " + u1.Version, app.Cell(Info, 2, 0));
					for (int r = 1; r <= 3; r++) Assert.Equal("DORBETRA-M720L44, " + u3.Serial + ", " + u3.Version, app.Cell(Info, 2, r));
					Assert.True(app.Wait(() => bar.Value == 0 && app.C<Button>("UR_Con_Open_bt").Enabled, 3000));
					// The unit where nothing listens fails with the program's message.
					Assert.True(app.Wait(() => app.C<ListBox>("CL_MassLog_lst").Items.Cast<string>().Any(s => s.Contains("No 5  : Query : Timeout -> Disconnect")), 8000));
					Assert.Equal("", app.Cell(Info, 2, 4));

					app.Click("UR_Con_Close_bt");
					Assert.True(app.Wait(() => Column(app, Info, 2, 4).All(s => s == ""), 5000));
				}
			} finally {
				u1.Stop();
				u3.Stop();
			}
		}

		// Rule: the address check and +1 of the registration editor.
		[Fact]
		public void Rule_Address_check_and_increment()
		{
			// Each case gives the typed text, the cell expected after Write, and the box expected
			// after +1. A 255 stays 255 after +1. Text that is refused is not written and +1
			// leaves it as it was. The last case repeats row 0's address, so the write is refused,
			// yet +1 still steps the box.
			var cases = new[] {
				// typed, written to the row, after +1
				new[] { "192.168.1.5", "192.168.1.5", "192.168.1.6" },
				new[] { "010.001.002.009", "10.1.2.9", "10.1.2.10" },
				new[] { "10.1.2.255", "10.1.2.255", "10.1.2.255" },
				new[] { "10.1.2", "", "10.1.2" },
				new[] { "10.1..3", "", "10.1..3" },
				new[] { "256.1.2.3", "", "256.1.2.3" },
				new[] { "10.1.2.256", "", "10.1.2.256" },
				new[] { "", "", "" },
				new[] { "192.168.1.5", "", "192.168.1.6" },		// taken by row 0
			};
			using (var app = new App()) {
				app.Tab(0);
				app.Check("UR_UEdit_chk");
				// Case i goes to row i, so the last case, in row 8, clashes with row 0.
				for (int i = 0; i < cases.Length; i++) {
					app.Select(Reg, 1, i);
					app.Type("UR_UEdit_IpAddr_txt", cases[i][0]);
					app.Click("UR_UEdit_Write_bt");
					Assert.Equal(cases[i][1], app.Cell(Reg, 1, i));
					if (cases[i][1] != "") Assert.Equal(cases[i][1], app.Get(() => app.C<TextBox>("UR_UEdit_IpAddr_txt").Text));
					app.Click("UR_UEdit_AdrInc_bt");
					Assert.Equal(cases[i][2], app.Get(() => app.C<TextBox>("UR_UEdit_IpAddr_txt").Text));
				}
			}
		}

		// Rule: ObleVel.stg and DORBETRA_LanUnitReg.stg written, and read back by the next start.
		[Fact]
		public void Rule_Settings_and_registration_files_round_trip()
		{
			string d2 = Path.Combine(App.Dir, "RT_D2");
			Directory.CreateDirectory(d2);
			using (var app = new App()) {
				// The two-channel unit fills rows 0 and 1, and the second unit goes in row 2.
				app.Register(0, "10.9.8.1", 2);
				app.Register(2, "10.9.8.3", 1);
				app.Type("UR_DtFolder_2_txt", d2);
				Edit(app, 0, 0, "1");
				Edit(app, 0, 1, "3");
				Edit(app, 8, 11, "36");
				app.Do(() => { var g = app.C<DataGridView>(Info); g.ClearSelection(); g.Rows[2].Selected = true; });
				app.Check("UR_DF_D2_rd");
				app.Click("UR_DF_Write_bt");
				app.Click("UR_SaveSet_bt");
				// The address and language are changed after the save button, yet the next start
				// still expects them back.
				app.Set("UR_UEdit_IpAddr_txt", "10.9.8.7");
				app.Do(() => app.C<ComboBox>("CL_Language_cmb").SelectedIndex = 1);
			}
			using (var app = new App(fresh: false)) {
				Assert.Equal(new[] { "10.9.8.1", "", "10.9.8.3", "" }, Column(app, Reg, 1, 4));
				// Row 3 stays empty, as the unit in row 2 has only one channel.
				Assert.Equal(new[] { "2", "^", "1", "" }, Column(app, Reg, 2, 4));
				Assert.Equal(d2, app.Get(() => app.C<TextBox>("UR_DtFolder_2_txt").Text));
				Assert.Equal(new[] { "1", "3", "" }, Column(app, Grp, 0, 3));
				Assert.Equal("36", app.Cell(Grp, 8, 11));
				Assert.True(app.Wait(() => app.Cell(Info, 1, 2) == "D2", 3000));
				Assert.Equal("D1", app.Cell(Info, 1, 0));
				// Settings: editor address, D.F. choice, language.
				Assert.Equal("10.9.8.7", app.Get(() => app.C<TextBox>("UR_UEdit_IpAddr_txt").Text));
				Assert.True(app.Get(() => app.C<RadioButton>("UR_DF_D2_rd").Checked));
				Assert.Equal(1, app.Get(() => app.C<ComboBox>("CL_Language_cmb").SelectedIndex));
				// With language 1 the first tab no longer has its English title.
				Assert.NotEqual("Unit  Registration", app.Get(() => app.C<TabControl>("tabControl1").TabPages[0].Text));
				// The channel count comes back with the row: auto read shows 2 channels.
				app.Check("UR_UEdit_chk");
				app.Select(Reg, 1, 0);
				app.Check("UR_UEdit_Aread_chk");
				// Auto read sets the two-channel button from the reloaded row.
				Assert.True(app.Get(() => app.C<RadioButton>("UR_UEdit_MaxCh_2_rb").Checked));
			}
		}
	}
}
