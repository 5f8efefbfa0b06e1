/*
 * Opens the signed-in teacher's own card and a contact's card built from a roster entry, then
 * checks that their fields show the profile data the platform returns.
 */
using System.Windows.Forms;
using BriviBex.AppClassCode;
using Common;
using Component._ChatListBox;
using Xunit;
using F = BriviBex.Tests.FindUsersTests;

namespace BriviBex.Tests
{
    /// <summary>
    /// The cards of the signed-in user (frmTeacherInfo, opened from the floating face) and of a
    /// contact (frmUserInfo, 查看资料), filled from the platform's stand-in.
    /// </summary>
    public class UserInfoTests
    {
        [Fact]
        public void CardsShowTheOwnAndTheContactsProfile()
        {
            Config.LoadSettings();
            UserLoginInfo.AccessToken = FriendsAndRoomsTests.SignIn("teacher3");
            UserLoginInfo.CurrentUserCode = "t1003";
            // Loaded before frmTeacherInfo is made, because its remark box is compared with this
            // profile's signature.
            UserLoginInfo.UserLoginContent = Bll.UserInfo.GetLoginedUserInfo();
            FormBase.userBaseExHelper = new UserBaseExHelper("t1003");

            var own = new frmTeacherInfo();
            var friends = new ChatListItem("我的好友", true) { GroupKey = "myfriends" };
            Models.UserInfoModel2 contact = Bll.UserInfo.GetLoginedUserInfo("t1001");
            // The contact is wrapped as a roster entry under a standalone 我的好友 group, the form in
            // which frmUserInfo takes it.
            var card = new frmUserInfo(RosterOperater.AddRosterSubItem(friends, contact));
            try
            {
                own.Show();
                Assert.Equal(UserLoginInfo.UserLoginContent.Signature, F.Find<Control>(own, "txtRemark").Text);

                card.Show();
                // The card's labels fill after it shows, so the test waits for the role to appear
                // before reading any of them.
                F.Pump(() => F.Find<Label>(card, "lblRoleValue").Text != string.Empty);
                Assert.Equal("教师", F.Find<Label>(card, "lblRoleValue").Text);
                Assert.Equal("女", F.Find<Label>(card, "lblSexValue").Text);
                Assert.Equal(contact.Signature, F.Find<Label>(card, "lblSignatureValue").Text);
            }
            finally
            {
                own.Dispose();
                card.Dispose();
            }
        }
    }
}
