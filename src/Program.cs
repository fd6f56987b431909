/*
 * Creates the main form, keeps it in the static frm for shared access, and runs the message loop
 * until it closes.
 */
using System;
using System.Windows.Forms;

namespace AVL02ConfigSoft
{
    static class Program
    {
        public static frmMian frm;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frm = new frmMian();
            Application.Run(frm);
        }
    }
}
