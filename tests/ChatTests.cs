using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using agsXMPP;
using agsXMPP.protocol.client;
using BriviBex.AppClassCode;
using BriviBex.ChatUI;
using Common;
using Component;
using Component._ChatListBox;
using Xunit;
using Message = agsXMPP.protocol.client.Message;
using static BriviBex.Tests.SignInTests;

namespace BriviBex.Tests
{
    /// <summary>
    /// One-to-one chat and its history between two teachers of one class, over the chat server and
    /// the platform's stand-ins (started by test.sh). The forms are the ones frmMain opens.
    /// </summary>
    public class ChatTests : IDisposable
    {
        private readonly XmppClientConnection me, peer;
        private readonly ChatListSubItem contact;
        private readonly string savedLog = Config.ChatRecordDBFile;

        public ChatTests()
        {
            // A chat log of this test's own, so that its messages share the last page.
            Config.ChatRecordDBFile = Path.Combine(Path.GetTempPath(), "briviBexChat" + Guid.NewGuid().ToString("N") + ".mdb");
            Config.LoadSettings();
            me = FriendsAndRoomsTests.Connect("t1001");
            peer = FriendsAndRoomsTests.Connect("t1002");
            // What the signed-in frmMain holds: the connection, the settings and the class list.
            FormBase.MainXmppCon = me;
            UserLoginInfo.CurrentUserCode = "t1001";
            UserLoginInfo.CurrentUserName = "张老师";
            FormBase.MainSettings = new UserSettings("t1001");
            FormBase.MainRosterChatListBox = new ChatListBox();
            var classItem = new ChatListItem("一年级(1)班", true) { GroupKey = "c101" };
            FormBase.MainRosterChatListBox.Items.Add(classItem);
            contact = new ChatListSubItem { UserKey = "t1002", DisplayName = "李老师", GroupKey = "c101", Jid = new Jid("t1002@localhost"), HeadImage = new Bitmap(4, 4) };
            classItem.SubItems.Add(contact);
        }

        /// <summary>Drags a region on the screenshot dialog once it is open, as a person would.</summary>
        private static void DragOnTheCaptureDialogWhenItOpens()
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form capture = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is CaptureImage.CaptureImageTool);
                if (capture == null) return;
                timer.Stop();
                foreach (var step in new[] { Tuple.Create("OnMouseDown", 10), Tuple.Create("OnMouseMove", 30), Tuple.Create("OnMouseUp", 30) })
                    typeof(Control).GetMethod(step.Item1, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(capture, new object[] { new MouseEventArgs(MouseButtons.Left, 1, step.Item2, step.Item2, 0) });
            };
            timer.Start();
        }

        [Fact]
        public void ScreenshotAndTextReachThePeerAndAreLoggedAndShownInTheHistory()
        {
            var received = new System.Collections.Generic.List<Message>();
            peer.OnMessage += (s, m) => { if (m.Type == MessageType.chat) lock (received) received.Add(m); };

            var chat = new frmChat(contact);
            chat.Show();
            UC_Editor send = Field<UC_Editor>(chat, "htmlSend");
            WebBrowser forSend = Field<WebBrowser>(chat, "wbFroSend");
            Pump(() => send.Document != null && send.Document.Body != null && forSend.Document != null && forSend.Document.GetElementById("forsend") != null, 10000);
            // 屏幕截图: the picture is saved under the user's chat pictures and pasted into the send box.
            DragOnTheCaptureDialogWhenItOpens();
            Field<ToolStripButton>(chat, "btnImg").PerformClick();
            Assert.Contains("<img", send.BodyHtml);
            send.BodyHtml = "你好" + send.BodyHtml;
            Field<Button>(chat, "btnSend").PerformClick();
            // A second message sent while the first one's picture is still uploading.
            send.BodyHtml = "再见";
            Field<Button>(chat, "btnSend").PerformClick();
            Pump(() => received.Count == 2, 10000);
            // A reply pasted from a web page: its text is shown, its style sheet is not.
            string reply = "r" + received[0].Id;
            peer.Send(new Message { To = new Jid("t1001@localhost"), Type = MessageType.chat, Id = reply, Body = "<div id='" + reply + "'><span class=mesCon>好的<style>body{display:none}</style></span></div>" });
            WebBrowser view = Field<WebBrowser>(chat, "htmlChat");
            Pump(() => (view.Document.Body.InnerHtml ?? "").Contains("好的"), 10000);
            Assert.Contains("好的", view.Document.Body.InnerHtml);
            Assert.DoesNotContain("<style", view.Document.Body.InnerHtml.ToLower());
            chat.Close();

            Assert.Equal(2, received.Count);
            Message got = received[0];
            Assert.Contains("你好", got.Body);
            Assert.DoesNotContain("再见", got.Body);
            Assert.Contains("再见", received[1].Body);
            Assert.Equal("张老师", got.Nickname.Value);
            string picture = Directory.GetFiles(Path.Combine(Config.ChatImagePath, "t1001", "image")).OrderBy(File.GetLastWriteTime).Last();
            string big = System.Text.RegularExpressions.Regex.Match(got.Body, "src_big=\"?'?([^\"' >]+)").Groups[1].Value;
            Assert.StartsWith(Configtion.ServerConfigModel.ChatImageServerPath, big);
            using (var web = new WebClient())
                Assert.Equal(File.ReadAllBytes(picture), web.DownloadData(big));

            int pages = 0;
            DataTable logs = ChatLogsHelper.GetChatLogsByPage("t1001", "t1002", 0, true, ref pages).Tables[0];
            Assert.Contains(logs.Rows.Cast<DataRow>(), r => r["msgId"].ToString() == got.Id && r["msgBody"].ToString().Contains("你好"));

            // 消息记录 shows what was sent, from the same log.
            var history = new frmChatLogs(contact, RecordType.Chat);
            history.Show();
            WebBrowser shown = Field<WebBrowser>(history, "htmlChatLogs");
            Pump(() => shown.Document != null && shown.Document.Body != null && (shown.Document.Body.InnerHtml ?? "").Contains("你好"), 10000);
            Assert.Contains("你好", shown.Document.Body.InnerHtml);
            history.Close();
        }

        public void Dispose()
        {
            File.Delete(Config.ChatRecordDBFile);
            Config.ChatRecordDBFile = savedLog;
            Config.LoadSettings();
            me.Close();
            peer.Close();
            Util.ChatForms.Clear();
        }
    }
}
