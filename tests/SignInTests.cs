using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using agsXMPP;
using BriviBex.AppClassCode;
using BriviBex.MainUI;
using Common;
using Xunit;

namespace BriviBex.Tests
{
    /// <summary>
    /// The sign-in typed into UC_Login as frmMain holds it, against the platform and chat server
    /// stand-ins that test.sh starts.
    /// </summary>
    public class SignInTests
    {
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Types the user and password and clicks the sign-in button, as a user would.</summary>
        internal static UC_Login Type(frmMain main, string user, string password)
        {
            main.Show();
            Application.DoEvents();
            UC_Login login = Field<UC_Login>(main, "uC_Login");
            Field<Control>(login, "ccb_UserName").Text = user;
            Field<TextBox>(login, "txtPassWord").Text = password;
            Field<Button>(login, "btnMainLogin").PerformClick();
            return login;
        }

        internal static void Pump(Func<bool> until, int ms)
        {
            for (int i = 0; i < ms / 20 && !until(); i++) { Application.DoEvents(); Thread.Sleep(20); }
        }

        /// <summary>
        /// Hands back what a signed-in frmMain leaves in the process: its other forms, the rooms
        /// it joins 3 s after the sign-in (one a second, on a pool thread), and its chat session
        /// with the reconnect that a close of a signed-in session starts.
        /// </summary>
        internal static void SignOut(frmMain main, MyConnectionOperater con)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main).ToArray())
            {
                f.Close();
                f.Dispose();
            }
            var joinRooms = Field<System.Timers.Timer>(con, "timerLoginChatRooms");
            if (joinRooms.Enabled)
                joinRooms.Stop();
            else if (con.IsLogin)
                Pump(() => Util.GroupChatObjs.Count >= FormBase.MainGroupChatListBox.Items.Cast<Component._ChatListBox.ChatListItem>().Sum(i => i.SubItems.Count), 10000);
            Field<System.Timers.Timer>(con, "timerOnlineRemind").Stop();
            foreach (ChatRoomMessageOperator room in Util.GroupChatObjs.Values.Cast<ChatRoomMessageOperator>().ToArray())
                room.Dispose();
            Util.GroupChatObjs.Clear();
            FormBase.MainXmppCon.Close();
            Pump(() => FormBase.MainXmppCon.XmppConnectionState == XmppConnectionState.Disconnected, 5000);
            Pump(() => false, 100);
            Field<System.Timers.Timer>(con, "timerReConnect").Stop();
            main.Close();
            main.Dispose();
        }

        [Fact]
        public void SignInReachesTheLoggedInViewWithAChatSession()
        {
            Config.LoadSettings();
            frmMain main = new frmMain();
            MyConnectionOperater con = Field<MyConnectionOperater>(main, "myConnectionOperater");
            try
            {
                UC_Login login = Type(main, "teacher3", "123456");
                Pump(() => con.IsLogin, 30000);

                Assert.True(con.IsLogin);
                Assert.Equal(XmppConnectionState.SessionStarted, FormBase.MainXmppCon.XmppConnectionState);
                Assert.Equal("t1003", FormBase.MainXmppCon.MyJID.User);
                Assert.Equal("t1003", UserLoginInfo.CurrentUserCode);
                Assert.False(login.Visible);
                Assert.Contains(new Common.SavePwd.PwdXml().GetPwdKey(), k => k.Username == "teacher3");
                // The platform's pages open with the session that the sign-in's name and password give.
                string session = WebServiceManage.ServiceHelper.MainLoginService.GetIndexLoginKey(UserLoginInfo.LoginBaseInfo.IndexUser.UserName, UserLoginInfo.LoginBaseInfo.LookPwd);
                string page = new System.Net.WebClient { Encoding = System.Text.Encoding.UTF8 }.DownloadString(Configtion.ServerConfigModel.GgsWebUrl + "/HelpCentre/AmendPass.aspx?sessionID=" + session);
                Assert.Contains("陈老师（teacher3）", page);
                Assert.Equal("1003", UserLoginInfo.CurrentUserOrageCode);
            }
            finally
            {
                SignOut(main, con);
            }
        }

        [Fact]
        public void WrongPasswordShowsTheLoginErrorOnceAndReturnsToTheSignIn()
        {
            Config.LoadSettings();
            frmMain main = new frmMain();
            int errors = 0;
            // The error box is modal: answer it as a user would, from inside its own loop.
            var answer = new System.Windows.Forms.Timer { Interval = 100 };
            answer.Tick += (s, e) =>
            {
                foreach (frmMessageBox box in Application.OpenForms.OfType<frmMessageBox>().ToArray())
                {
                    errors++;
                    Field<Button>(box, "btnOk").PerformClick();
                }
            };
            answer.Start();
            try
            {
                UC_Login login = Type(main, "teacher3", "654321");
                Pump(() => errors > 0 && login.Visible, 10000);
                Pump(() => false, 1500);

                Assert.Equal(1, errors);
                Assert.True(login.Visible);
                Assert.Equal("", Field<TextBox>(login, "txtPassWord").Text);
            }
            finally
            {
                answer.Dispose();
                main.Close();
                main.Dispose();
            }
        }
    }
}
