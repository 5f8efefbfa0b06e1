/*
 * Signs in through the real main window using the SignInTests helpers, then waits until online
 * reminders are enabled. It connects a classmate account and then closes it, checking that the
 * contact row's status follows each change and that an online notifier form is shown. The finally
 * block closes the classmate if still connected and signs out, so a failed assertion does not
 * leave connections open.
 */
using System.Linq;
using System.Windows.Forms;
using agsXMPP;
using BriviBex.AppClassCode;
using Common;
using Component._ChatListBox;
using Xunit;
using static BriviBex.Tests.SignInTests;

namespace BriviBex.Tests
{
    /// <summary>
    /// A signed-in frmMain sees a classmate come online (the online popup) and go offline again.
    /// </summary>
    public class PresenceTests
    {
        [Fact]
        public void ClassmateComingOnlinePopsUpAndGoingOfflineGreysOut()
        {
            Config.LoadSettings();
            frmMain main = new frmMain();
            MyConnectionOperater con = Field<MyConnectionOperater>(main, "myConnectionOperater");
            XmppClientConnection student = null;
            try
            {
                Type(main, "teacher2", "123456");
                // Waits up to 30 s for the connection to report a finished sign-in.
                Pump(() => con.IsLogin, 30000);
                // Online reminders start 5 s after the sign-in.
                Pump(() => con.CanOnlineRemind, 8000);
                // The contact can sit in more than one group, and the test follows the first row
                // found.
                ChatListSubItem item = FormBase.MainRosterChatListBox.GetSubItemsByUserKey("p3001").First();
                Assert.Equal(ChatListSubItem.UserStatus.OffLine, item.Status);

                student = TrayTests.Classmate("p3001");
                Pump(() => item.Status == ChatListSubItem.UserStatus.Online, 5000);
                Assert.Equal(ChatListSubItem.UserStatus.Online, item.Status);
                Assert.Contains(Application.OpenForms.OfType<frmNotifierForOnline>(), f => f.Visible);

                student.Close();
                // Cleared so the finally block does not close the connection a second time.
                student = null;
                Pump(() => item.Status == ChatListSubItem.UserStatus.OffLine, 5000);
                Assert.Equal(ChatListSubItem.UserStatus.OffLine, item.Status);
            }
            finally
            {
                if (student != null)
                    student.Close();
                SignOut(main, con);
            }
        }
    }
}
