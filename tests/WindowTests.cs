/*
 * Shared helpers for finding controls and private fields in an AHMain window, plus tests of the
 * window without a hub. The constructor clears the program's registry key, so each test starts
 * from default settings. Parallel tests are turned off for the assembly because tests share that
 * key and AHMain's static serialPort.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using AstroHub;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AstroHub.Tests {
	public class WindowTests {
		public WindowTests() {
			// Passing false means a missing key is not an error.
			Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\AstroHub", false);
		}

		internal static AHMain Open() {
			var form		= new AHMain();
			form.Show();
			return form;
		}

		internal static T Find<T>(Form form, string name) where T : Control {
			// Searches nested controls too; a missing name throws on the [0] index.
			return (T)form.Controls.Find(name, true)[0];
		}

		internal static T Field<T>(Form form, string name) {
			return (T)typeof(AHMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		/// <summary>
		/// Raises a control's Click as a user's click does, also where the designer hides it.
		/// </summary>
		internal static void Click(Control control) {
			// OnClick is protected and needs reflection; unlike Button.PerformClick it does not
			// require a visible, enabled control.
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { System.EventArgs.Empty });
		}

		[Fact]
		public void WindowOpens() {
			using (var form = Open()) {
				Assert.Equal("AstroHub 1.0.0", form.Text);
				form.Close();
			}
		}

		[Fact]
		public void SchemeRecolours() {
			using (var form = Open()) {
				Find<ComboBox>(form, "cbScheme").SelectedIndex	= 1;
				// Scheme 1 is the red one; scheme 2 is black with white text.
				Assert.Equal(Color.Maroon, Find<GroupBox>(form, "gbFocus").BackColor);
				Assert.Equal(Color.Red, Find<GroupBox>(form, "gbDew").ForeColor);
				Assert.Equal(Color.DarkGray, Find<Label>(form, "lbModel").BackColor);
				Assert.Equal(Color.DarkGray, Find<ComboBox>(form, "cbSerial").BackColor);
				Find<ComboBox>(form, "cbScheme").SelectedIndex	= 2;
				Assert.Equal(Color.Black, Find<GroupBox>(form, "gbFocus").BackColor);
				Assert.Equal(Color.DarkSlateGray, Find<Label>(form, "lbTemp").BackColor);
				Assert.Equal(Color.White, Find<NumericUpDown>(form, "cbStride").ForeColor);
				form.Close();
			}
		}

		[Fact]
		public void ScanPeriodSetsTimer() {
			using (var form = Open()) {
				// The item is in seconds; the interval is in milliseconds: 60 × 1000 = 60000.
				Find<ComboBox>(form, "cbScan").SelectedItem	= 60;
				Assert.Equal(60000, Field<Timer>(form, "tmScan").Interval);
				form.Close();
			}
		}

		[Fact]
		public void SettingsLastAcrossStarts() {
			using (var form = Open()) {
				Find<ComboBox>(form, "cbScheme").SelectedIndex	= 2;
				// Index 3 is expected to be the 60-second period, as the reopened window's 60000
				// interval shows.
				Find<ComboBox>(form, "cbScan").SelectedIndex	= 3;
				Click(Find<Button>(form, "btMount"));
				form.Close();
			}
			using (var form = Open()) {
				Assert.Equal(2, Find<ComboBox>(form, "cbScheme").SelectedIndex);
				Assert.Equal(Color.Black, Find<GroupBox>(form, "gbPower").BackColor);
				Assert.Equal(60000, Field<Timer>(form, "tmScan").Interval);
				// The widened mount panel is expected to persist across windows.
				Assert.Equal("<<", Find<Button>(form, "btMount").Text);
				form.Close();
			}
		}

		[Fact]
		public void MountPanelWidensAndNarrows() {
			using (var form = Open()) {
				var mount		= Find<GroupBox>(form, "gbMount");
				var focus		= Find<GroupBox>(form, "gbFocus");
				var button		= Find<Button>(form, "btMount");
				Click(button);
				// Widened, the form reaches 22 pixels past the mount panel; narrowed, 22 pixels
				// past the focus panel.
				Assert.Equal(mount.Right + 22, form.Width);
				Assert.Equal("<<", button.Text);
				Click(button);
				Assert.Equal(focus.Right + 22, form.Width);
				Assert.Equal(">>", button.Text);
				form.Close();
			}
		}
	}
}
