/*
 * Shows a recharge web page inside a skinned, borderless window. The constructor registers the
 * form in Util.FormsOnly and subscribes to skin changes; Dispose undoes both, so the registration
 * lasts exactly as long as the form. Navigation starts on Load rather than in the constructor.
 */
using System;
using BriviBex.AppClassCode;
using Configtion;

namespace BriviBex
{
    /// <summary>
    /// 在线充值：显示充值页面（ServerConfigModel.ReChargeUrl）
    /// </summary>
    public partial class frmRecharge : Component.JxSkin.AlForm.AlBaseForm
    {
        public frmRecharge()
        {
            InitializeComponent();
            // Registered under the fixed key "frmRecharge"; Dispose removes the same key, so the
            // two strings must stay identical.
            Util.FormsOnly.Add("frmRecharge", this);
            SkinManager.SkinChanged += new EventHandler(SkinManager_SkinChanged);
            // Called once directly so the current skin is applied before first display, not only
            // after the next skin change.
            SkinManager_SkinChanged(this, EventArgs.Empty);
        }

        private void SkinManager_SkinChanged(object sender, EventArgs e)
        {
            this.BackColor = SkinManager.CurrentSkinModel.BaseColor;
            this.BackgroundImage = SkinManager.CurrentSkinModel.MainFormBack;
        }

        private void frmRecharge_Load(object sender, EventArgs e)
        {
            wbRecharge.Navigate(ServerConfigModel.ReChargeUrl);
        }

        /// <summary>
        /// 窗体关闭后移除窗体列表中的信息
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Removal works with a new delegate because delegate equality compares target and
            // method; without it the event would keep referencing this disposed form.
            SkinManager.SkinChanged -= new EventHandler(SkinManager_SkinChanged);
            Util.FormsOnly.Remove("frmRecharge");
            base.Dispose(disposing);
        }
    }
}
