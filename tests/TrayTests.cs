/*
 * Signs teacher2 in through frmMain, then has a second chat client send messages to that session
 * and checks how the tray reacts. System messages open frmTaskbarNotifier popups one after
 * another, and a linked notice opens its page through the BROWSER command. A chat message is
 * queued until a click on the tray icon opens its chat window. SignOut from SignInTests releases
 * the session and its timers in the finally block, whether or not an assert fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using agsXMPP;
using agsXMPP.protocol.client;
using BriviBex.AppClassCode;
using Common;
using Xunit;
using Message = agsXMPP.protocol.client.Message;
using static BriviBex.Tests.SignInTests;

namespace BriviBex.Tests
{
    /// <summary>
    /// The tray of a signed-in frmMain: a system message pops up, a chat message waits in the tray
    /// queue and a click on the tray icon opens it.
    /// </summary>
    public class TrayTests
    {
        /// <summary>A classmate's own client, signing in (and registering the first time) as MyConnectionOperater does.</summary>
        internal static XmppClientConnection Classmate(string user)
        {
            var con = new XmppClientConnection { Server = "localhost", Username = user, Password = user, Resource = "test", Port = Config.Chat_Prot };
            var started = new ManualResetEvent(false);
            con.OnXmppConnectionStateChanged += (s, state) => { if (state == XmppConnectionState.SessionStarted) started.Set(); };
            // A failed sign-in is taken to mean the account is missing, so the connection is
            // reopened with RegisterAccount on and the account gets created.
            con.OnAuthError += (s, e) => { con.Close(); con.RegisterAccount = true; con.Open(); };
            // An error 409 to the registration means the account already exists, so the client
            // reopens once more with registration off and simply signs in.
            con.OnIq += (s, iq) => { if (iq.Type == IqType.error && iq.Error != null && (int)iq.Error.Code == 409) { con.RegisterAccount = false; con.Open(); } };
            // Approves the program's subscriptions, as OnPresenceHandler does.
            con.OnPresence += (s, p) => { if (p.Type == PresenceType.subscribe) new PresenceManager(con).ApproveSubscriptionRequest(p.From); };
            con.Open();
            Assert.True(started.WaitOne(20000), user + " signs in to the chat server");
            return con;
        }

        [Fact]
        public void SystemMessagePopsUpAndAQueuedChatOpensFromTheTray()
        {
            Config.LoadSettings();
            frmMain main = new frmMain();
            MyConnectionOperater con = Field<MyConnectionOperater>(main, "myConnectionOperater");
            // It stays null until Classmate succeeds, so the finally block closes only a
            // connection that exists.
            XmppClientConnection parent = null;
            try
            {
                Type(main, "teacher2", "123456");
                Pump(() => con.IsLogin, 30000);
                Assert.True(con.IsLogin);
                NotifyIcon tray = Field<NotifyIcon>(main, "notifyIcon");
                Assert.Equal(FormBase.NotifyString, tray.Text);
                Assert.Same(Field<ContextMenuStrip>(main, "cmsMain"), tray.ContextMenuStrip);

                parent = Classmate("p2001");
                // The program's own resource is used so the messages reach the signed-in session
                // of t1002.
                var jid = new Jid("t1002", "localhost", Config.Chat_Resource);
                // A system message with parameter 3 is never shown, and holds back none after it.
                var silent = new Message { To = jid, Type = MessageType.normal, Body = "3" };
                silent.SetTag("hasparm", "3");
                parent.Send(silent);
                parent.Send(new Message { To = jid, Type = MessageType.normal, Body = "明天下午三点开家长会" });
                Pump(() => Application.OpenForms.OfType<frmTaskbarNotifier>().Any(), 5000);
                Assert.Contains(Application.OpenForms.OfType<frmTaskbarNotifier>(), f => f.Visible);

                // A system message with a page waits for the first to close; its link opens the page
                // in the browser that xdg-open starts (here one that saves it) for the signed-in user.
                var notice = new Message { To = jid, Type = MessageType.normal, Body = "请查看家长会安排" };
                notice.SetTag("msgtitle", "家长会");
                notice.SetTag("path", "/Notice/Show.aspx?id=7");
                notice.SetTag("hasparm", "2");
                parent.Send(notice);
                // Waits for two entries in the system message list: the message already shown and
                // the notice.
                Pump(() => Util.ReceiveSystemMsgList.Count == 2, 5000);
                frmTaskbarNotifier first = Application.OpenForms.OfType<frmTaskbarNotifier>().Single();
                first.Close();
                Pump(() => Application.OpenForms.OfType<frmTaskbarNotifier>().Any(f => f != first), 5000);
                frmTaskbarNotifier linked = Application.OpenForms.OfType<frmTaskbarNotifier>().Single(f => f != first);
                // The lkbShow link is expected to be visible because the notice carries a path.
                Assert.True(Field<LinkLabel>(linked, "lkbShow").Visible);
                // A unique file name keeps runs from reading each other's saved page.
                string page = Path.Combine(Path.GetTempPath(), "briviBexNotice" + Guid.NewGuid().ToString("N") + ".html");
                Environment.SetEnvironmentVariable("BROWSER", "curl -s -o " + page);
                try
                {
                    typeof(frmTaskbarNotifier).GetMethod("lkbShow_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(linked, new object[] { null, null });
                    Pump(() => File.Exists(page) && new FileInfo(page).Length > 0, 5000);
                    // The saved page is expected to name the signed-in teacher and the notice path
                    // without its query.
                    Assert.Contains("<p>李老师</p><p>/Notice/Show.aspx</p>", File.ReadAllText(page));
                }
                finally
                {
                    // Clearing BROWSER stops later tests from sending links to curl.
                    Environment.SetEnvironmentVariable("BROWSER", null);
                    File.Delete(page);
                }

                // A chat-type message does not pop up. It goes to ReceviceMessageList, and the
                // tray text is expected to start with the sender's display name.
                parent.Send(new Message { To = jid, Type = MessageType.chat, Body = "李老师您好" });
                Pump(() => MainFormOperator.ReceviceMessageList.Count > 0, 5000);
                Assert.Equal("p2001", MainFormOperator.ReceviceMessageList[0].UserKey);
                Assert.StartsWith(MainFormOperator.ReceviceMessageList[0].DisplayName, tray.Text);

                // A left click on the tray icon, as the designer wires it.
                typeof(frmMain).GetMethod("notifyIcon_MouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(main, new object[] { tray, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                Pump(() => false, 500);

                // The click opens a chat window keyed by the sender's bare JID, empties the queue
                // and puts the tray text back.
                Assert.True(Util.ChatForms.ContainsKey("p2001@localhost"));
                Assert.Empty(MainFormOperator.ReceviceMessageList);
                Assert.Equal(FormBase.NotifyString, tray.Text);
            }
            finally
            {
                if (parent != null)
                    parent.Close();
                SignOut(main, con);
            }
        }
    }
}
