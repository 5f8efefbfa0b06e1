namespace BriviBex.MainUI
{
    partial class UC_Login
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Login));
            this.lnkFindPwd = new System.Windows.Forms.LinkLabel();
            this.lkb_Clean = new System.Windows.Forms.LinkLabel();
            this.picFindPwd = new System.Windows.Forms.PictureBox();
            this.txtPassWord = new System.Windows.Forms.TextBox();
            this.wbLogin = new System.Windows.Forms.WebBrowser();
            this.btnMainLogin = new Component.JxSkin.AlControl.AlButton.AlButton();
            this.ccbCity = new Component.ComboBoxEx.ComboBoxEx();
            this.ccb_UserName = new Component.ComboBoxEx.ComboBoxEx();
            this.uC_CbRemember = new UC_CheckBox();
            this.uC_CheckBox2 = new UC_CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.picFindPwd)).BeginInit();
            this.SuspendLayout();
            // 
            // lnkFindPwd
            // 
            this.lnkFindPwd.AutoSize = true;
            this.lnkFindPwd.LinkColor = System.Drawing.Color.Red;
            this.lnkFindPwd.Location = new System.Drawing.Point(52, 285);
            this.lnkFindPwd.Name = "lnkFindPwd";
            this.lnkFindPwd.Size = new System.Drawing.Size(53, 12);
            this.lnkFindPwd.TabIndex = 37;
            this.lnkFindPwd.TabStop = true;
            this.lnkFindPwd.Text = "找回密码";
            this.lnkFindPwd.Click += new System.EventHandler(this.lnkFindPwd_Click);
            // 
            // lkb_Clean
            // 
            this.lkb_Clean.AutoSize = true;
            this.lkb_Clean.BackColor = System.Drawing.Color.Transparent;
            this.lkb_Clean.Location = new System.Drawing.Point(119, 229);
            this.lkb_Clean.Name = "lkb_Clean";
            this.lkb_Clean.Size = new System.Drawing.Size(77, 12);
            this.lkb_Clean.TabIndex = 41;
            this.lkb_Clean.TabStop = true;
            this.lkb_Clean.Text = "清除当前密码";
            this.lkb_Clean.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkb_Clean_LinkClicked);
            // 
            // picFindPwd
            // 
            this.picFindPwd.Image = global::BriviBex.Properties.Resources.password;
            this.picFindPwd.Location = new System.Drawing.Point(29, 283);
            this.picFindPwd.Name = "picFindPwd";
            this.picFindPwd.Size = new System.Drawing.Size(14, 16);
            this.picFindPwd.TabIndex = 42;
            this.picFindPwd.TabStop = false;
            // 
            // txtPassWord
            // 
            this.txtPassWord.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPassWord.Font = new System.Drawing.Font("宋体", 12F);
            this.txtPassWord.Location = new System.Drawing.Point(36, 69);
            this.txtPassWord.Name = "txtPassWord";
            this.txtPassWord.PasswordChar = '*';
            this.txtPassWord.Size = new System.Drawing.Size(199, 19);
            this.txtPassWord.TabIndex = 43;
            this.txtPassWord.Text = "1111";
            this.txtPassWord.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPassWord_KeyDown);
            // 
            // wbLogin
            // 
            this.wbLogin.Location = new System.Drawing.Point(71, 364);
            this.wbLogin.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbLogin.Name = "wbLogin";
            this.wbLogin.Size = new System.Drawing.Size(64, 54);
            this.wbLogin.TabIndex = 45;
            this.wbLogin.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.wbLogin_Navigated);
            // 
            // btnMainLogin
            // 
            this.btnMainLogin.BackColor = System.Drawing.Color.Transparent;
            this.btnMainLogin.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnMainLogin.BackImg")));
            this.btnMainLogin.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnMainLogin.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMainLogin.IsTabFocus = false;
            this.btnMainLogin.Location = new System.Drawing.Point(0, 104);
            this.btnMainLogin.Name = "btnMainLogin";
            this.btnMainLogin.Size = new System.Drawing.Size(243, 31);
            this.btnMainLogin.TabIndex = 44;
            this.btnMainLogin.UseVisualStyleBackColor = false;
            this.btnMainLogin.Click += new System.EventHandler(this.btnMainLogin_Click);
            // 
            // ccbCity
            // 
            this.ccbCity.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(64)))), ((int)(((byte)(1)))));
            this.ccbCity.AutoCompleteCustomSource.AddRange(new string[] {
            "鄂州"});
            this.ccbCity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.ccbCity.BackColor = System.Drawing.Color.White;
            this.ccbCity.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(255)))), ((int)(((byte)(187)))));
            this.ccbCity.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(160)))), ((int)(((byte)(29)))));
            this.ccbCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ccbCity.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ccbCity.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ccbCity.FormattingEnabled = true;
            this.ccbCity.Location = new System.Drawing.Point(13, 322);
            this.ccbCity.Name = "ccbCity";
            this.ccbCity.Size = new System.Drawing.Size(197, 24);
            this.ccbCity.TabIndex = 3;
            this.ccbCity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ccb_UserName_KeyDown);
            // 
            // ccb_UserName
            // 
            this.ccb_UserName.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(149)))), ((int)(((byte)(149)))));
            this.ccb_UserName.BackColor = System.Drawing.Color.White;
            this.ccb_UserName.BaseColor = System.Drawing.Color.White;
            this.ccb_UserName.BorderColor = System.Drawing.Color.White;
            this.ccb_UserName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ccb_UserName.FormattingEnabled = true;
            this.ccb_UserName.Location = new System.Drawing.Point(38, 28);
            this.ccb_UserName.Name = "ccb_UserName";
            this.ccb_UserName.Size = new System.Drawing.Size(197, 24);
            this.ccb_UserName.TabIndex = 1;
            this.ccb_UserName.SelectedIndexChanged += new System.EventHandler(this.ccb_UserName_SelectedIndexChanged);
            this.ccb_UserName.TextChanged += new System.EventHandler(this.ccb_UserName_TextChanged);
            this.ccb_UserName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ccb_UserName_KeyDown);
            // 
            // uC_CbRemember
            // 
            this.uC_CbRemember.BackColor = System.Drawing.Color.Transparent;
            this.uC_CbRemember.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uC_CbRemember.BackgroundImage")));
            this.uC_CbRemember.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.uC_CbRemember.CheckText = "记住密码";
            this.uC_CbRemember.Location = new System.Drawing.Point(26, 224);
            this.uC_CbRemember.Name = "uC_CbRemember";
            this.uC_CbRemember.Size = new System.Drawing.Size(80, 17);
            this.uC_CbRemember.TabIndex = 38;
            this.uC_CbRemember.Click += new System.EventHandler(this.uC_CheckBox1_Click);
            // 
            // uC_CheckBox2
            // 
            this.uC_CheckBox2.BackColor = System.Drawing.Color.Transparent;
            this.uC_CheckBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uC_CheckBox2.BackgroundImage")));
            this.uC_CheckBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.uC_CheckBox2.CheckText = "自动登录";
            this.uC_CheckBox2.Location = new System.Drawing.Point(26, 249);
            this.uC_CheckBox2.Name = "uC_CheckBox2";
            this.uC_CheckBox2.Size = new System.Drawing.Size(74, 17);
            this.uC_CheckBox2.TabIndex = 39;
            this.uC_CheckBox2.Click += new System.EventHandler(this.uC_CheckBox2_Click);
            // 
            // UC_Login
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.wbLogin);
            this.Controls.Add(this.btnMainLogin);
            this.Controls.Add(this.txtPassWord);
            this.Controls.Add(this.ccbCity);
            this.Controls.Add(this.ccb_UserName);
            this.Controls.Add(this.picFindPwd);
            this.Controls.Add(this.uC_CbRemember);
            this.Controls.Add(this.uC_CheckBox2);
            this.Controls.Add(this.lnkFindPwd);
            this.Controls.Add(this.lkb_Clean);
            this.Name = "UC_Login";
            this.Size = new System.Drawing.Size(247, 486);
            ((System.ComponentModel.ISupportInitialize)(this.picFindPwd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private UC_CheckBox uC_CbRemember;
        private UC_CheckBox uC_CheckBox2;
        private System.Windows.Forms.LinkLabel lnkFindPwd;
        private System.Windows.Forms.LinkLabel lkb_Clean;
        private System.Windows.Forms.PictureBox picFindPwd;
        private Component.ComboBoxEx.ComboBoxEx ccb_UserName;
        private Component.ComboBoxEx.ComboBoxEx ccbCity;
        private System.Windows.Forms.TextBox txtPassWord;
        private Component.JxSkin.AlControl.AlButton.AlButton btnMainLogin;
    }
}
