namespace BriviBex
{
    partial class frmParentInfo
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmParentInfo));
            this.lblTitle = new System.Windows.Forms.Label();
            this.picTitle = new System.Windows.Forms.PictureBox();
            this.btnOk = new Component.JxSkin.AlControl.AlButton.AlButton();
            this.btnCancel = new Component.JxSkin.AlControl.AlButton.AlButton();
            this.picMyPhoto = new System.Windows.Forms.PictureBox();
            this.btnChangeIco = new Component.JxSkin.AlControl.AlButton.AlButton();
            this.txtRemark = new Component.JxSkin.AlControl.AlTextBox();
            this.lblStudentName = new System.Windows.Forms.Label();
            this.lblClassName = new System.Windows.Forms.Label();
            this.lblBirthday = new System.Windows.Forms.Label();
            this.lblXM = new System.Windows.Forms.Label();
            this.lblBJ = new System.Windows.Forms.Label();
            this.lblSR = new System.Windows.Forms.Label();
            this.lblXB = new System.Windows.Forms.Label();
            this.lblXX = new System.Windows.Forms.Label();
            this.lblNN = new System.Windows.Forms.Label();
            this.lblSex = new System.Windows.Forms.Label();
            this.lblSchool = new System.Windows.Forms.Label();
            this.lblAge = new System.Windows.Forms.Label();
            this.harLeftMenu = new Component.HarListBox.HarListBox();
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMyPhoto)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(45, 14);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTitle.Size = new System.Drawing.Size(57, 12);
            this.lblTitle.TabIndex = 5;
            this.lblTitle.Text = "个人资料";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // picTitle
            // 
            this.picTitle.BackColor = System.Drawing.Color.Transparent;
            this.picTitle.Image = global::BriviBex.Properties.Resources.frmTitleIco;
            this.picTitle.Location = new System.Drawing.Point(20, 10);
            this.picTitle.Name = "picTitle";
            this.picTitle.Size = new System.Drawing.Size(20, 20);
            this.picTitle.TabIndex = 6;
            this.picTitle.TabStop = false;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.BackImg = global::BriviBex.Properties.Resources.btnMain;
            this.btnOk.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnOk.Location = new System.Drawing.Point(388, 430);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "确 认";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackImg = global::BriviBex.Properties.Resources.btnMain;
            this.btnCancel.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnCancel.Location = new System.Drawing.Point(473, 430);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取 消";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // picMyPhoto
            // 
            this.picMyPhoto.BackColor = System.Drawing.Color.Transparent;
            this.picMyPhoto.Location = new System.Drawing.Point(20, 54);
            this.picMyPhoto.Name = "picMyPhoto";
            this.picMyPhoto.Size = new System.Drawing.Size(112, 112);
            this.picMyPhoto.TabIndex = 1;
            this.picMyPhoto.TabStop = false;
            // 
            // btnChangeIco
            // 
            this.btnChangeIco.BackColor = System.Drawing.Color.Transparent;
            this.btnChangeIco.BackImg = global::BriviBex.Properties.Resources.btnMain;
            this.btnChangeIco.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnChangeIco.IsTabFocus = false;
            this.btnChangeIco.Location = new System.Drawing.Point(37, 172);
            this.btnChangeIco.Name = "btnChangeIco";
            this.btnChangeIco.Size = new System.Drawing.Size(75, 23);
            this.btnChangeIco.TabIndex = 15;
            this.btnChangeIco.Text = "修改头像";
            this.btnChangeIco.UseVisualStyleBackColor = false;
            this.btnChangeIco.Click += new System.EventHandler(this.btnChangeIco_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.Transparent;
            this.txtRemark.font = new System.Drawing.Font("宋体", 9F);
            this.txtRemark.Ico = null;
            this.txtRemark.IcoPadding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.txtRemark.Isico = false;
            this.txtRemark.IsPass = false;
            this.txtRemark.lines = new string[0];
            this.txtRemark.Location = new System.Drawing.Point(231, 104);
            this.txtRemark.MaxLength = 50;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.PassChar = ((char)(0));
            this.txtRemark.ReadOnly = false;
            this.txtRemark.Size = new System.Drawing.Size(327, 66);
            this.txtRemark.TabIndex = 30;
            this.txtRemark.text = "";
            this.txtRemark.TextBoxBackImg = global::BriviBex.Properties.Resources.TextBoxBackImg;
            // 
            // lblStudentName
            // 
            this.lblStudentName.AutoSize = true;
            this.lblStudentName.BackColor = System.Drawing.Color.Transparent;
            this.lblStudentName.Font = new System.Drawing.Font("宋体", 9.5F);
            this.lblStudentName.Location = new System.Drawing.Point(218, 198);
            this.lblStudentName.Name = "lblStudentName";
            this.lblStudentName.Size = new System.Drawing.Size(49, 13);
            this.lblStudentName.TabIndex = 31;
            this.lblStudentName.Text = "label1";
            // 
            // lblClassName
            // 
            this.lblClassName.AutoSize = true;
            this.lblClassName.BackColor = System.Drawing.Color.Transparent;
            this.lblClassName.Font = new System.Drawing.Font("宋体", 9.5F);
            this.lblClassName.Location = new System.Drawing.Point(218, 228);
            this.lblClassName.Name = "lblClassName";
            this.lblClassName.Size = new System.Drawing.Size(91, 13);
            this.lblClassName.TabIndex = 32;
            this.lblClassName.Text = "lblClassName";
            // 
            // lblBirthday
            // 
            this.lblBirthday.AutoSize = true;
            this.lblBirthday.BackColor = System.Drawing.Color.Transparent;
            this.lblBirthday.Font = new System.Drawing.Font("宋体", 9.5F);
            this.lblBirthday.Location = new System.Drawing.Point(218, 254);
            this.lblBirthday.Name = "lblBirthday";
            this.lblBirthday.Size = new System.Drawing.Size(49, 13);
            this.lblBirthday.TabIndex = 33;
            this.lblBirthday.Text = "label1";
            // 
            // lblXM
            // 
            this.lblXM.AutoSize = true;
            this.lblXM.BackColor = System.Drawing.Color.Transparent;
            this.lblXM.Font = new System.Drawing.Font("宋体", 9.5F);
            this.lblXM.Location = new System.Drawing.Point(173, 199);
            this.lblXM.Name = "lblXM";
            this.lblXM.Size = new System.Drawing.Size(46, 13);
            this.lblXM.TabIndex = 34;
            this.lblXM.Text = "姓名：";
            // 
            // lblBJ
            // 
            this.lblBJ.AutoSize = true;
            this.lblBJ.BackColor = System.Drawing.Color.Transparent;
            this.lblBJ.Font = new System.Drawing.Font("宋体", 9.5F);
            this.lblBJ.Location = new System.Drawing.Point(173, 228);
            this.lblBJ.Name = "lblBJ";
            this.lblBJ.Size = new System.Drawing.Size(46, 13);
            this.lblBJ.TabIndex = 35;
            this.lblBJ.Text = "班级：";
            // 
            // lblSR
            // 
            this.lblSR.AutoSize = true;
            this.lblSR.BackColor = System.Drawing.Color.Transparent;
            this.lblSR.Font = new System.Drawing.Font("宋体", 9.5F);
            this.lblSR.Location = new System.Drawing.Point(173, 254);
            this.lblSR.Name = "lblSR";
            this.lblSR.Size = new System.Drawing.Size(46, 13);
            this.lblSR.TabIndex = 36;
            this.lblSR.Text = "生日：";
            // 
            // lblXB
            // 
            this.lblXB.AutoSize = true;
            this.lblXB.BackColor = System.Drawing.Color.Transparent;
            this.lblXB.Font = new System.Drawing.Font("宋体", 9.5F);
            this.lblXB.Location = new System.Drawing.Point(374, 198);
            this.lblXB.Name = "lblXB";
            this.lblXB.Size = new System.Drawing.Size(46, 13);
            this.lblXB.TabIndex = 37;
            this.lblXB.Text = "性别：";
            // 
            // lblXX
            // 
            this.lblXX.AutoSize = true;
            this.lblXX.BackColor = System.Drawing.Color.Transparent;
            this.lblXX.Font = new System.Drawing.Font("宋体", 9.5F);
            this.lblXX.Location = new System.Drawing.Point(374, 226);
            this.lblXX.Name = "lblXX";
            this.lblXX.Size = new System.Drawing.Size(46, 13);
            this.lblXX.TabIndex = 38;
            this.lblXX.Text = "学校：";
            // 
            // lblNN
            // 
            this.lblNN.AutoSize = true;
            this.lblNN.BackColor = System.Drawing.Color.Transparent;
            this.lblNN.Font = new System.Drawing.Font("宋体", 9.5F);
            this.lblNN.Location = new System.Drawing.Point(374, 254);
            this.lblNN.Name = "lblNN";
            this.lblNN.Size = new System.Drawing.Size(46, 13);
            this.lblNN.TabIndex = 39;
            this.lblNN.Text = "年龄：";
            // 
            // lblSex
            // 
            this.lblSex.AutoSize = true;
            this.lblSex.BackColor = System.Drawing.Color.Transparent;
            this.lblSex.Font = new System.Drawing.Font("宋体", 9.5F);
            this.lblSex.Location = new System.Drawing.Point(426, 198);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(49, 13);
            this.lblSex.TabIndex = 40;
            this.lblSex.Text = "label1";
            // 
            // lblSchool
            // 
            this.lblSchool.AutoSize = true;
            this.lblSchool.BackColor = System.Drawing.Color.Transparent;
            this.lblSchool.Font = new System.Drawing.Font("宋体", 9.5F);
            this.lblSchool.Location = new System.Drawing.Point(426, 226);
            this.lblSchool.Name = "lblSchool";
            this.lblSchool.Size = new System.Drawing.Size(49, 13);
            this.lblSchool.TabIndex = 41;
            this.lblSchool.Text = "label1";
            // 
            // lblAge
            // 
            this.lblAge.AutoSize = true;
            this.lblAge.BackColor = System.Drawing.Color.Transparent;
            this.lblAge.Font = new System.Drawing.Font("宋体", 9.5F);
            this.lblAge.Location = new System.Drawing.Point(426, 254);
            this.lblAge.Name = "lblAge";
            this.lblAge.Size = new System.Drawing.Size(49, 13);
            this.lblAge.TabIndex = 42;
            this.lblAge.Text = "label1";
            // 
            // harLeftMenu
            // 
            this.harLeftMenu.BackColor = System.Drawing.Color.Transparent;
            this.harLeftMenu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.harLeftMenu.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.harLeftMenu.FormattingEnabled = true;
            this.harLeftMenu.Location = new System.Drawing.Point(8, 201);
            this.harLeftMenu.Name = "harLeftMenu";
            this.harLeftMenu.Size = new System.Drawing.Size(137, 213);
            this.harLeftMenu.TabIndex = 43;
            this.harLeftMenu.VerticalScrollbar = false;
            this.harLeftMenu.SelectedIndexChanged += new System.EventHandler(this.harLeftMenu_SelectedIndexChanged);
            // 
            // frmParentInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BacklightImg = global::BriviBex.Properties.Resources.all_inside_bkg;
            this.BacklightLTRB = new System.Drawing.Rectangle(10, 40, 10, 50);
            this.ClientSize = new System.Drawing.Size(584, 464);
            this.Controls.Add(this.lblAge);
            this.Controls.Add(this.lblSchool);
            this.Controls.Add(this.lblSex);
            this.Controls.Add(this.lblNN);
            this.Controls.Add(this.lblXX);
            this.Controls.Add(this.lblXB);
            this.Controls.Add(this.lblSR);
            this.Controls.Add(this.lblBJ);
            this.Controls.Add(this.lblXM);
            this.Controls.Add(this.lblBirthday);
            this.Controls.Add(this.lblClassName);
            this.Controls.Add(this.lblStudentName);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.btnChangeIco);
            this.Controls.Add(this.picMyPhoto);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.picTitle);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.harLeftMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.FormSystemBtnSet = Component.JxSkin.AlForm.AlBaseForm.FormSystemBtn.Close;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsDoubleClick = false;
            this.IsResize = false;
            this.Name = "frmParentInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "个人资料";
            this.Load += new System.EventHandler(this.frmMyInfo_Load);
            this.Controls.SetChildIndex(this.harLeftMenu, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.picTitle, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.picMyPhoto, 0);
            this.Controls.SetChildIndex(this.btnChangeIco, 0);
            this.Controls.SetChildIndex(this.txtRemark, 0);
            this.Controls.SetChildIndex(this.lblStudentName, 0);
            this.Controls.SetChildIndex(this.lblClassName, 0);
            this.Controls.SetChildIndex(this.lblBirthday, 0);
            this.Controls.SetChildIndex(this.lblXM, 0);
            this.Controls.SetChildIndex(this.lblBJ, 0);
            this.Controls.SetChildIndex(this.lblSR, 0);
            this.Controls.SetChildIndex(this.lblXB, 0);
            this.Controls.SetChildIndex(this.lblXX, 0);
            this.Controls.SetChildIndex(this.lblNN, 0);
            this.Controls.SetChildIndex(this.lblSex, 0);
            this.Controls.SetChildIndex(this.lblSchool, 0);
            this.Controls.SetChildIndex(this.lblAge, 0);
            ((System.ComponentModel.ISupportInitialize)(this.picTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMyPhoto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.PictureBox picTitle;
        private Component.JxSkin.AlControl.AlButton.AlButton btnOk;
        private Component.JxSkin.AlControl.AlButton.AlButton btnCancel;
        private System.Windows.Forms.PictureBox picMyPhoto;
        private Component.JxSkin.AlControl.AlButton.AlButton btnChangeIco;
        private Component.JxSkin.AlControl.AlTextBox txtRemark;
        private System.Windows.Forms.Label lblStudentName;
        private System.Windows.Forms.Label lblClassName;
        private System.Windows.Forms.Label lblBirthday;
        private System.Windows.Forms.Label lblXM;
        private System.Windows.Forms.Label lblBJ;
        private System.Windows.Forms.Label lblSR;
        private System.Windows.Forms.Label lblXB;
        private System.Windows.Forms.Label lblXX;
        private System.Windows.Forms.Label lblNN;
        private System.Windows.Forms.Label lblSex;
        private System.Windows.Forms.Label lblSchool;
        private System.Windows.Forms.Label lblAge;
        private Component.HarListBox.HarListBox harLeftMenu;

    }
}
