namespace BriviBex.MainUI
{
    partial class UC_Footer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Footer));
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbSystemMenu = new System.Windows.Forms.ToolStripButton();
            this.tsbSearchFriends = new System.Windows.Forms.ToolStripButton();
            this.tsbFeedBack = new System.Windows.Forms.ToolStripButton();
            this.tsbReCharge = new System.Windows.Forms.ToolStripButton();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.toolStrip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.toolStrip.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSystemMenu,
            this.tsbSearchFriends,
            this.tsbFeedBack,
            this.tsbReCharge});
            this.toolStrip.Location = new System.Drawing.Point(0, 4);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(274, 27);
            this.toolStrip.TabIndex = 75;
            this.toolStrip.Text = "toolStrip1";
            // 
            // tsbSystemMenu
            // 
            this.tsbSystemMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSystemMenu.Image = ((System.Drawing.Image)(resources.GetObject("tsbSystemMenu.Image")));
            this.tsbSystemMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSystemMenu.Name = "tsbSystemMenu";
            this.tsbSystemMenu.Size = new System.Drawing.Size(24, 24);
            this.tsbSystemMenu.Text = "系统设置";
            this.tsbSystemMenu.Click += new System.EventHandler(this.tsbSystemMenu_Click);
            // 
            // tsbSearchFriends
            // 
            this.tsbSearchFriends.Image = ((System.Drawing.Image)(resources.GetObject("tsbSearchFriends.Image")));
            this.tsbSearchFriends.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSearchFriends.Name = "tsbSearchFriends";
            this.tsbSearchFriends.Size = new System.Drawing.Size(56, 24);
            this.tsbSearchFriends.Text = "查找";
            this.tsbSearchFriends.Click += new System.EventHandler(this.tsbSearchFriends_Click);
            // 
            // tsbFeedBack
            // 
            this.tsbFeedBack.Image = ((System.Drawing.Image)(resources.GetObject("tsbFeedBack.Image")));
            this.tsbFeedBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFeedBack.Name = "tsbFeedBack";
            this.tsbFeedBack.Size = new System.Drawing.Size(80, 24);
            this.tsbFeedBack.Text = "意见反馈";
            this.tsbFeedBack.Visible = false;
            this.tsbFeedBack.Click += new System.EventHandler(this.tsbFeedBack_Click);
            // 
            // tsbReCharge
            // 
            this.tsbReCharge.Enabled = false;
            this.tsbReCharge.Image = global::BriviBex.Properties.Resources.deposit;
            this.tsbReCharge.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReCharge.Name = "tsbReCharge";
            this.tsbReCharge.Size = new System.Drawing.Size(80, 24);
            this.tsbReCharge.Text = "在线充值";
            this.tsbReCharge.Visible = false;
            this.tsbReCharge.Click += new System.EventHandler(this.tsbReCharge_Click);
            // 
            // UC_Footer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.toolStrip);
            this.Name = "UC_Footer";
            this.Size = new System.Drawing.Size(280, 30);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsbSearchFriends;
        private System.Windows.Forms.ToolStripButton tsbFeedBack;
        public System.Windows.Forms.ToolStripButton tsbSystemMenu;
        public System.Windows.Forms.ToolStripButton tsbReCharge;
    }
}
