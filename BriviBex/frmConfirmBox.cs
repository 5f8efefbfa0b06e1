/*
 * Shows a message in a skinned modal box; OK sets DialogResult.OK and Cancel sets Cancel before
 * closing, and ShowDialog hands that value back to the caller.
 */
using System;
using System.Windows.Forms;
using Configtion;

namespace BriviBex
{
    /// <summary>
    /// 确认对话框（FormBase.ShowConfrimDialog）：确定返回 OK，取消或关闭返回 Cancel
    /// </summary>
    public partial class frmConfirmBox : Component.JxSkin.AlForm.AlBaseForm
    {
        public frmConfirmBox(string msg)
        {
            InitializeComponent();

            // Skin values are applied once, when the box is built.
            this.BackColor = SkinManager.CurrentSkinModel.BaseColor;
            this.BackgroundImage = SkinManager.CurrentSkinModel.MainFormBack;
            btnOk.BackImg = SkinManager.CurrentSkinModel.ChildButton;
            btnCancel.BackImg = SkinManager.CurrentSkinModel.ChildButton;

            lblMessage.Text = msg;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Enter and Esc reach these handlers through the designer's AcceptButton and
            // CancelButton.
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
