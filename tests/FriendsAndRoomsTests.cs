/*
 * Runs friend and room flows between two real accounts. The constructor gets a web-platform token
 * for each, connects both to the chat server, and fills the static FormBase lists and
 * UserLoginInfo fields the way the signed-in main window holds them. Become switches that static
 * identity between the two sides, so where both act, the order of Become calls decides who the
 * forms act as. Receive hooks a connection, runs an action and pumps the message loop until a
 * message with the wanted command tag arrives.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using agsXMPP;
using agsXMPP.protocol.client;
using BriviBex.AppClassCode;
using Common;
using Component;
using Component._ChatListBox;
using Xunit;
using Message = agsXMPP.protocol.client.Message;

namespace BriviBex.Tests
{
    /// <summary>
    /// Friend requests and room invitations between two signed-in users, over the chat server
    /// and the platform's stand-ins (started by test.sh). The forms are the ones frmMain opens.
    /// </summary>
    public class FriendsAndRoomsTests : IDisposable
    {
        /// <summary>
        /// Both tokens are kept so a test can switch identity back and forth with Become.
        /// </summary>
        private readonly string meToken, peerToken;
        private readonly XmppClientConnection me, peer;

        public FriendsAndRoomsTests()
        {
            Config.LoadSettings();
            meToken = SignIn("parent2");
            peerToken = SignIn("student1");
            me = Connect("p2002");
            peer = Connect("p3001");
            // What the signed-in frmMain holds: the connection and the friend and room lists.
            Become(me, meToken, "p2002", "赵家长");
            FormBase.userBaseExHelper = new UserBaseExHelper("p2002");
            FormBase.MainRosterChatListBox = new ChatListBox();
            FormBase.MyFriendItem = new ChatListItem("我的好友", true) { GroupKey = "myfriends" };
            FormBase.MainRosterChatListBox.Items.Add(FormBase.MyFriendItem);
            FormBase.MainGroupChatListBox = new ChatListBox();
            FormBase.MyUserGroupItem = new ChatListItem("我的群", true);
            FormBase.MainGroupChatListBox.Items.Add(FormBase.MyUserGroupItem);
        }

        /// <summary>
        /// Only rewrites static fields and sends nothing to the server, so the connection passed in
        /// must already be open.
        /// </summary>
        internal static void Become(XmppClientConnection con, string token, string code, string name)
        {
            FormBase.MainXmppCon = con;
            UserLoginInfo.AccessToken = token;
            UserLoginInfo.CurrentUserCode = code;
            UserLoginInfo.CurrentUserName = name;
        }

        internal static string SignIn(string login)
        {
            // Login and password go through DESEncrypt and are URL-escaped. Redirects are turned
            // off so the token can be read from the Location header of the redirect response.
            var req = (HttpWebRequest)WebRequest.Create(Config.SsoMenuPath + "ggsClientLogin.aspx?userkey=" + Uri.EscapeDataString(DESEncrypt.Encrypt(login)) + "&secret=" + Uri.EscapeDataString(DESEncrypt.Encrypt("123456")));
            req.AllowAutoRedirect = false;
            // Takes the text after accesstoken= in Location. A missing Location header or a
            // missing marker makes this expression throw, which fails the setup.
            using (WebResponse res = req.GetResponse())
                return res.Headers["Location"].Split(new[] { "accesstoken=" }, StringSplitOptions.None)[1];
        }

        /// <summary>Signs in to the chat server as MyConnectionOperater does, registering on the first time.</summary>
        internal static XmppClientConnection Connect(string user)
        {
            // The password is the user name itself; Port and Resource come from the loaded
            // settings.
            var con = new XmppClientConnection { Server = "localhost", Username = user, Password = user, Resource = Config.Chat_Resource, Priority = 1, Port = Config.Chat_Prot };
            var started = new ManualResetEvent(false);
            con.OnXmppConnectionStateChanged += (s, state) => { if (state == XmppConnectionState.SessionStarted) started.Set(); };
            // An auth error reopens the connection with RegisterAccount set, which creates the
            // account. A 409 conflict on the registration IQ means the account already exists, so
            // the next handler reopens with ordinary login.
            con.OnAuthError += (s, e) => { con.Close(); con.RegisterAccount = true; con.Open(); };
            con.OnIq += (s, iq) => { if (iq.Type == IqType.error && iq.Error != null && (int)iq.Error.Code == 409) { con.RegisterAccount = false; con.Open(); } };
            con.Open();
            // Waits up to 20 s for SessionStarted; the event is set from the connection's own
            // thread.
            Assert.True(started.WaitOne(20000), user + " signs in to the chat server");
            return con;
        }

        /// <summary>Waits, keeping the forms alive, for the first message with that command.</summary>
        internal static Message Receive(XmppClientConnection con, string command, Action send)
        {
            Message got = null;
            // Keeps the latest message whose command tag matches and ignores all others.
            MessageHandler h = (s, m) => { if (m.GetTag("command") == command) got = m; };
            con.OnMessage += h;
            // The handler is attached before send runs, so a reply that arrives at once is not
            // missed.
            send();
            // Up to about five seconds: 250 rounds of DoEvents with 20 ms sleeps, which keeps any
            // forms opened by send responsive.
            for (int i = 0; i < 250 && got == null; i++) { Application.DoEvents(); Thread.Sleep(20); }
            // Detached before asserting, so a failed wait leaves no handler on the shared
            // connection.
            con.OnMessage -= h;
            Assert.NotNull(got);
            return got;
        }

        [Fact]
        public void AcceptedFriendRequestMakesFriendsOnBothSides()
        {
            // The request as UC_StuParentList sends it.
            Message request = Receive(me, "subscribe", () =>
            {
                var m = new Message { Type = MessageType.NONE, To = new Jid("p2002", "localhost", Config.Chat_Resource) };
                m.AddTag("command", "subscribe");
                m.AddTag("usercode", "p3001");
                m.AddTag("username", "王小明");
                m.AddTag("usertype", "1");
                m.AddTag("subtext", "你好");
                peer.Send(m);
            });
            // The accept form is built from the received request message itself.
            var form = new frmReciveSubscribe(request);
            form.Show();

            Message agree = Receive(peer, "agree", () => ((Button)form.Controls["btnOk"]).PerformClick());

            // OnMessagehandler.AgreeRosterSubscribe on the requester's side reads the accepter from From.
            Assert.Equal("p2002", agree.From.User);
            // The accepter's own friend group must now list the requester, and so must the server
            // roster's myfriends group.
            Assert.Contains(FormBase.MyFriendItem.SubItems, i => i.UserKey == "p3001");
            Assert.Contains(Bll.Chat.GetUserRoster().Single(g => g.GroupKey == "myfriends").GroupMembers, u => u.Openid == "p3001");
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void InvitedFriendWhoAcceptsBecomesAMemberAndJoinsTheRoom()
        {
            // The peer creates a room and invites me from its roster.
            Become(peer, peerToken, "p3001", "王小明");
            // Created on the server as the peer, because the last Become made peer the current
            // user.
            Models.ChatRoomModel room = Bll.ChatRoom.CreateRoom(new Models.input.CreateChatRoom { roomTitle = "兴趣小组", roomIntroduction = "", roomType = 3, roomRole = 1 });
            var peerRoster = FormBase.MainRosterChatListBox;
            // The peer's roster is swapped for a one-friend list so the pick list holds exactly
            // the me account; the saved list is put back before switching identity.
            FormBase.MainRosterChatListBox = new ChatListBox();
            var friends = new ChatListItem("我的好友", true);
            friends.SubItems.Add(new ChatListSubItem { UserKey = "p2002", DisplayName = "赵家长" });
            FormBase.MainRosterChatListBox.Items.Add(friends);
            var invite = new frmUserGroupAddMembers(room.roomKey, room.roomTitle);
            invite.Show();
            ChatListBox pick = (ChatListBox)invite.Controls["chatListBoxForPickUp"];
            // Selects the only friend, and btnAdd is clicked next so OK has a chosen member to
            // invite.
            pick.SelectSubItem = pick.Items[0].SubItems[0];
            ((Button)invite.Controls["btnAdd"]).PerformClick();
            Message invitation = Receive(me, "invitetoroom", () => ((Button)invite.Controls["btnOk"]).PerformClick());
            // Once OK has sent the invitation, the form is expected to be gone from Util.FormsOnly
            // under its type name.
            Assert.False(Util.FormsOnly.ContainsKey("frmUserGroupAddMembers"));

            // I accept it, as frmMain.ShowMessageForNotify opens it.
            FormBase.MainRosterChatListBox = peerRoster;
            Become(me, meToken, "p2002", "赵家长");
            // Checked before accepting, so the later membership is shown to come from the
            // confirmation and not from the invitation.
            Assert.DoesNotContain(Bll.ChatRoom.GetRoomMembers(room.roomKey), m => m.Openid == "p2002");
            var confirm = new frmGroupConfirm(invitation);
            confirm.Show();
            ((Button)confirm.Controls["btnOk"]).PerformClick();

            Assert.Contains(Bll.ChatRoom.GetRoomMembers(room.roomKey), m => m.Openid == "p2002");
            // Rooms are listed under the lowercased room key; PersonelCode is expected to hold the
            // creating peer's code.
            ChatListSubItem item = FormBase.MainGroupChatListBox.GetSubItemByUserKey(room.roomKey.ToLower());
            Assert.Equal("兴趣小组", item.DisplayName);
            Assert.Equal("p3001", item.PersonelCode);
            Assert.True(Util.GroupChatObjs.ContainsKey(item.Jid.Bare.ToLower()));
        }

        public void Dispose()
        {
            // The room that frmGroupConfirm joined.
            foreach (ChatRoomMessageOperator room in Util.GroupChatObjs.Values.Cast<ChatRoomMessageOperator>().ToArray())
                room.Dispose();
            // Cleared after disposal so the next test starts with no rooms in the static table.
            Util.GroupChatObjs.Clear();
            me.Close();
            peer.Close();
        }
    }
}
