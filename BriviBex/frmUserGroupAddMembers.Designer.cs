namespace BriviBex
{
    partial class frmUserGroupAddMembers
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.btnAdd = new Component.JxSkin.AlControl.AlButton.AlButton();
            this.btnDelete = new Component.JxSkin.AlControl.AlButton.AlButton();
            this.btnOk = new Component.JxSkin.AlControl.AlButton.AlButton();
            this.picTitle = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTip1 = new System.Windows.Forms.Label();
            this.lblGroupName = new System.Windows.Forms.Label();
            this.chatListBoxForPickUp = new Component.ChatListBox();
            this.chatListBoxForCatch = new Component.ChatListBox();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.BackImg = null;
            this.btnAdd.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnAdd.IsTabFocus = false;
            this.btnAdd.Location = new System.Drawing.Point(219, 144);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "添加 >";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackImg = null;
            this.btnDelete.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnDelete.IsTabFocus = false;
            this.btnDelete.Location = new System.Drawing.Point(219, 261);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "< 删除";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.BackImg = null;
            this.btnOk.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnOk.Location = new System.Drawing.Point(425, 382);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "发送邀请";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // picTitle
            // 
            this.picTitle.BackColor = System.Drawing.Color.Transparent;
            this.picTitle.Image = global::BriviBex.Properties.Resources.frmTitleIco;
            this.picTitle.Location = new System.Drawing.Point(17, 12);
            this.picTitle.Name = "picTitle";
            this.picTitle.Size = new System.Drawing.Size(20, 20);
            this.picTitle.TabIndex = 53;
            this.picTitle.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(42, 16);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTitle.Size = new System.Drawing.Size(57, 12);
            this.lblTitle.TabIndex = 52;
            this.lblTitle.Text = "邀请好友";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(16, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 56;
            this.label1.Text = "邀请加入：";
            // 
            // lblGroupName
            // 
            this.lblGroupName.AutoSize = true;
            this.lblGroupName.BackColor = System.Drawing.Color.Transparent;
            this.lblGroupName.Location = new System.Drawing.Point(83, 53);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(29, 12);
            this.lblGroupName.TabIndex = 57;
            this.lblGroupName.Text = "群组";
            // 
            // lblTip1
            // 
            this.lblTip1.AutoSize = true;
            this.lblTip1.BackColor = System.Drawing.Color.Transparent;
            this.lblTip1.Location = new System.Drawing.Point(10, 78);
            this.lblTip1.Name = "lblTip1";
            this.lblTip1.Size = new System.Drawing.Size(125, 12);
            this.lblTip1.TabIndex = 63;
            this.lblTip1.Text = "请选择要邀请的好友";
            // 
            // chatListBoxForPickUp
            // 
            this.chatListBoxForPickUp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.chatListBoxForPickUp.BackColor = System.Drawing.Color.Transparent;
            this.chatListBoxForPickUp.ForeColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.chatListBoxForPickUp.HarListBoxType = Component.HarListBoxType.Friend;
            this.chatListBoxForPickUp.ItemColor = System.Drawing.Color.Transparent;
            this.chatListBoxForPickUp.Location = new System.Drawing.Point(12, 94);
            this.chatListBoxForPickUp.Name = "chatListBoxForPickUp";
            this.chatListBoxForPickUp.ScrollArrowBackColor = System.Drawing.Color.FromArgb(205, 205, 205);
            this.chatListBoxForPickUp.ScrollArrowColor = System.Drawing.Color.FromArgb(136, 136, 136);
            this.chatListBoxForPickUp.ScrollBackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.chatListBoxForPickUp.ScrollSliderDefaultColor = System.Drawing.Color.FromArgb(205, 205, 205);
            this.chatListBoxForPickUp.ScrollSliderDownColor = System.Drawing.Color.FromArgb(136, 136, 136);
            this.chatListBoxForPickUp.SelectSubItem = null;
            this.chatListBoxForPickUp.Size = new System.Drawing.Size(201, 280);
            this.chatListBoxForPickUp.SubItemColor = System.Drawing.Color.Transparent;
            this.chatListBoxForPickUp.TabIndex = 64;
            this.chatListBoxForPickUp.Text = "chatListBox1";
            this.chatListBoxForPickUp.DoubleClickSubItem += new Component.ChatListBox.ChatListEventHandler(this.chatListBoxForPickUp_DoubleClickSubItem);
            // 
            // chatListBoxForCatch
            // 
            this.chatListBoxForCatch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.chatListBoxForCatch.BackColor = System.Drawing.Color.Transparent;
            this.chatListBoxForCatch.ForeColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.chatListBoxForCatch.HarListBoxType = Component.HarListBoxType.Friend;
            this.chatListBoxForCatch.ItemColor = System.Drawing.Color.Transparent;
            this.chatListBoxForCatch.Location = new System.Drawing.Point(301, 94);
            this.chatListBoxForCatch.Name = "chatListBoxForCatch";
            this.chatListBoxForCatch.ScrollArrowBackColor = System.Drawing.Color.FromArgb(205, 205, 205);
            this.chatListBoxForCatch.ScrollArrowColor = System.Drawing.Color.FromArgb(136, 136, 136);
            this.chatListBoxForCatch.ScrollBackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.chatListBoxForCatch.ScrollSliderDefaultColor = System.Drawing.Color.FromArgb(205, 205, 205);
            this.chatListBoxForCatch.ScrollSliderDownColor = System.Drawing.Color.FromArgb(136, 136, 136);
            this.chatListBoxForCatch.SelectSubItem = null;
            this.chatListBoxForCatch.Size = new System.Drawing.Size(201, 280);
            this.chatListBoxForCatch.SubItemColor = System.Drawing.Color.Transparent;
            this.chatListBoxForCatch.TabIndex = 65;
            this.chatListBoxForCatch.Text = "chatListBox1";
            this.chatListBoxForCatch.DoubleClickSubItem += new Component.ChatListBox.ChatListEventHandler(this.chatListBoxForCatch_DoubleClickSubItem);
            // 
            // frmUserGroupAddMembers
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BacklightImg = global::BriviBex.Properties.Resources.all_inside_bkg;
            this.BacklightLTRB = new System.Drawing.Rectangle(10, 40, 10, 50);
            this.ClientSize = new System.Drawing.Size(519, 416);
            this.Controls.Add(this.lblTip1);
            this.Controls.Add(this.lblGroupName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.picTitle);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.chatListBoxForPickUp);
            this.Controls.Add(this.chatListBoxForCatch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.FormSystemBtnSet = Component.JxSkin.AlForm.AlBaseForm.FormSystemBtn.btnClose;
            this.ShowIcon = false;
            this.IsDoubleClick = false;
            this.IsResize = false;
            this.Name = "frmUserGroupAddMembers";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "邀请好友";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmUserGroupAddMembers_Load);
            this.Controls.SetChildIndex(this.chatListBoxForCatch, 0);
            this.Controls.SetChildIndex(this.chatListBoxForPickUp, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.picTitle, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.lblTip1, 0);
            this.Controls.SetChildIndex(this.lblGroupName, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Component.JxSkin.AlControl.AlButton.AlButton btnAdd;
        private Component.JxSkin.AlControl.AlButton.AlButton btnDelete;
        private Component.JxSkin.AlControl.AlButton.AlButton btnOk;
        private System.Windows.Forms.PictureBox picTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTip1;
        private System.Windows.Forms.Label lblGroupName;
        private Component.ChatListBox chatListBoxForPickUp;
        private Component.ChatListBox chatListBoxForCatch;
    }
}
