/*
 * Moves the tracker configuration between the form's controls, the shared typemodel object and
 * byte images whose field addresses and lengths come from Tools. ReadConfig fills typemodel from
 * an IAccess source and then calls ReadConfigMode to show it in the controls; SetTypeModel goes
 * the other way, from controls back into typemodel. WriteConfig writes typemodel to an IAccess at
 * the same addresses ReadConfig reads, and WriteConfigToFile uses it to save a binary file.
 * WriteConfigDevice fills typemodel, builds deviceImage and calls WriteDataPackets, which
 * handshakes over SPort and then streams 16 CRC-checked packets of 256 bytes. Some numbers are
 * scaled on the way: voltages are stored in hundredths and speeds multiplied by five.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Collections;
using System.IO.Ports;

namespace AVL02ConfigSoft
{
    public partial class frmMian : Form
    {       
        #region Read configuration information
        /// <summary>
        /// Reads every configuration field from fileAccess into typemodel, then refreshes the
        /// controls. Strings come from fixed address and length pairs, numbers from low/high
        /// address pairs via ReadLH or single bytes via ReadByte, and state flags via
        /// ReadbyteCount. typemodel keeps numbers as strings so they can go straight into text
        /// boxes.
        /// </summary>
        private void ReadConfig(IAccess fileAccess)
        {
            // The progress bar is reset both before and after the read, so a completed read always
            // leaves it at its minimum.
            progressBar.Value = progressBar.Minimum;
            //1. common module
            typemodel.UserPassWord = fileAccess.ReadString(Tools.SetUser_PasswordADDR, Tools.SetUser_PasswordLEN);
            typemodel.SmsIntervals = fileAccess.ReadLH(Tools.SetSMS_IntervalsLADDR, Tools.SetSMS_IntervalsHADDR).ToString();
            typemodel.SmsTimes = fileAccess.ReadLH(Tools.SetSMS_TimesLADDR, Tools.SetSMS_TimesHADDR).ToString();
            typemodel.SosEnable = fileAccess.ReadbyteCount(Tools.SetSOS_EnableSetStart, Tools.SetSOS_EnableSetOffset);
            typemodel.SosCallNumber = fileAccess.ReadString(Tools.SetSOS_CallNumberADDR, Tools.SetSOS_CallNumberLEN);
            typemodel.SosSMSNumber = fileAccess.ReadString(Tools.SetSOS_SMSNumberADDR, Tools.SetSOS_SMSNumberLEN);
            // The stored value is in hundredths. For example, a raw value of 1150 becomes 11.5 and
            // is shown as "11.5"; WriteConfig multiplies by 100 to reverse this.
            typemodel.LowPower = (Convert.ToDouble(fileAccess.ReadLH(Tools.SetLow_PowerLADDR, Tools.SetLow_PowerHADDR)) / 100).ToString();
            typemodel.LowAotuShutDown = (Convert.ToDouble(fileAccess.ReadLH(Tools.SetLow_AotuShutDownLADDR, Tools.SetLow_AotuShutDownHADDR)) / 100).ToString();
            typemodel.OverSpeedState = fileAccess.ReadbyteCount(Tools.SetOver_SpeedStateADDR, Tools.SetOver_SpeedStateLEN);
            // Speeds are stored five times larger and divided here with integer division. For
            // example, a raw value of 500 gives "100", and a raw value of 503 also gives "100", so
            // remainders are lost. SetTypeModel multiplies by five again before writing.
            typemodel.OverSpeed = (fileAccess.ReadLH(Tools.SetOver_SpeedLADDR, Tools.SetOver_SpeedHADDR) / 5).ToString();
            // A single byte, so the shown value is always between 0 and 255.
            typemodel.OverSpeedCount = fileAccess.ReadByte(Tools.SetOver_SpeedCountADDR).ToString();
            typemodel.OverSpeedInterval = fileAccess.ReadLH(Tools.SetOver_SpeedIntervalLADDR, Tools.SetOver_SpeedIntervalHADDR).ToString();
            typemodel.Geolat1 = fileAccess.ReadString(Tools.SetGEO_lat1ADDR, Tools.SetGEO_lat1LEN);
            typemodel.Geolong1 = fileAccess.ReadString(Tools.SetGEO_long1ADDR, Tools.SetGEO_long1LEN);
            typemodel.Geolat2 = fileAccess.ReadString(Tools.SetGEO_lat2ADDR, Tools.SetGEO_lat2LEN);
            typemodel.Geolong2 = fileAccess.ReadString(Tools.SetGEO_long2ADDR, Tools.SetGEO_long2LEN);
            typemodel.GeoInterval = fileAccess.ReadLH(Tools.SetGEO_IntervalLADDR, Tools.SetGEO_IntervalHADDR).ToString();
            // GeoMode is kept as a number and used directly as cmbGEOState.SelectedIndex in
            // ReadConfigMode. A stored byte outside the combo box's item range therefore makes
            // that assignment throw ArgumentOutOfRangeException.
            typemodel.GeoMode = fileAccess.ReadByte(Tools.SetGEO_ModeADDR);
            typemodel.ExterndExternd = fileAccess.ReadbyteCount(Tools.SetExternd_ExterndADDR, Tools.SetExternd_ExterndLEN);
            //2. GPRS 
            typemodel.GsmBaudstate = fileAccess.ReadbyteCount(Tools.SetGSMBaud_stateADDR, Tools.SetGSMBaud_stateLEN);
            typemodel.ApnAPN = fileAccess.ReadString(Tools.SetAPN_APNADDR, Tools.SetAPN_APNLEN);
            typemodel.ApnUserName = fileAccess.ReadString(Tools.SetAPN_UserNameADDR, Tools.SetAPN_UserNameLEN);
            typemodel.ApnPassword = fileAccess.ReadString(Tools.SetAPN_PasswordADDR, Tools.SetAPN_PasswordLEN);
            typemodel.DnsState = fileAccess.ReadbyteCount(Tools.SetDNS_stateADDR, Tools.SetDNS_stateLEN);
            typemodel.DnsDNS1 = fileAccess.ReadString(Tools.SetDNS_DNS1ADDR, Tools.SetDNS_DNS1LEN);
            typemodel.DnsDNS2 = fileAccess.ReadString(Tools.SetDNS_DNS2ADDR, Tools.SetDNS_DNS2LEN);
            typemodel.IpMode = fileAccess.ReadbyteCount(Tools.SetIP_ModeStart, Tools.SetIP_ModeOffset);
            typemodel.IpIP = fileAccess.ReadString(Tools.SetIP_IPADDR, Tools.SetIP_IPLEN);
            typemodel.IpPort = fileAccess.ReadString(Tools.SetIP_PortADDR, Tools.SetIP_PortLEN);
            typemodel.GprsState = fileAccess.ReadbyteCount(Tools.SetGPRS_stateADDR, Tools.SetGPRS_stateLEN);
            typemodel.KeepInterval = fileAccess.ReadByte(Tools.SetKeep_IntervalADDR).ToString();
            typemodel.GprsInterval = fileAccess.ReadLH(Tools.SetGPRS_IntervalLADDR, Tools.SetGPRS_IntervalHADDR).ToString();
            typemodel.GprsTimes = fileAccess.ReadLH(Tools.SetGPRS_TimesLADDR, Tools.SetGPRS_TimesHADDR).ToString();
            typemodel.TcpState = fileAccess.ReadbyteCount(Tools.SetTCP_stateADDR, Tools.SetTCP_stateLEN);
            //3. module
            typemodel.SleepWaitTime = fileAccess.ReadLH(Tools.SetSleep_WaitTimeLADDR, Tools.SetSleep_WaitTimeHADDR).ToString();
            typemodel.SleepSleepStart = fileAccess.ReadbyteCount(Tools.SetSleep_SleepStart, Tools.SetSleep_SleepOffset);
            typemodel.ModuleMode = fileAccess.ReadbyteCount(Tools.SetModule_modeADDR, Tools.SetModule_modeLEN);
            typemodel.IoPort = fileAccess.ReadbyteCount(Tools.SetIO_PortADDR, Tools.SetIO_PortLEN);
            typemodel.HeatbeatSwitch = fileAccess.ReadbyteCount(Tools.SetHeatbeat_SwitchADDR, Tools.SetHeatbeat_SwitchLEN);
            typemodel.HeatbeatInterval = fileAccess.ReadLH(Tools.SetHeatbeat_IntervalLADDR, Tools.SetHeatbeat_IntervalHADDR).ToString();
            typemodel.WakeupTime = fileAccess.ReadByte(Tools.SetWakeup_TimeADDR).ToString();
            typemodel.SleepTime = fileAccess.ReadLH(Tools.SetSleep_TimeLADDR, Tools.SetSleep_TimeHADDR).ToString();

            typemodel.ParkingState = fileAccess.ReadbyteCount(Tools.SetParking_stateADDR, Tools.SetParking_stateLEN);
            typemodel.OilSenserEmpty = fileAccess.ReadLH(Tools.SetOilSenser_EmptyLADDR, Tools.SetOilSenser_EmptyHADDR).ToString();
            typemodel.OilSenserFull = fileAccess.ReadLH(Tools.SetOilSenser_FullLADDR, Tools.SetOilSenser_FullHADDR).ToString();
            typemodel.ShutOilSpeed = (fileAccess.ReadLH(Tools.SetShutOil_SpeedLADDR, Tools.SetShutOil_SpeedHADDR) / 5).ToString();
            typemodel.ShutOilOffTimes = fileAccess.ReadLH(Tools.SetShutOil_OffTimesLADDR, Tools.SetShutOil_OffTimesHADDR).ToString();
            typemodel.ShutOilOnTimes = fileAccess.ReadLH(Tools.SetShutOil_OnTimesLADDR, Tools.SetShutOil_OnTimesHADDR).ToString();
            typemodel.ShutOilShutTimes = fileAccess.ReadByte(Tools.SetShutOil_ShutTimesADDR).ToString();
            typemodel.ExterndSetting2 = fileAccess.ReadbyteCount(Tools.SetExternd_setting2ADDR, Tools.SetExternd_setting2LEN);

            typemodel.SendType = fileAccess.ReadbyteCount(Tools.SetSendType_stateADDR, Tools.SetSendType_stateLEN);
            typemodel.ACCState = fileAccess.ReadbyteCount(Tools.SetACC_stateADDR, Tools.SetACC_stateLEN);
            typemodel.ACCHigh = fileAccess.ReadLH(Tools.SetACC_HighACCLADDR, Tools.SetACC_HighACCHADDR).ToString();
            typemodel.ACCLow = fileAccess.ReadLH(Tools.SetACC_LowACCLADDR, Tools.SetACC_LowACCHADDR).ToString();

            // Runs only after all fields are in typemodel, because the controls are filled from
            // typemodel and not from fileAccess.
            ReadConfigMode();
            progressBar.Value = progressBar.Minimum;
        }

        /// <summary>
        /// Copies typemodel into the controls. Flag fields are handed to the Set* helpers, which
        /// set the check boxes and radio buttons from the packed state values. The rest are plain
        /// text assignments.
        /// </summary>
        private void ReadConfigMode()
        {
            // common module
            txtOldPassword.Text = typemodel.UserPassWord;
            // The new-password box starts equal to the stored password. SetTypeModel reads
            // txtPassword, so an unchanged form writes the same password back.
            txtPassword.Text = txtOldPassword.Text;
            txtSMSTimerInterval.Text = typemodel.SmsIntervals;
            txtCount.Text = typemodel.SmsTimes;
            txtSMSNumber.Text = typemodel.SosSMSNumber;
            txtLowBatteryAlarm.Text = typemodel.LowPower;
            txtShutDownVoltage.Text = typemodel.LowAotuShutDown;
            // OverSpeedState is a packed flag value, so the helper is used here instead of a plain
            // text assignment.
            SetSpeedState(typemodel.OverSpeedState);
            txtOverSpeedValue.Text = typemodel.OverSpeed;
            txtKeepOverSpeedTime.Text = typemodel.OverSpeedCount;
            txtSendAlarmInterval.Text = typemodel.OverSpeedInterval;
            txtLat1.Text = typemodel.Geolat1;
            txtLang1.Text = typemodel.Geolong1;
            txtLat2.Text = typemodel.Geolat2;
            txtLang2.Text = typemodel.Geolong2;
            txtGEOSendAlarmInterval.Text = typemodel.GeoInterval;
            // An out-of-range index throws here; see ReadConfig.
            cmbGEOState.SelectedIndex = typemodel.GeoMode;
            //Externd
            SetExternd(typemodel.ExterndExternd);
            //2. GPRS 
            txtAPN.Text = typemodel.ApnAPN;
            txtAPNUser.Text = typemodel.ApnUserName;
            txtAPNPassword.Text = typemodel.ApnPassword;
            // DnsState decides whether the IP or the DNS option is shown. SetTypeModel later reads
            // that choice back through radIP and radDNS.
            SetIPDNS(typemodel.DnsState);
            txtDNS1.Text = typemodel.DnsDNS1;
            txtDNS2.Text = typemodel.DnsDNS2;
            txtPort.Text = typemodel.IpPort;
            SetGPRSState(typemodel.GprsState);
            txtTimeInterval.Text = typemodel.GprsInterval;
            txtGPSSendTimes.Text = typemodel.GprsTimes;
            SetTcpState(typemodel.TcpState);
            // 3. module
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
        }
        #endregion

        #region Write Config to file
        /// <summary>
        /// Saves the current form values to a binary file. SetTypeModel must run first; otherwise
        /// the file would get whatever typemodel held from the last read.
        /// </summary>
        private void WriteConfigToFile(string fileName)
        {
            SetTypeModel();
            IAccess fileAccess = new BinaryFileAccess(fileName);
            WriteConfig(fileAccess);
        }
        /// <summary>
        /// Mirrors ReadConfig field for field, writing each value to the same Tools address or
        /// length pair it is read from. Because every field has a fixed address, the order of the
        /// writes does not change the result. Values typemodel holds as text are converted by the
        /// IAccess writers, apart from the ones converted here.
        /// </summary>
        private void WriteConfig(IAccess fileAccess)
        {
            progressBar.Value = progressBar.Minimum;
            //1. common module
            fileAccess.WriteString(Tools.SetUser_PasswordADDR, Tools.SetUser_PasswordLEN, typemodel.UserPassWord);
            fileAccess.WriteLH(Tools.SetSMS_IntervalsLADDR, Tools.SetSMS_IntervalsHADDR, typemodel.SmsIntervals);
            fileAccess.WriteLH(Tools.SetSMS_TimesLADDR, Tools.SetSMS_TimesHADDR, typemodel.SmsTimes);
            fileAccess.WriteString(Tools.SetSOS_SMSNumberADDR, Tools.SetSOS_SMSNumberLEN, typemodel.SosSMSNumber);
            fileAccess.WriteString(Tools.SetSOS_CallNumberADDR, Tools.SetSOS_CallNumberLEN, typemodel.SosCallNumber);
            fileAccess.WritebyteCount(Tools.SetSOS_EnableSetStart, Tools.SetSOS_EnableSetOffset, typemodel.SosEnable);
            // This reverses the hundredths scaling. For example, "11.5" becomes 1150.
            // Convert.ToUInt16 rounds a fractional result, so "3.456" gives 346. It throws
            // FormatException on text that is not a number, and OverflowException if the scaled
            // value is negative or above 65535.
            fileAccess.WriteLH(Tools.SetLow_PowerLADDR, Tools.SetLow_PowerHADDR, Convert.ToUInt16(Convert.ToDouble(typemodel.LowPower)*100).ToString());
            fileAccess.WriteLH(Tools.SetLow_AotuShutDownLADDR, Tools.SetLow_AotuShutDownHADDR, Convert.ToUInt16(Convert.ToDouble(typemodel.LowAotuShutDown)*100).ToString());
            fileAccess.WritebyteCount(Tools.SetOver_SpeedStateADDR, Tools.SetOver_SpeedStateLEN, typemodel.OverSpeedState);
            fileAccess.WriteLH(Tools.SetOver_SpeedIntervalLADDR, Tools.SetOver_SpeedIntervalHADDR, typemodel.OverSpeedInterval);
            // Byte-sized fields are taken as the first byte of the int from BitConverter.GetBytes.
            // On a little-endian machine that is the low byte, so 300 is stored as 44.
            // Convert.ToUInt16 still throws on negative or non-numeric text.
            int overSpeedCount = Convert.ToUInt16(typemodel.OverSpeedCount);
            byte[] overSpeedCountBytes = System.BitConverter.GetBytes(overSpeedCount);
            fileAccess.WriteByte(Tools.SetOver_SpeedCountADDR, overSpeedCountBytes[0]);
            // OverSpeed already holds the value multiplied by five by SetTypeModel. For example, a
            // form value of 100 is written as 500, and ReadConfig divides it back to 100.
            fileAccess.WriteLH(Tools.SetOver_SpeedLADDR, Tools.SetOver_SpeedHADDR, typemodel.OverSpeed);
            fileAccess.WriteString(Tools.SetGEO_lat1ADDR, Tools.SetGEO_lat1LEN, typemodel.Geolat1);
            fileAccess.WriteString(Tools.SetGEO_long1ADDR, Tools.SetGEO_long1LEN, typemodel.Geolong1);
            fileAccess.WriteString(Tools.SetGEO_lat2ADDR, Tools.SetGEO_lat2LEN, typemodel.Geolat2);
            fileAccess.WriteString(Tools.SetGEO_long2ADDR, Tools.SetGEO_long2LEN, typemodel.Geolong2);
            fileAccess.WriteLH(Tools.SetGEO_IntervalLADDR, Tools.SetGEO_IntervalHADDR, typemodel.GeoInterval);
            // GeoMode goes int to string to byte. A SelectedIndex of -1, meaning no item is
            // selected, makes byte.Parse throw OverflowException.
            fileAccess.WriteByte(Tools.SetGEO_ModeADDR, byte.Parse(typemodel.GeoMode.ToString()));
            //Externd
            fileAccess.WritebyteCount(Tools.SetExternd_ExterndADDR, Tools.SetExternd_ExterndLEN, typemodel.ExterndExternd);
            //2. GPRS 
            fileAccess.WritebyteCount(Tools.SetGSMBaud_stateADDR, Tools.SetGSMBaud_stateLEN, typemodel.GsmBaudstate);
            fileAccess.WriteString(Tools.SetAPN_APNADDR, Tools.SetAPN_APNLEN, typemodel.ApnAPN);
            fileAccess.WriteString(Tools.SetAPN_UserNameADDR, Tools.SetAPN_UserNameLEN, typemodel.ApnUserName);
            fileAccess.WriteString(Tools.SetAPN_PasswordADDR, Tools.SetAPN_PasswordLEN, typemodel.ApnPassword);
            fileAccess.WritebyteCount(Tools.SetDNS_stateADDR, Tools.SetDNS_stateLEN, typemodel.DnsState);
            fileAccess.WriteString(Tools.SetDNS_DNS1ADDR, Tools.SetDNS_DNS1LEN, typemodel.DnsDNS1);
            fileAccess.WriteString(Tools.SetDNS_DNS2ADDR, Tools.SetDNS_DNS2LEN, typemodel.DnsDNS2);
            fileAccess.WritebyteCount(Tools.SetIP_ModeStart, Tools.SetIP_ModeOffset, typemodel.IpMode);
            fileAccess.WriteString(Tools.SetIP_IPADDR, Tools.SetIP_IPLEN, typemodel.IpIP);
            fileAccess.WriteString(Tools.SetIP_PortADDR, Tools.SetIP_PortLEN, typemodel.IpPort);
            fileAccess.WritebyteCount(Tools.SetGPRS_stateADDR, Tools.SetGPRS_stateLEN, typemodel.GprsState);
            // Uses the same low-byte truncation as OverSpeedCount above.
            int keepInterval = Convert.ToUInt16(typemodel.KeepInterval);
            byte[] keepIntervalBytes = System.BitConverter.GetBytes(keepInterval);
            fileAccess.WriteByte(Tools.SetKeep_IntervalADDR, keepIntervalBytes[0]);
            fileAccess.WriteLH(Tools.SetGPRS_IntervalLADDR, Tools.SetGPRS_IntervalHADDR, typemodel.GprsInterval);
            fileAccess.WriteLH(Tools.SetGPRS_TimesLADDR, Tools.SetGPRS_TimesHADDR, typemodel.GprsTimes);
            fileAccess.WritebyteCount(Tools.SetTCP_stateADDR, Tools.SetTCP_stateLEN, typemodel.TcpState);
            // 3. module
            fileAccess.WriteLH(Tools.SetSleep_WaitTimeLADDR, Tools.SetSleep_WaitTimeHADDR, typemodel.SleepWaitTime);
            fileAccess.WritebyteCount(Tools.SetSleep_SleepStart, Tools.SetSleep_SleepOffset, typemodel.SleepSleepStart);
            fileAccess.WritebyteCount(Tools.SetModule_modeADDR, Tools.SetModule_modeLEN, typemodel.ModuleMode);
            fileAccess.WritebyteCount(Tools.SetIO_PortADDR, Tools.SetIO_PortLEN, typemodel.IoPort);
            fileAccess.WritebyteCount(Tools.SetHeatbeat_SwitchADDR, Tools.SetHeatbeat_SwitchLEN, typemodel.HeatbeatSwitch);
            fileAccess.WriteLH(Tools.SetHeatbeat_IntervalLADDR, Tools.SetHeatbeat_IntervalHADDR, typemodel.HeatbeatInterval);
            int wakeupTime = Convert.ToUInt16(typemodel.WakeupTime);
            byte[] wakeupTimeBytes = System.BitConverter.GetBytes(wakeupTime);
            fileAccess.WriteByte(Tools.SetWakeup_TimeADDR, wakeupTimeBytes[0]);
            fileAccess.WriteLH(Tools.SetSleep_TimeLADDR, Tools.SetSleep_TimeHADDR, typemodel.SleepTime);

            fileAccess.WritebyteCount(Tools.SetParking_stateADDR, Tools.SetParking_stateLEN, typemodel.ParkingState);
            fileAccess.WriteLH(Tools.SetOilSenser_EmptyLADDR, Tools.SetOilSenser_EmptyHADDR, typemodel.OilSenserEmpty);
            fileAccess.WriteLH(Tools.SetOilSenser_FullLADDR, Tools.SetOilSenser_FullHADDR, typemodel.OilSenserFull);
            // ShutOilSpeed has already been scaled by five in SetTypeModel, like OverSpeed.
            fileAccess.WriteLH(Tools.SetShutOil_SpeedLADDR, Tools.SetShutOil_SpeedHADDR, typemodel.ShutOilSpeed);
            fileAccess.WriteLH(Tools.SetShutOil_OffTimesLADDR, Tools.SetShutOil_OffTimesHADDR, typemodel.ShutOilOffTimes);
            fileAccess.WriteLH(Tools.SetShutOil_OnTimesLADDR, Tools.SetShutOil_OnTimesHADDR, typemodel.ShutOilOnTimes);
            int shutTimes = Convert.ToUInt16(typemodel.ShutOilShutTimes);
            byte[] shutTimesBytes = System.BitConverter.GetBytes(shutTimes);
            fileAccess.WriteByte(Tools.SetShutOil_ShutTimesADDR, shutTimesBytes[0]);
            fileAccess.WritebyteCount(Tools.SetExternd_setting2ADDR, Tools.SetExternd_setting2LEN, typemodel.ExterndSetting2);

            fileAccess.WritebyteCount(Tools.SetSendType_stateADDR, Tools.SetSendType_stateLEN, typemodel.SendType);
            fileAccess.WritebyteCount(Tools.SetACC_stateADDR, Tools.SetACC_stateLEN, typemodel.ACCState);
            fileAccess.WriteLH(Tools.SetACC_HighACCLADDR, Tools.SetACC_HighACCHADDR, typemodel.ACCHigh);
            fileAccess.WriteLH(Tools.SetACC_LowACCLADDR, Tools.SetACC_LowACCHADDR, typemodel.ACCLow);
            // As in ReadConfig, the progress bar ends at its minimum after a write.
            progressBar.Value = progressBar.Minimum;
        }
        /// <summary>
        /// Empties all text boxes and clears the check boxes. The IP, TCP and first GEO mode
        /// options are left selected as defaults. Only the controls change; typemodel keeps its
        /// values until SetTypeModel or ReadConfig runs.
        /// </summary>
        public void ClearControls()
        {
            txtAPN.Text = "";
            txtAPNPassword.Text = "";
            txtAPNUser.Text = "";
            txtCount.Text = "";
            txtGEOSendAlarmInterval.Text = "";
            txtIntoSleepWaitingTime.Text = "";
            txtIP.Text = "";
            txtKeepOverSpeedTime.Text = "";
            txtLang1.Text = "";
            txtLang2.Text = "";
            txtLat1.Text = "";
            txtLat2.Text = "";
            txtLowBatteryAlarm.Text = "";
            txtOverSpeedValue.Text = "";
            txtPassword.Text = "";
            txtPort.Text = "";
            txtSendAlarmInterval.Text = "";
            txtShutDownVoltage.Text = "";
            txtSMSNumber.Text = "";
            txtSMSTimerInterval.Text = "";
            txtTimeInterval.Text = "";
            txtTrembleTimetoWakeup.Text = "";

            chkAutoHangup.Checked = false;
            chkGPRMCMode.Checked = false;
            chkGPRSState.Checked = false;
            chkSendSMSWhenCall.Checked = false;
            chkSleepMode.Checked = false;
            chkSpeedState.Checked = false;
            chkTrembleSensor.Checked = false;
            cmbGEOState.SelectedIndex = 0;
            txtDNS1.Text = "";
            txtDNS2.Text = "";
            txtDomain.Text = "";
            txtForward.Text = "";
            txtReverse.Text = "";
            txtMaxSpeed.Text = "";
            txtIntervalOutAOff.Text = "";
            txtIntervalOutAOn.Text = "";
            txtOutACount.Text = "";
            txtOilPercentEmpty.Text = "";
            txtOilPercentFull.Text = "";
            radIP.Checked = true;
            radTCP.Checked = true;
            chkADA.Checked = false;
            chkADB.Checked = false;
            chkGPS.Checked = false;
            chkGSM.Checked = false;
            chkAccelerationState.Checked = false;
        }

        /// <summary>
        /// Sends the "FFF" wake string, waits 20 ms, then sends "*&lt;password&gt;,991#" with the
        /// password trimmed, and waits one second. The command goes out without reading any reply,
        /// so whether it worked is not checked here.
        /// </summary>
        private void WriteReOpen(string password)
        {
            Program.frm.AddPBar();
            SPort.Write("FFF");
            System.Threading.Thread.Sleep(20);
            string strData = "*" + password.Trim() + ",991#";
            SPort.Write(strData);
            System.Threading.Thread.Sleep(1000);
        }
        public void ByteInitial()
        {
            // Any byte of deviceImage that ConstructionPackets does not overwrite is sent to the
            // device as 0xFF.
            for (int i = 0; i < deviceImage.Length; i++)
            {
                deviceImage[i] = 0xff;
            }
        }
       /***Using iap configuration parameters mode***/
        #region write config to device
         public void WriteConfigDevice()
        {
            // The progress bar is reset before anything is sent, so each write starts from its
            // minimum.
            progressBar.Value = progressBar.Minimum;
            Program.frm.AddPBar();
            // DOnum restarts at 0, so the handshake gets its retries.
            DOnum = 0;
            // The order matters. SetTypeModel copies the controls into typemodel before
            // ConstructionPackets is called, and WriteDataPackets sends deviceImage only after
            // that.
            SetTypeModel();
            ConstructionPackets();
            WriteDataPackets();  
        }
         /// <summary>
         /// Sends "FFF", waits two seconds and passes whatever has arrived to SplitstrOutGPS to
         /// decide whether the device answered. On success it announces the upload with
         /// "&amp;UPW,16#", sends deviceImage as 16 packets two seconds apart, and finishes with
         /// "&amp;END#". Every string sent and received is echoed through SettxtSport, and the
         /// progress bar is advanced twice per packet.
         /// </summary>
         public void WriteDataPackets()
        {
            SPort.Write("FFF");
            System.Threading.Thread.Sleep(2000);
            // ReadExisting returns only what has arrived during the two-second wait. A slower
            // reply is missed, and the attempt then counts as failed.
            string handshakeReply = SPort.ReadExisting();
            Program.frm.SettxtSport("FFF");
            Program.frm.SettxtSport(handshakeReply);
            if (SplitstrOutGPS(handshakeReply))
            {
                // The 16 here matches the number of packets sent by the loop below.
                SPort.Write("&UPW,16#");
                System.Threading.Thread.Sleep(1000);
                for (int i = 0; i < 16; i++)
                {
                    System.Threading.Thread.Sleep(1000);
                    string rStr = SPort.ReadExisting();
                    
                    byte[] individual = new byte[256];
                    // j counts 0..255 inside the packet while q walks the matching slice of
                    // deviceImage. For example, i = 2 copies deviceImage[512..767]. deviceImage must
                    // therefore hold at least 16 * 256 = 4096 bytes.
                    for (int j = 0, q = i * 256; q < (i + 1) * 256; q++)
                    {
                        individual[j] = deviceImage[q];
                        j++;
                    }
                    string packetHeader = "";
                    // The CRC covers only the 256 data bytes, not the "&E" header.
                    ushort crcValue = crc.CalculateCrc16Hex(individual);
                    byte[] crcbyte = new byte[2];
                    // The CRC is stored high byte first. For example, 0x1A2B becomes {0x1A, 0x2B},
                    // which keeps the hex text in the same order as the number.
                    crcbyte[0] = (byte)((crcValue & 0xFF00) >> 8);
                    crcbyte[1] = (byte)((crcValue & 0x00FF));    
                    // Each packet is 265 bytes: "&E", a two-digit packet number, 256 data bytes,
                    // four CRC hex characters and "#". For example, packet 12 starts "&E12" and
                    // carries deviceImage[2816..3071].
                    byte[] buffer = new byte[265];
                    buffer[0] = GetByteByStr("&");
                    buffer[1] = GetByteByStr("E");
                    // Packet numbers run from 1 to 16 as two ASCII digits. For i below 9 they are
                    // "0" plus i+1, so i = 0 gives "&E01" and i = 8 gives "&E09". From i = 9 they
                    // are "1" plus i-9, so i = 9 gives "&E10" and i = 15 gives "&E16".
                    if (i < 9)
                    {
                        buffer[2] = GetByteByStr("0");
                        int indexInt = i + 1;
                        buffer[3] = GetByteByStr(indexInt.ToString());
                        packetHeader = "&E0" + indexInt.ToString();
                    }
                    else
                    {
                        buffer[2] = GetByteByStr("1");
                        int indexInt = i - 9;
                        buffer[3] = GetByteByStr(indexInt.ToString());
                        packetHeader = "&E" + Convert.ToString(i + 1);
                    }
                    Program.frm.SettxtSport(packetHeader);
                    Program.frm.AddPBar();
                    // The data occupies buffer[4..259], right after the four header bytes.
                    for (int j = 0; j < 256; j++)
                    {
                        buffer[j + 4] = individual[j];
                    }
                    string strcrc = HexCon.ToHexString(crcbyte)+"#";
                    char[] ch = strcrc.ToCharArray();
                    // The four CRC hex characters and '#' fill buffer[260..264]. This is exactly
                    // the end of the 265-byte buffer, so strcrc must be exactly five characters
                    // long.
                    for (int j = 0; j < ch.Length; j++)
                    { 
                        buffer[260 + j] = GetByteByStr(ch[j].ToString());                 
                    }
                    // The hex text is only used in the log; the raw buffer is what goes to the
                    // port.
                    string strData = HexCon.ToHexString(buffer);
                    Program.frm.SettxtSport(strData);
                    SPort.Write(buffer, 0, buffer.Length);
                    // The two-second pause gives the device time to take the packet before its
                    // reply is read and the next packet starts.
                    System.Threading.Thread.Sleep(2000);
                    string packetReply = SPort.ReadExisting();
                    Program.frm.SettxtSport(packetReply);
                    Program.frm.AddPBar();
                }
                // A final one-second pause comes before the "&END#" terminator.
                System.Threading.Thread.Sleep(1000);
                SPort.Write("&END#");
                progressBar.Value = progressBar.Minimum;
                Program.frm.SettxtSport("Write OK!");
                Tools.ShowMessage("Write OK!", MessageBoxIcon.Asterisk); 
            }
            else if (DOnum < 10)
            {
                // If the reply to "FFF" fails SplitstrOutGPS, the whole handshake is retried by
                // recursion, as in WriteConfigFromPort, until DOnum reaches 10.
                DOnum++;
                WriteDataPackets();
            }
            else
            {
                // When the retries run out, no data is sent and the progress bar is left full
                // instead of being reset.
                progressBar.Value = progressBar.Maximum;
            }
        }       
         /// <summary>
         /// Returns the first byte of str under the system default encoding. For the single ASCII
         /// letters and digits used in WriteDataPackets this is the character code; for example,
         /// "E" gives 0x45 and "7" gives 0x37. An empty string throws IndexOutOfRangeException.
         /// </summary>
         public byte GetByteByStr(string str)
         {
             byte[] buffer = Encoding.Default.GetBytes(str);
             return buffer[0];
         }
         /// <summary>
         /// Copies the controls into typemodel, ready for WriteConfig or ConstructionPackets.
         /// Fields it does not assign keep their current typemodel values, such as those loaded by
         /// ReadConfig. These include SosCallNumber, SosEnable, GsmBaudstate, KeepInterval,
         /// GprsTimes, SleepWaitTime, IoPort, HeatbeatSwitch, HeatbeatInterval, ParkingState,
         /// ExterndSetting2 and SendType, so they are written back unchanged.
         /// </summary>
         public void SetTypeModel()
         {
             typemodel.UserPassWord = txtPassword.Text;
             typemodel.SmsIntervals = txtSMSTimerInterval.Text;
             typemodel.SmsTimes = txtCount.Text;
             typemodel.SosSMSNumber = txtSMSNumber.Text;
             typemodel.LowPower = txtLowBatteryAlarm.Text;
             typemodel.LowAotuShutDown = txtShutDownVoltage.Text;
             typemodel.OverSpeedState = GetSpeedState();
             typemodel.OverSpeedInterval = txtSendAlarmInterval.Text;
             typemodel.OverSpeedCount = txtKeepOverSpeedTime.Text;
             // Speeds are stored five times larger, so "100" becomes "500". Convert.ToInt32 throws
             // FormatException on empty or non-numeric text, and because this runs before any
             // write, nothing is sent or saved.
             typemodel.OverSpeed = Convert.ToString(Convert.ToInt32(txtOverSpeedValue.Text) * 5);
             typemodel.Geolat1 = txtLat1.Text;
             typemodel.Geolong1 = txtLang1.Text;
             typemodel.Geolat2 = txtLat2.Text;
             typemodel.Geolong2 = txtLang2.Text;
             typemodel.GeoInterval = txtGEOSendAlarmInterval.Text;
             typemodel.GeoMode = cmbGEOState.SelectedIndex;
             typemodel.ExterndExternd = GetExternd();
             //2. GPRS 
             typemodel.ApnAPN = txtAPN.Text;
             typemodel.ApnUserName = txtAPNUser.Text;
             typemodel.ApnPassword = txtAPNPassword.Text;
             // The DNS branch takes the address from txtDomain and also updates both DNS servers.
             // The IP branch takes it from txtIP and leaves DnsDNS1 and DnsDNS2 as they were. If
             // neither option is checked, IpIP, DnsState and IpMode are left unchanged.
             if (radDNS.Checked)
             {
                 typemodel.IpIP = txtDomain.Text;
                 typemodel.DnsDNS1 = txtDNS1.Text;
                 typemodel.DnsDNS2 = txtDNS2.Text;
                 typemodel.DnsState = GetDnsState();
                 typemodel.IpMode = GetDnsState();
             }
             if (radIP.Checked)
             {
                 typemodel.IpIP = txtIP.Text;
                 typemodel.DnsState = GetDnsState();
                 typemodel.IpMode = GetDnsState();
             }
             typemodel.IpPort = txtPort.Text;
             typemodel.GprsState = GetGPRSState();
             typemodel.GprsInterval = txtTimeInterval.Text;
             typemodel.TcpState = GetTcpState();
             // 3. module
             typemodel.SleepSleepStart = GetSleepSleepStart();
             typemodel.ModuleMode = GetModuleMode();
            
             typemodel.SleepTime = txtIntoSleepWaitingTime.Text;
             typemodel.WakeupTime = txtTrembleTimetoWakeup.Text;

             typemodel.OilSenserEmpty = txtOilPercentEmpty.Text;
             typemodel.OilSenserFull = txtOilPercentFull.Text;
             // Uses the same times-five scaling, and the same FormatException on bad text, as
             // OverSpeed.
             typemodel.ShutOilSpeed = Convert.ToString(Convert.ToInt32(txtMaxSpeed.Text) * 5);
             typemodel.ShutOilOffTimes = txtIntervalOutAOff.Text;
             typemodel.ShutOilOnTimes = txtIntervalOutAOn.Text;
             typemodel.ShutOilShutTimes = txtOutACount.Text;
             typemodel.ACCState = GetACCState();
             typemodel.ACCHigh = txtForward.Text;
             typemodel.ACCLow = txtReverse.Text;
         }
         #endregion
        #endregion
    }
}
