/*
 * Drives the focuser, power and dew controls of a connected AHMain window, then checks both the
 * Hub's fields and what the window shows. Connect and Scan come from the other half of this
 * partial class. Hub fields set before Connect are the values the program finds on connecting.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static AstroHub.Tests.WindowTests;

namespace AstroHub.Tests {
	/// <summary>
	/// The focuser, power and dew jobs, each checked at the hub stand-in and in the window.
	/// </summary>
	public partial class HubTests {
		[Fact]
		public void FocuserMovesByStride() {
			Connect();
			Scan();
			Find<NumericUpDown>(form, "cbStride").Value	= 2;
			// With stride 2, button 1 moves 2 steps, button 2 moves 10 and button 3 moves 50, so a
			// move is 1, 5 or 25 strides: 10000 + 50 = 10050, then 10000 + 2 = 10002, then 10002 +
			// 10 = 10012.
			var moves		= new[] { ("btPos3", 10050), ("btMin3", 10000), ("btPos1", 10002), ("btPos2", 10012), ("btMin1", 10010), ("btMin2", 10000), ("btPos3", 10050) };
			foreach (var (button, position) in moves) {
				Find<Button>(form, button).PerformClick();
				Assert.Equal(position, hub.position);
				Assert.Equal(position.ToString(), Find<Label>(form, "lbPosition").Text);
			}
			// btPos0 is expected to bring the position back to 10000 from 10050.
			Find<Button>(form, "btPos0").PerformClick();
			Assert.Equal(10000, hub.position);
			Assert.Equal("10000", Find<Label>(form, "lbPosition").Text);
			// 250 steps at 15 ms outlast the 3 s read timeout.
			Find<NumericUpDown>(form, "cbStepms").Value	= 15;
			Find<NumericUpDown>(form, "cbStride").Value	= 10;
			// Hub.Serve sleeps 250 × 15 = 3750 ms before sending fReady, and the click is still
			// expected to end with the new position.
			Find<Button>(form, "btPos3").PerformClick();
			Assert.Equal(10250, hub.position);
			Assert.Equal("10250", Find<Label>(form, "lbPosition").Text);
		}

		[Fact]
		public void SetHome() {
			// Set before Connect, so this is the position the program first reads; fSetHome then
			// resets it to 10000.
			hub.position	= 12345;
			Connect();
			Find<Button>(form, "btHome").PerformClick();
			Assert.Equal(10000, hub.position);
		}

		[Fact]
		public void FocuserSettingsReachHub() {
			// Before connecting, the click changes only the button's colour to ControlDark.
			Find<Button>(form, "btReverse").PerformClick();
			Assert.Equal(SystemColors.ControlDark, Find<Button>(form, "btReverse").BackColor);
			Connect();
			Find<NumericUpDown>(form, "cbStride").Value		= 3;
			Assert.Equal(3, hub.stride);
			Find<NumericUpDown>(form, "cbCompSteps").Value	= -7;
			Assert.Equal(-7, hub.comp);
			Find<ComboBox>(form, "cbMotorType").SelectedIndex	= 0;
			Assert.Equal(0, hub.motorType);
			// Motor type 0 shows the speed dials and hides stepms; type 1 does the reverse.
			Assert.True(Find<NumericUpDown>(form, "cbMinSpeed").Visible);
			Assert.False(Find<NumericUpDown>(form, "cbStepms").Visible);
			Find<NumericUpDown>(form, "cbMinSpeed").Value	= 20;
			Find<NumericUpDown>(form, "cbMaxSpeed").Value	= 90;
			// Min speed goes to speed[0] and max speed to speed[2]; speed[1] keeps its initial 0.
			Assert.Equal(new byte[] { 20, 0, 90 }, hub.speed);
			Find<ComboBox>(form, "cbMotorType").SelectedIndex	= 1;
			Assert.Equal(1, hub.motorType);
			Assert.True(Find<NumericUpDown>(form, "cbStepms").Visible);
			Assert.False(Find<NumericUpDown>(form, "cbMaxSpeed").Visible);
			Find<NumericUpDown>(form, "cbStepms").Value		= 7;
			Assert.Equal(7, hub.stepms);
			Find<Button>(form, "btReverse").PerformClick();
			Assert.NotEqual(0, hub.reverse);
			Assert.Equal(Color.LimeGreen, Find<Button>(form, "btReverse").BackColor);
		}

		[Fact]
		public void PowerOutputsReachHub() {
			Connect();
			for (int i = 0; i < 3; i++) {
				byte state		= hub.pwrState[i];
				byte start		= hub.pwrStart[i];
				Find<Button>(form, "btPwr" + (i + 1)).PerformClick();
				Find<Button>(form, "btPStart" + (i + 1)).PerformClick();
				// Each click flips an output between 0 and 1; the button turns LimeGreen when the
				// output is now on.
				Assert.Equal(1 - state, hub.pwrState[i]);
				Assert.Equal(1 - start, hub.pwrStart[i]);
				Assert.Equal(state == 0 ? Color.LimeGreen : Color.Red, Find<Button>(form, "btPwr" + (i + 1)).BackColor);
				Assert.Equal(start == 0 ? Color.LimeGreen : Color.Red, Find<Button>(form, "btPStart" + (i + 1)).BackColor);
				Find<ComboBox>(form, "cbAct" + (i + 1)).SelectedItem	= "2.5";
				// "2.5" amps arrives as 25 tenths of an amp.
				Assert.Equal(25, hub.pwrMax[i]);
			}
		}

		[Fact]
		public void SmallerModelSendsNoPower() {
			hub.model		= 0xe5;
			Connect();
			// Click raises OnClick even if the button is disabled or hidden; the arrays must keep
			// the Hub's initial values.
			Click(Find<Button>(form, "btPwr1"));
			Click(Find<Button>(form, "btPStart3"));
			Assert.Equal(new byte[] { 1, 1, 0 }, hub.pwrState);
			Assert.Equal(new byte[] { 1, 1, 0 }, hub.pwrStart);
		}

		[Fact]
		public void DewInAppMode() {
			Connect();
			Find<RadioButton>(form, "rbApp").Checked	= true;
			Assert.Equal(1, hub.dewMode);
			Assert.True(Find<ComboBox>(form, "cbDew1").Enabled);
			Find<ComboBox>(form, "cbDew2").Text		= "40";
			// 40 percent is stored as 40 × 255 / 100 = 102.
			Assert.Equal(102, hub.dew[1]);
			Find<ComboBox>(form, "cbDew2").Text		= "150";
			Find<ComboBox>(form, "cbDew2").Text		= "abc";
			// Neither the out-of-range 150 nor the non-numeric "abc" changes the stored 102.
			Assert.Equal(102, hub.dew[1]);
			var bar			= Find<ProgressBar>(form, "pbDew3");
			// The cursor is placed at the bar's centre before the click, so the click lands at
			// half its width.
			Cursor.Position	= bar.PointToScreen(new Point(bar.Width / 2, bar.Height / 2));
			Click(bar);
			// Integer division as in the program: a 101-pixel bar gives 100 × 50 / 101 = 49.
			int percent		= 100 * (bar.Width / 2) / bar.Width;
			Assert.Equal(percent.ToString(), Find<ComboBox>(form, "cbDew3").Text);
			Assert.Equal(percent * 255 / 100, hub.dew[2]);
		}

		[Fact]
		public void DewDialsShownAsPercent() {
			Connect();
			hub.dew			= new byte[] { 191, 0, 255 };
			Scan();
			// 191 × 100 / 255 = 74.9, shown truncated as 74; 255 shows as 100.
			Assert.Equal(74, Find<ProgressBar>(form, "pbDew1").Value);
			Assert.Equal("74", Find<ComboBox>(form, "cbDew1").Text);
			Assert.Equal("100", Find<ComboBox>(form, "cbDew3").Text);
			// Reading the dials must not write them back to the Hub.
			Assert.Equal(new byte[] { 191, 0, 255 }, hub.dew);
		}
	}
}
