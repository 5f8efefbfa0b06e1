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
            // Under Mono a blocking web request made on the UI thread can wait on the WinForms
            // synchronization context until it times out; the program marshals with BeginInvoke.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Common.Config.LoadSettings();
            Application.Run(new frmMain());
        }
    }
}
