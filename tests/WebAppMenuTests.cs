using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BriviBex.MainUI;
using Common;
using Xunit;

namespace BriviBex.Tests
{
    public class WebAppMenuTests
    {
        private static void Until(Func<bool> done)
        {
            for (int i = 0; i < 500 && !done(); i++) { Application.DoEvents(); Thread.Sleep(20); }
        }

        [Fact]
        public void TeachersAppButtonOpensThePlatformsMenuPageSignedIn()
        {
            Config.LoadSettings();
            UserLoginInfo.CurrentUserType = CurrentUserType.Teacher;
            UserLoginInfo.CurrentUserKey = Uri.EscapeDataString(DESEncrypt.Encrypt("teacher1"));
            UserLoginInfo.CurrentSecret = Uri.EscapeDataString(DESEncrypt.Encrypt("123456"));
            string page = Path.Combine(Path.GetTempPath(), "briviBexMenu" + Guid.NewGuid().ToString("N") + ".html");
            // The browser that xdg-open starts: one that saves the page it is sent to.
            Environment.SetEnvironmentVariable("BROWSER", "curl -s -o " + page);
            var host = new Form();
            var menu = new UC_TMainMenu();
            host.Controls.Add(menu);
            host.Show();
            try
            {
                menu.LoadUserItems();
                var strip = (ToolStrip)typeof(UC_TMainMenu).GetField("toolStrip", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(menu);
                Until(() => strip.Items[0].Tag != null);
                Assert.Equal("班务管理", strip.Items[0].Text);
                strip.Items[0].PerformClick();
                Until(() => File.Exists(page) && new FileInfo(page).Length > 0);
                string html = File.ReadAllText(page);
                Assert.Contains("张老师", html);
                Assert.Contains("/ggswork/show.jsp", html);
            }
            finally
            {
                Environment.SetEnvironmentVariable("BROWSER", null);
                host.Dispose();
                File.Delete(page);
            }
        }
    }
}
