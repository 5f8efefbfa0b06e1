using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using agsXMPP;
using BriviBex.AppClassCode;
using Common;
using Component;
using Component._ChatListBox;
using Xunit;
using Message = agsXMPP.protocol.client.Message;
using static BriviBex.Tests.SignInTests;

namespace BriviBex.Tests
{
    /// <summary>
    /// Group chat rooms between two signed-in teachers of class c101, through the room forms that
    /// frmMain opens, over the chat server and the platform's stand-ins (started by test.sh).
    /// </summary>
    public class RoomTests : IDisposable
    {
        private readonly XmppClientConnection me, peer;
        private readonly frmMain main;
        private readonly System.Collections.Generic.List<object> joinedBefore;

        public RoomTests()
        {
            Config.LoadSettings();
            joinedBefore = Util.GroupChatObjs.Keys.Cast<object>().ToList();
            main = new frmMain();
            main.Show();
            string token = FriendsAndRoomsTests.SignIn("teacher1");
            me = FriendsAndRoomsTests.Connect("t1001");
            peer = FriendsAndRoomsTests.Connect("t1002");
            // What the signed-in frmMain holds: settings, the connection, the contact and room lists.
            FriendsAndRoomsTests.Become(me, token, "t1001", "张老师");
            FormBase.MainSettings = new UserSettings("t1001");
            FormBase.userBaseExHelper = new UserBaseExHelper("t1001");
            FormBase.MainRosterChatListBox = new ChatListBox();
            var classMates = new ChatListItem("一年级(1)班", true) { GroupKey = "c101" };
            classMates.SubItems.Add(new ChatListSubItem { UserKey = "t1002", DisplayName = "李老师" });
            FormBase.MainRosterChatListBox.Items.Add(classMates);
            FormBase.MainGroupChatListBox = new ChatListBox();
            FormBase.MyUserGroupItem = new ChatListItem("我的群组", true);
            FormBase.MainGroupChatListBox.Items.Add(FormBase.MyUserGroupItem);
        }

