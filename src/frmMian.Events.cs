/*
 * Drives a serial-port configuration form: it lists the ports, opens or closes the chosen one,
 * echoes sent and received text into the txtSport log, and moves a 4096-byte configuration image
 * between the device, files and the controls. A device read runs from ReadFromDevice to
 * ReadConfigFromPort, which gets the packet from GetP. GetTypeModel then decodes fixed offsets
 * into typemodel with the ReadGet1Byte, ReadGet2Byte, ReadGetBit and ReadADDRLEN helpers, and the
 * Set methods turn flag bytes into checkbox and radio states. The image stays in app_byte, so
 * WriteF can save it, and ReadF loads a file back through ReadConfigFromFile. Each read helper
 * advances the progress bar, which is reset before a read and again once it finishes.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;

namespace AVL02ConfigSoft
{
    public partial class frmMian : Form
    {
        /// <summary>
        /// Holds the decoded values of the last image passed to GetTypeModel; SetIPDNS reads
        /// typemodel.IpIP directly, so GetTypeModel must run before it.
        /// </summary>
        private TypeModel typemodel = new TypeModel();
        /// <summary>
        /// Keeps all eight bits of the extend flag byte, including bits 3, 6 and 7, which have no
        /// checkbox on the form.
        /// </summary>
        private Extend extend = new Extend();
        /// <summary>
        /// Starts as 4096 zero bytes, the same size as the image that ReadConfigFromPort accepts,
        /// and is replaced by the array read from the device.
        /// </summary>
        private byte[] deviceImage = new byte[4096];
        private CRC crc = new CRC();
        private string strLoadDefault = "";

        #region FormEvent
        public frmMian()
        {
            InitializeComponent();
            // The culture is set per thread, so it governs the ToString calls this thread makes,
            // such as the divided voltage values in GetTypeModel.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("zh-cn");
            // Forces a dot as the decimal separator, so a stored 370 divided by 100.0 is shown as
            // 3.7 in the voltage text boxes.
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
        }
        private void frmMian_Load(object sender, EventArgs e)
        {
            // Reads the checkbox before anything else, so IsSave matches its designer state even
            // if the CheckedChanged event never fires.
            SetAPPSave();             
            LoadMethod();          
        }

        public void LoadMethod()
        {
            try
            {
                // Clearing first stops ports from being listed twice if LoadMethod is called
                // again.
                cmbSP.Items.Clear();
                // OpenPort hands its work to the form's thread with Invoke, so it touches no
                // control across threads; this check stays off.
                Control.CheckForIllegalCrossThreadCalls = false;
                string[] PortNames = SerialPort.GetPortNames();//获取串口
                foreach (string PortName in PortNames)
                {
                    cmbSP.Items.Add(PortName);//添加到combox
                }
                // With no ports present the combo stays empty and unselected, and OpenPort will
                // then fail on an empty PortName and show the error message.
                if (cmbSP.Items.Count > 0)
                {
                    cmbSP.SelectedIndex = 0;
                }

                // Index 3 must exist in the designer's baud-rate list, or the assignment throws
                // and the empty catch below skips the status text.
                cmbBaudRate.SelectedIndex = 3;
                SerialPortStatus.Text = "All of the serial port is not open yet!";
                SerialPortStatus.BackColor = Color.Red;
                                  
            }
            catch (Exception ex)
            {

            }
        }

        #endregion
        #region Window Methods
        /// <summary>
        /// 打开串口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenPort_Click(object sender, EventArgs e)
        {
            // The work item hands opening or closing the port back to the form's thread, so two
            // quick clicks run one after the other.
            System.Threading.WaitCallback waitOpenPort = new System.Threading.WaitCallback(OpenPort);
            // The work item does nothing itself but call OpenPort, which checks InvokeRequired and
            // re-runs on the UI thread.
            System.Threading.ThreadPool.QueueUserWorkItem(waitOpenPort);
        }
        public void OpenPort(object state)
        {
            try
            {
                // On a pool thread InvokeRequired is true, so the method calls itself through
                // Invoke and returns; the second pass does the real work.
                if (this.InvokeRequired)
                {
                    this.Invoke(new System.Threading.WaitCallback(OpenPort), new object[] { state });
                    return;
                }
                // The button caption is the only record of the port state, so open and close
                // toggle on the text "Open" or "Close", compared in lower case.
                if (btnOpenPort.Text.ToLower() == ("open"))
                {
                    SPort.PortName = cmbSP.Text.Trim();
                    // An empty baud-rate box falls back to 38400; any non-numeric text makes
                    // Convert.ToInt32 throw, and the catch shows the message.
                    if (cmbBaudRate.Text != "")
                    {
                        SPort.BaudRate = Convert.ToInt32(cmbBaudRate.Text.Trim());
                    }
                    else
                    {
                        SPort.BaudRate = 38400;
                    }
                    SPort.Open();
                    // The port and baud-rate pickers are locked only after a successful open, so
                    // their settings cannot change while the port is in use.
                    if (SPort.IsOpen == true)
                    {

                        btnOpenPort.Text = "Close";
                        SerialPortStatus.Text = "The Port " + cmbSP.Text.Trim() + " is open successfully!";
                        SerialPortStatus.BackColor = Color.LimeGreen;
                        cmbSP.Enabled = false;
                        cmbBaudRate.Enabled = false;
                    }
                }
                else
                {
                    // Closing unlocks the pickers again, so another port or speed can be chosen
                    // before the next open.
                    SPort.Close();
                    btnOpenPort.Text = "Open";
                    SerialPortStatus.Text = "The Port is Closed!";
                    SerialPortStatus.BackColor = Color.Red;
                    cmbSP.Enabled = true;
                    cmbBaudRate.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                Tools.ShowMessage(ex.Message, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInitialize_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("DO you make sure initialization the unit?", "Notice",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // The bar is reset before the work and again after it, so each initialization
                // starts its progress at Minimum.
                this.progressBar.Value = this.progressBar.Minimum;
                // DOnum is zeroed on both sides of GetDO, so a later run does not see a count left
                // over from this one.
                DOnum = 0;
                Program.frm.AddPBar();
                GetDO();
                progressBar.Value = progressBar.Minimum;
                DOnum = 0;

            }
        }
        /// <summary>
        ///保存日志
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // ".txt" is always appended, so a chosen name "log" gives "log.txt" and
                    // "log.txt" gives "log.txt.txt"; FileMode.Create replaces any existing file.
                    fs = new FileStream(saveFileDialog1.FileName + ".txt", FileMode.Create, FileAccess.Write, FileShare.Write);
                    string saveText = txtSport.Text;
                    // The log is saved as GB2312 bytes rather than UTF-8, so a reader must open it
                    // with that code page.
                    Encoding fileContent = Encoding.GetEncoding("gb2312");
                    byte[] bcontent = fileContent.GetBytes(saveText);
                    fs.Write(bcontent, 0, bcontent.Length);
                    fs.Flush();
                    fs.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtSport.Text = "";
        }
        private void btnSend_Click(object sender, EventArgs e)
        {
            if (SPort.IsOpen)
            {
                // SerialPort.Write(string) sends the text as typed, with no NewLine appended, so
                // any terminator the device needs must be in txtSend.
                SPort.Write(txtSend.Text);
                // The sent text is echoed into the log with CRLF, so sent and received data appear
                // in the same box.
                SettxtSport(txtSend.Text);
            }
            else
            {
                Tools.ShowMessage("Serial Port is not open,Please Open it before write data!", MessageBoxIcon.Asterisk);
            }
        }
        private void radIP_CheckedChanged(object sender, EventArgs e)
        {
            // Checking a radio button fires its CheckedChanged, so SetIPDNS enables the matching
            // fields as a side effect.
            txtIP.Enabled = radIP.Checked;
        }
        private void radDNS_CheckedChanged(object sender, EventArgs e)
        {
            txtDomain.Enabled = radDNS.Checked;
            txtDNS1.Enabled = radDNS.Checked;
            txtDNS2.Enabled = radDNS.Checked;
        }
        /// <summary>
        /// A device read also stores save.bin only while "Default Save" is checked.
        /// </summary>
        private void SetAPPSave()
        {
            // IsSave is read by ReadConfigFromPort when a device read completes, not when the box
            // is ticked, so the state at that moment decides.
            IsSave = chkAPPSave.Checked;
        }
        private void chkAPPSave_CheckedChanged(object sender, EventArgs e)
        {
            SetAPPSave();
        }
        /// <summary>
        /// 写入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWriteToDevice_Click(object sender, EventArgs e)
        {
            WriteToDevice();
        }
        public void WriteToDevice()
        {
            try
            {
                // The port check runs before the confirmation dialog, so a closed port never
                // reaches AllCheck or the write.
                if (SPort.IsOpen)
                {
                    if (DialogResult.Yes == MessageBox.Show("Program is ready to write device from config data ,\r it may takes several minutes,please wait for it!", "Notice",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        // AllCheck must pass before DOnum is reset and the write starts; if it
                        // fails nothing is sent.
                        if (AllCheck())
                        {

                            DOnum = 0;
                            // Any exception thrown by the write is swallowed by the empty catch,
                            // so no error reaches the user from this path.
                            WriteConfigFromPort();
                        }

                    }
                }
                else
                {
                    Tools.ShowMessage("Serial Port is not open,Please Open it before write data!", MessageBoxIcon.Asterisk);
                }

            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReadFromDevice_Click(object sender, EventArgs e)
        {
            ReadFromDevice();
        }
        public void ReadFromDevice()
        {
            try
            {
                if (SPort.IsOpen)
                {
                    if (DialogResult.Yes == MessageBox.Show("Program is ready to read config data from device,\r it may takes several minutes,please wait for it!", "Notice",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                        )
                    {
                        // The bar, the controls and the retry counter are reset in this order
                        // before reading; flagCount must be 0 or GetP will allow fewer retries.
                        progressBar.Value = progressBar.Minimum;
                        ClearControls();
                        Program.frm.AddPBar();
                        // GetP counts failed packets in flagCount and keeps retrying only while it
                        // is below 3, so this reset restores the full number of attempts.
                        flagCount = 0;
                        ReadConfigFromPort();
                    }
                }
                else
                {
                    Tools.ShowMessage("Serial Port is not open,Please Open it before write data!", MessageBoxIcon.Asterisk);
                }

            }
            catch (Exception ex)
            {

            }

        }
        /// <summary>
        /// 写入F
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BTNWriteF_Click(object sender, EventArgs e)
        {
            WriteF();
        }
        public void WriteF()
        {
            try
            {
                // The filter lists four entries; the extension chosen does not change the format,
                // because the same raw bytes are written for each.
                SaveConfig.Filter = "*.bin|*.bin|*.ini|*.ini|*.txt|*.txt|*.*|*.*";
                // A cancelled dialog returns at once, so no file is touched and the controls keep
                // their values.
                if ((SaveConfig.ShowDialog()) != DialogResult.OK) return;
                if (SaveConfig.FileName != "")
                {
                    fs = new FileStream(SaveConfig.FileName, FileMode.OpenOrCreate, FileAccess.Write, FileShare.Write);
                    BinaryWriter bw = new BinaryWriter(fs);
                    // Writes the whole app_byte array; app_byte is set by a device read or by
                    // ReadConfigFromFile, so one of these must have run first.
                    bw.Write(app_byte);
                    fs.Flush();
                    fs.Close();

                    // WriteConfigToFile runs on the same path after the raw image has been flushed
                    // and closed, so the two writes do not hold the file open together.
                    WriteConfigToFile(SaveConfig.FileName);
                    Tools.ShowMessage("Config data is written to the file \n" + SaveConfig.FileName + " !", MessageBoxIcon.Asterisk);
                    // The controls are cleared only after both writes and the message, so a
                    // failure leaves them filled.
                    ClearControls();
                }
            }
            catch (Exception ex)
            {
                Tools.ShowMessage(string.Format("Error:{0}", ex.Message), MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 读取F
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BTNReadF_Click(object sender, EventArgs e)
        {
            ReadF();
        }
        public void ReadF()
        {
            try
            {
                OpenConfig.Filter = "*.bin|*.bin|*.ini|*.ini|*.txt|*.txt|*.*|*.*";
                // The dialog's result is ignored; resetting FileName first means a cancel leaves
                // it empty, so the check below skips the load.
                OpenConfig.FileName = "";
                OpenConfig.ShowDialog();
                if (OpenConfig.FileName != "")
                {
                    // The controls are cleared before loading, so fields missing from the file do
                    // not keep values from an earlier read.
                    ClearControls();
                    ReadConfigFromFile(OpenConfig.FileName);
                }
            }
            catch
            { }
        }
        #endregion
        #region Helper Methods
        /// <summary>
        /// ProgressBar跳动
        /// </summary>
        public void AddPBar()
        {
            // Each call adds 1 up to Maximum and then stops, so calls beyond the bar's range do
            // not throw.
            if (this.progressBar.Value < this.progressBar.Maximum)
            {
                this.progressBar.Value += 1;
            }
        }
        /// <summary>
        /// 写转换
        /// </summary>
        /// <param name="text"></param>
        public void SettxtSport(string text)
        {
            // This can be called from threads other than the UI thread; InvokeRequired sends such
            // calls through Invoke onto the UI thread.
            if (this.txtSport.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SettxtSport);
                this.Invoke(d, new object[] { text });
            }
            else
            {
                // Both branches append the text followed by CRLF, so every call starts a new line
                // in the log.
                if (text.Contains("\r") == true)
                {
                    txtSport.AppendText(text + "\r\n");
                }
                else
                {
                    txtSport.AppendText(text + "\r\n");
                }
            }
        }
        /// <summary>
        /// Used for received data: text that already contains a carriage return is appended as is,
        /// other text gets a "\r" added after it.
        /// </summary>
        public void SettxtSportFrm(string text)
        {
            // Called from ReadData, which runs from the DataReceived events that SerialPort raises
            // on a secondary thread, so the Invoke path is the usual one here.
            if (this.txtSport.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SettxtSportFrm);
                this.Invoke(d, new object[] { text });
            }
            else
            {
                if (text.Contains("\r") == true)
                {
                    txtSport.AppendText(text);
                }
                else
                {
                    txtSport.AppendText(text + "\r");
                }
            }
        }
        /// <summary>
        /// 读串口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                // Any exception in reading or displaying is swallowed here, so one bad read does
                // not stop later DataReceived events.
                ReadData();
            }
            catch (Exception ex)
            {

            }
        }
        public void ReadData()
        {
            // Takes only the bytes already buffered; a message split across two events is shown in
            // two pieces.
            int n = SPort.BytesToRead;
            // The event can fire with nothing left to read, for example after an earlier call has
            // drained the buffer; this return handles that.
            if (n < 1)
            {
                return;
            }
            byte[] buf = new byte[n];
            SPort.Read(buf, 0, n);
            // Bytes are decoded with the system's default ANSI code page, so a non-ASCII device
            // reply is shown in that code page.
            string textbuf = Encoding.Default.GetString(buf);
            SettxtSportFrm(textbuf);
        }

        private void SPort_DataReceived_1(object sender, SerialDataReceivedEventArgs e)
        {
            // Unlike SPort_DataReceived, this handler has no try/catch, so an exception from
            // ReadData leaves it uncaught.
            ReadData();
        }

        #endregion

        private void frmMian_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only a Yes answer lets the form close; any other answer sets e.Cancel, which
                // keeps the form open.
                if (Tools.ShowMessage("Do you really want to close this program?", MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The port is closed before exiting only if it is open, since SerialPort.Close
                    // on a closed port is not needed.
                    if (SPort.IsOpen == true)
                    {
                        SPort.Close();
                    }
                    Application.ExitThread();
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch
            {
            }
        }

        #region New Add
        public byte[] GetP()
        {

            // Each attempt, including retries, advances the progress bar by one step.
            Program.frm.AddPBar();
            SerialPortAccess sa = new SerialPortAccess(SPort);
            byte[] b = sa.GetPacket();
            // A null packet counts as a failure. With flagCount at 0 the calls go 1, 2, 3 and
            // stop, so at most three attempts run before null is returned.
            if (b == null)
            {
                flagCount = flagCount + 1;
                if (flagCount < 3)
                {
                    return GetP();
                }
            }


            return b;
        }
        private void ReadConfigFromPort()
        {
            try
            {
                Program.frm.AddPBar();
                // If the first GetP returns null, flagCount is already 3, so the second call makes
                // just one more attempt, which is a fourth in total.
                byte[] bt = GetP();
                if (bt == null)
                    bt = GetP();
                // Only a full 4096-byte image is accepted, which matches the size of deviceImage and
                // the fixed offsets read in GetTypeModel.
                if (bt.Length == 4096)
                {
                    // app_byte is set before decoding, so WriteF can save this image even if a
                    // later step throws.
                    app_byte = bt;
                    Program.frm.AddPBar();
                    GetTypeModel(bt);
                    if (IsSave)
                    {
                        // save.bin sits in the program's startup folder and is opened with
                        // OpenOrCreate, so each read with IsSave set writes its 4096 bytes from
                        // the start of that file.
                        using (FileStream fs = new FileStream((System.Windows.Forms.Application.StartupPath + "\\save.bin"), FileMode.OpenOrCreate))
                        {
                            BinaryWriter bw = new BinaryWriter(fs);
                            bw.Write(bt);
                            bw.Close();
                            fs.Close();
                        }
                    }

                    // The stored password fills both boxes, so a write keeps the same password
                    // unless the user edits txtPassword.
                    txtOldPassword.Text = typemodel.UserPassWord;
                    txtPassword.Text = txtOldPassword.Text;

                    txtSMSTimerInterval.Text = typemodel.SmsIntervals;
                    txtCount.Text = typemodel.SmsTimes;
                    txtSMSNumber.Text = typemodel.SosSMSNumber;
                    txtLowBatteryAlarm.Text = typemodel.LowPower;
                    txtShutDownVoltage.Text = typemodel.LowAotuShutDown;
                    SetSpeedState(typemodel.OverSpeedState);
                    txtOverSpeedValue.Text = typemodel.OverSpeed;
                    txtKeepOverSpeedTime.Text = typemodel.OverSpeedCount;
                    txtSendAlarmInterval.Text = typemodel.OverSpeedInterval;
                    txtLat1.Text = typemodel.Geolat1;
                    txtLang1.Text = typemodel.Geolong1;
                    txtLat2.Text = typemodel.Geolat2;
                    txtLang2.Text = typemodel.Geolong2;
                    txtGEOSendAlarmInterval.Text = typemodel.GeoInterval;
                    // GeoMode is a raw byte used as the item index, so it must be below the number
                    // of items in cmbGEOState or the assignment throws.
                    cmbGEOState.SelectedIndex = typemodel.GeoMode;
                    SetExternd(typemodel.ExterndExternd);
                    txtAPN.Text = typemodel.ApnAPN;
                    txtAPNUser.Text = typemodel.ApnUserName;
                    txtAPNPassword.Text = typemodel.ApnPassword;
                    // SetIPDNS reads typemodel.IpIP itself, which is why no separate IP text
                    // assignment appears in this list.
                    SetIPDNS(typemodel.DnsState);
                    txtDNS1.Text = typemodel.DnsDNS1;
                    txtDNS2.Text = typemodel.DnsDNS2;
                    txtPort.Text = typemodel.IpPort;
                    SetGPRSState(typemodel.GprsState);
                    txtTimeInterval.Text = typemodel.GprsInterval;
                    txtGPSSendTimes.Text = typemodel.GprsTimes;
                    SetTcpState(typemodel.TcpState);
                    SetbaSleep(typemodel.SleepSleepStart);
                    SetModuleMode(typemodel.ModuleMode);

                    txtTrembleTimetoWakeup.Text = typemodel.WakeupTime;
                    txtIntoSleepWaitingTime.Text = typemodel.SleepTime;
                    txtOilPercentEmpty.Text = typemodel.OilSenserEmpty;
                    txtOilPercentFull.Text = typemodel.OilSenserFull;
                    txtMaxSpeed.Text = typemodel.ShutOilSpeed;
                    txtIntervalOutAOff.Text = typemodel.ShutOilOffTimes;
                    txtIntervalOutAOn.Text = typemodel.ShutOilOnTimes;
                    txtOutACount.Text = typemodel.ShutOilShutTimes;
                    SetACCState(typemodel.ACCState);
                    txtForward.Text = typemodel.ACCHigh;
                    txtReverse.Text = typemodel.ACCLow;
                    // The bar is reset before the message box, so it reads empty while the user
                    // sees "Read OK!".
                    progressBar.Value = progressBar.Minimum;
                    Tools.ShowMessage("Read OK!", MessageBoxIcon.Asterisk);
                    // deviceImage becomes the image just read from the device.
                    deviceImage = bt;
                }
                else
                {
                    progressBar.Value = progressBar.Minimum;
                    Tools.ShowMessage("Failed to read data packets!", MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ie)
            {
                // The bar is set to Maximum while the two error messages show, then back to
                // Minimum afterwards.
                this.progressBar.Value = this.progressBar.Maximum;
                Tools.ShowMessage("Read error!", MessageBoxIcon.Asterisk);
                Tools.ShowMessage(ie.ToString(), MessageBoxIcon.Asterisk);
                this.progressBar.Value = this.progressBar.Minimum;
            }
        }
        /// <summary>
        /// Every offset and length comes from constants in Tools. Two-byte values are
        /// little-endian: low byte plus high byte times 256. Flag bytes become BitArrays, and text
        /// fields are ASCII cut at the first NUL and trimmed.
        /// </summary>
        public void GetTypeModel(byte[] bt)
        {
            typemodel.UserPassWord = ReadADDRLEN(bt,
                Tools.SetUser_PasswordADDR, Tools.SetUser_PasswordLEN).Trim();
            typemodel.SmsIntervals = ReadGet2Byte(bt,
                Tools.SetSMS_IntervalsLADDR, Tools.SetSMS_IntervalsHADDR).ToString();
            typemodel.SmsTimes = ReadGet2Byte(bt,
            Tools.SetSMS_TimesLADDR, Tools.SetSMS_TimesHADDR).ToString();
            typemodel.SosEnable = ReadGetBit(bt,
                Tools.SetSOS_EnableSetStart);
            typemodel.SosCallNumber = ReadADDRLEN(bt,
            Tools.SetSOS_CallNumberADDR, Tools.SetSOS_CallNumberLEN).Trim();
            typemodel.SosSMSNumber = ReadADDRLEN(bt,
            Tools.SetSOS_SMSNumberADDR, Tools.SetSOS_SMSNumberLEN).Trim();
            // Voltages are stored in hundredths: bytes 0x72 and 0x01 give 114 + 1 * 256 = 370,
            // shown as "3.7".
            typemodel.LowPower = (Convert.ToDouble(ReadGet2Byte(bt,
            Tools.SetLow_PowerLADDR, Tools.SetLow_PowerHADDR)) / 100.0).ToString();
            typemodel.LowAotuShutDown = (Convert.ToDouble(ReadGet2Byte(bt,
            Tools.SetLow_AotuShutDownLADDR, Tools.SetLow_AotuShutDownHADDR)) / 100.0).ToString();
            typemodel.OverSpeedState = ReadGetBit(bt,
            Tools.SetOver_SpeedStateADDR);
            // Speed is stored as five times the value, and integer division drops the remainder: a
            // stored 503 gives 100.
            typemodel.OverSpeed = (ReadGet2Byte(bt,
            Tools.SetOver_SpeedLADDR, Tools.SetOver_SpeedHADDR) / 5).ToString();
            typemodel.OverSpeedCount = ReadGet1Byte(bt,
            Tools.SetOver_SpeedCountADDR).ToString();
            typemodel.OverSpeedInterval = ReadGet2Byte(bt,
            Tools.SetOver_SpeedIntervalLADDR, Tools.SetOver_SpeedIntervalHADDR).ToString();

            typemodel.Geolat1 = ReadADDRLEN(bt,
            Tools.SetGEO_lat1ADDR, Tools.SetGEO_lat1LEN).Trim();
            typemodel.Geolong1 = ReadADDRLEN(bt,
            Tools.SetGEO_long1ADDR, Tools.SetGEO_long1LEN).Trim();
            typemodel.Geolat2 = ReadADDRLEN(bt,
            Tools.SetGEO_lat2ADDR, Tools.SetGEO_lat2LEN).Trim();
            typemodel.Geolong2 = ReadADDRLEN(bt,
            Tools.SetGEO_long2ADDR, Tools.SetGEO_long2LEN).Trim();
            typemodel.GeoInterval = ReadGet2Byte(bt,
            Tools.SetGEO_IntervalLADDR, Tools.SetGEO_IntervalHADDR).ToString();
            typemodel.GeoMode = ReadGet1Byte(bt,
            Tools.SetGEO_ModeADDR);
            typemodel.ExterndExternd = ReadGetBit(bt,
            Tools.SetExternd_ExterndADDR);
            typemodel.GsmBaudstate = ReadGetBit(bt,
            Tools.SetGSMBaud_stateADDR);
            typemodel.ApnAPN = ReadADDRLEN(bt,
            Tools.SetAPN_APNADDR, Tools.SetAPN_APNLEN).Trim();
            typemodel.ApnUserName = ReadADDRLEN(bt,
            Tools.SetAPN_UserNameADDR, Tools.SetAPN_UserNameLEN).Trim();
            typemodel.ApnPassword = ReadADDRLEN(bt,
            Tools.SetAPN_PasswordADDR, Tools.SetAPN_PasswordLEN).Trim();
            typemodel.DnsState = ReadGetBit(bt,
            Tools.SetDNS_stateADDR);
            typemodel.DnsDNS1 = ReadADDRLEN(bt,
            Tools.SetDNS_DNS1ADDR, Tools.SetDNS_DNS1LEN).Trim();
            typemodel.DnsDNS2 = ReadADDRLEN(bt,
            Tools.SetDNS_DNS2ADDR, Tools.SetDNS_DNS2LEN).Trim();
            typemodel.IpMode = ReadGetBit(bt,
            Tools.SetIP_ModeStart);
            typemodel.IpIP = ReadADDRLEN(bt,
            Tools.SetIP_IPADDR, Tools.SetIP_IPLEN).Trim();
            typemodel.IpPort = ReadADDRLEN(bt,
            Tools.SetIP_PortADDR, Tools.SetIP_PortLEN).Trim();
            typemodel.GprsState = ReadGetBit(bt,
            Tools.SetGPRS_stateADDR);
            typemodel.KeepInterval = ReadGet1Byte(bt,
            Tools.SetKeep_IntervalADDR).ToString();
            typemodel.GprsInterval = ReadGet2Byte(bt,
            Tools.SetGPRS_IntervalLADDR, Tools.SetGPRS_IntervalHADDR).ToString();
            typemodel.GprsTimes = ReadGet2Byte(bt,
            Tools.SetGPRS_TimesLADDR, Tools.SetGPRS_TimesHADDR).ToString();
            typemodel.TcpState = ReadGetBit(bt,
            Tools.SetTCP_stateADDR);
            typemodel.SleepWaitTime = ReadGet2Byte(bt,
            Tools.SetSleep_WaitTimeLADDR, Tools.SetSleep_WaitTimeHADDR).ToString();
            typemodel.SleepSleepStart = ReadGetBit(bt,
            Tools.SetSleep_SleepStart);
            typemodel.ModuleMode = ReadGetBit(bt,
            Tools.SetModule_modeADDR);
            typemodel.IoPort = ReadGetBit(bt,
            Tools.SetIO_PortADDR);
            typemodel.HeatbeatSwitch = ReadGetBit(bt,
            Tools.SetHeatbeat_SwitchADDR);
            typemodel.HeatbeatInterval = ReadGet2Byte(bt,
            Tools.SetHeatbeat_IntervalLADDR, Tools.SetHeatbeat_IntervalHADDR).ToString();
            typemodel.WakeupTime = ReadGet1Byte(bt,
            Tools.SetWakeup_TimeADDR).ToString();
            typemodel.SleepTime = ReadGet2Byte(bt,
            Tools.SetSleep_TimeLADDR, Tools.SetSleep_TimeHADDR).ToString();
            typemodel.ParkingState = ReadGetBit(bt,
            Tools.SetParking_stateADDR);
            typemodel.OilSenserEmpty = ReadGet2Byte(bt,
            Tools.SetOilSenser_EmptyLADDR, Tools.SetOilSenser_EmptyHADDR).ToString();
            typemodel.OilSenserFull = ReadGet2Byte(bt,
            Tools.SetOilSenser_FullLADDR, Tools.SetOilSenser_FullHADDR).ToString();
            // Uses the same times-five speed scaling as OverSpeed, so a stored 250 gives 50.
            typemodel.ShutOilSpeed = (ReadGet2Byte(bt,
            Tools.SetShutOil_SpeedLADDR, Tools.SetShutOil_SpeedHADDR) / 5).ToString();
            typemodel.ShutOilOffTimes = ReadGet2Byte(bt,
            Tools.SetShutOil_OffTimesLADDR, Tools.SetShutOil_OffTimesHADDR).ToString();
            typemodel.ShutOilOnTimes = ReadGet2Byte(bt,
            Tools.SetShutOil_OnTimesLADDR, Tools.SetShutOil_OnTimesHADDR).ToString();
            typemodel.ShutOilShutTimes = ReadGet1Byte(bt,
            Tools.SetShutOil_ShutTimesADDR).ToString();
            typemodel.ExterndSetting2 = ReadGetBit(bt,
            Tools.SetExternd_setting2ADDR);
            typemodel.SendType = ReadGetBit(bt,
            Tools.SetSendType_stateADDR);
            typemodel.ACCState = ReadGetBit(bt,
            Tools.SetACC_stateADDR);
            typemodel.ACCHigh = ReadGet2Byte(bt,
            Tools.SetACC_HighACCLADDR, Tools.SetACC_HighACCHADDR).ToString();
            typemodel.ACCLow = ReadGet2Byte(bt,
            Tools.SetACC_LowACCLADDR, Tools.SetACC_LowACCHADDR).ToString();
        }
        /// <summary>
        /// Decodes len ASCII bytes from start and keeps only the text before the first NUL, so
        /// "abc\0\0" gives "abc". An out-of-range start or len returns "".
        /// </summary>
        public string ReadADDRLEN(byte[] bt, int start, int len)
        {
            try
            {
                Program.frm.AddPBar();
                string str = System.Text.Encoding.ASCII.GetString(bt, start, len);
                if (str.Contains("\0"))
                {
                    int end = str.IndexOf("\0");
                    str = str.Substring(0, end);
                }
                return str;
            }
            catch (Exception ie)
            {
                return "";
            }
        }
        /// <summary>
        /// BitConverter.ToInt16 reads a signed 16-bit value in the machine's byte order, so bytes
        /// 0xFF 0xFF give "-1" on a little-endian PC. An out-of-range offset returns "0".
        /// </summary>
        public string ReadComTByte(byte[] bt, int L)
        {
            try
            {
                Program.frm.AddPBar();
                return BitConverter.ToInt16(bt, L).ToString();
            }
            catch (Exception ie)
            {
                return "0";
            }
        }
        /// <summary>
        /// Returns a value from 0 to 255; an index outside the array returns 0, so a missing field
        /// cannot be told apart from a stored zero.
        /// </summary>
        public int ReadGet1Byte(byte[] bt, int L)
        {
            try
            {
                Program.frm.AddPBar();
                return bt[L];
            }
            catch (Exception ie)
            {
                return 0;
            }

        }
        /// <summary>
        /// The low and high offsets are passed separately, so the two bytes need not be next to
        /// each other; the result lies between 0 and 65535, and an out-of-range index returns 0.
        /// </summary>
        public int ReadGet2Byte(byte[] bt, int L, int H)
        {
            try
            {
                Program.frm.AddPBar();
                return bt[L] + bt[H] * 256;
            }
            catch (Exception ie)
            {
                return 0;
            }
        }
        /// <summary>
        /// BitArray numbers bits from the least significant bit of the byte, so 0x05 gives Get(0)
        /// true, Get(1) false and Get(2) true. An out-of-range index returns null.
        /// </summary>
        public BitArray ReadGetBit(byte[] bt, int L)
        {
            try
            {
                Program.frm.AddPBar();
                return new BitArray(new byte[] { bt[L] });
            }
            catch (Exception ie)
            {
                return null;
            }
        }
        #endregion
        #region 显示方法
        private void SetIPDNS(BitArray ba)
        {
            // Bit 0 clear selects IP mode and bit 0 set selects DNS mode; in both cases the same
            // IpIP string is shown, either in txtIP or in txtDomain.
            if (!ba.Get(0))
            {
                radIP.Checked = true;
                txtIP.Text = typemodel.IpIP;
            }
            else
            {
                radDNS.Checked = true;
                txtDomain.Text = typemodel.IpIP;
            }
        }
        /// <summary>
        /// 0: UDP mode for data connection, 1: TCP mode for data connection
        /// </summary>
        /// <param name="ba"></param>
        public void SetTcpState(BitArray ba)
        {
            if (!ba.Get(0))
            {
                radUDP.Checked = true;
            }
            else
            {
                radTCP.Checked = true;
            }
        }
        /// <summary>
        /// Bit0:  Overspeed alarm enable/disable-0 disable 1 enable
        /// </summary>
        /// <param name="ba"></param>
        public void SetSpeedState(BitArray ba)
        {
            chkSpeedState.Checked = ba.Get(0);
        }
        public void SetACCState(BitArray ba)
        {
            chkAccelerationState.Checked = ba.Get(0);
        }
        public void SetPINState(BitArray ba)
        {
        }
        /// <summary>
        /// Bit0-Externd0_callNumberToSendMessage   0-disable 1-enable
        /// Bit1-Externd1_GPRMC  0-disable 1-enable
        /// Bit2-Externd2_AutoHangup    0-disable 1-enable
        /// </summary>
        /// <param name="ba"></param>
        public void SetExternd(BitArray ba)
        {
            // Only bits 0, 1, 2, 4 and 5 have checkboxes; bit 3 has none.
            chkSendSMSWhenCall.Checked = ba.Get(0);
            chkGPRMCMode.Checked = ba.Get(1);
            chkAutoHangup.Checked = ba.Get(2);
            chkADB.Checked = ba.Get(4);
            chkADA.Checked = ba.Get(5);

            // All eight bits are copied into extend, so bits 3, 6 and 7, which no control shows,
            // are still kept.
            extend.Extend_0 = ba.Get(0);
            extend.Extend_1 = ba.Get(1);
            extend.Extend_2 = ba.Get(2);
            extend.Extend_3 = ba.Get(3);
            extend.Extend_4 = ba.Get(4);
            extend.Extend_5 = ba.Get(5);
            extend.Extend_6 = ba.Get(6);
            extend.Extend_7 = ba.Get(7);
        }
        public void SetModuleMode(BitArray ba)
        {
            // Bit 0 drives the GPS checkbox and bit 1 drives the GSM checkbox.
            chkGPS.Checked = ba.Get(0);
            chkGSM.Checked = ba.Get(1);
        }
        public void SetbaSleep(BitArray ba)
        {
            // Bit 0 is the sleep-mode flag and bit 1 is the tremble-sensor flag.
            chkSleepMode.Checked = ba.Get(0);
            chkTrembleSensor.Checked = ba.Get(1);
        }

        public void SetGPRSState(BitArray ba)
        {
            chkGPRSState.Checked = ba.Get(0);
        }
        public void SetGsmBaudstate(string str)
        {
            // Only "1" selects 850; "0" and any other string, including an empty one, select 900.
            if (str == "0")
                rad900.Checked = true;
            else if (str == "1")
            {
                rad850.Checked = true;
            }
            else
            { rad900.Checked = true; }
        }
        #endregion

        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                if (Tools.ShowMessage("Do you really want to close this program?", MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (SPort.IsOpen == true)
                    {
                        SPort.Close();
                    }

                    // ExitThread ends the message loop on this thread, and Application.Exit then
                    // closes the application's other windows and message loops.
                    Application.ExitThread();
                    Application.Exit();
                }
            }
            catch
            {
            }
        }

        private void ReadConfigFromFile(string fileName)
        {
            // ReadConfig gets the file through the IAccess interface, so file loading shares the
            // same ReadConfig entry point as other IAccess sources.
            IAccess fileAccess = new BinaryFileAccess(fileName);
            ReadConfig(fileAccess);
            // The image read becomes app_byte, as a device image does, so Write To File can follow.
            app_byte = File.ReadAllBytes(fileName);
        }
    }
}
