/*
 * Tests the form's file path: saving a filled form and loading it back, keeping the raw image
 * after a load, passing the SOS flags through unchanged, and failing on a file shorter than an
 * image.
 */
using System.IO;
using Xunit;

namespace AVL02ConfigSoft.Tests
{
    public class FileTests
    {
        [Fact]
        public void WriteToFileThenReadFromFileBringsEveryValueBack()
        {
            using (frmMian form = Harness.Start())
            {
                string saved = Harness.ZeroImage();
                Harness.Call(form, "ReadConfigFromFile", saved);
                Harness.FillExample(form);
                // Sets a check box and a radio button as well, so state bytes are covered
                // alongside text and numbers.
                Harness.Get<System.Windows.Forms.CheckBox>(form, "chkSpeedState").Checked = true;
                Harness.Get<System.Windows.Forms.RadioButton>(form, "radUDP").Checked = true;
                Harness.Call(form, "WriteConfigToFile", saved);
                // Loading another image must clear the form first, so the checks below can only
                // pass if the values come back from the saved file.
                Harness.Call(form, "ReadConfigFromFile", Harness.ZeroImage());
                Assert.Equal("0", Harness.Text(form, "txtOverSpeedValue"));

                Harness.Call(form, "ReadConfigFromFile", saved);
                Assert.Equal("123456", Harness.Text(form, "txtPassword"));
                Assert.Equal("30", Harness.Text(form, "txtSMSTimerInterval"));
                Assert.Equal("5", Harness.Text(form, "txtCount"));
                Assert.Equal("3.7", Harness.Text(form, "txtLowBatteryAlarm"));
                Assert.Equal("3.5", Harness.Text(form, "txtShutDownVoltage"));
                Assert.Equal("60", Harness.Text(form, "txtOverSpeedValue"));
                Assert.Equal("30", Harness.Text(form, "txtMaxSpeed"));
                Assert.Equal("22.5", Harness.Text(form, "txtLat1"));
                Assert.Equal("114.1", Harness.Text(form, "txtLang1"));
                Assert.Equal("60", Harness.Text(form, "txtGEOSendAlarmInterval"));
                Assert.Equal("internet", Harness.Text(form, "txtAPN"));
                Assert.Equal("127.0.0.1", Harness.Text(form, "txtIP"));
                Assert.Equal("5000", Harness.Text(form, "txtPort"));
                Assert.True(Harness.Get<System.Windows.Forms.CheckBox>(form, "chkSpeedState").Checked);
                Assert.True(Harness.Get<System.Windows.Forms.RadioButton>(form, "radUDP").Checked);
            }
        }

        [Fact]
        public void ReadFromFileKeepsTheImageForWriteToFile()
        {
            using (frmMian form = Harness.Start())
            {
                string file = Harness.ZeroImage();
                byte[] image = File.ReadAllBytes(file);
                // Setting byte 6 to 30 gives the image a known non-zero value that must be kept.
                image[Tools.SetSMS_IntervalsLADDR] = 30;
                File.WriteAllBytes(file, image);
                Harness.Call(form, "ReadConfigFromFile", file);
                // The form must keep every byte it read in app_byte, for later writes to start
                // from.
                Assert.Equal(File.ReadAllBytes(file), Harness.Get<byte[]>(form, "app_byte"));
            }
        }

        [Fact]
        public void WriteToFileKeepsTheSosFlagsRead()
        {
            using (frmMian form = Harness.Start())
            {
                string read = Harness.ZeroImage();
                // Sets the first SOS state byte to 1 directly, through BinaryFileAccess.
                new BinaryFileAccess(read).WriteByte(Tools.SetSOS_EnableSetStart, 1);
                Harness.Call(form, "ReadConfigFromFile", read);
                string saved = Harness.ZeroImage();
                Harness.Call(form, "WriteConfigToFile", saved);
                // The flag read in must reach the second file even though nothing on the form was
                // changed.
                Assert.Equal(1, File.ReadAllBytes(saved)[Tools.SetSOS_EnableSetStart]);
            }
        }

        [Fact]
        public void FileShorterThanAnImageEndsInAnError()
        {
            using (frmMian form = Harness.Start())
            {
                string file = Path.GetTempFileName();
                // At 100 bytes the file ends before fields such as the APN at 120, so reading them
                // throws.
                File.WriteAllBytes(file, new byte[100]);
                Assert.Throws<EndOfStreamException>(() => Harness.Call(form, "ReadConfigFromFile", file));
                // A failed load must leave app_byte unset, so no partial image is kept.
                Assert.Null(Harness.Get<byte[]>(form, "app_byte"));
            }
        }
    }
}
