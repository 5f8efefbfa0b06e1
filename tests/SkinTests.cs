/*
 * Checks that a colour chosen in frmSelectSkin becomes the current skin's base colour, and that
 * frmMain restores it for the same user when it shows the signed-in view.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using BriviBex.AppClassCode;
using Common;
using Configtion;
using Xunit;

namespace BriviBex.Tests
{
    public class SkinTests
    {
        [Fact]
        public void ColourPickedInThePickerIsSavedAndComesBackAtTheNextSignIn()
        {
            Config.LoadSettings();
            UserLoginInfo.CurrentUserCode = "tskin1";
            Color green = Color.FromArgb(0, 146, 64);
            var picker = new frmSelectSkin();
            picker.Show();
            ((ToolStripButton)picker.GetType().GetField("tsbColor9", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(picker)).PerformClick();
            picker.Close();
            Assert.Equal(green.ToArgb(), SkinManager.CurrentSkinModel.BaseColor.ToArgb());

            // The next sign-in: frmMain reads the user's skin as it shows the signed-in view.
            SkinManager.CurrentSkinModel.BaseColor = Color.White;
            // The colour was overwritten just before, so only ShowLogindView, reading the settings
            // of tskin1, can bring the green back.
            var main = new frmMain();
            try
            {
                FormBase.MainSettings = new UserSettings(UserLoginInfo.CurrentUserCode);
                main.GetType().GetMethod("ShowLogindView", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, null);
                Assert.Equal(green.ToArgb(), SkinManager.CurrentSkinModel.BaseColor.ToArgb());
                // The main window's background is expected to follow the restored base colour.
                Assert.Equal(green.ToArgb(), main.BackColor.ToArgb());
            }
            finally { main.Dispose(); }
        }
    }
}
