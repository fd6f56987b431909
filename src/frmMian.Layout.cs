/*
 * Builds the configuration window's controls and wires its buttons and serial port to handlers.
 */
using System;
using System.Windows.Forms;

using System.IO.Ports;
using System.Management;

using System.IO;
using System.Drawing;



namespace AVL02ConfigSoft
{
    public partial class frmMian : Form
    {
        
        /// <summary>
        /// Layout stays suspended until every control is placed, then resumes at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMian));
            this.OpenConfig = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.SerialPortStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.Status = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtSend = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnOpenPort = new System.Windows.Forms.Button();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.cmbSP = new System.Windows.Forms.ComboBox();
            this.lblBaudRate = new System.Windows.Forms.Label();
            this.lblSerialPort = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkAPPSave = new System.Windows.Forms.CheckBox();
            this.btnInitialize = new System.Windows.Forms.Button();
            this.btnWriteToDevice = new System.Windows.Forms.Button();
            this.btnReadFromDevice = new System.Windows.Forms.Button();
            this.BTNWriteF = new System.Windows.Forms.Button();
            this.BTNReadF = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.Quicksetup = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rad900 = new System.Windows.Forms.RadioButton();
            this.rad850 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lbl39 = new System.Windows.Forms.Label();
            this.lbl37 = new System.Windows.Forms.Label();
            this.lbl40 = new System.Windows.Forms.Label();
            this.lbl38 = new System.Windows.Forms.Label();
            this.txtOilPercentFull = new System.Windows.Forms.TextBox();
            this.txtOilPercentEmpty = new System.Windows.Forms.TextBox();
            this.lblOilPercentFull = new System.Windows.Forms.Label();
            this.lblOilPercentEmpty = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbl35 = new System.Windows.Forms.Label();
            this.lbl30 = new System.Windows.Forms.Label();
            this.lbl29 = new System.Windows.Forms.Label();
            this.txtMaxSpeed = new System.Windows.Forms.TextBox();
            this.lblMaxSpeed = new System.Windows.Forms.Label();
            this.lbl36 = new System.Windows.Forms.Label();
            this.lbl34 = new System.Windows.Forms.Label();
            this.lbl32 = new System.Windows.Forms.Label();
            this.lbl33 = new System.Windows.Forms.Label();
            this.lbl31 = new System.Windows.Forms.Label();
            this.txtOutACount = new System.Windows.Forms.TextBox();
            this.txtIntervalOutAOn = new System.Windows.Forms.TextBox();
            this.txtIntervalOutAOff = new System.Windows.Forms.TextBox();
            this.lblOutACount = new System.Windows.Forms.Label();
            this.lblIntervalOutAOn = new System.Windows.Forms.Label();
            this.lblIntervalOutAOff = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl23 = new System.Windows.Forms.Label();
            this.lbl21 = new System.Windows.Forms.Label();
            this.chkAccelerationState = new System.Windows.Forms.CheckBox();
            this.lbl22 = new System.Windows.Forms.Label();
            this.lbl20 = new System.Windows.Forms.Label();
            this.txtReverse = new System.Windows.Forms.TextBox();
            this.txtForward = new System.Windows.Forms.TextBox();
            this.lblReverse = new System.Windows.Forms.Label();
            this.lblForward = new System.Windows.Forms.Label();
            this.lblAccelerationstate = new System.Windows.Forms.Label();
            this.txtOldPassword = new System.Windows.Forms.TextBox();
            this.groupNoTrembleIntoSleep = new System.Windows.Forms.GroupBox();
            this.chkGSM = new System.Windows.Forms.CheckBox();
            this.chkGPS = new System.Windows.Forms.CheckBox();
            this.lbl17 = new System.Windows.Forms.Label();
            this.lbl15 = new System.Windows.Forms.Label();
            this.lbl16 = new System.Windows.Forms.Label();
            this.lbl14 = new System.Windows.Forms.Label();
            this.txtTrembleTimetoWakeup = new System.Windows.Forms.TextBox();
            this.lblTrembleTimetoWakeup = new System.Windows.Forms.Label();
            this.chkTrembleSensor = new System.Windows.Forms.CheckBox();
            this.chkSleepMode = new System.Windows.Forms.CheckBox();
            this.txtIntoSleepWaitingTime = new System.Windows.Forms.TextBox();
            this.lblIntoSleepWaitingTime = new System.Windows.Forms.Label();
            this.groupExrendSetting = new System.Windows.Forms.GroupBox();
            this.chkADA = new System.Windows.Forms.CheckBox();
            this.chkADB = new System.Windows.Forms.CheckBox();
            this.chkAutoHangup = new System.Windows.Forms.CheckBox();
            this.chkGPRMCMode = new System.Windows.Forms.CheckBox();
            this.chkSendSMSWhenCall = new System.Windows.Forms.CheckBox();
            this.groupLowBatteryAlarm = new System.Windows.Forms.GroupBox();
            this.lbl27 = new System.Windows.Forms.Label();
            this.lbl25 = new System.Windows.Forms.Label();
            this.lbl28 = new System.Windows.Forms.Label();
            this.lbl26 = new System.Windows.Forms.Label();
            this.txtShutDownVoltage = new System.Windows.Forms.TextBox();
            this.txtLowBatteryAlarm = new System.Windows.Forms.TextBox();
            this.lblShutDownVoltage = new System.Windows.Forms.Label();
            this.lblLowBatteryAlarm = new System.Windows.Forms.Label();
            this.groupOverSpeedAlarm = new System.Windows.Forms.GroupBox();
            this.lbl13 = new System.Windows.Forms.Label();
            this.lbl11 = new System.Windows.Forms.Label();
            this.lbl9 = new System.Windows.Forms.Label();
            this.lbl12 = new System.Windows.Forms.Label();
            this.chkSpeedState = new System.Windows.Forms.CheckBox();
            this.lbl10 = new System.Windows.Forms.Label();
            this.lbl8 = new System.Windows.Forms.Label();
            this.txtSendAlarmInterval = new System.Windows.Forms.TextBox();
            this.txtKeepOverSpeedTime = new System.Windows.Forms.TextBox();
            this.txtOverSpeedValue = new System.Windows.Forms.TextBox();
            this.lblSendAlarmInterval = new System.Windows.Forms.Label();
            this.lblKeepOverSpeedTime = new System.Windows.Forms.Label();
            this.lblOverSpeedValue = new System.Windows.Forms.Label();
            this.lblSpeedState = new System.Windows.Forms.Label();
            this.groupGEOFenceAlarm = new System.Windows.Forms.GroupBox();
            this.lbl18 = new System.Windows.Forms.Label();
            this.lbl19 = new System.Windows.Forms.Label();
            this.cmbGEOState = new System.Windows.Forms.ComboBox();
            this.lblGEOState = new System.Windows.Forms.Label();
            this.txtGEOSendAlarmInterval = new System.Windows.Forms.TextBox();
            this.txtLang2 = new System.Windows.Forms.TextBox();
            this.txtLat2 = new System.Windows.Forms.TextBox();
            this.txtLang1 = new System.Windows.Forms.TextBox();
            this.txtLat1 = new System.Windows.Forms.TextBox();
            this.lblGEOSendAlarmInterval = new System.Windows.Forms.Label();
            this.lblLang2 = new System.Windows.Forms.Label();
            this.lblLat2 = new System.Windows.Forms.Label();
            this.lblLang1 = new System.Windows.Forms.Label();
            this.lblLat1 = new System.Windows.Forms.Label();
            this.groupPassword = new System.Windows.Forms.GroupBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lbl24 = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.groupSMSIP = new System.Windows.Forms.GroupBox();
            this.lbl6 = new System.Windows.Forms.Label();
            this.lbl4 = new System.Windows.Forms.Label();
            this.lbl7 = new System.Windows.Forms.Label();
            this.lbl5 = new System.Windows.Forms.Label();
            this.txtCount = new System.Windows.Forms.TextBox();
            this.txtSMSTimerInterval = new System.Windows.Forms.TextBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.lblSMSTimerInterval = new System.Windows.Forms.Label();
            this.groupSOS = new System.Windows.Forms.GroupBox();
            this.txtSMSNumber = new System.Windows.Forms.TextBox();
            this.lblSMSNumber = new System.Windows.Forms.Label();
            this.groupGPRS = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtGPSSendTimes = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radTCP = new System.Windows.Forms.RadioButton();
            this.radUDP = new System.Windows.Forms.RadioButton();
            this.lblProtocol = new System.Windows.Forms.Label();
            this.txtDomain = new System.Windows.Forms.TextBox();
            this.lblDomain = new System.Windows.Forms.Label();
            this.radDNS = new System.Windows.Forms.RadioButton();
            this.radIP = new System.Windows.Forms.RadioButton();
            this.txtDNS2 = new System.Windows.Forms.TextBox();
            this.lblDNS2 = new System.Windows.Forms.Label();
            this.txtDNS1 = new System.Windows.Forms.TextBox();
            this.lblDNS1 = new System.Windows.Forms.Label();
            this.lbl2 = new System.Windows.Forms.Label();
            this.lbl3 = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.lblIP = new System.Windows.Forms.Label();
            this.lblPort = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.chkGPRSState = new System.Windows.Forms.CheckBox();
            this.txtTimeInterval = new System.Windows.Forms.TextBox();
            this.txtAPNPassword = new System.Windows.Forms.TextBox();
            this.txtAPNUser = new System.Windows.Forms.TextBox();
            this.txtAPN = new System.Windows.Forms.TextBox();
            this.lblGPRSState = new System.Windows.Forms.Label();
            this.lblTimeInterval = new System.Windows.Forms.Label();
            this.lblAPNPassword = new System.Windows.Forms.Label();
            this.lblAPNUser = new System.Windows.Forms.Label();
            this.lblAPN = new System.Windows.Forms.Label();
            this.COM = new System.Windows.Forms.TabPage();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.txtSport = new System.Windows.Forms.TextBox();
            this.SPort = new System.IO.Ports.SerialPort(this.components);
            this.SaveConfig = new System.Windows.Forms.SaveFileDialog();
            this.Status.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.Quicksetup.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupNoTrembleIntoSleep.SuspendLayout();
            this.groupExrendSetting.SuspendLayout();
            this.groupLowBatteryAlarm.SuspendLayout();
            this.groupOverSpeedAlarm.SuspendLayout();
            this.groupGEOFenceAlarm.SuspendLayout();
            this.groupPassword.SuspendLayout();
            this.groupSMSIP.SuspendLayout();
            this.groupSOS.SuspendLayout();
            this.groupGPRS.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.COM.SuspendLayout();
            this.SuspendLayout();
            // 
            // SerialPortStatus
            // 
            this.SerialPortStatus.AutoSize = false;
            this.SerialPortStatus.BackColor = System.Drawing.SystemColors.Control;
            this.SerialPortStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.SerialPortStatus.Name = "SerialPortStatus";
            this.SerialPortStatus.Size = new System.Drawing.Size(260, 17);
            this.SerialPortStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SerialPortStatus.ToolTipText = "Here is Display Serial Port\'s Status";
            // 
            // progressBar
            // 
            this.progressBar.AutoSize = false;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(200, 16);
            // 
            // Status
            // 
            this.Status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel3,
            this.SerialPortStatus,
            this.progressBar});
            this.Status.Location = new System.Drawing.Point(0, 617);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(1051, 22);
            this.Status.TabIndex = 0;
            this.Status.Text = "Status";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.Blue;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(64, 17);
            this.toolStripStatusLabel1.Text = "AVL 2.1.0.0";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(0, 17);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtSend);
            this.panel1.Controls.Add(this.btnSend);
            this.panel1.Controls.Add(this.btnOpenPort);
            this.panel1.Controls.Add(this.cmbBaudRate);
            this.panel1.Controls.Add(this.cmbSP);
            this.panel1.Controls.Add(this.lblBaudRate);
            this.panel1.Controls.Add(this.lblSerialPort);
            this.panel1.Location = new System.Drawing.Point(6, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(547, 59);
            this.panel1.TabIndex = 1;
            // 
            // txtSend
            // 
            this.txtSend.Location = new System.Drawing.Point(14, 29);
            this.txtSend.Name = "txtSend";
            this.txtSend.Size = new System.Drawing.Size(434, 21);
            this.txtSend.TabIndex = 80;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(465, 29);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(80, 23);
            this.btnSend.TabIndex = 79;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnOpenPort
            // 
            this.btnOpenPort.Location = new System.Drawing.Point(465, 1);
            this.btnOpenPort.Name = "btnOpenPort";
            this.btnOpenPort.Size = new System.Drawing.Size(82, 22);
            this.btnOpenPort.TabIndex = 65;
            this.btnOpenPort.Text = "Open";
            this.btnOpenPort.UseVisualStyleBackColor = true;
            this.btnOpenPort.Click += new System.EventHandler(this.btnOpenPort_Click);
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "38400",
            "115200"});
            this.cmbBaudRate.Location = new System.Drawing.Point(327, 2);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Size = new System.Drawing.Size(121, 20);
            this.cmbBaudRate.TabIndex = 63;
            // 
            // cmbSP
            // 
            this.cmbSP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSP.FormattingEnabled = true;
            this.cmbSP.Location = new System.Drawing.Point(131, 2);
            this.cmbSP.Name = "cmbSP";
            this.cmbSP.Size = new System.Drawing.Size(121, 20);
            this.cmbSP.TabIndex = 59;
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBaudRate.AutoSize = true;
            this.lblBaudRate.Location = new System.Drawing.Point(268, 6);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Size = new System.Drawing.Size(59, 12);
            this.lblBaudRate.TabIndex = 64;
            this.lblBaudRate.Text = "Baud Rate";
            // 
            // lblSerialPort
            // 
            this.lblSerialPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSerialPort.AutoSize = true;
            this.lblSerialPort.Location = new System.Drawing.Point(12, 6);
            this.lblSerialPort.Name = "lblSerialPort";
            this.lblSerialPort.Size = new System.Drawing.Size(119, 12);
            this.lblSerialPort.TabIndex = 1;
            this.lblSerialPort.Text = "Select a SerialPort";
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(395, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(94, 22);
            this.btnExit.TabIndex = 66;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chkAPPSave);
            this.panel2.Controls.Add(this.btnInitialize);
            this.panel2.Controls.Add(this.btnExit);
            this.panel2.Controls.Add(this.btnWriteToDevice);
            this.panel2.Controls.Add(this.btnReadFromDevice);
            this.panel2.Controls.Add(this.BTNWriteF);
            this.panel2.Controls.Add(this.BTNReadF);
            this.panel2.Location = new System.Drawing.Point(559, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(492, 59);
            this.panel2.TabIndex = 2;
            // 
            // chkAPPSave
            // 
            this.chkAPPSave.AutoSize = true;
            this.chkAPPSave.Checked = true;
            this.chkAPPSave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAPPSave.Location = new System.Drawing.Point(276, 33);
            this.chkAPPSave.Name = "chkAPPSave";
            this.chkAPPSave.Size = new System.Drawing.Size(96, 16);
            this.chkAPPSave.TabIndex = 70;
            this.chkAPPSave.Text = "Default Save";
            this.chkAPPSave.UseVisualStyleBackColor = true;
            this.chkAPPSave.CheckedChanged += new System.EventHandler(this.chkAPPSave_CheckedChanged);
            // 
            // btnInitialize
            // 
            this.btnInitialize.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnInitialize.Location = new System.Drawing.Point(274, 3);
            this.btnInitialize.Name = "btnInitialize";
            this.btnInitialize.Size = new System.Drawing.Size(103, 23);
            this.btnInitialize.TabIndex = 68;
            this.btnInitialize.Text = "Initialize";
            this.btnInitialize.UseVisualStyleBackColor = true;
            this.btnInitialize.Click += new System.EventHandler(this.btnInitialize_Click);
            // 
            // btnWriteToDevice
            // 
            this.btnWriteToDevice.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnWriteToDevice.Location = new System.Drawing.Point(7, 33);
            this.btnWriteToDevice.Name = "btnWriteToDevice";
            this.btnWriteToDevice.Size = new System.Drawing.Size(122, 23);
            this.btnWriteToDevice.TabIndex = 22;
            this.btnWriteToDevice.Text = "Write To Device";
            this.btnWriteToDevice.UseVisualStyleBackColor = true;
            this.btnWriteToDevice.Click += new System.EventHandler(this.btnWriteToDevice_Click);
            // 
            // btnReadFromDevice
            // 
            this.btnReadFromDevice.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnReadFromDevice.Location = new System.Drawing.Point(7, 2);
            this.btnReadFromDevice.Name = "btnReadFromDevice";
            this.btnReadFromDevice.Size = new System.Drawing.Size(122, 23);
            this.btnReadFromDevice.TabIndex = 21;
            this.btnReadFromDevice.Text = "Read  From  Device";
            this.btnReadFromDevice.UseVisualStyleBackColor = true;
            this.btnReadFromDevice.Click += new System.EventHandler(this.btnReadFromDevice_Click);
            // 
            // BTNWriteF
            // 
            this.BTNWriteF.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BTNWriteF.Location = new System.Drawing.Point(143, 33);
            this.BTNWriteF.Name = "BTNWriteF";
            this.BTNWriteF.Size = new System.Drawing.Size(121, 23);
            this.BTNWriteF.TabIndex = 20;
            this.BTNWriteF.Text = "Write To File";
            this.BTNWriteF.UseVisualStyleBackColor = true;
            this.BTNWriteF.Click += new System.EventHandler(this.BTNWriteF_Click);
            // 
            // BTNReadF
            // 
            this.BTNReadF.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BTNReadF.Location = new System.Drawing.Point(143, 4);
            this.BTNReadF.Name = "BTNReadF";
            this.BTNReadF.Size = new System.Drawing.Size(121, 23);
            this.BTNReadF.TabIndex = 19;
            this.BTNReadF.Text = "Read From File";
            this.BTNReadF.UseVisualStyleBackColor = true;
            this.BTNReadF.Click += new System.EventHandler(this.BTNReadF_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.Quicksetup);
            this.tabControl1.Controls.Add(this.COM);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl1.Location = new System.Drawing.Point(0, 73);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1051, 544);
            this.tabControl1.TabIndex = 4;
            // 
            // Quicksetup
            // 
            this.Quicksetup.Controls.Add(this.groupBox4);
            this.Quicksetup.Controls.Add(this.groupBox3);
            this.Quicksetup.Controls.Add(this.groupBox2);
            this.Quicksetup.Controls.Add(this.groupBox1);
            this.Quicksetup.Controls.Add(this.txtOldPassword);
            this.Quicksetup.Controls.Add(this.groupNoTrembleIntoSleep);
            this.Quicksetup.Controls.Add(this.groupExrendSetting);
            this.Quicksetup.Controls.Add(this.groupLowBatteryAlarm);
            this.Quicksetup.Controls.Add(this.groupOverSpeedAlarm);
            this.Quicksetup.Controls.Add(this.groupGEOFenceAlarm);
            this.Quicksetup.Controls.Add(this.groupPassword);
            this.Quicksetup.Controls.Add(this.groupSMSIP);
            this.Quicksetup.Controls.Add(this.groupSOS);
            this.Quicksetup.Controls.Add(this.groupGPRS);
            this.Quicksetup.Location = new System.Drawing.Point(4, 21);
            this.Quicksetup.Name = "Quicksetup";
            this.Quicksetup.Padding = new System.Windows.Forms.Padding(3);
            this.Quicksetup.Size = new System.Drawing.Size(1043, 519);
            this.Quicksetup.TabIndex = 0;
            this.Quicksetup.Text = "   Quick setup   ";
            this.Quicksetup.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.rad900);
            this.groupBox4.Controls.Add(this.rad850);
            this.groupBox4.Location = new System.Drawing.Point(676, 463);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(363, 57);
            this.groupBox4.TabIndex = 107;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Band Change";
            this.groupBox4.Visible = false;
            // 
            // rad900
            // 
            this.rad900.AutoSize = true;
            this.rad900.Checked = true;
            this.rad900.Location = new System.Drawing.Point(13, 20);
            this.rad900.Name = "rad900";
            this.rad900.Size = new System.Drawing.Size(101, 16);
            this.rad900.TabIndex = 104;
            this.rad900.TabStop = true;
            this.rad900.Text = "900/1800/1900";
            this.rad900.UseVisualStyleBackColor = true;
            // 
            // rad850
            // 
            this.rad850.AutoSize = true;
            this.rad850.Location = new System.Drawing.Point(154, 21);
            this.rad850.Name = "rad850";
            this.rad850.Size = new System.Drawing.Size(71, 16);
            this.rad850.TabIndex = 103;
            this.rad850.Text = "850/1900";
            this.rad850.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.lbl39);
            this.groupBox3.Controls.Add(this.lbl37);
            this.groupBox3.Controls.Add(this.lbl40);
            this.groupBox3.Controls.Add(this.lbl38);
            this.groupBox3.Controls.Add(this.txtOilPercentFull);
            this.groupBox3.Controls.Add(this.txtOilPercentEmpty);
            this.groupBox3.Controls.Add(this.lblOilPercentFull);
            this.groupBox3.Controls.Add(this.lblOilPercentEmpty);
            this.groupBox3.Location = new System.Drawing.Point(674, 355);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(363, 80);
            this.groupBox3.TabIndex = 106;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Oil Percent";
            // 
            // lbl39
            // 
            this.lbl39.AutoSize = true;
            this.lbl39.Location = new System.Drawing.Point(238, 46);
            this.lbl39.Name = "lbl39";
            this.lbl39.Size = new System.Drawing.Size(35, 12);
            this.lbl39.TabIndex = 104;
            this.lbl39.Text = "V/100";
            // 
            // lbl37
            // 
            this.lbl37.AutoSize = true;
            this.lbl37.Location = new System.Drawing.Point(236, 20);
            this.lbl37.Name = "lbl37";
            this.lbl37.Size = new System.Drawing.Size(35, 12);
            this.lbl37.TabIndex = 103;
            this.lbl37.Text = "V/100";
            // 
            // lbl40
            // 
            this.lbl40.AutoSize = true;
            this.lbl40.Location = new System.Drawing.Point(273, 46);
            this.lbl40.Name = "lbl40";
            this.lbl40.Size = new System.Drawing.Size(53, 12);
            this.lbl40.TabIndex = 102;
            this.lbl40.Text = "[0,2000]";
            // 
            // lbl38
            // 
            this.lbl38.AutoSize = true;
            this.lbl38.Location = new System.Drawing.Point(271, 20);
            this.lbl38.Name = "lbl38";
            this.lbl38.Size = new System.Drawing.Size(53, 12);
            this.lbl38.TabIndex = 101;
            this.lbl38.Text = "[0,2000]";
            // 
            // txtOilPercentFull
            // 
            this.txtOilPercentFull.Location = new System.Drawing.Point(148, 42);
            this.txtOilPercentFull.MaxLength = 4;
            this.txtOilPercentFull.Name = "txtOilPercentFull";
            this.txtOilPercentFull.Size = new System.Drawing.Size(90, 21);
            this.txtOilPercentFull.TabIndex = 84;
            // 
            // txtOilPercentEmpty
            // 
            this.txtOilPercentEmpty.Location = new System.Drawing.Point(146, 16);
            this.txtOilPercentEmpty.MaxLength = 4;
            this.txtOilPercentEmpty.Name = "txtOilPercentEmpty";
            this.txtOilPercentEmpty.Size = new System.Drawing.Size(90, 21);
            this.txtOilPercentEmpty.TabIndex = 83;
            // 
            // lblOilPercentFull
            // 
            this.lblOilPercentFull.AutoSize = true;
            this.lblOilPercentFull.Location = new System.Drawing.Point(11, 48);
            this.lblOilPercentFull.Name = "lblOilPercentFull";
            this.lblOilPercentFull.Size = new System.Drawing.Size(137, 12);
            this.lblOilPercentFull.TabIndex = 82;
            this.lblOilPercentFull.Text = "Voltage when Full Oil:";
            // 
            // lblOilPercentEmpty
            // 
            this.lblOilPercentEmpty.AutoSize = true;
            this.lblOilPercentEmpty.Location = new System.Drawing.Point(11, 20);
            this.lblOilPercentEmpty.Name = "lblOilPercentEmpty";
            this.lblOilPercentEmpty.Size = new System.Drawing.Size(125, 12);
            this.lblOilPercentEmpty.TabIndex = 81;
            this.lblOilPercentEmpty.Text = "Voltage when No Oil:";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.lbl35);
            this.groupBox2.Controls.Add(this.lbl30);
            this.groupBox2.Controls.Add(this.lbl29);
            this.groupBox2.Controls.Add(this.txtMaxSpeed);
            this.groupBox2.Controls.Add(this.lblMaxSpeed);
            this.groupBox2.Controls.Add(this.lbl36);
            this.groupBox2.Controls.Add(this.lbl34);
            this.groupBox2.Controls.Add(this.lbl32);
            this.groupBox2.Controls.Add(this.lbl33);
            this.groupBox2.Controls.Add(this.lbl31);
            this.groupBox2.Controls.Add(this.txtOutACount);
            this.groupBox2.Controls.Add(this.txtIntervalOutAOn);
            this.groupBox2.Controls.Add(this.txtIntervalOutAOff);
            this.groupBox2.Controls.Add(this.lblOutACount);
            this.groupBox2.Controls.Add(this.lblIntervalOutAOn);
            this.groupBox2.Controls.Add(this.lblIntervalOutAOff);
            this.groupBox2.Location = new System.Drawing.Point(674, 226);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(363, 125);
            this.groupBox2.TabIndex = 105;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "OutA Change";
            // 
            // lbl35
            // 
            this.lbl35.AutoSize = true;
            this.lbl35.Location = new System.Drawing.Point(236, 94);
            this.lbl35.Name = "lbl35";
            this.lbl35.Size = new System.Drawing.Size(35, 12);
            this.lbl35.TabIndex = 105;
            this.lbl35.Text = "times";
            // 
            // lbl30
            // 
            this.lbl30.AutoSize = true;
            this.lbl30.Location = new System.Drawing.Point(271, 23);
            this.lbl30.Name = "lbl30";
            this.lbl30.Size = new System.Drawing.Size(47, 12);
            this.lbl30.TabIndex = 104;
            this.lbl30.Text = "[0,999]";
            // 
            // lbl29
            // 
            this.lbl29.AutoSize = true;
            this.lbl29.Location = new System.Drawing.Point(236, 22);
            this.lbl29.Name = "lbl29";
            this.lbl29.Size = new System.Drawing.Size(29, 12);
            this.lbl29.TabIndex = 103;
            this.lbl29.Text = "km/h";
            // 
            // txtMaxSpeed
            // 
            this.txtMaxSpeed.Location = new System.Drawing.Point(142, 18);
            this.txtMaxSpeed.MaxLength = 3;
            this.txtMaxSpeed.Name = "txtMaxSpeed";
            this.txtMaxSpeed.Size = new System.Drawing.Size(94, 21);
            this.txtMaxSpeed.TabIndex = 102;
            // 
            // lblMaxSpeed
            // 
            this.lblMaxSpeed.AutoSize = true;
            this.lblMaxSpeed.Location = new System.Drawing.Point(6, 22);
            this.lblMaxSpeed.Name = "lblMaxSpeed";
            this.lblMaxSpeed.Size = new System.Drawing.Size(65, 12);
            this.lblMaxSpeed.TabIndex = 101;
            this.lblMaxSpeed.Text = "Max Speed:";
            // 
            // lbl36
            // 
            this.lbl36.AutoSize = true;
            this.lbl36.Location = new System.Drawing.Point(271, 94);
            this.lbl36.Name = "lbl36";
            this.lbl36.Size = new System.Drawing.Size(41, 12);
            this.lbl36.TabIndex = 100;
            this.lbl36.Text = "[0,99]";
            // 
            // lbl34
            // 
            this.lbl34.AutoSize = true;
            this.lbl34.Location = new System.Drawing.Point(271, 75);
            this.lbl34.Name = "lbl34";
            this.lbl34.Size = new System.Drawing.Size(59, 12);
            this.lbl34.TabIndex = 99;
            this.lbl34.Text = "[0,60000]";
            // 
            // lbl32
            // 
            this.lbl32.AutoSize = true;
            this.lbl32.Location = new System.Drawing.Point(271, 46);
            this.lbl32.Name = "lbl32";
            this.lbl32.Size = new System.Drawing.Size(59, 12);
            this.lbl32.TabIndex = 98;
            this.lbl32.Text = "[0,60000]";
            // 
            // lbl33
            // 
            this.lbl33.AutoSize = true;
            this.lbl33.Location = new System.Drawing.Point(236, 70);
            this.lbl33.Name = "lbl33";
            this.lbl33.Size = new System.Drawing.Size(17, 12);
            this.lbl33.TabIndex = 95;
            this.lbl33.Text = "ms";
            // 
            // lbl31
            // 
            this.lbl31.AutoSize = true;
            this.lbl31.Location = new System.Drawing.Point(236, 46);
            this.lbl31.Name = "lbl31";
            this.lbl31.Size = new System.Drawing.Size(17, 12);
            this.lbl31.TabIndex = 94;
            this.lbl31.Text = "ms";
            // 
            // txtOutACount
            // 
            this.txtOutACount.Location = new System.Drawing.Point(142, 90);
            this.txtOutACount.MaxLength = 2;
            this.txtOutACount.Name = "txtOutACount";
            this.txtOutACount.Size = new System.Drawing.Size(94, 21);
            this.txtOutACount.TabIndex = 91;
            // 
            // txtIntervalOutAOn
            // 
            this.txtIntervalOutAOn.Location = new System.Drawing.Point(142, 66);
            this.txtIntervalOutAOn.MaxLength = 5;
            this.txtIntervalOutAOn.Name = "txtIntervalOutAOn";
            this.txtIntervalOutAOn.Size = new System.Drawing.Size(94, 21);
            this.txtIntervalOutAOn.TabIndex = 90;
            // 
            // txtIntervalOutAOff
            // 
            this.txtIntervalOutAOff.Location = new System.Drawing.Point(142, 42);
            this.txtIntervalOutAOff.MaxLength = 5;
            this.txtIntervalOutAOff.Name = "txtIntervalOutAOff";
            this.txtIntervalOutAOff.Size = new System.Drawing.Size(94, 21);
            this.txtIntervalOutAOff.TabIndex = 89;
            // 
            // lblOutACount
            // 
            this.lblOutACount.AutoSize = true;
            this.lblOutACount.Location = new System.Drawing.Point(6, 94);
            this.lblOutACount.Name = "lblOutACount";
            this.lblOutACount.Size = new System.Drawing.Size(41, 12);
            this.lblOutACount.TabIndex = 86;
            this.lblOutACount.Text = "Count:";
            // 
            // lblIntervalOutAOn
            // 
            this.lblIntervalOutAOn.AutoSize = true;
            this.lblIntervalOutAOn.Location = new System.Drawing.Point(6, 70);
            this.lblIntervalOutAOn.Name = "lblIntervalOutAOn";
            this.lblIntervalOutAOn.Size = new System.Drawing.Size(113, 12);
            this.lblIntervalOutAOn.TabIndex = 85;
            this.lblIntervalOutAOn.Text = "Interval Out A on:";
            // 
            // lblIntervalOutAOff
            // 
            this.lblIntervalOutAOff.AutoSize = true;
            this.lblIntervalOutAOff.Location = new System.Drawing.Point(6, 46);
            this.lblIntervalOutAOff.Name = "lblIntervalOutAOff";
            this.lblIntervalOutAOff.Size = new System.Drawing.Size(119, 12);
            this.lblIntervalOutAOff.TabIndex = 84;
            this.lblIntervalOutAOff.Text = "Interval Out A off:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lbl23);
            this.groupBox1.Controls.Add(this.lbl21);
            this.groupBox1.Controls.Add(this.chkAccelerationState);
            this.groupBox1.Controls.Add(this.lbl22);
            this.groupBox1.Controls.Add(this.lbl20);
            this.groupBox1.Controls.Add(this.txtReverse);
            this.groupBox1.Controls.Add(this.txtForward);
            this.groupBox1.Controls.Add(this.lblReverse);
            this.groupBox1.Controls.Add(this.lblForward);
            this.groupBox1.Controls.Add(this.lblAccelerationstate);
            this.groupBox1.Location = new System.Drawing.Point(295, 404);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(373, 105);
            this.groupBox1.TabIndex = 104;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Acceleration Alarm";
            // 
            // lbl23
            // 
            this.lbl23.AutoSize = true;
            this.lbl23.Location = new System.Drawing.Point(290, 66);
            this.lbl23.Name = "lbl23";
            this.lbl23.Size = new System.Drawing.Size(53, 12);
            this.lbl23.TabIndex = 99;
            this.lbl23.Text = "[0,2000]";
            // 
            // lbl21
            // 
            this.lbl21.AutoSize = true;
            this.lbl21.Location = new System.Drawing.Point(290, 41);
            this.lbl21.Name = "lbl21";
            this.lbl21.Size = new System.Drawing.Size(53, 12);
            this.lbl21.TabIndex = 98;
            this.lbl21.Text = "[0,2000]";
            // 
            // chkAccelerationState
            // 
            this.chkAccelerationState.AutoSize = true;
            this.chkAccelerationState.Location = new System.Drawing.Point(66, 23);
            this.chkAccelerationState.Name = "chkAccelerationState";
            this.chkAccelerationState.Size = new System.Drawing.Size(15, 14);
            this.chkAccelerationState.TabIndex = 96;
            this.chkAccelerationState.UseVisualStyleBackColor = true;
            // 
            // lbl22
            // 
            this.lbl22.AutoSize = true;
            this.lbl22.Location = new System.Drawing.Point(243, 66);
            this.lbl22.Name = "lbl22";
            this.lbl22.Size = new System.Drawing.Size(47, 12);
            this.lbl22.TabIndex = 95;
            this.lbl22.Text = "0.1m/s2";
            // 
            // lbl20
            // 
            this.lbl20.AutoSize = true;
            this.lbl20.Location = new System.Drawing.Point(243, 42);
            this.lbl20.Name = "lbl20";
            this.lbl20.Size = new System.Drawing.Size(47, 12);
            this.lbl20.TabIndex = 94;
            this.lbl20.Text = "0.1m/s2";
            // 
            // txtReverse
            // 
            this.txtReverse.Location = new System.Drawing.Point(149, 62);
            this.txtReverse.MaxLength = 4;
            this.txtReverse.Name = "txtReverse";
            this.txtReverse.Size = new System.Drawing.Size(94, 21);
            this.txtReverse.TabIndex = 90;
            // 
            // txtForward
            // 
            this.txtForward.Location = new System.Drawing.Point(149, 38);
            this.txtForward.MaxLength = 4;
            this.txtForward.Name = "txtForward";
            this.txtForward.Size = new System.Drawing.Size(94, 21);
            this.txtForward.TabIndex = 89;
            // 
            // lblReverse
            // 
            this.lblReverse.AutoSize = true;
            this.lblReverse.Location = new System.Drawing.Point(13, 66);
            this.lblReverse.Name = "lblReverse";
            this.lblReverse.Size = new System.Drawing.Size(131, 12);
            this.lblReverse.TabIndex = 85;
            this.lblReverse.Text = "Reverse Acceleration:";
            // 
            // lblForward
            // 
            this.lblForward.AutoSize = true;
            this.lblForward.Location = new System.Drawing.Point(13, 42);
            this.lblForward.Name = "lblForward";
            this.lblForward.Size = new System.Drawing.Size(131, 12);
            this.lblForward.TabIndex = 84;
            this.lblForward.Text = "Forward Acceleration:";
            // 
            // lblAccelerationstate
            // 
            this.lblAccelerationstate.AutoSize = true;
            this.lblAccelerationstate.Location = new System.Drawing.Point(15, 19);
            this.lblAccelerationstate.Name = "lblAccelerationstate";
            this.lblAccelerationstate.Size = new System.Drawing.Size(41, 12);
            this.lblAccelerationstate.TabIndex = 83;
            this.lblAccelerationstate.Text = "State:";
            // 
            // txtOldPassword
            // 
            this.txtOldPassword.Location = new System.Drawing.Point(763, 624);
            this.txtOldPassword.Name = "txtOldPassword";
            this.txtOldPassword.Size = new System.Drawing.Size(100, 21);
            this.txtOldPassword.TabIndex = 103;
            this.txtOldPassword.Visible = false;
            // 
            // groupNoTrembleIntoSleep
            // 
            this.groupNoTrembleIntoSleep.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupNoTrembleIntoSleep.Controls.Add(this.chkGSM);
            this.groupNoTrembleIntoSleep.Controls.Add(this.chkGPS);
            this.groupNoTrembleIntoSleep.Controls.Add(this.lbl17);
            this.groupNoTrembleIntoSleep.Controls.Add(this.lbl15);
            this.groupNoTrembleIntoSleep.Controls.Add(this.lbl16);
            this.groupNoTrembleIntoSleep.Controls.Add(this.lbl14);
            this.groupNoTrembleIntoSleep.Controls.Add(this.txtTrembleTimetoWakeup);
            this.groupNoTrembleIntoSleep.Controls.Add(this.lblTrembleTimetoWakeup);
            this.groupNoTrembleIntoSleep.Controls.Add(this.chkTrembleSensor);
            this.groupNoTrembleIntoSleep.Controls.Add(this.chkSleepMode);
            this.groupNoTrembleIntoSleep.Controls.Add(this.txtIntoSleepWaitingTime);
            this.groupNoTrembleIntoSleep.Controls.Add(this.lblIntoSleepWaitingTime);
            this.groupNoTrembleIntoSleep.Location = new System.Drawing.Point(295, 118);
            this.groupNoTrembleIntoSleep.Name = "groupNoTrembleIntoSleep";
            this.groupNoTrembleIntoSleep.Size = new System.Drawing.Size(373, 137);
            this.groupNoTrembleIntoSleep.TabIndex = 87;
            this.groupNoTrembleIntoSleep.TabStop = false;
            this.groupNoTrembleIntoSleep.Text = "No Tremble Into Sleep";
            // 
            // chkGSM
            // 
            this.chkGSM.AutoSize = true;
            this.chkGSM.Location = new System.Drawing.Point(108, 45);
            this.chkGSM.Name = "chkGSM";
            this.chkGSM.Size = new System.Drawing.Size(84, 16);
            this.chkGSM.TabIndex = 105;
            this.chkGSM.Text = "GSM Module";
            this.chkGSM.UseVisualStyleBackColor = true;
            // 
            // chkGPS
            // 
            this.chkGPS.AutoSize = true;
            this.chkGPS.Location = new System.Drawing.Point(13, 46);
            this.chkGPS.Name = "chkGPS";
            this.chkGPS.Size = new System.Drawing.Size(84, 16);
            this.chkGPS.TabIndex = 104;
            this.chkGPS.Text = "GPS Module";
            this.chkGPS.UseVisualStyleBackColor = true;
            // 
            // lbl17
            // 
            this.lbl17.AutoSize = true;
            this.lbl17.Location = new System.Drawing.Point(279, 101);
            this.lbl17.Name = "lbl17";
            this.lbl17.Size = new System.Drawing.Size(47, 12);
            this.lbl17.TabIndex = 103;
            this.lbl17.Text = "[1,254]";
            // 
            // lbl15
            // 
            this.lbl15.AutoSize = true;
            this.lbl15.Location = new System.Drawing.Point(279, 71);
            this.lbl15.Name = "lbl15";
            this.lbl15.Size = new System.Drawing.Size(65, 12);
            this.lbl15.TabIndex = 102;
            this.lbl15.Text = "[30,65536]";
            // 
            // lbl16
            // 
            this.lbl16.AutoSize = true;
            this.lbl16.Location = new System.Drawing.Point(250, 101);
            this.lbl16.Name = "lbl16";
            this.lbl16.Size = new System.Drawing.Size(29, 12);
            this.lbl16.TabIndex = 97;
            this.lbl16.Text = "secs";
            // 
            // lbl14
            // 
            this.lbl14.AutoSize = true;
            this.lbl14.Location = new System.Drawing.Point(250, 71);
            this.lbl14.Name = "lbl14";
            this.lbl14.Size = new System.Drawing.Size(29, 12);
            this.lbl14.TabIndex = 96;
            this.lbl14.Text = "secs";
            // 
            // txtTrembleTimetoWakeup
            // 
            this.txtTrembleTimetoWakeup.Location = new System.Drawing.Point(162, 92);
            this.txtTrembleTimetoWakeup.MaxLength = 3;
            this.txtTrembleTimetoWakeup.Name = "txtTrembleTimetoWakeup";
            this.txtTrembleTimetoWakeup.Size = new System.Drawing.Size(88, 21);
            this.txtTrembleTimetoWakeup.TabIndex = 88;
            // 
            // lblTrembleTimetoWakeup
            // 
            this.lblTrembleTimetoWakeup.AutoSize = true;
            this.lblTrembleTimetoWakeup.Location = new System.Drawing.Point(13, 95);
            this.lblTrembleTimetoWakeup.Name = "lblTrembleTimetoWakeup";
            this.lblTrembleTimetoWakeup.Size = new System.Drawing.Size(149, 12);
            this.lblTrembleTimetoWakeup.TabIndex = 87;
            this.lblTrembleTimetoWakeup.Text = "Tremble Time to Wake up:";
            // 
            // chkTrembleSensor
            // 
            this.chkTrembleSensor.AutoSize = true;
            this.chkTrembleSensor.Location = new System.Drawing.Point(108, 22);
            this.chkTrembleSensor.Name = "chkTrembleSensor";
            this.chkTrembleSensor.Size = new System.Drawing.Size(108, 16);
            this.chkTrembleSensor.TabIndex = 86;
            this.chkTrembleSensor.Text = "Tremble Sensor";
            this.chkTrembleSensor.UseVisualStyleBackColor = true;
            // 
            // chkSleepMode
            // 
            this.chkSleepMode.AutoSize = true;
            this.chkSleepMode.Location = new System.Drawing.Point(13, 20);
            this.chkSleepMode.Name = "chkSleepMode";
            this.chkSleepMode.Size = new System.Drawing.Size(84, 16);
            this.chkSleepMode.TabIndex = 85;
            this.chkSleepMode.Text = "Sleep Mode";
            this.chkSleepMode.UseVisualStyleBackColor = true;
            // 
            // txtIntoSleepWaitingTime
            // 
            this.txtIntoSleepWaitingTime.Location = new System.Drawing.Point(162, 67);
            this.txtIntoSleepWaitingTime.MaxLength = 5;
            this.txtIntoSleepWaitingTime.Name = "txtIntoSleepWaitingTime";
            this.txtIntoSleepWaitingTime.Size = new System.Drawing.Size(88, 21);
            this.txtIntoSleepWaitingTime.TabIndex = 84;
            // 
            // lblIntoSleepWaitingTime
            // 
            this.lblIntoSleepWaitingTime.AutoSize = true;
            this.lblIntoSleepWaitingTime.Location = new System.Drawing.Point(13, 71);
            this.lblIntoSleepWaitingTime.Name = "lblIntoSleepWaitingTime";
            this.lblIntoSleepWaitingTime.Size = new System.Drawing.Size(137, 12);
            this.lblIntoSleepWaitingTime.TabIndex = 82;
            this.lblIntoSleepWaitingTime.Text = "Waiting Time to Sleep:";
            // 
            // groupExrendSetting
            // 
            this.groupExrendSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupExrendSetting.Controls.Add(this.chkADA);
            this.groupExrendSetting.Controls.Add(this.chkADB);
            this.groupExrendSetting.Controls.Add(this.chkAutoHangup);
            this.groupExrendSetting.Controls.Add(this.chkGPRMCMode);
            this.groupExrendSetting.Controls.Add(this.chkSendSMSWhenCall);
            this.groupExrendSetting.Location = new System.Drawing.Point(674, 59);
            this.groupExrendSetting.Name = "groupExrendSetting";
            this.groupExrendSetting.Size = new System.Drawing.Size(363, 74);
            this.groupExrendSetting.TabIndex = 84;
            this.groupExrendSetting.TabStop = false;
            this.groupExrendSetting.Tag = "";
            this.groupExrendSetting.Text = "Extend Setting";
            // 
            // chkADA
            // 
            this.chkADA.AutoSize = true;
            this.chkADA.Location = new System.Drawing.Point(11, 45);
            this.chkADA.Name = "chkADA";
            this.chkADA.Size = new System.Drawing.Size(138, 16);
            this.chkADA.TabIndex = 83;
            this.chkADA.Text = "ADA measure percent";
            this.chkADA.UseVisualStyleBackColor = true;
            // 
            // chkADB
            // 
            this.chkADB.AutoSize = true;
            this.chkADB.Location = new System.Drawing.Point(161, 45);
            this.chkADB.Name = "chkADB";
            this.chkADB.Size = new System.Drawing.Size(138, 16);
            this.chkADB.TabIndex = 82;
            this.chkADB.Text = "ADB measure percent";
            this.chkADB.UseVisualStyleBackColor = true;
            // 
            // chkAutoHangup
            // 
            this.chkAutoHangup.AutoSize = true;
            this.chkAutoHangup.Location = new System.Drawing.Point(251, 23);
            this.chkAutoHangup.Name = "chkAutoHangup";
            this.chkAutoHangup.Size = new System.Drawing.Size(114, 16);
            this.chkAutoHangup.TabIndex = 81;
            this.chkAutoHangup.Text = "Auto monitoring";
            this.chkAutoHangup.UseVisualStyleBackColor = true;
            // 
            // chkGPRMCMode
            // 
            this.chkGPRMCMode.AutoSize = true;
            this.chkGPRMCMode.Location = new System.Drawing.Point(161, 23);
            this.chkGPRMCMode.Name = "chkGPRMCMode";
            this.chkGPRMCMode.Size = new System.Drawing.Size(84, 16);
            this.chkGPRMCMode.TabIndex = 80;
            this.chkGPRMCMode.Text = "GPRMC Mode";
            this.chkGPRMCMode.UseVisualStyleBackColor = true;
            // 
            // chkSendSMSWhenCall
            // 
            this.chkSendSMSWhenCall.AutoSize = true;
            this.chkSendSMSWhenCall.Location = new System.Drawing.Point(11, 22);
            this.chkSendSMSWhenCall.Name = "chkSendSMSWhenCall";
            this.chkSendSMSWhenCall.Size = new System.Drawing.Size(132, 16);
            this.chkSendSMSWhenCall.TabIndex = 79;
            this.chkSendSMSWhenCall.Text = "Send SMS When Call";
            this.chkSendSMSWhenCall.UseVisualStyleBackColor = true;
            // 
            // groupLowBatteryAlarm
            // 
            this.groupLowBatteryAlarm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupLowBatteryAlarm.Controls.Add(this.lbl27);
            this.groupLowBatteryAlarm.Controls.Add(this.lbl25);
            this.groupLowBatteryAlarm.Controls.Add(this.lbl28);
            this.groupLowBatteryAlarm.Controls.Add(this.lbl26);
            this.groupLowBatteryAlarm.Controls.Add(this.txtShutDownVoltage);
            this.groupLowBatteryAlarm.Controls.Add(this.txtLowBatteryAlarm);
            this.groupLowBatteryAlarm.Controls.Add(this.lblShutDownVoltage);
            this.groupLowBatteryAlarm.Controls.Add(this.lblLowBatteryAlarm);
            this.groupLowBatteryAlarm.Location = new System.Drawing.Point(674, 140);
            this.groupLowBatteryAlarm.Name = "groupLowBatteryAlarm";
            this.groupLowBatteryAlarm.Size = new System.Drawing.Size(363, 80);
            this.groupLowBatteryAlarm.TabIndex = 88;
            this.groupLowBatteryAlarm.TabStop = false;
            this.groupLowBatteryAlarm.Text = "Low Battery Alarm";
            // 
            // lbl27
            // 
            this.lbl27.AutoSize = true;
            this.lbl27.Location = new System.Drawing.Point(216, 48);
            this.lbl27.Name = "lbl27";
            this.lbl27.Size = new System.Drawing.Size(11, 12);
            this.lbl27.TabIndex = 104;
            this.lbl27.Text = "V";
            // 
            // lbl25
            // 
            this.lbl25.AutoSize = true;
            this.lbl25.Location = new System.Drawing.Point(214, 21);
            this.lbl25.Name = "lbl25";
            this.lbl25.Size = new System.Drawing.Size(11, 12);
            this.lbl25.TabIndex = 103;
            this.lbl25.Text = "V";
            // 
            // lbl28
            // 
            this.lbl28.AutoSize = true;
            this.lbl28.Location = new System.Drawing.Point(227, 48);
            this.lbl28.Name = "lbl28";
            this.lbl28.Size = new System.Drawing.Size(59, 12);
            this.lbl28.TabIndex = 102;
            this.lbl28.Text = "[3.4,4.2]";
            // 
            // lbl26
            // 
            this.lbl26.AutoSize = true;
            this.lbl26.Location = new System.Drawing.Point(225, 21);
            this.lbl26.Name = "lbl26";
            this.lbl26.Size = new System.Drawing.Size(59, 12);
            this.lbl26.TabIndex = 101;
            this.lbl26.Text = "[3.5,4.2]";
            // 
            // txtShutDownVoltage
            // 
            this.txtShutDownVoltage.Location = new System.Drawing.Point(126, 44);
            this.txtShutDownVoltage.MaxLength = 4;
            this.txtShutDownVoltage.Name = "txtShutDownVoltage";
            this.txtShutDownVoltage.Size = new System.Drawing.Size(90, 21);
            this.txtShutDownVoltage.TabIndex = 84;
            // 
            // txtLowBatteryAlarm
            // 
            this.txtLowBatteryAlarm.Location = new System.Drawing.Point(124, 17);
            this.txtLowBatteryAlarm.MaxLength = 4;
            this.txtLowBatteryAlarm.Name = "txtLowBatteryAlarm";
            this.txtLowBatteryAlarm.Size = new System.Drawing.Size(90, 21);
            this.txtLowBatteryAlarm.TabIndex = 83;
            // 
            // lblShutDownVoltage
            // 
            this.lblShutDownVoltage.AutoSize = true;
            this.lblShutDownVoltage.Location = new System.Drawing.Point(11, 48);
            this.lblShutDownVoltage.Name = "lblShutDownVoltage";
            this.lblShutDownVoltage.Size = new System.Drawing.Size(113, 12);
            this.lblShutDownVoltage.TabIndex = 82;
            this.lblShutDownVoltage.Text = "Shut Down Voltage:";
            // 
            // lblLowBatteryAlarm
            // 
            this.lblLowBatteryAlarm.AutoSize = true;
            this.lblLowBatteryAlarm.Location = new System.Drawing.Point(11, 21);
            this.lblLowBatteryAlarm.Name = "lblLowBatteryAlarm";
            this.lblLowBatteryAlarm.Size = new System.Drawing.Size(113, 12);
            this.lblLowBatteryAlarm.TabIndex = 81;
            this.lblLowBatteryAlarm.Text = "Low Battery Alarm:";
            // 
            // groupOverSpeedAlarm
            // 
            this.groupOverSpeedAlarm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupOverSpeedAlarm.Controls.Add(this.lbl13);
            this.groupOverSpeedAlarm.Controls.Add(this.lbl11);
            this.groupOverSpeedAlarm.Controls.Add(this.lbl9);
            this.groupOverSpeedAlarm.Controls.Add(this.lbl12);
            this.groupOverSpeedAlarm.Controls.Add(this.chkSpeedState);
            this.groupOverSpeedAlarm.Controls.Add(this.lbl10);
            this.groupOverSpeedAlarm.Controls.Add(this.lbl8);
            this.groupOverSpeedAlarm.Controls.Add(this.txtSendAlarmInterval);
            this.groupOverSpeedAlarm.Controls.Add(this.txtKeepOverSpeedTime);
            this.groupOverSpeedAlarm.Controls.Add(this.txtOverSpeedValue);
            this.groupOverSpeedAlarm.Controls.Add(this.lblSendAlarmInterval);
            this.groupOverSpeedAlarm.Controls.Add(this.lblKeepOverSpeedTime);
            this.groupOverSpeedAlarm.Controls.Add(this.lblOverSpeedValue);
            this.groupOverSpeedAlarm.Controls.Add(this.lblSpeedState);
            this.groupOverSpeedAlarm.Location = new System.Drawing.Point(295, 3);
            this.groupOverSpeedAlarm.Name = "groupOverSpeedAlarm";
            this.groupOverSpeedAlarm.Size = new System.Drawing.Size(373, 109);
            this.groupOverSpeedAlarm.TabIndex = 97;
            this.groupOverSpeedAlarm.TabStop = false;
            this.groupOverSpeedAlarm.Text = "Over Speed Alarm";
            // 
            // lbl13
            // 
            this.lbl13.AutoSize = true;
            this.lbl13.Location = new System.Drawing.Point(303, 94);
            this.lbl13.Name = "lbl13";
            this.lbl13.Size = new System.Drawing.Size(47, 12);
            this.lbl13.TabIndex = 100;
            this.lbl13.Text = "[1,999]";
            // 
            // lbl11
            // 
            this.lbl11.AutoSize = true;
            this.lbl11.Location = new System.Drawing.Point(303, 70);
            this.lbl11.Name = "lbl11";
            this.lbl11.Size = new System.Drawing.Size(53, 12);
            this.lbl11.TabIndex = 99;
            this.lbl11.Text = "[10,255]";
            // 
            // lbl9
            // 
            this.lbl9.AutoSize = true;
            this.lbl9.Location = new System.Drawing.Point(303, 46);
            this.lbl9.Name = "lbl9";
            this.lbl9.Size = new System.Drawing.Size(53, 12);
            this.lbl9.TabIndex = 98;
            this.lbl9.Text = "[10,250]";
            // 
            // lbl12
            // 
            this.lbl12.AutoSize = true;
            this.lbl12.Location = new System.Drawing.Point(247, 94);
            this.lbl12.Name = "lbl12";
            this.lbl12.Size = new System.Drawing.Size(29, 12);
            this.lbl12.TabIndex = 97;
            this.lbl12.Text = "secs";
            // 
            // chkSpeedState
            // 
            this.chkSpeedState.AutoSize = true;
            this.chkSpeedState.Location = new System.Drawing.Point(150, 21);
            this.chkSpeedState.Name = "chkSpeedState";
            this.chkSpeedState.Size = new System.Drawing.Size(15, 14);
            this.chkSpeedState.TabIndex = 96;
            this.chkSpeedState.UseVisualStyleBackColor = true;
            // 
            // lbl10
            // 
            this.lbl10.AutoSize = true;
            this.lbl10.Location = new System.Drawing.Point(247, 70);
            this.lbl10.Name = "lbl10";
            this.lbl10.Size = new System.Drawing.Size(29, 12);
            this.lbl10.TabIndex = 95;
            this.lbl10.Text = "secs";
            // 
            // lbl8
            // 
            this.lbl8.AutoSize = true;
            this.lbl8.Location = new System.Drawing.Point(247, 46);
            this.lbl8.Name = "lbl8";
            this.lbl8.Size = new System.Drawing.Size(29, 12);
            this.lbl8.TabIndex = 94;
            this.lbl8.Text = "km/h";
            // 
            // txtSendAlarmInterval
            // 
            this.txtSendAlarmInterval.Location = new System.Drawing.Point(147, 85);
            this.txtSendAlarmInterval.MaxLength = 3;
            this.txtSendAlarmInterval.Name = "txtSendAlarmInterval";
            this.txtSendAlarmInterval.Size = new System.Drawing.Size(94, 21);
            this.txtSendAlarmInterval.TabIndex = 91;
            // 
            // txtKeepOverSpeedTime
            // 
            this.txtKeepOverSpeedTime.Location = new System.Drawing.Point(147, 61);
            this.txtKeepOverSpeedTime.MaxLength = 3;
            this.txtKeepOverSpeedTime.Name = "txtKeepOverSpeedTime";
            this.txtKeepOverSpeedTime.Size = new System.Drawing.Size(94, 21);
            this.txtKeepOverSpeedTime.TabIndex = 90;
            // 
            // txtOverSpeedValue
            // 
            this.txtOverSpeedValue.Location = new System.Drawing.Point(147, 37);
            this.txtOverSpeedValue.MaxLength = 3;
            this.txtOverSpeedValue.Name = "txtOverSpeedValue";
            this.txtOverSpeedValue.Size = new System.Drawing.Size(94, 21);
            this.txtOverSpeedValue.TabIndex = 89;
            // 
            // lblSendAlarmInterval
            // 
            this.lblSendAlarmInterval.AutoSize = true;
            this.lblSendAlarmInterval.Location = new System.Drawing.Point(11, 85);
            this.lblSendAlarmInterval.Name = "lblSendAlarmInterval";
            this.lblSendAlarmInterval.Size = new System.Drawing.Size(125, 12);
            this.lblSendAlarmInterval.TabIndex = 86;
            this.lblSendAlarmInterval.Text = "Send Alarm Interval:";
            // 
            // lblKeepOverSpeedTime
            // 
            this.lblKeepOverSpeedTime.AutoSize = true;
            this.lblKeepOverSpeedTime.Location = new System.Drawing.Point(11, 61);
            this.lblKeepOverSpeedTime.Name = "lblKeepOverSpeedTime";
            this.lblKeepOverSpeedTime.Size = new System.Drawing.Size(131, 12);
            this.lblKeepOverSpeedTime.TabIndex = 85;
            this.lblKeepOverSpeedTime.Text = "Keep Over Speed Time:";
            // 
            // lblOverSpeedValue
            // 
            this.lblOverSpeedValue.AutoSize = true;
            this.lblOverSpeedValue.Location = new System.Drawing.Point(11, 37);
            this.lblOverSpeedValue.Name = "lblOverSpeedValue";
            this.lblOverSpeedValue.Size = new System.Drawing.Size(107, 12);
            this.lblOverSpeedValue.TabIndex = 84;
            this.lblOverSpeedValue.Text = "Over Speed Value:";
            // 
            // lblSpeedState
            // 
            this.lblSpeedState.AutoSize = true;
            this.lblSpeedState.Location = new System.Drawing.Point(11, 16);
            this.lblSpeedState.Name = "lblSpeedState";
            this.lblSpeedState.Size = new System.Drawing.Size(41, 12);
            this.lblSpeedState.TabIndex = 83;
            this.lblSpeedState.Text = "State:";
            // 
            // groupGEOFenceAlarm
            // 
            this.groupGEOFenceAlarm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupGEOFenceAlarm.Controls.Add(this.lbl18);
            this.groupGEOFenceAlarm.Controls.Add(this.lbl19);
            this.groupGEOFenceAlarm.Controls.Add(this.cmbGEOState);
            this.groupGEOFenceAlarm.Controls.Add(this.lblGEOState);
            this.groupGEOFenceAlarm.Controls.Add(this.txtGEOSendAlarmInterval);
            this.groupGEOFenceAlarm.Controls.Add(this.txtLang2);
            this.groupGEOFenceAlarm.Controls.Add(this.txtLat2);
            this.groupGEOFenceAlarm.Controls.Add(this.txtLang1);
            this.groupGEOFenceAlarm.Controls.Add(this.txtLat1);
            this.groupGEOFenceAlarm.Controls.Add(this.lblGEOSendAlarmInterval);
            this.groupGEOFenceAlarm.Controls.Add(this.lblLang2);
            this.groupGEOFenceAlarm.Controls.Add(this.lblLat2);
            this.groupGEOFenceAlarm.Controls.Add(this.lblLang1);
            this.groupGEOFenceAlarm.Controls.Add(this.lblLat1);
            this.groupGEOFenceAlarm.Location = new System.Drawing.Point(295, 260);
            this.groupGEOFenceAlarm.Name = "groupGEOFenceAlarm";
            this.groupGEOFenceAlarm.Size = new System.Drawing.Size(373, 138);
            this.groupGEOFenceAlarm.TabIndex = 87;
            this.groupGEOFenceAlarm.TabStop = false;
            this.groupGEOFenceAlarm.Text = "GEO-Fence Alarm";
            // 
            // lbl18
            // 
            this.lbl18.AutoSize = true;
            this.lbl18.Location = new System.Drawing.Point(224, 77);
            this.lbl18.Name = "lbl18";
            this.lbl18.Size = new System.Drawing.Size(29, 12);
            this.lbl18.TabIndex = 104;
            this.lbl18.Text = "secs";
            // 
            // lbl19
            // 
            this.lbl19.AutoSize = true;
            this.lbl19.Location = new System.Drawing.Point(277, 77);
            this.lbl19.Name = "lbl19";
            this.lbl19.Size = new System.Drawing.Size(53, 12);
            this.lbl19.TabIndex = 103;
            this.lbl19.Text = "[10,360]";
            // 
            // cmbGEOState
            // 
            this.cmbGEOState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGEOState.FormattingEnabled = true;
            this.cmbGEOState.Items.AddRange(new object[] {
            "Disable",
            "Into GEO-Fence Alarm",
            "Out GEO-Fence Alarm"});
            this.cmbGEOState.Location = new System.Drawing.Point(144, 100);
            this.cmbGEOState.Name = "cmbGEOState";
            this.cmbGEOState.Size = new System.Drawing.Size(180, 20);
            this.cmbGEOState.TabIndex = 94;
            // 
            // lblGEOState
            // 
            this.lblGEOState.AutoSize = true;
            this.lblGEOState.Location = new System.Drawing.Point(8, 104);
            this.lblGEOState.Name = "lblGEOState";
            this.lblGEOState.Size = new System.Drawing.Size(41, 12);
            this.lblGEOState.TabIndex = 93;
            this.lblGEOState.Text = "State:";
            // 
            // txtGEOSendAlarmInterval
            // 
            this.txtGEOSendAlarmInterval.Location = new System.Drawing.Point(144, 73);
            this.txtGEOSendAlarmInterval.MaxLength = 3;
            this.txtGEOSendAlarmInterval.Name = "txtGEOSendAlarmInterval";
            this.txtGEOSendAlarmInterval.Size = new System.Drawing.Size(74, 21);
            this.txtGEOSendAlarmInterval.TabIndex = 92;
            // 
            // txtLang2
            // 
            this.txtLang2.Location = new System.Drawing.Point(254, 47);
            this.txtLang2.MaxLength = 12;
            this.txtLang2.Name = "txtLang2";
            this.txtLang2.Size = new System.Drawing.Size(109, 21);
            this.txtLang2.TabIndex = 91;
            // 
            // txtLat2
            // 
            this.txtLat2.Location = new System.Drawing.Point(74, 47);
            this.txtLat2.MaxLength = 11;
            this.txtLat2.Name = "txtLat2";
            this.txtLat2.Size = new System.Drawing.Size(105, 21);
            this.txtLat2.TabIndex = 90;
            // 
            // txtLang1
            // 
            this.txtLang1.Location = new System.Drawing.Point(254, 20);
            this.txtLang1.MaxLength = 12;
            this.txtLang1.Name = "txtLang1";
            this.txtLang1.Size = new System.Drawing.Size(109, 21);
            this.txtLang1.TabIndex = 89;
            // 
            // txtLat1
            // 
            this.txtLat1.Location = new System.Drawing.Point(74, 20);
            this.txtLat1.MaxLength = 11;
            this.txtLat1.Name = "txtLat1";
            this.txtLat1.Size = new System.Drawing.Size(105, 21);
            this.txtLat1.TabIndex = 88;
            // 
            // lblGEOSendAlarmInterval
            // 
            this.lblGEOSendAlarmInterval.AutoSize = true;
            this.lblGEOSendAlarmInterval.Location = new System.Drawing.Point(8, 77);
            this.lblGEOSendAlarmInterval.Name = "lblGEOSendAlarmInterval";
            this.lblGEOSendAlarmInterval.Size = new System.Drawing.Size(125, 12);
            this.lblGEOSendAlarmInterval.TabIndex = 87;
            this.lblGEOSendAlarmInterval.Text = "Send Alarm Interval:";
            // 
            // lblLang2
            // 
            this.lblLang2.AutoSize = true;
            this.lblLang2.Location = new System.Drawing.Point(183, 51);
            this.lblLang2.Name = "lblLang2";
            this.lblLang2.Size = new System.Drawing.Size(71, 12);
            this.lblLang2.TabIndex = 86;
            this.lblLang2.Text = "Longitude2:";
            // 
            // lblLat2
            // 
            this.lblLat2.AutoSize = true;
            this.lblLat2.Location = new System.Drawing.Point(9, 51);
            this.lblLat2.Name = "lblLat2";
            this.lblLat2.Size = new System.Drawing.Size(65, 12);
            this.lblLat2.TabIndex = 85;
            this.lblLat2.Text = "Latitude2:";
            // 
            // lblLang1
            // 
            this.lblLang1.AutoSize = true;
            this.lblLang1.Location = new System.Drawing.Point(183, 24);
            this.lblLang1.Name = "lblLang1";
            this.lblLang1.Size = new System.Drawing.Size(71, 12);
            this.lblLang1.TabIndex = 84;
            this.lblLang1.Text = "Longitude1:";
            // 
            // lblLat1
            // 
            this.lblLat1.AutoSize = true;
            this.lblLat1.Location = new System.Drawing.Point(9, 24);
            this.lblLat1.Name = "lblLat1";
            this.lblLat1.Size = new System.Drawing.Size(65, 12);
            this.lblLat1.TabIndex = 83;
            this.lblLat1.Text = "Latitude1:";
            // 
            // groupPassword
            // 
            this.groupPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPassword.Controls.Add(this.txtPassword);
            this.groupPassword.Controls.Add(this.lbl24);
            this.groupPassword.Controls.Add(this.lblPassword);
            this.groupPassword.Location = new System.Drawing.Point(674, 3);
            this.groupPassword.Name = "groupPassword";
            this.groupPassword.Size = new System.Drawing.Size(363, 52);
            this.groupPassword.TabIndex = 84;
            this.groupPassword.TabStop = false;
            this.groupPassword.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(70, 17);
            this.txtPassword.MaxLength = 6;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(91, 21);
            this.txtPassword.TabIndex = 83;
            // 
            // lbl24
            // 
            this.lbl24.AutoSize = true;
            this.lbl24.Location = new System.Drawing.Point(161, 21);
            this.lbl24.Name = "lbl24";
            this.lbl24.Size = new System.Drawing.Size(77, 12);
            this.lbl24.TabIndex = 82;
            this.lbl24.Text = "( 6 digits )";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(11, 21);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(59, 12);
            this.lblPassword.TabIndex = 17;
            this.lblPassword.Text = "Password:";
            // 
            // groupSMSIP
            // 
            this.groupSMSIP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupSMSIP.Controls.Add(this.lbl6);
            this.groupSMSIP.Controls.Add(this.lbl4);
            this.groupSMSIP.Controls.Add(this.lbl7);
            this.groupSMSIP.Controls.Add(this.lbl5);
            this.groupSMSIP.Controls.Add(this.txtCount);
            this.groupSMSIP.Controls.Add(this.txtSMSTimerInterval);
            this.groupSMSIP.Controls.Add(this.lblCount);
            this.groupSMSIP.Controls.Add(this.lblSMSTimerInterval);
            this.groupSMSIP.Location = new System.Drawing.Point(4, 427);
            this.groupSMSIP.Name = "groupSMSIP";
            this.groupSMSIP.Size = new System.Drawing.Size(285, 83);
            this.groupSMSIP.TabIndex = 74;
            this.groupSMSIP.TabStop = false;
            this.groupSMSIP.Text = "SMS Interval Report";
            // 
            // lbl6
            // 
            this.lbl6.AutoSize = true;
            this.lbl6.Location = new System.Drawing.Point(169, 50);
            this.lbl6.Name = "lbl6";
            this.lbl6.Size = new System.Drawing.Size(35, 12);
            this.lbl6.TabIndex = 96;
            this.lbl6.Text = "times";
            // 
            // lbl4
            // 
            this.lbl4.AutoSize = true;
            this.lbl4.Location = new System.Drawing.Point(169, 24);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(29, 12);
            this.lbl4.TabIndex = 95;
            this.lbl4.Text = "mins";
            // 
            // lbl7
            // 
            this.lbl7.AutoSize = true;
            this.lbl7.Location = new System.Drawing.Point(216, 50);
            this.lbl7.Name = "lbl7";
            this.lbl7.Size = new System.Drawing.Size(47, 12);
            this.lbl7.TabIndex = 86;
            this.lbl7.Text = "[0,999]";
            // 
            // lbl5
            // 
            this.lbl5.AutoSize = true;
            this.lbl5.Location = new System.Drawing.Point(216, 24);
            this.lbl5.Name = "lbl5";
            this.lbl5.Size = new System.Drawing.Size(59, 12);
            this.lbl5.TabIndex = 85;
            this.lbl5.Text = "[0,60000]";
            // 
            // txtCount
            // 
            this.txtCount.Location = new System.Drawing.Point(103, 46);
            this.txtCount.MaxLength = 3;
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new System.Drawing.Size(66, 21);
            this.txtCount.TabIndex = 84;
            // 
            // txtSMSTimerInterval
            // 
            this.txtSMSTimerInterval.Location = new System.Drawing.Point(103, 20);
            this.txtSMSTimerInterval.MaxLength = 5;
            this.txtSMSTimerInterval.Name = "txtSMSTimerInterval";
            this.txtSMSTimerInterval.Size = new System.Drawing.Size(66, 21);
            this.txtSMSTimerInterval.TabIndex = 83;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(15, 50);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(41, 12);
            this.lblCount.TabIndex = 82;
            this.lblCount.Text = "Count:";
            // 
            // lblSMSTimerInterval
            // 
            this.lblSMSTimerInterval.AutoSize = true;
            this.lblSMSTimerInterval.Location = new System.Drawing.Point(14, 24);
            this.lblSMSTimerInterval.Name = "lblSMSTimerInterval";
            this.lblSMSTimerInterval.Size = new System.Drawing.Size(89, 12);
            this.lblSMSTimerInterval.TabIndex = 81;
            this.lblSMSTimerInterval.Text = "Time Interval:";
            // 
            // groupSOS
            // 
            this.groupSOS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupSOS.Controls.Add(this.txtSMSNumber);
            this.groupSOS.Controls.Add(this.lblSMSNumber);
            this.groupSOS.Location = new System.Drawing.Point(6, 367);
            this.groupSOS.Name = "groupSOS";
            this.groupSOS.Size = new System.Drawing.Size(286, 53);
            this.groupSOS.TabIndex = 73;
            this.groupSOS.TabStop = false;
            this.groupSOS.Text = "SOS";
            // 
            // txtSMSNumber
            // 
            this.txtSMSNumber.Location = new System.Drawing.Point(79, 18);
            this.txtSMSNumber.MaxLength = 24;
            this.txtSMSNumber.Name = "txtSMSNumber";
            this.txtSMSNumber.Size = new System.Drawing.Size(175, 21);
            this.txtSMSNumber.TabIndex = 83;
            // 
            // lblSMSNumber
            // 
            this.lblSMSNumber.AutoSize = true;
            this.lblSMSNumber.Location = new System.Drawing.Point(12, 23);
            this.lblSMSNumber.Name = "lblSMSNumber";
            this.lblSMSNumber.Size = new System.Drawing.Size(71, 12);
            this.lblSMSNumber.TabIndex = 17;
            this.lblSMSNumber.Text = "SMS Number:";
            // 
            // groupGPRS
            // 
            this.groupGPRS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupGPRS.Controls.Add(this.label1);
            this.groupGPRS.Controls.Add(this.label2);
            this.groupGPRS.Controls.Add(this.txtGPSSendTimes);
            this.groupGPRS.Controls.Add(this.label3);
            this.groupGPRS.Controls.Add(this.groupBox5);
            this.groupGPRS.Controls.Add(this.lblProtocol);
            this.groupGPRS.Controls.Add(this.txtDomain);
            this.groupGPRS.Controls.Add(this.lblDomain);
            this.groupGPRS.Controls.Add(this.radDNS);
            this.groupGPRS.Controls.Add(this.radIP);
            this.groupGPRS.Controls.Add(this.txtDNS2);
            this.groupGPRS.Controls.Add(this.lblDNS2);
            this.groupGPRS.Controls.Add(this.txtDNS1);
            this.groupGPRS.Controls.Add(this.lblDNS1);
            this.groupGPRS.Controls.Add(this.lbl2);
            this.groupGPRS.Controls.Add(this.lbl3);
            this.groupGPRS.Controls.Add(this.lbl1);
            this.groupGPRS.Controls.Add(this.txtIP);
            this.groupGPRS.Controls.Add(this.lblIP);
            this.groupGPRS.Controls.Add(this.lblPort);
            this.groupGPRS.Controls.Add(this.txtPort);
            this.groupGPRS.Controls.Add(this.chkGPRSState);
            this.groupGPRS.Controls.Add(this.txtTimeInterval);
            this.groupGPRS.Controls.Add(this.txtAPNPassword);
            this.groupGPRS.Controls.Add(this.txtAPNUser);
            this.groupGPRS.Controls.Add(this.txtAPN);
            this.groupGPRS.Controls.Add(this.lblGPRSState);
            this.groupGPRS.Controls.Add(this.lblTimeInterval);
            this.groupGPRS.Controls.Add(this.lblAPNPassword);
            this.groupGPRS.Controls.Add(this.lblAPNUser);
            this.groupGPRS.Controls.Add(this.lblAPN);
            this.groupGPRS.Location = new System.Drawing.Point(6, 0);
            this.groupGPRS.Name = "groupGPRS";
            this.groupGPRS.Size = new System.Drawing.Size(286, 364);
            this.groupGPRS.TabIndex = 1;
            this.groupGPRS.TabStop = false;
            this.groupGPRS.Text = "GPRS";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(193, 265);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 112;
            this.label1.Text = "times";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(228, 265);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 12);
            this.label2.TabIndex = 111;
            this.label2.Text = "[0,999]";
            // 
            // txtGPSSendTimes
            // 
            this.txtGPSSendTimes.Location = new System.Drawing.Point(122, 260);
            this.txtGPSSendTimes.MaxLength = 3;
            this.txtGPSSendTimes.Name = "txtGPSSendTimes";
            this.txtGPSSendTimes.Size = new System.Drawing.Size(65, 21);
            this.txtGPSSendTimes.TabIndex = 110;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 265);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 12);
            this.label3.TabIndex = 109;
            this.label3.Text = "GPS Send Times:";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radTCP);
            this.groupBox5.Controls.Add(this.radUDP);
            this.groupBox5.Location = new System.Drawing.Point(79, 301);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(117, 50);
            this.groupBox5.TabIndex = 108;
            this.groupBox5.TabStop = false;
            // 
            // radTCP
            // 
            this.radTCP.AutoSize = true;
            this.radTCP.Checked = true;
            this.radTCP.Location = new System.Drawing.Point(20, 10);
            this.radTCP.Name = "radTCP";
            this.radTCP.Size = new System.Drawing.Size(41, 16);
            this.radTCP.TabIndex = 105;
            this.radTCP.TabStop = true;
            this.radTCP.Text = "TCP";
            this.radTCP.UseVisualStyleBackColor = true;
            // 
            // radUDP
            // 
            this.radUDP.AutoSize = true;
            this.radUDP.Location = new System.Drawing.Point(20, 30);
            this.radUDP.Name = "radUDP";
            this.radUDP.Size = new System.Drawing.Size(41, 16);
            this.radUDP.TabIndex = 106;
            this.radUDP.Text = "UDP";
            this.radUDP.UseVisualStyleBackColor = true;
            // 
            // lblProtocol
            // 
            this.lblProtocol.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProtocol.AutoSize = true;
            this.lblProtocol.Location = new System.Drawing.Point(10, 311);
            this.lblProtocol.Name = "lblProtocol";
            this.lblProtocol.Size = new System.Drawing.Size(59, 12);
            this.lblProtocol.TabIndex = 107;
            this.lblProtocol.Text = "Protocol:";
            // 
            // txtDomain
            // 
            this.txtDomain.Enabled = false;
            this.txtDomain.Location = new System.Drawing.Point(63, 204);
            this.txtDomain.MaxLength = 27;
            this.txtDomain.Name = "txtDomain";
            this.txtDomain.Size = new System.Drawing.Size(213, 21);
            this.txtDomain.TabIndex = 104;
            // 
            // lblDomain
            // 
            this.lblDomain.AutoSize = true;
            this.lblDomain.Location = new System.Drawing.Point(10, 210);
            this.lblDomain.Name = "lblDomain";
            this.lblDomain.Size = new System.Drawing.Size(47, 12);
            this.lblDomain.TabIndex = 103;
            this.lblDomain.Text = "Domain:";
            // 
            // radDNS
            // 
            this.radDNS.AutoSize = true;
            this.radDNS.Location = new System.Drawing.Point(63, 92);
            this.radDNS.Name = "radDNS";
            this.radDNS.Size = new System.Drawing.Size(41, 16);
            this.radDNS.TabIndex = 102;
            this.radDNS.Text = "DNS";
            this.radDNS.UseVisualStyleBackColor = true;
            this.radDNS.CheckedChanged += new System.EventHandler(this.radDNS_CheckedChanged);
            // 
            // radIP
            // 
            this.radIP.AutoSize = true;
            this.radIP.Checked = true;
            this.radIP.Location = new System.Drawing.Point(12, 92);
            this.radIP.Name = "radIP";
            this.radIP.Size = new System.Drawing.Size(35, 16);
            this.radIP.TabIndex = 101;
            this.radIP.TabStop = true;
            this.radIP.Text = "IP";
            this.radIP.UseVisualStyleBackColor = true;
            this.radIP.CheckedChanged += new System.EventHandler(this.radIP_CheckedChanged);
            // 
            // txtDNS2
            // 
            this.txtDNS2.Enabled = false;
            this.txtDNS2.Location = new System.Drawing.Point(51, 181);
            this.txtDNS2.MaxLength = 16;
            this.txtDNS2.Name = "txtDNS2";
            this.txtDNS2.Size = new System.Drawing.Size(225, 21);
            this.txtDNS2.TabIndex = 100;
            // 
            // lblDNS2
            // 
            this.lblDNS2.AutoSize = true;
            this.lblDNS2.Location = new System.Drawing.Point(10, 184);
            this.lblDNS2.Name = "lblDNS2";
            this.lblDNS2.Size = new System.Drawing.Size(35, 12);
            this.lblDNS2.TabIndex = 99;
            this.lblDNS2.Text = "DNS2:";
            // 
            // txtDNS1
            // 
            this.txtDNS1.Enabled = false;
            this.txtDNS1.Location = new System.Drawing.Point(51, 158);
            this.txtDNS1.MaxLength = 16;
            this.txtDNS1.Name = "txtDNS1";
            this.txtDNS1.Size = new System.Drawing.Size(225, 21);
            this.txtDNS1.TabIndex = 98;
            // 
            // lblDNS1
            // 
            this.lblDNS1.AutoSize = true;
            this.lblDNS1.Location = new System.Drawing.Point(11, 164);
            this.lblDNS1.Name = "lblDNS1";
            this.lblDNS1.Size = new System.Drawing.Size(35, 12);
            this.lblDNS1.TabIndex = 97;
            this.lblDNS1.Text = "DNS1:";
            // 
            // lbl2
            // 
            this.lbl2.AutoSize = true;
            this.lbl2.Location = new System.Drawing.Point(170, 238);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(29, 12);
            this.lbl2.TabIndex = 96;
            this.lbl2.Text = "secs";
            // 
            // lbl3
            // 
            this.lbl3.AutoSize = true;
            this.lbl3.Location = new System.Drawing.Point(228, 237);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(47, 12);
            this.lbl3.TabIndex = 83;
            this.lbl3.Text = "[0,999]";
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.Location = new System.Drawing.Point(195, 140);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(59, 12);
            this.lbl1.TabIndex = 82;
            this.lbl1.Text = "[0,65534]";
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(51, 113);
            this.txtIP.MaxLength = 30;
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(135, 21);
            this.txtIP.TabIndex = 75;
            // 
            // lblIP
            // 
            this.lblIP.AutoSize = true;
            this.lblIP.Location = new System.Drawing.Point(10, 116);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(23, 12);
            this.lblIP.TabIndex = 68;
            this.lblIP.Text = "IP:";
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(10, 144);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(35, 12);
            this.lblPort.TabIndex = 69;
            this.lblPort.Text = "Port:";
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(51, 135);
            this.txtPort.MaxLength = 5;
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(135, 21);
            this.txtPort.TabIndex = 76;
            // 
            // chkGPRSState
            // 
            this.chkGPRSState.AutoSize = true;
            this.chkGPRSState.Location = new System.Drawing.Point(51, 287);
            this.chkGPRSState.Name = "chkGPRSState";
            this.chkGPRSState.Size = new System.Drawing.Size(15, 14);
            this.chkGPRSState.TabIndex = 78;
            this.chkGPRSState.UseVisualStyleBackColor = true;
            // 
            // txtTimeInterval
            // 
            this.txtTimeInterval.Location = new System.Drawing.Point(99, 234);
            this.txtTimeInterval.MaxLength = 3;
            this.txtTimeInterval.Name = "txtTimeInterval";
            this.txtTimeInterval.Size = new System.Drawing.Size(65, 21);
            this.txtTimeInterval.TabIndex = 77;
            // 
            // txtAPNPassword
            // 
            this.txtAPNPassword.Location = new System.Drawing.Point(93, 67);
            this.txtAPNPassword.MaxLength = 27;
            this.txtAPNPassword.Name = "txtAPNPassword";
            this.txtAPNPassword.Size = new System.Drawing.Size(147, 21);
            this.txtAPNPassword.TabIndex = 74;
            // 
            // txtAPNUser
            // 
            this.txtAPNUser.Location = new System.Drawing.Point(93, 40);
            this.txtAPNUser.MaxLength = 27;
            this.txtAPNUser.Name = "txtAPNUser";
            this.txtAPNUser.Size = new System.Drawing.Size(147, 21);
            this.txtAPNUser.TabIndex = 73;
            // 
            // txtAPN
            // 
            this.txtAPN.Location = new System.Drawing.Point(93, 13);
            this.txtAPN.MaxLength = 27;
            this.txtAPN.Name = "txtAPN";
            this.txtAPN.Size = new System.Drawing.Size(147, 21);
            this.txtAPN.TabIndex = 72;
            // 
            // lblGPRSState
            // 
            this.lblGPRSState.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGPRSState.AutoSize = true;
            this.lblGPRSState.Location = new System.Drawing.Point(10, 288);
            this.lblGPRSState.Name = "lblGPRSState";
            this.lblGPRSState.Size = new System.Drawing.Size(41, 12);
            this.lblGPRSState.TabIndex = 71;
            this.lblGPRSState.Text = "State:";
            // 
            // lblTimeInterval
            // 
            this.lblTimeInterval.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTimeInterval.AutoSize = true;
            this.lblTimeInterval.Location = new System.Drawing.Point(10, 238);
            this.lblTimeInterval.Name = "lblTimeInterval";
            this.lblTimeInterval.Size = new System.Drawing.Size(89, 12);
            this.lblTimeInterval.TabIndex = 70;
            this.lblTimeInterval.Text = "Time Interval:";
            // 
            // lblAPNPassword
            // 
            this.lblAPNPassword.AutoSize = true;
            this.lblAPNPassword.Location = new System.Drawing.Point(10, 70);
            this.lblAPNPassword.Name = "lblAPNPassword";
            this.lblAPNPassword.Size = new System.Drawing.Size(83, 12);
            this.lblAPNPassword.TabIndex = 67;
            this.lblAPNPassword.Text = "APN Password:";
            // 
            // lblAPNUser
            // 
            this.lblAPNUser.AutoSize = true;
            this.lblAPNUser.Location = new System.Drawing.Point(10, 43);
            this.lblAPNUser.Name = "lblAPNUser";
            this.lblAPNUser.Size = new System.Drawing.Size(59, 12);
            this.lblAPNUser.TabIndex = 66;
            this.lblAPNUser.Text = "APN User:";
            // 
            // lblAPN
            // 
            this.lblAPN.AutoSize = true;
            this.lblAPN.Location = new System.Drawing.Point(10, 17);
            this.lblAPN.Name = "lblAPN";
            this.lblAPN.Size = new System.Drawing.Size(29, 12);
            this.lblAPN.TabIndex = 65;
            this.lblAPN.Text = "APN:";
            // 
            // COM
            // 
            this.COM.Controls.Add(this.btnSave);
            this.COM.Controls.Add(this.btnClear);
            this.COM.Controls.Add(this.txtSport);
            this.COM.Location = new System.Drawing.Point(4, 21);
            this.COM.Name = "COM";
            this.COM.Padding = new System.Windows.Forms.Padding(3);
            this.COM.Size = new System.Drawing.Size(1043, 519);
            this.COM.TabIndex = 1;
            this.COM.Text = "      COM      ";
            this.COM.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(866, 479);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(66, 22);
            this.btnSave.TabIndex = 78;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(950, 479);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(66, 22);
            this.btnClear.TabIndex = 69;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // txtSport
            // 
            this.txtSport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSport.Location = new System.Drawing.Point(3, 3);
            this.txtSport.Multiline = true;
            this.txtSport.Name = "txtSport";
            this.txtSport.ReadOnly = true;
            this.txtSport.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSport.Size = new System.Drawing.Size(1037, 513);
            this.txtSport.TabIndex = 77;
            // 
            // SPort
            // 
            this.SPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.SPort_DataReceived_1);
            // 
            // frmMian
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1051, 639);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Status);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMian";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AVL Config";
            this.Load += new System.EventHandler(this.frmMian_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMian_FormClosing);
            this.Status.ResumeLayout(false);
            this.Status.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.Quicksetup.ResumeLayout(false);
            this.Quicksetup.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupNoTrembleIntoSleep.ResumeLayout(false);
            this.groupNoTrembleIntoSleep.PerformLayout();
            this.groupExrendSetting.ResumeLayout(false);
            this.groupExrendSetting.PerformLayout();
            this.groupLowBatteryAlarm.ResumeLayout(false);
            this.groupLowBatteryAlarm.PerformLayout();
            this.groupOverSpeedAlarm.ResumeLayout(false);
            this.groupOverSpeedAlarm.PerformLayout();
            this.groupGEOFenceAlarm.ResumeLayout(false);
            this.groupGEOFenceAlarm.PerformLayout();
            this.groupPassword.ResumeLayout(false);
            this.groupPassword.PerformLayout();
            this.groupSMSIP.ResumeLayout(false);
            this.groupSMSIP.PerformLayout();
            this.groupSOS.ResumeLayout(false);
            this.groupSOS.PerformLayout();
            this.groupGPRS.ResumeLayout(false);
            this.groupGPRS.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.COM.ResumeLayout(false);
            this.COM.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
