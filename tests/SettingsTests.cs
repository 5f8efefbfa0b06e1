using System.Reflection;
using System.Windows.Forms;
using BriviBex.AppClassCode;
using BriviBex.MainUI;
using Common;
using Configtion;
using Xunit;

namespace BriviBex.Tests
{
    public class SettingsTests
    {
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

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
                ConfigManager.canShowNoticForm = true;
                main.GetType().GetMethod("LoadUserSettings", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, null);
                Assert.False(main.TopMost);
                Assert.False(ConfigManager.canShowNoticForm);
                Assert.True(ConfigManager.canBeepChatMsg);
            }
            finally { main.Dispose(); }
        }
    }
}
