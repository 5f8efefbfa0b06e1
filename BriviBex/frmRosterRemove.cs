/*
 * Confirmation dialog for deleting a friend that shows the item's face, name and group and reports
 * the user's choice only through DialogResult, leaving the actual deletion to whoever opened it.
 */
using System;
using System.Windows.Forms;
using Component._ChatListBox;
using Configtion;

namespace BriviBex
{
    /// <summary>
    /// 删除好友确认：确定返回 OK，删除本身由调用者完成
    /// </summary>
    public partial class frmRosterRemove : Component.JxSkin.AlForm.AlBaseForm
    {
        public frmRosterRemove(ChatListSubItem item)
        {
            InitializeComponent();

            this.BackColor = SkinManager.CurrentSkinModel.BaseColor;
            this.BackgroundImage = SkinManager.CurrentSkinModel.MainFormBack;
            btnOk.BackImg = SkinManager.CurrentSkinModel.ChildButton;
            btnCancel.BackImg = SkinManager.CurrentSkinModel.ChildButton;

            pnlFace.BackgroundImage = item.HeadImage;
            lblName.Text = item.DisplayName;
            lblGroup.Text = item.GroupName;
            // Replaces the designer's generic question with one naming the friend.
            lblHeadInfo.Text = string.Format("确定要将“{0}”从好友列表中删除吗？", item.DisplayName);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The caller of ShowDialog reads this value; the designer maps Enter and Esc to these
            // buttons through AcceptButton and CancelButton.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
