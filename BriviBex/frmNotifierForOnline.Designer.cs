namespace BriviBex
{
    partial class frmNotifierForOnline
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
            Configtion.SkinManager.SkinChanged -= new System.EventHandler(SkinManager_SkinChanged);
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTitle = new System.Windows.Forms.Label();
            this.picTitle = new System.Windows.Forms.PictureBox();
            this.lblText = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.pnlFace = new System.Windows.Forms.Panel();
            this.picMask = new System.Windows.Forms.PictureBox();
            this.lblUserName = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).BeginInit();
            this.pnlFace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMask)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(37, 15);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(57, 12);
            this.lblTitle.TabIndex = 22;
            this.lblTitle.Text = "系统消息";
            // 
            // picTitle
            // 
            this.picTitle.BackColor = System.Drawing.Color.Transparent;
            this.picTitle.Image = global::BriviBex.Properties.Resources.frmTitleIco;
            this.picTitle.Location = new System.Drawing.Point(12, 11);
            this.picTitle.Name = "picTitle";
            this.picTitle.Size = new System.Drawing.Size(20, 20);
            this.picTitle.TabIndex = 21;
            this.picTitle.TabStop = false;
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.BackColor = System.Drawing.Color.Transparent;
            this.lblText.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblText.ForeColor = System.Drawing.Color.Black;
            this.lblText.Location = new System.Drawing.Point(87, 70);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(41, 12);
            this.lblText.TabIndex = 24;
            this.lblText.Text = "上线了";
            // 
            // timer
            // 
            this.timer.Interval = 10;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // pnlFace
            // 
            this.pnlFace.BackColor = System.Drawing.Color.White;
            this.pnlFace.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlFace.Controls.Add(this.picMask);
            this.pnlFace.Location = new System.Drawing.Point(25, 43);
            this.pnlFace.Name = "pnlFace";
            this.pnlFace.Size = new System.Drawing.Size(46, 46);
            this.pnlFace.TabIndex = 25;
            // 
            // picMask
            // 
            this.picMask.BackColor = System.Drawing.Color.Transparent;
            this.picMask.Image = global::BriviBex.Properties.Resources.无标题_12;
            this.picMask.Location = new System.Drawing.Point(0, 0);
            this.picMask.Name = "picMask";
            this.picMask.Size = new System.Drawing.Size(46, 46);
            this.picMask.TabIndex = 0;
            this.picMask.TabStop = false;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.BackColor = System.Drawing.Color.Transparent;
            this.lblUserName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUserName.LinkColor = System.Drawing.Color.FromArgb(25, 161, 167);
            this.lblUserName.Location = new System.Drawing.Point(87, 47);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(57, 12);
            this.lblUserName.TabIndex = 26;
            this.lblUserName.TabStop = true;
            this.lblUserName.Text = "示例用户";
            this.lblUserName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblUserName_LinkClicked);
            // 
            // frmNotifierForOnline
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BacklightImg = global::BriviBex.Properties.Resources.all_inside_bkg;
            this.BacklightLTRB = new System.Drawing.Rectangle(10, 60, 10, 50);
            this.ClientSize = new System.Drawing.Size(207, 127);
            this.Controls.Add(this.pnlFace);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.lblUserName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.FormSystemBtnSet = Component.JxSkin.AlForm.AlBaseForm.FormSystemBtn.SystemNo;
            this.IsDoubleClick = false;
            this.IsResize = false;
            this.Name = "frmNotifierForOnline";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmNotifierForOnline";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmNotifierForOnline_Load);
            this.MouseEnter += new System.EventHandler(this.frmNotifierForOnline_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.frmNotifierForOnline_MouseLeave);
            this.Controls.SetChildIndex(this.lblUserName, 0);
            this.Controls.SetChildIndex(this.lblText, 0);
            this.Controls.SetChildIndex(this.pnlFace, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).EndInit();
            this.pnlFace.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMask)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.PictureBox picTitle;
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Panel pnlFace;
        private System.Windows.Forms.PictureBox picMask;
        private System.Windows.Forms.LinkLabel lblUserName;
    }
}
