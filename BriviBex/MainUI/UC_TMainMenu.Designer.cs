namespace BriviBex.MainUI
{
    partial class UC_TMainMenu
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.lblLoading = new System.Windows.Forms.Label();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tb1 = new System.Windows.Forms.ToolStripButton();
            this.tb2 = new System.Windows.Forms.ToolStripButton();
            this.tb3 = new System.Windows.Forms.ToolStripButton();
            this.tb4 = new System.Windows.Forms.ToolStripButton();
            this.tb5 = new System.Windows.Forms.ToolStripButton();
            this.tb6 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbp1 = new System.Windows.Forms.ToolStripButton();
            this.tsbp2 = new System.Windows.Forms.ToolStripButton();
            this.tsbp3 = new System.Windows.Forms.ToolStripButton();
            this.tsbp4 = new System.Windows.Forms.ToolStripButton();
            this.tsbp5 = new System.Windows.Forms.ToolStripButton();
            this.tsbp6 = new System.Windows.Forms.ToolStripButton();
            this.lblMyApp = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // picLoading
            // 
            this.picLoading.Location = new System.Drawing.Point(86, 187);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(32, 32);
            this.picLoading.TabIndex = 0;
            this.picLoading.TabStop = false;
            // 
            // lblLoading
            // 
            this.lblLoading.AutoSize = true;
            this.lblLoading.Location = new System.Drawing.Point(126, 196);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(59, 12);
            this.lblLoading.TabIndex = 1;
            this.lblLoading.Text = "加载中...";
            // 
            // toolStrip
            // 
            this.toolStrip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip.AutoSize = false;
            this.toolStrip.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(65, 70);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tb1,
            this.tb2,
            this.tb3,
            this.tb4,
            this.tb5,
            this.tb6});
            this.toolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip.Location = new System.Drawing.Point(17, 25);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(248, 191);
            this.toolStrip.TabIndex = 75;
            this.toolStrip.MouseEnter += new System.EventHandler(this.toolStrip_MouseEnter);
            // 
            // tb1
            // 
            this.tb1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tb1.Name = "tb1";
            this.tb1.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.tb1.Size = new System.Drawing.Size(23, 6);
            this.tb1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tb1.Visible = false;
            this.tb1.MouseEnter += new System.EventHandler(this.tb1_MouseEnter);
            // 
            // tb2
            // 
            this.tb2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tb2.Name = "tb2";
            this.tb2.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.tb2.Size = new System.Drawing.Size(23, 6);
            this.tb2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tb2.Visible = false;
            this.tb2.MouseEnter += new System.EventHandler(this.tb1_MouseEnter);
            // 
            // tb3
            // 
            this.tb3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tb3.Name = "tb3";
            this.tb3.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.tb3.Size = new System.Drawing.Size(23, 6);
            this.tb3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tb3.Visible = false;
            this.tb3.MouseEnter += new System.EventHandler(this.tb1_MouseEnter);
            // 
            // tb4
            // 
            this.tb4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tb4.Name = "tb4";
            this.tb4.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.tb4.Size = new System.Drawing.Size(23, 6);
            this.tb4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tb4.Visible = false;
            this.tb4.MouseEnter += new System.EventHandler(this.tb1_MouseEnter);
            // 
            // tb5
            // 
            this.tb5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tb5.Name = "tb5";
            this.tb5.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.tb5.Size = new System.Drawing.Size(23, 6);
            this.tb5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tb5.Visible = false;
            this.tb5.MouseEnter += new System.EventHandler(this.tb1_MouseEnter);
            // 
            // tb6
            // 
            this.tb6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tb6.Name = "tb6";
            this.tb6.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.tb6.Size = new System.Drawing.Size(23, 6);
            this.tb6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tb6.Visible = false;
            this.tb6.MouseEnter += new System.EventHandler(this.tb1_MouseEnter);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(70, 70);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbp1,
            this.tsbp2,
            this.tsbp3,
            this.tsbp4,
            this.tsbp5,
            this.tsbp6});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(17, 244);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(248, 197);
            this.toolStrip1.TabIndex = 76;
            this.toolStrip1.MouseEnter += new System.EventHandler(this.toolStrip1_MouseEnter);
            // 
            // tsbp1
            // 
            this.tsbp1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbp1.Name = "tsbp1";
            this.tsbp1.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.tsbp1.Size = new System.Drawing.Size(23, 6);
            this.tsbp1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbp1.Visible = false;
            this.tsbp1.MouseEnter += new System.EventHandler(this.tb2_MouseEnter);
            // 
            // tsbp2
            // 
            this.tsbp2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbp2.Name = "tsbp2";
            this.tsbp2.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.tsbp2.Size = new System.Drawing.Size(23, 6);
            this.tsbp2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbp2.Visible = false;
            this.tsbp2.MouseEnter += new System.EventHandler(this.tb2_MouseEnter);
            // 
            // tsbp3
            // 
            this.tsbp3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbp3.Name = "tsbp3";
            this.tsbp3.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.tsbp3.Size = new System.Drawing.Size(23, 6);
            this.tsbp3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbp3.Visible = false;
            this.tsbp3.MouseEnter += new System.EventHandler(this.tb2_MouseEnter);
            // 
            // tsbp4
            // 
            this.tsbp4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbp4.Name = "tsbp4";
            this.tsbp4.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.tsbp4.Size = new System.Drawing.Size(23, 6);
            this.tsbp4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbp4.Visible = false;
            this.tsbp4.MouseEnter += new System.EventHandler(this.tb2_MouseEnter);
            // 
            // tsbp5
            // 
            this.tsbp5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbp5.Name = "tsbp5";
            this.tsbp5.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.tsbp5.Size = new System.Drawing.Size(23, 6);
            this.tsbp5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbp5.Visible = false;
            this.tsbp5.MouseEnter += new System.EventHandler(this.tb2_MouseEnter);
            // 
            // tsbp6
            // 
            this.tsbp6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbp6.Name = "tsbp6";
            this.tsbp6.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.tsbp6.Size = new System.Drawing.Size(23, 6);
            this.tsbp6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbp6.Visible = false;
            this.tsbp6.MouseEnter += new System.EventHandler(this.tb2_MouseEnter);
            // 
            // lblMyApp
            // 
            this.lblMyApp.AutoSize = true;
            this.lblMyApp.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMyApp.Location = new System.Drawing.Point(24, 223);
            this.lblMyApp.Name = "lblMyApp";
            this.lblMyApp.Size = new System.Drawing.Size(79, 19);
            this.lblMyApp.TabIndex = 77;
            this.lblMyApp.Text = "个性化应用";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(24, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 19);
            this.label1.TabIndex = 78;
            this.label1.Text = "果果树应用";
            // 
            // UC_TMainMenu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblMyApp);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.lblLoading);
            this.Controls.Add(this.picLoading);
            this.Name = "UC_TMainMenu";
            this.Size = new System.Drawing.Size(276, 441);
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picLoading;
        private System.Windows.Forms.Label lblLoading;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tb1;
        private System.Windows.Forms.ToolStripButton tb2;
        private System.Windows.Forms.ToolStripButton tb3;
        private System.Windows.Forms.ToolStripButton tb4;
        private System.Windows.Forms.ToolStripButton tb5;
        private System.Windows.Forms.ToolStripButton tb6;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbp1;
        private System.Windows.Forms.ToolStripButton tsbp2;
        private System.Windows.Forms.ToolStripButton tsbp3;
        private System.Windows.Forms.ToolStripButton tsbp4;
        private System.Windows.Forms.ToolStripButton tsbp5;
        private System.Windows.Forms.ToolStripButton tsbp6;
        private System.Windows.Forms.Label lblMyApp;
        private System.Windows.Forms.Label label1;
    }
}
