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

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
    }
}
