/*
 * Turns the form's settings into two outputs for the device. ConstructionPackets fills the
 * deviceImage byte array at fixed Tools addresses from values already held in typemodel, using
 * WriteString, WriteLH, Write1byte and WriteBit. The Get* methods pack check boxes into eight-bit
 * BitArrays that WriteBit stores as one byte. On the serial side, WriteConfigFromPort and GetDO
 * send "FFF" and wait for a reply containing "OUT GPS", retrying while the shared DOnum counter is
 * below 10, before sending any commands. Each command is a text string of the form
 * *password,code,args# that goes through WriteCommon, which sends "FFF" again before it and passes
 * the reply to Program.frm.SettxtSport.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.Reflection;
using System.Diagnostics;
using System.IO.Ports;

namespace AVL02ConfigSoft
{
    public partial class frmMian : Form
    {
        /// <summary>
        /// 对各部分的指令控制拼接
        /// </summary>
        public void ConstructionPackets()
        {
            //002 Set User Password
            WriteString(Tools.SetUser_PasswordADDR, Tools.SetUser_PasswordLEN, typemodel.UserPassWord);

            //003 SMS status transmission interval
            WriteLH(Tools.SetSMS_IntervalsLADDR, Tools.SetSMS_IntervalsHADDR, typemodel.SmsIntervals);

            //004 SMS status transmission number
            WriteLH(Tools.SetSMS_TimesLADDR, Tools.SetSMS_TimesHADDR, typemodel.SmsTimes);

            //005 SOS Number setting
            WriteBit(Tools.SetSOS_EnableSetStart, typemodel.SosEnable);
            // Each WriteString field takes exactly its LEN constant in bytes. A shorter number is
            // followed by zero bytes and a longer one is cut at LEN, so neither SOS number reaches
            // past its own field.
            WriteString(Tools.SetSOS_CallNumberADDR, Tools.SetSOS_CallNumberLEN, typemodel.SosCallNumber);
            WriteString(Tools.SetSOS_SMSNumberADDR, Tools.SetSOS_SMSNumberLEN, typemodel.SosSMSNumber);

            //006 Low power alarm
            WriteLH(Tools.SetLow_PowerLADDR, Tools.SetLow_PowerHADDR, typemodel.LowPower, 100);
            // This overload multiplies the voltage text by 100 and rounds it to an integer before
            // splitting it into bytes. For example, "3.7" becomes 370, which is stored as low byte
            // 114 and high byte 1. The low-power threshold on the line above is scaled the same
            // way.
            WriteLH(Tools.SetLow_AotuShutDownLADDR, Tools.SetLow_AotuShutDownHADDR, typemodel.LowAotuShutDown, 100);

            //008 Overspeed alarm
            WriteBit(Tools.SetOver_SpeedStateADDR, typemodel.OverSpeedState);
            // Low and high bytes go to two addresses that each come from Tools. They need not be
            // adjacent, because WriteLH writes each byte by its own index.
            WriteLH(Tools.SetOver_SpeedIntervalLADDR, Tools.SetOver_SpeedIntervalHADDR, typemodel.OverSpeedInterval);
            // Write1byte keeps only the lowest byte of the parsed value, so the count reads back
            // unchanged only if it is between 0 and 255.
            Write1byte(Tools.SetOver_SpeedCountADDR, typemodel.OverSpeedCount);
            // SetTypeModel already stored the speed times 5, so "60" on the form is 300, stored as
            // 44 low and 1 high.
            WriteLH(Tools.SetOver_SpeedLADDR, Tools.SetOver_SpeedHADDR, typemodel.OverSpeed);

            //009 Geo Fence Safe area setting
            WriteString(Tools.SetGEO_lat1ADDR, Tools.SetGEO_lat1LEN, typemodel.Geolat1);
            WriteString(Tools.SetGEO_long1ADDR, Tools.SetGEO_long1LEN, typemodel.Geolong1);
            WriteString(Tools.SetGEO_lat2ADDR, Tools.SetGEO_lat2LEN, typemodel.Geolat2);
            WriteString(Tools.SetGEO_long2ADDR, Tools.SetGEO_long2LEN, typemodel.Geolong2);
            WriteLH(Tools.SetGEO_IntervalLADDR, Tools.SetGEO_IntervalHADDR, typemodel.GeoInterval);
            // GeoMode is turned into text because Write1byte parses its argument with
            // Convert.ToInt16, so the value must be a whole number.
            Write1byte(Tools.SetGEO_ModeADDR, typemodel.GeoMode.ToString());

            //010 Different Requirements Setting
            WriteBit(Tools.SetExternd_ExterndADDR, typemodel.ExterndExternd);

            //011 GSM LBS Alarm
            WriteBit(Tools.SetGSMBaud_stateADDR, typemodel.GsmBaudstate);
            // The APN, user name and password each fill their own fixed-length field. Any unused
            // bytes are set to zero, which also clears text left over from a longer earlier value.
            WriteString(Tools.SetAPN_APNADDR, Tools.SetAPN_APNLEN, typemodel.ApnAPN);
            WriteString(Tools.SetAPN_UserNameADDR, Tools.SetAPN_UserNameLEN, typemodel.ApnUserName);
            WriteString(Tools.SetAPN_PasswordADDR, Tools.SetAPN_PasswordLEN, typemodel.ApnPassword);

            //012 SET IP & DNS
            WriteBit(Tools.SetDNS_stateADDR, typemodel.DnsState);
            WriteString(Tools.SetDNS_DNS1ADDR, Tools.SetDNS_DNS1LEN, typemodel.DnsDNS1);
            WriteString(Tools.SetDNS_DNS2ADDR, Tools.SetDNS_DNS2LEN, typemodel.DnsDNS2);
            // Each WriteBit call writes a whole byte. All flags that share one address must
            // therefore be set in the same BitArray, because a second WriteBit to that address
            // would replace the first.
            WriteBit(Tools.SetIP_ModeStart, typemodel.IpMode);
            WriteString(Tools.SetIP_IPADDR, Tools.SetIP_IPLEN, typemodel.IpIP);
            WriteString(Tools.SetIP_PortADDR, Tools.SetIP_PortLEN, typemodel.IpPort);

            //013 GPRS Sets
            WriteBit(Tools.SetGPRS_stateADDR, typemodel.GprsState);
            // The keep interval is a single byte, unlike the GPRS interval and count below, which
            // each take a low and a high address.
            Write1byte(Tools.SetKeep_IntervalADDR, typemodel.KeepInterval);
            WriteLH(Tools.SetGPRS_IntervalLADDR, Tools.SetGPRS_IntervalHADDR, typemodel.GprsInterval);
            WriteLH(Tools.SetGPRS_TimesLADDR, Tools.SetGPRS_TimesHADDR, typemodel.GprsTimes);
            WriteBit(Tools.SetTCP_stateADDR, typemodel.TcpState);

            //015 Module Setting
            WriteLH(Tools.SetSleep_WaitTimeLADDR, Tools.SetSleep_WaitTimeHADDR, typemodel.SleepWaitTime);
            // SleepSleepStart and ModuleMode are BitArrays, so each becomes one byte whose bit 0
            // is the first flag set in that array.
            WriteBit(Tools.SetSleep_SleepStart, typemodel.SleepSleepStart);
            WriteBit(Tools.SetModule_modeADDR, typemodel.ModuleMode);
            WriteBit(Tools.SetIO_PortADDR, typemodel.IoPort);
            WriteBit(Tools.SetHeatbeat_SwitchADDR, typemodel.HeatbeatSwitch);
            WriteLH(Tools.SetHeatbeat_IntervalLADDR, Tools.SetHeatbeat_IntervalHADDR, typemodel.HeatbeatInterval);
            Write1byte(Tools.SetWakeup_TimeADDR, typemodel.WakeupTime);
            WriteLH(Tools.SetSleep_TimeLADDR, Tools.SetSleep_TimeHADDR, typemodel.SleepTime);

            //020 Parking Alarm
            WriteBit(Tools.SetParking_stateADDR, typemodel.ParkingState);

            //022 Oil sensor settings
            WriteLH(Tools.SetOilSenser_EmptyLADDR, Tools.SetOilSenser_EmptyHADDR, typemodel.OilSenserEmpty);
            WriteLH(Tools.SetOilSenser_FullLADDR, Tools.SetOilSenser_FullHADDR, typemodel.OilSenserFull);
            WriteLH(Tools.SetShutOil_SpeedLADDR, Tools.SetShutOil_SpeedHADDR, typemodel.ShutOilSpeed);
            WriteLH(Tools.SetShutOil_OffTimesLADDR, Tools.SetShutOil_OffTimesHADDR, typemodel.ShutOilOffTimes);
            WriteLH(Tools.SetShutOil_OnTimesLADDR, Tools.SetShutOil_OnTimesHADDR, typemodel.ShutOilOnTimes);
            // The shut-oil count is written as a single byte, while the speed and the off and on
            // times above it take two bytes each.
            Write1byte(Tools.SetShutOil_ShutTimesADDR, typemodel.ShutOilShutTimes);

            //6060 Set Extend_2
            WriteBit(Tools.SetExternd_setting2ADDR, typemodel.ExterndSetting2);
            //send type
            WriteBit(Tools.SetSendType_stateADDR, typemodel.SendType);

            //Acceleration detection
            WriteBit(Tools.SetACC_stateADDR, typemodel.ACCState);
            WriteLH(Tools.SetACC_HighACCLADDR, Tools.SetACC_HighACCHADDR, typemodel.ACCHigh);
            // Each call writes only its own addresses, so the order of calls does not matter. What
            // the method does need is that every typemodel member is filled with parseable text or
            // a BitArray, and that deviceImage reaches every Tools address; a bad number makes
            // Convert throw partway through.
            WriteLH(Tools.SetACC_LowACCLADDR, Tools.SetACC_LowACCHADDR, typemodel.ACCLow);

        }

        /// <summary>
        /// get ACC state
        /// </summary>
        private BitArray GetACCState()
        {
            // Only bit 0 depends on the form. WriteBit turns this array into byte 1 when the
            // acceleration box is checked and 0 when it is not.
            BitArray ba = new BitArray(8);
            ba.Set(0, chkAccelerationState.Checked);
            ba.Set(1, false);
            ba.Set(2, false);
            ba.Set(3, false);
            ba.Set(4, false);
            ba.Set(5, false);
            ba.Set(6, false);
            ba.Set(7, false);
            return ba;
        }

        /// <summary>
        /// get Pin state
        /// </summary>
        private BitArray GetPINState()
        {
            // All eight bits are cleared, so the byte WriteBit produces from this array is 0
            // whatever the form shows.
            BitArray ba = new BitArray(8);
            ba.Set(0, false);
            ba.Set(1, false);
            ba.Set(2, false);
            ba.Set(3, false);
            ba.Set(4, false);
            ba.Set(5, false);
            ba.Set(6, false);
            ba.Set(7, false);
            return ba;
        }

        /// <summary>
        /// get Module Mode
        /// </summary>
        public BitArray GetModuleMode()
        {
            // GPS goes in bit 0 and GSM in bit 1. Both checked gives byte 3, GSM only gives 2, and
            // GPS only gives 1.
            BitArray ba = new BitArray(8);
            ba.Set(0, chkGPS.Checked);
            ba.Set(1, chkGSM.Checked);
            ba.Set(2, false);
            ba.Set(3, false);
            ba.Set(4, false);
            ba.Set(5, false);
            ba.Set(6, false);
            ba.Set(7, false);
            return ba;
        }

        /// <summary>
        /// get Sleep Sleep Start
        /// </summary>
        public BitArray GetSleepSleepStart()
        {
            // Sleep mode goes in bit 0 and the tremble sensor in bit 1, the same order as the two
            // characters of command 021. Tremble only gives byte 2 here and "01" in that command.
            BitArray ba = new BitArray(8);
            ba.Set(0, chkSleepMode.Checked);
            ba.Set(1, chkTrembleSensor.Checked);
            ba.Set(2, false);
            ba.Set(3, false);
            ba.Set(4, false);
            ba.Set(5, false);
            ba.Set(6, false);
            ba.Set(7, false);
            return ba;
        }

        /// <summary>
        /// get TCP or UDP
        /// </summary>
        public BitArray GetTcpState()
        {
            // A checked TCP button gives byte 1 and anything else gives 0. This matches the
            // "1"/"0" that WriteInstruction sends in command 019.
            BitArray ba = new BitArray(8);
            ba.Set(0, radTCP.Checked);
            ba.Set(1, false);
            ba.Set(2, false);
            ba.Set(3, false);
            ba.Set(4, false);
            ba.Set(5, false);
            ba.Set(6, false);
            ba.Set(7, false);
            return ba;
        }

        /// <summary>
        /// get DNS State
        /// </summary>
        public BitArray GetDnsState()
        {
            // Bit 0 follows the DNS radio button, so choosing IP mode stores 0.
            BitArray ba = new BitArray(8);
            ba.Set(0, radDNS.Checked);
            ba.Set(1, false);
            ba.Set(2, false);
            ba.Set(3, false);
            ba.Set(4, false);
            ba.Set(5, false);
            ba.Set(6, false);
            ba.Set(7, false);
            return ba;
        }

        /// <summary>
        /// get SpeedState
        /// </summary>
        public BitArray GetSpeedState()
        {
            // Only bit 0, the over-speed enable box, is used; the other seven bits are stored as
            // zero.
            BitArray ba = new BitArray(8);
            ba.Set(0, chkSpeedState.Checked);
            ba.Set(1, false);
            ba.Set(2, false);
            ba.Set(3, false);
            ba.Set(4, false);
            ba.Set(5, false);
            ba.Set(6, false);
            ba.Set(7, false);
            return ba;
        }

        /// <summary>
        /// get Externd
        /// </summary>
        public BitArray GetExternd()
        {
            // Bits 0 to 5 follow the same positions as the characters of the 008 command string:
            // a, b, c, then d, then e for ADB and f for ADA. With SendSMSWhenCall and ADA checked
            // and the extend bits clear, the byte is 1 + 32 = 33.
            BitArray ba = new BitArray(8);
            ba.Set(0, chkSendSMSWhenCall.Checked);
            ba.Set(1, chkGPRMCMode.Checked);
            ba.Set(2, chkAutoHangup.Checked);

            // Bits 3, 6 and 7 are copied from the extend field instead of a control, so whatever
            // that field holds goes into the byte unchanged.
            ba.Set(3, extend.Extend_3);
            ba.Set(4, chkADB.Checked);
            ba.Set(5, chkADA.Checked);

            ba.Set(6, extend.Extend_6);
            ba.Set(7, extend.Extend_7);
            return ba;
        }

        /// <summary>
        /// get GPRS State
        /// </summary>
        public BitArray GetGPRSState()
        {
            // Bit 0 is the GPRS enable box, matching the "1"/"0" that command 016 sends.
            BitArray ba = new BitArray(8);
            ba.Set(0, chkGPRSState.Checked);
            ba.Set(1, false);
            ba.Set(2, false);
            ba.Set(3, false);
            ba.Set(4, false);
            ba.Set(5, false);
            ba.Set(6, false);
            ba.Set(7, false);
            return ba;
        }

        /// <summary>
        /// get defaut ba
        /// </summary>
        public BitArray GetDefault()
        {
            // Every bit is set, so WriteBit stores 255 from this array.
            BitArray ba = new BitArray(8);
            ba.Set(0, true);
            ba.Set(1, true);
            ba.Set(2, true);
            ba.Set(3, true);
            ba.Set(4, true);
            ba.Set(5, true);
            ba.Set(6, true);
            ba.Set(7, true);
            return ba;
        }

        /// <summary>
        /// get defaut sms ba
        /// </summary>
        public BitArray GetDefaultSMSNumber()
        {
            // Only bit 1 is set, so the byte WriteBit produces is 2.
            BitArray ba = new BitArray(8);
            ba.Set(0, false);
            ba.Set(1, true);
            ba.Set(2, false);
            ba.Set(3, false);
            ba.Set(4, false);
            ba.Set(5, false);
            ba.Set(6, false);
            ba.Set(7, false);
            return ba;
        }

        #region write LH,Bit,String

        /// <summary>
        /// Write Packets String
        /// </summary>
        public void WriteString(int start, int count, string strWrite)
        {
            // Example: "123456" written with count 8 becomes the characters 1 to 6 followed by two
            // zero characters. A null strWrite throws here.
            char[] ch = strWrite.ToCharArray();
            ArrayList arrayList = new ArrayList(count);
            for (int i = 0; i < ch.Length; i++)
            {
                arrayList.Add(ch[i]);
            }
            // This loop pads only when the text is shorter than count. If the text is as long or
            // longer, nothing is added and the copy below drops the extra characters.
            for (int j = ch.Length; j < count; j++)
            {
                arrayList.Add('\0');
            }
            char[] chwrite = arrayList.ToArray(typeof(char)) as char[];
            // Encoding.Default depends on the runtime and system. ASCII text comes out as one byte
            // per character, but other characters may take several bytes, and then fewer than
            // count characters fit.
            byte[] bytewrite = Encoding.Default.GetBytes(chwrite);
            // Exactly count bytes are copied into deviceImage, starting at start. The start
            // parameter is advanced locally and the caller's value is not changed.
            for (int i = 0; i < count; i++)
            {
                deviceImage[start] = bytewrite[i];
                start++;
            }
        }

        /// <summary>
        /// Write Packets LH
        /// </summary>
        public void WriteLH(int Lstart, int Hstart, string strWrite)
        {
            // Convert.ToInt32 accepts only integer text: "3.5" or an empty string throws
            // FormatException, and null gives 0.
            int val = Convert.ToInt32(strWrite);
            // valH is the number of whole 256s. For example, 1000 gives 3.
            int valH = val / 256;//套圈
            int valL = 0;
            // When val is 256 or more, the loop leaves valL at val % 256; otherwise valL is val
            // itself. For 1000 this gives valL 232, and 3 × 256 + 232 = 1000.
            if (valH != 0)
            {
                for (int i = 0; i < valH; i++)
                {
                    valL = val % 256;
                }
            }
            else
            {
                valL = val;
            }



            // BitConverter uses the machine's byte order, so element 0 is the lowest byte on
            // little-endian hardware. Only the low 8 bits of each part are stored, so 65536 is
            // stored as 0 in both bytes.
            byte[] bytewriteH = System.BitConverter.GetBytes(valH);
            byte[] bytewriteL = System.BitConverter.GetBytes(valL);
            deviceImage[Lstart] = bytewriteL[0];
            deviceImage[Hstart] = bytewriteH[0];

        }

        /// <summary>
        /// Write Packets LH * val
        /// </summary>
        public void WriteLH(int Lstart, int Hstart, string strWrite, int val)
        {
            // The text is read as a double, multiplied by val and rounded to the nearest integer,
            // with ties going to the even number. For example, "0.5" with val 100 becomes 50. The
            // byte split below matches the other overload.
            int val1 = Convert.ToInt32(Convert.ToDouble(strWrite) * val);
            int valH = val1 / 256;
            int valL = 0;
            if (valH != 0)
            {
                for (int i = 0; i < valH; i++)
                {
                    valL = val1 % 256;
                }
            }
            else
            {
                valL = val1;
            }



            byte[] bytewriteH = System.BitConverter.GetBytes(valH);
            byte[] bytewriteL = System.BitConverter.GetBytes(valL);
            deviceImage[Lstart] = bytewriteL[0];
            deviceImage[Hstart] = bytewriteH[0];
        }

        /// <summary>
        /// Write Packets 1 byte
        /// </summary>
        public void Write1byte(int start, string strWrite)
        {
            // Convert.ToInt16 throws OverflowException outside -32768 to 32767. Inside that range
            // only the lowest byte is kept, so "300" is stored as 44.
            int val = Convert.ToInt16(strWrite);
            byte[] bytewrite = System.BitConverter.GetBytes(val);
            deviceImage[start] = bytewrite[0];
        }

        /// <summary>
        /// Write Packets ByteArray
        /// </summary>
        public void WriteBit(int start, BitArray ba)
        {
            // BitArray.CopyTo puts bit 0 in the least significant position of the byte. An
            // eight-bit array fills exactly one byte, while a longer array would not fit in this
            // one-element buffer and CopyTo would throw.
            byte[] data = new byte[1];
            ba.CopyTo(data, 0);
            deviceImage[start] = data[0];
        }

        #endregion


        /// <summary>
        /// Comparison string "OUT GPS"
        /// </summary>
        public bool SplitstrOutGPS(string Hstr)
        {
            // Trimming and converting to upper case let a reply such as " out gps" match as well.
            string Estr = Hstr.Trim().ToUpper();
            string str_out_gps = "OUT GPS";
            string Hstrout;
            try
            {
                // Each seven-character window is compared in turn. For example, "OK OUT GPS"
                // matches at i = 3. Once fewer than seven characters remain, Substring throws and
                // the catch returns false, so a reply that is not empty but has no match always
                // ends in the catch.
                for (int i = 0; i < Estr.Length; i++)
                {
                    Hstrout = Estr.Substring(i, 7);
                    if (Hstrout == str_out_gps)
                    {
                        return true;
                    }
                }
                // This line is reached only for an empty or all-blank reply, because then the loop
                // never runs.
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 读写端口数据
        /// </summary>
        private void WriteConfigFromPort()
        {
            try
            {
                Program.frm.AddPBar();
                // "FFF" is the wake-up sequence. After one second, ReadExisting returns whatever
                // has arrived so far without waiting for more, so a slow reply counts as a failed
                // attempt.
                SPort.Write("FFF");
                Program.frm.SettxtSport("FFF");
                System.Threading.Thread.Sleep(1000);

                string Hstr = SPort.ReadExisting();
                Program.frm.SettxtSport(Hstr);
                // Each failed attempt increments DOnum and calls this method again, so the retries
                // stop once DOnum reaches 10. DOnum is not reset here, so if it is already 10 the
                // method skips straight to the else branch.
                if (DOnum < 10)
                {
                    Program.frm.AddPBar();
                    if (SplitstrOutGPS(Hstr))
                    {
                        // The commands are sent only after the handshake reply contains "OUT GPS".
                        // The progress bar and the count field are then reset for the next run.
                        WriteInstruction();
                        progressBar.Value = progressBar.Minimum;
                        count = 0;
                        Tools.ShowMessage("Write OK!", MessageBoxIcon.Information);
                    }
                    else
                    {
                        DOnum++;
                        WriteConfigFromPort();
                    }
                }
                else
                {
                    // When the retry limit is reached, the bar is set to full and no message is
                    // shown.
                    progressBar.Value = progressBar.Maximum;
                }
            }
            catch (Exception e)
            {
                // This catches errors from the port and also from every step of WriteInstruction,
                // such as Convert failing on a voltage box. The bar is filled, both messages are
                // shown and the bar is then reset.
                progressBar.Value = progressBar.Maximum;
                Tools.ShowMessage("Read error!", MessageBoxIcon.Information);
                Tools.ShowMessage(e.ToString(), MessageBoxIcon.Information);
                progressBar.Value = progressBar.Minimum;
            }

        }

        /// <summary>
        /// Initialize: the same handshake and retry limit as WriteConfigFromPort, then the factory
        /// reset, command 991, with the device's password.
        /// </summary>
        private void GetDO()
        {
            // Unlike WriteConfigFromPort, this method has no try/catch, so an exception from the
            // port goes to the caller.
            if (!SPort.IsOpen)
            {
                Tools.ShowMessage("Serial Port is not open,Please Open it before write data!", MessageBoxIcon.Asterisk);
                return;
            }
            Program.frm.AddPBar();
            SPort.Write("FFF");
            Program.frm.SettxtSport("FFF");
            System.Threading.Thread.Sleep(1000);
            string Hstr = SPort.ReadExisting();
            Program.frm.SettxtSport(Hstr);
            if (DOnum < 10)
            {
                if (SplitstrOutGPS(Hstr))
                {
                    // An empty old-password box falls back to "000000", the same default
                    // WriteInstruction uses.
                    WriteReOpen(txtOldPassword.Text != "" ? txtOldPassword.Text : "000000");
                    progressBar.Value = progressBar.Minimum;
                    Tools.ShowMessage("Initialize OK!", MessageBoxIcon.Information);
                }
                else
                {
                    DOnum++;
                    GetDO();
                }
            }
            else
            {
                progressBar.Value = progressBar.Maximum;
            }
        }

        /// <summary>
        /// Every filled box must hold a number inside the range its label shows; an empty box
        /// passes, since WriteInstruction skips it. A filled password has 6 digits.
        /// </summary>
        private bool AllCheck()
        {
            // Only txtPassword is checked; txtOldPassword is sent as typed.
            if (txtPassword.Text != "" && !System.Text.RegularExpressions.Regex.IsMatch(txtPassword.Text, "^[0-9]{6}$"))
            {
                Tools.ShowMessage("Password must be 6 digits!", MessageBoxIcon.Asterisk);
                return false;
            }
            // Each row holds a text box, the label used in the message, a minimum and a maximum.
            // Because the bounds mix int and double literals, the array is object[,] and each
            // bound is converted to double below.
            object[,] ranges = {
                { txtSMSTimerInterval, "SMS Time Interval", 0, 60000 },
                { txtCount, "Count", 0, 999 },
                { txtOverSpeedValue, "Over Speed Value", 10, 250 },
                { txtKeepOverSpeedTime, "Keep Over Speed Time", 10, 255 },
                { txtSendAlarmInterval, "Send Alarm Interval", 1, 999 },
                { txtIntoSleepWaitingTime, "Waiting Time to Sleep", 30, 65536 },
                { txtTrembleTimetoWakeup, "Tremble Time to Wake up", 1, 254 },
                { txtGEOSendAlarmInterval, "GEO Send Alarm Interval", 10, 360 },
                { txtLowBatteryAlarm, "Low Battery Alarm", 3.5, 4.2 },
                { txtShutDownVoltage, "Shut Down Voltage", 3.4, 4.2 },
                { txtForward, "Forward Acceleration", 0, 2000 },
                { txtReverse, "Reverse Acceleration", 0, 2000 },
                { txtMaxSpeed, "Max Speed", 0, 999 },
                { txtIntervalOutAOff, "Interval Out A off", 0, 60000 },
                { txtIntervalOutAOn, "Interval Out A on", 0, 60000 },
                { txtOutACount, "Count (Out A)", 0, 99 },
                { txtOilPercentEmpty, "Voltage when No Oil", 0, 2000 },
                { txtOilPercentFull, "Voltage when Full Oil", 0, 2000 },
                { txtPort, "Port", 0, 65534 },
                { txtTimeInterval, "GPRS Time Interval", 0, 999 },
                { txtGPSSendTimes, "GPS Send Times", 0, 999 } };
            for (int i = 0; i < ranges.GetLength(0); i++)
            {
                // The cast requires column 0 of every row to be a TextBox; any other type throws
                // InvalidCastException.
                string text = ((TextBox)ranges[i, 0]).Text;
                double min = Convert.ToDouble(ranges[i, 2]);
                double max = Convert.ToDouble(ranges[i, 3]);
                double value;
                // Parsing uses the invariant culture with no thousands separator, so "3.8" passes
                // for Low Battery Alarm while "3,8" and "4.5" both fail. The check stops at the
                // first failing row.
                if (text != "" && (!double.TryParse(text, System.Globalization.NumberStyles.Float,
                    System.Globalization.CultureInfo.InvariantCulture, out value) || value < min || value > max))
                {
                    // The raw bounds are printed, so the message reads "Low Battery Alarm must be
                    // a number from 3.5 to 4.2!".
                    Tools.ShowMessage(string.Format("{0} must be a number from {1} to {2}!", ranges[i, 1], ranges[i, 2], ranges[i, 3]), MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            return true;
        }

        private void WriteInstruction()
        {

            #region 001修改密码
            // The password used as the prefix of every later command is worked out here.
            string oldpassword = txtOldPassword.Text;
            string newpassword = txtPassword.Text;
            if (newpassword != "" && oldpassword != "")
            {
                Write001(oldpassword, newpassword);
            }
            else
            {
                if (oldpassword == "")
                {
                    oldpassword = "000000";
                }
                // If both boxes are filled, command 001 changes the password from old to new and
                // every later command uses the new one. For example, old "123456" and new "654321"
                // send 001 with "123456" and then the rest with "654321". If the old box is empty,
                // no 001 is sent and all commands use "000000", even when a new password was
                // typed.
                newpassword = oldpassword;
            }
            #endregion

            #region 002置SOS状态发送时间
            // Command 002 is sent only when both its boxes are filled; either box on its own is
            // ignored.
            string smsInterval = txtSMSTimerInterval.Text;
            string count = txtCount.Text;
            if (smsInterval != "" && count != "")
            {
                Write002(newpassword, smsInterval, count);
            }
            #endregion

            #region 003设置SOS号码
            // Command 003 is always sent, with fixed fields "0" and "1" and an empty call number.
            // With an empty SMS box it becomes "*000000,003,0,1,,#".
            string CallNumber = "";
            string SMSNumber = txtSMSNumber.Text;
            Write003(newpassword, "0", "1", CallNumber, SMSNumber);
            #endregion

            #region 004设置低电报警预警值
            string xxx = txtLowBatteryAlarm.Text != "" ? Convert.ToString(Convert.ToDouble(txtLowBatteryAlarm.Text) * 100) : "";
            string yyy = txtShutDownVoltage.Text != "" ? Convert.ToString(Convert.ToDouble(txtShutDownVoltage.Text) * 100) : "";

            if (xxx != "" && yyy != "")
            {
                Write004(newpassword, xxx, yyy);
            }
            #endregion

            #region 005超速报警提示设置
            string overSpeedState = "0";
            if (chkSpeedState.Checked)
            {
                overSpeedState = "1";
            }
            string overSpeed = txtOverSpeedValue.Text;
            string keepTime = txtKeepOverSpeedTime.Text;
            string alarmInterval = txtSendAlarmInterval.Text;

            // The state flag is always set, but command 005 is sent only if all three number boxes
            // are filled.
            if (overSpeed != "" && keepTime != "" && alarmInterval != "")
            {
                Write005(newpassword, overSpeedState, overSpeed, keepTime, alarmInterval);
            }
            #endregion

            #region 006地理围栏安全区域设置
            string lat1 = txtLat1.Text;
            string long1 = txtLang1.Text;
            string lat2 = txtLat2.Text;
            string long2 = txtLang2.Text;
            string geoInterval = txtGEOSendAlarmInterval.Text;
            // SelectedIndex is -1 when nothing is chosen, and in that case "-1" is sent as the
            // mode.
            string geoMode = cmbGEOState.SelectedIndex.ToString();
            if (lat1 != "" && lat2 != "" && long1 != "" && long2 != "" && geoInterval != "")
            {
                Write006(newpassword, lat1, long1, lat2, long2, geoInterval, geoMode);
            }
            #endregion

            #region 008设置其它附加功能的开关
            // Seven characters, a to g, each "1" or "0". d and g are always "0". For example,
            // SendSMSWhenCall and ADA checked give "1000010".
            StringBuilder sb = new StringBuilder();
            string a = "0";
            string b = "0";
            string c = "0";
            string d = "0";
            string e = "0";
            string f = "0";
            string g = "0";
            if (chkSendSMSWhenCall.Checked)
            {
                a = "1";
            }
            if (chkGPRMCMode.Checked)
            {
                b = "1";
            }
            if (chkAutoHangup.Checked)
            {
                c = "1";
            }
            if (chkADA.Checked)
            {
                f = "1";
            }
            if (chkADB.Checked)
            {
                e = "1";
            }
            sb.Append(a);
            sb.Append(b);
            sb.Append(c);
            sb.Append(d);
            sb.Append(e);
            sb.Append(f);
            sb.Append(g);
            // Command 008 is always sent, whatever state the boxes are in.
            Write008(newpassword, sb.ToString());
            #endregion

            #region 011网络速率设置
            string apn1 = txtAPN.Text;
            string apnusername1 = txtAPNUser.Text;
            string apnpassword1 = txtAPNPassword.Text;
            // Command 011 is sent even when the boxes are empty, for example "*000000,011,,,#".
            Write011(newpassword, apn1, apnusername1, apnpassword1);
            #endregion

            #region 015设置IP和DNS
            string ipMode;
            // The IP and domain branches are separate ifs that each test one radio button. IP mode
            // sends command 015 with mode "0" and the IP address.
            if (radIP.Checked)
            {
                ipMode = "0";
                string ipA = txtIP.Text;
                string portA = txtPort.Text;
                if (ipA != "" && portA != "")
                {
                    Write015(newpassword, ipMode, ipA, portA);
                }
            }
            if (radDNS.Checked)
            {
                string domainMode = "1";
                string portB = txtPort.Text;
                string domain = txtDomain.Text;
                string dns1 = txtDNS1.Text;
                string dns2 = txtDNS2.Text;
                string dnsSwitch = "1";
                if (portB != "" && domain != "" && dns1 != "" && dns2 != "")
                {
                    // Domain mode sends command 015 with mode "1" and the domain, and then command
                    // 014 with the switch "1" and both DNS servers. Both are skipped unless all
                    // four boxes are filled.
                    Write015(newpassword, domainMode, domain, portB);
                    Write014(newpassword, dnsSwitch, dns1, dns2);
                }
            }
            #endregion

            #region 016设置enableGPRS
            string gprsState = "0";
            if (chkGPRSState.Checked)
            {
                gprsState = "1";
            }
            // Command 016 is always sent, with "1" only when the GPRS box is checked.
            Write016(newpassword, gprsState);
            #endregion

            #region 018设置GPS定时位置汇报时间,发送次数
            string gprsInterval = txtTimeInterval.Text;//文本2
            string gpsSendTimes = txtGPSSendTimes.Text;//发送次数
            // Command 018 is sent without any check for empty boxes, so empty boxes give
            // "*000000,018,,#".
            Write018(newpassword, gprsInterval, gpsSendTimes);
            #endregion

            #region 019设置UDP/TCP
            string tcpState = "0";
            if (radTCP.Checked)
            {
                tcpState = "1";
            }
            else
            {
                tcpState = "0";
            }
            Write019(newpassword, tcpState);
            #endregion

            #region 021设置first 021 [休眠模式]
            string sleepFlags = "00";
            string SleepMode = "0";
            string TrembleSensor = "0";
            if (chkSleepMode.Checked)
            {
                SleepMode = "1";
            }
            if (chkTrembleSensor.Checked)
            {
                TrembleSensor = "1";
            }
            // The sleep-mode character comes first and the tremble character second. For example,
            // only the tremble sensor checked gives "01".
            sleepFlags = SleepMode + TrembleSensor;
            Write021(newpassword, sleepFlags);
            #endregion

            #region 022设置GPS/GSM模块工作模式
            string gpsMode = "0";
            string gsmMode = "0";
            if (chkGPS.Checked)
            {
                gpsMode = "1";
            }
            if (chkGSM.Checked)
            {
                gsmMode = "1";
            }
            // Command 022 is always sent, with GPS first and GSM second, as two separate fields.
            Write022(newpassword, gpsMode, gsmMode);
            #endregion

            #region Write043

            // 设置实时摇动唤醒
            string wakeupTime = txtTrembleTimetoWakeup.Text;
            // The wake-up time is sent only if the box is filled.
            if (wakeupTime != "")
            {
                Write043(newpassword, wakeupTime);
            }
            #endregion

            #region Write044

            // 设置GPRS/GSM 等待时间
            string sleepWaitTime = txtIntoSleepWaitingTime.Text;
            if (sleepWaitTime != "")
            {
                Write044(newpassword, sleepWaitTime);
            }
            #endregion

            #region Write113 Write oil sensor value
            string empty = txtOilPercentEmpty.Text;
            string full = txtOilPercentFull.Text;
            if (empty != "" && full != "")
            {
                // Command 113 is sent only when both voltages are filled. Unlike the battery
                // voltages, they are sent unscaled.
                Write113(newpassword, empty, full);
            }
            #endregion

            #region Write117
            // Set load oil and discharge function
            string maxSpeed = txtMaxSpeed.Text;
            string intervalOff = txtIntervalOutAOff.Text;
            string intervalOn = txtIntervalOutAOn.Text;
            string outACount = txtOutACount.Text;
            // The last comparison uses & rather than &&. With bool operands the result is the
            // same, and it only means that test is always evaluated.
            if (maxSpeed != "" && intervalOff != "" && intervalOn != "" & outACount != "")
            {
                Write117(newpassword, maxSpeed, intervalOff, intervalOn, outACount);
            }


            #endregion
            #region Write120
            // Set acc detection
            string accState = "0";
            if (chkAccelerationState.Checked)
            {
                accState = "1";
            }
            string forward = txtForward.Text;
            string reverse = txtReverse.Text;
            // The acceleration flag is always computed, but command 120 goes out only if both the
            // forward and reverse values are filled.
            if (forward != "" && reverse != "")
            {
                Write120(newpassword, accState, forward, reverse);
            }
            #endregion
        }

        #region 048-058 Over speed Alarms
        /// <summary>
        /// Every WriteNNN method builds "*" + password + "," + code, then each argument with a
        /// comma before it, then "#", trimming each part. For example, Write122 with "000000", "1"
        /// and "2" gives "*000000,122,1,2#".
        /// </summary>
        private void Write122(string password, string a, string b)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("*");
            sb.Append(password.Trim());
            sb.Append(",122,");
            sb.Append(a.Trim());
            sb.Append(",");
            sb.Append(b.Trim());
            sb.Append("#");
            WriteCommon(sb.ToString());
        }
        #endregion


        #region 051 ACC
        /// <summary>
        /// Example: "*000000,120,1,500,300#" carries the state, forward and reverse values in that
        /// order.
        /// </summary>
        private void Write120(string password, string a, string b, string c)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("*");
            sb.Append(password.Trim());
            sb.Append(",120,");
            sb.Append(a.Trim());
            sb.Append(",");
            sb.Append(b.Trim());
            sb.Append(",");
            sb.Append(c.Trim());
            sb.Append("#");
            WriteCommon(sb.ToString());
        }
        #endregion

        #region 059 Set Enable Accident Alarm
        private void Write116(string password, string a)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("*");
            sb.Append(password.Trim());
            sb.Append(",116,");
            sb.Append(a.Trim());
            sb.Append("#");
            WriteCommon(sb.ToString());
        }
        #endregion


        #region 085 LoadandDischarge Set
        /// <summary>
        /// The four values follow the code in the order they are passed: max speed, off interval,
        /// on interval, count.
        /// </summary>
        private void Write117(string password, string a, string b, string c, string d)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("*");
            sb.Append(password.Trim());
            sb.Append(",117,");
            sb.Append(a.Trim());
            sb.Append(",");
            sb.Append(b.Trim());
            sb.Append(",");
            sb.Append(c.Trim());
            sb.Append(",");
            sb.Append(d.Trim());
            sb.Append("#");
            WriteCommon(sb.ToString());
        }
        #endregion

        #region 027 Write oil sensor value
        /// <summary>
        /// Write oil sensor maximum and minimum value
        /// </summary>
        private void Write113(string password, string a, string b)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("*");
            sb.Append(password.Trim());
            sb.Append(",113,");
            sb.Append(a.Trim());
            sb.Append(",");
            sb.Append(b.Trim());
            sb.Append("#");
            WriteCommon(sb.ToString());
        }

        #endregion

        #region 029 reset to the factory
        /// <summary>
        /// The command has no arguments after its code, so it looks like "*123456,991#".
        /// </summary>
        private void Write991(string password)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("*");
            sb.Append(password.Trim());
            sb.Append(",991");
            sb.Append("#");
            WriteCommon(sb.ToString());
        }
        #endregion

        #region 029 reset to the factory
        /// <summary>
        /// The trimmed argument follows the code, as in "*123456,990,x#".
        /// </summary>
        private void Write990(string password, string str099)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("*");
            sb.Append(password.Trim());
            sb.Append(",990,");
            sb.Append(str099.Trim());
            sb.Append("#");
            WriteCommon(sb.ToString());
        }
        #endregion

        #region 001 Querydevice
        /// <summary>
        /// The command has no arguments, like 991, so only the password and code are sent.
        /// </summary>
        private void Write801(string password)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("*");
            sb.Append(password.Trim());
            sb.Append(",801");
            sb.Append("#");
            WriteCommon(sb.ToString());
        }
        #endregion 

        #region 009 Set SMS Alarm Switch
        private void Write110(string password, string x)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("*");
            sb.Append(password.Trim());
            sb.Append(",110,");
            sb.Append(x.Trim());
            sb.Append("#");
            WriteCommon(sb.ToString());
        }

        #endregion

        #region 010 Set the maximum waiting time to go to sleep mode
        private void Write044(string password, string x)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("*");
            sb.Append(password.Trim());
            sb.Append(",044,");
            sb.Append(x.Trim());
            sb.Append("#");
            WriteCommon(sb.ToString());
        }

        #endregion

        #region 011 Set tremble wakeup time
        private void Write043(string password, string x)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("*");
            sb.Append(password.Trim());
            sb.Append(",043,");
            sb.Append(x.Trim());
            sb.Append("#");
            WriteCommon(sb.ToString());
        }

        #endregion

        /// <summary>
        /// 012 Set the board initiative alarm switch
        /// </summary>
        private void Write042(string password, string str0)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("*");
            sb.Append(password.Trim());
            sb.Append(",042,");
            sb.Append(str0.Trim());
            sb.Append("#");
            WriteCommon(sb.ToString());
        }

        #region 013 Set awakening module nterval time
        private void Write041(string password, string x)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("*");
            sb.Append(password.Trim());
            sb.Append(",041,");
            sb.Append(x.Trim());
            sb.Append("#");
            WriteCommon(sb.ToString());
        }
        #endregion

        /// <summary>
        /// 014 Set interval 
        /// </summary>
        private void Write040(string password, string x)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("*");
            sb.Append(password.Trim());
            sb.Append(",040,");
            sb.Append(x.Trim());
            sb.Append("#");
            WriteCommon(sb.ToString());
        }

        #region 025设置GPS定时发送GPRS的时间
        private void Write025(string password, string x, string y)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("*");
            sb.Append(password.Trim());
            sb.Append(",025,");
            sb.Append(x.Trim());
            sb.Append(",");
            sb.Append(y.Trim());
            sb.Append("#");
            WriteCommon(sb.ToString());
        }
        #endregion

        /// <summary>
        /// 022 Set module work mode
        /// </summary>
        private void Write022(string password, string x, string y)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("*");
            sb.Append(password.Trim());
            sb.Append(",022,");
            sb.Append(x.Trim());
            sb.Append(",");
            sb.Append(y.Trim());
            sb.Append("#");
            WriteCommon(sb.ToString());
        }

        /// <summary>
        /// 021设置Write021 [休眠模式]
        /// </summary>
        private void Write021(string password, string xy)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("*");
            sb.Append(password.Trim());
            sb.Append(",021,");
            sb.Append(xy.Trim());
            sb.Append("#");
            WriteCommon(sb.ToString());
        }

        #region 019设置UDP / TCP
        private void Write019(string password, string x)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("*");
            sb.Append(password.Trim());
            sb.Append(",019,");
            sb.Append(x.Trim());
            sb.Append("#");
            WriteCommon(sb.ToString());
        }
        #endregion

        #region 018设置GPS定时位置汇报时间,发送次数
        /// <summary>
        /// The interval and the count are sent as two comma-separated fields, in that order.
        /// </summary>
        private void Write018(string password, string x, string y)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("*");
            sb.Append(password.Trim());
            sb.Append(",018,");
            sb.Append(x.Trim());
            sb.Append(",");
            sb.Append(y.Trim());
            sb.Append("#");
            WriteCommon(sb.ToString());
        }
        #endregion
        #region 016设置enableGPRS
        private void Write016(string password, string x)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("*");
            sb.Append(password.Trim());
            sb.Append(",016,");
            sb.Append(x.Trim());
            sb.Append("#");
            WriteCommon(sb.ToString());
        }
        #endregion

        #region 015设置IP和DNS
        /// <summary>
        /// str0 is the mode: WriteInstruction passes "0" with an IP address or "1" with a domain
        /// name in the ip argument.
        /// </summary>
        private void Write015(string password, string str0, string ip, string port)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("*");
            sb.Append(password.Trim());
            sb.Append(",015,");
            sb.Append(str0.Trim());
            sb.Append(",");
            sb.Append(ip.Trim());
            sb.Append(",");
            sb.Append(port.Trim());
            sb.Append("#");
            WriteCommon(sb.ToString());
        }
        #endregion


        #region 014设置DNS开关和 DNS
        /// <summary>
        /// WriteInstruction always passes "1" as the switch and calls this after command 015.
        /// </summary>
        private void Write014(string password, string strswitch, string dns1, string dns2)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("*");
            sb.Append(password.Trim());
            sb.Append(",014,");
            sb.Append(strswitch.Trim());
            sb.Append(",");
            sb.Append(dns1.Trim());
            sb.Append(",");
            sb.Append(dns2.Trim());
            sb.Append("#");
            WriteCommon(sb.ToString());
        }
        #endregion

        #region 011网络速率设置
        private void Write011(string password, string apn, string apnusername, string apnpassword)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("*");
            sb.Append(password.Trim());
            sb.Append(",011,");
            sb.Append(apn.Trim());
            sb.Append(",");
            sb.Append(apnusername.Trim());
            sb.Append(",");
            sb.Append(apnpassword.Trim());
            sb.Append("#");
            WriteCommon(sb.ToString());
        }
        #endregion

        #region 009设置幵关机报警提示
        private void Write009(string password, string s)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("*");
            sb.Append(password.Trim());
            sb.Append(",009,");
            sb.Append(s.Trim());
            sb.Append("#");
            WriteCommon(sb.ToString());
        }
        #endregion

        #region 008设置其它附加功能的开关
        /// <summary>
        /// The flags string is sent as one field, without commas between the seven characters.
        /// </summary>
        private void Write008(string password, string abcdefg)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("*");
            sb.Append(password.Trim());
            sb.Append(",008,");
            sb.Append(abcdefg.Trim());
            sb.Append("#");
            WriteCommon(sb.ToString());
        }
        #endregion

        #region 006地理围栏安全区域设置
        /// <summary>
        /// The four coordinates are followed by the interval and the mode index, in that order.
        /// </summary>
        private void Write006(string password, string lat1, string long1, string lat2, string long2, string x, string y)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("*");
            sb.Append(password.Trim());
            sb.Append(",006,");
            sb.Append(lat1.Trim());
            sb.Append(",");
            sb.Append(long1.Trim());
            sb.Append(",");
            sb.Append(lat2.Trim());
            sb.Append(",");
            sb.Append(long2.Trim());
            sb.Append(",");
            sb.Append(x.Trim());
            sb.Append(",");
            sb.Append(y.Trim());
            sb.Append("#");
            WriteCommon(sb.ToString());
        }
        #endregion

        #region 005超速报警提示设置
        /// <summary>
        /// Example: "*000000,005,1,60,10,30#" carries state, speed, keep time and alarm interval.
        /// </summary>
        private void Write005(string password, string s, string x, string y, string z)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("*");
            sb.Append(password.Trim());
            sb.Append(",005,");
            sb.Append(s.Trim());
            sb.Append(",");
            sb.Append(x.Trim());
            sb.Append(",");
            sb.Append(y.Trim());
            sb.Append(",");
            sb.Append(z.Trim());
            sb.Append("#");
            WriteCommon(sb.ToString());
        }
        #endregion

        #region 004设置低电报警预警值
        private void Write004(string password, string xxx, string yyy)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("*");
            sb.Append(password.Trim());
            sb.Append(",004,");
            sb.Append(xxx.Trim());
            sb.Append(",");
            sb.Append(yyy.Trim());
            sb.Append("#");
            WriteCommon(sb.ToString());
        }
        #endregion

        #region 003设置SOS号码
        /// <summary>
        /// CallNumber is sent even when empty, which leaves two commas next to each other.
        /// </summary>
        private void Write003(string password, string str0, string F, string CallNumber, string SMSNumber)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("*");
            sb.Append(password.Trim());
            sb.Append(",003,");
            sb.Append(str0.Trim());
            sb.Append(",");
            sb.Append(F.Trim());
            sb.Append(",");
            sb.Append(CallNumber.Trim());
            sb.Append(",");
            sb.Append(SMSNumber.Trim());
            sb.Append("#");
            WriteCommon(sb.ToString());
        }
        #endregion

        #region 002置SOS状态发送时间
        private void Write002(string password, string x, string y)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("*");
            sb.Append(password.Trim());
            sb.Append(",002,");
            sb.Append(x.Trim());
            sb.Append(",");
            sb.Append(y.Trim());
            sb.Append("#");
            WriteCommon(sb.ToString());
        }
        #endregion

        #region 001修改密码
        /// <summary>
        /// 修改密码，最长6位
        /// </summary>
        public void Write001(string password,string  newpassword)
        {
            // The prefix carries the current password and the single argument carries the new one,
            // for example "*000000,001,654321#".
            StringBuilder sb = new StringBuilder();
            sb.Append("*");
            sb.Append(password.Trim());
            sb.Append(",001,");
            sb.Append(newpassword.Trim());
            sb.Append("#");
            WriteCommon(sb.ToString());
        }
        #endregion

        /// <summary>
        /// Every command goes through here. There is no check that the port is open; that is left
        /// to callers such as GetDO.
        /// </summary>
        public void WriteCommon(string result)
        {
            Program.frm.AddPBar();
            // "FFF" is sent again before each command, with a 500 ms pause, so every command costs
            // at least one second of sleeping.
            SPort.Write("FFF");
            System.Threading.Thread.Sleep(500);
            SPort.Write(result);
            System.Threading.Thread.Sleep(500);
            // Whatever has arrived after the second pause is read and passed on. The reply is not
            // checked, so a command the device rejects does not stop the sequence.
            string Hstr = SPort.ReadExisting();
            Program.frm.SettxtSport(Hstr);
        }
    }

}
