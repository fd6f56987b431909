/*
 * Drives the main form from xUnit tests through reflection: Start builds, registers and shows a
 * frmMian, Get, Text, SetText and Call reach its private fields and methods, and Answer closes the
 * message boxes an action raises. OpenPort and WithTestCable connect the form to serial ports,
 * WaitFor pumps the message loop while it polls, and DeviceLog with DeviceLogLength read what the
 * tracker wrote after a mark. Parallel runs are disabled for the assembly because every test
 * shares Program.frm, the ports, the device image and its log.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AVL02ConfigSoft.Tests
{
    /// <summary>
    /// The form as Program starts it, answers to its message boxes, its private members, and the
    /// tracker stand-in started by stubs/with-device.sh.
    /// </summary>
    static class Harness
    {
        /// <summary>
        /// Text the form shows when a command meets a closed port; the initialize test expects it
        /// as the second box.
        /// </summary>
        public const string NotOpen = "Serial Port is not open,Please Open it before write data!";
        public static readonly string DeviceImage = Environment.GetEnvironmentVariable("AVL_DEVICE_IMAGE");
        public static readonly string DeviceLogFile = Environment.GetEnvironmentVariable("AVL_DEVICE_LOG");

        public static frmMian Start()
        {
            frmMian form = new frmMian();
            // Program's public static frm field now refers to this form, for any code that reaches
            // the form through it.
            typeof(frmMian).Assembly.GetType("AVL02ConfigSoft.Program").GetField("frm").SetValue(null, form);
            form.Show();
            // Show raises Load; DoEvents then handles the queued messages before the test reads
            // any control.
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(frmMian form, string name)
        {
            // Only private instance fields are found; any other name makes GetField return null
            // and this line throw.
            return (T)typeof(frmMian).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public static string Text(frmMian form, string box)
        {
            return Get<Control>(form, box).Text;
        }

        public static void SetText(frmMian form, string box, string text)
        {
            Get<Control>(form, box).Text = text;
        }

        public static object Call(frmMian form, string method, params object[] args)
        {
            try
            {
                return typeof(frmMian).GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(form, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the method's own exception with its stack trace instead of the
                // reflection wrapper, so tests can assert on the real exception type.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        public static void Click(frmMian form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// Runs the action, answering each message box it shows (Yes to a question, OK to the
        /// rest); returns their texts.
        /// </summary>
        public static List<string> Answer(Action action)
        {
            List<string> texts = new List<string>();
            // A WinForms timer ticks on the UI thread even inside the modal loop of
            // MessageBox.Show, so boxes the action opens get closed while it waits in them.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                // Every open form besides frmMian is taken as a message box and must have private
                // msgbox_text and msgbox_buttons fields; ToList copies the list before closing a
                // box changes it.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is frmMian)).ToList())
                {
                    Type type = box.GetType();
                    texts.Add((string)type.GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                    object buttons = type.GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                    // YesNo boxes get Yes so confirmations go ahead; any other layout gets OK.
                    box.DialogResult = (MessageBoxButtons)buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }

        public static void OpenPort(frmMian form)
        {
            // The port box is given the name before the open handler runs, then SPort gets up to
            // about five seconds to report open.
            Get<ComboBox>(form, "cmbSP").Text = "/dev/ttyUSB0";
            Click(form, "btnOpenPort_Click");
            WaitFor(() => Get<SerialPort>(form, "SPort").IsOpen);
        }

        /// <summary>
        /// Runs the test over a second cable, /dev/ttyUSB9 to /tmp/avl-test-device, whose device
        /// end the test plays itself.
        /// </summary>
        public static void WithTestCable(Action<FileStream> test)
        {
            // Old links are removed first so the wait below only sees links made by this socat.
            File.Delete("/dev/ttyUSB9");
            File.Delete("/tmp/avl-test-device");
            using (Process cable = Process.Start("socat", "pty,raw,echo=0,link=/dev/ttyUSB9 pty,raw,echo=0,link=/tmp/avl-test-device"))
            {
                try
                {
                    Assert.True(WaitFor(() => File.Exists("/dev/ttyUSB9") && File.Exists("/tmp/avl-test-device")));
                    // A buffer size of 1 turns off FileStream buffering, so each Write reaches the
                    // form at once.
                    using (FileStream device = new FileStream("/tmp/avl-test-device", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
                    {
                        test(device);
                    }
                }
                finally
                {
                    cable.Kill();
                }
            }
        }

        public static bool WaitFor(Func<bool> condition)
        {
            // Up to 100 checks 50 ms apart, about five seconds, pumping messages between them; the
            // last check is the result.
            for (int i = 0; i < 100 && !condition(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return condition();
        }

        /// <summary>What the tracker printed after the given length of its log.</summary>
        public static string DeviceLog(long from = 0)
        {
            // ReadWrite sharing lets this open while the tracker still writes; from is a byte
            // offset, normally a DeviceLogLength taken before the action.
            using (FileStream fs = new FileStream(DeviceLogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                fs.Seek(from, SeekOrigin.Begin);
                return new StreamReader(fs).ReadToEnd();
            }
        }

        public static long DeviceLogLength()
        {
            return new FileInfo(DeviceLogFile).Length;
        }

        /// <summary>A zero-filled image file: the stand-in's new image.</summary>
        public static string ZeroImage()
        {
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, new byte[4096]);
            return file;
        }

        /// <summary>The example form of the file issue, over an image loaded before.</summary>
        public static void FillExample(frmMian form)
        {
            SetText(form, "txtPassword", "123456");
            SetText(form, "txtSMSTimerInterval", "30");
            SetText(form, "txtCount", "5");
            SetText(form, "txtLowBatteryAlarm", "3.7");
            SetText(form, "txtShutDownVoltage", "3.5");
            SetText(form, "txtOverSpeedValue", "60");
            SetText(form, "txtMaxSpeed", "30");
            SetText(form, "txtLat1", "22.5");
            SetText(form, "txtLang1", "114.1");
            SetText(form, "txtLat2", "22.6");
            SetText(form, "txtLang2", "114.2");
            SetText(form, "txtGEOSendAlarmInterval", "60");
            SetText(form, "txtAPN", "internet");
            SetText(form, "txtIP", "127.0.0.1");
            SetText(form, "txtPort", "5000");
        }
    }
}
