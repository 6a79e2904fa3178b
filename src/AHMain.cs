/*
 * Desktop control panel for a hub reached over a serial port: it covers 12V outputs, dew heaters
 * and a focuser. Connecting opens the port and reads one model byte. If the model is recognised,
 * updateValues fills the form from the hub, and the tmScan timer then polls readings on each tick.
 * Every hub query goes through sendCommand, which writes one framed packet and reads one reply
 * byte; data bytes follow only after fACK. The shared state is the static serialPort, the
 * connected flag and hubModel, which decides whether power and dew commands are sent at all. All
 * I/O runs on the UI thread and blocks it while waiting for replies.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using Microsoft.Win32;

namespace AstroHub {
	public partial class AHMain : Form {

		#region "enum"
			/// <summary>
			/// Model Types
			/// </summary>
			const byte fModelAHL			= 0xe1;		// AstroHub Lite	(225)
			const byte fModelAHP			= 0xe2;		// AstroHub Pro		(226)
			const byte fModelMHRFEQ			= 0xe3;		// MiniHub RF-EQ	(227)
			const byte fModelRFU			= 0xe4;		// FocusRF USB		(228)
			const byte fModelMHEQ			= 0xe5;		// MiniHub EQ Only	(229)
			const byte fModelMHRF			= 0xe6;		// MiniHub RF Only	(230)

			/// <summary>
			/// AstroHub Commends
			/// </summary>
			const byte fSTART				= 0xf0;		// start message stream
			const byte fACK					= 0xf1;		// good packet, ready for next packet
			const byte fNAK					= 0xf2;		//bad packet, terminate session
			const byte fUNK					= 0xf3;		// unknown command
			/// <summary>
			/// moveFocus keeps reading bytes until this value arrives, so the hub must send it when
			/// a move finishes.
			/// </summary>
			const byte fReady				= 0xf8;		// Focuser is ready for next message
			const byte fNotReady			= 0xf9;		// Focuser IS NOT ready for next message

			const byte fDCMOTOR				= 0x00;		// DC Motor
			const byte fUNIPOLAR			= 0x01;		// Unipolar Stepper
			const byte fBIPOLAR				= 0x02;		// Bipolar Stepper

			/// <summary>
			/// Takes a two-byte payload, a signed step count sent low byte first.
			/// </summary>
			const byte fMove				= 0x21;		// Move focuser #steps		(0x21 33)		
			const byte fHalt				= 0x22;		// Halt focuser movement	(0x22 34)									
			const byte fGetPos				= 0x23;		// Get current position		(0x23 35)
			const byte fSetPos				= 0x24;		// Set current position = #	(0x24 36)
			const byte fGetTemp				= 0x25;		// Get temperature (c)		(0x25 37)	16bits
			const byte fGetComp				= 0x26;		// Get temperature comp steps	(0x26 38)
			const byte fSetComp				= 0x27;		// Set temperature comp steps	(0x27 39)
			const byte fGetVolts			= 0x28;		// Get power input voltage	(0x28 40)
			const byte fGetAmps				= 0x29;		// Get Amps on outputs x/10	(0x29 41)
			const byte fGetPwrStart			= 0x2a;		// Get power up state		(42)
			const byte fSetPwrStart			= 0x2b;		// Set power up state		(43)
			const byte fGetPwrState			= 0x2c;		// Get power state			(44)
			const byte fSetPwrState			= 0x2d;		// Set power state			(45)
			const byte fGetPwrMax			= 0x2e;		// Get max amps allowed		(46)
			const byte fSetPwrMax			= 0x2f;		// Set max amps allowed		(47)

			const byte fGetDew				= 0x30;		// Get Dew Power level		(48)
			const byte fSetDew				= 0x31;		// Set Dew Power level		(49)
			const byte fGetDewMode			= 0x32;		// Get Dew Control Mode		(50)
			const byte fSetDewMode			= 0x33;		// Set Dew Control Mode		(51)

			const byte fGetModel			= 0x34;		// Get AstroHub model code	(52)
			const byte fGetVersion			= 0x35;		// Get firmware version code	(53)
			const byte fGetStride			= 0x36;		// Get focuser Stride		(54)
			const byte fSetStride			= 0x37;		// Set focuser Stride		(55)
			const byte fGetMotorType		= 0x38;		// Get Focuser Motor		(56)
			const byte fSetMotorType		= 0x39;		// Set Focuser motor		(57)
			const byte fGetStepms			= 0x3a;		// Get ms between steps		(58)
			const byte fSetStepms			= 0x3b;		// Set ms between steps		(59)
			const byte fSetHome				= 0x3c;		// Set Current Position as home	(60)
			const byte fGetSpeed			= 0x3d;		// Get Speed (0-100) DC Motor	(61)
			const byte fSetSpeed			= 0x3e;		// Set Seed (0-100)	DC Motor	(62)
			const byte fGetReverse			= 0x3f;		// Get REverse state			(63)
			const byte fSetReverse			= 0x40;		// Set REverse status			(64)
		#endregion

		/// <summary>
		/// Static, so there is one port per process. A new port is created on each connect, and
		/// disconnect closes and disposes it.
		/// </summary>
		static SerialPort serialPort;
		/// <summary>
		/// Target of the Home button: btPos0 moves by the difference between this and the position
		/// read from the hub.
		/// </summary>
		readonly int homePos		= 10000;
		/// <summary>
		/// Kept in step both ways: moveFocus adds each relative move to it, and every scan tick
		/// overwrites it with the position the hub reports.
		/// </summary>
		int focuserPosition			= 0;
		const int focuserSteps		= 20000;
		const int focuserMaxMove	= 200;
		const byte minAmps			= 5;
		const byte maxAmps			= 40;
		int hubModel				= 0;
		int hubVersion				= 0;

		bool pwrStart1				= true;
		bool pwrStart2				= true;
		bool pwrStart3				= true;

		bool pwrState1				= false;
		bool pwrState2				= false;
		bool pwrState3				= false;

		int pwrMax1					= 50;
		int pwrMax2					= 50;
		int pwrMax3					= 50;

		/// <summary>
		/// Guard flags, cleared just before code assigns a control so that the matching change
		/// handler skips sending the value back to the hub. Each handler sets its flag to true
		/// again.
		/// </summary>
		bool canUpdatePower			= true;
		bool canUpdateComp			= true;
		bool canUpdateStride		= true;

		bool connected				= false;
		bool isMoving				= false;

		/// <summary>
		/// Set by WndProc on any device change and cleared by findPorts, so tmPorts rescans only
		/// after hardware changes.
		/// </summary>
		bool portsChanged			= false;

		/// <summary>
		/// Preferred port name, loaded from the registry. findPorts selects it when it is present
		/// and otherwise replaces it with whatever it selected.
		/// </summary>
		string sPort				= "NONE";

		int scheme					= 0;
		int stride					= 1;
		int motorType				= 0;

		bool doReverse				= false;

		int	fwVersion				= 0;

		/// <summary>
		/// Panel width mode: 1 shows the Mount group and 0 hides it. It is saved to the registry on
		/// close.
		/// </summary>
		int myWidth					= 0;

		/// <summary>
		/// One packet buffer reused by every command. Only the first length+4 bytes are written, so
		/// stale bytes beyond that are never sent.
		/// </summary>
		byte[] sendData				= new byte[20];

		int stepms					= 3;
		/// <summary>
		/// Fills the combo boxes. Setting SelectedIndex here already fires their handlers, and any
		/// command those handlers send returns 0 without writing, because connected is still false.
		/// </summary>
		public AHMain() {
			InitializeComponent();

			// Setup Schemes
			cbScheme.Items.Add("Grey");
			cbScheme.Items.Add("Maroon");
			cbScheme.Items.Add("Noir");
			cbScheme.SelectedIndex = 0;

			// Dew Controls
			cbDew1.Items.Add(0);
			cbDew1.Items.Add(25);
			cbDew1.Items.Add(50);
			cbDew1.Items.Add(75);
			cbDew1.Items.Add(100);
			cbDew2.Items.Add(0);
			cbDew2.Items.Add(25);
			cbDew2.Items.Add(50);
			cbDew2.Items.Add(75);
			cbDew2.Items.Add(100);
			cbDew3.Items.Add(0);
			cbDew3.Items.Add(25);
			cbDew3.Items.Add(50);
			cbDew3.Items.Add(75);
			cbDew3.Items.Add(100);
			// Scan periods in seconds, converted to milliseconds by cbScan_SelectedIndexChanged.
			cbScan.Items.Add(5);
			cbScan.Items.Add(10);
			cbScan.Items.Add(20);
			cbScan.Items.Add(60);
			cbScan.Items.Add(120);
			// Matches the boxed int item 5 and fires the handler, so tmScan starts at 5000 ms
			// rather than the designer's 20000.
			cbScan.SelectedItem		= 5;

			// Current Contrls
			for (int i = 0; i <= maxAmps; i += 5) {
				cbAct1.Items.Add((i/10.0).ToString("0.0"));
				cbAct2.Items.Add((i/10.0).ToString("0.0"));
				cbAct3.Items.Add((i/10.0).ToString("0.0"));
			}
			cbAct1.SelectedIndex	= 0;
			cbAct2.SelectedIndex	= 0;
			cbAct3.SelectedIndex	= 0;

			// Motor Type
			cbMotorType.Items.Add("DC");
			cbMotorType.Items.Add("Unipolar");
			cbMotorType.Items.Add("Bipolar");
			cbMotorType.SelectedIndex	= 0;
		}

		/// <summary>
		/// Only records that devices changed. The rescan itself happens later in tmPorts_Tick, off
		/// this message path.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			const int WM_DEVICECHANGE = 0x219;
			if (m.Msg == WM_DEVICECHANGE) {
				portsChanged = true;
			}

			base.WndProc(ref m);
		}

		/// <summary>
		/// Rebuilds a combo box with the serial ports whose plug-and-play caption contains the
		/// fixed filter text, then picks a selection and remembers it in sPort.
		/// </summary>
		private void findPorts(ComboBox cb) {
			var ports = SerialPort.GetPortNames();
			cb.Items.Clear();

			// The WMI query returns every device whose caption contains "(COM", so each port name
			// can be matched with a readable caption.
			using (var searcher = new ManagementObjectSearcher
			("SELECT * FROM Win32_PnPEntity WHERE Caption like '%(COM%'"))
			{
				var portList = searcher.Get().Cast<ManagementBaseObject>().ToList();
				var tList =  (portList.Select(n => n["Caption"].ToString()));

				// Each port name is joined to the first caption that contains it, for example
				// "COM3 - USB-SERIAL ... (COM3)". When no caption matches, the text after the dash
				// is empty.
				var theList = ports.Select(n => n + " - " +
					tList.FirstOrDefault(s => s.Contains(n)))
					.ToList();

				foreach (string s in theList) {
					// The first five characters with trailing spaces trimmed give the port name:
					// "COM3 - ..." becomes "COM3" and "COM12 - ..." becomes "COM12".
					if (s.Contains("CH340")) {
						cb.Items.Add(s.Substring(0,5).TrimEnd());
						cb.SelectedIndex	= cb.Items.Count - 1;
					}
				}
				// When more than one port matches, the second entry is selected. With none, the
				// text is cleared.
				if (cb.Items.Count > 1) {
					cb.SelectedIndex		= 1;
				} else if (cb.Items.Count == 0) {
					cb.Text					= "";
				}
				// A remembered port takes priority over the choice made above whenever it is still
				// present.
				if (cb.Items.Contains(sPort)) {
					cb.SelectedItem			= sPort;
				}
				if (cb.SelectedItem != null) {
					sPort					= cb.SelectedItem.ToString();
				}
			}
			// Clearing the flag here means device changes that arrive during this scan are not
			// lost, because WndProc sets the flag again.
			portsChanged					= false;
		}
		
		#region "Scheme"
			void setGroups(Color back, Color fore) {
				BackColor				= back;
				ForeColor				= fore;
				gbSystem.BackColor		= back;
				gbSystem.ForeColor		= fore;
				gbFocus.BackColor		= back;
				gbFocus.ForeColor		= fore;
				gbPower.BackColor		= back;
				gbPower.ForeColor		= fore;
				gbDew.BackColor			= back;
				gbDew.ForeColor			= fore;
				gbMount.BackColor		= back;
				gbMount.ForeColor		= fore;
			}

			void setLabels(Color back, Color fore) {
				lbSerial.BackColor		= back;
				lbSerial.ForeColor		= fore;
				lbScheme.BackColor		= back;
				lbScheme.ForeColor		= fore;
				label2.BackColor		= back;
				label2.ForeColor		= fore;
				lbPosition1.BackColor	= back;
				lbPosition1.ForeColor	= fore;
				lbCompSteps.BackColor	= back;
				lbCompSteps.ForeColor	= fore;
				lbStride.BackColor		= back;
				lbStride.ForeColor		= fore;
				lbModel1.BackColor		= back;
				lbModel1.ForeColor		= fore;
				lbVoltage1.BackColor	= back;
				lbVoltage1.ForeColor	= fore;
				lbVersion1.BackColor	= back;
				lbVersion1.ForeColor	= fore;
				lbOnOff.BackColor		= back;
				lbOnOff.ForeColor		= fore;
				lbMaxA.BackColor		= back;
				lbMaxA.ForeColor		= fore;
				lbActualA.BackColor		= back;
				lbActualA.ForeColor		= fore;
				lbDew1.BackColor		= back;
				lbDew1.ForeColor		= fore;
				lbDew2.BackColor		= back;
				lbDew2.ForeColor		= fore;
				lbDew3.BackColor		= back;
				lbDew3.ForeColor		= fore;
				rbDials.BackColor		= back;
				rbDials.ForeColor		= fore;
				rbApp.BackColor			= back;
				rbApp.ForeColor			= fore;
				lbMount.BackColor		= back;
				lbMount.ForeColor		= fore;
			}

			void setBoxes(Color back, Color fore) {
				lbModel.BackColor		= back;
				lbModel.ForeColor		= fore;
				lbVersion.BackColor		= back;
				lbVersion.ForeColor		= fore;
				lbVoltage.BackColor		= back;
				lbVoltage.ForeColor		= fore;
				lbPosition.BackColor	= back;
				lbPosition.ForeColor	= fore;
				lbTemp.BackColor		= back;
				lbTemp.ForeColor		= fore;
				lbDewA.BackColor		= back;
				lbDewA.ForeColor		= fore;
				lbAct1.BackColor		= back;
				lbAct1.ForeColor		= fore;
				lbAct2.BackColor		= back;
				lbAct2.ForeColor		= fore;
				lbAct3.BackColor		= back;
				lbAct3.ForeColor		= fore;
			}

			void setCBs(Color back, Color fore) {
				cbSerial.BackColor		= back;
				cbSerial.ForeColor		= fore;
				cbScheme.BackColor		= back;
				cbScheme.ForeColor		= fore;
				cbScan.BackColor		= back;
				cbScan.ForeColor		= fore;
				cbMotorType.BackColor	= back;
				cbMotorType.ForeColor	= fore;
				cbStride.BackColor		= back;
				cbStride.ForeColor		= fore;
				cbMinSpeed.BackColor	= back;
				cbMinSpeed.ForeColor	= fore;
				cbMaxSpeed.BackColor	= back;
				cbMaxSpeed.ForeColor	= fore;
				cbStepms.BackColor		= back;
				cbStepms.ForeColor		= fore;
				cbCompSteps.BackColor	= back;
				cbCompSteps.ForeColor	= fore;
			}
		#endregion

		void cbScheme_SelectedIndexChanged(object sender, EventArgs e) {
			scheme = cbScheme.SelectedIndex;
			setScheme(scheme);
		}

		/// <summary>
		/// Indices 0 to 2 match the three entries added in the constructor. Any other value leaves
		/// the colours as they are.
		/// </summary>
		void setScheme(int scheme) {
			switch(scheme) {
			case 0:
				// Standard
				setGroups(SystemColors.Control, Color.Black);
				setLabels(SystemColors.Control, Color.Black);
				setBoxes(Color.Gainsboro, Color.Black);
				setCBs(Color.White, Color.Black);
				break;
			case 1:
				// Maroon
				setGroups(Color.Maroon, Color.Red);
				setLabels(Color.Maroon, Color.Red);
				setBoxes(Color.DarkGray, Color.Red);
				setCBs(Color.DarkGray, Color.Red);
				break;
			case 2:
				// Noir
				setGroups(Color.Black, Color.DarkGray);
				setLabels(Color.Black, Color.DarkGray);
				setBoxes(Color.DarkSlateGray, Color.LightGray);
				setCBs(Color.DarkGray, Color.White);
				break;
			}
		}

		/// <summary>
		/// SelectedItem is one of the boxed ints added in the constructor (0 to 100 in steps of
		/// 25), so the cast and the bar value both stay in range.
		/// </summary>
		void cbDew1_SelectedIndexChanged(object sender, EventArgs e) {
			pbDew1.Value = (int)cbDew1.SelectedItem;
		}

		/// <summary>
		/// Every text change, whether typed, picked or set by a bar click, is parsed and applied
		/// only when it is a whole number from 0 to 100. The percent is sent to heater 0 only in
		/// App mode.
		/// </summary>
		void cbDew1_TextChanged(object sender, EventArgs e) {
			int val;
			if (int.TryParse(cbDew1.Text, out val)) {
				if ((val >= 0) && (val <= 100)) {
					pbDew1.Value = val;
					if (rbApp.Checked) {
						setDewPWM(0x00, (byte)pbDew1.Value);
					}
				}
			}
		}

		/// <summary>
		/// Turns a click into a percent. Subtracting the bar's and the group's X from the
		/// form-relative mouse X gives the offset inside the bar; for example, offset 84 on the
		/// 169-pixel bar gives 8400/169 = 49. Setting the text hands validation and sending to
		/// cbDew1_TextChanged.
		/// </summary>
		void pbDew1_Click(object sender, EventArgs e) {
			int Xoffset = PointToClient(Control.MousePosition).X - 
				pbDew1.Location.X - 
				gbDew.Location.X;
			cbDew1.Text		= ((100 * Xoffset) / pbDew1.Width).ToString();
		}

		void cbDew2_SelectedIndexChanged(object sender, EventArgs e) {
			pbDew2.Value = (int)cbDew2.SelectedItem;
		}

		void cbDew2_TextChanged(object sender, EventArgs e) {
			int val;
			if (int.TryParse(cbDew2.Text, out val)) {
				if ((val >= 0) && (val <= 100)) {
					pbDew2.Value = val;
					if (rbApp.Checked) {
						setDewPWM(0x01, (byte)pbDew2.Value);
					}
				}
			}
		}

		void pbDew2_Click(object sender, EventArgs e) {
			int Xoffset = PointToClient(Control.MousePosition).X - 
				pbDew2.Location.X - 
				gbDew.Location.X;
			cbDew2.Text		= ((100 * Xoffset) / pbDew2.Width).ToString();
		}

		void cbDew3_SelectedIndexChanged(object sender, EventArgs e) {
			pbDew3.Value = (int)cbDew3.SelectedItem;
		}

		void cbDew3_TextChanged(object sender, EventArgs e) {
			int val;
			if (int.TryParse(cbDew3.Text, out val)) {
				if ((val >= 0) && (val <= 100)) {
					pbDew3.Value = val;
					if (rbApp.Checked) {
						setDewPWM(0x02, (byte)pbDew3.Value);
					}
				}
			}
		}

		void pbDew3_Click(object sender, EventArgs e) {
			int Xoffset = PointToClient(Control.MousePosition).X - 
				pbDew3.Location.X - 
				gbDew.Location.X;
			cbDew3.Text		= ((100 * Xoffset) / pbDew3.Width).ToString();
		}

		#region Connect/Disconnect
		/// <summary>
		/// The button's text decides which way it acts: "Disconnect" tears the link down, and
		/// anything else tries to open cbSerial's port.
		/// </summary>
		void btConnect_Click(object sender, EventArgs e) {
			if (btConnect.Text == "Disconnect") {
				// Stop the Poll
				tmScan.Enabled = false;

				btConStat.BackColor		= SystemColors.ControlDark;

				serialPort.Close();
				serialPort.Dispose();
				connected				= false;
				btConnect.Text			= "Connect";
				lbModel.Text			= "Unknown";
				lbVersion.Text			= "Unknown";
				btReverse.BackColor		= SystemColors.ControlDark;
			} else {
				try {
					serialPort = new SerialPort();
					serialPort.PortName			= cbSerial.Text;
					serialPort.BaudRate			= 115200;
					serialPort.ReadTimeout		= 3000;

					// The hub must send its model byte on its own once the DTR line is raised and
					// lowered. The read waits at most the 3000 ms ReadTimeout.
					serialPort.Open();
					serialPort.DtrEnable			= true;
					btConStat.BackColor		= SystemColors.ControlDark;

					serialPort.DtrEnable			= false;
					hubModel		= serialPort.ReadByte();

					// Only the six known model codes count as a connection. Any other byte, or any
					// exception, falls through to disconnect.
					if ((hubModel == fModelAHL) || 
						(hubModel == fModelAHP) ||
						(hubModel == fModelMHRFEQ) ||
						(hubModel == fModelRFU) ||
						(hubModel == fModelMHEQ) ||
						(hubModel == fModelMHRF)) {
						btConStat.BackColor		= Color.LimeGreen;
						connected				= true;
						btConnect.Text			= "Disconnect";
						switch (hubModel) {
						case fModelAHL:
							lbModel.Text			= "AstroHub Lite";
							gbPower.Enabled			= true;
							gbDew.Enabled			= true;
							break;

						case fModelAHP:
							lbModel.Text			= "AstroHub Pro";
							gbPower.Enabled			= true;
							gbDew.Enabled			= true;
							break;

						case fModelMHRFEQ:
							lbModel.Text			= "MiniHub RFEQ";
							gbPower.Enabled			= false;
							gbDew.Enabled			= false;
							break;

						case fModelMHEQ:
							lbModel.Text			= "MiniHub EQ";
							gbPower.Enabled			= false;
							gbDew.Enabled			= false;
							break;

						case fModelMHRF:
							lbModel.Text			= "MiniHub RF";
							gbPower.Enabled			= false;
							gbDew.Enabled			= false;
							break;

						case fModelRFU:
							lbModel.Text			= "FocusRF USB";
							gbPower.Enabled			= false;
							gbDew.Enabled			= false;
							break;

						default:
							lbModel.Text			= "Unknown";
							gbPower.Enabled			= false;
							gbDew.Enabled			= false;
							hubModel				= 0;
							break;
						}

						// Bytes left over from the handshake are discarded before polling starts,
						// so they cannot be read as replies to the first queries.
						serialPort.DtrEnable		= false;
						serialFlush();
						tmScan.Enabled				= true;

						updateValues();
					} else {
						disconnect();
					}
				} catch {
					disconnect();
				}
			}
		}

		/// <summary>
		/// Also the error path for a failed open or unknown model. It turns the status light red,
		/// whereas a user disconnect leaves it grey.
		/// </summary>
		void disconnect() {
			tmScan.Enabled			= false;
			connected				= false;
			btConStat.BackColor		= Color.Red;
			serialPort.DtrEnable	= false;
			serialPort.Close();
			serialPort.Dispose();
			btConnect.Text			= "Connect";
			lbModel.Text			= "Unknown";
			lbVersion.Text			= "Unknown";
			btReverse.BackColor		= SystemColors.ControlDark;
			hubModel				= 0x00;
		}

		/// <summary>
		/// Reads and discards pending bytes so the next reply is read from a clean buffer. Any read
		/// error drops the connection.
		/// </summary>
		void serialFlush() {
			// Flush Serial Buffer
			try {
				if (connected) {
					while (serialPort.BytesToRead > 0) {
						serialPort.ReadByte();
					}
				}
			} catch {
				disconnect();
			}
		}

		/// <summary>
		/// Packet layout is fSTART, command, length, up to two data bytes, then a checksum. It
		/// returns the hub's one-byte reply, or 0 when not connected or when the write or read
		/// throws, which includes a read timeout.
		/// </summary>
		int sendCommand(byte command, byte length, byte val1, byte val2) {
			byte checksum			= 0x00;
			sendData[0x00]          = fSTART;
			sendData[0x01]          = command;					// command
			sendData[0x02]          = length;					// length
			if (length > 0x00) {
				sendData[0x03]      = val1;
			}
			if (length > 0x01) {
				sendData[0x04]      = val2;
			}
			// The checksum is 0 minus the sum of all bytes sent, so the whole packet sums to 0 mod
			// 256. For fGetVolts, F0+28+00 = 0x118 and the checksum is 0xE8; 0x118+0xE8 = 0x200.
			for (int i = 0; i < length+3; i++) {
				checksum			-= sendData[i];
			}
			sendData[length+3]      = checksum;					//we send a checksum at the end of the packet
			try {
				if (connected) {
					serialPort.Write(sendData, 0, length+4);		// Send it along 
					return serialPort.ReadByte();					// ACK or NAK
				} else {
					return 0x00;
				}
			} catch {
				return 0x00;
			}

		}

		/// <summary>
		/// Reads every setting from the hub in sequence and mirrors it in the controls. Some
		/// assignments fire change handlers that send the value straight back; the guard flags stop
		/// this for the current limits, stride and compensation.
		/// </summary>
		void updateValues() {
			fwVersion			= getVersion();
			pwrMax1				= getPwrMax(0x00);
			// When the first limit read returns 0xaa, it is read one more time.
			if (pwrMax1 == 0xaa) {
				pwrMax1			= getPwrMax(0x00);
			}
			pwrMax2				= getPwrMax(0x01);
			pwrMax3				= getPwrMax(0x02);
			// The flag is cleared before each assignment because the handler sets it back to true
			// when it fires.
			canUpdatePower		= false;
			cbAct1.Text			= (pwrMax1 / 10.0).ToString("0.0");
			canUpdatePower		= false;
			cbAct2.Text			= (pwrMax2 / 10.0).ToString("0.0");
			canUpdatePower		= false;
			cbAct3.Text			= (pwrMax3 / 10.0).ToString("0.0");
			canUpdatePower		= true;
			// The firmware reports the version times ten, so 12 is shown as "1.2".
			lbVersion.Text		= (fwVersion / 10.0).ToString("0.0");

			stride				= getStride();
			// Stops the assignment below from echoing setStride to the hub.
			canUpdateStride		= false;
			cbStride.Value		= stride;
			canUpdateStride		= true;
			pwrStart1			= getPwrStart(0x00);
			pwrStart2			= getPwrStart(0x01);
			pwrStart3			= getPwrStart(0x02);
			btPStart1.BackColor	= (pwrStart1) ? Color.LimeGreen : Color.Red;
			btPStart2.BackColor	= (pwrStart2) ? Color.LimeGreen : Color.Red;
			btPStart3.BackColor	= (pwrStart3) ? Color.LimeGreen : Color.Red;

			pwrState1			= getPwrState(0x00);
			pwrState2			= getPwrState(0x01);
			pwrState3			= getPwrState(0x02);
			btPwr1.BackColor	= (pwrState1) ? Color.LimeGreen : Color.Red;
			btPwr2.BackColor	= (pwrState2) ? Color.LimeGreen : Color.Red;
			btPwr3.BackColor	= (pwrState3) ? Color.LimeGreen : Color.Red;
			// The voltage comes in tenths: 124 is shown as "12.4V".
			lbVoltage.Text		= (getVolts() / 10.0).ToString("0.0") + "V";
			canUpdateComp		= false;
			cbCompSteps.Value	= getCompSteps();
			canUpdateComp		= true;
			if (getDewMode()) {
				rbApp.Checked	= true;
			} else {
				rbDials.Checked	= true;
			}
			// The hub reports dew power as 0 to 255, scaled here to a percent: 128 gives 12800/255
			// = 50.
			if (rbDials.Checked) {
				int pwrDew		= getDewPWM(0x00);
				pbDew1.Value	= (pwrDew * 100) / 255;
				cbDew1.Text		=  ((pwrDew * 100) / 255).ToString();
				pwrDew			= getDewPWM(0x01);
				pbDew2.Value	= (pwrDew * 100) / 255;
				cbDew2.Text		= ((pwrDew * 100) / 255).ToString();
				pwrDew			= getDewPWM(0x02);
				pbDew3.Value	= (pwrDew * 100) / 255;
				cbDew3.Text		= ((pwrDew * 100) / 255).ToString();
			}
			motorType			= getMotorType();
			// This assignment fires cbMotorType_SelectedIndexChanged, which also sends the type to
			// the hub. The same happens with stepms on the next lines when the value changes.
			cbMotorType.SelectedIndex		= motorType;
			stepms				= getStepms();
			cbStepms.Value		= stepms;
			// A hub reply of 0 (also returned on failure) is raised to the control's minimum of 1,
			// since NumericUpDown throws for out-of-range values.
			cbMinSpeed.Value	= Math.Clamp(getSpeed(0), cbMinSpeed.Minimum, cbMinSpeed.Maximum);
			cbMaxSpeed.Value	= Math.Clamp(getSpeed(2), cbMaxSpeed.Minimum, cbMaxSpeed.Maximum);
			// The reverse setting is only queried from firmware version 11 (shown as 1.1) onward.
			if (fwVersion >= 11) {
				// Reverse status available
				doReverse				= getReverse();
				btReverse.BackColor		= (doReverse) ? Color.LimeGreen : Color.Red;
			}
		}
		#endregion

		#region fNCommands
		/// <summary>
		/// Getters share one pattern: send the request and, after fACK, read one data byte. Any
		/// other reply gives 0.
		/// </summary>
		int getMotorType() {
			if (sendCommand(fGetMotorType, 0x00, 0x00, 0x00) == fACK) {
				return serialPort.ReadByte();
			} else {
				return 0x00;
			}
		}

		void setMotorType(byte mType) {
			sendCommand(fSetMotorType, 0x01, mType, 0x00);
		}

		int getStepms() {
			if (sendCommand(fGetStepms, 0x00, 0x00, 0x00) == fACK) {
				return serialPort.ReadByte();
			} else {
				return 0x00;
			}
		}

		void setStepms(byte mSteps) {
			sendCommand(fSetStepms, 0x01, mSteps, 0x00);
		}

		/// <summary>
		/// Get Model Code from Hub
		/// </summary>
		/// <returns>Message</returns>
		int getModel() {
			if (sendCommand(fGetModel, 0x00, 0x00, 0x00) == fACK) {
				return serialPort.ReadByte();
			} else {
				return 0x00;
			}
		}

		/// <summary>
		/// Get Firmware Version (x.x times 10)
		/// </summary>
		/// <returns>Message</returns>
		int getVersion() {
			if (sendCommand(fGetVersion, 0x00, 0x00, 0x00) == fACK) {
				return serialPort.ReadByte();
			} else {
				return 0x00;
			}
		}

		/// <summary>
		/// Get Temperature Compensation steps
		/// </summary>
		/// <returns>steps per degree C</returns>
		int getCompSteps() {
			// The byte is a signed value: 0xFE becomes 254-256 = -2.
			if (sendCommand(fGetComp, 0x00, 0x00, 0x00) == fACK) {
				int mSteps				= serialPort.ReadByte();
				if (mSteps > 127) mSteps -= 256;
				return mSteps;
			} else {
				return 0x00;
			}

		}

		/// <summary>
		/// Set Temperature Compensation steps
		/// </summary>
		/// <param name="steps">steps</param>
		void setCompSteps(int steps) {
			// Masking keeps the two's-complement low byte, so -2 is sent as 0xFE, which
			// getCompSteps reads back as -2.
			sendCommand(fSetComp, 0x01, (byte)(steps & 0xff), 0x00);
		}

		/// <summary>
		/// Get Dew Power Controller Mode
		/// </summary>
		bool getDewMode() {
			// Only the two AstroHub models are queried. For other models, and on failure, the
			// result is false, which selects Dials mode.
			if ((hubModel == fModelAHL) ||
				(hubModel == fModelAHP)) {

				if (sendCommand(fGetDewMode, 0x00, 0x00, 0x00) == fACK) {
					return (serialPort.ReadByte() == 0x00) ? false : true;
				} else {
					return false;
				}
			} else {
				return false;
			}
		}

		void setDewMode(bool mode) {
			if ((hubModel == fModelAHL) ||
				(hubModel == fModelAHP)) {
				sendCommand(fSetDewMode, 0x01, (byte)((mode) ? 0x01 : 0x00), 0x00);
			}
		}

		/// <summary>
		/// GET Voltage (0-250)/10
		/// </summary>
		int getVolts() {
			if (sendCommand(fGetVolts, 0x00, 0x00, 0x00) == fACK) {
				return serialPort.ReadByte();
			} else {
				return 0x00;
			}
		}

		/// <summary>
		/// Returns the limit in tenths of an amp, matching the index*5 encoding used by the cbAct
		/// handlers.
		/// </summary>
		int getPwrMax(byte port) {
			if ((hubModel == fModelAHL) ||
				(hubModel == fModelAHP)) {

				if (sendCommand(fGetPwrMax, 0x01, port, 0x00) == fACK) {
					return serialPort.ReadByte();
				} else {
					return 0x00;
				}
			} else {
				return 0x00;
			}
		}

		bool getPwrStart(byte port) {
			if ((hubModel == fModelAHL) ||
				(hubModel == fModelAHP)) {

				if (sendCommand(fGetPwrStart, 0x01, port, 0x00) == fACK) {
					return (serialPort.ReadByte() == 0x00) ? false : true;
				} else {
					return false;
				}
			} else {
				return false;
			}
		}

		bool getPwrState(byte port) {
			if ((hubModel == fModelAHL) ||
				(hubModel == fModelAHP)) {

				if (sendCommand(fGetPwrState, 0x01, port, 0x00) == fACK) {
					return (serialPort.ReadByte() == 0x00) ? false : true;
				} else {
					return false;
				}
			} else {
				return false;
			}
		}

		/// <summary>
		/// The buffer is flushed first so the two position bytes are not mixed with leftover data.
		/// </summary>
		int getFocusPosition() {
			if (connected) {
				serialFlush();
				if (sendCommand(fGetPos, 0x00, 0x00, 0x00) == fACK) {
					short lowv = (short)serialPort.ReadByte();
					short highv = (short)serialPort.ReadByte();

					// The two bytes form a signed 16-bit value, low byte first: 0x10, 0x27 gives
					// 10000, and 0xFF, 0xFF gives -1.
					return (short)(lowv + (highv << 8));
				} else {
					return 0x00;
				}
			} else {
				return 0x00;
			}
		}

		/// <summary>
		/// Relative move. It blocks the UI until the hub reports fReady and does nothing when not
		/// connected or when the move is not acknowledged.
		/// </summary>
		public void moveFocus(int Position) {
			if (!connected)
				return;
			serialFlush();
			// The step count goes low byte first: -25 is 0xFFE7 and is sent as E7, FF.
			if (sendCommand(fMove, 0x02, (byte)(Position & 0xff), (byte)(Position >> 8)) == fACK) {
				byte Msg;
				isMoving = true;

				// Waits on the UI thread until fReady arrives, discarding every other byte. A move
				// can outlast ReadTimeout, so a read that times out only goes on waiting.
				do {
					try {
						Msg = (byte)serialPort.ReadByte();
					} catch (TimeoutException) {
						Msg = 0x00;
					}
				}
				while (Msg != fReady);

				isMoving = false;

				// The local position is updated by the requested amount, not read back; the next
				// scan tick replaces it with the hub's value.
				focuserPosition += Position;
				lbPosition.Text = focuserPosition.ToString();
				return;
			}
		}

		void btPos1_Click(object sender, EventArgs e) {
			tMoveFocus(1);
		}

		void btPos2_Click(object sender, EventArgs e) {
			tMoveFocus(5);
		}

		void btPos3_Click(object sender, EventArgs e) {
			tMoveFocus(25);
		}

		void btMin1_Click(object sender, EventArgs e) {
			tMoveFocus(-1);
		}

		void btMin2_Click(object sender, EventArgs e) {
			tMoveFocus(-5);
		}

		void btMin3_Click(object sender, EventArgs e) {
			tMoveFocus(-25);
		}

		/// <summary>
		/// The multiplier times the current stride: with stride 4, the "&gt;&gt;" button moves 20
		/// steps.
		/// </summary>
		void tMoveFocus(int steps) {
			moveFocus(steps * Decimal.ToInt32(cbStride.Value));
		}

		/// <summary>
		/// Current position 9800 moves by +200 to reach homePos 10000. A failed position read
		/// returns 0 and so moves +10000.
		/// </summary>
		void btPos0_Click(object sender, EventArgs e) {
			int cPos		= getFocusPosition();
			moveFocus(homePos - cPos);
		}

		/// <summary>
		/// Each reading is its own request and reply on the UI thread, so a slow hub delays the
		/// form once per query.
		/// </summary>
		void tmScan_Tick(object sender, EventArgs e) {
			if (connected) {
				serialFlush();
				lbTemp.Text = getTempStr();
				lbAct1.Text = getAmpStr(0);
				lbAct2.Text = getAmpStr(1);
				lbAct3.Text = getAmpStr(2);
				lbDewA.Text = getAmpStr(3);
				lbVoltage.Text = (getVolts() / 10.0).ToString("0.0") + "V";

				pwrState1 = getPwrState(0x00);
				pwrState2 = getPwrState(0x01);
				pwrState3 = getPwrState(0x02);
				btPwr1.BackColor = (pwrState1) ? Color.LimeGreen : Color.Red;
				btPwr2.BackColor = (pwrState2) ? Color.LimeGreen : Color.Red;
				btPwr3.BackColor = (pwrState3) ? Color.LimeGreen : Color.Red;

				if (rbDials.Checked) {
					int pwrDew = getDewPWM(0x00);
					pbDew1.Value = (pwrDew * 100) / 255;
					cbDew1.Text = ((pwrDew * 100) / 255).ToString();
					pwrDew = getDewPWM(0x01);
					pbDew2.Value = (pwrDew * 100) / 255;
					cbDew2.Text = ((pwrDew * 100) / 255).ToString();
					pwrDew = getDewPWM(0x02);
					pbDew3.Value = (pwrDew * 100) / 255;
					cbDew3.Text = ((pwrDew * 100) / 255).ToString();
				}
				focuserPosition = getFocusPosition();
				lbPosition.Text = focuserPosition.ToString();
			}
		}

		string getTempStr() {
			serialFlush();
			if (sendCommand(fGetTemp, 0x00, 0x00, 0x00) != fACK) {
				return "ERR";
			}
			var lowb = (short)serialPort.ReadByte();
			var hi = (short)serialPort.ReadByte();
			// Sixteenths of a degree in a signed 16-bit value: 0x0190 = 400 gives "25.0", and
			// 0xFFF0 = -16 gives "-1.0".
			var raw = (short)(lowb + (hi << 8));
			return (raw / 16.0).ToString("0.0");
		}

		/// <summary>
		/// Ports 0 to 2 are the power outputs. Port 3 is read for the dew total shown in lbDewA.
		/// </summary>
		string getAmpStr(byte port) {
			if ((hubModel == fModelAHL) ||
				(hubModel == fModelAHP)) {
				serialFlush();
				if (sendCommand(fGetAmps, 0x01, port, 0x00) == fACK) {
					return (serialPort.ReadByte() / 10.0).ToString("0.0");
				}
				// Without an ACK no data byte follows.
				return "ERR";
			} else {
				return "None";
			}
		}

		void cbScan_SelectedIndexChanged(object sender, EventArgs e) {
			// Seconds to milliseconds, so 60 gives 60000.
			tmScan.Interval		= (int)cbScan.SelectedItem * 1000;
		}

		/// <summary>
		/// The dew boxes can only be edited in App mode. The chosen mode is sent to the hub each
		/// time it changes, including when updateValues sets it.
		/// </summary>
		void rbApp_CheckedChanged(object sender, EventArgs e) {
			if (rbApp.Checked) {
				cbDew1.Enabled	= true;
				cbDew2.Enabled	= true;
				cbDew3.Enabled	= true;
			} else {
				cbDew1.Enabled	= false;
				cbDew2.Enabled	= false;
				cbDew3.Enabled	= false;
			}
			setDewMode(rbApp.Checked);
		}

		/// <summary>
		/// The payload is the port number followed by 1 for on or 0 for off.
		/// </summary>
		void setStart(byte port, bool bState) {
			if ((hubModel == fModelAHL) ||
				(hubModel == fModelAHP)) {
				byte state = (byte)((bState) ? 1 : 0);
				sendCommand(fSetPwrStart, 0x02, port, state);
			}
		}

		/// <summary>
		/// The local flag and colour change before the command is sent, and the hub's reply is not
		/// checked.
		/// </summary>
		void btPstart1_Click(object sender, EventArgs e) {
			pwrStart1				= !pwrStart1;
			btPStart1.BackColor		= (pwrStart1) ? Color.LimeGreen : Color.Red;
			setStart(0x00, pwrStart1);
		}

		void btPStart2_Click(object sender, EventArgs e) {
			pwrStart2				= !pwrStart2;
			btPStart2.BackColor		= (pwrStart2) ? Color.LimeGreen : Color.Red;
			setStart(0x01, pwrStart2);
		}

		void btPStart3_Click(object sender, EventArgs e) {
			pwrStart3				= !pwrStart3;
			btPStart3.BackColor		= (pwrStart3) ? Color.LimeGreen : Color.Red;
			setStart(0x02, pwrStart3);
		}

		/// <summary>
		/// Uses the same port and state payload as setStart; only the AstroHub models receive it.
		/// </summary>
		void setPwrState(byte port, bool bState) {
			if ((hubModel == fModelAHL) ||
				(hubModel == fModelAHP)) {
				byte state = (byte)((bState) ? 1 : 0);
				sendCommand(fSetPwrState, 0x02, port, state);
			}
		}

		void btPwr1_Click(object sender, EventArgs e) {
			pwrState1				= !pwrState1;
			btPwr1.BackColor		= (pwrState1) ? Color.LimeGreen : Color.Red;
			setPwrState(0x00, pwrState1);
		}

		void btPwr2_Click(object sender, EventArgs e) {
			pwrState2				= !pwrState2;
			btPwr2.BackColor		= (pwrState2) ? Color.LimeGreen : Color.Red;
			setPwrState(0x01, pwrState2);
		}

		void btPwr3_Click(object sender, EventArgs e) {
			pwrState3				= !pwrState3;
			btPwr3.BackColor		= (pwrState3) ? Color.LimeGreen : Color.Red;
			setPwrState(0x02, pwrState3);
		}

		int getDewPWM(byte port) {
			if ((hubModel == fModelAHL) ||
				(hubModel == fModelAHP)) {

				if (sendCommand(fGetDew, 0x01, port, 0x00) == fACK) {
					return serialPort.ReadByte();
				} else {
					return 0x00;
				}
			} else {
				return 0x00;
			}
		}

		/// <summary>
		/// Sends the percent as given, 0 to 100, from the cbDew TextChanged handlers.
		/// </summary>
		void setDewPWM(byte port, byte pwm) {
			if ((hubModel == fModelAHL) ||
				(hubModel == fModelAHP)) {
				sendCommand(fSetDew, 0x02, port, pwm);
			}
		}

		/// <summary>
		/// The callers use index 0 for minimum speed and 2 for maximum speed.
		/// </summary>
		int getSpeed(byte idx) {
			if (sendCommand(fGetSpeed, 0x01, idx, 0x00) == fACK) {
				return serialPort.ReadByte();
			} else {
				return 0x00;
			}
		}

		/// <summary>
		/// Returns the hub's reply byte, unlike the other setters, though the callers discard it.
		/// </summary>
		int setSpeed(int idx, int speed) {
			return sendCommand(fSetSpeed, 0x02, (byte)idx, (byte)speed);
		}

		int getStride() {
			if (sendCommand(fGetStride, 0x00, 0x00, 0x00) == fACK) {
				return serialPort.ReadByte();
			} else {
				return 0x00;
			}
		}

		void setStride(int steps) {
			sendCommand(fSetStride, 0x01, (byte)steps, 0x00);
		}

		void setHome() {
			sendCommand(fSetHome, 0x00, 0x00, 0x00);
		}

		void setReverse(int rev) {
			sendCommand(fSetReverse, 0x01, (byte)rev, 0x00);
		}

		bool getReverse() {
			if (sendCommand(fGetReverse, 0x00, 0x00, 0x00) == fACK) {
				return (serialPort.ReadByte() == 0x00) ? false : true;
			} else {
				return false;
			}
		}
		#endregion

		/// <summary>
		/// Resets the flag whether or not the handler sent anything, so one suppressed change does
		/// not block the next real one.
		/// </summary>
		void cbAct1_SelectedIndexChanged(object sender, EventArgs e) {
			if (canUpdatePower) {
				// The value sent is tenths of an amp: index 3 (1.5 A) is sent as 15.
				sendCommand(fSetPwrMax, 0x02, 0x00, (byte)(cbAct1.SelectedIndex * 5));
			}
			canUpdatePower			= true;
		}

		void cbAct2_SelectedIndexChanged(object sender, EventArgs e) {
			if (canUpdatePower) {
				sendCommand(fSetPwrMax, 0x02, 0x01, (byte)(cbAct2.SelectedIndex * 5));
			}
			canUpdatePower			= true;
		}

		void cbAct3_SelectedIndexChanged(object sender, EventArgs e) {
			if (canUpdatePower) {
				sendCommand(fSetPwrMax, 0x02, 0x02, (byte)(cbAct3.SelectedIndex * 5));
			}
			canUpdatePower			= true;
		}

		/// <summary>
		/// Polled every 2 s. A rescan happens only when WndProc has seen a device change since the
		/// last scan.
		/// </summary>
		void tmPorts_Tick(object sender, EventArgs e) {
			if (portsChanged) {
				findPorts(cbSerial);
			}
		}

		/// <summary>
		/// Decimal.ToInt16 keeps the sign, so a negative step count reaches setCompSteps intact.
		/// </summary>
		void cbCompSteps_ValueChanged(object sender, EventArgs e) {
			if (canUpdateComp) {
				setCompSteps(Decimal.ToInt16(cbCompSteps.Value));
			}
			canUpdateComp			= true;
		}

		/// <summary>
		/// The local stride changes even when sending is suppressed, so the move buttons always use
		/// the value shown.
		/// </summary>
		void cbStride_ValueChanged(object sender, EventArgs e) {
			stride					= Decimal.ToInt16(cbStride.Value);
			if (canUpdateStride) {
				setStride(stride);
			}
			canUpdateStride			= true;
		}

		/// <summary>
		/// Stores the selected indices rather than text, along with the port and width mode, under
		/// the current user's SOFTWARE\AstroHub key.
		/// </summary>
		void AHMain_FormClosing(object sender, FormClosingEventArgs e) {
			RegistryKey rk			= Registry.CurrentUser.CreateSubKey("SOFTWARE\\AstroHub");
			rk.SetValue("Scheme", cbScheme.SelectedIndex);
			rk.SetValue("ScanRate", cbScan.SelectedIndex);
			if (cbSerial.SelectedItem != null) {
				rk.SetValue("COMPort", cbSerial.SelectedItem);
			}
			rk.SetValue("Width", myWidth);
			rk.Close();
		}

		/// <summary>
		/// Restores the saved settings before scanning ports, so findPorts can prefer the saved
		/// port. It then starts the port watch timer, aligns the labels and puts the product
		/// version in the title.
		/// </summary>
		void AHMain_Load(object sender, EventArgs e) {
			RegistryKey rk			= Registry.CurrentUser.OpenSubKey("SOFTWARE\\AstroHub");
			if (rk != null) {
				Object o = rk.GetValue("Scheme");
				if (o != null) {
					cbScheme.SelectedIndex		= Int32.Parse(o.ToString());
				}
				o	= rk.GetValue("ScanRate");
				if (o != null) {
					cbScan.SelectedIndex	= Int32.Parse(o.ToString());
				}
				o	= rk.GetValue("COMPort");
				if (o != null) {
					sPort	= o.ToString();
				}
				// A missing Width value is null. Calling ToString on it throws, and the catch
				// falls back to the narrow layout.
				o		= rk.GetValue("Width");
				try {
					setWidth(Int32.Parse(o.ToString()));
				}
				catch {
					setWidth(0);
				}
				rk.Close();
			}
			findPorts(cbSerial);
			if (myWidth == 1) {
				findPorts(cbMount);
			}

			tmPorts.Enabled			= true;

			// Set Labels
			setLabelPositions();

			Text = "AstroHub " + Application.ProductVersion;
		}

		/// <summary>
		/// Right-aligns each caption 4 pixels left of its field: cbSerial at X 102 with a 64-pixel
		/// label places the label at 34.
		/// </summary>
		void setLabelPositions() {
			lbModel1.Location		= new Point(lbModel.Location.X - lbModel1.Size.Width - 4, lbModel1.Location.Y);
			lbVersion1.Location		= new Point(lbVersion.Location.X - lbVersion1.Size.Width - 4, lbVersion1.Location.Y);
			lbVoltage1.Location		= new Point(lbVoltage.Location.X - lbVoltage1.Size.Width - 4, lbVoltage1.Location.Y);
			lbSerial.Location		= new Point(cbSerial.Location.X - lbSerial.Size.Width - 4, lbSerial.Location.Y);
			lbScheme.Location		= new Point(cbScheme.Location.X - lbScheme.Size.Width - 4, lbScheme.Location.Y);
			lbScan.Location			= new Point(cbScan.Location.X - lbScan.Size.Width - 4, lbScan.Location.Y);
			lbPosition1.Location	= new Point(lbPosition.Location.X - lbPosition1.Size.Width - 4, lbPosition1.Location.Y);
			lbTemp1.Location		= new Point(lbTemp.Location.X - lbTemp1.Size.Width - 4, lbTemp1.Location.Y);
			lbCompSteps.Location	= new Point(cbCompSteps.Location.X - lbCompSteps.Size.Width - 4, lbCompSteps.Location.Y);
			lbStride.Location		= new Point(cbStride.Location.X - lbStride.Size.Width - 4, lbStride.Location.Y);
			lbMotorType.Location	= new Point(cbMotorType.Location.X - lbMotorType.Size.Width - 4, lbMotorType.Location.Y);
			lbStepms.Location		= new Point(cbStepms.Location.X - lbStepms.Size.Width - 4, lbStepms.Location.Y);
		}

		/// <summary>
		/// Toggles between the two widths and fills the mount port list only when the panel is
		/// opened.
		/// </summary>
		void btMount_Click(object sender, EventArgs e) {
			setWidth((myWidth == 0x01) ? 0 : 1);
			if (myWidth == 0x01) {
				findPorts(cbMount);
			}
		}

		/// <summary>
		/// Sets the form width to the right edge of the last shown group plus 22: 708+342+22 = 1072
		/// when wide, or 360+342+22 = 724 when narrow.
		/// </summary>
		void setWidth(int iWidth) {
			if (iWidth == 0x01) {
				Width					= (gbMount.Width + gbMount.Location.X + 22);
				btMount.Text			= "<<";
				myWidth					= 0x01;
			} else {
				Width					= gbFocus.Width + gbFocus.Location.X + 22;
				btMount.Text			= ">>";
				myWidth					= 0x00;
			}
		}

		/// <summary>
		/// Index 0 is DC, which uses the two speed fields. The steppers (1 and 2) use ms per step
		/// instead. The type is sent to the hub on every change.
		/// </summary>
		void cbMotorType_SelectedIndexChanged(object sender, EventArgs e) {
			motorType				= cbMotorType.SelectedIndex;
			cbStepms.Visible		= (motorType != 0x00);
			lbStepms.Visible		= (motorType != 0x00);
			lbMinSpeed.Visible		= (motorType == 0x00);
			lbMaxSpeed.Visible		= (motorType == 0x00);
			cbMinSpeed.Visible		= (motorType == 0x00);
			cbMaxSpeed.Visible		= (motorType == 0x00);
			setMotorType((byte)motorType);
		}

		/// <summary>
		/// Every change is sent at once, and the control's range of 1 to 50 keeps the value within
		/// a byte.
		/// </summary>
		void cbStepms_ValueChanged(object sender, EventArgs e) {
			stepms					= Decimal.ToInt16(cbStepms.Value);
			setStepms((byte)stepms);
		}

		void btHome_Click(object sender, EventArgs e) {
			setHome();
		}

		void lbTemp_Click(object sender, EventArgs e) {
		}

		/// <summary>
		/// Writes to speed index 0; cbMaxSpeed writes to index 2, the same indices updateValues
		/// reads.
		/// </summary>
		void cbMinSpeed_ValueChanged(object sender, EventArgs e) {
			setSpeed(0x00, Decimal.ToInt16(cbMinSpeed.Value));
		}

		void cbMaxSpeed_ValueChanged(object sender, EventArgs e) {
			setSpeed(0x02, Decimal.ToInt16(cbMaxSpeed.Value));
		}

		/// <summary>
		/// Only acts while connected. The hub receives 0xff for reversed and 0x00 for normal, and
		/// any nonzero value reads back as reversed.
		/// </summary>
		void btReverse_Click(object sender, EventArgs e) {
			if (connected) {
				doReverse					= !doReverse;
				btReverse.BackColor			= (doReverse) ? Color.LimeGreen : Color.Red;
				setReverse((doReverse) ? 0xff : 0x00);
			}
		}
	}
}
