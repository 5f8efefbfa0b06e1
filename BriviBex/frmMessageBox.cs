/*
 * Shows one message under a warning icon with a single OK button; OK sets DialogResult.OK before
 * closing, so a modal caller sees OK.
 */
using System;
using Configtion;

namespace BriviBex
{
    /// <summary>
    /// 提示对话框（FormBase.ShowDialog）
    /// </summary>
    public partial class frmMessageBox : Component.JxSkin.AlForm.AlBaseForm
    {
        public frmMessageBox(string msg)
        {
            InitializeComponent();

            this.BackColor = SkinManager.CurrentSkinModel.BaseColor;
            this.BackgroundImage = SkinManager.CurrentSkinModel.MainFormBack;
            btnOk.BackImg = SkinManager.CurrentSkinModel.ChildButton;

            lblMessage.Text = msg;
        }

        /// <summary>
        /// The title label follows Text, which Util.ShowMessageBox sets to its title.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Text can change before InitializeComponent has created lblTitle, such as while the
            // base form is constructed.
            if (lblTitle != null)
                lblTitle.Text = this.Text;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }
}
