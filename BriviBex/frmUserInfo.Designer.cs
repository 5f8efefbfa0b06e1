namespace BriviBex
{
    partial class frmUserInfo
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.btnClose = new Component.JxSkin.AlControl.AlButton.AlButton();
            this.pnlFace = new System.Windows.Forms.Panel();
            this.picFaceBoder = new System.Windows.Forms.PictureBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblNameValue = new System.Windows.Forms.Label();
            this.lblRole = new System.Windows.Forms.Label();
            this.lblRoleValue = new System.Windows.Forms.Label();
            this.lblSex = new System.Windows.Forms.Label();
            this.lblSexValue = new System.Windows.Forms.Label();
            this.lblUserNo = new System.Windows.Forms.Label();
            this.lblUserNoValue = new System.Windows.Forms.Label();
            this.lblSignature = new System.Windows.Forms.Label();
            this.lblSignatureValue = new System.Windows.Forms.Label();
            this.picTitle = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlFace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFaceBoder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackImg = null;
            this.btnClose.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnClose.IsTabFocus = false;
            this.btnClose.Location = new System.Drawing.Point(238, 218);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlFace
            // 
            this.pnlFace.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlFace.Controls.Add(this.picFaceBoder);
            this.pnlFace.Location = new System.Drawing.Point(19, 50);
            this.pnlFace.Name = "pnlFace";
            this.pnlFace.Size = new System.Drawing.Size(56, 56);
            this.pnlFace.TabIndex = 42;
            // 
            // picFaceBoder
            // 
            this.picFaceBoder.BackColor = System.Drawing.Color.Transparent;
            this.picFaceBoder.Image = global::BriviBex.Properties.Resources.faceboder;
            this.picFaceBoder.Location = new System.Drawing.Point(0, 1);
            this.picFaceBoder.Name = "picFaceBoder";
            this.picFaceBoder.Size = new System.Drawing.Size(56, 56);
            this.picFaceBoder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFaceBoder.TabIndex = 26;
            this.picFaceBoder.TabStop = false;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Location = new System.Drawing.Point(95, 50);
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 50;
            this.lblName.Text = "姓　　名：";
            // 
            // lblNameValue
            // 
            this.lblNameValue.AutoSize = true;
            this.lblNameValue.BackColor = System.Drawing.Color.Transparent;
            this.lblNameValue.Location = new System.Drawing.Point(160, 50);
            this.lblNameValue.Name = "lblNameValue";
            this.lblNameValue.TabIndex = 51;
            this.lblNameValue.Text = "";
            // 
            // lblRole
            // 
            this.lblRole.AutoSize = true;
            this.lblRole.BackColor = System.Drawing.Color.Transparent;
            this.lblRole.Location = new System.Drawing.Point(95, 72);
            this.lblRole.Name = "lblRole";
            this.lblRole.TabIndex = 52;
            this.lblRole.Text = "身　　份：";
            // 
            // lblRoleValue
            // 
            this.lblRoleValue.AutoSize = true;
            this.lblRoleValue.BackColor = System.Drawing.Color.Transparent;
            this.lblRoleValue.Location = new System.Drawing.Point(160, 72);
            this.lblRoleValue.Name = "lblRoleValue";
            this.lblRoleValue.TabIndex = 53;
            this.lblRoleValue.Text = "";
            // 
            // lblSex
            // 
            this.lblSex.AutoSize = true;
            this.lblSex.BackColor = System.Drawing.Color.Transparent;
            this.lblSex.Location = new System.Drawing.Point(95, 94);
            this.lblSex.Name = "lblSex";
            this.lblSex.TabIndex = 54;
            this.lblSex.Text = "性　　别：";
            // 
            // lblSexValue
            // 
            this.lblSexValue.AutoSize = true;
            this.lblSexValue.BackColor = System.Drawing.Color.Transparent;
            this.lblSexValue.Location = new System.Drawing.Point(160, 94);
            this.lblSexValue.Name = "lblSexValue";
            this.lblSexValue.TabIndex = 55;
            this.lblSexValue.Text = "";
            // 
            // lblUserNo
            // 
            this.lblUserNo.AutoSize = true;
            this.lblUserNo.BackColor = System.Drawing.Color.Transparent;
            this.lblUserNo.Location = new System.Drawing.Point(95, 116);
            this.lblUserNo.Name = "lblUserNo";
            this.lblUserNo.TabIndex = 56;
            this.lblUserNo.Text = "账　　号：";
            // 
            // lblUserNoValue
            // 
            this.lblUserNoValue.AutoSize = true;
            this.lblUserNoValue.BackColor = System.Drawing.Color.Transparent;
            this.lblUserNoValue.Location = new System.Drawing.Point(160, 116);
            this.lblUserNoValue.Name = "lblUserNoValue";
            this.lblUserNoValue.TabIndex = 57;
            this.lblUserNoValue.Text = "";
            // 
            // lblSignature
            // 
            this.lblSignature.AutoSize = true;
            this.lblSignature.BackColor = System.Drawing.Color.Transparent;
            this.lblSignature.Location = new System.Drawing.Point(95, 138);
            this.lblSignature.Name = "lblSignature";
            this.lblSignature.TabIndex = 60;
            this.lblSignature.Text = "个性签名：";
            // 
            // lblSignatureValue
            // 
            this.lblSignatureValue.BackColor = System.Drawing.Color.Transparent;
            this.lblSignatureValue.Location = new System.Drawing.Point(160, 138);
            this.lblSignatureValue.Name = "lblSignatureValue";
            this.lblSignatureValue.Size = new System.Drawing.Size(150, 70);
            this.lblSignatureValue.TabIndex = 61;
            // 
            // picTitle
            // 
            this.picTitle.BackColor = System.Drawing.Color.Transparent;
            this.picTitle.Image = global::BriviBex.Properties.Resources.frmTitleIco;
            this.picTitle.Location = new System.Drawing.Point(12, 10);
            this.picTitle.Name = "picTitle";
            this.picTitle.Size = new System.Drawing.Size(20, 20);
            this.picTitle.TabIndex = 49;
            this.picTitle.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(37, 14);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.TabIndex = 48;
            this.lblTitle.Text = "查看资料";
            // 
            // frmUserInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BacklightImg = global::BriviBex.Properties.Resources.all_inside_bkg;
            this.BacklightLTRB = new System.Drawing.Rectangle(10, 40, 10, 50);
            this.ClientSize = new System.Drawing.Size(328, 251);
            this.Controls.Add(this.picTitle);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblNameValue);
            this.Controls.Add(this.lblRole);
            this.Controls.Add(this.lblRoleValue);
            this.Controls.Add(this.lblSex);
            this.Controls.Add(this.lblSexValue);
            this.Controls.Add(this.lblUserNo);
            this.Controls.Add(this.lblUserNoValue);
            this.Controls.Add(this.lblSignature);
            this.Controls.Add(this.lblSignatureValue);
            this.Controls.Add(this.pnlFace);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.FormSystemBtnSet = Component.JxSkin.AlForm.AlBaseForm.FormSystemBtn.btnClose;
            this.IsDoubleClick = false;
            this.IsResize = false;
            this.Name = "frmUserInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "查看资料";
            this.Load += new System.EventHandler(this.frmUserInfo_Load);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.pnlFace, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.lblNameValue, 0);
            this.Controls.SetChildIndex(this.lblRole, 0);
            this.Controls.SetChildIndex(this.lblRoleValue, 0);
            this.Controls.SetChildIndex(this.lblSex, 0);
            this.Controls.SetChildIndex(this.lblSexValue, 0);
            this.Controls.SetChildIndex(this.lblUserNo, 0);
            this.Controls.SetChildIndex(this.lblUserNoValue, 0);
            this.Controls.SetChildIndex(this.lblSignature, 0);
            this.Controls.SetChildIndex(this.lblSignatureValue, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.picTitle, 0);
            this.pnlFace.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picFaceBoder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Component.JxSkin.AlControl.AlButton.AlButton btnClose;
        private System.Windows.Forms.Panel pnlFace;
        private System.Windows.Forms.PictureBox picFaceBoder;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblNameValue;
        private System.Windows.Forms.Label lblRole;
        private System.Windows.Forms.Label lblRoleValue;
        private System.Windows.Forms.Label lblSex;
        private System.Windows.Forms.Label lblSexValue;
        private System.Windows.Forms.Label lblUserNo;
        private System.Windows.Forms.Label lblUserNoValue;
        private System.Windows.Forms.Label lblSignature;
        private System.Windows.Forms.Label lblSignatureValue;
        private System.Windows.Forms.PictureBox picTitle;
        private System.Windows.Forms.Label lblTitle;
    }
}
