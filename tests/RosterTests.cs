using System;
using System.Linq;
using System.Net;
using System.Reflection;
using BriviBex.AppClassCode;
using BriviBex.MainUI;
using Common;
using Component;
using Component._ChatListBox;
using Xunit;

namespace BriviBex.Tests
{
    /// <summary>
    /// The address book as UC_Login loads it after sign-in: class groups and 我的好友 from
    /// OpenApiChat/UserRoster, class rooms and own rooms in 群组.
    /// </summary>
    public class RosterTests
    {
        [Fact]
        public void SignedInTeacherGetsClassGroupsFriendsAndRooms()
        {
            Config.LoadSettings();
            UserLoginInfo.AccessToken = FriendsAndRoomsTests.SignIn("teacher1");
            UserLoginInfo.CurrentUserCode = "t1001";
            FormBase.userBaseExHelper = new UserBaseExHelper("t1001");
            FormBase.MainRosterChatListBox = new ChatListBox();
            FormBase.MainGroupChatListBox = new ChatListBox();

            var login = new UC_Login(null);
            // The program makes one sign-in control a run: the city it pins is handed back for the next.
            UserLoginInfo.UserRoutList.Remove("420500");
            typeof(UC_Login).GetMethod("LoadRosterItem", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(login, null);

            ChatListItem cls = FormBase.MainRosterChatListBox.Items.Cast<ChatListItem>().Single(i => i.GroupKey == "c101");
            Assert.Contains(cls.SubItems.Cast<ChatListSubItem>(), s => s.UserKey == "t1002" && s.Jid.Server == "localhost");
            Assert.Same(FormBase.MyFriendItem, FormBase.MainRosterChatListBox.Items.Cast<ChatListItem>().Single(i => i.GroupKey == "myfriends"));
            Assert.Contains(FormBase.MyFriendItem.SubItems.Cast<ChatListSubItem>(), s => s.UserKey == "t1003");

            ChatListSubItem classRoom = FormBase.MainGroupChatListBox.GetSubItemByUserKey("c101");
            Assert.Equal("c101@schools.localhost", classRoom.Jid.Bare);
            Assert.Equal(Common.Model.PersonelType.ChatRoom, classRoom.UserType);
            Assert.Same(FormBase.MyUserGroupItem, FormBase.MainGroupChatListBox.Items[1]);
        }
    }
}
