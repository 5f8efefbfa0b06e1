namespace BriviBex.MainUI
{
    partial class UC_SelectFaceTab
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
            this.pnlTab = new System.Windows.Forms.Panel();
            this.lblTab = new System.Windows.Forms.Label();
            this.pnlTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTab
            // 
            this.pnlTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTab.Controls.Add(this.lblTab);
            this.pnlTab.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTab.Location = new System.Drawing.Point(0, 0);
            this.pnlTab.Name = "pnlTab";
            this.pnlTab.Size = new System.Drawing.Size(94, 35);
            this.pnlTab.TabIndex = 0;
            this.pnlTab.Click += new System.EventHandler(this.pnlTab_Click);
            // 
            // lblTab
            // 
            this.lblTab.BackColor = System.Drawing.Color.Transparent;
            this.lblTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTab.Location = new System.Drawing.Point(0, 0);
            this.lblTab.Name = "lblTab";
            this.lblTab.Size = new System.Drawing.Size(92, 33);
            this.lblTab.TabIndex = 0;
            this.lblTab.Text = "系统头像";
            this.lblTab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTab.Click += new System.EventHandler(this.pnlTab_Click);
            // 
            // UC_SelectFaceTab
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlTab);
            this.Name = "UC_SelectFaceTab";
            this.Size = new System.Drawing.Size(94, 35);
            this.pnlTab.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTab;
        private System.Windows.Forms.Label lblTab;
    }
}
