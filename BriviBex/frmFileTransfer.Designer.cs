namespace BriviBex
{
    partial class frmFileTransfer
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
            this.btnOk = new Component.JxSkin.AlControl.AlButton.AlButton();
            this.btnCancel = new Component.JxSkin.AlControl.AlButton.AlButton();
            this.lblHeadInfo = new System.Windows.Forms.Label();
            this.lblFile = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.picTitle = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.BackImg = null;
            this.btnOk.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnOk.IsTabFocus = false;
            this.btnOk.Location = new System.Drawing.Point(130, 136);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "接收";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackImg = null;
            this.btnCancel.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnCancel.IsTabFocus = false;
            this.btnCancel.Location = new System.Drawing.Point(211, 136);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "拒绝";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblHeadInfo
            // 
            this.lblHeadInfo.AutoSize = true;
            this.lblHeadInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblHeadInfo.Location = new System.Drawing.Point(17, 50);
            this.lblHeadInfo.Name = "lblHeadInfo";
            this.lblHeadInfo.Size = new System.Drawing.Size(101, 12);
            this.lblHeadInfo.TabIndex = 43;
            this.lblHeadInfo.Text = "文件";
            // 
            // lblFile
            // 
            this.lblFile.BackColor = System.Drawing.Color.Transparent;
            this.lblFile.Location = new System.Drawing.Point(17, 74);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(269, 30);
            this.lblFile.TabIndex = 44;
            // 
            // lblState
            // 
            this.lblState.BackColor = System.Drawing.Color.Transparent;
            this.lblState.Location = new System.Drawing.Point(17, 108);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(269, 18);
            this.lblState.TabIndex = 45;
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
            this.lblTitle.Size = new System.Drawing.Size(57, 12);
            this.lblTitle.TabIndex = 48;
            this.lblTitle.Text = "文件传输";
            // 
            // frmFileTransfer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BacklightImg = global::BriviBex.Properties.Resources.all_inside_bkg;
            this.BacklightLTRB = new System.Drawing.Rectangle(10, 40, 10, 50);
            this.ClientSize = new System.Drawing.Size(301, 169);
            this.Controls.Add(this.picTitle);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.lblHeadInfo);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.FormSystemBtnSet = Component.JxSkin.AlForm.AlBaseForm.FormSystemBtn.btnClose;
            this.IsDoubleClick = false;
            this.IsResize = false;
            this.Name = "frmFileTransfer";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "文件传输";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmFileTransfer_FormClosed);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblHeadInfo, 0);
            this.Controls.SetChildIndex(this.lblFile, 0);
            this.Controls.SetChildIndex(this.lblState, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.picTitle, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Component.JxSkin.AlControl.AlButton.AlButton btnOk;
        private Component.JxSkin.AlControl.AlButton.AlButton btnCancel;
        private System.Windows.Forms.Label lblHeadInfo;
        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.PictureBox picTitle;
        private System.Windows.Forms.Label lblTitle;
    }
}
