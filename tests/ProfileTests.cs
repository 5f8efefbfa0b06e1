/*
 * Signs in as parent2 and fills UserLoginInfo the way a signed-in session would, then drives the
 * user's own info form. A save with an expired token must show exactly one message box and leave
 * the cached signature as it was. The token is then restored, a face is picked in the selector and
 * the signature is saved. The platform's copy of the user, the resized face and the cached face
 * file are checked afterwards.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BriviBex.AppClassCode;
using Common;
using Xunit;
using F = BriviBex.Tests.FindUsersTests;

namespace BriviBex.Tests
{
    /// <summary>
    /// A new face and signature from the own card (frmTeacherInfo → 修改头像 → frmFaceSelector),
    /// uploaded to the platform's stand-in.
    /// </summary>
    public class ProfileTests
    {
        [Fact]
        public void NewFaceAndSignatureReachThePlatform()
        {
            Config.LoadSettings();
            UserLoginInfo.AccessToken = FriendsAndRoomsTests.SignIn("parent2");
            UserLoginInfo.CurrentUserCode = "p2002";
            UserLoginInfo.CurrentUserKey = "parent2";
            UserLoginInfo.UserLoginContent = Bll.UserInfo.GetLoginedUserInfo();
            UserLoginInfo.CurrentFaceImage = new Bitmap(40, 40);
            // Contains non-ASCII text and an ampersand; the tick suffix makes a value already
            // stored on the server unlikely to match by chance.
            string signature = "签名 &" + DateTime.Now.Ticks % 100000;

            var info = new frmTeacherInfo();
            bool updated = false;
            info.UpdateInfo += s => updated = true;
            try
            {
                info.Show();
                // With the sign-in expired the platform refuses the signature: the user is told
                // once, and the cached one stays.
                string token = UserLoginInfo.AccessToken, before = UserLoginInfo.UserLoginContent.Signature;
                int errors = 0;
                var answer = new Timer { Interval = 100 };
                // A Windows Forms timer ticks on the UI thread while a message box runs its modal
                // loop, so each tick presses OK on any open box and counts it.
                answer.Tick += (s, e) => { foreach (frmMessageBox box in Application.OpenForms.OfType<frmMessageBox>().ToArray()) { errors++; F.Find<Button>(box, "btnOk").PerformClick(); } };
                answer.Start();
                UserLoginInfo.AccessToken = "expired";
                F.Find<Control>(info, "txtRemark").Text = signature;
                F.Find<Button>(info, "btnOk").PerformClick();
                answer.Stop();
                Assert.Equal(1, errors);
                Assert.Equal(before, UserLoginInfo.UserLoginContent.Signature);
                UserLoginInfo.AccessToken = token;
                info.Show();
                // The selector opens modal; it is accepted as it comes, with the current face.
                info.BeginInvoke(new MethodInvoker(() => F.Find<Button>(Application.OpenForms.OfType<frmFaceSelector>().Single(), "btnOk").PerformClick()));
                F.Find<Button>(info, "btnChangeIco").PerformClick();
                F.Find<Control>(info, "txtRemark").Text = signature;
                F.Find<Button>(info, "btnOk").PerformClick();

                Assert.True(updated);
                Models.FllUserInfoModel server = Bll.UserInfo.GetLoginedUserInfo();
                Assert.Equal(UserLoginInfo.UserLoginContent.Face, server.Face);
                Assert.Equal(signature, server.Signature);
                // The face was set to 40 pixels wide at the start, so a width of 100 shows it was
                // replaced.
                Assert.Equal(100, UserLoginInfo.CurrentFaceImage.Width);
                Assert.True(File.Exists(Config.FaceCache + Path.GetFileName(server.Face)));
            }
            finally
            {
                info.Dispose();
            }
        }
    }
}
