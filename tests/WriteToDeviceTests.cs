/*
 * Exercises the form's write paths against the tracker's image file and command log. ReadDevice
 * seeds the image with password 000000 and reads it into a fresh form over an open port, and
 * FillInRange fills every checked box within range; tests then inspect the log after a
 * DeviceLogLength mark, the image file, or, over a private test cable, how often the form retries
 * a silent tracker.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace AVL02ConfigSoft.Tests
{
    public class WriteToDeviceTests
    {
        // The tracker's image with password 000000, read into a new form over an open port.
        private static frmMian ReadDevice()
        {
            string image = Harness.ZeroImage();
            // The password is written at its Tools offset so the read gives the form 000000 as the
            // device's current password.
            new BinaryFileAccess(image).WriteString(Tools.SetUser_PasswordADDR, Tools.SetUser_PasswordLEN, "000000");
            File.Copy(image, Harness.DeviceImage, true);
            frmMian form = Harness.Start();
            Harness.OpenPort(form);
            Assert.Contains("Read OK!", Harness.Answer(form.ReadFromDevice));
            return form;
        }

        private static void FillInRange(frmMian form)
        {
            Harness.FillExample(form);
            // These four values complete the example so AllCheck passes; the range test then
            // breaks only the one box it changes.
            Harness.SetText(form, "txtKeepOverSpeedTime", "10");
            Harness.SetText(form, "txtSendAlarmInterval", "30");
            Harness.SetText(form, "txtIntoSleepWaitingTime", "60");
            Harness.SetText(form, "txtTrembleTimetoWakeup", "10");
        }

        [Fact]
        public void WriteToDeviceSendsTheFormAsCommands()
        {
            using (frmMian form = ReadDevice())
            {
                FillInRange(form);
                // Marking the log after the read leaves only the commands sent by the write in the
                // slice.
                long from = Harness.DeviceLogLength();
                Assert.Contains("Write OK!", Harness.Answer(form.WriteToDevice));
                string log = Harness.DeviceLog(from);
                // The first command goes out under the password read from the device, 000000, and
                // carries the new one; every later command uses 123456.
                Assert.Contains("*000000,001,123456#", log);
                Assert.Contains("*123456,002,30,5#", log);
                // The battery and shutdown boxes' 3.7 and 3.5 appear here as 370 and 350.
                Assert.Contains("*123456,004,370,350#", log);
                Assert.Contains("*123456,005,0,60,10,30#", log);
                Assert.Contains("*123456,006,22.5,114.1,22.6,114.2,60,0#", log);
                Assert.Contains("*123456,015,0,127.0.0.1,5000#", log);
            }
        }

        [Fact]
        public void AllCheckRefusesAValueOutOfRangeAndPassesEmptyBoxes()
        {
            using (frmMian form = ReadDevice())
            {
                FillInRange(form);
                Harness.SetText(form, "txtOverSpeedValue", "300");
                long from = Harness.DeviceLogLength();
                // The notice box comes first and the range error second, and the empty log slice
                // shows the check stops the write before any command is sent.
                Assert.Equal(new[] { "Program is ready to write device from config data ,\r it may takes several minutes,please wait for it!",
                    "Over Speed Value must be a number from 10 to 250!" }, Harness.Answer(form.WriteToDevice));
                Assert.Equal("", Harness.DeviceLog(from));

                Harness.SetText(form, "txtPassword", "12345");
                bool passed = true;
                // passed starts true, so the false assertion shows AllCheck itself returned false
                // for five digits.
                Assert.Equal(new[] { "Password must be 6 digits!" }, Harness.Answer(() => passed = (bool)Harness.Call(form, "AllCheck")));
                Assert.False(passed);

                form.ClearControls();
                // With every box cleared AllCheck returns true: empty boxes are not range checked.
                Assert.True((bool)Harness.Call(form, "AllCheck"));
            }
        }

        [Fact]
        public void InitializeSendsTheFactoryReset()
        {
            using (frmMian form = Harness.Start())
            {
                long from = Harness.DeviceLogLength();
                // With the port closed the question is answered Yes and the form then reports it
                // is not open; after opening, only one command is logged for both clicks.
                Assert.Equal(new[] { "DO you make sure initialization the unit?", Harness.NotOpen },
                    Harness.Answer(() => Harness.Click(form, "btnInitialize_Click")));
                Harness.OpenPort(form);
                Assert.Contains("Initialize OK!", Harness.Answer(() => Harness.Click(form, "btnInitialize_Click")));
                Assert.Equal("*000000,991#", Harness.DeviceLog(from).Trim());
            }
        }

        [Fact]
        public void WriteConfigDeviceGivesUpWhenTheTrackerDoesNotAnswer()
        {
            using (frmMian form = Harness.Start())
            {
                // The form is filled from a zero file instead of a device, so no read over a port
                // is needed.
                Harness.Call(form, "ReadConfigFromFile", Harness.ZeroImage());
                FillInRange(form);
                Harness.WithTestCable(device =>
                {
                    // Silent for 11 handshakes, then "OUT GPS" to each "FFF", which only a
                    // twelfth attempt would see.
                    int handshakes = 0;
                    Thread tracker = new Thread(() =>
                    {
                        byte[] buf = new byte[512];
                        string received = "";
                        try
                        {
                            for (int n; (n = device.Read(buf, 0, buf.Length)) > 0; )
                            {
                                received += Encoding.ASCII.GetString(buf, 0, n);
                                // received keeps unread text across reads, so an FFF split over
                                // two reads is still found; each match is cut off and counted.
                                for (; received.Contains("FFF"); handshakes++)
                                {
                                    received = received.Substring(received.IndexOf("FFF") + 3);
                                    // handshakes counts the earlier FFFs, so replies start with
                                    // the twelfth.
                                    if (handshakes >= 11)
                                    {
                                        device.Write(Encoding.ASCII.GetBytes("OUT GPS\r\n"), 0, 9);
                                        device.Flush();
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // The cable is taken away at the end of the test.
                        }
                    });
                    // A background thread cannot keep the test process alive if its Read is still
                    // blocked.
                    tracker.IsBackground = true;
                    tracker.Start();
                    SerialPort port = Harness.Get<SerialPort>(form, "SPort");
                    port.PortName = "/dev/ttyUSB9";
                    port.Open();
                    // WriteConfigDevice shows no box when it gives up, stops after exactly 11
                    // handshakes and still leaves the progress bar full.
                    Assert.Empty(Harness.Answer(form.WriteConfigDevice));
                    Assert.Equal(11, handshakes);
                    ToolStripProgressBar bar = Harness.Get<ToolStripProgressBar>(form, "progressBar");
                    Assert.Equal(bar.Maximum, bar.Value);
                    port.Close();
                });
            }
        }

        [Fact]
        public void WriteConfigDeviceStoresTheFormInTheTrackerImage()
        {
            using (frmMian form = ReadDevice())
            {
                FillInRange(form);
                Assert.Contains("Write OK!", Harness.Answer(form.WriteConfigDevice));
                BinaryFileAccess stored = new BinaryFileAccess(Harness.DeviceImage);
                Assert.Equal(300, stored.ReadLH(Tools.SetOver_SpeedLADDR, Tools.SetOver_SpeedHADDR));
                Assert.Equal("123456", stored.ReadString(Tools.SetUser_PasswordADDR, Tools.SetUser_PasswordLEN));

                form.ClearControls();
                // Reading back into cleared boxes restores the entered texts, so writing and
                // reading use the same offsets.
                Assert.Contains("Read OK!", Harness.Answer(form.ReadFromDevice));
                Assert.Equal("60", Harness.Text(form, "txtOverSpeedValue"));
                Assert.Equal("30", Harness.Text(form, "txtMaxSpeed"));
                Assert.Equal("3.7", Harness.Text(form, "txtLowBatteryAlarm"));
                Assert.Equal("internet", Harness.Text(form, "txtAPN"));
            }
        }
    }
}
