namespace BriviBex.MainUI
{
    partial class UC_SelectRole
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlRoles = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(148, 36);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "请选择登录身份";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlRoles
            // 
            this.pnlRoles.AutoScroll = true;
            this.pnlRoles.BackColor = System.Drawing.Color.Transparent;
            this.pnlRoles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRoles.Location = new System.Drawing.Point(0, 36);
            this.pnlRoles.Name = "pnlRoles";
            this.pnlRoles.Size = new System.Drawing.Size(148, 199);
            this.pnlRoles.TabIndex = 1;
            // 
            // UC_SelectRole
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlRoles);
            this.Controls.Add(this.lblTitle);
            this.Name = "UC_SelectRole";
            this.Size = new System.Drawing.Size(148, 235);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlRoles;
    }
}
