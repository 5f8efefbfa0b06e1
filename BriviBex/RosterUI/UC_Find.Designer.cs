namespace BriviBex.RosterUI
{
    partial class UC_Find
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Find));
            this.lblStuName = new System.Windows.Forms.Label();
            this.lblSchool = new System.Windows.Forms.Label();
            this.lblClass = new System.Windows.Forms.Label();
            this.lblGrade = new System.Windows.Forms.Label();
            this.lblArea = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.btnOk = new Component.JxSkin.AlControl.AlButton.AlButton();
            this.ddlClass = new Component.ComboBoxEx.ComboBoxEx();
            this.ddlGrade = new Component.ComboBoxEx.ComboBoxEx();
            this.ddlArea = new Component.ComboBoxEx.ComboBoxEx();
            this.ddlCity = new Component.ComboBoxEx.ComboBoxEx();
            this.ddlSchool = new Component.ComboBoxEx.ComboBoxEx();
            this.ddlP = new Component.ComboBoxEx.ComboBoxEx();
            this.lblP = new System.Windows.Forms.Label();
            this.txtStuName = new Component.GlassText();
            this.SuspendLayout();
            // 
            // lblStuName
            // 
            this.lblStuName.AutoSize = true;
            this.lblStuName.BackColor = System.Drawing.Color.Transparent;
            this.lblStuName.Location = new System.Drawing.Point(328, 37);
            this.lblStuName.Name = "lblStuName";
            this.lblStuName.Size = new System.Drawing.Size(41, 12);
            this.lblStuName.TabIndex = 57;
            this.lblStuName.Text = "姓名：";
            // 
            // lblSchool
            // 
            this.lblSchool.AutoSize = true;
            this.lblSchool.BackColor = System.Drawing.Color.Transparent;
            this.lblSchool.Location = new System.Drawing.Point(488, 12);
            this.lblSchool.Name = "lblSchool";
            this.lblSchool.Size = new System.Drawing.Size(41, 12);
            this.lblSchool.TabIndex = 55;
            this.lblSchool.Text = "学校：";
            // 
            // lblClass
            // 
            this.lblClass.AutoSize = true;
            this.lblClass.BackColor = System.Drawing.Color.Transparent;
            this.lblClass.Location = new System.Drawing.Point(165, 40);
            this.lblClass.Name = "lblClass";
            this.lblClass.Size = new System.Drawing.Size(41, 12);
            this.lblClass.TabIndex = 54;
            this.lblClass.Text = "班级：";
            // 
            // lblGrade
            // 
            this.lblGrade.AutoSize = true;
            this.lblGrade.BackColor = System.Drawing.Color.Transparent;
            this.lblGrade.Location = new System.Drawing.Point(7, 40);
            this.lblGrade.Name = "lblGrade";
            this.lblGrade.Size = new System.Drawing.Size(41, 12);
            this.lblGrade.TabIndex = 53;
            this.lblGrade.Text = "年级：";
            // 
            // lblArea
            // 
            this.lblArea.AutoSize = true;
            this.lblArea.BackColor = System.Drawing.Color.Transparent;
            this.lblArea.Location = new System.Drawing.Point(328, 12);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(41, 12);
            this.lblArea.TabIndex = 52;
            this.lblArea.Text = "地区：";
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.BackColor = System.Drawing.Color.Transparent;
            this.lblCity.Location = new System.Drawing.Point(164, 12);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(41, 12);
            this.lblCity.TabIndex = 51;
            this.lblCity.Text = "城市：";
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnOk.BackImg")));
            this.btnOk.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnOk.IsTabFocus = false;
            this.btnOk.Location = new System.Drawing.Point(609, 33);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(70, 27);
            this.btnOk.TabIndex = 56;
            this.btnOk.Text = "查找";
            this.btnOk.UseVisualStyleBackColor = false;
            // 
            // ddlClass
            // 
            this.ddlClass.ArrowColor = System.Drawing.Color.FromArgb(40, 64, 1);
            this.ddlClass.BackColor = System.Drawing.Color.White;
            this.ddlClass.BaseColor = System.Drawing.Color.FromArgb(229, 255, 187);
            this.ddlClass.BorderColor = System.Drawing.Color.FromArgb(143, 196, 31);
            this.ddlClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlClass.Enabled = false;
            this.ddlClass.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ddlClass.FormattingEnabled = true;
            this.ddlClass.Location = new System.Drawing.Point(210, 37);
            this.ddlClass.Name = "ddlClass";
            this.ddlClass.Size = new System.Drawing.Size(105, 20);
            this.ddlClass.TabIndex = 50;
            // 
            // ddlGrade
            // 
            this.ddlGrade.ArrowColor = System.Drawing.Color.FromArgb(40, 64, 1);
            this.ddlGrade.BackColor = System.Drawing.Color.White;
            this.ddlGrade.BaseColor = System.Drawing.Color.FromArgb(229, 255, 187);
            this.ddlGrade.BorderColor = System.Drawing.Color.FromArgb(143, 196, 31);
            this.ddlGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlGrade.Enabled = false;
            this.ddlGrade.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ddlGrade.FormattingEnabled = true;
            this.ddlGrade.Location = new System.Drawing.Point(51, 37);
            this.ddlGrade.Name = "ddlGrade";
            this.ddlGrade.Size = new System.Drawing.Size(105, 20);
            this.ddlGrade.TabIndex = 49;
            this.ddlGrade.SelectedIndexChanged += new System.EventHandler(this.ddlGrade_SelectedIndexChanged);
            // 
            // ddlArea
            // 
            this.ddlArea.ArrowColor = System.Drawing.Color.FromArgb(40, 64, 1);
            this.ddlArea.BackColor = System.Drawing.Color.White;
            this.ddlArea.BaseColor = System.Drawing.Color.FromArgb(229, 255, 187);
            this.ddlArea.BorderColor = System.Drawing.Color.FromArgb(143, 196, 31);
            this.ddlArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlArea.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ddlArea.FormattingEnabled = true;
            this.ddlArea.Location = new System.Drawing.Point(375, 9);
            this.ddlArea.Name = "ddlArea";
            this.ddlArea.Size = new System.Drawing.Size(105, 20);
            this.ddlArea.TabIndex = 48;
            this.ddlArea.SelectedIndexChanged += new System.EventHandler(this.ddlArea_SelectedIndexChanged);
            // 
            // ddlCity
            // 
            this.ddlCity.ArrowColor = System.Drawing.Color.FromArgb(40, 64, 1);
            this.ddlCity.BackColor = System.Drawing.Color.White;
            this.ddlCity.BaseColor = System.Drawing.Color.FromArgb(229, 255, 187);
            this.ddlCity.BorderColor = System.Drawing.Color.FromArgb(143, 196, 31);
            this.ddlCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlCity.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ddlCity.FormattingEnabled = true;
            this.ddlCity.Location = new System.Drawing.Point(208, 9);
            this.ddlCity.Name = "ddlCity";
            this.ddlCity.Size = new System.Drawing.Size(105, 20);
            this.ddlCity.TabIndex = 47;
            this.ddlCity.SelectedIndexChanged += new System.EventHandler(this.ddlCity_SelectedIndexChanged);
            // 
            // ddlSchool
            // 
            this.ddlSchool.ArrowColor = System.Drawing.Color.FromArgb(40, 64, 1);
            this.ddlSchool.BackColor = System.Drawing.Color.White;
            this.ddlSchool.BaseColor = System.Drawing.Color.FromArgb(229, 255, 187);
            this.ddlSchool.BorderColor = System.Drawing.Color.FromArgb(143, 196, 31);
            this.ddlSchool.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlSchool.Enabled = false;
            this.ddlSchool.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ddlSchool.FormattingEnabled = true;
            this.ddlSchool.Location = new System.Drawing.Point(529, 9);
            this.ddlSchool.Name = "ddlSchool";
            this.ddlSchool.Size = new System.Drawing.Size(150, 20);
            this.ddlSchool.TabIndex = 46;
            this.ddlSchool.SelectedIndexChanged += new System.EventHandler(this.ddlSchool_SelectedIndexChanged);
            // 
            // ddlP
            // 
            this.ddlP.ArrowColor = System.Drawing.Color.FromArgb(40, 64, 1);
            this.ddlP.BackColor = System.Drawing.Color.White;
            this.ddlP.BaseColor = System.Drawing.Color.FromArgb(229, 255, 187);
            this.ddlP.BorderColor = System.Drawing.Color.FromArgb(143, 196, 31);
            this.ddlP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlP.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ddlP.FormattingEnabled = true;
            this.ddlP.Location = new System.Drawing.Point(53, 9);
            this.ddlP.Name = "ddlP";
            this.ddlP.Size = new System.Drawing.Size(105, 20);
            this.ddlP.TabIndex = 60;
            this.ddlP.SelectedIndexChanged += new System.EventHandler(this.ddlP_SelectedIndexChanged);
            // 
            // lblP
            // 
            this.lblP.AutoSize = true;
            this.lblP.BackColor = System.Drawing.Color.Transparent;
            this.lblP.Location = new System.Drawing.Point(17, 14);
            this.lblP.Name = "lblP";
            this.lblP.Size = new System.Drawing.Size(29, 12);
            this.lblP.TabIndex = 61;
            this.lblP.Text = "省：";
            // 
            // txtStuName
            // 
            this.txtStuName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStuName.Location = new System.Drawing.Point(370, 35);
            this.txtStuName.Name = "txtStuName";
            this.txtStuName.Size = new System.Drawing.Size(135, 21);
            this.txtStuName.TabIndex = 62;
            // 
            // UC_Find
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(226)))), ((int)(((byte)(119)))));
            this.Controls.Add(this.lblP);
            this.Controls.Add(this.ddlP);
            this.Controls.Add(this.lblStuName);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblSchool);
            this.Controls.Add(this.lblClass);
            this.Controls.Add(this.lblGrade);
            this.Controls.Add(this.lblArea);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.ddlClass);
            this.Controls.Add(this.ddlGrade);
            this.Controls.Add(this.ddlArea);
            this.Controls.Add(this.ddlCity);
            this.Controls.Add(this.ddlSchool);
            this.Controls.Add(this.txtStuName);
            this.Name = "UC_Find";
            this.Size = new System.Drawing.Size(689, 67);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblStuName;
        private System.Windows.Forms.Label lblSchool;
        private System.Windows.Forms.Label lblClass;
        private System.Windows.Forms.Label lblGrade;
        private System.Windows.Forms.Label lblArea;
        private System.Windows.Forms.Label lblCity;
        private Component.ComboBoxEx.ComboBoxEx ddlClass;
        private Component.ComboBoxEx.ComboBoxEx ddlGrade;
        private Component.ComboBoxEx.ComboBoxEx ddlArea;
        private Component.ComboBoxEx.ComboBoxEx ddlCity;
        private Component.ComboBoxEx.ComboBoxEx ddlSchool;
        public Component.JxSkin.AlControl.AlButton.AlButton btnOk;
        private Component.ComboBoxEx.ComboBoxEx ddlP;
        private System.Windows.Forms.Label lblP;
        private Component.GlassText txtStuName;
    }
}
