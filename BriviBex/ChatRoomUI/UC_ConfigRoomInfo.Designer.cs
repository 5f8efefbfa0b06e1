namespace BriviBex.ChatRoomUI
{
    partial class UC_ConfigRoomInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_ConfigRoomInfo));
            this.lblChatRoomNameT = new System.Windows.Forms.Label();
            this.lblCreatePersonName = new System.Windows.Forms.Label();
            this.lblChatRoomType = new System.Windows.Forms.Label();
            this.lblChatRoomLevel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCreatePersonRole = new System.Windows.Forms.Label();
            this.lblNotice = new System.Windows.Forms.Label();
            this.ddlGroupType = new Component.ComboBoxEx.ComboBoxEx();
            this.txtCreatePersonRole = new Component.JxSkin.AlControl.AlTextBox();
            this.txtCreatePersonName = new Component.JxSkin.AlControl.AlTextBox();
            this.txtNotice = new Component.JxSkin.AlControl.AlTextBox();
            this.txtRemark = new Component.JxSkin.AlControl.AlTextBox();
            this.alTextBox1 = new Component.JxSkin.AlControl.AlTextBox();
            this.txtChatRoomName = new Component.JxSkin.AlControl.AlTextBox();
            this.SuspendLayout();
            // 
            // lblChatRoomNameT
            // 
            this.lblChatRoomNameT.AutoSize = true;
            this.lblChatRoomNameT.Location = new System.Drawing.Point(13, 8);
            this.lblChatRoomNameT.Name = "lblChatRoomNameT";
            this.lblChatRoomNameT.Size = new System.Drawing.Size(41, 12);
            this.lblChatRoomNameT.TabIndex = 1;
            this.lblChatRoomNameT.Text = "名称：";
            // 
            // lblCreatePersonName
            // 
            this.lblCreatePersonName.AutoSize = true;
            this.lblCreatePersonName.Location = new System.Drawing.Point(200, 7);
            this.lblCreatePersonName.Name = "lblCreatePersonName";
            this.lblCreatePersonName.Size = new System.Drawing.Size(53, 12);
            this.lblCreatePersonName.TabIndex = 2;
            this.lblCreatePersonName.Text = "创建人：";
            // 
            // lblChatRoomType
            // 
            this.lblChatRoomType.AutoSize = true;
            this.lblChatRoomType.Location = new System.Drawing.Point(13, 54);
            this.lblChatRoomType.Name = "lblChatRoomType";
            this.lblChatRoomType.Size = new System.Drawing.Size(41, 12);
            this.lblChatRoomType.TabIndex = 5;
            this.lblChatRoomType.Text = "分类：";
            // 
            // lblChatRoomLevel
            // 
            this.lblChatRoomLevel.AutoSize = true;
            this.lblChatRoomLevel.Location = new System.Drawing.Point(200, 101);
            this.lblChatRoomLevel.Name = "lblChatRoomLevel";
            this.lblChatRoomLevel.Size = new System.Drawing.Size(41, 12);
            this.lblChatRoomLevel.TabIndex = 7;
            this.lblChatRoomLevel.Text = "等级：";
            this.lblChatRoomLevel.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 101);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "备注：";
            // 
            // lblCreatePersonRole
            // 
            this.lblCreatePersonRole.AutoSize = true;
            this.lblCreatePersonRole.Location = new System.Drawing.Point(200, 53);
            this.lblCreatePersonRole.Name = "lblCreatePersonRole";
            this.lblCreatePersonRole.Size = new System.Drawing.Size(77, 12);
            this.lblCreatePersonRole.TabIndex = 11;
            this.lblCreatePersonRole.Text = "创建人角色：";
            // 
            // lblNotice
            // 
            this.lblNotice.AutoSize = true;
            this.lblNotice.Location = new System.Drawing.Point(13, 148);
            this.lblNotice.Name = "lblNotice";
            this.lblNotice.Size = new System.Drawing.Size(65, 12);
            this.lblNotice.TabIndex = 13;
            this.lblNotice.Text = "群内公告：";
            // 
            // ddlGroupType
            // 
            this.ddlGroupType.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(64)))), ((int)(((byte)(1)))));
            this.ddlGroupType.BackColor = System.Drawing.Color.White;
            this.ddlGroupType.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(255)))), ((int)(((byte)(187)))));
            this.ddlGroupType.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(160)))), ((int)(((byte)(29)))));
            this.ddlGroupType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlGroupType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ddlGroupType.FormattingEnabled = true;
            this.ddlGroupType.Location = new System.Drawing.Point(15, 71);
            this.ddlGroupType.Name = "ddlGroupType";
            this.ddlGroupType.Size = new System.Drawing.Size(151, 20);
            this.ddlGroupType.TabIndex = 55;
            this.ddlGroupType.SelectedIndexChanged += new System.EventHandler(this.ddlGroupType_SelectedIndexChanged);
            // 
            // txtCreatePersonRole
            // 
            this.txtCreatePersonRole.BackColor = System.Drawing.Color.Transparent;
            this.txtCreatePersonRole.font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCreatePersonRole.Ico = null;
            this.txtCreatePersonRole.IcoPadding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.txtCreatePersonRole.Isico = false;
            this.txtCreatePersonRole.IsPass = false;
            this.txtCreatePersonRole.lines = new string[0];
            this.txtCreatePersonRole.Location = new System.Drawing.Point(202, 69);
            this.txtCreatePersonRole.MaxLength = 32767;
            this.txtCreatePersonRole.Multiline = false;
            this.txtCreatePersonRole.Name = "txtCreatePersonRole";
            this.txtCreatePersonRole.PassChar = '\0';
            this.txtCreatePersonRole.ReadOnly = true;
            this.txtCreatePersonRole.Size = new System.Drawing.Size(151, 22);
            this.txtCreatePersonRole.TabIndex = 16;
            this.txtCreatePersonRole.text = "";
            this.txtCreatePersonRole.TextBoxBackImg = global::BriviBex.Properties.Resources.TextBoxBackImg;
            // 
            // txtCreatePersonName
            // 
            this.txtCreatePersonName.BackColor = System.Drawing.Color.Transparent;
            this.txtCreatePersonName.font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCreatePersonName.Ico = null;
            this.txtCreatePersonName.IcoPadding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.txtCreatePersonName.Isico = false;
            this.txtCreatePersonName.IsPass = false;
            this.txtCreatePersonName.lines = new string[0];
            this.txtCreatePersonName.Location = new System.Drawing.Point(202, 23);
            this.txtCreatePersonName.MaxLength = 32767;
            this.txtCreatePersonName.Multiline = false;
            this.txtCreatePersonName.Name = "txtCreatePersonName";
            this.txtCreatePersonName.PassChar = '\0';
            this.txtCreatePersonName.ReadOnly = true;
            this.txtCreatePersonName.Size = new System.Drawing.Size(151, 22);
            this.txtCreatePersonName.TabIndex = 15;
            this.txtCreatePersonName.text = "";
            this.txtCreatePersonName.TextBoxBackImg = global::BriviBex.Properties.Resources.TextBoxBackImg;
            // 
            // txtNotice
            // 
            this.txtNotice.BackColor = System.Drawing.Color.Transparent;
            this.txtNotice.font = new System.Drawing.Font("宋体", 10.5F);
            this.txtNotice.Ico = null;
            this.txtNotice.IcoPadding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.txtNotice.Isico = false;
            this.txtNotice.IsPass = false;
            this.txtNotice.lines = new string[0];
            this.txtNotice.Location = new System.Drawing.Point(15, 163);
            this.txtNotice.MaxLength = 150;
            this.txtNotice.Multiline = true;
            this.txtNotice.Name = "txtNotice";
            this.txtNotice.PassChar = '\0';
            this.txtNotice.ReadOnly = false;
            this.txtNotice.Size = new System.Drawing.Size(338, 66);
            this.txtNotice.TabIndex = 14;
            this.txtNotice.text = "";
            this.txtNotice.TextBoxBackImg = global::BriviBex.Properties.Resources.TextBoxBackImg;
            this.txtNotice.MTextChanged += new System.EventHandler(this.MTextChanged);
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.Transparent;
            this.txtRemark.font = new System.Drawing.Font("宋体", 10.5F);
            this.txtRemark.Ico = null;
            this.txtRemark.IcoPadding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.txtRemark.Isico = false;
            this.txtRemark.IsPass = false;
            this.txtRemark.lines = new string[0];
            this.txtRemark.Location = new System.Drawing.Point(15, 116);
            this.txtRemark.MaxLength = 25;
            this.txtRemark.Multiline = false;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.PassChar = '\0';
            this.txtRemark.ReadOnly = false;
            this.txtRemark.Size = new System.Drawing.Size(151, 22);
            this.txtRemark.TabIndex = 9;
            this.txtRemark.text = "";
            this.txtRemark.TextBoxBackImg = global::BriviBex.Properties.Resources.TextBoxBackImg;
            this.txtRemark.MTextChanged += new System.EventHandler(this.MTextChanged);
            // 
            // alTextBox1
            // 
            this.alTextBox1.BackColor = System.Drawing.Color.Transparent;
            this.alTextBox1.font = new System.Drawing.Font("宋体", 10.5F);
            this.alTextBox1.Font = new System.Drawing.Font("宋体", 10.5F);
            this.alTextBox1.Ico = null;
            this.alTextBox1.IcoPadding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.alTextBox1.Isico = false;
            this.alTextBox1.IsPass = false;
            this.alTextBox1.lines = new string[0];
            this.alTextBox1.Location = new System.Drawing.Point(202, 116);
            this.alTextBox1.MaxLength = 32767;
            this.alTextBox1.Multiline = false;
            this.alTextBox1.Name = "alTextBox1";
            this.alTextBox1.PassChar = '\0';
            this.alTextBox1.ReadOnly = false;
            this.alTextBox1.Size = new System.Drawing.Size(151, 22);
            this.alTextBox1.TabIndex = 8;
            this.alTextBox1.text = "";
            this.alTextBox1.TextBoxBackImg = global::BriviBex.Properties.Resources.TextBoxBackImg;
            this.alTextBox1.Visible = false;
            // 
            // txtChatRoomName
            // 
            this.txtChatRoomName.BackColor = System.Drawing.Color.Transparent;
            this.txtChatRoomName.font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtChatRoomName.Ico = null;
            this.txtChatRoomName.IcoPadding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.txtChatRoomName.Isico = false;
            this.txtChatRoomName.IsPass = false;
            this.txtChatRoomName.lines = new string[0];
            this.txtChatRoomName.Location = new System.Drawing.Point(15, 23);
            this.txtChatRoomName.MaxLength = 25;
            this.txtChatRoomName.Multiline = false;
            this.txtChatRoomName.Name = "txtChatRoomName";
            this.txtChatRoomName.PassChar = '\0';
            this.txtChatRoomName.ReadOnly = false;
            this.txtChatRoomName.Size = new System.Drawing.Size(151, 22);
            this.txtChatRoomName.TabIndex = 0;
            this.txtChatRoomName.text = "";
            this.txtChatRoomName.TextBoxBackImg = global::BriviBex.Properties.Resources.TextBoxBackImg;
            this.txtChatRoomName.MTextChanged += new System.EventHandler(this.MTextChanged);
            // 
            // UC_ConfigRoomInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ddlGroupType);
            this.Controls.Add(this.txtCreatePersonRole);
            this.Controls.Add(this.txtCreatePersonName);
            this.Controls.Add(this.txtNotice);
            this.Controls.Add(this.lblNotice);
            this.Controls.Add(this.lblCreatePersonRole);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.alTextBox1);
            this.Controls.Add(this.lblChatRoomLevel);
            this.Controls.Add(this.lblChatRoomType);
            this.Controls.Add(this.lblCreatePersonName);
            this.Controls.Add(this.lblChatRoomNameT);
            this.Controls.Add(this.txtChatRoomName);
            this.Name = "UC_ConfigRoomInfo";
            this.Size = new System.Drawing.Size(393, 314);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Component.JxSkin.AlControl.AlTextBox txtChatRoomName;
        private System.Windows.Forms.Label lblChatRoomNameT;
        private System.Windows.Forms.Label lblCreatePersonName;
        private System.Windows.Forms.Label lblChatRoomType;
        private System.Windows.Forms.Label lblChatRoomLevel;
        private Component.JxSkin.AlControl.AlTextBox alTextBox1;
        private System.Windows.Forms.Label label1;
        private Component.JxSkin.AlControl.AlTextBox txtRemark;
        private System.Windows.Forms.Label lblCreatePersonRole;
        private Component.JxSkin.AlControl.AlTextBox txtNotice;
        private System.Windows.Forms.Label lblNotice;
        private Component.JxSkin.AlControl.AlTextBox txtCreatePersonName;
        private Component.JxSkin.AlControl.AlTextBox txtCreatePersonRole;
        private Component.ComboBoxEx.ComboBoxEx ddlGroupType;
    }
}