        [Fact]
        public void MessageSentFromTheRoomFormReachesTheOtherMemberAndTheLog()
        {
            // The class room as UC_Login lists it; each side joins it as the sign-in does.
            var room = new ChatListSubItem { UserKey = "c101", GroupKey = "c101", PersonelCode = "c101", DisplayName = "一年级(1)班", IsGroupItem = true, UserType = Common.Model.PersonelType.ChatRoom, Jid = new Jid("c101@" + Configtion.ServerConfigModel.Chat_SchoolGroupServer) };
            FormBase.MainGroupChatListBox.Items[0].SubItems.Add(room);
            FormBase.MainXmppCon = peer;
            var peerRoom = new ChatRoomMessageOperator(room.Jid, "t1002");
            Util.GroupChatObjs.Remove(room.Jid.Bare.ToLower());
            FormBase.MainXmppCon = me;
            var myRoom = new ChatRoomMessageOperator(room.Jid, "t1001");
            Pump(() => peerRoom.OnLineRoster.Contains("t1001"), 10000);

            // Opened from the recent list, which hands rooms to the groups tab's double-click; the
            // form hooks the room once its pane has loaded, and then sets canOpenWindow.
            frmMain.canOpenWindow = false;
            var recent = typeof(frmMain).GetMethod("chatRecentContect_DoubleClickSubItem", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            recent.Invoke(main, new object[] { null, new ChatListEventArgs(room) });
            var form = Util.GroupChatForms[room.Jid.Bare.ToLower()] as frmChatRoom;
            Assert.NotNull(form);
            var editor = form.Controls.OfType<ChatUI.UC_Editor>().Single();
            Pump(() => frmMain.canOpenWindow, 10000);

            string text = "room " + Guid.NewGuid().ToString("N");
            Message got = null, next = null;
            peerRoom.GroupChatMessage += (s, m, d) => { if (m.Body != null && m.Body.Contains(text)) { if (got == null) got = m; else next = m; } };
            editor.BodyHtml = text;
            ((Button)form.Controls["btnSend"]).PerformClick();
            // A second message before the first has gone out keeps its own text.
            editor.BodyHtml = text + " again";
            ((Button)form.Controls["btnSend"]).PerformClick();
            Pump(() => next != null, 10000);

            Assert.NotNull(next);
            Assert.DoesNotContain(text + " again", got.Body);
            Assert.Equal("t1001", got.From.Resource);
            Assert.True(ChatLogsHelper.isExistRClogs("t1001", "c101", got.Id));
            // A member's line pasted from a web page: its text is shown, its style sheet is not.
            string reply = "r" + got.Id;
            peer.Send(new Message { To = room.Jid, Type = agsXMPP.protocol.client.MessageType.groupchat, Id = reply, Body = "<div id='" + reply + "'><span class=mesCon>好的<style>body{display:none}</style></span></div>" });
            WebBrowser view = Field<WebBrowser>(form, "htmlChat");
            Pump(() => (view.Document.Body.InnerHtml ?? "").Contains("好的"), 10000);
            Assert.Contains("好的", view.Document.Body.InnerHtml);
            Assert.DoesNotContain("<style", view.Document.Body.InnerHtml.ToLower());
            form.Close();

            // The member's presence once more, as ReConnect sends it; the member then leaves.
            int seen = 0;
            peerRoom.GroupChatPresence += (s, p, d) => { if (p.From.Resource == "t1001") seen++; };
            myRoom.ReConnect();
            Pump(() => seen == 1, 10000);
            myRoom.Dispose();
            Pump(() => seen == 2, 10000);
            Assert.DoesNotContain("t1001", peerRoom.OnLineRoster.Cast<string>());
            peerRoom.Dispose();
        }

        [Fact]
        public void CreatedRoomIsListedJoinedAndInvitesTheChosenMember()
        {
            var create = new frmUserGroupCreate();
            create.Show();
            var type = (ComboBox)create.Controls["ddlGroupType"];
            Pump(() => type.Items.Count > 0, 10000);
            if (type.SelectedIndex < 0) type.SelectedIndex = 0;
            create.Controls["txtGroupName"].Text = "备课组";
            ChatListBox pick = (ChatListBox)create.Controls["chatListBoxForPickUp"];
            pick.SelectSubItem = pick.Items[0].SubItems[0];
            ((Button)create.Controls["btnAdd"]).PerformClick();

            Message invitation = FriendsAndRoomsTests.Receive(peer, "invitetoroom", () => ((Button)create.Controls["btnOk"]).PerformClick());

            ChatListSubItem item = FormBase.MyUserGroupItem.SubItems.Cast<ChatListSubItem>().Single();
            Assert.Equal("备课组", item.DisplayName);
            Assert.Equal("t1001", item.PersonelCode);
            Assert.Equal(item.UserKey, invitation.GetTag("groupkey"));
            Assert.Equal("张老师", invitation.GetTag("username"));
            Assert.True(Util.GroupChatObjs.ContainsKey(item.Jid.Bare.ToLower()));
            Assert.Contains(Bll.ChatRoom.GetMyUserRooms(false), r => r.roomKey.ToLower() == item.UserKey && r.roomTitle == "备课组");
            Assert.True(create.IsDisposed);
        }

        public void Dispose()
        {
            foreach (object key in Util.GroupChatObjs.Keys.Cast<object>().Except(joinedBefore).ToList())
            {
                ((ChatRoomMessageOperator)Util.GroupChatObjs[key]).Dispose();
                Util.GroupChatObjs.Remove(key);
            }
            me.Close();
            peer.Close();
            main.Dispose();
            // The sign-in control pins its route once per process; so may a later main window.
            UserLoginInfo.UserRoutList.Remove("420500");
        }
    }
}
