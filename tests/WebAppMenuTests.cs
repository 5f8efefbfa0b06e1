/*
 * Checks that a teacher's app menu strip loads its items and that clicking the first item opens
 * the platform's menu page for the signed-in user. The system browser is replaced by curl writing
 * to a temporary file, so the page can be read back. The test then closes a second strip while it
 * is still loading, to check that it ends without a message box.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BriviBex.MainUI;
using Common;
using Xunit;
using static BriviBex.Tests.SignInTests;

namespace BriviBex.Tests
{
    public class WebAppMenuTests
    {
        [Fact]
        public void TeachersAppButtonOpensThePlatformsMenuPageSignedIn()
        {
            Config.LoadSettings();
            UserLoginInfo.CurrentUserType = CurrentUserType.Teacher;
            // The key and the secret are DES-encrypted and then URI-escaped.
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
                // A Tag on the first item shows the items have arrived from the platform.
                Pump(() => strip.Items[0].Tag != null, 10000);
                Assert.Equal("班务管理", strip.Items[0].Text);
                strip.Items[0].PerformClick();
                // The browser runs separately, so the test waits until the saved page exists and
                // has content.
                Pump(() => File.Exists(page) && new FileInfo(page).Length > 0, 10000);
                string html = File.ReadAllText(page);
                Assert.Contains("张老师", html);
                Assert.Contains("/ggswork/show.jsp", html);

                // A strip closed with its window while it still loads ends quietly: no message
                // box on a closed window, which took the whole process down.
                var closing = new Form();
                closing.Controls.Add(new UC_TMainMenu());
                closing.Show();
                ((UC_TMainMenu)closing.Controls[0]).LoadUserItems();
                closing.Dispose();
                // The condition is never true, so this just runs the message loop for three
                // seconds, letting any late callback reach the disposed strip.
                Pump(() => false, 3000);
            }
            finally
            {
                // Cleared so later tests open pages with the normal browser.
                Environment.SetEnvironmentVariable("BROWSER", null);
                host.Dispose();
                File.Delete(page);
            }
        }
    }
}
