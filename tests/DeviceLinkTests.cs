/*
 * Tests the serial side end to end through Harness: the form's port status, reading the image from
 * the tracker, rejection of a frame with a bad CRC, and free text reaching the tracker. The read
 * and send tests first act with the port closed, where Harness.NotOpen must be the only answer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace AVL02ConfigSoft.Tests
{
    public class DeviceLinkTests
    {
        [Fact]
        public void OpenTurnsTheStatusGreenAndCloseRed()
        {
            using (frmMian form = Harness.Start())
            {
                ToolStripStatusLabel status = Harness.Get<ToolStripStatusLabel>(form, "SerialPortStatus");
                List<int> threads = new List<int>();
                // Records the thread of every change to the button's text, so the end of the test
                // can check how many changes came and where they ran.
                Harness.Get<Button>(form, "btnOpenPort").TextChanged += (s, e) => threads.Add(Thread.CurrentThread.ManagedThreadId);
                Harness.OpenPort(form);
                Assert.True(Harness.WaitFor(() => status.BackColor == Color.LimeGreen));
                Assert.Equal("The Port /dev/ttyUSB0 is open successfully!", status.Text);

                Harness.Click(form, "btnOpenPort_Click");
                Assert.True(Harness.WaitFor(() => status.BackColor == Color.Red));
                Assert.Equal("The Port is Closed!", status.Text);
                Assert.False(Harness.Get<SerialPort>(form, "SPort").IsOpen);
                // The work item changes the form on the form's own thread.
                int formThread = Thread.CurrentThread.ManagedThreadId;
                // Exactly two text changes must occur, both on this thread.
                Assert.Equal(new[] { formThread, formThread }, threads);
            }
        }

        [Fact]
        public void ReadFromDeviceShowsTheTrackerImageAndSavesIt()
        {
            using (frmMian form = Harness.Start())
            {
                string image = Harness.ZeroImage();
                Harness.Call(form, "ReadConfigFromFile", image);
                Harness.FillExample(form);
                Harness.Call(form, "WriteConfigToFile", image);
                // The device side's image is set to the file the form wrote, so the read has known
                // values to bring back.
                File.Copy(image, Harness.DeviceImage, true);
                string saveBin = Path.Combine(Application.StartupPath, "save.bin");
                // Deleting save.bin first makes the last assert prove that this read wrote it.
                File.Delete(saveBin);

                Assert.Equal(new[] { Harness.NotOpen }, Harness.Answer(form.ReadFromDevice));

                Harness.OpenPort(form);
                // GetP must return the device image byte for byte.
                Assert.Equal(File.ReadAllBytes(image), form.GetP());
                Assert.Contains("Read OK!", Harness.Answer(form.ReadFromDevice));
                Assert.Equal("60", Harness.Text(form, "txtOverSpeedValue"));
                Assert.Equal("3.7", Harness.Text(form, "txtLowBatteryAlarm"));
                Assert.Equal("internet", Harness.Text(form, "txtAPN"));
                Assert.Equal("127.0.0.1", Harness.Text(form, "txtIP"));
                Assert.Equal(File.ReadAllBytes(image), File.ReadAllBytes(saveBin));
            }
        }

        [Fact]
        public void FrameWithAWrongCrcMakesGetPacketReturnNull()
        {
            Harness.WithTestCable(device =>
            {
                using (SerialPort port = new SerialPort("/dev/ttyUSB9", 38400))
                {
                    Thread answer = new Thread(() => PlayDeviceWithABadFrame(device));
                    // A background thread cannot keep the test process alive if the player blocks.
                    answer.IsBackground = true;
                    answer.Start();
                    port.Open();
                    Assert.Null(new SerialPortAccess(port).GetPacket());
                    // The player must have finished writing all 16 frames within five seconds.
                    Assert.True(answer.Join(5000));
                }
            });
        }

        // Answers "FFF" with "OUT GPS" and "&UPR,16#" with 16 zero frames, the fifth with a
        // CRC that does not fit its data.
        private static void PlayDeviceWithABadFrame(FileStream device)
        {
            byte[] buf = new byte[64];
            string received = "";
            // Reads accumulate in received, so a command split across reads is still found.
            while (!received.Contains("FFF"))
            {
                received += Encoding.ASCII.GetString(buf, 0, device.Read(buf, 0, buf.Length));
            }
            Write(device, Encoding.ASCII.GetBytes("OUT GPS\r\n"));
            while (!received.Contains("&UPR,16#"))
            {
                received += Encoding.ASCII.GetString(buf, 0, device.Read(buf, 0, buf.Length));
            }
            for (int i = 1; i <= 16; i++)
            {
                Write(device, Encoding.ASCII.GetBytes("&E" + i.ToString("00")));
                Write(device, new byte[256]);
                // Every frame is 4 + 256 + 5 = 265 bytes, the length GetPacket expects; only the
                // fifth carries 0000#.
                Write(device, Encoding.ASCII.GetBytes(i == 5 ? "0000#" : "64BF#"));
            }
        }

        private static void Write(FileStream device, byte[] data)
        {
            device.Write(data, 0, data.Length);
            // Flush so each part reaches the reader now instead of waiting in the FileStream
            // buffer.
            device.Flush();
        }

        [Fact]
        public void SendReachesTheTracker()
        {
            using (frmMian form = Harness.Start())
            {
                Harness.SetText(form, "txtSend", "hello tracker");
                Assert.Equal(new[] { Harness.NotOpen }, Harness.Answer(() => Harness.Click(form, "btnSend_Click")));

                // Marks the log's current end, so text logged before this point cannot satisfy the
                // wait below.
                long from = Harness.DeviceLogLength();
                Harness.OpenPort(form);
                Harness.Click(form, "btnSend_Click");
                Assert.True(Harness.WaitFor(() => Harness.DeviceLog(from).Contains("hello tracker")));
                // The form's txtSport box must show the sent text too.
                Assert.Contains("hello tracker", Harness.Text(form, "txtSport"));
            }
        }
    }
}
