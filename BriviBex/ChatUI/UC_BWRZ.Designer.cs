namespace BriviBex.ChatUI
{
    partial class UC_BWRZ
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lnkShow = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rtbContent = new System.Windows.Forms.RichTextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.lnkToday = new System.Windows.Forms.LinkLabel();
            this.lnkUp = new System.Windows.Forms.LinkLabel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lnkShow
            // 
            this.lnkShow.AutoSize = true;
            this.lnkShow.Location = new System.Drawing.Point(109, 206);
            this.lnkShow.Name = "lnkShow";
            this.lnkShow.Size = new System.Drawing.Size(53, 12);
            this.lnkShow.TabIndex = 6;
            this.lnkShow.TabStop = true;
            this.lnkShow.Text = "查看详情";
            this.lnkShow.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkShow_LinkClicked);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.rtbContent);
            this.panel1.Location = new System.Drawing.Point(16, 103);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(149, 100);
            this.panel1.TabIndex = 7;
            // 
            // rtbContent
            // 
            this.rtbContent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(249)))), ((int)(((byte)(228)))));
            this.rtbContent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbContent.Location = new System.Drawing.Point(0, 0);
            this.rtbContent.Name = "rtbContent";
            this.rtbContent.ReadOnly = true;
            this.rtbContent.Size = new System.Drawing.Size(149, 100);
            this.rtbContent.TabIndex = 6;
            this.rtbContent.Text = "";
            // 
            // lblDate
            // 
            this.lblDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDate.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblDate.Location = new System.Drawing.Point(16, 84);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(146, 13);
            this.lblDate.TabIndex = 8;
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lnkToday
            // 
            this.lnkToday.AutoSize = true;
            this.lnkToday.Location = new System.Drawing.Point(65, 206);
            this.lnkToday.Name = "lnkToday";
            this.lnkToday.Size = new System.Drawing.Size(29, 12);
            this.lnkToday.TabIndex = 9;
            this.lnkToday.TabStop = true;
            this.lnkToday.Text = "今天";
            this.lnkToday.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkToday_LinkClicked);
            // 
            // lnkUp
            // 
            this.lnkUp.AutoSize = true;
            this.lnkUp.Location = new System.Drawing.Point(19, 206);
            this.lnkUp.Name = "lnkUp";
            this.lnkUp.Size = new System.Drawing.Size(41, 12);
            this.lnkUp.TabIndex = 10;
            this.lnkUp.TabStop = true;
            this.lnkUp.Text = "前一天";
            this.lnkUp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUp_LinkClicked);
            // 
            // UC_BWRZ
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::BriviBex.Properties.Resources.bwrzBack;
            this.Controls.Add(this.lnkUp);
            this.Controls.Add(this.lnkToday);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lnkShow);
            this.Name = "UC_BWRZ";
            this.Size = new System.Drawing.Size(180, 230);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.LinkLabel lnkShow;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.RichTextBox rtbContent;
        private System.Windows.Forms.LinkLabel lnkToday;
        private System.Windows.Forms.LinkLabel lnkUp;
    }
}
