namespace BriviBex.ChatUI
{
    partial class ImagePopup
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlBar = new System.Windows.Forms.Panel();
            this.lnkDefault = new System.Windows.Forms.LinkLabel();
            this.lnkCustom = new System.Windows.Forms.LinkLabel();
            this.lnkAdd = new System.Windows.Forms.LinkLabel();
            this.lnkPrev = new System.Windows.Forms.LinkLabel();
            this.lblPage = new System.Windows.Forms.Label();
            this.lnkNext = new System.Windows.Forms.LinkLabel();
            this.cmsCustom = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.pnlBar.SuspendLayout();
            this.cmsCustom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBar
            // 
            this.pnlBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(241)))), ((int)(((byte)(250)))));
            this.pnlBar.Controls.Add(this.lnkDefault);
            this.pnlBar.Controls.Add(this.lnkCustom);
            this.pnlBar.Controls.Add(this.lnkAdd);
            this.pnlBar.Controls.Add(this.lnkPrev);
            this.pnlBar.Controls.Add(this.lblPage);
            this.pnlBar.Controls.Add(this.lnkNext);
            this.pnlBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBar.Location = new System.Drawing.Point(0, 121);
            this.pnlBar.Name = "pnlBar";
            this.pnlBar.Size = new System.Drawing.Size(213, 22);
            this.pnlBar.TabIndex = 0;
            // 
            // lnkDefault
            // 
            this.lnkDefault.Location = new System.Drawing.Point(2, 4);
            this.lnkDefault.Name = "lnkDefault";
            this.lnkDefault.Size = new System.Drawing.Size(53, 12);
            this.lnkDefault.TabIndex = 0;
            this.lnkDefault.TabStop = true;
            this.lnkDefault.Text = "默认表情";
            this.lnkDefault.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDefault_LinkClicked);
            // 
            // lnkCustom
            // 
            this.lnkCustom.Location = new System.Drawing.Point(57, 4);
            this.lnkCustom.Name = "lnkCustom";
            this.lnkCustom.Size = new System.Drawing.Size(41, 12);
            this.lnkCustom.TabIndex = 1;
            this.lnkCustom.TabStop = true;
            this.lnkCustom.Text = "自定义";
            this.lnkCustom.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCustom_LinkClicked);
            // 
            // lnkAdd
            // 
            this.lnkAdd.Location = new System.Drawing.Point(100, 4);
            this.lnkAdd.Name = "lnkAdd";
            this.lnkAdd.Size = new System.Drawing.Size(29, 12);
            this.lnkAdd.TabIndex = 2;
            this.lnkAdd.TabStop = true;
            this.lnkAdd.Text = "添加";
            this.lnkAdd.Visible = false;
            this.lnkAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAdd_LinkClicked);
            // 
            // lnkPrev
            // 
            this.lnkPrev.Location = new System.Drawing.Point(150, 4);
            this.lnkPrev.Name = "lnkPrev";
            this.lnkPrev.Size = new System.Drawing.Size(11, 12);
            this.lnkPrev.TabIndex = 3;
            this.lnkPrev.TabStop = true;
            this.lnkPrev.Text = "<";
            this.lnkPrev.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPrev_LinkClicked);
            // 
            // lblPage
            // 
            this.lblPage.Location = new System.Drawing.Point(163, 4);
            this.lblPage.Name = "lblPage";
            this.lblPage.Size = new System.Drawing.Size(23, 12);
            this.lblPage.TabIndex = 4;
            this.lblPage.Text = "1/1";
            // 
            // lnkNext
            // 
            this.lnkNext.Location = new System.Drawing.Point(188, 4);
            this.lnkNext.Name = "lnkNext";
            this.lnkNext.Size = new System.Drawing.Size(11, 12);
            this.lnkNext.TabIndex = 5;
            this.lnkNext.TabStop = true;
            this.lnkNext.Text = ">";
            this.lnkNext.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNext_LinkClicked);
            // 
            // cmsCustom
            // 
            this.cmsCustom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDelete});
            this.cmsCustom.Name = "cmsCustom";
            this.cmsCustom.Size = new System.Drawing.Size(101, 26);
            // 
            // tsmDelete
            // 
            this.tsmDelete.Name = "tsmDelete";
            this.tsmDelete.Size = new System.Drawing.Size(100, 22);
            this.tsmDelete.Text = "删除";
            this.tsmDelete.Click += new System.EventHandler(this.tsmDelete_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "图片文件|*.gif;*.png;*.jpg;*.jpeg;*.bmp";
            this.openFileDialog.Multiselect = true;
            this.openFileDialog.Title = "添加自定义表情";
            // 
            // ImagePopup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(213, 143);
            this.Controls.Add(this.pnlBar);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ImagePopup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "表情";
            this.TopMost = true;
            this.pnlBar.ResumeLayout(false);
            this.cmsCustom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlBar;
        private System.Windows.Forms.LinkLabel lnkDefault;
        private System.Windows.Forms.LinkLabel lnkCustom;
        private System.Windows.Forms.LinkLabel lnkAdd;
        private System.Windows.Forms.LinkLabel lnkPrev;
        private System.Windows.Forms.Label lblPage;
        private System.Windows.Forms.LinkLabel lnkNext;
        private System.Windows.Forms.ContextMenuStrip cmsCustom;
        private System.Windows.Forms.ToolStripMenuItem tsmDelete;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
