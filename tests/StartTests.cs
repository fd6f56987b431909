/*
 * Checks the main window right after Harness.Start: its title, tab names, port and baud defaults
 * and red closed status, then that the IP and DNS radio buttons switch which boxes are enabled and
 * that the save check box drives the IsSave field.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AVL02ConfigSoft.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsTheMainWindowWithPortsAndClosedStatus()
        {
            using (frmMian form = Harness.Start())
            {
                Assert.Equal("AVL Config", form.Text);
                TabControl tabs = Harness.Get<TabControl>(form, "tabControl1");
                // Trim drops padding around the tab captions so only the names are compared.
                Assert.Equal(new[] { "Quick setup", "COM" }, new[] { tabs.TabPages[0].Text.Trim(), tabs.TabPages[1].Text.Trim() });
                // OpenPort types this same port name, so the list has to offer it.
                Assert.Contains("/dev/ttyUSB0", Harness.Get<ComboBox>(form, "cmbSP").Items.Cast<object>());
                Assert.Equal("38400", Harness.Text(form, "cmbBaudRate"));
                ToolStripStatusLabel status = Harness.Get<ToolStripStatusLabel>(form, "SerialPortStatus");
                Assert.Equal("All of the serial port is not open yet!", status.Text);
                Assert.Equal(Color.Red, status.BackColor);
            }
        }

        [Fact]
        public void DnsChoiceEnablesDnsAndDomainBoxesAndIpChoiceTheIpBox()
        {
            using (frmMian form = Harness.Start())
            {
                string[] dnsSide = { "txtDomain", "txtDNS1", "txtDNS2" };
                Assert.True(Harness.Get<Control>(form, "txtIP").Enabled);
                Assert.All(dnsSide, box => Assert.False(Harness.Get<Control>(form, box).Enabled));

                // Setting Checked runs the form's handlers at once and clears the other radio
                // button, so the Enabled states can be asserted straight after without pumping
                // messages.
                Harness.Get<RadioButton>(form, "radDNS").Checked = true;
                Assert.False(Harness.Get<Control>(form, "txtIP").Enabled);
                Assert.All(dnsSide, box => Assert.True(Harness.Get<Control>(form, box).Enabled));

                Harness.Get<RadioButton>(form, "radIP").Checked = true;
                Assert.True(Harness.Get<Control>(form, "txtIP").Enabled);
                Assert.All(dnsSide, box => Assert.False(Harness.Get<Control>(form, box).Enabled));
            }
        }

        [Fact]
        public void DefaultSaveBoxSetsIsSave()
        {
            using (frmMian form = Harness.Start())
            {
                // IsSave starts true with the box checked and follows each change of Checked in
                // both directions.
                Assert.True(Harness.Get<bool>(form, "IsSave"));
                Harness.Get<CheckBox>(form, "chkAPPSave").Checked = false;
                Assert.False(Harness.Get<bool>(form, "IsSave"));
                Harness.Get<CheckBox>(form, "chkAPPSave").Checked = true;
                Assert.True(Harness.Get<bool>(form, "IsSave"));
            }
        }
    }
}
