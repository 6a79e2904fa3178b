namespace AstroHub {
	partial class AHMain {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AHMain));
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.cbSerial = new System.Windows.Forms.ComboBox();
			this.lbSerial = new System.Windows.Forms.Label();
			this.gbSystem = new System.Windows.Forms.GroupBox();
			this.lbVersion = new System.Windows.Forms.Label();
			this.lbVersion1 = new System.Windows.Forms.Label();
			this.lbVoltage = new System.Windows.Forms.Label();
			this.lbModel = new System.Windows.Forms.Label();
			this.lbVoltage1 = new System.Windows.Forms.Label();
			this.lbModel1 = new System.Windows.Forms.Label();
			this.btConStat = new System.Windows.Forms.Button();
			this.lbScan = new System.Windows.Forms.Label();
			this.cbScan = new System.Windows.Forms.ComboBox();
			this.lbScheme = new System.Windows.Forms.Label();
			this.cbScheme = new System.Windows.Forms.ComboBox();
			this.btConnect = new System.Windows.Forms.Button();
			this.lbMount = new System.Windows.Forms.Label();
			this.btMount = new System.Windows.Forms.Button();
			this.gbPower = new System.Windows.Forms.GroupBox();
			this.cbAct3 = new System.Windows.Forms.ComboBox();
			this.cbAct2 = new System.Windows.Forms.ComboBox();
			this.cbAct1 = new System.Windows.Forms.ComboBox();
			this.btPStart3 = new System.Windows.Forms.Button();
			this.btPStart2 = new System.Windows.Forms.Button();
			this.btPStart1 = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.button12 = new System.Windows.Forms.Button();
			this.button13 = new System.Windows.Forms.Button();
			this.button14 = new System.Windows.Forms.Button();
			this.lbAct3 = new System.Windows.Forms.Label();
			this.lbAct2 = new System.Windows.Forms.Label();
			this.lbAct1 = new System.Windows.Forms.Label();
			this.lbMaxA = new System.Windows.Forms.Label();
			this.lbActualA = new System.Windows.Forms.Label();
			this.lbOnOff = new System.Windows.Forms.Label();
			this.btPwr3 = new System.Windows.Forms.Button();
			this.btPwr2 = new System.Windows.Forms.Button();
			this.btPwr1 = new System.Windows.Forms.Button();
			this.gbFocus = new System.Windows.Forms.GroupBox();
			this.lbReverse = new System.Windows.Forms.Label();
			this.btReverse = new System.Windows.Forms.Button();
			this.lbMaxSpeed = new System.Windows.Forms.Label();
			this.cbMaxSpeed = new System.Windows.Forms.NumericUpDown();
			this.cbMinSpeed = new System.Windows.Forms.NumericUpDown();
			this.lbMinSpeed = new System.Windows.Forms.Label();
			this.btHome = new System.Windows.Forms.Button();
			this.cbStepms = new System.Windows.Forms.NumericUpDown();
			this.lbStepms = new System.Windows.Forms.Label();
			this.cbMotorType = new System.Windows.Forms.ComboBox();
			this.lbMotorType = new System.Windows.Forms.Label();
			this.btPos0 = new System.Windows.Forms.Button();
			this.lbStride = new System.Windows.Forms.Label();
			this.cbStride = new System.Windows.Forms.NumericUpDown();
			this.lbCompSteps = new System.Windows.Forms.Label();
			this.lbPosition1 = new System.Windows.Forms.Label();
			this.cbCompSteps = new System.Windows.Forms.NumericUpDown();
			this.lbTemp1 = new System.Windows.Forms.Label();
			this.lbTemp = new System.Windows.Forms.Label();
			this.lbPosition = new System.Windows.Forms.Label();
			this.btMin3 = new System.Windows.Forms.Button();
			this.btMin2 = new System.Windows.Forms.Button();
			this.btMin1 = new System.Windows.Forms.Button();
			this.btPos2 = new System.Windows.Forms.Button();
			this.btPos1 = new System.Windows.Forms.Button();
			this.btPos3 = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.gbMount = new System.Windows.Forms.GroupBox();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.cbMount = new System.Windows.Forms.ComboBox();
			this.rbDials = new System.Windows.Forms.RadioButton();
			this.rbApp = new System.Windows.Forms.RadioButton();
			this.cbDew3 = new System.Windows.Forms.ComboBox();
			this.cbDew2 = new System.Windows.Forms.ComboBox();
			this.cbDew1 = new System.Windows.Forms.ComboBox();
			this.lbDewA = new System.Windows.Forms.Label();
			this.gbDew = new System.Windows.Forms.GroupBox();
			this.lbDew2 = new System.Windows.Forms.Label();
			this.lbDew3 = new System.Windows.Forms.Label();
			this.btDew3 = new System.Windows.Forms.Button();
			this.btDew2 = new System.Windows.Forms.Button();
			this.btDew1 = new System.Windows.Forms.Button();
			this.lbDew1 = new System.Windows.Forms.Label();
			this.pbDew3 = new System.Windows.Forms.ProgressBar();
			this.pbDew2 = new System.Windows.Forms.ProgressBar();
			this.pbDew1 = new System.Windows.Forms.ProgressBar();
			this.tmScan = new System.Windows.Forms.Timer(this.components);
			this.tmPorts = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			this.gbSystem.SuspendLayout();
			this.gbPower.SuspendLayout();
			this.gbFocus.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbMaxSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbMinSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbStepms)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbStride)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbCompSteps)).BeginInit();
			this.gbMount.SuspendLayout();
			this.gbDew.SuspendLayout();
			this.SuspendLayout();
			// 
			// cbSerial
			// 
			this.cbSerial.FormattingEnabled = true;
			this.cbSerial.Location = new System.Drawing.Point(102, 30);
			this.cbSerial.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.cbSerial.Name = "cbSerial";
			this.cbSerial.Size = new System.Drawing.Size(80, 23);
			this.cbSerial.TabIndex = 0;
			this.toolTip1.SetToolTip(this.cbSerial, "Select Communication Port");
			// 
			// lbSerial
			// 
			this.lbSerial.AutoSize = true;
			this.lbSerial.Location = new System.Drawing.Point(31, 33);
			this.lbSerial.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbSerial.Name = "lbSerial";
			this.lbSerial.Size = new System.Drawing.Size(64, 15);
			this.lbSerial.TabIndex = 4;
			this.lbSerial.Text = "Port Name";
			this.lbSerial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// gbSystem
			// 
			this.gbSystem.Controls.Add(this.lbVersion);
			this.gbSystem.Controls.Add(this.lbVersion1);
			this.gbSystem.Controls.Add(this.lbVoltage);
			this.gbSystem.Controls.Add(this.lbModel);
			this.gbSystem.Controls.Add(this.lbVoltage1);
			this.gbSystem.Controls.Add(this.lbModel1);
			this.gbSystem.Controls.Add(this.btConStat);
			this.gbSystem.Controls.Add(this.lbScan);
			this.gbSystem.Controls.Add(this.cbScan);
			this.gbSystem.Controls.Add(this.lbScheme);
			this.gbSystem.Controls.Add(this.cbScheme);
			this.gbSystem.Controls.Add(this.btConnect);
			this.gbSystem.Controls.Add(this.lbSerial);
			this.gbSystem.Controls.Add(this.cbSerial);
			this.gbSystem.Location = new System.Drawing.Point(4, 0);
			this.gbSystem.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.gbSystem.Name = "gbSystem";
			this.gbSystem.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.gbSystem.Size = new System.Drawing.Size(350, 242);
			this.gbSystem.TabIndex = 5;
			this.gbSystem.TabStop = false;
			this.gbSystem.Text = "System Controls";
			// 
			// lbVersion
			// 
			this.lbVersion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbVersion.Location = new System.Drawing.Point(102, 170);
			this.lbVersion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbVersion.Name = "lbVersion";
			this.lbVersion.Size = new System.Drawing.Size(80, 23);
			this.lbVersion.TabIndex = 30;
			this.lbVersion.Text = "Unknown";
			this.lbVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.lbVersion, "Version of connected Hub");
			// 
			// lbVersion1
			// 
			this.lbVersion1.AutoSize = true;
			this.lbVersion1.Location = new System.Drawing.Point(23, 173);
			this.lbVersion1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbVersion1.Name = "lbVersion1";
			this.lbVersion1.Size = new System.Drawing.Size(71, 15);
			this.lbVersion1.TabIndex = 29;
			this.lbVersion1.Text = "Hub Version";
			this.lbVersion1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbVoltage
			// 
			this.lbVoltage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbVoltage.Location = new System.Drawing.Point(102, 205);
			this.lbVoltage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbVoltage.Name = "lbVoltage";
			this.lbVoltage.Size = new System.Drawing.Size(80, 23);
			this.lbVoltage.TabIndex = 28;
			this.lbVoltage.Text = "0.0";
			this.lbVoltage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.lbVoltage, "Voltage on DC input of Hub");
			// 
			// lbModel
			// 
			this.lbModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbModel.Location = new System.Drawing.Point(102, 135);
			this.lbModel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbModel.Name = "lbModel";
			this.lbModel.Size = new System.Drawing.Size(120, 23);
			this.lbModel.TabIndex = 12;
			this.lbModel.Text = "Unknown";
			this.lbModel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.lbModel, "Connected Model of Hub");
			// 
			// lbVoltage1
			// 
			this.lbVoltage1.AutoSize = true;
			this.lbVoltage1.Location = new System.Drawing.Point(22, 208);
			this.lbVoltage1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbVoltage1.Name = "lbVoltage1";
			this.lbVoltage1.Size = new System.Drawing.Size(77, 15);
			this.lbVoltage1.TabIndex = 27;
			this.lbVoltage1.Text = "Input Voltage";
			this.lbVoltage1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbModel1
			// 
			this.lbModel1.AutoSize = true;
			this.lbModel1.Location = new System.Drawing.Point(27, 138);
			this.lbModel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbModel1.Name = "lbModel1";
			this.lbModel1.Size = new System.Drawing.Size(67, 15);
			this.lbModel1.TabIndex = 11;
			this.lbModel1.Text = "Hub Model";
			this.lbModel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btConStat
			// 
			this.btConStat.BackColor = System.Drawing.SystemColors.ControlDark;
			this.btConStat.Enabled = false;
			this.btConStat.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btConStat.Location = new System.Drawing.Point(274, 30);
			this.btConStat.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btConStat.Name = "btConStat";
			this.btConStat.Size = new System.Drawing.Size(23, 23);
			this.btConStat.TabIndex = 10;
			this.btConStat.UseVisualStyleBackColor = false;
			// 
			// lbScan
			// 
			this.lbScan.AutoSize = true;
			this.lbScan.Location = new System.Drawing.Point(22, 103);
			this.lbScan.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbScan.Name = "lbScan";
			this.lbScan.Size = new System.Drawing.Size(69, 15);
			this.lbScan.TabIndex = 9;
			this.lbScan.Text = "Scan Period";
			this.lbScan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbScan
			// 
			this.cbScan.FormattingEnabled = true;
			this.cbScan.Location = new System.Drawing.Point(102, 100);
			this.cbScan.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.cbScan.Name = "cbScan";
			this.cbScan.Size = new System.Drawing.Size(80, 23);
			this.cbScan.TabIndex = 8;
			this.toolTip1.SetToolTip(this.cbScan, "Time between updates from Hub");
			this.cbScan.SelectedIndexChanged += new System.EventHandler(this.cbScan_SelectedIndexChanged);
			// 
			// lbScheme
			// 
			this.lbScheme.AutoSize = true;
			this.lbScheme.Location = new System.Drawing.Point(45, 68);
			this.lbScheme.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbScheme.Name = "lbScheme";
			this.lbScheme.Size = new System.Drawing.Size(49, 15);
			this.lbScheme.TabIndex = 7;
			this.lbScheme.Text = "Scheme";
			this.lbScheme.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbScheme
			// 
			this.cbScheme.FormattingEnabled = true;
			this.cbScheme.Location = new System.Drawing.Point(102, 65);
			this.cbScheme.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.cbScheme.Name = "cbScheme";
			this.cbScheme.Size = new System.Drawing.Size(80, 23);
			this.cbScheme.TabIndex = 6;
			this.toolTip1.SetToolTip(this.cbScheme, "Select Colour Scheme");
			this.cbScheme.SelectedIndexChanged += new System.EventHandler(this.cbScheme_SelectedIndexChanged);
			// 
			// btConnect
			// 
			this.btConnect.ForeColor = System.Drawing.SystemColors.WindowText;
			this.btConnect.Location = new System.Drawing.Point(188, 30);
			this.btConnect.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btConnect.Name = "btConnect";
			this.btConnect.Size = new System.Drawing.Size(80, 23);
			this.btConnect.TabIndex = 5;
			this.btConnect.Text = "Connect";
			this.btConnect.UseVisualStyleBackColor = true;
			this.btConnect.Click += new System.EventHandler(this.btConnect_Click);
			// 
			// lbMount
			// 
			this.lbMount.AutoSize = true;
			this.lbMount.Location = new System.Drawing.Point(298, 35);
			this.lbMount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbMount.Name = "lbMount";
			this.lbMount.Size = new System.Drawing.Size(43, 15);
			this.lbMount.TabIndex = 17;
			this.lbMount.Text = "Mount";
			this.lbMount.Visible = false;
			// 
			// btMount
			// 
			this.btMount.ForeColor = System.Drawing.SystemColors.WindowText;
			this.btMount.Location = new System.Drawing.Point(299, 12);
			this.btMount.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btMount.Name = "btMount";
			this.btMount.Size = new System.Drawing.Size(41, 23);
			this.btMount.TabIndex = 16;
			this.btMount.Text = ">>";
			this.toolTip1.SetToolTip(this.btMount, "Enable/Disable Mount Control Panel");
			this.btMount.UseVisualStyleBackColor = true;
			this.btMount.Visible = false;
			this.btMount.Click += new System.EventHandler(this.btMount_Click);
			// 
			// gbPower
			// 
			this.gbPower.Controls.Add(this.cbAct3);
			this.gbPower.Controls.Add(this.cbAct2);
			this.gbPower.Controls.Add(this.cbAct1);
			this.gbPower.Controls.Add(this.btPStart3);
			this.gbPower.Controls.Add(this.btPStart2);
			this.gbPower.Controls.Add(this.btPStart1);
			this.gbPower.Controls.Add(this.label2);
			this.gbPower.Controls.Add(this.button12);
			this.gbPower.Controls.Add(this.button13);
			this.gbPower.Controls.Add(this.button14);
			this.gbPower.Controls.Add(this.lbAct3);
			this.gbPower.Controls.Add(this.lbAct2);
			this.gbPower.Controls.Add(this.lbAct1);
			this.gbPower.Controls.Add(this.lbMaxA);
			this.gbPower.Controls.Add(this.lbActualA);
			this.gbPower.Controls.Add(this.lbOnOff);
			this.gbPower.Controls.Add(this.btPwr3);
			this.gbPower.Controls.Add(this.btPwr2);
			this.gbPower.Controls.Add(this.btPwr1);
			this.gbPower.ForeColor = System.Drawing.SystemColors.WindowText;
			this.gbPower.Location = new System.Drawing.Point(4, 248);
			this.gbPower.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.gbPower.Name = "gbPower";
			this.gbPower.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.gbPower.Size = new System.Drawing.Size(350, 242);
			this.gbPower.TabIndex = 6;
			this.gbPower.TabStop = false;
			this.gbPower.Text = "12V Power Outputs";
			// 
			// cbAct3
			// 
			this.cbAct3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAct3.FormattingEnabled = true;
			this.cbAct3.Location = new System.Drawing.Point(188, 199);
			this.cbAct3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.cbAct3.Name = "cbAct3";
			this.cbAct3.Size = new System.Drawing.Size(80, 23);
			this.cbAct3.TabIndex = 26;
			this.toolTip1.SetToolTip(this.cbAct3, "Software current Limit");
			this.cbAct3.SelectedIndexChanged += new System.EventHandler(this.cbAct3_SelectedIndexChanged);
			// 
			// cbAct2
			// 
			this.cbAct2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAct2.FormattingEnabled = true;
			this.cbAct2.Location = new System.Drawing.Point(188, 149);
			this.cbAct2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.cbAct2.Name = "cbAct2";
			this.cbAct2.Size = new System.Drawing.Size(80, 23);
			this.cbAct2.TabIndex = 25;
			this.toolTip1.SetToolTip(this.cbAct2, "Software current Limit");
			this.cbAct2.SelectedIndexChanged += new System.EventHandler(this.cbAct2_SelectedIndexChanged);
			// 
			// cbAct1
			// 
			this.cbAct1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAct1.FormattingEnabled = true;
			this.cbAct1.Location = new System.Drawing.Point(188, 99);
			this.cbAct1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.cbAct1.Name = "cbAct1";
			this.cbAct1.Size = new System.Drawing.Size(80, 23);
			this.cbAct1.TabIndex = 24;
			this.toolTip1.SetToolTip(this.cbAct1, "Software current Limit");
			this.cbAct1.SelectedIndexChanged += new System.EventHandler(this.cbAct1_SelectedIndexChanged);
			// 
			// btPStart3
			// 
			this.btPStart3.BackColor = System.Drawing.SystemColors.ControlDark;
			this.btPStart3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btPStart3.Location = new System.Drawing.Point(303, 198);
			this.btPStart3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btPStart3.Name = "btPStart3";
			this.btPStart3.Size = new System.Drawing.Size(23, 23);
			this.btPStart3.TabIndex = 23;
			this.btPStart3.UseVisualStyleBackColor = false;
			this.btPStart3.Click += new System.EventHandler(this.btPStart3_Click);
			// 
			// btPStart2
			// 
			this.btPStart2.BackColor = System.Drawing.SystemColors.ControlDark;
			this.btPStart2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btPStart2.Location = new System.Drawing.Point(303, 148);
			this.btPStart2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btPStart2.Name = "btPStart2";
			this.btPStart2.Size = new System.Drawing.Size(23, 23);
			this.btPStart2.TabIndex = 22;
			this.btPStart2.UseVisualStyleBackColor = false;
			this.btPStart2.Click += new System.EventHandler(this.btPStart2_Click);
			// 
			// btPStart1
			// 
			this.btPStart1.BackColor = System.Drawing.SystemColors.ControlDark;
			this.btPStart1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btPStart1.Location = new System.Drawing.Point(303, 98);
			this.btPStart1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btPStart1.Name = "btPStart1";
			this.btPStart1.Size = new System.Drawing.Size(23, 23);
			this.btPStart1.TabIndex = 21;
			this.btPStart1.UseVisualStyleBackColor = false;
			this.btPStart1.Click += new System.EventHandler(this.btPstart1_Click);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(292, 54);
			this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(43, 36);
			this.label2.TabIndex = 20;
			this.label2.Text = "On at Start";
			this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// button12
			// 
			this.button12.BackColor = System.Drawing.SystemColors.Control;
			this.button12.Enabled = false;
			this.button12.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button12.ForeColor = System.Drawing.SystemColors.WindowText;
			this.button12.Location = new System.Drawing.Point(12, 197);
			this.button12.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.button12.Name = "button12";
			this.button12.Size = new System.Drawing.Size(23, 23);
			this.button12.TabIndex = 19;
			this.button12.Text = "3";
			this.button12.UseVisualStyleBackColor = false;
			// 
			// button13
			// 
			this.button13.BackColor = System.Drawing.SystemColors.Control;
			this.button13.Enabled = false;
			this.button13.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button13.ForeColor = System.Drawing.SystemColors.WindowText;
			this.button13.Location = new System.Drawing.Point(12, 147);
			this.button13.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.button13.Name = "button13";
			this.button13.Size = new System.Drawing.Size(23, 23);
			this.button13.TabIndex = 18;
			this.button13.Text = "2";
			this.button13.UseVisualStyleBackColor = false;
			// 
			// button14
			// 
			this.button14.BackColor = System.Drawing.SystemColors.Control;
			this.button14.Enabled = false;
			this.button14.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button14.ForeColor = System.Drawing.SystemColors.WindowText;
			this.button14.Location = new System.Drawing.Point(12, 97);
			this.button14.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.button14.Name = "button14";
			this.button14.Size = new System.Drawing.Size(23, 23);
			this.button14.TabIndex = 17;
			this.button14.Text = "1";
			this.button14.UseVisualStyleBackColor = false;
			// 
			// lbAct3
			// 
			this.lbAct3.BackColor = System.Drawing.SystemColors.Window;
			this.lbAct3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbAct3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lbAct3.Location = new System.Drawing.Point(102, 199);
			this.lbAct3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbAct3.Name = "lbAct3";
			this.lbAct3.Size = new System.Drawing.Size(80, 23);
			this.lbAct3.TabIndex = 11;
			this.lbAct3.Text = "0.0";
			this.lbAct3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.lbAct3, "Current used by Channel 3");
			// 
			// lbAct2
			// 
			this.lbAct2.BackColor = System.Drawing.SystemColors.Window;
			this.lbAct2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbAct2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lbAct2.Location = new System.Drawing.Point(102, 149);
			this.lbAct2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbAct2.Name = "lbAct2";
			this.lbAct2.Size = new System.Drawing.Size(80, 23);
			this.lbAct2.TabIndex = 10;
			this.lbAct2.Text = "0.0";
			this.lbAct2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.lbAct2, "Current used by Channel 2");
			// 
			// lbAct1
			// 
			this.lbAct1.BackColor = System.Drawing.SystemColors.Window;
			this.lbAct1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbAct1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lbAct1.Location = new System.Drawing.Point(102, 99);
			this.lbAct1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbAct1.Name = "lbAct1";
			this.lbAct1.Size = new System.Drawing.Size(80, 23);
			this.lbAct1.TabIndex = 6;
			this.lbAct1.Text = "0.0";
			this.lbAct1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.lbAct1, "Current used by Channel 1");
			// 
			// lbMaxA
			// 
			this.lbMaxA.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lbMaxA.Location = new System.Drawing.Point(188, 76);
			this.lbMaxA.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbMaxA.Name = "lbMaxA";
			this.lbMaxA.Size = new System.Drawing.Size(80, 15);
			this.lbMaxA.TabIndex = 5;
			this.lbMaxA.Text = "Max Amps";
			this.lbMaxA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbActualA
			// 
			this.lbActualA.Location = new System.Drawing.Point(102, 76);
			this.lbActualA.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbActualA.Name = "lbActualA";
			this.lbActualA.Size = new System.Drawing.Size(80, 15);
			this.lbActualA.TabIndex = 4;
			this.lbActualA.Text = "Actual Amps";
			this.lbActualA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbOnOff
			// 
			this.lbOnOff.AutoSize = true;
			this.lbOnOff.Location = new System.Drawing.Point(29, 74);
			this.lbOnOff.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbOnOff.Name = "lbOnOff";
			this.lbOnOff.Size = new System.Drawing.Size(45, 15);
			this.lbOnOff.TabIndex = 3;
			this.lbOnOff.Text = "On/Off";
			// 
			// btPwr3
			// 
			this.btPwr3.BackColor = System.Drawing.SystemColors.ControlDark;
			this.btPwr3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btPwr3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btPwr3.Location = new System.Drawing.Point(44, 197);
			this.btPwr3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btPwr3.Name = "btPwr3";
			this.btPwr3.Size = new System.Drawing.Size(23, 23);
			this.btPwr3.TabIndex = 2;
			this.btPwr3.UseVisualStyleBackColor = false;
			this.btPwr3.Click += new System.EventHandler(this.btPwr3_Click);
			// 
			// btPwr2
			// 
			this.btPwr2.BackColor = System.Drawing.SystemColors.ControlDark;
			this.btPwr2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btPwr2.Location = new System.Drawing.Point(44, 147);
			this.btPwr2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btPwr2.Name = "btPwr2";
			this.btPwr2.Size = new System.Drawing.Size(23, 23);
			this.btPwr2.TabIndex = 1;
			this.btPwr2.UseVisualStyleBackColor = false;
			this.btPwr2.Click += new System.EventHandler(this.btPwr2_Click);
			// 
			// btPwr1
			// 
			this.btPwr1.BackColor = System.Drawing.SystemColors.ControlDark;
			this.btPwr1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btPwr1.Location = new System.Drawing.Point(44, 97);
			this.btPwr1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btPwr1.Name = "btPwr1";
			this.btPwr1.Size = new System.Drawing.Size(23, 23);
			this.btPwr1.TabIndex = 0;
			this.btPwr1.UseVisualStyleBackColor = false;
			this.btPwr1.Click += new System.EventHandler(this.btPwr1_Click);
			// 
			// gbFocus
			// 
			this.gbFocus.Controls.Add(this.lbReverse);
			this.gbFocus.Controls.Add(this.btReverse);
			this.gbFocus.Controls.Add(this.lbMaxSpeed);
			this.gbFocus.Controls.Add(this.cbMaxSpeed);
			this.gbFocus.Controls.Add(this.cbMinSpeed);
			this.gbFocus.Controls.Add(this.lbMinSpeed);
			this.gbFocus.Controls.Add(this.btHome);
			this.gbFocus.Controls.Add(this.cbStepms);
			this.gbFocus.Controls.Add(this.lbStepms);
			this.gbFocus.Controls.Add(this.cbMotorType);
			this.gbFocus.Controls.Add(this.lbMotorType);
			this.gbFocus.Controls.Add(this.lbMount);
			this.gbFocus.Controls.Add(this.btPos0);
			this.gbFocus.Controls.Add(this.lbStride);
			this.gbFocus.Controls.Add(this.btMount);
			this.gbFocus.Controls.Add(this.cbStride);
			this.gbFocus.Controls.Add(this.lbCompSteps);
			this.gbFocus.Controls.Add(this.lbPosition1);
			this.gbFocus.Controls.Add(this.cbCompSteps);
			this.gbFocus.Controls.Add(this.lbTemp1);
			this.gbFocus.Controls.Add(this.lbTemp);
			this.gbFocus.Controls.Add(this.lbPosition);
			this.gbFocus.Controls.Add(this.btMin3);
			this.gbFocus.Controls.Add(this.btMin2);
			this.gbFocus.Controls.Add(this.btMin1);
			this.gbFocus.Controls.Add(this.btPos2);
			this.gbFocus.Controls.Add(this.btPos1);
			this.gbFocus.Controls.Add(this.btPos3);
			this.gbFocus.Location = new System.Drawing.Point(360, 0);
			this.gbFocus.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.gbFocus.Name = "gbFocus";
			this.gbFocus.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.gbFocus.Size = new System.Drawing.Size(342, 242);
			this.gbFocus.TabIndex = 7;
			this.gbFocus.TabStop = false;
			this.gbFocus.Text = "Focuser";
			// 
			// lbReverse
			// 
			this.lbReverse.AutoSize = true;
			this.lbReverse.Location = new System.Drawing.Point(246, 37);
			this.lbReverse.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbReverse.Name = "lbReverse";
			this.lbReverse.Size = new System.Drawing.Size(47, 15);
			this.lbReverse.TabIndex = 34;
			this.lbReverse.Text = "Reverse";
			// 
			// btReverse
			// 
			this.btReverse.BackColor = System.Drawing.SystemColors.ControlDark;
			this.btReverse.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btReverse.Location = new System.Drawing.Point(298, 33);
			this.btReverse.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btReverse.Name = "btReverse";
			this.btReverse.Size = new System.Drawing.Size(23, 23);
			this.btReverse.TabIndex = 33;
			this.btReverse.UseVisualStyleBackColor = false;
			this.btReverse.Click += new System.EventHandler(this.btReverse_Click);
			// 
			// lbMaxSpeed
			// 
			this.lbMaxSpeed.AutoSize = true;
			this.lbMaxSpeed.Location = new System.Drawing.Point(205, 195);
			this.lbMaxSpeed.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbMaxSpeed.Name = "lbMaxSpeed";
			this.lbMaxSpeed.Size = new System.Drawing.Size(65, 15);
			this.lbMaxSpeed.TabIndex = 32;
			this.lbMaxSpeed.Text = "Max Speed";
			this.lbMaxSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbMaxSpeed
			// 
			this.cbMaxSpeed.Location = new System.Drawing.Point(270, 193);
			this.cbMaxSpeed.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.cbMaxSpeed.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.cbMaxSpeed.Name = "cbMaxSpeed";
			this.cbMaxSpeed.ReadOnly = true;
			this.cbMaxSpeed.Size = new System.Drawing.Size(51, 23);
			this.cbMaxSpeed.TabIndex = 31;
			this.cbMaxSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.cbMaxSpeed, "Max speed for DC Motor (1-100)");
			this.cbMaxSpeed.Value = new decimal(new int[] { 100, 0, 0, 0 });
			this.cbMaxSpeed.ValueChanged += new System.EventHandler(this.cbMaxSpeed_ValueChanged);
			// 
			// cbMinSpeed
			// 
			this.cbMinSpeed.Location = new System.Drawing.Point(104, 193);
			this.cbMinSpeed.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.cbMinSpeed.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.cbMinSpeed.Name = "cbMinSpeed";
			this.cbMinSpeed.ReadOnly = true;
			this.cbMinSpeed.Size = new System.Drawing.Size(51, 23);
			this.cbMinSpeed.TabIndex = 30;
			this.cbMinSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.cbMinSpeed, "Min speed for DC Motor (1-100)");
			this.cbMinSpeed.Value = new decimal(new int[] { 30, 0, 0, 0 });
			this.cbMinSpeed.ValueChanged += new System.EventHandler(this.cbMinSpeed_ValueChanged);
			// 
			// lbMinSpeed
			// 
			this.lbMinSpeed.AutoSize = true;
			this.lbMinSpeed.Location = new System.Drawing.Point(33, 195);
			this.lbMinSpeed.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbMinSpeed.Name = "lbMinSpeed";
			this.lbMinSpeed.Size = new System.Drawing.Size(63, 15);
			this.lbMinSpeed.TabIndex = 29;
			this.lbMinSpeed.Text = "Min Speed";
			this.lbMinSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btHome
			// 
			this.btHome.ForeColor = System.Drawing.SystemColors.WindowText;
			this.btHome.Location = new System.Drawing.Point(158, 33);
			this.btHome.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btHome.Name = "btHome";
			this.btHome.Size = new System.Drawing.Size(73, 23);
			this.btHome.TabIndex = 28;
			this.btHome.Text = "Set Home";
			this.toolTip1.SetToolTip(this.btHome, "Set Current Position as Home");
			this.btHome.UseVisualStyleBackColor = true;
			this.btHome.Click += new System.EventHandler(this.btHome_Click);
			// 
			// cbStepms
			// 
			this.cbStepms.Location = new System.Drawing.Point(270, 193);
			this.cbStepms.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.cbStepms.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
			this.cbStepms.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.cbStepms.Name = "cbStepms";
			this.cbStepms.ReadOnly = true;
			this.cbStepms.Size = new System.Drawing.Size(51, 23);
			this.cbStepms.TabIndex = 27;
			this.cbStepms.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.cbStepms, "ms per step for stepper motor");
			this.cbStepms.Value = new decimal(new int[] { 3, 0, 0, 0 });
			this.cbStepms.Visible = false;
			this.cbStepms.ValueChanged += new System.EventHandler(this.cbStepms_ValueChanged);
			// 
			// lbStepms
			// 
			this.lbStepms.AutoSize = true;
			this.lbStepms.Location = new System.Drawing.Point(200, 195);
			this.lbStepms.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbStepms.Name = "lbStepms";
			this.lbStepms.Size = new System.Drawing.Size(68, 15);
			this.lbStepms.TabIndex = 26;
			this.lbStepms.Text = "ms per step";
			this.lbStepms.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbStepms.Visible = false;
			// 
			// cbMotorType
			// 
			this.cbMotorType.FormattingEnabled = true;
			this.cbMotorType.Location = new System.Drawing.Point(104, 153);
			this.cbMotorType.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.cbMotorType.Name = "cbMotorType";
			this.cbMotorType.Size = new System.Drawing.Size(70, 23);
			this.cbMotorType.TabIndex = 25;
			this.toolTip1.SetToolTip(this.cbMotorType, "Type of Focus Motor used");
			this.cbMotorType.SelectedIndexChanged += new System.EventHandler(this.cbMotorType_SelectedIndexChanged);
			// 
			// lbMotorType
			// 
			this.lbMotorType.AutoSize = true;
			this.lbMotorType.Location = new System.Drawing.Point(29, 155);
			this.lbMotorType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbMotorType.Name = "lbMotorType";
			this.lbMotorType.Size = new System.Drawing.Size(67, 15);
			this.lbMotorType.TabIndex = 18;
			this.lbMotorType.Text = "Motor Type";
			this.lbMotorType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btPos0
			// 
			this.btPos0.ForeColor = System.Drawing.SystemColors.WindowText;
			this.btPos0.Location = new System.Drawing.Point(158, 73);
			this.btPos0.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btPos0.Name = "btPos0";
			this.btPos0.Size = new System.Drawing.Size(23, 23);
			this.btPos0.TabIndex = 15;
			this.btPos0.Text = "||";
			this.btPos0.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.toolTip1.SetToolTip(this.btPos0, "Move to Home position");
			this.btPos0.UseVisualStyleBackColor = true;
			this.btPos0.Click += new System.EventHandler(this.btPos0_Click);
			// 
			// lbStride
			// 
			this.lbStride.AutoSize = true;
			this.lbStride.Location = new System.Drawing.Point(208, 155);
			this.lbStride.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbStride.Name = "lbStride";
			this.lbStride.Size = new System.Drawing.Size(60, 15);
			this.lbStride.TabIndex = 14;
			this.lbStride.Text = "Stride Size";
			this.lbStride.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbStride
			// 
			this.cbStride.Location = new System.Drawing.Point(270, 153);
			this.cbStride.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.cbStride.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
			this.cbStride.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.cbStride.Name = "cbStride";
			this.cbStride.ReadOnly = true;
			this.cbStride.Size = new System.Drawing.Size(51, 23);
			this.cbStride.TabIndex = 13;
			this.cbStride.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.cbStride, "Select Stride length in steps");
			this.cbStride.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.cbStride.ValueChanged += new System.EventHandler(this.cbStride_ValueChanged);
			// 
			// lbCompSteps
			// 
			this.lbCompSteps.AutoSize = true;
			this.lbCompSteps.Location = new System.Drawing.Point(197, 116);
			this.lbCompSteps.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbCompSteps.Name = "lbCompSteps";
			this.lbCompSteps.Size = new System.Drawing.Size(71, 15);
			this.lbCompSteps.TabIndex = 12;
			this.lbCompSteps.Text = "Steps per °C";
			this.lbCompSteps.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbPosition1
			// 
			this.lbPosition1.AutoSize = true;
			this.lbPosition1.Location = new System.Drawing.Point(18, 37);
			this.lbPosition1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbPosition1.Name = "lbPosition1";
			this.lbPosition1.Size = new System.Drawing.Size(50, 15);
			this.lbPosition1.TabIndex = 11;
			this.lbPosition1.Text = "Position";
			// 
			// cbCompSteps
			// 
			this.cbCompSteps.Location = new System.Drawing.Point(270, 114);
			this.cbCompSteps.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.cbCompSteps.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
			this.cbCompSteps.Name = "cbCompSteps";
			this.cbCompSteps.ReadOnly = true;
			this.cbCompSteps.Size = new System.Drawing.Size(51, 23);
			this.cbCompSteps.TabIndex = 10;
			this.cbCompSteps.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.cbCompSteps, "Select temperature compensation steps per degree C");
			this.cbCompSteps.ValueChanged += new System.EventHandler(this.cbCompSteps_ValueChanged);
			// 
			// lbTemp1
			// 
			this.lbTemp1.AutoSize = true;
			this.lbTemp1.Location = new System.Drawing.Point(7, 116);
			this.lbTemp1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbTemp1.Name = "lbTemp1";
			this.lbTemp1.Size = new System.Drawing.Size(89, 15);
			this.lbTemp1.TabIndex = 9;
			this.lbTemp1.Text = "Temperature °C";
			// 
			// lbTemp
			// 
			this.lbTemp.BackColor = System.Drawing.SystemColors.Control;
			this.lbTemp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbTemp.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lbTemp.Location = new System.Drawing.Point(104, 113);
			this.lbTemp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbTemp.Name = "lbTemp";
			this.lbTemp.Size = new System.Drawing.Size(50, 23);
			this.lbTemp.TabIndex = 8;
			this.lbTemp.Text = "0";
			this.lbTemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.lbTemp, "Temperature (0.1 means disconnected)");
			this.lbTemp.Click += new System.EventHandler(this.lbTemp_Click);
			// 
			// lbPosition
			// 
			this.lbPosition.BackColor = System.Drawing.SystemColors.Control;
			this.lbPosition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbPosition.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lbPosition.Location = new System.Drawing.Point(74, 33);
			this.lbPosition.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbPosition.Name = "lbPosition";
			this.lbPosition.Size = new System.Drawing.Size(59, 23);
			this.lbPosition.TabIndex = 7;
			this.lbPosition.Text = "0";
			this.lbPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.lbPosition, "CURrent Absolute Focus Position");
			// 
			// btMin3
			// 
			this.btMin3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.btMin3.Location = new System.Drawing.Point(16, 73);
			this.btMin3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btMin3.Name = "btMin3";
			this.btMin3.Size = new System.Drawing.Size(41, 23);
			this.btMin3.TabIndex = 5;
			this.btMin3.Text = "<<<";
			this.toolTip1.SetToolTip(this.btMin3, "Stride x 25");
			this.btMin3.UseVisualStyleBackColor = true;
			this.btMin3.Click += new System.EventHandler(this.btMin3_Click);
			// 
			// btMin2
			// 
			this.btMin2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.btMin2.Location = new System.Drawing.Point(63, 73);
			this.btMin2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btMin2.Name = "btMin2";
			this.btMin2.Size = new System.Drawing.Size(41, 23);
			this.btMin2.TabIndex = 4;
			this.btMin2.Text = "<<";
			this.toolTip1.SetToolTip(this.btMin2, "Stride x 5");
			this.btMin2.UseVisualStyleBackColor = true;
			this.btMin2.Click += new System.EventHandler(this.btMin2_Click);
			// 
			// btMin1
			// 
			this.btMin1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.btMin1.Location = new System.Drawing.Point(110, 73);
			this.btMin1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btMin1.Name = "btMin1";
			this.btMin1.Size = new System.Drawing.Size(41, 23);
			this.btMin1.TabIndex = 3;
			this.btMin1.Text = "<";
			this.toolTip1.SetToolTip(this.btMin1, "Stride x 1");
			this.btMin1.UseVisualStyleBackColor = true;
			this.btMin1.Click += new System.EventHandler(this.btMin1_Click);
			// 
			// btPos2
			// 
			this.btPos2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.btPos2.Location = new System.Drawing.Point(233, 73);
			this.btPos2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btPos2.Name = "btPos2";
			this.btPos2.Size = new System.Drawing.Size(41, 23);
			this.btPos2.TabIndex = 2;
			this.btPos2.Text = ">>";
			this.toolTip1.SetToolTip(this.btPos2, "Stride x 5");
			this.btPos2.UseVisualStyleBackColor = true;
			this.btPos2.Click += new System.EventHandler(this.btPos2_Click);
			// 
			// btPos1
			// 
			this.btPos1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.btPos1.Location = new System.Drawing.Point(186, 73);
			this.btPos1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btPos1.Name = "btPos1";
			this.btPos1.Size = new System.Drawing.Size(41, 23);
			this.btPos1.TabIndex = 1;
			this.btPos1.Text = ">";
			this.toolTip1.SetToolTip(this.btPos1, "Stride x 1");
			this.btPos1.UseVisualStyleBackColor = true;
			this.btPos1.Click += new System.EventHandler(this.btPos1_Click);
			// 
			// btPos3
			// 
			this.btPos3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.btPos3.Location = new System.Drawing.Point(280, 73);
			this.btPos3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btPos3.Name = "btPos3";
			this.btPos3.Size = new System.Drawing.Size(41, 23);
			this.btPos3.TabIndex = 0;
			this.btPos3.Text = ">>>";
			this.toolTip1.SetToolTip(this.btPos3, "Stride x 25");
			this.btPos3.UseVisualStyleBackColor = true;
			this.btPos3.Click += new System.EventHandler(this.btPos3_Click);
			// 
			// gbMount
			// 
			this.gbMount.Controls.Add(this.button1);
			this.gbMount.Controls.Add(this.button2);
			this.gbMount.Controls.Add(this.label1);
			this.gbMount.Controls.Add(this.cbMount);
			this.gbMount.Location = new System.Drawing.Point(708, 0);
			this.gbMount.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.gbMount.Name = "gbMount";
			this.gbMount.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.gbMount.Size = new System.Drawing.Size(342, 490);
			this.gbMount.TabIndex = 9;
			this.gbMount.TabStop = false;
			this.gbMount.Text = "Mount";
			this.toolTip1.SetToolTip(this.gbMount, "Set current position as Home");
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.SystemColors.ControlDark;
			this.button1.Enabled = false;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button1.Location = new System.Drawing.Point(258, 25);
			this.button1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(23, 23);
			this.button1.TabIndex = 14;
			this.button1.UseVisualStyleBackColor = false;
			// 
			// button2
			// 
			this.button2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.button2.Location = new System.Drawing.Point(172, 25);
			this.button2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(80, 23);
			this.button2.TabIndex = 13;
			this.button2.Text = "Connect";
			this.button2.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(16, 28);
			this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 15);
			this.label1.TabIndex = 12;
			this.label1.Text = "Port Name";
			// 
			// cbMount
			// 
			this.cbMount.FormattingEnabled = true;
			this.cbMount.Location = new System.Drawing.Point(86, 25);
			this.cbMount.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.cbMount.Name = "cbMount";
			this.cbMount.Size = new System.Drawing.Size(80, 23);
			this.cbMount.TabIndex = 11;
			// 
			// rbDials
			// 
			this.rbDials.AutoSize = true;
			this.rbDials.Checked = true;
			this.rbDials.ForeColor = System.Drawing.SystemColors.WindowText;
			this.rbDials.Location = new System.Drawing.Point(200, 49);
			this.rbDials.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.rbDials.Name = "rbDials";
			this.rbDials.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.rbDials.Size = new System.Drawing.Size(50, 19);
			this.rbDials.TabIndex = 17;
			this.rbDials.TabStop = true;
			this.rbDials.Text = "Dials";
			this.toolTip1.SetToolTip(this.rbDials, "Dew Heaters COntrolled by Knobs on Hub");
			this.rbDials.UseVisualStyleBackColor = true;
			// 
			// rbApp
			// 
			this.rbApp.AutoSize = true;
			this.rbApp.ForeColor = System.Drawing.SystemColors.WindowText;
			this.rbApp.Location = new System.Drawing.Point(274, 49);
			this.rbApp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.rbApp.Name = "rbApp";
			this.rbApp.Size = new System.Drawing.Size(47, 19);
			this.rbApp.TabIndex = 16;
			this.rbApp.Text = "App";
			this.toolTip1.SetToolTip(this.rbApp, "Dew Heaters Controlled by this Application");
			this.rbApp.UseVisualStyleBackColor = true;
			this.rbApp.CheckedChanged += new System.EventHandler(this.rbApp_CheckedChanged);
			// 
			// cbDew3
			// 
			this.cbDew3.Enabled = false;
			this.cbDew3.FormattingEnabled = true;
			this.cbDew3.Location = new System.Drawing.Point(227, 197);
			this.cbDew3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.cbDew3.Name = "cbDew3";
			this.cbDew3.Size = new System.Drawing.Size(80, 23);
			this.cbDew3.TabIndex = 14;
			this.cbDew3.Text = "0";
			this.toolTip1.SetToolTip(this.cbDew3, "Power to Dew Heater 3");
			this.cbDew3.SelectedIndexChanged += new System.EventHandler(this.cbDew3_SelectedIndexChanged);
			this.cbDew3.TextChanged += new System.EventHandler(this.cbDew3_TextChanged);
			// 
			// cbDew2
			// 
			this.cbDew2.Enabled = false;
			this.cbDew2.FormattingEnabled = true;
			this.cbDew2.Location = new System.Drawing.Point(227, 147);
			this.cbDew2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.cbDew2.Name = "cbDew2";
			this.cbDew2.Size = new System.Drawing.Size(80, 23);
			this.cbDew2.TabIndex = 13;
			this.cbDew2.Text = "0";
			this.toolTip1.SetToolTip(this.cbDew2, "Power to Dew Heater 2");
			this.cbDew2.SelectedIndexChanged += new System.EventHandler(this.cbDew2_SelectedIndexChanged);
			this.cbDew2.TextChanged += new System.EventHandler(this.cbDew2_TextChanged);
			// 
			// cbDew1
			// 
			this.cbDew1.Enabled = false;
			this.cbDew1.FormattingEnabled = true;
			this.cbDew1.Location = new System.Drawing.Point(227, 97);
			this.cbDew1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.cbDew1.Name = "cbDew1";
			this.cbDew1.Size = new System.Drawing.Size(80, 23);
			this.cbDew1.TabIndex = 12;
			this.cbDew1.Text = "0";
			this.toolTip1.SetToolTip(this.cbDew1, "Power to Dew Heater 1");
			this.cbDew1.SelectedIndexChanged += new System.EventHandler(this.cbDew1_SelectedIndexChanged);
			this.cbDew1.TextChanged += new System.EventHandler(this.cbDew1_TextChanged);
			// 
			// lbDewA
			// 
			this.lbDewA.BackColor = System.Drawing.SystemColors.Control;
			this.lbDewA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbDewA.Location = new System.Drawing.Point(74, 45);
			this.lbDewA.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbDewA.Name = "lbDewA";
			this.lbDewA.Size = new System.Drawing.Size(80, 23);
			this.lbDewA.TabIndex = 7;
			this.lbDewA.Text = "0.0";
			this.lbDewA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.lbDewA, "Average Current of all Dew Heaters Combined");
			// 
			// gbDew
			// 
			this.gbDew.Controls.Add(this.lbDew2);
			this.gbDew.Controls.Add(this.rbDials);
			this.gbDew.Controls.Add(this.rbApp);
			this.gbDew.Controls.Add(this.lbDew3);
			this.gbDew.Controls.Add(this.cbDew3);
			this.gbDew.Controls.Add(this.cbDew2);
			this.gbDew.Controls.Add(this.cbDew1);
			this.gbDew.Controls.Add(this.btDew3);
			this.gbDew.Controls.Add(this.btDew2);
			this.gbDew.Controls.Add(this.btDew1);
			this.gbDew.Controls.Add(this.lbDew1);
			this.gbDew.Controls.Add(this.lbDewA);
			this.gbDew.Controls.Add(this.pbDew3);
			this.gbDew.Controls.Add(this.pbDew2);
			this.gbDew.Controls.Add(this.pbDew1);
			this.gbDew.ForeColor = System.Drawing.SystemColors.WindowText;
			this.gbDew.Location = new System.Drawing.Point(360, 248);
			this.gbDew.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.gbDew.Name = "gbDew";
			this.gbDew.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.gbDew.Size = new System.Drawing.Size(341, 242);
			this.gbDew.TabIndex = 8;
			this.gbDew.TabStop = false;
			this.gbDew.Text = "Dew Heaters";
			// 
			// lbDew2
			// 
			this.lbDew2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lbDew2.Location = new System.Drawing.Point(227, 29);
			this.lbDew2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbDew2.Name = "lbDew2";
			this.lbDew2.Size = new System.Drawing.Size(80, 15);
			this.lbDew2.TabIndex = 18;
			this.lbDew2.Text = "Control By";
			this.lbDew2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbDew3
			// 
			this.lbDew3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lbDew3.Location = new System.Drawing.Point(227, 74);
			this.lbDew3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbDew3.Name = "lbDew3";
			this.lbDew3.Size = new System.Drawing.Size(80, 15);
			this.lbDew3.TabIndex = 15;
			this.lbDew3.Text = "Percent";
			this.lbDew3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btDew3
			// 
			this.btDew3.BackColor = System.Drawing.SystemColors.Control;
			this.btDew3.Enabled = false;
			this.btDew3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btDew3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.btDew3.Location = new System.Drawing.Point(18, 197);
			this.btDew3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btDew3.Name = "btDew3";
			this.btDew3.Size = new System.Drawing.Size(23, 23);
			this.btDew3.TabIndex = 11;
			this.btDew3.Text = "3";
			this.btDew3.UseVisualStyleBackColor = false;
			// 
			// btDew2
			// 
			this.btDew2.BackColor = System.Drawing.SystemColors.Control;
			this.btDew2.Enabled = false;
			this.btDew2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btDew2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.btDew2.Location = new System.Drawing.Point(18, 147);
			this.btDew2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btDew2.Name = "btDew2";
			this.btDew2.Size = new System.Drawing.Size(23, 23);
			this.btDew2.TabIndex = 10;
			this.btDew2.Text = "2";
			this.btDew2.UseVisualStyleBackColor = false;
			// 
			// btDew1
			// 
			this.btDew1.BackColor = System.Drawing.SystemColors.Control;
			this.btDew1.Enabled = false;
			this.btDew1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btDew1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.btDew1.Location = new System.Drawing.Point(18, 97);
			this.btDew1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btDew1.Name = "btDew1";
			this.btDew1.Size = new System.Drawing.Size(23, 23);
			this.btDew1.TabIndex = 9;
			this.btDew1.Text = "1";
			this.btDew1.UseVisualStyleBackColor = false;
			// 
			// lbDew1
			// 
			this.lbDew1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lbDew1.Location = new System.Drawing.Point(1, 48);
			this.lbDew1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lbDew1.Name = "lbDew1";
			this.lbDew1.Size = new System.Drawing.Size(66, 15);
			this.lbDew1.TabIndex = 8;
			this.lbDew1.Text = "Total Amps";
			this.lbDew1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pbDew3
			// 
			this.pbDew3.Location = new System.Drawing.Point(52, 197);
			this.pbDew3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.pbDew3.Name = "pbDew3";
			this.pbDew3.Size = new System.Drawing.Size(169, 23);
			this.pbDew3.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.pbDew3.TabIndex = 2;
			this.pbDew3.Click += new System.EventHandler(this.pbDew3_Click);
			// 
			// pbDew2
			// 
			this.pbDew2.Location = new System.Drawing.Point(52, 147);
			this.pbDew2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.pbDew2.Name = "pbDew2";
			this.pbDew2.Size = new System.Drawing.Size(169, 23);
			this.pbDew2.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.pbDew2.TabIndex = 1;
			this.pbDew2.Click += new System.EventHandler(this.pbDew2_Click);
			// 
			// pbDew1
			// 
			this.pbDew1.Location = new System.Drawing.Point(52, 97);
			this.pbDew1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.pbDew1.Name = "pbDew1";
			this.pbDew1.Size = new System.Drawing.Size(169, 23);
			this.pbDew1.TabIndex = 0;
			this.pbDew1.Click += new System.EventHandler(this.pbDew1_Click);
			// 
			// tmScan
			// 
			this.tmScan.Interval = 20000;
			this.tmScan.Tick += new System.EventHandler(this.tmScan_Tick);
			// 
			// tmPorts
			// 
			this.tmPorts.Interval = 2000;
			this.tmPorts.Tick += new System.EventHandler(this.tmPorts_Tick);
			// 
			// AHMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1055, 494);
			this.Controls.Add(this.gbMount);
			this.Controls.Add(this.gbDew);
			this.Controls.Add(this.gbFocus);
			this.Controls.Add(this.gbPower);
			this.Controls.Add(this.gbSystem);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.MaximizeBox = false;
			this.Name = "AHMain";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "AstroHub";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AHMain_FormClosing);
			this.Load += new System.EventHandler(this.AHMain_Load);
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			this.gbSystem.ResumeLayout(false);
			this.gbSystem.PerformLayout();
			this.gbPower.ResumeLayout(false);
			this.gbPower.PerformLayout();
			this.gbFocus.ResumeLayout(false);
			this.gbFocus.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbMaxSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbMinSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbStepms)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbStride)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbCompSteps)).EndInit();
			this.gbMount.ResumeLayout(false);
			this.gbMount.PerformLayout();
			this.gbDew.ResumeLayout(false);
			this.gbDew.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.BindingSource bindingSource1;
		private System.Windows.Forms.ComboBox cbSerial;
		private System.Windows.Forms.Label lbSerial;
		private System.Windows.Forms.GroupBox gbSystem;
		private System.Windows.Forms.Button btConnect;
		private System.Windows.Forms.GroupBox gbPower;
		private System.Windows.Forms.GroupBox gbFocus;
		private System.Windows.Forms.Label lbScheme;
		private System.Windows.Forms.ComboBox cbScheme;
		private System.Windows.Forms.Button btPwr1;
		private System.Windows.Forms.Label lbAct3;
		private System.Windows.Forms.Label lbAct2;
		private System.Windows.Forms.Label lbAct1;
		private System.Windows.Forms.Label lbMaxA;
		private System.Windows.Forms.Label lbActualA;
		private System.Windows.Forms.Label lbOnOff;
		private System.Windows.Forms.Button btPwr3;
		private System.Windows.Forms.Button btPwr2;
		private System.Windows.Forms.Label lbPosition;
		private System.Windows.Forms.Button btMin3;
		private System.Windows.Forms.Button btMin2;
		private System.Windows.Forms.Button btMin1;
		private System.Windows.Forms.Button btPos2;
		private System.Windows.Forms.Button btPos1;
		private System.Windows.Forms.Button btPos3;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.NumericUpDown cbCompSteps;
		private System.Windows.Forms.Label lbTemp1;
		private System.Windows.Forms.Label lbTemp;
		private System.Windows.Forms.Label lbPosition1;
		private System.Windows.Forms.Label lbCompSteps;
		private System.Windows.Forms.Label lbStride;
		private System.Windows.Forms.NumericUpDown cbStride;
		private System.Windows.Forms.GroupBox gbDew;
		private System.Windows.Forms.Button btDew3;
		private System.Windows.Forms.Button btDew2;
		private System.Windows.Forms.Button btDew1;
		private System.Windows.Forms.Label lbDew1;
		private System.Windows.Forms.Label lbDewA;
		private System.Windows.Forms.ProgressBar pbDew3;
		private System.Windows.Forms.ProgressBar pbDew2;
		private System.Windows.Forms.ProgressBar pbDew1;
		private System.Windows.Forms.Button button12;
		private System.Windows.Forms.Button button13;
		private System.Windows.Forms.Button button14;
		private System.Windows.Forms.Label lbDew3;
		private System.Windows.Forms.ComboBox cbDew3;
		private System.Windows.Forms.ComboBox cbDew2;
		private System.Windows.Forms.ComboBox cbDew1;
		private System.Windows.Forms.Label lbScan;
		private System.Windows.Forms.ComboBox cbScan;
		private System.Windows.Forms.Button btConStat;
		private System.Windows.Forms.Timer tmScan;
		private System.Windows.Forms.Button btPos0;
		private System.Windows.Forms.Label lbDew2;
		private System.Windows.Forms.RadioButton rbDials;
		private System.Windows.Forms.RadioButton rbApp;
		private System.Windows.Forms.Button btPStart3;
		private System.Windows.Forms.Button btPStart2;
		private System.Windows.Forms.Button btPStart1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cbAct1;
		private System.Windows.Forms.ComboBox cbAct3;
		private System.Windows.Forms.ComboBox cbAct2;
		private System.Windows.Forms.Label lbModel;
		private System.Windows.Forms.Label lbModel1;
		private System.Windows.Forms.Label lbVoltage;
		private System.Windows.Forms.Label lbVoltage1;
		private System.Windows.Forms.Timer tmPorts;
		private System.Windows.Forms.Label lbVersion;
		private System.Windows.Forms.Label lbVersion1;
		private System.Windows.Forms.Button btMount;
		private System.Windows.Forms.GroupBox gbMount;
		private System.Windows.Forms.Label lbMount;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cbMount;
		private System.Windows.Forms.NumericUpDown cbStepms;
		private System.Windows.Forms.Label lbStepms;
		private System.Windows.Forms.ComboBox cbMotorType;
		private System.Windows.Forms.Label lbMotorType;
		private System.Windows.Forms.Button btHome;
		private System.Windows.Forms.Label lbMaxSpeed;
		private System.Windows.Forms.NumericUpDown cbMaxSpeed;
		private System.Windows.Forms.NumericUpDown cbMinSpeed;
		private System.Windows.Forms.Label lbMinSpeed;
		private System.Windows.Forms.Label lbReverse;
		private System.Windows.Forms.Button btReverse;
	}
}
