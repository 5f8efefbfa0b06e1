/*
 * Runs the login panel. It takes a user name, password and city, DES-encrypts and URL-encodes the
 * credentials, and sends them to the single sign-on page in the embedded browser. It then reads
 * the outcome from the fragment of the URL that the browser lands on. On success, a worker thread
 * loads the user's profile, fills the shared FormBase list boxes with roster groups and chat
 * rooms, and opens the XMPP connection, raising LoginStateChanged after each stage; failures go
 * out through LoginError. Saved user names and passwords come from a PwdXml store bound to the
 * user-name combo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Web;
using System.Windows.Forms;
using Common.SavePwd;
using Configtion;
using Component.ComboBoxEx;
using Component._ChatListBox;
using Bll;
using agsXMPP;
using agsXMPP.protocol.iq.disco;
using Common;
using Common.Model;
using WebServiceManage;
using WebServiceManage.LoginService;
using WebServiceManage.MainLoginService;
using BriviBex.AppClassCode;
using System.Diagnostics;




namespace BriviBex.MainUI
{
    using Model = Models;
    public partial class UC_Login : UserControl
    {
        #region events
        /// <summary>
        /// Receives the failure kind; the sender argument carries the message text, not the
        /// control.
        /// </summary>
        public delegate void LoginErrorHandler(object sender, ErrorType e);
        public delegate void LoginStateChangedHandler(object sender, LoginState e);

        /// <summary>
        /// Explicit accessors keep subscribers in the private loginErrorHandler field, so the class
        /// raises the event by calling that field after a null check.
        /// </summary>
        public event LoginErrorHandler LoginError
        {
            add { loginErrorHandler = (LoginErrorHandler)Delegate.Combine(loginErrorHandler, value); }
            remove { loginErrorHandler = (LoginErrorHandler)Delegate.Remove(loginErrorHandler, value); }
        }

        /// <summary>
        /// Stored in loginStateChangedHandler. Only Loging is raised on the UI thread; every later
        /// state comes from the worker thread that runs Login or GetLastInfo, so subscribers that
        /// touch controls must marshal.
        /// </summary>
        public event LoginStateChangedHandler LoginStateChanged
        {
            add { loginStateChangedHandler = (LoginStateChangedHandler)Delegate.Combine(loginStateChangedHandler, value); }
            remove { loginStateChangedHandler = (LoginStateChangedHandler)Delegate.Remove(loginStateChangedHandler, value); }
        }

        #endregion

        #region 变量声明

        private LoginErrorHandler loginErrorHandler;
        private LoginStateChangedHandler loginStateChangedHandler;

        #endregion

        #region LoadingDelegate

        /// <summary>
        /// Signature of Login, which wbLogin_Navigated starts asynchronously through BeginInvoke.
        /// </summary>
        private delegate void GetPinfoHandler();
        private delegate void ShowSelectRoleFormDelegate(object[] al);
        /// <summary>
        /// Signature of GetLastInfo, started asynchronously after a role is chosen.
        /// </summary>
        private delegate void LoadRosterHandle(string srole);

        #endregion

        #region Value
        /// <summary>
        /// Set to the typed user name when LoginMain raises Loging.
        /// </summary>
        public string LoginName = string.Empty;
        public string selectedRole = string.Empty;
        /// <summary>
        /// Reset by Login once the user's information has been loaded.
        /// </summary>
        private string userCode = string.Empty;
        private bool CanLogin = true;
        /// <summary>
        /// Store of saved user names and passwords, used for binding, adding and deleting entries.
        /// </summary>
        private PwdXml p = new PwdXml();
        /// <summary>
        /// Role-selection control passed in by the host; ShowSelectRoleForm subscribes to its
        /// button click.
        /// </summary>
        private UC_SelectRole _uc_selectrole;
        /// <summary>
        /// Set when a saved user is picked from the list and cleared by the next text change, which
        /// tells a pick apart from typing.
        /// </summary>
        private bool boo = false;
        #endregion
        #region 实例化对象
        /// <summary>
        /// Keeps the delegate whose BeginInvoke runs Login off the UI thread.
        /// </summary>
        private GetPinfoHandler gp;
        private LoadRosterHandle lr;
        #endregion

        #region PublicEventProp
        /// <summary>
        /// Declared here and created in InitializeComponent; LoginMain navigates it and its
        /// Navigated event carries the login result.
        /// </summary>
        public WebBrowser wbLogin;
        #endregion
   
        #region Construct

        /// <summary>
        /// Binds the city list before the style changes and the saved-city lookup, because
        /// selecting a city needs the data source in place. Any exception is caught and passed to
        /// loginErrorHandler if a handler is attached.
        /// </summary>
        public UC_Login(UC_SelectRole uc_selectrole)
        {
            this.InitializeComponent();
            try
            {
                this.BindCityCombox();
                // SupportsTransparentBackColor must be set before BackColor is made Transparent;
                // without it WinForms rejects a transparent back color with an ArgumentException.
                SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.Selectable, true);
                SetStyle(ControlStyles.StandardDoubleClick, false);
                ResizeRedraw = true;
                BackColor = Color.Transparent;
                this.btnMainLogin.BackImg = Common.Resources.loginbutton;
                this._uc_selectrole = uc_selectrole;
                this.PwdBind();
                // Restores the city last saved by lnkFindPwd_Click. Without one, index 0 selects
                // the placeholder row that BindCityCombox inserts.
                string savedCity = SystemSettings.GetGgsValue("SelectedCity");
                if(!string.IsNullOrEmpty(savedCity))
                    this.ccbCity.SelectedValue = savedCity;
                else
                    this.ccbCity.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                if (loginErrorHandler != null)
                {
                    loginErrorHandler(ex.Message, ErrorType.SystemError);
                }
            }
        }
        #endregion

        #region 编写Click事件
        private void btnMainLogin_Click(object sender, EventArgs e)
        {
            this.LoginMain();
        }

        /// <summary>
        /// 用户Login方法
        /// </summary>
        private void LoginMain()
        {
            // Rejects empty fields. The user name is not trimmed here, so a name of only spaces
            // passes this check but is encrypted as an empty string below.
            if (this.ccb_UserName.Text == "" || this.txtPassWord.Text == "")
            {
                MessageBox.Show("用户名和密码不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                // Encrypts the trimmed user name and the untrimmed password, and URL-encodes both
                // so the ciphertext survives as query values; both are also kept on UserLoginInfo.
                Common.UserLoginInfo.CurrentUserKey = HttpUtility.UrlEncode(DESEncrypt.Encrypt(this.ccb_UserName.Text.Trim()));
                Common.UserLoginInfo.CurrentSecret = HttpUtility.UrlEncode(DESEncrypt.Encrypt(this.txtPassWord.Text));
                // Navigation is asynchronous. The result arrives later in wbLogin_Navigated, so
                // nothing after this line knows whether login succeeded.
                wbLogin.Navigate(string.Format("{0}ggsClientLogin.aspx?userkey={1}&secret={2}", new object[] { Common.Config.SsoMenuPath, Common.UserLoginInfo.CurrentUserKey, Common.UserLoginInfo.CurrentSecret }));
                if (this.loginStateChangedHandler != null)
                {
                    LoginName = this.ccb_UserName.Text;
                    this.loginStateChangedHandler(this, LoginState.Loging);
                }
            }
        }

        //登录系统
        private void Login()
        {
            // Runs on a worker thread. Stage order: the profile (Logged), then LoadUserListDone,
            // then the roster and chat connection in LoadRoster.
            this.LoadUserLoginInfo();                                                                                                       //加载用户基本信息
            userCode = string.Empty;
            if (this.loginStateChangedHandler != null)
            {
                this.loginStateChangedHandler(this, LoginState.LoadUserListDone);
            }
            this.LoadRoster();
        }

        //加载用户列表
        private void LoadRoster()
        {

            // Roster and group lists are built before LoadRosterDone is raised and before the XMPP
            // connection opens in ChatLogin.
            this.LoadRosterItem();
            if (this.loginStateChangedHandler != null)
            {
                this.loginStateChangedHandler(this, LoginState.LoadRosterDone);
            }
            this.ChatLogin();
        }

        /// <summary>
        /// 获取用户基本信息
        /// </summary>
        private void LoadUserLoginInfo()
        {
            // All identifiers are derived from Openid. For example, Openid "T1001" gives the key
            // "t1001" for the local cache and face image, and "1001" as CurrentUserOrageCode,
            // which drops the first character without lowercasing.
            Model.FllUserInfoModel user = UserInfo.GetLoginedUserInfo();
            FormBase.userBaseExHelper = new UserBaseExHelper(user.Openid.ToLower());
            // Adds a local cache entry only for a user not yet in HashUserBaseEx, so repeated
            // logins do not insert duplicates. FaceType.Value throws if FaceType is null.
            if (!FormBase.userBaseExHelper.HashUserBaseEx.ContainsKey(user.Openid.ToLower()))
            {
                UserBaseExHelper.InsertUserLocalChace(user.Openid.ToLower(), user.Openid.ToLower(), user.FaceType.Value, null, null);
            }
            UserLoginInfo.CurrentUserType = FormBase.GetCurrentUserType(user.UserType);
            UserLoginInfo.CurrentUserCode = user.Openid;
            UserLoginInfo.CurrentUserOrageCode = user.Openid.Remove(0, 1);
            UserLoginInfo.CurrentUserName = user.RealName;
            UserLoginInfo.UserLoginContent = user;
            UserLoginInfo.CurrentFaceImage = FormBase.GetFaceImageFromUrl(user.Openid.ToLower(), user.Face, user.FaceType.Value, true);

            if (loginStateChangedHandler != null)
            {
                loginStateChangedHandler(this, LoginState.Logged);
            }
        }

        //游戏版选择是教师或者家长选择身份
        private void ShowSelectRoleForm(object[] al)
        {
            // Adds a new subscription on every call, so calling this twice makes one button click
            // start GetLastInfo twice.
            _uc_selectrole.buttonClick += _uc_selectrole_buttonClick;
            _uc_selectrole.SetSelectRole(al);
        }

        /// <summary>
        /// Runs GetLastInfo on the thread pool with the chosen role, keeping the roster and chat
        /// loading off the UI thread.
        /// </summary>
        void _uc_selectrole_buttonClick(object sender, string selectrole)
        {
            lr = new LoadRosterHandle(this.GetLastInfo);
            lr.BeginInvoke(selectrole, null, null);

        }

        /// <summary>
        /// 选择身份后加载
        /// </summary>
        private void GetLastInfo(string srole)
        {
            // Same stages as Login, preceded by SelectUserDone. It ignores srole and does not
            // reset userCode.
            if (this.loginStateChangedHandler != null)
                this.loginStateChangedHandler(this, LoginState.SelectUserDone);
            this.LoadUserLoginInfo();
            if (this.loginStateChangedHandler != null)
            {
                this.loginStateChangedHandler(this, LoginState.LoadUserListDone);
            }
            this.LoadRoster();
        }

        //登录Chat
        private void ChatLogin()
        {
            // The user code serves as both the XMPP user name and the password. The server comes
            // from ServerConfigModel, the resource and port from Config.
            Jid jid = new Jid(UserLoginInfo.CurrentUserCode, ServerConfigModel.Chat_Server, Config.Chat_Resource);
            FormBase.MainXmppCon.Server = jid.Server;
            FormBase.MainXmppCon.Username = jid.User;
            FormBase.MainXmppCon.Password = UserLoginInfo.CurrentUserCode;
            FormBase.MainXmppCon.Resource = Config.Chat_Resource;
            FormBase.MainXmppCon.Priority = 1;
            FormBase.MainXmppCon.Port = Config.Chat_Prot;
            FormBase.MainXmppCon.UseSSL = false;
            FormBase.MainXmppCon.AutoResolveConnectServer = true;
            FormBase.MainXmppCon.UseCompression = false;
            FormBase.MainXmppCon.RegisterAccount = false;
            // Open starts the connection; SetDiscoInfo then fills the DiscoInfo the connection
            // uses to answer XEP-0030 queries: a pc client identity plus the disco#info,
            // disco#items and multi-user chat features.
            FormBase.MainXmppCon.Open();
            this.SetDiscoInfo();
        }

        //设置身份
        private void SetDiscoInfo()
        {
            FormBase.MainXmppCon.DiscoInfo.AddIdentity(new DiscoIdentity("pc", "BriviBex", "client"));
            FormBase.MainXmppCon.DiscoInfo.AddFeature(new DiscoFeature("http://jabber.org/protocol/disco#info"));
            FormBase.MainXmppCon.DiscoInfo.AddFeature(new DiscoFeature("http://jabber.org/protocol/disco#items"));
            FormBase.MainXmppCon.DiscoInfo.AddFeature(new DiscoFeature("http://jabber.org/protocol/muc"));
        }

        //加载通讯录列表
        private void LoadRosterItem()
        {
            // 取得基本数据
            List<Model.ChatRosterModel> RosterList = Bll.Chat.GetUserRoster();
            // Kept on UserLoginInfo so other code can reach the raw roster after the list boxes
            // are built.
            UserLoginInfo.MainUserRoster = RosterList;
            // One-based index given to each roster group in order. For groups [A, myfriends, B]
            // the indexes are 1, 2 and 3, and the chat-room entries A and B carry Classid 1 and 3,
            // because the counter also advances for myfriends.
            int ClasssIndex = 1;

            // 添加群组数据
            ChatListItem item = new ChatListItem(Common.Config.DefaultChatRoomTitle, true);
            // One header in the group list collects a chat-room entry for every roster group
            // except myfriends.
            FormBase.MainGroupChatListBox.Items.Add(item);

            foreach (Model.ChatRosterModel row in RosterList)
            {
                ChatListItem groupItem = new ChatListItem(row.GroupName, true);
                groupItem.GroupKey = row.GroupKey;
                groupItem.ClassIndex = ClasssIndex;
                // Each roster group gets a header in the roster list; members are added beneath it
                // when GroupMembers is not null.
                FormBase.MainRosterChatListBox.Items.Add(groupItem);

                //列表数据
                if (row.GroupMembers != null)
                {
                    foreach (Model.UserInfoModel user in row.GroupMembers)
                    {
                        groupItem.SubItems.Add(RosterOperater.AddRosterSubItem(groupItem, user));
                    }
                }

                //添加群聊列表
                if (row.GroupKey != "myfriends")
                {
                    ChatListSubItem subItem = new ChatListSubItem();
                    subItem.Classid = ClasssIndex;
                    subItem.UserKey = row.GroupKey;
                    subItem.GroupKey = row.GroupKey;
                    // The room JID is the group key at the school group-chat server; the key also
                    // serves as UserKey, GroupKey and PersonelCode.
                    subItem.Jid = new Jid(row.GroupKey + "@" + ServerConfigModel.Chat_SchoolGroupServer);
                    subItem.DisplayName = row.GroupName;
                    subItem.SystemIconIndex = 1000;
                    subItem.IsGroupItem = true;
                    subItem.HeadImage = Common.Resources.groupIcon_small;
                    subItem.Status = ChatListSubItem.UserStatus.Online;
                    subItem.PersonelCode = row.GroupKey;
                    subItem.UserType = Common.Model.PersonelType.ChatRoom;
                    item.SubItems.Add(subItem);
                }
                else
                {
                    // The myfriends group gets no chat room and is remembered on
                    // FormBase.MyFriendItem instead.
                    FormBase.MyFriendItem = groupItem;
                }
                ClasssIndex++;
            }

            LoadUserGroup();
        }

        private void LoadUserGroup()
        {
            // A second header in the group list holds the user's own rooms and is kept on
            // FormBase.MyUserGroupItem even when no rooms load.
            ChatListItem myUserGroupItem = new ChatListItem(Common.Config.DefaultUserChatRoomTitle, true);
            FormBase.MainGroupChatListBox.Items.Add(myUserGroupItem);
            FormBase.MyUserGroupItem = myUserGroupItem;

            // A null result leaves the header empty. Null items are also skipped.
            List<Model.ChatRoomModel> roomList = ChatRoom.GetMyUserRooms(false);

            if (roomList != null)
            {
                foreach (Model.ChatRoomModel model in roomList)
                {
                    ChatListSubItem item = AddUserGroupItem(model);

                    if (item != null)
                    {
                        myUserGroupItem.SubItems.Add(item);
                    }
                }
            }
        }

        //加载单个群聊项目
        private ChatListSubItem AddUserGroupItem(Model.ChatRoomModel model)
        {
            ChatListSubItem subItem = new ChatListSubItem();
            subItem.UserKey = model.roomKey;
            // The room key gives the JID at the same group-chat server the roster groups use.
            subItem.Jid = new Jid(string.Format("{0}@{1}", model.roomKey, ServerConfigModel.Chat_SchoolGroupServer));
            subItem.HeadImage = Common.Resources.groupIcon_small;
            subItem.PersonelCode = model.createdUserOpenId.ToLower();
            subItem.UserType = Common.Model.PersonelType.UserGroup;
            subItem.DisplayName = model.roomTitle;
            subItem.PersonalMsg = model.roomIntroduction;
            subItem.SystemIconIndex = 1000;
            subItem.IsGroupItem = true;
            // Every user room gets GroupClassId 1; isExistTeacherClass compares against this
            // value.
            subItem.GroupClassId = 1;
            subItem.UserKey = model.roomKey;
            subItem.GroupKey = model.roomKey;
            subItem.GroupRemark = model.roomIntroduction;
            // roomRole is nullable; a room without one throws InvalidOperationException here.
            subItem.GroupMsgCheckType = model.roomRole.Value;
            return subItem;
        }

        //加载好友
        private ChatListSubItem AddFriendItem(DataRow dr)
        {
            string myfriendNum = string.Empty;
            PersonelType tpType = PersonelType.None;
            // Builds the roster key from the user type: "1" adds the prefix p (Student) and "2"
            // adds t (Teacher). For example, fUserType "2" with fUserCode "ABC12" gives "tabc12".
            // Any other type leaves the key empty with PersonelType.None.
            if (dr["fUserType"].ToString() == "1")
            {
                myfriendNum = "p" + dr["fUserCode"].ToString().ToLower();
                tpType = PersonelType.Student;
            }
            else if (dr["fUserType"].ToString() == "2")
            {
                myfriendNum = "t" + dr["fUserCode"].ToString().ToLower();
                tpType = PersonelType.Teacher;
            }
            // Returns null for a user already in the roster list, so callers must skip null
            // results.
            ChatListSubItem subRItem = FormBase.MainRosterChatListBox.GetSubItemByUserKey(myfriendNum);
            if (subRItem != null)
                return null;
            // The chat server comes from the route registered under the row's city code; a code
            // with no route leaves route null, and the next line throws.
            RouteServe route = UserLoginInfo.UserRoutList[dr["fCityCode"].ToString()] as RouteServe;
            Jid jid = new Jid(myfriendNum, route.ChatServe, Common.Config.Chat_Resource);
            // The friend starts Offline with face index 0 for both the online and offline images.
            ChatListSubItem subItem = new ChatListSubItem() { NicName = UserLoginInfo.GetUserRoleName(Convert.ToInt16(dr["fUserType"])), DisplayName = dr["fUserName"].ToString(), Status = ChatListSubItem.UserStatus.Offline, 
            Classid = 1, Jid = jid, HeadImage = FaceManager.GetUserFaceForOnLine(Convert.ToInt32(0)), HeadOffLineImage = FaceManager.GetUserFaceForOutLine(Convert.ToInt32(0)), 
            UserKey = myfriendNum, RealName = dr["fUserName"].ToString(), PersonelCode = dr["fUserCode"].ToString(),
            UserType = tpType, CityCode = dr["fCityCode"].ToString(), SchoolName = dr["fSchoolName"].ToString(), Sex = dr["fSex"].ToString() };
            return subItem;
        }

        #endregion
        #region 编写ComboBox绑定
        /// <summary>
        /// 绑定城市选择的ComboBox
        /// </summary>
        private void BindCityCombox()
        {
            try
            {
                // Fetches the city routing table from the web service; any failure, including a
                // service error, lands in the catch.
                DataSet ds = WebServiceManage.ServiceHelper.GgsRoutingService.GetRoutingList();

                #region 把城市固定到软件中。

                // Adds a fixed route to UserLoginInfo.UserRoutList under its Mark, which
                // InitRoteSetting and AddFriendItem later read.
                RouteServe RouteServe = new RouteServe();
                RouteServe.ID = 4;
                RouteServe.Mark = "420500";
                RouteServe.CityName = "宜昌市";

                RouteServe.LoginServe = "http://im.portal.example:808/yc";
                RouteServe.BaseServe = "http://im.portal.example:808/yc/EipWebServie";
                RouteServe.ChatIMGSserve = "http://im.portal.example:808/yc/EipWebServie";
                RouteServe.GGSServe = "http://im.portal.example:808/yc/GgsWebService";
                RouteServe.ChatServe = "im.portal.example";
                RouteServe.GroupChatServe = "schools.im.portal.example";
                RouteServe.GGSWebUrl = "http://im.portal.example/GGSWeb";
                RouteServe.CreateTime = Convert.ToDateTime("2013-01-16");
                UserLoginInfo.UserRoutList.Add(RouteServe.Mark, RouteServe);

                // Inserts a placeholder at index 0 with the value "-1"; the placeholder and
                // lnkFindPwd_Click test for this value. Columns 1 and 2 are expected to be Mark
                // and CityName, the value and display members bound below.
                DataRow dr = ds.Tables[0].NewRow();
                dr[1] = "-1";
                dr[2] = "-请选择城市-";
                ds.Tables[0].Rows.InsertAt(dr, 0);

                #endregion

                this.ccbCity.DataSource = ds.Tables[0];
                this.ccbCity.ValueMember = "Mark";
                this.ccbCity.DisplayMember = "CityName";
            }
            catch 
            {
                // Leaves the city combo unbound and marks the control as unable to log in.
                CanLogin = false;
            }
        }
        #endregion

        #region 初始化系统参数
        private void InitRoteSetting(string mark)
        {
            mark="420500";
            // Reads the route registered by BindCityCombox under this key and copies its addresses
            // into the static ServerConfigModel settings.
            RouteServe rs = UserLoginInfo.UserRoutList[mark] as RouteServe;
            ServerConfigModel.GgsWebUrl = rs.GGSWebUrl;
            ServerConfigModel.LoginServerUrl = rs.LoginServe;
            ServerConfigModel.EipServiceUrl = rs.BaseServe;
            ServerConfigModel.GGSWebService = rs.GGSServe;
            ServerConfigModel.Chat_Server = rs.ChatServe;
            ServerConfigModel.Chat_SchoolGroupServer = rs.GroupChatServe;
            ServerConfigModel.ChatImageServerPath = rs.ChatIMGSserve;
            // Addresses the local settings give (this machine's) win over the pinned route's.
            Common.Config.LoadSettings();
            // Runs last, after every address has been written.
            ServiceHelper.InitServices();
        }
        #endregion




        #region 密码本
        /// <summary>
        /// 绑定下拉菜单
        /// </summary>
        private void PwdBind()
        {
            // Binding the saved entries shows user names and holds each password as the value
            // member.
            List<PwdKey> pwdKeys = p.GetPwdKey();
            ccb_UserName.DataSource = pwdKeys;
            ccb_UserName.DisplayMember = "Username";
            ccb_UserName.ValueMember = "Userpwd";
            // The Remember box mirrors whether the password field holds text once binding is done.
            if (txtPassWord.Text != "")
            {
                uC_CbRemember.Checked = true;
            }
            else
            {
                uC_CbRemember.Checked = false;
            }
        }
        /// <summary>
        /// 选择已保存的用户
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ccb_UserName_SelectedIndexChanged(object sender, EventArgs e)
        {
            //判断ccb是选择还是输入更改 选择则boo为true 输入为false
            boo = true;
            // Picking a saved entry fills its stored password and checks Remember only when that
            // password is not blank.
            PwdKey p = ccb_UserName.SelectedItem as PwdKey;
            if (p != null)
            {
                txtPassWord.Text = p.Userpwd;
                if (p.Userpwd.Trim() == "")
                {
                    uC_CbRemember.Checked = false;
                }
                else
                {
                    uC_CbRemember.Checked = true;
                }
            }
        }

        private void lkb_Clean_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Deletes the entry named by the current combo text only if the password file exists,
            // and rebinds the list when the delete succeeds. Both fields are cleared either way.
            if (File.Exists(Config.Pwd_Xml))
            {
                if (p.DelPwd(ccb_UserName.Text))
                {
                    PwdBind();
                }
            }
            ccb_UserName.Text = "";
            txtPassWord.Text = "";
        }

        // 保证选择的人输入不了，只有下拉框能选
        private void ccb_UserName_TextChanged(object sender, EventArgs e)
        {
            // Once a saved user has been picked, the next change to the name clears the password
            // and unchecks Remember. An edited name therefore never keeps another account's stored
            // password.
            if (boo)
            {
                string a = ccb_UserName.Text;
                ccb_UserName.Text = "";
                ccb_UserName.Text = a;
                // Rewriting the text resets the caret, so it is moved back to the end of the name.
                this.ccb_UserName.SelectionStart = a.Length;
                this.txtPassWord.Text = "";
                uC_CbRemember.Checked = false;
                boo = false;
            }
        }
        #endregion

        /// <summary>
        /// 选择框事件。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uC_CheckBox1_Click(object sender, EventArgs e)
        {
            // Asks for confirmation only when the box is checked at click time; answering No
            // unchecks it again.
            if (uC_CbRemember.Checked)
            {
                if (MessageBox.Show("记住密码会导致别人可以在本机使用您的帐号，您确定要记住密码吗", "提示！", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                }
                else
                {
                    this.uC_CbRemember.Checked = false;
                }
            }
        }

        #region 公共方法
        /// <summary>
        /// 置焦方法
        /// </summary>
        public void LoginFocus()
        {
            // Called by the host to put focus on the user name with its text selected, so typing
            // replaces it.
            this.ccb_UserName.SelectAll();
            this.ccb_UserName.Focus();
        }

        /// <summary>
        /// 清除密码方法
        /// </summary>
        public void CleanPwd()
        {
            // Called by the host, for example after a password error, to empty the password field
            // and focus it.
            this.txtPassWord.Text = string.Empty;
            this.txtPassWord.Focus();
        }

        #endregion 公共方法

        #region 私有方法

        /// <summary>
        /// 判断班级是否已存在于群组列表
        /// </summary>
        /// <param name="model">班级信息</param>
        /// <returns>存在返回true，不存在返回false</returns>
        private bool isExistTeacherClass(Chat_ClassStudents model)
        {
            // Scans every sub-item of every group header. Because AddUserGroupItem gives all user
            // rooms GroupClassId 1, a class with ClassId 1 matches whenever any user room is
            // loaded.
            foreach (ChatListItem item in FormBase.MainGroupChatListBox.Items)
            {
                foreach (ChatListSubItem subItem in item.SubItems)
                {
                    if (subItem.GroupClassId == model.ClassId)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 线程安全获取窗体方法
        /// </summary>
        /// <param name="mainForm">窗体</param>
        /// <returns>当前窗体</returns>
        private Form GetSafeMainForm(Form mainForm)
        {
            // Off the UI thread, the method calls itself through Invoke on the form's thread,
            // which blocks until that call returns; on the UI thread it returns the form directly.
            if (mainForm.InvokeRequired)
            {
                GetMainFormHandler getMainFormHandler = new GetMainFormHandler(GetSafeMainForm);
                return mainForm.Invoke(getMainFormHandler, mainForm) as Form;
            }
            return mainForm;
        }
        private delegate Form GetMainFormHandler(Form mainForm);
        #endregion
        #region WebBrowser获取票据Navigated

        private void txtPassWord_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the password box starts the same login as the button.
            if(e.KeyCode==Keys.Return)
            LoginMain();
        }
        /// <summary>
        /// 找回密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lnkFindPwd_Click(object sender, EventArgs e)
        {
            // The placeholder value "-1" means no city is chosen. Otherwise the city is saved (the
            // constructor restores it), the routes and services are set up, and the
            // retrieve-password page under GgsWebUrl is opened.
            if (ccbCity.SelectedValue.ToString() == "-1")
                MessageBox.Show("请选择城市","提示",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            else
            {
                SystemSettings.SetGgsKey("SelectedCity", ccbCity.SelectedValue.ToString());
                InitRoteSetting(ccbCity.SelectedValue.ToString());
                // Under Mono, which opens no address itself, the page opens through xdg-open.
                Process.Start("xdg-open", Configtion.ServerConfigModel.GgsWebUrl + @"/HelpCentre/RetrievePass.aspx");
            }
        }

        private void ccb_UserName_KeyDown(object sender, KeyEventArgs e)
        {
            // Also wired to the city combo, so Enter in either combo starts a login.
            if (e.KeyCode == Keys.Return)
                this.LoginMain();
        }

        private void uC_CheckBox2_Click(object sender, EventArgs e)
        {

        }

        private void lkbExit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Ends the application's message loops and closes all its windows.
            Application.Exit();
        }
        private void wbLogin_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            // Only navigations whose URL has a fragment are handled; pages without '#' are
            // ignored.
            string u = e.Url.ToString();
            if (u.IndexOf('#') < 0)
                return;
            // Turns the fragment into key/value pairs. For example,
            // "#success=true&accesstoken=abc" gives success="true" and accesstoken="abc". A pair
            // without '=' throws IndexOutOfRangeException, a repeated key makes Hashtable.Add
            // throw, and a value is cut at any second '='.
            u = u.Substring(u.IndexOf('#'));
            u = u.Replace("#", "");
            string[] us = u.Split('&');
            Hashtable h = new Hashtable();
            string[] temp;
            foreach (string s in us)
            {
                temp = s.Split('=');
                h.Add(temp[0], temp[1]);
            }
            // A missing success key reads as null, which Convert.ToBoolean turns into false, so
            // such a response goes to the error branches.
            if (Convert.ToBoolean(h["success"]))
            {
                Common.UserLoginInfo.AccessToken = h["accesstoken"].ToString();
                try
                {
                    // The pair that GetIndexLoginKey takes for the platform's web pages.
                    UserLoginInfo.LoginBaseInfo = new LoginIndexModel { IndexUser = new IndexUser { UserName = ccb_UserName.Text.Trim() }, LookPwd = txtPassWord.Text };
                    if (ccbCity.SelectedValue != null && ccbCity.SelectedValue.ToString() != "-1")
                        UserLoginInfo.CurrentCity = ccbCity.SelectedValue.ToString();
                    // Login then runs on the thread pool. The credentials are saved afterwards,
                    // with a blank password when Remember is unchecked. Exceptions thrown in this
                    // block are swallowed by the empty catch.
                    gp = new GetPinfoHandler(Login);
                    gp.BeginInvoke(null, null);
                    if (uC_CbRemember.Checked)
                    {
                        p.AddPwd(ccb_UserName.Text, txtPassWord.Text);
                    }
                    else
                    {
                        p.AddPwd(ccb_UserName.Text, "");
                    }
                }
                catch
                {
                }
            }
            else if(h["errcode"].ToString()=="002")
            {
                // Error code "002" is reported as PassWordError with the server's msg. A failure
                // response must carry errcode and msg, because a missing key makes ToString throw.
                if (this.loginErrorHandler != null)
                {
                    this.loginErrorHandler(h["msg"].ToString(), ErrorType.PassWordError);
                }
            }
            else
            {
                if (this.loginErrorHandler != null)
                {
                    this.loginErrorHandler(h["msg"].ToString(), ErrorType.Other);
                }
            }
        }


        #endregion

    }
}
