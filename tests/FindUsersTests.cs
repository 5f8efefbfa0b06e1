/*
 * Drives the class search form and a contact removal as a signed-in teacher. The constructor signs
 * in over HTTP, opens two chat connections and fills the static FormBase and UserLoginInfo state
 * the forms read, and Dispose closes both connections. Choose waits for each cascading list to
 * load before selecting from it, so the selections must run in order from province down to class.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using agsXMPP;
using agsXMPP.protocol.client;
using BriviBex.AppClassCode;
using BriviBex.Model;
using BriviBex.RosterUI;
using Common;
using Component;
using Component._ChatListBox;
using Xunit;
using Message = agsXMPP.protocol.client.Message;
using S = BriviBex.Tests.FriendsAndRoomsTests;

namespace BriviBex.Tests
{
    /// <summary>
    /// Finding users by class (footer 查找 → frmFindRoster) and asking one of them to be a friend,
    /// as a signed-in teacher, against the stand-ins that test.sh starts.
    /// </summary>
    public class FindUsersTests : IDisposable
    {
        /// <summary>
        /// me is the account acting as the teacher; peer is a second account used to send or
        /// receive protocol messages.
        /// </summary>
        private readonly XmppClientConnection me, peer;

        public FindUsersTests()
        {
            Config.LoadSettings();
            string token = S.SignIn("teacher3");
            me = S.Connect("t1003");
            peer = S.Connect("p2002");
            S.Become(me, token, "t1003", "陈老师");
            // Reads the signed-in user's profile using the token that Become just stored, so
            // Become must run first.
            UserLoginInfo.UserLoginContent = Bll.UserInfo.GetLoginedUserInfo();
            FormBase.userBaseExHelper = new UserBaseExHelper("t1003");
            FormBase.MainRosterChatListBox = new ChatListBox();
            FormBase.MyFriendItem = new ChatListItem("我的好友", true) { GroupKey = "myfriends" };
            FormBase.MainRosterChatListBox.Items.Add(FormBase.MyFriendItem);
        }

        /// <summary>
        /// Searches the whole control tree and takes the first match. A name that is not found
        /// throws IndexOutOfRangeException rather than returning null.
        /// </summary>
        internal static T Find<T>(Control owner, string name) where T : Control
        {
            return (T)owner.Controls.Find(name, true)[0];
        }

        internal static void Pump(Func<bool> done)
        {
            // Pumps the message loop for up to 250 rounds of 20 ms, about five seconds, and
            // returns quietly on timeout; callers assert afterwards.
            for (int i = 0; i < 250 && !done(); i++) { Application.DoEvents(); Thread.Sleep(20); }
        }

        /// <summary>Chooses an entry once the list's own loader has filled it.</summary>
        private static void Choose(Control finder, string list, string text)
        {
            ComboBox box = Find<ComboBox>(finder, list);
            Pump(() => box.Items.Cast<ComboBoxItem>().Any(i => i.Text == text));
            // If the entry never appeared during the wait, First throws, so the test fails at the
            // list that did not load.
            box.SelectedItem = box.Items.Cast<ComboBoxItem>().First(i => i.Text == text);
        }

        [Fact]
        public void FoundParentGetsAFriendRequestFromItsCard()
        {
            var form = new frmFindRoster();
            try
            {
                form.Show();
                UC_Find finder = Find<UC_Find>(form, "uC_Find");
                Choose(finder, "ddlP", "湖北省");
                Choose(finder, "ddlCity", "本机测试市");
                Choose(finder, "ddlArea", "西陵区");
                Choose(finder, "ddlSchool", "第一实验小学");
                Choose(finder, "ddlGrade", "一年级");
                Choose(finder, "ddlClass", "一年级(2)班");
                finder.btnOk.PerformClick();

                // Class c102 holds teacher t1001 and parent p2002, each on a card of their kind.
                Assert.Contains(Find<UC_TeachersList>(form, "uC_TeachersList").Controls.OfType<UC_TeacherItem>(), c => c.Visible && c.TeacherCode == "t1001");
                UC_StuParentItem card = Find<UC_StuParentList>(form, "uC_StuParentList").Controls.OfType<UC_StuParentItem>().Single(c => c.Visible && c.StudentCode == "p2002");
                // The card's button opens the request form as a separate top-level form, which is
                // found through OpenForms; Single fails if more than one is open.
                Find<Button>(card, "btnAddRoster").PerformClick();
                frmSubscribeRoster ask = Application.OpenForms.OfType<frmSubscribeRoster>().Single();
                Find<TextBox>(ask, "txtSubText").Text = "请加我为好友";

                // The request is caught on the peer's connection, while clicking OK is what sends
                // it.
                Message request = S.Receive(peer, "subscribe", () => Find<Button>(ask, "btnOk").PerformClick());
                Assert.Equal("t1003", request.GetTag("usercode"));
                Assert.Equal("请加我为好友", request.GetTag("subtext"));
                Assert.True(ask.IsDisposed);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void FriendWhoRemovesMeLeavesMyFriends()
        {
            // Seeds the friend row that the removal notice will name.
            FormBase.MyFriendItem.SubItems.Add(new ChatListSubItem { UserKey = "p2002", DisplayName = "赵家长" });

            // The notice frmMain sends after 删除好友, handled as MyConnectionOperater hands it on.
            Message notice = S.Receive(me, "removefriend", () =>
            {
                // Addressed with the chat resource from the settings, the same resource the me
                // connection was opened with.
                var m = new Message { Type = MessageType.normal, To = new Jid("t1003", "localhost", Config.Chat_Resource) };
                m.AddTag("command", "removefriend");
                m.AddTag("userkey", "p2002");
                peer.Send(m);
            });
            // The handler is called directly with the received message, so the check does not
            // depend on any connection event wiring.
            new OnMessagehandler().MessageHandel(notice);

            Assert.Null(FormBase.MainRosterChatListBox.GetSubItemByUserKey("p2002"));
        }

        public void Dispose()
        {
            me.Close();
            peer.Close();
        }
    }
}
