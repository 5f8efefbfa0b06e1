namespace BriviBex
{
    partial class frmUserChatRoomConfig
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            BriviBex.AppClassCode.Util.FormsOnly.Remove("frmUserChatRoomConfig");
            Configtion.SkinManager.SkinChanged -= new System.EventHandler(SkinManager_SkinChanged);
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserChatRoomConfig));
            this.harLeftMenu = new Component.HarListBox.HarListBox();
            this.btnCancel = new Component.JxSkin.AlControl.AlButton.AlButton();
            this.btnOk = new Component.JxSkin.AlControl.AlButton.AlButton();
            this.btnApply = new Component.JxSkin.AlControl.AlButton.AlButton();
            this.uC_ChatRoomIcon1 = new BriviBex.ChatRoomUI.UC_ChatRoomIcon();
            this.uC_ConfigRoomInfo = new BriviBex.ChatRoomUI.UC_ConfigRoomInfo();
            this.uC_ChatRoomConfig = new BriviBex.ChatRoomUI.UC_ChatRoomConfig();
            this.uC_ChatRoomMembers = new BriviBex.ChatRoomUI.UC_ChatRoomMembers();
            this.SuspendLayout();
            // 
            // harLeftMenu
            // 
            this.harLeftMenu.BackColor = System.Drawing.Color.Transparent;
            this.harLeftMenu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.harLeftMenu.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.harLeftMenu.FormattingEnabled = true;
            this.harLeftMenu.Location = new System.Drawing.Point(9, 129);
            this.harLeftMenu.Name = "harLeftMenu";
            this.harLeftMenu.Size = new System.Drawing.Size(99, 252);
            this.harLeftMenu.TabIndex = 44;
            this.harLeftMenu.VerticalScrollbar = false;
            this.harLeftMenu.SelectedIndexChanged += new System.EventHandler(this.harLeftMenu_SelectedIndexChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnCancel.BackImg")));
            this.btnCancel.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnCancel.Location = new System.Drawing.Point(371, 394);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 46;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnOk.BackImg")));
            this.btnOk.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnOk.Location = new System.Drawing.Point(290, 394);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 45;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.BackColor = System.Drawing.Color.Transparent;
            this.btnApply.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnApply.BackImg")));
            this.btnApply.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnApply.Enabled = false;
            this.btnApply.Location = new System.Drawing.Point(452, 394);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 49;
            this.btnApply.Text = "应用";
            this.btnApply.UseVisualStyleBackColor = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // uC_ChatRoomIcon1
            // 
            this.uC_ChatRoomIcon1.BackColor = System.Drawing.Color.Transparent;
            this.uC_ChatRoomIcon1.BackgroundImage = BriviBex.Properties.Resources.groupIcon_large;
            this.uC_ChatRoomIcon1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.uC_ChatRoomIcon1.Location = new System.Drawing.Point(24, 47);
            this.uC_ChatRoomIcon1.Name = "uC_ChatRoomIcon1";
            this.uC_ChatRoomIcon1.Size = new System.Drawing.Size(69, 69);
            this.uC_ChatRoomIcon1.TabIndex = 52;
            // 
            // uC_ConfigRoomInfo
            // 
            this.uC_ConfigRoomInfo.BackColor = System.Drawing.Color.Transparent;
            this.uC_ConfigRoomInfo.ChatRoomName = "";
            this.uC_ConfigRoomInfo.CreatePersonName = "";
            this.uC_ConfigRoomInfo.CreatePersonRole = "";
            this.uC_ConfigRoomInfo.Location = new System.Drawing.Point(112, 38);
            this.uC_ConfigRoomInfo.Name = "uC_ConfigRoomInfo";
            this.uC_ConfigRoomInfo.Notice = "";
            this.uC_ConfigRoomInfo.Remark = "";
            this.uC_ConfigRoomInfo.Size = new System.Drawing.Size(426, 343);
            this.uC_ConfigRoomInfo.TabIndex = 48;
            // 
            // uC_ChatRoomConfig
            // 
            this.uC_ChatRoomConfig.BackColor = System.Drawing.Color.Transparent;
            this.uC_ChatRoomConfig.GroupCheckId = 2;
            this.uC_ChatRoomConfig.GroupMessageRole = 1;
            this.uC_ChatRoomConfig.Location = new System.Drawing.Point(112, 38);
            this.uC_ChatRoomConfig.Name = "uC_ChatRoomConfig";
            this.uC_ChatRoomConfig.Size = new System.Drawing.Size(426, 343);
            this.uC_ChatRoomConfig.TabIndex = 51;
            // 
            // uC_ChatRoomMembers
            // 
            this.uC_ChatRoomMembers.BackColor = System.Drawing.Color.Transparent;
            this.uC_ChatRoomMembers.Location = new System.Drawing.Point(112, 38);
            this.uC_ChatRoomMembers.Name = "uC_ChatRoomMembers";
            this.uC_ChatRoomMembers.Size = new System.Drawing.Size(426, 343);
            this.uC_ChatRoomMembers.TabIndex = 50;
            // 
            // frmUserChatRoomConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BacklightImg = BriviBex.Properties.Resources.all_inside_bkg;
            this.BacklightLTRB = new System.Drawing.Rectangle(10, 40, 10, 50);
            this.ClientSize = new System.Drawing.Size(545, 426);
            this.Controls.Add(this.uC_ChatRoomIcon1);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.harLeftMenu);
            this.Controls.Add(this.uC_ConfigRoomInfo);
            this.Controls.Add(this.uC_ChatRoomConfig);
            this.Controls.Add(this.uC_ChatRoomMembers);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.FormSystemBtnSet = Component.JxSkin.AlForm.AlBaseForm.FormSystemBtn.SystemClose;
            this.FormTitle = "群组设置";
            this.FormTitleImage = BriviBex.Properties.Resources.frmTitleIco;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsDoubleClick = false;
            this.IsResize = false;
            this.Name = "frmUserChatRoomConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "群组设置";
            this.Load += new System.EventHandler(this.frmUserChatRoomConfig_Load);
            this.Controls.SetChildIndex(this.uC_ChatRoomMembers, 0);
            this.Controls.SetChildIndex(this.uC_ChatRoomConfig, 0);
            this.Controls.SetChildIndex(this.uC_ConfigRoomInfo, 0);
            this.Controls.SetChildIndex(this.harLeftMenu, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnApply, 0);
            this.Controls.SetChildIndex(this.uC_ChatRoomIcon1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Component.HarListBox.HarListBox harLeftMenu;
        private Component.JxSkin.AlControl.AlButton.AlButton btnCancel;
        private Component.JxSkin.AlControl.AlButton.AlButton btnOk;
        private BriviBex.ChatRoomUI.UC_ConfigRoomInfo uC_ConfigRoomInfo;
        private Component.JxSkin.AlControl.AlButton.AlButton btnApply;
        private BriviBex.ChatRoomUI.UC_ChatRoomMembers uC_ChatRoomMembers;
        private BriviBex.ChatRoomUI.UC_ChatRoomConfig uC_ChatRoomConfig;
        private BriviBex.ChatRoomUI.UC_ChatRoomIcon uC_ChatRoomIcon1;
    }
}
