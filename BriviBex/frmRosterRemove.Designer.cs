namespace BriviBex
{
    partial class frmRosterRemove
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
            this.pnlFace = new System.Windows.Forms.Panel();
            this.picFaceBoder = new System.Windows.Forms.PictureBox();
            this.lblHeadInfo = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblGroup = new System.Windows.Forms.Label();
            this.picTitle = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlFace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFaceBoder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.BackImg = null;
            this.btnOk.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnOk.IsTabFocus = false;
            this.btnOk.Location = new System.Drawing.Point(90, 140);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(77, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackImg = null;
            this.btnCancel.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnCancel.IsTabFocus = false;
            this.btnCancel.Location = new System.Drawing.Point(173, 140);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlFace
            // 
            this.pnlFace.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlFace.Controls.Add(this.picFaceBoder);
            this.pnlFace.Location = new System.Drawing.Point(19, 66);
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
            // lblHeadInfo
            // 
            this.lblHeadInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblHeadInfo.Location = new System.Drawing.Point(17, 43);
            this.lblHeadInfo.Name = "lblHeadInfo";
            this.lblHeadInfo.Size = new System.Drawing.Size(232, 18);
            this.lblHeadInfo.TabIndex = 43;
            this.lblHeadInfo.Text = "确定要将以下好友从好友列表中删除吗？";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Location = new System.Drawing.Point(83, 70);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(29, 12);
            this.lblName.TabIndex = 44;
            this.lblName.Text = "姓名";
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.BackColor = System.Drawing.Color.Transparent;
            this.lblGroup.Location = new System.Drawing.Point(83, 89);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(29, 12);
            this.lblGroup.TabIndex = 46;
            this.lblGroup.Text = "分组";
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
            this.lblTitle.Text = "删除好友";
            // 
            // frmRosterRemove
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BacklightImg = global::BriviBex.Properties.Resources.all_inside_bkg;
            this.BacklightLTRB = new System.Drawing.Rectangle(10, 40, 10, 50);
            this.ClientSize = new System.Drawing.Size(263, 173);
            this.Controls.Add(this.picTitle);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblHeadInfo);
            this.Controls.Add(this.pnlFace);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.FormSystemBtnSet = Component.JxSkin.AlForm.AlBaseForm.FormSystemBtn.btnClose;
            this.IsDoubleClick = false;
            this.IsResize = false;
            this.Name = "frmRosterRemove";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "删除好友";
            this.TopMost = true;
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.pnlFace, 0);
            this.Controls.SetChildIndex(this.lblHeadInfo, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.lblGroup, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.picTitle, 0);
            this.pnlFace.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picFaceBoder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Component.JxSkin.AlControl.AlButton.AlButton btnOk;
        private Component.JxSkin.AlControl.AlButton.AlButton btnCancel;
        private System.Windows.Forms.Panel pnlFace;
        private System.Windows.Forms.PictureBox picFaceBoder;
        private System.Windows.Forms.Label lblHeadInfo;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.PictureBox picTitle;
        private System.Windows.Forms.Label lblTitle;
    }
}
