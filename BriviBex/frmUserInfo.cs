using System;
using Common;
using Component._ChatListBox;
using Configtion;
using Models;

namespace BriviBex
{
    /// <summary>
    /// 查看联系人资料
    /// </summary>
    public partial class frmUserInfo : Component.JxSkin.AlForm.AlBaseForm
    {
        private ChatListSubItem m_item;

        public frmUserInfo(ChatListSubItem item)
        {
            InitializeComponent();

            this.BackColor = SkinManager.CurrentSkinModel.BaseColor;
            this.BackgroundImage = SkinManager.CurrentSkinModel.MainFormBack;
            btnClose.BackImg = SkinManager.CurrentSkinModel.ChildButton;

            m_item = item;
            // The list entry is shown at once; the server's copy replaces it when it arrives.
            pnlFace.BackgroundImage = item.HeadImage;
            lblTitle.Text = string.Format("{0}的资料", item.DisplayName);
            ShowInfo(item.DisplayName, null, item.Sex, item.PersonelCode, item.PersonalMsg);
        }

        /// <summary>
        /// userType and sex are the platform's codes, named by UserLoginInfo (1 家长, 2 教师;
        /// 1 男, 2 女); an unknown code shows nothing, text is shown as it is.
        /// </summary>
        private void ShowInfo(string name, int? userType, string sex, string userNo, string signature)
        {
            lblNameValue.Text = name;
            lblRoleValue.Text = userType.HasValue ? UserLoginInfo.GetUserRoleName(userType.Value) : string.Empty;
            int sexCode;
            lblSexValue.Text = int.TryParse(sex, out sexCode) ? UserLoginInfo.GetUserSexName(sexCode) : sex;
            lblUserNoValue.Text = userNo;
            lblSignatureValue.Text = signature;
        }

        private delegate UserInfoModel2 GetUserInfoHandler(string openid);

        private void frmUserInfo_Load(object sender, EventArgs e)
        {
            GetUserInfoHandler handler = new GetUserInfoHandler(Bll.UserInfo.GetLoginedUserInfo);
            handler.BeginInvoke(m_item.UserKey, new AsyncCallback(GetUserInfoCompleted), handler);
        }

        /// <summary>
        /// Runs on a pool thread and re-posts itself to the UI thread, as UC_Find's loaders do.
        /// A failed request leaves the list entry's values on show; a card already closed (its
        /// window gone) takes nothing.
        /// </summary>
        private void GetUserInfoCompleted(IAsyncResult ar)
        {
            if (this.IsDisposed || !this.IsHandleCreated)
                return;
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new AsyncCallback(GetUserInfoCompleted), ar);
                return;
            }
            UserInfoModel2 model = null;
            try
            {
                model = (ar.AsyncState as GetUserInfoHandler).EndInvoke(ar);
            }
            catch
            {
                ApplicationLog.WriteIn("获取好友信息失败", Common.Config.LogPath, Common.Config.LogFileName, 3025);
            }
            if (model != null)
            {
                string name = string.IsNullOrEmpty(model.DisplayName) ? model.RealName : model.DisplayName;
                ShowInfo(name, model.UserType, model.Gender, model.UserNo, model.Signature);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
