/*
 * Settings window that registers itself in FormsOnly under "frmUserConfig", applies the current
 * skin, follows later skin changes and fills the left menu on construction. The constructor
 * subscribes to SkinManager.SkinChanged, and Dispose unsubscribes and removes the registration.
 * Only the first push-panel section holds a control, the three-entry menu. The content area is one
 * fixed UC_ConfigA1 panel, and the OK button just closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Configtion;
using static BriviBex.AppClassCode.Util;
using BriviBex.MainUI;
using Component.HarListBox;

namespace BriviBex
{
    public class frmUserConfig : Component.JxSkin.AlForm.AlBaseForm
    {
        #region 变量
        private Component.PushPanel.PushPanel pushPanel1;
        private Component.PushPanel.PushPanelItem pushPanelItem1;
        private Component.PushPanel.PushPanelItem pushPanelItem2;
        private Component.PushPanel.PushPanelItem pushPanelItem3;
        private Component.JxSkin.AlControl.AlButton.AlButton btnOk;
        private Component.HarListBox.HarListBox harLeftMenu;
        private UC_ConfigA1 uC_ConfigA11;
        private System.ComponentModel.IContainer components = null;
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmUserConfig()
        {
            this.InitializeComponent();

            // The key must match the one removed in Dispose, or the entry would outlive the form.
            FormsOnly.Add("frmUserConfig", this);//添加对象到字典中

            base.BackColor = SkinManager.CurrentSkinModel.BaseColor;
            base.BackgroundImage = SkinManager.CurrentSkinModel.MainFormBack;
            this.btnOk.BackImg = SkinManager.CurrentSkinModel.ChildButton;

            // SkinChanged is static, so the subscription keeps this form reachable until Dispose
            // removes it.
            SkinManager.SkinChanged += new EventHandler(this.SkinManager_SkinChanged);

            //初始左侧菜单
            InitLeftMenu();
        }

        /// <summary>
        /// Repeats the three skin assignments made in the constructor, so both places must change
        /// together.
        /// </summary>
        private void SkinManager_SkinChanged(object sender, EventArgs e)
        {
            base.BackColor = SkinManager.CurrentSkinModel.BaseColor;
            base.BackgroundImage = SkinManager.CurrentSkinModel.MainFormBack;
            this.btnOk.BackImg = SkinManager.CurrentSkinModel.ChildButton;
        }

        /// <summary>
        /// 初始左侧菜单
        /// </summary>
        private void InitLeftMenu()
        {
            this.harLeftMenu.harListBoxType = HarListBoxType.ListMenu;
            var item = new HarListBoxItem
            {
                Image = Common.Resources.groupInfo,
                Title = "主面板",
                userKey = "A1"
            };
            this.harLeftMenu.Items.Add(item);

            item = new HarListBoxItem
            {
                Image = Common.Resources.groupMembers,
                Title = "提醒",
                userKey = "A2"
            };
            this.harLeftMenu.Items.Add(item);

            item = new HarListBoxItem
            {
                Image = Common.Resources.groupConfig,
                Title = "声音",
                userKey = "A3"
            };
            this.harLeftMenu.Items.Add(item);

            // Selects "主面板" only after all three items are added, so index 0 exists.
            this.harLeftMenu.SelectedIndex = 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            // Runs whether or not disposing is true, so the registration is cleared on either
            // path.
            FormsOnly.Remove("frmUserConfig");//从字典中移除

            // A new delegate for the same target and method compares equal, so this removes the
            // handler added in the constructor.
            SkinManager.SkinChanged -= new EventHandler(this.SkinManager_SkinChanged);



            base.Dispose(disposing);
        }

        #region   Free Dlclare
        /// <summary>
        /// Lays out the form: pushPanel1 at the left edge, the config panel to its right and OK at
        /// the bottom right.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserConfig));
            this.pushPanel1 = new Component.PushPanel.PushPanel();
            this.pushPanelItem1 = new Component.PushPanel.PushPanelItem();
            this.harLeftMenu = new HarListBox();
            this.pushPanelItem2 = new Component.PushPanel.PushPanelItem();
            this.pushPanelItem3 = new Component.PushPanel.PushPanelItem();
            this.btnOk = new Component.JxSkin.AlControl.AlButton.AlButton();
            this.uC_ConfigA11 = new BriviBex.MainUI.UC_ConfigA1();
            ((System.ComponentModel.ISupportInitialize)(this.pushPanel1)).BeginInit();
            this.pushPanel1.SuspendLayout();
            this.pushPanelItem1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pushPanel1
            // 
            this.pushPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.pushPanel1.BackColor = System.Drawing.Color.Transparent;
            this.pushPanel1.Items.AddRange(new Component.PushPanel.PushPanelItem[] {
            this.pushPanelItem1,
            this.pushPanelItem2,
            this.pushPanelItem3});
            this.pushPanel1.Location = new System.Drawing.Point(12, 38);
            this.pushPanel1.Name = "pushPanel1";
            this.pushPanel1.Size = new System.Drawing.Size(131, 370);
            this.pushPanel1.TabIndex = 0;
            // 
            // pushPanelItem1
            // 
            this.pushPanelItem1.CaptionFont = new System.Drawing.Font("宋体", 9F);
            this.pushPanelItem1.Controls.Add(this.harLeftMenu);
            this.pushPanelItem1.Name = "pushPanelItem1";
            this.pushPanelItem1.Text = "基本设置";
            // 
            // harLeftMenu
            // 
            this.harLeftMenu.BackColor = System.Drawing.Color.Transparent;
            this.harLeftMenu.BorderStyle = BorderStyle.None;
            this.harLeftMenu.Dock = DockStyle.Fill;
            this.harLeftMenu.DrawMode = DrawMode.OwnerDrawVariable;
            this.harLeftMenu.FormattingEnabled = true;
            this.harLeftMenu.Location = new System.Drawing.Point(2, 24);
            this.harLeftMenu.Name = "harLeftMenu";
            this.harLeftMenu.Size = new System.Drawing.Size(123, 288);
            this.harLeftMenu.TabIndex = 45;
            this.harLeftMenu.VerticalScrollbar = false;
            // 
            // pushPanelItem2
            // 
            this.pushPanelItem2.CaptionFont = new System.Drawing.Font("宋体", 9F);
            this.pushPanelItem2.Name = "pushPanelItem2";
            this.pushPanelItem2.Text = "网络设置";
            // 
            // pushPanelItem3
            // 
            this.pushPanelItem3.CaptionFont = new System.Drawing.Font("宋体", 9F);
            this.pushPanelItem3.Name = "pushPanelItem3";
            this.pushPanelItem3.Text = "聊天设置";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnOk.BackImg")));
            this.btnOk.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnOk.IsTabFocus = false;
            this.btnOk.Location = new System.Drawing.Point(481, 415);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // uC_ConfigA11
            // 
            this.uC_ConfigA11.BackColor = System.Drawing.Color.Transparent;
            this.uC_ConfigA11.Location = new System.Drawing.Point(147, 40);
            this.uC_ConfigA11.Name = "uC_ConfigA11";
            this.uC_ConfigA11.Size = new System.Drawing.Size(428, 366);
            this.uC_ConfigA11.TabIndex = 20;
            // 
            // frmUserConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(143, 196, 31);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BacklightImg = global::BriviBex.Properties.Resources.all_inside_bkg;
            this.BacklightLTRB = new System.Drawing.Rectangle(10, 40, 10, 50);
            this.ClientSize = new System.Drawing.Size(587, 448);
            this.Controls.Add(this.uC_ConfigA11);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.pushPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.FormSystemBtnSet = Component.JxSkin.AlForm.AlBaseForm.FormSystemBtn.CloseSet;
            this.FormTitle = "系统设置";
            this.FormTitleImage = global::BriviBex.Properties.Resources.frmTitleIco;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsDoubleClick = false;
            this.IsResize = false;
            this.Name = "frmUserConfig";
            this.Text = "系统设置";
            this.Controls.SetChildIndex(this.pushPanel1, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.uC_ConfigA11, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pushPanel1)).EndInit();
            this.pushPanel1.ResumeLayout(false);
            this.pushPanelItem1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
