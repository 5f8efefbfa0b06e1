/*
 * Checks that options cleared in the user settings window are still cleared after frmMain reloads
 * the user's settings, and that with side hiding on, a window dragged to the left edge slides
 * almost out of view and comes back when the cursor returns. Both tests reach private members by
 * name with reflection, and they move the real cursor before raising mouse events.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BriviBex.AppClassCode;
using BriviBex.MainUI;
using Common;
using Configtion;
using Xunit;
using static BriviBex.Tests.SignInTests;

namespace BriviBex.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void OptionsTurnedOffInTheSettingsWindowStayOffAtTheNextSignIn()
        {
            Config.LoadSettings();
            UserLoginInfo.CurrentUserCode = "tconfig1";
            var main = new frmMain();
            try
            {
                FormBase.MainSettings = new UserSettings(UserLoginInfo.CurrentUserCode);
                var config = new frmUserConfig();
                config.Show(main);
                UC_ConfigA1 panel = Field<UC_ConfigA1>(config, "uC_ConfigA11");
                Field<CheckBox>(panel, "cbA1").Checked = false;
                Field<CheckBox>(panel, "cbA3").Checked = false;
                Assert.False(main.TopMost);
                Assert.False(ConfigManager.canShowNoticForm);
                config.Close();

                // The next sign-in: frmMain loads the user's settings.
                main.TopMost = true;
                // Both flags are switched back on first, so the asserts below pass only if
                // LoadUserSettings itself clears them again from what was saved.
                ConfigManager.canShowNoticForm = true;
                main.GetType().GetMethod("LoadUserSettings", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, null);
                Assert.False(main.TopMost);
                Assert.False(ConfigManager.canShowNoticForm);
                // An option left checked in the window is expected to stay on.
                Assert.True(ConfigManager.canBeepChatMsg);
            }
            finally { main.Dispose(); }
        }

        /// <summary>
        /// Places the real cursor at the screen point, converts it to client coordinates and raises
        /// the form's protected OnMouseDown, OnMouseMove or OnMouseUp with a left-button event at
        /// that spot.
        /// </summary>
        private static void Mouse(Form form, string what, int x, int y)
        {
            Cursor.Position = new Point(x, y);
            Point p = form.PointToClient(Cursor.Position);
            typeof(Control).GetMethod("OnMouse" + what, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0) });
        }

        private static void Pump(int ms)
        {
            for (int i = 0; i < ms / 20; i++) { Application.DoEvents(); Thread.Sleep(20); }
        }

        [Fact]
        public void MainWindowDraggedToTheLeftEdgeHidesThereAndComesBackUnderTheMouse()
        {
            Config.LoadSettings();
            ConfigManager.canSideHide = true;
            var main = new frmMain();
            try
            {
                main.Show();
                main.Location = new Point(400, 100);
                Pump(100);
                Mouse(main, "Down", 450, 110);
                Mouse(main, "Move", 30, 110);
                Mouse(main, "Up", 30, 110);
                Assert.Equal(0, main.Left);

                // With the cursor away from the window, after about 600 ms of pumped events only 8
                // pixels of it are expected to stay on screen.
                Cursor.Position = new Point(900, 500);
                Pump(600);
                Assert.Equal(8 - main.Width, main.Left);

                Cursor.Position = new Point(2, 300);
                Pump(600);
                Assert.Equal(-6, main.Left);
            }
            finally { main.Dispose(); }
        }
    }
}
