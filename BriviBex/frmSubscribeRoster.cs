/*
 * Shows a borderless confirmation dialog for adding a friend, styled from the current skin and
 * restyled on every skin change. The constructor fills in face, name and school only when the
 * subscriber is exactly a UC_StuParentItem. OK raises SubscribeRoster with the subscriber and the
 * trimmed verification text, then closes; Cancel just closes.
 */
using System.Windows.Forms;
using BriviBex.RosterUI;
using System;
using Configtion;

namespace BriviBex
{
    public partial class frmSubscribeRoster : Component.JxSkin.AlForm.AlBaseForm
    {
        /// <summary>
        /// 定义SubscribeRoster事件
        /// </summary>
        public event SubscribeRosterHandel SubscribeRoster;

        private object Subscriber = null;
        public frmSubscribeRoster(object subscriber)
        {
            InitializeComponent();

            this.BackColor = SkinManager.CurrentSkinModel.BaseColor;
            this.BackgroundImage = SkinManager.CurrentSkinModel.MainFormBack;

            // Removed again in Dispose, so the skin manager does not keep this form's handler
            // after disposal.
            SkinManager.SkinChanged += new EventHandler(SkinManager_SkinChanged);

            btnOk.BackImg = SkinManager.CurrentSkinModel.ChildButton;
            btnCancel.BackImg = SkinManager.CurrentSkinModel.ChildButton;

            Subscriber = subscriber;
            // An exact type comparison: a subclass, or a name Type.GetType cannot resolve, skips
            // this block and keeps the designer placeholder texts.
            if (subscriber.GetType() == Type.GetType("BriviBex.RosterUI.UC_StuParentItem"))
            {
                UC_StuParentItem i = subscriber as UC_StuParentItem;
                pnlFace.BackgroundImage = i.Face;
                lblName.Text = i.StuName;
                lblSchool.Text = i.SchoolName;
                lblHeadInfo.Text = "您将添加以下家长到你的好友列表：";
            }
        }

        private void SkinManager_SkinChanged(object sender, EventArgs e)
        {
            this.BackColor = SkinManager.CurrentSkinModel.BaseColor;
            this.BackgroundImage = SkinManager.CurrentSkinModel.MainFormBack;
            btnOk.BackImg = SkinManager.CurrentSkinModel.ChildButton;
            btnCancel.BackImg = SkinManager.CurrentSkinModel.ChildButton;
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Without a handler the entered text is dropped, yet the form still closes.
            if (SubscribeRoster != null)
            {
                this.SubscribeRoster(this.Subscriber, txtSubText.Text.Trim());//调用事件处理函数
            }
            this.Close();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
   
   
}
