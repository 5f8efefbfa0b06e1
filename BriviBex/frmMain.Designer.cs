namespace BriviBex
{
    partial class frmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            Component._ChatListBox.ChatListItem chatListItem1 = new Component._ChatListBox.ChatListItem();
            this.lblRemark = new System.Windows.Forms.Label();
            this.btnMainLogin = new Component.JxSkin.AlControl.AlButton.AlButton();
            this.lnkFindPwd = new System.Windows.Forms.LinkLabel();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.txtPassWord = new System.Windows.Forms.TextBox();
            this.lkb_Clean = new System.Windows.Forms.LinkLabel();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.cmsRoster = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmChatWith = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReFresh = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDeleteRoster = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmShowInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSendFile = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmShowMain = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmChangeUser = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmClose = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCancel = new Component.JxSkin.AlControl.AlButton.AlButton();
            this.txtSearch = new Tools.TextBoxExt();
            this.pnlHarListBox = new System.Windows.Forms.Panel();
            this.rosterListBox = new Component.ChatListBox();
            this.pnlHarListBoxClass = new System.Windows.Forms.Panel();
            this.groupListBox = new Component.ChatListBox();
            this.toolStripGroup = new System.Windows.Forms.ToolStrip();
            this.tsbCreateGroup = new System.Windows.Forms.ToolStripButton();
            this.pnlMainContent = new System.Windows.Forms.Panel();
            this.pnlResentContect = new System.Windows.Forms.Panel();
            this.chatRecentContect = new Component.ChatListBox();
            this.cmsChassRoom = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmOperation = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmInviteFriends = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDeleteCharRoom = new System.Windows.Forms.ToolStripMenuItem();
            this.timerDockManager = new System.Windows.Forms.Timer(this.components);
            this.tspUserMenu = new System.Windows.Forms.ToolStrip();
            this.tsbSpace = new System.Windows.Forms.ToolStripButton();
            this.tsbNotice = new System.Windows.Forms.ToolStripButton();
            this.tsbSkin = new System.Windows.Forms.ToolStripButton();
            this.lblMainTitle = new System.Windows.Forms.Label();
            this.picMainName = new System.Windows.Forms.PictureBox();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.uC_MainTab = new BriviBex.MainUI.UC_TabEx();
            this.uC_SelectRole = new BriviBex.MainUI.UC_SelectRole();
            this.uC_Footer = new BriviBex.MainUI.UC_Footer();
            this.uC_LogingWait = new BriviBex.MainUI.UC_LogingWait();
            this.cmsRoster.SuspendLayout();
            this.cmsMain.SuspendLayout();
            this.pnlHarListBox.SuspendLayout();
            this.pnlHarListBoxClass.SuspendLayout();
            this.toolStripGroup.SuspendLayout();
            this.pnlMainContent.SuspendLayout();
            this.pnlResentContect.SuspendLayout();
            this.cmsChassRoom.SuspendLayout();
            this.tspUserMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMainName)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRemark
            // 
            this.lblRemark.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRemark.BackColor = System.Drawing.Color.Transparent;
            this.lblRemark.Location = new System.Drawing.Point(101, 77);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(650, 17);
            this.lblRemark.TabIndex = 10;
            this.lblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRemark.Visible = false;
            this.lblRemark.Click += new System.EventHandler(this.lblRemark_Click);
            this.lblRemark.MouseEnter += new System.EventHandler(this.lblRemark_MouseEnter);
            this.lblRemark.MouseLeave += new System.EventHandler(this.lblRemark_MouseLeave);
            // 
            // btnMainLogin
            // 
            this.btnMainLogin.BackColor = System.Drawing.Color.Transparent;
            this.btnMainLogin.BackImg = null;
            this.btnMainLogin.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnMainLogin.Location = new System.Drawing.Point(0, 0);
            this.btnMainLogin.Name = "btnMainLogin";
            this.btnMainLogin.Size = new System.Drawing.Size(75, 23);
            this.btnMainLogin.TabIndex = 0;
            this.btnMainLogin.UseVisualStyleBackColor = false;
            // 
            // lnkFindPwd
            // 
            this.lnkFindPwd.Location = new System.Drawing.Point(0, 0);
            this.lnkFindPwd.Name = "lnkFindPwd";
            this.lnkFindPwd.Size = new System.Drawing.Size(100, 23);
            this.lnkFindPwd.TabIndex = 0;
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(0, 0);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(100, 21);
            this.txtCity.TabIndex = 0;
            // 
            // txtPassWord
            // 
            this.txtPassWord.Location = new System.Drawing.Point(0, 0);
            this.txtPassWord.Name = "txtPassWord";
            this.txtPassWord.Size = new System.Drawing.Size(100, 21);
            this.txtPassWord.TabIndex = 0;
            // 
            // lkb_Clean
            // 
            this.lkb_Clean.Location = new System.Drawing.Point(0, 0);
            this.lkb_Clean.Name = "lkb_Clean";
            this.lkb_Clean.Size = new System.Drawing.Size(100, 23);
            this.lkb_Clean.TabIndex = 0;
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.cmsMain;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Visible = true;
            this.notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseClick);
            // 
            // cmsRoster
            // 
            this.cmsRoster.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmChatWith,
            this.tsmReFresh,
            this.tsmDeleteRoster,
            this.tsmShowInfo,
            this.tsmSendFile});
            this.cmsRoster.Name = "cmsRoster";
            this.cmsRoster.Size = new System.Drawing.Size(149, 114);
            // 
            // tsmChatWith
            // 
            this.tsmChatWith.Name = "tsmChatWith";
            this.tsmChatWith.Size = new System.Drawing.Size(148, 22);
            this.tsmChatWith.Text = "发送即时消息";
            this.tsmChatWith.Click += new System.EventHandler(this.tsmChatWith_Click);
            // 
            // tsmReFresh
            // 
            this.tsmReFresh.Name = "tsmReFresh";
            this.tsmReFresh.Size = new System.Drawing.Size(148, 22);
            this.tsmReFresh.Text = "刷新用户信息";
            this.tsmReFresh.Click += new System.EventHandler(this.tsmReFresh_Click);
            // 
            // tsmDeleteRoster
            // 
            this.tsmDeleteRoster.Name = "tsmDeleteRoster";
            this.tsmDeleteRoster.Size = new System.Drawing.Size(148, 22);
            this.tsmDeleteRoster.Text = "删除好友";
            this.tsmDeleteRoster.Click += new System.EventHandler(this.tsmDeleteRoster_Click);
            // 
            // tsmShowInfo
            // 
            this.tsmShowInfo.Name = "tsmShowInfo";
            this.tsmShowInfo.Size = new System.Drawing.Size(148, 22);
            this.tsmShowInfo.Text = "查看资料";
            this.tsmShowInfo.Click += new System.EventHandler(this.tsmShowInfo_Click);
            // 
            // tsmSendFile
            // 
            this.tsmSendFile.Name = "tsmSendFile";
            this.tsmSendFile.Size = new System.Drawing.Size(148, 22);
            this.tsmSendFile.Text = "发送文件";
            this.tsmSendFile.Click += new System.EventHandler(this.tsmSendFile_Click);
            // 
            // cmsMain
            // 
            this.cmsMain.BackColor = System.Drawing.Color.White;
            this.cmsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmShowMain,
            this.tsmChangeUser,
            this.tsmClose});
            this.cmsMain.Name = "contextMenuStrip";
            this.cmsMain.Size = new System.Drawing.Size(137, 70);
            // 
            // tsmShowMain
            // 
            this.tsmShowMain.Name = "tsmShowMain";
            this.tsmShowMain.Size = new System.Drawing.Size(136, 22);
            this.tsmShowMain.Text = "打开主面板";
            this.tsmShowMain.Click += new System.EventHandler(this.tsmShowMain_Click);
            // 
            // tsmChangeUser
            // 
            this.tsmChangeUser.Name = "tsmChangeUser";
            this.tsmChangeUser.Size = new System.Drawing.Size(136, 22);
            this.tsmChangeUser.Text = "切换用户";
            this.tsmChangeUser.Click += new System.EventHandler(this.tsmChangeUser_Click);
            // 
            // tsmClose
            // 
            this.tsmClose.Name = "tsmClose";
            this.tsmClose.Size = new System.Drawing.Size(136, 22);
            this.tsmClose.Text = "退出";
            this.tsmClose.Click += new System.EventHandler(this.tsmClose_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackImg = null;
            this.btnCancel.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnCancel.Location = new System.Drawing.Point(38, 359);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(82, 32);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "取 消";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // txtSearch
            // 
            this.txtSearch.AllowSpace = false;
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.BackAlpha = 0;
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(246, 249, 228);
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            chatListItem1.ClassIndex = 0;
            chatListItem1.ComparableType = Component._ChatListBox.ComparableType.None;
            chatListItem1.GroupKey = null;
            chatListItem1.IsOpen = true;
            chatListItem1.Text = "搜索结果";
            this.txtSearch.ChatListItemForSearch = chatListItem1;
            this.txtSearch.ChoiceArray = ((System.Collections.ArrayList)(resources.GetObject("txtSearch.ChoiceArray")));
            this.txtSearch.ChoicOnly = false;
            this.txtSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSearch.ForeColor = System.Drawing.Color.DimGray;
            this.txtSearch.Location = new System.Drawing.Point(398, 310);
            this.txtSearch.MainHarListBox = null;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.PromptBackColor = System.Drawing.SystemColors.InfoText;
            this.txtSearch.PromptForeColor = System.Drawing.SystemColors.InfoText;
            this.txtSearch.Size = new System.Drawing.Size(177, 14);
            this.txtSearch.TabIndex = 29;
            this.txtSearch.Text = "快速查找教师、学生、家长";
            this.txtSearch.Visible = false;
            this.txtSearch.Enter += new System.EventHandler(this.txtSearch_Enter);
            this.txtSearch.Leave += new System.EventHandler(this.txtSearch_Leave);
            // 
            // pnlHarListBox
            // 
            this.pnlHarListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHarListBox.BackColor = System.Drawing.Color.Transparent;
            this.pnlHarListBox.Controls.Add(this.rosterListBox);
            this.pnlHarListBox.Location = new System.Drawing.Point(0, 0);
            this.pnlHarListBox.Name = "pnlHarListBox";
            this.pnlHarListBox.Size = new System.Drawing.Size(236, 331);
            this.pnlHarListBox.TabIndex = 34;
            this.pnlHarListBox.Visible = false;
            // 
            // rosterListBox
            // 
            this.rosterListBox.BackColor = System.Drawing.Color.Transparent;
            this.rosterListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rosterListBox.ForeColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.rosterListBox.HarListBoxType = Component.HarListBoxType.Main;
            this.rosterListBox.ItemColor = System.Drawing.Color.Transparent;
            this.rosterListBox.Location = new System.Drawing.Point(0, 0);
            this.rosterListBox.Name = "rosterListBox";
            this.rosterListBox.ScrollArrowBackColor = System.Drawing.Color.FromArgb(205, 205, 205);
            this.rosterListBox.ScrollArrowColor = System.Drawing.Color.FromArgb(136, 136, 136);
            this.rosterListBox.ScrollBackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.rosterListBox.ScrollSliderDefaultColor = System.Drawing.Color.FromArgb(205, 205, 205);
            this.rosterListBox.ScrollSliderDownColor = System.Drawing.Color.FromArgb(136, 136, 136);
            this.rosterListBox.SelectSubItem = null;
            this.rosterListBox.Size = new System.Drawing.Size(236, 331);
            this.rosterListBox.SubItemColor = System.Drawing.Color.Transparent;
            this.rosterListBox.TabIndex = 79;
            this.rosterListBox.Text = "chatListBox1";
            this.rosterListBox.DoubleClickSubItem += new Component.ChatListBox.ChatListEventHandler(this.rosterListBox_DoubleClickSubItem);
            this.rosterListBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rosterListBox_MouseUp);
            // 
            // pnlHarListBoxClass
            // 
            this.pnlHarListBoxClass.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHarListBoxClass.BackColor = System.Drawing.Color.Transparent;
            this.pnlHarListBoxClass.Controls.Add(this.groupListBox);
            this.pnlHarListBoxClass.Controls.Add(this.toolStripGroup);
            this.pnlHarListBoxClass.Location = new System.Drawing.Point(0, 0);
            this.pnlHarListBoxClass.Name = "pnlHarListBoxClass";
            this.pnlHarListBoxClass.Size = new System.Drawing.Size(236, 331);
            this.pnlHarListBoxClass.TabIndex = 38;
            this.pnlHarListBoxClass.Visible = false;
            // 
            // groupListBox
            // 
            this.groupListBox.BackColor = System.Drawing.Color.Transparent;
            this.groupListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupListBox.ForeColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.groupListBox.HarListBoxType = Component.HarListBoxType.Main;
            this.groupListBox.ItemColor = System.Drawing.Color.Transparent;
            this.groupListBox.Location = new System.Drawing.Point(0, 27);
            this.groupListBox.Name = "groupListBox";
            this.groupListBox.ScrollArrowBackColor = System.Drawing.Color.FromArgb(205, 205, 205);
            this.groupListBox.ScrollArrowColor = System.Drawing.Color.FromArgb(136, 136, 136);
            this.groupListBox.ScrollBackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.groupListBox.ScrollSliderDefaultColor = System.Drawing.Color.FromArgb(205, 205, 205);
            this.groupListBox.ScrollSliderDownColor = System.Drawing.Color.FromArgb(136, 136, 136);
            this.groupListBox.SelectSubItem = null;
            this.groupListBox.Size = new System.Drawing.Size(236, 304);
            this.groupListBox.SubItemColor = System.Drawing.Color.Transparent;
            this.groupListBox.TabIndex = 80;
            this.groupListBox.Text = "chatListBox1";
            this.groupListBox.DoubleClickSubItem += new Component.ChatListBox.ChatListEventHandler(this.groupListBox_DoubleClickSubItem);
            this.groupListBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.groupListBox_MouseUp);
            // 
            // toolStripGroup
            // 
            this.toolStripGroup.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.toolStripGroup.BackColor = System.Drawing.Color.Transparent;
            this.toolStripGroup.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripGroup.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStripGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbCreateGroup});
            this.toolStripGroup.Location = new System.Drawing.Point(0, 0);
            this.toolStripGroup.Name = "toolStripGroup";
            this.toolStripGroup.Size = new System.Drawing.Size(236, 27);
            this.toolStripGroup.TabIndex = 78;
            // 
            // tsbCreateGroup
            // 
            this.tsbCreateGroup.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbCreateGroup.Image = global::BriviBex.Properties.Resources.itemAdd;
            this.tsbCreateGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCreateGroup.Name = "tsbCreateGroup";
            this.tsbCreateGroup.Size = new System.Drawing.Size(80, 24);
            this.tsbCreateGroup.Text = "创建群组";
            this.tsbCreateGroup.Click += new System.EventHandler(this.tsbCreateGroup_Click);
            // 
            // pnlMainContent
            // 
            this.pnlMainContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMainContent.BackColor = System.Drawing.Color.Transparent;
            this.pnlMainContent.Controls.Add(this.pnlHarListBox);
            this.pnlMainContent.Controls.Add(this.pnlHarListBoxClass);
            this.pnlMainContent.Controls.Add(this.pnlResentContect);
            this.pnlMainContent.Location = new System.Drawing.Point(462, 164);
            this.pnlMainContent.Name = "pnlMainContent";
            this.pnlMainContent.Size = new System.Drawing.Size(236, 331);
            this.pnlMainContent.TabIndex = 39;
            this.pnlMainContent.Visible = false;
            // 
            // pnlResentContect
            // 
            this.pnlResentContect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlResentContect.BackColor = System.Drawing.Color.Transparent;
            this.pnlResentContect.Controls.Add(this.chatRecentContect);
            this.pnlResentContect.Location = new System.Drawing.Point(0, 0);
            this.pnlResentContect.Name = "pnlResentContect";
            this.pnlResentContect.Size = new System.Drawing.Size(236, 331);
            this.pnlResentContect.TabIndex = 80;
            this.pnlResentContect.Visible = false;
            // 
            // chatRecentContect
            // 
            this.chatRecentContect.BackColor = System.Drawing.Color.Transparent;
            this.chatRecentContect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chatRecentContect.ForeColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.chatRecentContect.HarListBoxType = Component.HarListBoxType.Main;
            this.chatRecentContect.ItemColor = System.Drawing.Color.Transparent;
            this.chatRecentContect.Location = new System.Drawing.Point(0, 0);
            this.chatRecentContect.Name = "chatRecentContect";
            this.chatRecentContect.ScrollArrowBackColor = System.Drawing.Color.FromArgb(205, 205, 205);
            this.chatRecentContect.ScrollArrowColor = System.Drawing.Color.FromArgb(136, 136, 136);
            this.chatRecentContect.ScrollBackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.chatRecentContect.ScrollSliderDefaultColor = System.Drawing.Color.FromArgb(205, 205, 205);
            this.chatRecentContect.ScrollSliderDownColor = System.Drawing.Color.FromArgb(136, 136, 136);
            this.chatRecentContect.SelectSubItem = null;
            this.chatRecentContect.Size = new System.Drawing.Size(236, 331);
            this.chatRecentContect.SubItemColor = System.Drawing.Color.Transparent;
            this.chatRecentContect.TabIndex = 79;
            this.chatRecentContect.Text = "chatListBox1";
            this.chatRecentContect.DoubleClickSubItem += new Component.ChatListBox.ChatListEventHandler(this.chatRecentContect_DoubleClickSubItem);
            // 
            // cmsChassRoom
            // 
            this.cmsChassRoom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmOperation,
            this.tsmInviteFriends,
            this.tsmDeleteCharRoom});
            this.cmsChassRoom.Name = "cmsChassRoom";
            this.cmsChassRoom.Size = new System.Drawing.Size(125, 70);
            // 
            // tsmOperation
            // 
            this.tsmOperation.Name = "tsmOperation";
            this.tsmOperation.Size = new System.Drawing.Size(124, 22);
            this.tsmOperation.Text = "群组管理";
            this.tsmOperation.Click += new System.EventHandler(this.tsmOperation_Click);
            // 
            // tsmInviteFriends
            // 
            this.tsmInviteFriends.Name = "tsmInviteFriends";
            this.tsmInviteFriends.Size = new System.Drawing.Size(124, 22);
            this.tsmInviteFriends.Text = "邀请好友";
            this.tsmInviteFriends.Click += new System.EventHandler(this.tsmInviteFriends_Click);
            // 
            // tsmDeleteCharRoom
            // 
            this.tsmDeleteCharRoom.Name = "tsmDeleteCharRoom";
            this.tsmDeleteCharRoom.Size = new System.Drawing.Size(124, 22);
            this.tsmDeleteCharRoom.Text = "解散群组";
            this.tsmDeleteCharRoom.Click += new System.EventHandler(this.tsmDeleteCharRoom_Click);
            // 
            // timerDockManager
            // 
            this.timerDockManager.Tick += new System.EventHandler(this.timerDockManager_Tick);
            // 
            // tspUserMenu
            // 
            this.tspUserMenu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tspUserMenu.AutoSize = false;
            this.tspUserMenu.BackColor = System.Drawing.Color.Transparent;
            this.tspUserMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.tspUserMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tspUserMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tspUserMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSpace,
            this.tsbNotice,
            this.tsbSkin});
            this.tspUserMenu.Location = new System.Drawing.Point(10, 99);
            this.tspUserMenu.Name = "tspUserMenu";
            this.tspUserMenu.Size = new System.Drawing.Size(811, 27);
            this.tspUserMenu.TabIndex = 76;
            this.tspUserMenu.Text = "toolStrip1";
            this.tspUserMenu.Visible = false;
            this.tspUserMenu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tspUserMenu_MouseDown);
            // 
            // tsbSpace
            // 
            this.tsbSpace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSpace.Image = global::BriviBex.Properties.Resources.itemHome;
            this.tsbSpace.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSpace.Name = "tsbSpace";
            this.tsbSpace.Size = new System.Drawing.Size(24, 24);
            this.tsbSpace.Text = "个人空间";
            this.tsbSpace.Visible = false;
            this.tsbSpace.Click += new System.EventHandler(this.tsbSpace_Click);
            // 
            // tsbNotice
            // 
            this.tsbNotice.AutoToolTip = false;
            this.tsbNotice.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbNotice.ForeColor = System.Drawing.Color.Red;
            this.tsbNotice.Image = global::BriviBex.Properties.Resources.icon_Notic;
            this.tsbNotice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNotice.Name = "tsbNotice";
            this.tsbNotice.Size = new System.Drawing.Size(24, 24);
            this.tsbNotice.ToolTipText = "校园公告";
            this.tsbNotice.Visible = false;
            // 
            // tsbSkin
            // 
            this.tsbSkin.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbSkin.AutoToolTip = false;
            this.tsbSkin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSkin.Image = ((System.Drawing.Image)(resources.GetObject("tsbSkin.Image")));
            this.tsbSkin.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSkin.Name = "tsbSkin";
            this.tsbSkin.Size = new System.Drawing.Size(24, 24);
            this.tsbSkin.ToolTipText = "更改外观";
            this.tsbSkin.Click += new System.EventHandler(this.tsbSkin_Click);
            // 
            // lblMainTitle
            // 
            this.lblMainTitle.AutoSize = true;
            this.lblMainTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblMainTitle.ForeColor = System.Drawing.Color.White;
            this.lblMainTitle.Location = new System.Drawing.Point(17, 14);
            this.lblMainTitle.Name = "lblMainTitle";
            this.lblMainTitle.Size = new System.Drawing.Size(41, 12);
            this.lblMainTitle.TabIndex = 80;
            this.lblMainTitle.Text = "果果树";
            this.lblMainTitle.Visible = false;
            // 
            // picMainName
            // 
            this.picMainName.BackColor = System.Drawing.Color.Transparent;
            this.picMainName.Location = new System.Drawing.Point(99, 42);
            this.picMainName.Name = "picMainName";
            this.picMainName.Size = new System.Drawing.Size(10, 30);
            this.picMainName.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picMainName.TabIndex = 77;
            this.picMainName.TabStop = false;
            // 
            // txtRemark
            // 
            this.txtRemark.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRemark.BackColor = System.Drawing.Color.White;
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRemark.Location = new System.Drawing.Point(101, 79);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(650, 14);
            this.txtRemark.TabIndex = 82;
            this.txtRemark.Visible = false;
            // 
            // uC_MainTab
            // 
            this.uC_MainTab.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uC_MainTab.BackColor = System.Drawing.Color.Transparent;
            this.uC_MainTab.IsLoading = true;
            this.uC_MainTab.Location = new System.Drawing.Point(289, 93);
            this.uC_MainTab.Name = "uC_MainTab";
            this.uC_MainTab.Size = new System.Drawing.Size(232, 37);
            this.uC_MainTab.TabIndex = 79;
            this.uC_MainTab.Visible = false;
            // 
            // uC_SelectRole
            // 
            this.uC_SelectRole.BackColor = System.Drawing.Color.Transparent;
            this.uC_SelectRole.Location = new System.Drawing.Point(70, 258);
            this.uC_SelectRole.Name = "uC_SelectRole";
            this.uC_SelectRole.Size = new System.Drawing.Size(148, 235);
            this.uC_SelectRole.TabIndex = 40;
            this.uC_SelectRole.Visible = false;
            // 
            // uC_Footer
            // 
            this.uC_Footer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uC_Footer.BackColor = System.Drawing.Color.Transparent;
            this.uC_Footer.Location = new System.Drawing.Point(9, 741);
            this.uC_Footer.Name = "uC_Footer";
            this.uC_Footer.Size = new System.Drawing.Size(280, 23);
            this.uC_Footer.TabIndex = 26;
            this.uC_Footer.Visible = false;
            // 
            // uC_LogingWait
            // 
            this.uC_LogingWait.BackColor = System.Drawing.Color.Transparent;
            this.uC_LogingWait.Location = new System.Drawing.Point(346, 133);
            this.uC_LogingWait.LoginName = "";
            this.uC_LogingWait.Name = "uC_LogingWait";
            this.uC_LogingWait.Size = new System.Drawing.Size(69, 63);
            this.uC_LogingWait.TabIndex = 23;
            this.uC_LogingWait.Visible = false;
            // 
            // frmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BacklightLTRB = new System.Drawing.Rectangle(10, 40, 10, 70);
            this.ClientSize = new System.Drawing.Size(830, 780);
            this.Controls.Add(this.lblMainTitle);
            this.Controls.Add(this.picMainName);
            this.Controls.Add(this.uC_MainTab);
            this.Controls.Add(this.uC_SelectRole);
            this.Controls.Add(this.uC_Footer);
            this.Controls.Add(this.pnlMainContent);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.uC_LogingWait);
            this.Controls.Add(this.tspUserMenu);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.lblRemark);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsResize = false;
            this.Name = "frmMain";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Move += new System.EventHandler(this.frmMain_Move);
            this.Controls.SetChildIndex(this.lblRemark, 0);
            this.Controls.SetChildIndex(this.txtRemark, 0);
            this.Controls.SetChildIndex(this.tspUserMenu, 0);
            this.Controls.SetChildIndex(this.uC_LogingWait, 0);
            this.Controls.SetChildIndex(this.txtSearch, 0);
            this.Controls.SetChildIndex(this.pnlMainContent, 0);
            this.Controls.SetChildIndex(this.uC_Footer, 0);
            this.Controls.SetChildIndex(this.uC_SelectRole, 0);
            this.Controls.SetChildIndex(this.uC_MainTab, 0);
            this.Controls.SetChildIndex(this.picMainName, 0);
            this.Controls.SetChildIndex(this.lblMainTitle, 0);
            this.cmsRoster.ResumeLayout(false);
            this.cmsMain.ResumeLayout(false);
            this.pnlHarListBox.ResumeLayout(false);
            this.pnlHarListBoxClass.ResumeLayout(false);
            this.pnlHarListBoxClass.PerformLayout();
            this.toolStripGroup.ResumeLayout(false);
            this.toolStripGroup.PerformLayout();
            this.pnlMainContent.ResumeLayout(false);
            this.pnlResentContect.ResumeLayout(false);
            this.cmsChassRoom.ResumeLayout(false);
            this.tspUserMenu.ResumeLayout(false);
            this.tspUserMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMainName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.TextBox txtPassWord;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.LinkLabel lnkFindPwd;
        private Component.JxSkin.AlControl.AlButton.AlButton btnMainLogin;
        private Component.JxSkin.AlControl.AlButton.AlButton btnCancel;
        private System.Windows.Forms.LinkLabel lkb_Clean;
        private BriviBex.MainUI.UC_LogingWait uC_LogingWait;
        private BriviBex.MainUI.UC_Login uC_Login;
        private System.Windows.Forms.ContextMenuStrip cmsMain;
        private System.Windows.Forms.ToolStripMenuItem tsmClose;
        private System.Windows.Forms.ContextMenuStrip cmsRoster;
        private System.Windows.Forms.ToolStripMenuItem tsmChatWith;
        private System.Windows.Forms.ToolStripMenuItem tsmShowInfo;
        private System.Windows.Forms.ToolStripMenuItem tsmSendFile;
        private BriviBex.MainUI.UC_Footer uC_Footer;
        private Tools.TextBoxExt txtSearch;
        private System.Windows.Forms.ToolStripMenuItem tsmShowMain;
        private System.Windows.Forms.ToolStripMenuItem tsmChangeUser;
        private System.Windows.Forms.ToolStripMenuItem tsmReFresh;
        private System.Windows.Forms.Panel pnlHarListBox;
        private System.Windows.Forms.ToolStripMenuItem tsmDeleteRoster;
        private System.Windows.Forms.Panel pnlHarListBoxClass;
        private System.Windows.Forms.Panel pnlMainContent;
        private System.Windows.Forms.ContextMenuStrip cmsChassRoom;
        private System.Windows.Forms.ToolStripMenuItem tsmDeleteCharRoom;
        private System.Windows.Forms.ToolStripMenuItem tsmInviteFriends;
        private System.Windows.Forms.Timer timerDockManager;
        private BriviBex.MainUI.UC_SelectRole uC_SelectRole;
        private System.Windows.Forms.ToolStrip tspUserMenu;
        private System.Windows.Forms.ToolStripButton tsbSpace;
        private System.Windows.Forms.ToolStripButton tsbNotice;
        private System.Windows.Forms.ToolStripButton tsbSkin;
        private System.Windows.Forms.ToolStrip toolStripGroup;
        private System.Windows.Forms.ToolStripButton tsbCreateGroup;
        private BriviBex.MainUI.UC_TabEx uC_MainTab;
        private Component.ChatListBox rosterListBox;
        private Component.ChatListBox groupListBox;
        private System.Windows.Forms.Panel pnlResentContect;
        private Component.ChatListBox chatRecentContect;
        private System.Windows.Forms.Label lblMainTitle;
        private System.Windows.Forms.PictureBox picMainName;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.ToolStripMenuItem tsmOperation;
    }
}
