/*
 * Tests the AHMain window against a Hub served in-process on a socat pseudo-terminal. xUnit builds
 * a new instance for each test, so each test gets its own Hub, window and temporary path. Connect
 * starts the Hub serving at that path, waits for the link, then connects through the window's own
 * controls. Scan runs one scan tick straight away instead of waiting for the timer. Dispose
 * disconnects if needed before closing the window, stopping the Hub and deleting the link.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using Timer = System.Windows.Forms.Timer;
using System.Threading;
using System.Windows.Forms;
using AstroHub.Stubs;
using Xunit;
using static AstroHub.Tests.WindowTests;

namespace AstroHub.Tests {
	/// <summary>
	/// The program against the hub stand-in, served in-process on a pseudo-terminal.
	/// </summary>
	public partial class HubTests : IDisposable {
		internal readonly Hub hub		= new Hub();
		internal readonly AHMain form;
		/// <summary>
		/// A GUID makes the pseudo-terminal's link name unique to this instance.
		/// </summary>
		readonly string path			= Path.Combine(Path.GetTempPath(), "astrohub-" + Guid.NewGuid().ToString("N"));

		public HubTests() {
			form						= Open();
		}

		public void Dispose() {
			// The same button toggles, so it is clicked only while connected.
			if (Find<Button>(form, "btConnect").Text == "Disconnect") {
				Find<Button>(form, "btConnect").PerformClick();
			}
			form.Close();
			form.Dispose();
			hub.Dispose();
			File.Delete(path);
		}

		internal void Connect() {
			hub.Start(path);
			// Waits up to 100 × 50 ms = 5 s for socat to create the link.
			for (int i = 0; i < 100 && !File.Exists(path); i++) {
				Thread.Sleep(50);
			}
			Find<ComboBox>(form, "cbSerial").Text	= path;
			Find<Button>(form, "btConnect").PerformClick();
		}

		internal void Scan() {
			// Timer.OnTick is protected, so reflection calls it, raising Tick once on this thread.
			typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field<Timer>(form, "tmScan"), new object[] { EventArgs.Empty });
		}

		[Fact]
		public void ConnectShowsPro() {
			hub.comp		= -5;
			hub.stride		= 7;
			hub.pwrMax[1]	= 25;
			hub.motorType	= 1;
			hub.dewMode		= 1;
			hub.reverse		= 0xff;
			Connect();
			Assert.Equal(Color.LimeGreen, Find<Button>(form, "btConStat").BackColor);
			// Model 0xe2 reads as "AstroHub Pro", version 11 as "1.1" and 123 tenths of a volt as
			// "12.3V".
			Assert.Equal("AstroHub Pro", Find<Label>(form, "lbModel").Text);
			Assert.Equal("1.1", Find<Label>(form, "lbVersion").Text);
			Assert.Equal("12.3V", Find<Label>(form, "lbVoltage").Text);
			Assert.True(Find<GroupBox>(form, "gbPower").Enabled);
			Assert.True(Find<GroupBox>(form, "gbDew").Enabled);
			// pwrMax values 30 and 25 tenths show as "3.0" and "2.5".
			Assert.Equal("3.0", Find<ComboBox>(form, "cbAct1").Text);
			Assert.Equal("2.5", Find<ComboBox>(form, "cbAct2").Text);
			Assert.Equal(7, Find<NumericUpDown>(form, "cbStride").Value);
			Assert.Equal(-5, Find<NumericUpDown>(form, "cbCompSteps").Value);
			Assert.Equal(1, Find<ComboBox>(form, "cbMotorType").SelectedIndex);
			Assert.True(Find<RadioButton>(form, "rbApp").Checked);
			Assert.Equal(Color.LimeGreen, Find<Button>(form, "btReverse").BackColor);
		}

		[Fact]
		public void SmallerModelHasNoPowerOrDew() {
			hub.model		= 0xe4;
			Connect();
			// Model 0xe4 is named "FocusRF USB" and has its power and dew groups disabled.
			Assert.Equal("FocusRF USB", Find<Label>(form, "lbModel").Text);
			Assert.False(Find<GroupBox>(form, "gbPower").Enabled);
			Assert.False(Find<GroupBox>(form, "gbDew").Enabled);
		}

		[Fact]
		public void NoModelIsRefused() {
			hub.model		= 0x55;
			Connect();
			// serialPort is a private static field of AHMain, read by reflection.
			Assert.False(((SerialPort)typeof(AHMain).GetField("serialPort", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).IsOpen);
			Assert.Equal(Color.Red, Find<Button>(form, "btConStat").BackColor);
			Assert.Equal("Connect", Find<Button>(form, "btConnect").Text);
			Assert.Equal("Unknown", Find<Label>(form, "lbModel").Text);
		}

		[Fact]
		public void Disconnect() {
			Connect();
			Find<Button>(form, "btConnect").PerformClick();
			Assert.Equal("Connect", Find<Button>(form, "btConnect").Text);
			Assert.Equal("Unknown", Find<Label>(form, "lbModel").Text);
		}

		[Fact]
		public void ScanFollowsHub() {
			Connect();
			// 0xFFF0 is -16 sixteenths of a degree, shown as "-1.0".
			hub.temperature	= unchecked((short)0xFFF0);
			hub.volts		= 118;
			hub.pwrState	= new byte[] { 0, 1, 1 };
			hub.dew			= new byte[] { 255, 0, 255 };
			hub.position	= 12345;
			Scan();
			Assert.Equal("-1.0", Find<Label>(form, "lbTemp").Text);
			// An output that is off reads 0; outputs 2 and 3 read their loads, 8 and 22 tenths.
			Assert.Equal("0.0", Find<Label>(form, "lbAct1").Text);
			Assert.Equal("0.8", Find<Label>(form, "lbAct2").Text);
			Assert.Equal("2.2", Find<Label>(form, "lbAct3").Text);
			// Each full-power dew heater draws 6 × 255 / 255 = 6, so heaters 1 and 3 total 12
			// tenths.
			Assert.Equal("1.2", Find<Label>(form, "lbDewA").Text);
			Assert.Equal("11.8V", Find<Label>(form, "lbVoltage").Text);
			Assert.Equal(Color.Red, Find<Button>(form, "btPwr1").BackColor);
			Assert.Equal(Color.LimeGreen, Find<Button>(form, "btPwr3").BackColor);
			Assert.Equal("12345", Find<Label>(form, "lbPosition").Text);
			// A hub that stops answering shows its readings as failed; a short timeout keeps the
			// scan brief.
			var socat		= (Process)typeof(Hub).GetField("socat", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(hub);
			((SerialPort)typeof(AHMain).GetField("serialPort", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).ReadTimeout	= 100;
			// SIGSTOP freezes socat so the scan's reads time out; SIGCONT resumes it afterwards.
			Process.Start("kill", "-STOP " + socat.Id).WaitForExit();
			Scan();
			Process.Start("kill", "-CONT " + socat.Id).WaitForExit();
			Assert.Equal("ERR", Find<Label>(form, "lbTemp").Text);
			Assert.Equal("ERR", Find<Label>(form, "lbAct1").Text);
		}
	}
}
