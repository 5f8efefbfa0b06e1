using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BriviBex.MainUI;
using Xunit;
using static BriviBex.Tests.SignInTests;

// The tests share the program's static settings (Common.Config, the databases it creates), so
// they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}

namespace BriviBex.Tests
{
    /// <summary>
    /// The tests call the platform from the thread that holds their forms, as the program does.
    /// Mono's HttpWebRequest may post a step of a blocking GetResponse to that thread's WinForms
    /// synchronization context, which the blocked thread never runs: the request then hangs until
    /// its 100 s timeout. The tests' thread installs no such context.
    /// </summary>
    internal static class TestThread
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Init()
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }
    }

    public class StartTests
    {
        [Fact]
        public void MainWindowOpensOnTheSignInWithThePlatformsCities()
        {
            Common.Config.LoadSettings();
            // A run of the program makes one sign-in control; those of earlier tests pinned the city already.
            Common.UserLoginInfo.UserRoutList.Remove("420500");
            frmMain main = new frmMain();
            try
            {
                main.Show();
                Application.DoEvents();
                UC_Login login = Field<UC_Login>(main, "uC_Login");
                Assert.True(login.Visible);
                ComboBox city = Field<ComboBox>(login, "ccbCity");
                string[] names = city.Items.Cast<object>().Select(city.GetItemText).ToArray();
                Assert.Contains("本机测试市", names);
            }
            finally
            {
                main.Dispose();
            }
        }
    }
}
