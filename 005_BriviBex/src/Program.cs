using System;
using System.Windows.Forms;

namespace BriviBex
{
    static class Program
    {
        /// <summary>
        /// The program's entry point. No single-instance lock is taken: the program restarts
        /// itself (switch user, reconnect, kicked) by starting a second copy while the first
        /// one exits.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Common.Config.LoadSettings();
            Application.Run(new frmMain());
        }
    }
}
