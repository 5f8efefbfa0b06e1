/*
 * Runs the chat client's main window through its whole life: it opens as a sign-in panel, turns
 * into the signed-in contact window as login state events arrive, and then serves the roster,
 * group and recent-contact lists, the tray icon and the signature editor. Login progress reaches
 * uC_Login_LoginStateChanged, whose Loging, Logged, LoadUserListDone and LoadRosterDone cases
 * resize the form, load per-user settings and skin, build the menu and unlock the tabs. Shared
 * state lives in FormBase, MainFormOperator and UserLoginInfo: the constructor publishes the three
 * list boxes to FormBase, and tray clicks take entries from MainFormOperator.ReceviceMessageList
 * one at a time. Online contacts learn of changes through XMPP messages whose command tag is
 * "update", "removefriend" or "deletegroup", while WndProc and a timer let the window hide against
 * screen edges.
 */
#region using

using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using Component._ChatListBox;
using agsXMPP.protocol.client;
using BriviBex.AppClassCode;
using agsXMPP.Xml;
using System.IO;
using agsXMPP;
using agsXMPP.protocol.iq.version;

using System.Reflection;
using System.Runtime.InteropServices;
using Common;
using System.Drawing.Drawing2D;
using agsXMPP.protocol.iq.roster;
using Component;
using agsXMPP.protocol.iq.vcard;
using Common.Model;
using BriviBex.MainUI;
using Configtion;
using WebServiceManage;
using WebServiceManage.Model;
using Message = agsXMPP.protocol.client.Message;

#endregion

namespace BriviBex
{
    public partial class frmMain : Component.JxSkin.AlForm.AlBaseForm
    {
        public static int MessageNum = 0; //聊天会话页面总数
        /// <summary>
        /// Shared profile window created when the class loads; fface_Click replaces it with a new
        /// instance and subscribes Event_UpdateInfo again once the old one has been disposed.
        /// </summary>
        public static frmTeacherInfo m_frmTeacherInfo = new frmTeacherInfo();
        /// <summary>
        /// Its UpdateInfo event is wired to Event_UpdateInfo in InitComponentLocation; unlike
        /// m_frmTeacherInfo it is not recreated anywhere in this class.
        /// </summary>
        public static frmParentInfo m_frmParentInfo = new frmParentInfo();
        /// <summary>
        /// Holds the IsLogin flag: SetLogindView sets it, and the tray click handlers restore the
        /// portrait window only when it is true.
        /// </summary>
        private MyConnectionOperater myConnectionOperater;
        private UC_TMainMenu uC_TMainMenu;
        /// <summary>
        /// Separate window that shows the user's portrait; SetHeadFace shows it owned by this form,
        /// and SetFaceLocation keeps it 12 px right of and 40 px below the form's top-left corner.
        /// </summary>
        private frmFace fface = new frmFace();
        /// <summary>
        /// Width in pixels of the strip left on screen when the window hides at a screen edge, and
        /// also how close to an edge a drag must end for WndProc to treat it as docking.
        /// </summary>
        private const int OFFSET = 8;
        /// <summary>
        /// WM_HOTKEY and WM_MOVING are the Win32 message codes handled in WndProc; for WM_MOVING,
        /// LParam points at the rectangle being dragged.
        /// </summary>
        private const int WM_HOTKEY = 0x0312;
        private const int WM_MOVING = 0x0216;
        public delegate void OnUpdateInfoDelegate(object sender, ChatListSubItem item);
        /// <summary>
        /// Backing delegate for EventOnUpdateInfo; PushRosterMenberInfo and Event_UpdateInfo call
        /// it directly when it is non-null.
        /// </summary>
        OnUpdateInfoDelegate ck;
        /// <summary>
        /// 校园空间新留言数量
        /// </summary>
        public int SchoolMsgCount
        {
            get { return schoolMsgCount; }
            set
            {
                // Returns early when the value is unchanged. ShowLogindView writes the
                // schoolMsgCount field directly and so bypasses this setter.
                if (schoolMsgCount == value)
                    return;
                schoolMsgCount = value;
            }
        }

        /// <summary>
        /// Adds and removes handlers without a lock. Each loop takes a snapshot of ck, combines or
        /// removes against it and publishes the result with Interlocked.CompareExchange. If another
        /// thread changed ck in between, the loop retries, so concurrent subscriptions are not
        /// lost.
        /// </summary>
        public event OnUpdateInfoDelegate EventOnUpdateInfo
        {
            add
            {
                OnUpdateInfoDelegate ock = ck;
                OnUpdateInfoDelegate ock2;
                do
                {
                    ock2 = ock;
                    OnUpdateInfoDelegate ock3 = (OnUpdateInfoDelegate)Delegate.Combine(ock2, value);
                    // CompareExchange returns the value ck held before the call; if that differs
                    // from the snapshot ock2 the swap did not happen and the loop runs again with
                    // the newer value.
                    ock = Interlocked.CompareExchange(ref ck, ock3, ock2);
                }
                while (ock != ock2);
            }
            remove
            {
                OnUpdateInfoDelegate ock = ck;
                OnUpdateInfoDelegate ock2;
                do
                {
                    ock2 = ock;
                    // Delegate.Remove returns null when the last handler is removed, which leaves
                    // ck null, so the null checks before raising skip the call.
                    OnUpdateInfoDelegate ock3 = (OnUpdateInfoDelegate)Delegate.Remove(ock2, value);
                    ock = Interlocked.CompareExchange(ref ck, ock3, ock2);
                }
                while (ock != ock2);
            }
        }

        /// <summary>
        /// Run synchronously on the UI thread from DelteteGroupAndSendMsg to remove the group from
        /// the list after the background deletion.
        /// </summary>
        private delegate void DeleteMyGroupHandeler(ChatListSubItem citem);
        private static DeleteMyGroupHandeler deleteMyGroupGroup;

        public delegate void SetLogindViewHandler();
        /// <summary>
        /// Runs DelteteGroupAndSendMsg on a thread-pool thread through BeginInvoke, so the database
        /// call and the XMPP sends do not block the UI.
        /// </summary>
        private delegate void DelteteGroupAndSendMsgHandeler(ChatListSubItem citem);
        private DelteteGroupAndSendMsgHandeler deleteGroupMessage;

        /// <summary>
        /// Runs UpdateUserEx asynchronously from UpdateRemark, so the signature save happens on a
        /// worker thread.
        /// </summary>
        private delegate void UpdateSignatureHandler(string signature);
        private UpdateSignatureHandler gp;


        private int schoolMsgCount = 0;
        /// <summary>
        /// Public flag that ShowMessageForNotify clears whenever it opens a queued notice.
        /// </summary>
        public static bool canOpenWindow = true;

        /// <summary>
        /// Gates the overlay drawing in OnPaint. SetLogindViewStepOne sets it, so the login stage
        /// paints only the plain background.
        /// </summary>
        private bool canPrintView = false;
        private bool isBclick = false;

        /// <summary>
        /// Edges the window is docked to. WndProc computes them on WM_MOVING and
        /// timerDockManager_Tick reads them to decide where to slide the form.
        /// </summary>
        private AnchorStyles anchors;

        /// <summary>
        /// 主窗口
        /// </summary>
        public frmMain()
        {
            // The designer controls must exist before the list boxes are published to FormBase
            // below and before InitComponentLocation repositions them.
            InitializeComponent();
            FormBase.MainForm = this;
            myConnectionOperater = new MyConnectionOperater();

            // Other windows reach the three lists through these FormBase fields rather than
            // through this form.
            FormBase.MainRosterChatListBox = rosterListBox;
            FormBase.MainGroupChatListBox = groupListBox;
            FormBase.MainRecentChatListBox = chatRecentContect;

            //添加右下区域最近联系人主节点
            ChatListItem newItem = new ChatListItem("最近联系人", true);
            // AddRecentItem works only on Items[0], so this group must stay the first top-level
            // item of the recent list.
            FormBase.MainRecentChatListBox.Items.Add(newItem);

            //添加配置文件
            FormBase.LoadLoginSkin();

            FormBase.RosterMemberInfo = new RosterMemberInfo();


            // clickMove is raised by the base form; its handler commits any signature edit that is
            // still open.
            clickMove += new ClickMove(frmMain_clickMove);


            //组件加载主题颜色
            InitComponentLocation();

        }

        /// <summary>
        /// 主窗口加载事件
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // uC_Login is created in InitComponentLocation during the constructor, so it exists by
            // the time Load runs; giving it focus lets the user type credentials at once.
            this.ActiveControl = uC_Login;
            uC_Login.LoginFocus();


            // The edge-dock timer stays off until WndProc sees a drag end near a screen edge, and
            // from then on each tick, every 200 ms, shows or hides the window.
            // FormBase.TimerSideHide exposes the timer to other code.
            timerDockManager.Enabled = false;
            timerDockManager.Interval = 200;
            FormBase.TimerSideHide = this.timerDockManager;
        }


        /// <summary>
        /// 登陆状态事件
        /// </summary>
        public void uC_Login_LoginStateChanged(object sender, LoginState e)
        {

            // Login events may come from a worker thread. BeginInvoke posts the same call with the
            // same sender and state to the UI thread and returns at once, so the switch below runs
            // only on the UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new UC_Login.LoginStateChangedHandler(uC_Login_LoginStateChanged), sender, e);
                return;
            }

            // Loging switches to the waiting layout, SelectUser and SelectUserDone toggle the role
            // picker, Logged builds the signed-in view, LoadUserListDone fills the tray text and
            // signature, and LoadRosterDone unlocks the tabs. Login and any unlisted state change
            // nothing.
            switch (e)
            {
                case LoginState.Login: //登陆成功进入登陆等待状态
                    break;
                case LoginState.Loging:                
                    //设置登陆状态下的界面
                    SetLoginingView(((UC_Login)sender).LoginName);

                    // Refresh repaints at once, so the resized waiting layout shows before the
                    // next login step arrives.
                    this.Refresh();

                    break;
                case LoginState.SelectUser:
                    uC_SelectRole.Visible = true;
                    uC_SelectRole.BringToFront();
                    // While the role picker is up the wait panel's login view is switched off;
                    // SelectUserDone switches it back on.
                    uC_LogingWait.setLoginView(false);
                    break;
                case LoginState.SelectUserDone:
                    uC_LogingWait.setLoginView(true);
                    uC_SelectRole.Visible = false;
                    break;
                case LoginState.Logged://登陆状态成功，帐号验证通过

                    SetLogindViewStepOne();                    
                    break;
                case LoginState.LoadUserListDone: //加载右侧树形目录完成  

                    // LoadMainMenu skips its work when UserLoginInfo.UserLoginContent is null, but
                    // LoadLogindValue reads its Signature without such a check, so this state
                    // needs that content loaded.
                    LoadMainMenu();
                    LoadLogindValue();


                    break;
                case LoginState.LoadRosterDone:  //联系人好友也家列表更新完成

                    //菜单选项可以选择
                    uC_MainTab.IsLoading = false;

                    // Once the roster is loaded, the login control's wbLogin is disposed, since no
                    // later step in this class uses it.
                    uC_Login.wbLogin.Dispose();
                    break;
            }
        }


        /// <summary>
        /// 登陆出错状态事件
        /// </summary>
        private void uC_Login_LoginError(object sender, ErrorType e)
        {
            // Same UI-thread marshalling as in the login state handler.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new UC_Login.LoginErrorHandler(uC_Login_LoginError), sender, e);
                return;
            }

            // Each known error shows a message box, and Other uses the sender's text as the
            // message. Unlisted values show nothing, but every path ends in SetLoginView, which
            // returns to the sign-in layout with the password cleared.
            switch (e)
            {
                case ErrorType.ConnectionTimeOutError:
                    Util.ShowMessageBox(this, Util.HarMessageBoxType.ConnectionError, "连接错误", "连接服务器超时，请检查网络或重试！", "HS001005");
                    break;
                case ErrorType.PassWordError:
                    Util.ShowMessageBox(this, Util.HarMessageBoxType.LoginError);
                    break;
                case ErrorType.SystemError:
                    // For SystemError and Other the sender's text is also written to the
                    // application log under Config.LogPath before the box is shown.
                    ApplicationLog.WriteIn("系统异常：" + sender.ToString(), Config.LogPath, Config.LogFileName, 2048L);
                    Util.ShowMessageBox(this, Util.HarMessageBoxType.ConnectionError, "系统异常", "系统出现异常，请在异常报告中查看", "HS001010");
                    break;
                case ErrorType.Other:
                    ApplicationLog.WriteIn("信息：" + sender.ToString(), Config.LogPath, Config.LogFileName, 2048L);
                    Util.ShowMessageBox(this, Util.HarMessageBoxType.ConnectionError, "信息", sender.ToString(), "HS001010");
                    break;
            }

            SetLoginView();

        }


        // 用户窗口发出推送事件
        public void PushRosterMenberInfo(ChatListSubItem item)
        {
            // Raises EventOnUpdateInfo with this form as sender so subscribers can refresh the
            // given roster entry; with no subscribers nothing happens.
            if (ck != null)
            {
                ck(this, item);
            }
        }

        //组件加载主题颜色
        private void InitComponentLocation()
        {
            // Runs from the constructor: services, the login-stage theme and size, the login
            // control and the tray notice queue are all set up before the form is shown.
            ServiceHelper.InitServices();

            //设置基本主题色

            this.BackColor = SkinManager.CurrentSkinModel.BaseColor;

            // Backlight and background for the login stage; SetLoginingView and ShowLogindView
            // replace them later.
            this.BacklightImg = SkinResource.MainLoginPngBkg;
            this.BackgroundImage = SkinManager.CurrentSkinModel.LoginBackGroundImage;

            txtSearch.BackColor = SkinManager.CurrentSkinModel.BaseContentBackColor;

            // Both profile windows report saved edits to Event_UpdateInfo, which pushes face and
            // signature changes to the roster and to online contacts.
            m_frmTeacherInfo.UpdateInfo += new frmTeacherInfo.UpdatedInfoHandler(Event_UpdateInfo);
            m_frmParentInfo.UpdateInfo += new frmParentInfo.UpdatedInfoHandler(Event_UpdateInfo);

            // Double-click handling and resizing are off on the login screen; ShowLogindView turns
            // both on after sign-in.
            IsDoubleClick = false;
            isMainFrom = true;

            this.Text = Config.ApplicationName;
            this.Size = Config.MainLoginFormSize;
            this.MinimumSize = Config.MainLoginFormMinimumSize;
            // Only the minimize and close buttons show during login; ShowLogindView sets the
            // buttons to none.
            this.FormSystemBtnSet = FormSystemBtn.Systembtnmini | FormSystemBtn.Systembtnclose;
            this.IsResize = false;
            // Minimizing calls SetHeadFace, which hides the portrait window whenever this form is
            // not visible.
            base.Mini += new MiniHandler(frmMain_Mini);

            // The tray icon is shared through MainFormOperator, which flashes it while notices are
            // queued.
            MainFormOperator.notifyIcon = this.notifyIcon;
            notifyIcon.Text = Config.ApplicationName;

            // The login control receives the role picker and is added in code rather than in the
            // designer, so uC_Login exists only after this call.
            uC_Login = new UC_Login(uC_SelectRole);
            this.Controls.Add(uC_Login);

            uC_Login.LoginStateChanged += new UC_Login.LoginStateChangedHandler(uC_Login_LoginStateChanged);


            // These positions and sizes override the designer values for the login layout.
            txtSearch.Location = new System.Drawing.Point(13, 130);
            txtSearch.Size = new System.Drawing.Size(239, 26);

            txtSearch.PromptForeColor = Color.Black;
            txtSearch.PromptBackColor = Color.Snow;

            // Search results are drawn from the roster list box.
            txtSearch.MainHarListBox = FormBase.MainRosterChatListBox;

            uC_Login.Location = new System.Drawing.Point(68, 100);
            uC_Login.Size = new System.Drawing.Size(247, 486);


            uC_LogingWait.Location = new System.Drawing.Point(20, 185);
            uC_LogingWait.Size = new System.Drawing.Size(246, 429);


            // Clicking the portrait window opens the teacher profile window through fface_Click.
            fface.Click += new EventHandler(fface_Click);


            // The footer's system menu button opens the settings window.
            uC_Footer.tsbSystemMenu.Click += new EventHandler(btnManager_Click);

            uC_Login.LoginError += new UC_Login.LoginErrorHandler(uC_Login_LoginError);

            //主窗口用户通知队列
            MainFormOperator.ReceviceMessageList = new List<ChatListSubItem>();
            // The queue must exist before InitTimer starts; the tray handlers and the double-click
            // handlers read entries from it and remove them.
            MainFormOperator.InitTimer();

            Common.ExpressionManager.loadSysExpressions();
        }

        /// <summary>
        /// Copies the per-user settings that LoadUserSettings loaded into TopMost and the
        /// ConfigManager flags.
        /// </summary>
        private void LoadConfigtion()
        {

            // A CBA key turns its option off only when it is stored as exactly "0"; a missing key
            // or any other value turns it on. For example, with CBA2 absent canSideHide becomes
            // true, so edge docking is on. CBA1 drives TopMost, CBA2 edge hiding, CBA3 notice
            // windows, and CBA4 to CBA6 the online, chat and group sounds.
            if (FormBase.MainSettings.HashSettings["CBA1"] != null && (FormBase.MainSettings.HashSettings["CBA1"]).ToString() == "0")
                TopMost = false;
            else
                TopMost = true;
            if (FormBase.MainSettings.HashSettings["CBA2"] != null && (FormBase.MainSettings.HashSettings["CBA2"]).ToString() == "0")
                ConfigManager.canSideHide = false;
            else
                ConfigManager.canSideHide = true;
            if (FormBase.MainSettings.HashSettings["CBA3"] != null && (FormBase.MainSettings.HashSettings["CBA3"]).ToString() == "0")
                ConfigManager.canShowNoticForm = false;
            else
                ConfigManager.canShowNoticForm = true;
            if (FormBase.MainSettings.HashSettings["CBA4"] != null && (FormBase.MainSettings.HashSettings["CBA4"]).ToString() == "0")
                ConfigManager.canBeepOnline = false;
            else
                ConfigManager.canBeepOnline = true;
            if (FormBase.MainSettings.HashSettings["CBA5"] != null && (FormBase.MainSettings.HashSettings["CBA5"]).ToString() == "0")
                ConfigManager.canBeepChatMsg = false;
            else
                ConfigManager.canBeepChatMsg = true;
            if (FormBase.MainSettings.HashSettings["CBA6"] != null && (FormBase.MainSettings.HashSettings["CBA6"]).ToString() == "0")
                ConfigManager.canBeepGroupMsg = false;
            else
                ConfigManager.canBeepGroupMsg = true;
        }

        /// <summary>
        /// 设置登陆状态下的界面
        /// </summary>
        private void SetLoginingView(string loginName)
        {
            // Switches from the login size to the main-window size and places the window near the
            // top of the primary screen.
            this.MinimumSize = Config.MainFormMinimumSize;

            // Example: a 1920 px wide primary screen gives X = 960, so the window's left edge
            // lands at 810 and its top at 40.
            int X = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width / 2;

            this.Location = new Point(X - 150, 40);

            this.Size = Config.MainFormSize;

            this.BacklightImg = SkinResource.MainPngBkg;

            this.BackgroundImage = SkinManager.CurrentSkinModel.LoginWaitBack;


            // uC_MainTab covers y 150 to 187 and pnlMainContent starts at 187, which lines up with
            // the band and backdrop that OnPaint draws once canPrintView is set.
            uC_MainTab.Location = new Point(6, 150);

            uC_MainTab.Size = new Size(274, 37);

            pnlMainContent.Location = new Point(6, 187);
            pnlMainContent.Size = new Size(274, 441);
            // Mono moves no hidden anchored control, so the footer (shown after sign-in) is
            // placed here, 39 px above the bottom as in the designer.
            uC_Footer.Location = new Point(9, this.ClientSize.Height - 39);
            // The same for the top toolbar (更改外观), 9 px in from the right as in the designer.
            tspUserMenu.Bounds = new Rectangle(10, 99, this.ClientSize.Width - 19, 27);

            // The wait panel stands in for the login control until the Logged state hides both in
            // SetLogindUserControlHide.
            uC_LogingWait.Visible = true;
            uC_LogingWait.LoginName = loginName;
            uC_Login.Visible = false;
        }


        /// <summary>
        /// 设置未登陆界面,用于登陆失败时界面的状态
        /// </summary>
        private void SetLoginView()
        {
            // Undoes SetLoginingView after a failed login: the login background, size and minimum
            // size come back, the password is cleared, and services are set up again for the next
            // attempt.
            this.BackgroundImage = SkinManager.CurrentSkinModel.LoginBackGroundImage;

            uC_LogingWait.Visible = false;

            lblMainTitle.Visible = false;

            uC_Login.Visible = true;
            uC_Login.CleanPwd();

            this.MinimumSize = Config.MainLoginFormMinimumSize;
            this.Size = Config.MainLoginFormSize;

            ServiceHelper.InitServices();

        }


        /// <summary>
        /// 登陆后界面状态设置第一步
        /// </summary>
        private void SetLogindViewStepOne()
        {
            // Turns on the OnPaint overlay for the signed-in layout.
            canPrintView = true;

            //加载用户配置
            LoadUserSettings();

            // LoadUserSettings above must run first, because ShowLogindView reads
            // FormBase.MainSettings for the icon size. ShowLogindView also creates uC_TMainMenu,
            // which the calls below use.
            ShowLogindView();    //设置已登陆界面 

            SetMainName(UserLoginInfo.CurrentUserName);  //设置用户姓名

            SetLogindUserControlHide();  //设置用户登陆 

            SetHeadFace();              //设置显示用户头像  

            // uC_TMainMenu exists only after ShowLogindView, so these two calls depend on that
            // order.
            uC_TMainMenu.LoadUserItems(); //读取自定义菜单
            uC_TMainMenu.IsLoading = false;//菜单加载完毕

            // The search dropdown sits 8 px below the box and lines up with its left edge; the box
            // and the dropdown are both the form width minus 7 px.
            txtSearch.m_lstShowChoice.Top = txtSearch.Bottom + 8;
            txtSearch.m_lstShowChoice.Left = txtSearch.Left;
            txtSearch.Width = this.Width - 7;
            txtSearch.m_lstShowChoice.Width = this.Width - 7;

        }

        /// <summary>
        /// 设置登陆界面
        /// </summary>
        public void SetLogindView()
        {
            // May be called from any thread; BeginInvoke moves the work to the UI thread, where
            // this form's Handle can be used for the hotkey.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new SetLogindViewHandler(SetLogindView));
                return;
            }
            else
            {
                // IsLogin lets the tray handlers restore the portrait window. The hotkey below
                // uses id 888, which WndProc matches on WM_HOTKEY and frmMain_FormClosed
                // unregisters; modifier 2 is MOD_CONTROL in the Win32 API, so Ctrl+Q starts a
                // screen capture.
                myConnectionOperater.IsLogin = true;

                //热键
                Win32API.RegisterHotKey(this.Handle, 888, 2, Keys.Q); 
            }

        }

        /// <summary>
        /// 设置此窗口隐藏
        /// </summary>
        private void SetLogindUserControlHide()
        {

            uC_Login.Visible = false;
            uC_LogingWait.Visible = false;
        }

        /// <summary>
        /// 登陆后的界面状态设置
        /// </summary>
        private void LoadLogindValue()
        {
            // Shows the saved signature, or a prompt text when it is null or empty; UpdateRemark
            // restores the same prompt.
            lblRemark.Text = UserLoginInfo.UserLoginContent.Signature;
            if (string.IsNullOrEmpty(lblRemark.Text))
            {
                lblRemark.Text = "点此输入个性签名";
            }
        }


        private void SetHeadFace()
        {
            // The portrait window follows this form's visibility. It is shown only when the form
            // is visible and fface is not already shown, and hidden otherwise, for example after
            // minimizing to the tray.
            if (this.Visible)
            {
                if (!fface.Visible)
                {
                    //设置头像窗口

                    fface.Show(this);
                    // Size and position are set after Show, so the owned window ends up 78 by 78
                    // pixels at the form's top-left offset.
                    fface.Size = new System.Drawing.Size(78, 78);

                    SetFaceLocation();
                }
            }
            else
            {
                fface.Hide();
            }
        }


        //加载用户配置
        private void LoadUserSettings()
        {
            //加载或创建帐号配置信息
            FormBase.MainSettings = new UserSettings(UserLoginInfo.CurrentUserCode);

            //加载用户配置文件
            LoadConfigtion();
        }

        /// <summary>
        /// Sets the tray tooltip to the application name, user name and role, and subscribes to
        /// skin changes; without login content it does nothing.
        /// </summary>
        private void LoadMainMenu()
        {
            if (UserLoginInfo.UserLoginContent != null)
            {

                string userType = string.Empty;
                if (UserLoginInfo.CurrentUserType == Common.CurrentUserType.Parent)
                {
                    userType = "家长";
                }
                else if (UserLoginInfo.CurrentUserType == Common.CurrentUserType.Teacher)
                {
                    userType = "老师";
                }

                // Example: a teacher named N gives "<application name>:N(老师)"; a user who is
                // neither parent nor teacher gets empty parentheses.
                FormBase.NotifyString = string.Format("{0}:{1}({2})", Config.ApplicationName, UserLoginInfo.CurrentUserName, userType);

                notifyIcon.Text = FormBase.NotifyString;

                // SkinManager_SkinChanged applies the base colour and background again whenever
                // the skin is switched later.
                SkinManager.SkinChanged += new EventHandler(SkinManager_SkinChanged);

                fface.Invalidate();
            }
        }

        /// <summary>
        /// 显示已登陆界面 
        /// </summary>
        private void ShowLogindView()
        {
            // Switches the window chrome to signed-in mode: double-click and resizing are allowed,
            // and the base form draws no system buttons.
            IsDoubleClick = true;
            IsResize = true;
            FormSystemBtnSet = FormSystemBtn.None;

            lblMainTitle.Visible = true;

            //读取用户皮肤
            DataSet skinDataSet = FormBase.GetUserSkin(UserLoginInfo.CurrentUserCode);
            // Only the first row of the user's skin record is used; with no record the built-in
            // background is applied as the default skin.
            if (skinDataSet != null && skinDataSet.Tables.Count > 0 && skinDataSet.Tables[0].Rows.Count > 0)
            {

                DataRow dr = skinDataSet.Tables[0].Rows[0];
                // Skin id "0" selects the built-in background (a colour choice is saved with id 0
                // too). Its bottom and right edges are blended into its own colour over 50 px.
                if (dr["uskintype"].ToString() == "skin" && (dr["id"].ToString()) == "0")
                {
                    Color baseColor = FormBase.GetImageColor(Configtion.SkinResource.MainTeacherBack);
                    // Each SetEdgeBlur pass blends 50 px of one edge into baseColor, first the
                    // bottom edge and then the right edge of that result.
                    Bitmap newMainImage = FormBase.SetEdgeBlur(Configtion.SkinResource.MainTeacherBack, baseColor, 50, FormBase.BLURSTYLE.BOTTOM);
                    newMainImage = FormBase.SetEdgeBlur(newMainImage, baseColor, 50, FormBase.BLURSTYLE.RIGHT);
                    SkinManager.CurrentSkinModel.MainFormBack = newMainImage;
                    SkinManager.CurrentSkinModel.BaseColor = baseColor;
                }
                else if (dr["uskintype"].ToString() == "skin")
                {
                    // A custom skin stores its image as bytes in the MainFormBack column; the
                    // colour FormBase.GetImageColor takes from it becomes the base colour, then
                    // the same two edge blends apply.
                    Bitmap skinImage = (Bitmap)FormBase.GetImageByByte((byte[])dr["MainFormBack"]);
                    Color baseColor = FormBase.GetImageColor(skinImage);

                    Bitmap newMainImage = FormBase.SetEdgeBlur(skinImage, baseColor, 50, FormBase.BLURSTYLE.BOTTOM);
                    newMainImage = FormBase.SetEdgeBlur(newMainImage, baseColor, 50, FormBase.BLURSTYLE.RIGHT);
                    SkinManager.CurrentSkinModel.MainFormBack = newMainImage;

                    SkinManager.CurrentSkinModel.BaseColor = baseColor;
                }
                else if (dr["uskintype"].ToString() == "color")
                {
                    // A colour skin stores an HTML colour string such as "#3366CC" and uses the
                    // chat form background image with it.
                    SkinManager.CurrentSkinModel.BaseColor = System.Drawing.ColorTranslator.FromHtml(dr["color"].ToString());
                    SkinManager.CurrentSkinModel.MainFormBack = Configtion.SkinResource.ChatFormBackImage;
                }
            }
            else //默认皮肤    
            {
                Color baseColor = FormBase.GetImageColor(Configtion.SkinResource.MainTeacherBack);
                Bitmap newMainImage = FormBase.SetEdgeBlur(Configtion.SkinResource.MainTeacherBack, baseColor, 50, FormBase.BLURSTYLE.BOTTOM);
                newMainImage = FormBase.SetEdgeBlur(newMainImage, baseColor, 50, FormBase.BLURSTYLE.RIGHT);

                SkinManager.CurrentSkinModel.MainFormBack = newMainImage;

                SkinManager.CurrentSkinModel.BaseColor = baseColor;
            }


            //更改界面配色
            this.BackColor = SkinManager.CurrentSkinModel.BaseColor;

            this.BackgroundImage = SkinManager.CurrentSkinModel.MainFormBack;

            // LoadSkin runs after CurrentSkinModel has been filled, so it works with the new base
            // colour and background.
            SkinManager.LoadSkin();

            // Only the stored value "small" selects 30 px roster icons; a missing or different
            // value selects 50 px. The tab menu check marks are kept in step with that choice.
            if ((FormBase.MainSettings.HashSettings["IconBigOrSmall"] != null) && ((FormBase.MainSettings.HashSettings["IconBigOrSmall"]).ToString() == "small"))
            {
                FormBase.MainRosterChatListBox.IconSizeMode = ChatListItemIcon._30px; uC_MainTab.tsmBigIcon.Checked = false; uC_MainTab.tsmSmallIcon.Checked = true;
            }
            else
            {
                FormBase.MainRosterChatListBox.IconSizeMode = ChatListItemIcon._50px; uC_MainTab.tsmBigIcon.Checked = true; uC_MainTab.tsmSmallIcon.Checked = false;
            }

            // These handlers are wired only after login, so the icon-size and expand menu items
            // and the tabs act only in the signed-in view.
            uC_MainTab.tsmBigIcon.Click += new EventHandler(tsmBigIcon_Click);
            uC_MainTab.tsmSmallIcon.Click += new EventHandler(tsmSmallIcon_Click);
            uC_MainTab.tsmExpandingAll.Click += new EventHandler(tsmExpandingAll_Click);
            uC_MainTab.TabClick += new UC_TabEx.TabClickHandler(uC_MainTab_TabClick);

            // The content panel and toolbar appear while the friend and group panels stay hidden;
            // uC_TMainMenu, added at the end of this method, is the first view the user sees.
            pnlMainContent.Visible = true;
            tspUserMenu.Visible = true;
            pnlHarListBox.Visible = false;

            uC_MainTab.Visible = true;

            txtSearch.ShowMe(true);

            lblRemark.Visible = true;
            uC_Footer.Visible = true;
            pnlHarListBoxClass.Visible = false;

            //设置校园空间有几个新留言
            schoolMsgCount = ChatLogsHelper.GetSchoolMsgHasNotReadCount(UserLoginInfo.CurrentUserCode.ToLower());
            // A positive unread count is followed by reading the first row's id and URL, and the
            // count is shown on the notice button. The query must return at least one row whenever
            // the count is above zero.
            if (schoolMsgCount > 0)
            {
                DataSet schoolMessageDataSet = ChatLogsHelper.GetSchoolMsg(UserLoginInfo.CurrentUserCode.ToLower());
                SchoolMsgModel newschoolMsg = new SchoolMsgModel();
                newschoolMsg.Id = Convert.ToInt32(schoolMessageDataSet.Tables[0].Rows[0]["id"]);
                newschoolMsg.Path = schoolMessageDataSet.Tables[0].Rows[0]["msgUrl"].ToString();
                tsbNotice.Text=schoolMsgCount.ToString();
            }

            // The main menu fills the 274 by 441 content panel sized in SetLoginingView and
            // stretches with it; SetMainMenuVisible toggles it when tabs change.
            uC_TMainMenu = new UC_TMainMenu();
            uC_TMainMenu.Location = new Point(0, 0);
            uC_TMainMenu.Size = new Size(274, 441);
            uC_TMainMenu.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            uC_TMainMenu.Visible = true;
            pnlMainContent.Controls.Add(uC_TMainMenu);
        }

        void SkinManager_SkinChanged(object sender, EventArgs e)
        {
            // Applies the new skin's base colour, background and search box colour after a skin
            // change.
            this.BackColor = SkinManager.CurrentSkinModel.BaseColor;

            this.BackgroundImage = SkinManager.CurrentSkinModel.MainFormBack;
            txtSearch.BackColor = SkinManager.CurrentSkinModel.BaseContentBackColor;
        }

        private void frmMain_Move(object sender, EventArgs e)
        {
            // Keeps the portrait window attached to the form while it is dragged or docked.
            SetFaceLocation();
        }

        private void SetFaceLocation()
        {
            // Example: a form at (810, 40) places fface at (822, 80).
            fface.Location = new System.Drawing.Point(this.Location.X + 12, this.Location.Y + 40);
        }

        /// <summary>
        /// Called when a profile window saves. It updates the current user's roster entries, then
        /// sends an "update" message to each distinct online contact with only the fields that
        /// changed.
        /// </summary>
        private void Event_UpdateInfo(object sender)
        {
            bool hasChange = false;
            // The face-change flag is read and reset at once, so a single face change is broadcast
            // only once.
            bool hasFaceChange = UserLoginInfo.HasChangeFace;
            UserLoginInfo.HasChangeFace = false;
            // The current user can appear in several roster groups, so every entry with that user
            // key is visited.
            List<ChatListSubItem> blist = FormBase.MainRosterChatListBox.GetSubItemsByUserKey(UserLoginInfo.CurrentUserCode);
            foreach (ChatListSubItem b in blist)
            {
                if (hasFaceChange)
                {
                    b.FaceUrl = UserLoginInfo.UserLoginContent.Face;
                    b.HeadImage = UserLoginInfo.CurrentFaceImage;
                }

                //个性签名修改
                if (!lblRemark.Text.Equals(UserLoginInfo.UserLoginContent.Signature))
                {
                    // After lblRemark is set on the first matching entry the comparison no longer
                    // differs, so hasChange records a signature change only once.
                    lblRemark.Text = UserLoginInfo.UserLoginContent.Signature;
                    b.PersonalMsg = UserLoginInfo.UserLoginContent.Signature;
                    hasChange = true;
                }

            }

            //通知所有在线好友
            if (hasChange || hasFaceChange)
            {
                // Tracks user keys already handled, so a contact listed under several groups is
                // messaged only once.
                ArrayList hasSendPersonCode = new ArrayList();

                // One message object is reused for every contact; its To field is replaced before
                // each Send.
                Message message = new Message();
                message.Type = MessageType.normal;
                message.SetTag("command", "update");
                foreach (ChatListItem item in FormBase.MainRosterChatListBox.Items)
                {
                    foreach (ChatListSubItem subitem in item.SubItems)
                    {
                        if (hasSendPersonCode.Contains(subitem.UserKey))
                        {
                            continue;
                        }

                        hasSendPersonCode.Add(subitem.UserKey);

                        // Only online contacts other than the current user are messaged; offline
                        // contacts receive nothing.
                        if (subitem.Status == ChatListSubItem.UserStatus.Online && !(subitem.UserKey.ToLower() == Common.UserLoginInfo.CurrentUserCode.ToLower()))
                        {
                            message.To = subitem.Jid;

                            if (hasFaceChange)
                                message.SetTag("face", UserLoginInfo.UserLoginContent.Face);
                            if (hasChange)
                                message.SetTag("remark", UserLoginInfo.UserLoginContent.Signature);

                            FormBase.MainXmppCon.Send(message);
                        }
                    }
                }
            }

            fface.Refresh();
            FormBase.MainRosterChatListBox.Refresh();
            // Subscribers receive the first roster entry of the current user, so blist must not be
            // empty whenever a subscriber exists.
            if (ck!=null)
            {
            ck(this, blist[0]);
            }
        }

        /// <summary>
        /// 最小化事件
        /// </summary>
        /// <param name="sender"></param>
        private void frmMain_Mini(object sender)
        {
            // Shows or hides the portrait window to match the form's new visibility.
            SetHeadFace();
        }

        /// <summary>
        /// 设置菜单点击事件
        /// </summary>
        private void btnManager_Click(object sender, EventArgs e)
        {
            // Util.FormsOnly acts as a registry of single-instance windows by name; when a
            // settings window is already open this click does nothing.
            if (!Util.FormsOnly.ContainsKey("frmUserConfig"))
            {
                frmUserConfig newForm = new frmUserConfig();
                newForm.Show(this);
            }
        }

        /// <summary>
        /// 头像显示
        /// </summary>
        private void fface_Click(object sender, EventArgs e)
        {
            if (UserLoginInfo.UserLoginContent != null)
            {
                // The static profile window is recreated after it has been closed and disposed,
                // and its update event is wired to the new instance.
                if (m_frmTeacherInfo.IsDisposed)
                {
                    m_frmTeacherInfo = new frmTeacherInfo();
                    m_frmTeacherInfo.UpdateInfo += new frmTeacherInfo.UpdatedInfoHandler(Event_UpdateInfo);
                }

                m_frmTeacherInfo.Show();
                m_frmTeacherInfo.Activate();

            }
        }



        private void SetMainMenuVisible(bool visible)
        {
            uC_TMainMenu.Visible = visible;
        }

        private void uC_MainTab_TabClick(object sender, SelectedType e)
        {
            // The four tabs show one view each and hide the others: the main menu, the friend
            // list, the group list and the recent contacts.
            if (SelectedType.TabOne == e)
            {
                //家园通讯录
                SetMainMenuVisible(true);
                uC_TMainMenu.Visible = true;
                pnlHarListBox.Visible = false;
                pnlHarListBoxClass.Visible = false;
                pnlResentContect.Visible = false;
            }
            else if (SelectedType.TabTwo == e)
            {
                //我的好友
                if (FormBase.MainRosterChatListBox.Visible)
                {
                    // Control.Visible is false while the panel that holds the roster is hidden, so
                    // clicking the friend tab again while the friend list is showing expands or
                    // collapses all groups instead of switching views.
                    AllExpand();
                }
                else
                {
                    pnlHarListBox.Visible = true;
                    SetMainMenuVisible(false);
                    pnlHarListBoxClass.Visible = false;
                    pnlResentContect.Visible = false;
                }
            }
            else if (SelectedType.TabTree == e)
            {
                //群组
                pnlHarListBoxClass.Visible = true;
                SetMainMenuVisible(false);
                pnlHarListBox.Visible = false;
                pnlResentContect.Visible = false;
            }
            else if (SelectedType.TabFour == e)
            {
                //最近联系人
                pnlResentContect.Visible = true;
                pnlHarListBoxClass.Visible = false;
                SetMainMenuVisible(false);
                pnlHarListBox.Visible = false;
            }
        }

        private void AllExpand()
        {
            FormBase.MainRosterChatListBox.AllExpand();
        }

        private void tsmChatWith_Click(object sender, EventArgs e)
        {
            // Opens a chat with the selected roster entry, reusing the window found in
            // Util.ChatForms under its bare JID; with nothing selected nothing happens.
            ChatListSubItem selectSubItem = FormBase.MainRosterChatListBox.SelectSubItem;
            frmChat frmChat;
            if (selectSubItem != null)
            {
                if (!Util.ChatForms.ContainsKey(selectSubItem.Jid.Bare))
                {
                    frmChat = new frmChat(selectSubItem);
                    frmChat.Show();
                    frmChat.Activate();
                }
                else
                {
                    frmChat = Util.ChatForms[selectSubItem.Jid.Bare] as frmChat;
                    frmChat.Activate();
                }

            }
        }
        /// <summary>
        /// 展开收缩
        /// </summary>
        private void tsmExpandingAll_Click(object sender, EventArgs e)
        {
            AllExpand();
        }

        /// <summary>
        /// 用户头像设置
        /// </summary>
        private void tsmSmallIcon_Click(object sender, EventArgs e)
        {
            // Acts only when switching from 50 px; the choice is stored under IconBigOrSmall,
            // which ShowLogindView reads at the next sign-in.
            if (FormBase.MainRosterChatListBox.IconSizeMode == ChatListItemIcon._50px)
            {
                FormBase.MainRosterChatListBox.IconSizeMode = ChatListItemIcon._30px;
                FormBase.MainSettings.SetGgsKey("IconBigOrSmall", "small");
                uC_MainTab.tsmSmallIcon.Checked = true;
                uC_MainTab.tsmBigIcon.Checked = false;
            }
        }

        /// <summary>
        /// 用户头像设置
        /// </summary>
        private void tsmBigIcon_Click(object sender, EventArgs e)
        {
            // Mirror of tsmSmallIcon_Click, storing "big" instead.
            if (FormBase.MainRosterChatListBox.IconSizeMode == ChatListItemIcon._30px)
            {
                FormBase.MainRosterChatListBox.IconSizeMode = ChatListItemIcon._50px;
                FormBase.MainSettings.SetGgsKey("IconBigOrSmall", "big");
                uC_MainTab.tsmBigIcon.Checked = true;
                uC_MainTab.tsmSmallIcon.Checked = false;
            }
        }

        /// <summary>
        /// 查看个人资料
        /// </summary>
        private void tsmShowInfo_Click(object sender, EventArgs e)
        {
            // A new profile window opens on each click.
            ChatListSubItem selectSubItem = FormBase.MainRosterChatListBox.SelectSubItem; 
            frmUserInfo newform = new frmUserInfo(selectSubItem);
            newform.Show();
        }

        /// <summary>
        /// Opens the selected contact's space in the default browser. The login key comes from the
        /// login service, the user type and organisation code are DES-encrypted, and utype is
        /// "Teacher", "Parent" or empty.
        /// </summary>
        private void tsmVisitFriendSpace_Click(object sender, EventArgs e)
        {
            ChatListSubItem selectSubItem = FormBase.MainRosterChatListBox.SelectSubItem;

            string sessionID=ServiceHelper.MainLoginService.GetIndexLoginKey(Common.UserLoginInfo.LoginBaseInfo.IndexUser.UserName, Common.UserLoginInfo.LoginBaseInfo.LookPwd);
            string sessionType = DESEncrypt.Encrypt(((int)Common.UserLoginInfo.CurrentUserType).ToString());

            string userType = string.Empty;
            if (selectSubItem.UserType == Common.Model.PersonelType.Teacher)
                userType = "Teacher";
            else if (selectSubItem.UserType == Common.Model.PersonelType.Parent)
                userType = "Parent";

            string sessionCode = DESEncrypt.Encrypt(UserLoginInfo.CurrentUserOrageCode);

            string postUrl = string.Empty;
            // Example: a SpaceUrl ending in MyAction.aspx becomes the same URL ending in
            // FriendAction.aspx, followed by ?sessionID=...&ut=...&uc=...&utype=...&uid= and the
            // contact's PersonelCode.
            postUrl = ServerConfigModel.SpaceUrl.Replace("MyAction.aspx", "FriendAction.aspx")
                 + string.Format("?sessionID={0}&ut={1}&uc={2}&utype={3}&uid={4}", sessionID, sessionType, sessionCode, userType, selectSubItem.PersonelCode);

            Process.Start(postUrl);
        }

        private void tsmReFresh_Click(object sender, EventArgs e)
        {
            ChatListSubItem selectSubItem = FormBase.MainRosterChatListBox.SelectSubItem;

            if (selectSubItem != null)
            {
                // Refreshing is left to RosterMemberInfo for the selected entry; without a
                // selection nothing happens.
                FormBase.RosterMemberInfo.GetRosterInfo(selectSubItem);
            }

        }

        /// <summary>
        /// 查看作业
        /// </summary>
        private void tsmHomeWork_Click(object sender, EventArgs e)
        {
            ChatListSubItem selectSubItem = FormBase.MainRosterChatListBox.SelectSubItem;
            if (selectSubItem.UserType == Common.Model.PersonelType.Parent)
            {
            }
        }

        /// <summary>
        /// 查看家校通讯录
        /// </summary>
        private void tsmComment_Click(object sender, EventArgs e)
        {
            ChatListSubItem selectSubItem = FormBase.MainRosterChatListBox.SelectSubItem;
            if (selectSubItem.UserType == Common.Model.PersonelType.Parent)
            {
            }
        }

        /// <summary>
        /// 查看成长档案
        /// </summary>
        private void tsmTHonor_Click(object sender, EventArgs e)
        {
            ChatListSubItem selectSubItem = FormBase.MainRosterChatListBox.SelectSubItem;
            if (selectSubItem.UserType == Common.Model.PersonelType.Parent)
            {
            }
        }

        /// <summary>
        /// 删除好友
        /// </summary>
        private void tsmDeleteRoster_Click(object sender, EventArgs e)
        {
            //确认删除
            ChatListSubItem selectSubItem = FormBase.MainRosterChatListBox.SelectSubItem;
            // The delete item is visible only for entries in FormBase.MyFriendItem (see
            // rosterListBox_MouseUp), so the selection here is a friend.
            frmRosterRemove m_frmRosterRemove = new frmRosterRemove(selectSubItem);
            if (m_frmRosterRemove.ShowDialog(this) == DialogResult.OK)
            {
                //数据库删除操作
                bool updateState = Bll.Chat.DelFriendEachOther(Common.UserLoginInfo.CurrentUserCode, selectSubItem.UserKey);
                // Only after the database removes the friendship in both directions is the peer
                // sent a removefriend command carrying the current user code and the entry removed
                // from the friend group; if the delete fails, nothing changes.
                if (updateState)
                {
                    //消息发送
                    Message msg = new Message();
                    msg.Type = MessageType.normal;//系统消息
                    msg.To = selectSubItem.Jid;
                    msg.AddTag("command", "removefriend");
                    msg.AddTag("userkey", Common.UserLoginInfo.CurrentUserCode);
                    FormBase.MainXmppCon.Send(msg);
                    FormBase.MainRosterChatListBox.RemoveSubItem(FormBase.MyFriendItem, selectSubItem.UserKey);
                }
            }
        }

        /// <summary>
        /// 发送文件
        /// </summary>
        private void tsmSendFile_Click(object sender, EventArgs e)
        {
            ChatListSubItem selectSubItem = FormBase.MainRosterChatListBox.SelectSubItem;
            // The file transfer targets a full JID with the resource "BriviBex".
            Jid jid = selectSubItem.Jid;
            jid.Resource = "BriviBex";
            frmFileTransfer m_frmFileTransfer = new frmFileTransfer(FormBase.MainXmppCon, jid);
            m_frmFileTransfer.Show();
        }

        /// <summary>
        /// 邀请好友
        /// </summary>
        private void tsmInviteFriends_Click(object sender, EventArgs e)
        {
            frmUserGroupAddMembers m_frmUserGroupAddMembers;
            // Single-instance window: an open invite window is activated instead of opening
            // another, and a new one needs a selected group.
            if (!Util.FormsOnly.ContainsKey("frmUserGroupAddMembers"))
            {
                ChatListSubItem selectSubItem = FormBase.MainGroupChatListBox.SelectSubItem;
                if (selectSubItem != null)
                {                    
                    m_frmUserGroupAddMembers = new frmUserGroupAddMembers(selectSubItem.GroupKey, selectSubItem.DisplayName);
                    m_frmUserGroupAddMembers.Show(this);
                }
            }
            else
            {
                m_frmUserGroupAddMembers = Util.FormsOnly["frmUserGroupAddMembers"] as frmUserGroupAddMembers;
                m_frmUserGroupAddMembers.Activate();
            }
        }

        /// <summary>
        /// 群解散
        /// </summary>
        private void tsmDeleteCharRoom_Click(object sender, EventArgs e)
        {
            // Asks for confirmation first; the deletion then runs on a thread-pool thread through
            // BeginInvoke and comes back to the UI thread on its own.
            ChatListSubItem selectChatListSubItem = FormBase.MainGroupChatListBox.SelectSubItem;
            if (selectChatListSubItem != null)
            {
                if (FormBase.ShowConfrimDialog(this, string.Format("是否确定解散群“{0}”？", selectChatListSubItem.DisplayName)) == DialogResult.OK)
                {
                    deleteGroupMessage = new DelteteGroupAndSendMsgHandeler(DelteteGroupAndSendMsg);
                    deleteGroupMessage.BeginInvoke(selectChatListSubItem, null, null);
                }
            }
        }

        /// <summary>
        /// Runs off the UI thread. Members are read before the room is deleted, and notifications
        /// go out only when the member list exists and the deletion succeeded.
        /// </summary>
        private void DelteteGroupAndSendMsg(ChatListSubItem citem)
        {
            //向所有已邀请好友发消息
            List<Models.ChatRoomMemberModel> members = Bll.ChatRoom.GetRoomMembers(citem.GroupKey);

            bool deleteState = Bll.ChatRoom.DeleteRoom(citem.GroupKey);//数据库群删除

            if ((members != null) && deleteState)
            {
                foreach (Models.ChatRoomMemberModel member in members)
                {
                    // Open ids are compared in lower case, so the current user is skipped whatever
                    // case the stored id uses.
                    string openid = member.Openid.ToLower();
                    //消息发送取消去掉自己
                    if (UserLoginInfo.CurrentUserCode.ToLower() == openid)
                    {
                        continue;
                    }
                    //xmpp消息通知好友
                    Jid jid = new Jid(openid, ServerConfigModel.Chat_Server, Config.Chat_Resource);
                    // Each member gets a normal message with the deletegroup command plus the
                    // group key and name; groupname is the tag ShowMessageForNotify reads for
                    // deletegroup notices.
                    Message msg = new Message();
                    msg.Type = MessageType.normal;//系统消息
                    msg.To = jid;
                    msg.AddTag("command", "deletegroup");
                    msg.AddTag("groupkey", citem.GroupKey);
                    msg.AddTag("groupname", citem.DisplayName);
                    msg.Body = "deletegroup";
                    FormBase.MainXmppCon.Send(msg);
                }
            }

            // Invoke blocks until ChatRoomUiOperater.DelteteMyGroup has run on the UI thread; it
            // runs whether or not the database deletion succeeded.
            deleteMyGroupGroup = new DeleteMyGroupHandeler(ChatRoomUiOperater.DelteteMyGroup);
            Invoke(deleteMyGroupGroup, new object[] { citem });
        }

        /// <summary>
        /// Same logic as notifyIcon_MouseClick but without moving the window back from a screen
        /// edge: it shows the form when no notice is queued and otherwise opens the oldest notice.
        /// Exceptions are swallowed.
        /// </summary>
        private void notifyIcon_Click(object sender, EventArgs e)
        {
            try
            {
                if (MainFormOperator.ReceviceMessageList.Count == 0)
                {
                    if (!this.Visible)
                    {
                        this.Show();
                        this.Activate();
                        if (myConnectionOperater.IsLogin)
                            SetHeadFace();
                    }
                    else
                        this.Activate();
                }

                if (MainFormOperator.ReceviceMessageList.Count > 0)
                {

                    ShowMessageForNotify(); //,此处时判断双击打开类型

                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Handles one queued notice per call, the head of MainFormOperator.ReceviceMessageList. It
        /// opens the window that matches the notice type, removes the entry, then moves the tray
        /// tooltip and flashing to the next entry or stops flashing. Example: with [chat from A,
        /// group notice B], the first click opens A's chat and the tooltip names B; the second
        /// opens B and restores the normal icon.
        /// </summary>
        private void ShowMessageForNotify()
        {
            canOpenWindow = false;

            if (MainFormOperator.ReceviceMessageList.Count > 0)
            {
                if (MainFormOperator.ReceviceMessageList[0].UserType == PersonelType.ReceviceSubscribe) //接收对方订阅系统消息
                {
                    // Subscription requests and group confirmations carry the original XMPP
                    // Message in Tag and each opens its own dialog.
                    Message sbtmessage = MainFormOperator.ReceviceMessageList[0].Tag as Message;
                    
                    frmReciveSubscribe newForm = new frmReciveSubscribe(sbtmessage);
                    newForm.Show(this);
                }
                else if (MainFormOperator.ReceviceMessageList[0].UserType == PersonelType.GroupConfiem)
                {
                    Message sbtmessage = MainFormOperator.ReceviceMessageList[0].Tag as Message;
                    frmGroupConfirm m_frmGroupConfirm = new frmGroupConfirm(sbtmessage);
                    m_frmGroupConfirm.Show(this);
                }
                else if (MainFormOperator.ReceviceMessageList[0].UserType == PersonelType.deletegroup)
                {
                    // Dissolved-group and removed-from-group notices only show a dialog built from
                    // the message's groupname tag.
                    Message msg = MainFormOperator.ReceviceMessageList[0].Tag as Message;
                    FormBase.ShowDialog(this, string.Format("群({0})已被解散", msg.GetTag("groupname")));
                }
                else if (MainFormOperator.ReceviceMessageList[0].UserType == PersonelType.userout)
                {
                    Message msg = MainFormOperator.ReceviceMessageList[0].Tag as Message;
                    FormBase.ShowDialog(this, string.Format("你被踢出群({0})", msg.GetTag("groupname")));
                }
                else if (MainFormOperator.ReceviceMessageList[0].IsGroupItem)//接收群组
                {
                    // Group notices pick the window class by type and reuse an open window keyed
                    // by the lower-cased bare JID in Util.GroupChatForms.
                    if (MainFormOperator.ReceviceMessageList[0].UserType == PersonelType.Marry)
                    {
                        if (!Util.GroupChatForms.ContainsKey(MainFormOperator.ReceviceMessageList[0].Jid.Bare.ToLower()))
                        {
                            frmChatRoomForUser frmChatForRoomUser = new frmChatRoomForUser(MainFormOperator.ReceviceMessageList[0]);
                            frmChatForRoomUser.Show();
                            frmChatForRoomUser.Activate();
                        }
                        else
                        {
                            frmChatRoomForUser frmChatForRoomUser = Util.GroupChatForms[MainFormOperator.ReceviceMessageList[0].Jid.Bare.ToLower()] as frmChatRoomForUser;
                            frmChatForRoomUser.Activate();
                        }
                        AddRecentItem(MainFormOperator.ReceviceMessageList[0]);
                    }
                    else if (MainFormOperator.ReceviceMessageList[0].UserType == PersonelType.SchoolGroup)
                    {
                        if (!Util.GroupChatForms.ContainsKey(MainFormOperator.ReceviceMessageList[0].Jid.Bare.ToLower()))
                        {
                            frmSchoolGroup newSchoolGroupForm = new frmSchoolGroup(MainFormOperator.ReceviceMessageList[0]);
                            newSchoolGroupForm.Show();
                            newSchoolGroupForm.Activate();
                        }
                        else
                        {
                            frmSchoolGroup newSchoolGroupForm = Util.GroupChatForms[MainFormOperator.ReceviceMessageList[0].Jid.Bare.ToLower()] as frmSchoolGroup;
                            newSchoolGroupForm.Activate();
                        }
                        AddRecentItem(MainFormOperator.ReceviceMessageList[0]);
                    }
                    else
                    {
                        if (!Util.GroupChatForms.ContainsKey(MainFormOperator.ReceviceMessageList[0].Jid.Bare.ToLower()))
                        {
                            frmChatRoom frmChatForRoom = new frmChatRoom(MainFormOperator.ReceviceMessageList[0]);
                            frmChatForRoom.Show();
                            frmChatForRoom.Activate();
                        }
                        else
                        {
                            frmChatRoom frmChatForRoom = Util.GroupChatForms[MainFormOperator.ReceviceMessageList[0].Jid.Bare.ToLower()] as frmChatRoom;
                            frmChatForRoom.Activate();
                        }
                        AddRecentItem(MainFormOperator.ReceviceMessageList[0]);
                    }
                }
                else
                {
                    // One-to-one notices reuse an open chat window from Util.ChatForms; opening a
                    // new one also clears the entry's flashing flag.
                    if (!Util.ChatForms.ContainsKey(MainFormOperator.ReceviceMessageList[0].Jid.Bare.ToLower()))
                    {
                        frmChat frmChat = new frmChat(MainFormOperator.ReceviceMessageList[0]);
                        frmChat.Show();
                        frmChat.Activate();

                        MainFormOperator.ReceviceMessageList[0].IsTwinkle = false;
                    }
                    else
                    {
                        frmChat frmChat = Util.ChatForms[MainFormOperator.ReceviceMessageList[0].Jid.Bare.ToLower()] as frmChat;
                        frmChat.Activate();
                    }
                    AddRecentItem(MainFormOperator.ReceviceMessageList[0]);
                }

                // Removes the handled head entry, guarded against an already empty queue.
                if (MainFormOperator.ReceviceMessageList.Count > 0)
                    MainFormOperator.ReceviceMessageList.RemoveAt(0);

                // With more notices waiting, the tooltip names the next sender with the normal
                // tooltip on a second line, and the tray flashes for that entry; otherwise
                // flashing stops and ableClick is set back to true.
                if (MainFormOperator.ReceviceMessageList.Count > 0)
                {
                    notifyIcon.Text = MainFormOperator.ReceviceMessageList[0].DisplayName + "有新消息" + "\r\n" + FormBase.NotifyString;
                    MainFormOperator.SetCurrentFlashIcon(MainFormOperator.ReceviceMessageList[0]);
                }
                else
                {
                    MainFormOperator.ableClick = true;
                    notifyIcon.Text = FormBase.NotifyString;
                    MainFormOperator.timerPicTick.Stop();
                    notifyIcon.Icon = Common.Resources.iconMsg1;
                }
            }
        }

        private void tsmShowMain_Click(object sender, EventArgs e)
        {
            this.Show();
            this.Activate();
            SetHeadFace();
        }

        private void tsmChangeUser_Click(object sender, EventArgs e)
        {
            // Switching user starts the same executable again and exits this instance, so the new
            // process opens at the login screen.
            Process.Start(Assembly.GetExecutingAssembly().Location);
            Application.Exit();
        }

        private void tsmClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which unregisters the hotkey and disposes the tray icon.
            this.Close();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Drawn only in the signed-in layout: a translucent grey band under the toolbar, a
            // translucent white backdrop behind the content, and two divider lines around the
            // band.
            if (canPrintView)
            {
                Graphics g = e.Graphics;

           
                // The band starts at y 125, is 24 px high and leaves a 6 px margin on each side;
                // both colours are equal, so the fill is uniform at alpha 190.
                Rectangle rect = new Rectangle(6, 125, this.ClientRectangle.Width - 12, 24);
                Color color1 = Color.FromArgb(190, Color.FromArgb(230, 230, 230));
                Color color2 = Color.FromArgb(190, Color.FromArgb(230, 230, 230));
                using (Brush brush = new LinearGradientBrush(rect, color1, color2, 90))
                {
                    g.FillRectangle(brush, rect);
                }
                // The backdrop runs from y 187, the top of pnlMainContent, to 67 px above the
                // client bottom, and angle 90 blends it vertically from alpha 190 to 200. Example:
                // a 300 by 700 client gives a 288 by 446 rectangle ending at y 633.
                rect = new System.Drawing.Rectangle(6, 187, this.ClientRectangle.Width - 12, this.ClientRectangle.Height - 254);
                color1 = Color.FromArgb(190, Color.White);
                color2 = Color.FromArgb(200, Color.White);
                using (Brush brush = new LinearGradientBrush(rect, color1, color2, 90))
                {
                    g.FillRectangle(brush, rect);
                }

                e.Graphics.PixelOffsetMode = PixelOffsetMode.Default;

                using (Pen p = new Pen(Color.FromArgb(150, Color.FromArgb(170, 172, 172)), 1))
                {
                    // Lines at y 124 and y 149 frame the band; the lower one sits just above
                    // uC_MainTab at y 150.
                    Point p1 = new Point(7, 124);
                    Point p2 = new Point(this.ClientRectangle.Width - 7, 124);
                    g.DrawLine(p, p1, p2);
                }

                using (Pen p = new Pen(Color.FromArgb(150, Color.FromArgb(170, 172, 172)), 1))
                {
                    Point p1 = new Point(7, 149);
                    Point p2 = new Point(this.ClientRectangle.Width - 7, 149);
                    g.DrawLine(p, p1, p2);
                }                
            }
        }

        /// <summary>
        /// 设置用户名
        /// </summary>
        private void SetMainName(string uName)
        {

            //捆绑字体样式
            using (Font newfont = new Font("微软雅黑", 13, FontStyle.Bold))
            {
                // Renders the name into a bitmap with a glow effect; the font is disposed after
                // rendering, and picMainName's AutoSize mode fits the box to the image.
                picMainName.Image = (Bitmap)FormBase.ImageLightEffect(uName, newfont, Color.Black, Color.FromArgb(80, Color.White), 4); //主面板昵称
            }
        }


        private void txtSearch_Enter(object sender, EventArgs e)
        {
            // Entering the box clears whatever it holds, the prompt text included.
            txtSearch.Text = string.Empty;
            txtSearch.ForeColor = Color.Black;//给TextBox赋文本和修改前景色
        }

        private void txtSearch_Leave(object sender, EventArgs e)
        {
            // Blank or whitespace-only input brings back the grey prompt text.
            if (txtSearch.Text.Trim() == "")
            {
                txtSearch.Text = "快速查找教师、学生、家长";
                txtSearch.ForeColor = System.Drawing.Color.DimGray;
            }
        }

        /// <summary>
        /// 设置窗体无焦点状态,不会抢占窗体焦点
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {

                base.CreateParams.Parent = WinApiOperater.GetDesktopWindow();//将CreateParams 的Parent设为桌面         
                base.CreateParams.ExStyle |= 0x00000008;  //WS_EX_NOACTIVATE
                return base.CreateParams;
            }
        }


        /// <summary>
        /// 处理截图功能或是屏幕边缘判断
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // Both messages are only inspected here; base.WndProc at the end runs for every
            // message, so for WM_MOVING the default handling sees the rectangle as changed below.
            switch (m.Msg)
            {
                case WM_HOTKEY: //截图功能
                    // 888 is the id given when SetLogindView registered the hotkey; other hotkey
                    // ids are ignored.
                    if (m.WParam.ToString().Equals("888"))
                        FCommon.ScreenCut();
                    break;
                case WM_MOVING:                  //窗体位移监听，屏幕边缘判断
                    // Skipped entirely when ConfigManager.canSideHide is false, which
                    // LoadConfigtion sets from CBA2.
                    if (ConfigManager.canSideHide)
                    {
                        // LParam points to the rectangle being dragged, stored as left, top, right
                        // and bottom 32-bit integers at byte offsets 0, 4, 8 and 12.
                        int left = Marshal.ReadInt32(m.LParam);
                        int top = Marshal.ReadInt32(m.LParam, 4);
                        int right = Marshal.ReadInt32(m.LParam, 8);
                        int bottom = Marshal.ReadInt32(m.LParam, 12);
                        // 屏幕之外的部分将其移回到屏幕内
                        left = Math.Min(Math.Max(0, left), System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - (this.Width - 12));
                        // Clamps the rectangle to the primary screen, with the horizontal bounds
                        // based on the window width less 12 px. Example: on a 1920 px screen with
                        // a 300 px window, left is kept between 0 and 1632 and right between 288
                        // and 1920, so a drag to left = -50 becomes 0.
                        top = Math.Min(Math.Max(0, top), System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - this.Height);
                        right = Math.Min(Math.Max(this.Width - 12, right), System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width);
                        bottom = Math.Min(Math.Max(this.Height, bottom), System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height);
                      
                        // Writing the clamped values back makes Windows move the window to them.
                        Marshal.WriteInt32(m.LParam, left);
                        Marshal.WriteInt32(m.LParam, 4, top);
                        Marshal.WriteInt32(m.LParam, 8, right);
                        Marshal.WriteInt32(m.LParam, 12, bottom);

                        // 设置“停靠信息”，也就是说明窗体应该停靠在哪里(无停靠、上边停靠、左边停靠、右边停靠)
                        anchors = AnchorStyles.None;
                        // An edge counts as docked when the rectangle lies within OFFSET (8 px) of
                        // it, so after the clamp above a window dragged past the left edge has
                        // left = 0 and docks left. Only left, top and right are tested, and the
                        // timer runs only while at least one is set.
                        if (left <= OFFSET)
                            anchors |= AnchorStyles.Left;
                        if (top <= OFFSET)
                            anchors |= AnchorStyles.Top;
                        if (right >= System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - OFFSET)
                            anchors |= AnchorStyles.Right;

                        // 根据移动之后的窗体位置，判断是否需要启动计时器
                        this.timerDockManager.Enabled = (anchors != AnchorStyles.None);
                    }
                    break;
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// 窗口边缘判断计时器函数
        /// </summary>
        private void timerDockManager_Tick(object sender, EventArgs e)
        {
            // 通过计时器实现当鼠标靠窗体时弹出/不靠的时候隐藏
            IntPtr hWnd = WinApiOperater.WindowFromPoint(Control.MousePosition);
            // WindowFromPoint returns the innermost window under the cursor; walking up through
            // GetParent until this form's handle or zero tells whether the pointer is over this
            // form or one of its child controls.
            while (hWnd != System.IntPtr.Zero && hWnd != this.Handle)
                hWnd = WinApiOperater.GetParent(hWnd);

            // 根据停靠信息移动窗体。如果鼠标指针在窗体范围内，则显示出来；反之，隐藏起来
            if (hWnd == this.Handle)
            {
                // With the pointer over the form, the form slides back out so it sits 6 px past
                // the docked edge.
                if ((anchors & AnchorStyles.Left) == AnchorStyles.Left)
                    this.Left = -6;
                if ((anchors & AnchorStyles.Top) == AnchorStyles.Top)
                    this.Top = -6;
                if ((anchors & AnchorStyles.Right) == AnchorStyles.Right)
                    this.Left = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - this.Width + 6;
                if ((anchors & AnchorStyles.Bottom) == AnchorStyles.Bottom)
                    this.Top = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - this.Height + 6;
            }
            else
            {
                // With the pointer elsewhere, the form slides off the docked edge and leaves
                // OFFSET pixels visible. Example: a 300 px wide form docked left moves to Left =
                // -292.
                if ((anchors & AnchorStyles.Left) == AnchorStyles.Left)
                    this.Left = -this.Width + OFFSET;
                if ((anchors & AnchorStyles.Top) == AnchorStyles.Top)
                    this.Top = -this.Height + OFFSET;
                if ((anchors & AnchorStyles.Right) == AnchorStyles.Right)
                    this.Left = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - OFFSET;
                if ((anchors & AnchorStyles.Bottom) == AnchorStyles.Bottom)
                    this.Top = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - OFFSET;
            }
        }

        /// <summary>
        /// Runs on close: the Ctrl+Q hotkey registered in SetLogindView is released under the same
        /// id 888.
        /// </summary>
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            //快捷键
            Win32API.UnregisterHotKey(this.Handle, 888);
            // The tray icon goes with the window; under Mono one left to the finalizer hangs the exit.
            notifyIcon.Dispose();
        }

        private void tsbSpace_Click(object sender, EventArgs e)
        {

            // Opens the user's own space only when a space URL is configured; the login key comes
            // from the login service and the user type is sent as a plain number.
            if (!string.IsNullOrEmpty(ServerConfigModel.SpaceUrl))
            {

                string sessionID = ServiceHelper.MainLoginService.GetIndexLoginKey(Common.UserLoginInfo.LoginBaseInfo.IndexUser.UserName, Common.UserLoginInfo.LoginBaseInfo.LookPwd);
                string sessionType = ((int)Common.UserLoginInfo.CurrentUserType).ToString();


                // The user code is encrypted without its first character, so a code "t1001" is
                // encrypted as "1001"; an empty code would make Remove throw.
                string sessionCode = DESEncrypt.Encrypt(Common.UserLoginInfo.CurrentUserCode.Remove(0,1));

                string postUrl = ServerConfigModel.SpaceUrl
                     + string.Format("?sessionID={0}&ut={1}&uc={2}", sessionID, sessionType, sessionCode);


                Process.Start(postUrl);
            }
        }

        private void notifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button is handled here; the right button opens cmsMain, which the
            // designer attaches as the icon's context menu.
            if (e.Button == MouseButtons.Left)
            {
                try
                {
                    // With no queued notice the click brings the window back; with notices
                    // waiting, it opens the oldest one instead.
                    if (MainFormOperator.ReceviceMessageList.Count == 0)
                    {
                        if (!this.Visible)
                        {
                            this.Show();
                            this.Activate();
                            if (myConnectionOperater.IsLogin)
                                SetHeadFace();
                        }
                        else
                            this.Activate();

                        // A form hidden against a screen edge is pulled back so only 7 px stay
                        // beyond that edge, and the dock timer is stopped so the form stays put
                        // until a later drag turns the timer on again.
                        if (this.Left < 0)
                        {
                            this.Left = -7;
                        }
                        if (this.Top < 0)
                        {
                            this.Top = -7;
                        }
                        if (this.Right > System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width)
                        {
                            this.Left = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - this.Width + 7;
                        }

                        timerDockManager.Enabled = false;
                    }

                    if (MainFormOperator.ReceviceMessageList.Count > 0)
                    {

                        ShowMessageForNotify(); //,此处时判断双击打开类型

                    }
                }
                catch
                {
                }
            }
        }


        private void tsbSkin_Click(object sender, EventArgs e)
        {
            // tsbSkin.Checked marks the skin picker as open; clicks while it is open do nothing,
            // and f_FormClosed clears the mark.
            if (!tsbSkin.Checked)
            {
                frmSelectSkin fse;
                if(Util.FormsOnly.ContainsKey("frmSelectSkin"))
                {
                    fse = Util.FormsOnly["frmSelectSkin"] as frmSelectSkin;
                }
                else
                    fse = new frmSelectSkin();
                
                // Placed 245 px left of the form's right edge and 118 px below its top, converted
                // from client to screen coordinates.
                fse.Location = PointToScreen(new Point(this.Width - 245, 118));
                fse.FormClosed+=new FormClosedEventHandler(f_FormClosed);

                fse.Show(this);
                tsbSkin.Checked = true;
            }
        }
        void f_FormClosed(object sender, FormClosedEventArgs e)
        {
            tsbSkin.Checked = false;
        }

        private void tsbCreateGroup_Click(object sender, EventArgs e)
        {
            // Single-instance window; if one is already open this click does nothing.
            if (!Util.FormsOnly.ContainsKey("frmUserGroupCreate"))
            {
                frmUserGroupCreate m_frmUserGroupCreate = new frmUserGroupCreate();
                m_frmUserGroupCreate.Show();
            }
        }

        private void rosterListBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Clearing ContextMenuStrip stops the list from opening its own menu; cmsRoster is
                // shown by hand below.
                FormBase.MainRosterChatListBox.ContextMenuStrip = null;
                ChatListSubItem selSubItem = FormBase.MainRosterChatListBox.SelectSubItem;
                // No selection means no menu and, because of this early return, no repaint.
                if (selSubItem == null)
                    return;

                // Deleting is offered only for entries in the friend group.
                if (selSubItem.OwnerListItem == FormBase.MyFriendItem)
                {
                    tsmDeleteRoster.Visible = true;
                }
                else
                {
                    tsmDeleteRoster.Visible = false;
                }

                // The menu opens at the click point in the list's own coordinates.
                cmsRoster.Show(FormBase.MainRosterChatListBox, new System.Drawing.Point(e.X, e.Y));
            }
            FormBase.MainRosterChatListBox.Refresh();
        }

        /// <summary>
        /// Opens or restores the chat window for the double-clicked contact, clears its flashing
        /// state and moves it to the top of the recent list.
        /// </summary>
        private void rosterListBox_DoubleClickSubItem(object sender, ChatListEventArgs e)
        {
            ChatListSubItem selSubItem = e.SelectSubItem;
            if (!Util.ChatForms.ContainsKey(selSubItem.Jid.Bare))
            {
                frmChat frm = new frmChat(selSubItem);
                frm.Show();
                frm.Activate();

                // A newly opened window also drops the first queued notice from that contact, then
                // moves the tray flashing to the next entry or stops it.
                for (int i = 0; i < MainFormOperator.ReceviceMessageList.Count; i++)
                {
                    if (MainFormOperator.ReceviceMessageList[i].Jid != null && MainFormOperator.ReceviceMessageList[i].Jid.Bare.Equals(selSubItem.Jid.Bare))
                    {
                        MainFormOperator.ReceviceMessageList.RemoveAt(i);

                        if (MainFormOperator.ReceviceMessageList.Count > 0)
                        {
                            MainFormOperator.SetCurrentFlashIcon(MainFormOperator.ReceviceMessageList[0]);
                        }
                        else
                        {
                            MainFormOperator.timerPicTick.Stop();
                            notifyIcon.Icon = Common.Resources.iconMsg1;
                        }

                        break;
                    }
                }
            }
            else
            {
                // An existing window is restored from minimized before it is shown and activated.
                frmChat frm = Util.ChatForms[selSubItem.Jid.Bare] as frmChat;
                //判断当窗口处于最小化的时候让它还原，否则只激活窗口
                if (frm.WindowState == FormWindowState.Minimized)
                {
                    frm.WindowState = FormWindowState.Normal;
                }
                frm.Show();
                frm.Activate();
            }

            selSubItem.IsTwinkle = false; //去除闪动标识

            AddRecentItem(selSubItem);       //增加最近联系人
        }


        /// <summary>
        /// Keeps the recent list newest-first in its one group, Items[0], created in the
        /// constructor. Example: [B, C] plus C gives [C, B]; adding D then gives [D, C, B]. An item
        /// that is already the only entry is left alone. ConleForRecent supplies the entry stored
        /// in the recent list.
        /// </summary>
        private void AddRecentItem(ChatListSubItem item)
        {
            if (FormBase.MainRecentChatListBox.Items[0].SubItems.Count == 0)
            {
                FormBase.MainRecentChatListBox.Items[0].SubItems.Add(item.ConleForRecent());
            }
            else
            {
                if (!FormBase.MainRecentChatListBox.Items[0].SubItems.ContainsByKey(item))
                {
                    // ContainsByKey looks the item up by key, so a contact is listed only once.
                    FormBase.MainRecentChatListBox.Items[0].SubItems.Insert(0, item.ConleForRecent());
                }
                else
                {
                    // Moving to the top is a removal followed by inserting a fresh entry at index
                    // 0.
                    if (FormBase.MainRecentChatListBox.Items[0].SubItems.Count >= 2)
                    {
                        FormBase.MainRecentChatListBox.Items[0].SubItems.RemoveByKey(item);
                        FormBase.MainRecentChatListBox.Items[0].SubItems.Insert(0, item.ConleForRecent());
                    }
                }
            }
        }

        /// <summary>
        /// Group counterpart of rosterListBox_DoubleClickSubItem: Marry groups open
        /// frmChatRoomForUser, SchoolGroup opens frmSchoolGroup and every other type opens
        /// frmChatRoom, keyed by bare JID in Util.GroupChatForms.
        /// </summary>
        private void groupListBox_DoubleClickSubItem(object sender, ChatListEventArgs e)
        {
            ChatListSubItem selSubItem = e.SelectSubItem;

            if (!Util.GroupChatForms.ContainsKey(selSubItem.Jid.Bare))
            {
                if (selSubItem.UserType == Common.Model.PersonelType.Marry)
                {
                    frmChatRoomForUser frmChatForRoomUser = new frmChatRoomForUser(selSubItem);
                    frmChatForRoomUser.Show();
                    frmChatForRoomUser.Activate();
                }
                else if (selSubItem.UserType == Common.Model.PersonelType.SchoolGroup)//校园通知组特殊处理
                {
                    frmSchoolGroup newSchoolGroupForm = new frmSchoolGroup(selSubItem);
                    newSchoolGroupForm.Show();
                    newSchoolGroupForm.Activate();
                }
                else
                {
                    frmChatRoom frmChatForRoom = new frmChatRoom(selSubItem);
                    frmChatForRoom.Show();
                    frmChatForRoom.Activate();
                }

                // After a new window opens, the first queued notice for the group is removed; the
                // tooltip then names the next sender or falls back to the application name.
                for (int i = 0; i < MainFormOperator.ReceviceMessageList.Count; i++)
                {
                    if (MainFormOperator.ReceviceMessageList[i].Jid != null && MainFormOperator.ReceviceMessageList[i].Jid.Bare.Equals(selSubItem.Jid.Bare))
                    {
                        MainFormOperator.ReceviceMessageList.RemoveAt(i);

                        if (MainFormOperator.ReceviceMessageList.Count > 0)
                        {
                            notifyIcon.Text = MainFormOperator.ReceviceMessageList[0].DisplayName + "有新消息";
                            MainFormOperator.SetCurrentFlashIcon(MainFormOperator.ReceviceMessageList[0]);//闪动切换
                        }
                        else
                        {
                            notifyIcon.Text = Config.ApplicationName;
                            MainFormOperator.timerPicTick.Stop();//闪动停止
                            notifyIcon.Icon = Common.Resources.iconMsg1;
                        }

                        break;
                    }
                }
            }
            else
            {
                // An existing window is cast to the class its UserType implies, restored from
                // minimized, shown and activated.
                if (selSubItem.UserType == Common.Model.PersonelType.Marry)
                {
                    frmChatRoomForUser frmChatForRoomUser = Util.GroupChatForms[selSubItem.Jid.Bare] as frmChatRoomForUser;
                    if (frmChatForRoomUser.WindowState == FormWindowState.Minimized)
                    {
                        frmChatForRoomUser.WindowState = FormWindowState.Normal;
                    }
                    frmChatForRoomUser.Show();
                    frmChatForRoomUser.Activate();
                }
                else if (selSubItem.UserType == Common.Model.PersonelType.SchoolGroup)//校园通知组特殊处理
                {
                    frmSchoolGroup newSchoolGroupForm = Util.GroupChatForms[selSubItem.Jid.Bare] as frmSchoolGroup;                  
                    if (newSchoolGroupForm.WindowState == FormWindowState.Minimized)
                    {
                        newSchoolGroupForm.WindowState = FormWindowState.Normal;
                    }
                    newSchoolGroupForm.Show();
                    newSchoolGroupForm.Activate();
                }
                else
                {
                    frmChatRoom frmChatForRoom = Util.GroupChatForms[selSubItem.Jid.Bare] as frmChatRoom;
                    if (frmChatForRoom.WindowState == FormWindowState.Minimized)
                    {
                        frmChatForRoom.WindowState = FormWindowState.Normal;
                    }
                    frmChatForRoom.Show();
                    frmChatForRoom.Activate();
                }
            }

            AddRecentItem(selSubItem);       //增加最近联系人
        }

        private void groupListBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The group menu appears only for Marry groups whose PersonelCode equals the
                // current user code in lower case; any other selection shows no menu.
                FormBase.MainGroupChatListBox.ContextMenuStrip = null;
                ChatListSubItem selectSubItem = FormBase.MainGroupChatListBox.SelectSubItem;

                if (selectSubItem != null)
                {
                    if (selectSubItem.UserType == Common.Model.PersonelType.Marry
                        && selectSubItem.PersonelCode == Common.UserLoginInfo.CurrentUserCode.ToLower())
                    {
                        cmsChassRoom.Show(FormBase.MainGroupChatListBox, new System.Drawing.Point(e.X, e.Y));
                        FormBase.MainGroupChatListBox.Refresh();
                    }
                }
            }
        }

        private void chatRecentContect_DoubleClickSubItem(object sender, ChatListEventArgs e)
        {
            // Recent entries mix contacts and groups: the five group types go to the group handler
            // and everything else to the roster handler, and both then move the entry to the top
            // of the recent list.
            ChatListSubItem selectSubItem = e.SelectSubItem;

            if (selectSubItem.UserType == Common.Model.PersonelType.SchoolGroup | selectSubItem.UserType == Common.Model.PersonelType.Marry | selectSubItem.UserType == Common.Model.PersonelType.RecevieSchoolGroup | selectSubItem.UserType == Common.Model.PersonelType.StageGroup | selectSubItem.UserType == Common.Model.PersonelType.Class)
            {
                groupListBox_DoubleClickSubItem(sender, e);
            }
            else
            {
                rosterListBox_DoubleClickSubItem(sender, e);
            }
        }

        /// <summary>
        /// 个性签名的鼠标放上去效果
        /// </summary>
        private void lblRemark_MouseEnter(object sender, EventArgs e)
        {
            // A white highlight at alpha 60 shows while the pointer is over the signature.
            lblRemark.BackColor = System.Drawing.Color.FromArgb(60, Color.White);
        }

        /// <summary>
        /// 个性签名的鼠标移开效果
        /// </summary>
        private void lblRemark_MouseLeave(object sender, EventArgs e)
        {

            lblRemark.BackColor = Color.Transparent;
        }
        /// <summary>
        /// 点击更改了签名
        /// </summary>
        private void lblRemark_Click(object sender, EventArgs e)
        {
            // Enters edit mode: the text box, placed over the label, takes the label's text with
            // all of it selected. UpdateRemark commits the edit when the user clicks the form or
            // the toolbar.
            txtRemark.Text = lblRemark.Text;

            lblRemark.Visible = false;
            txtRemark.Visible = true;
            txtRemark.Focus();
            txtRemark.SelectAll();

        }

        /// <summary>
        /// Raised through the base form's clickMove event; commits a signature edit that is still
        /// open.
        /// </summary>
        private void frmMain_clickMove(object sender)
        {
            //更改个性签名
            UpdateRemark();
        }

        /// <summary>
        /// A press on the toolbar commits the edit the same way.
        /// </summary>
        private void tspUserMenu_MouseDown(object sender, MouseEventArgs e)
        {
            //更改个性签名
            UpdateRemark();
        }

        /// <summary>
        /// 更改个性签名
        /// </summary>
        private void UpdateRemark()
        {
            // Does nothing unless the editor is open. If the text is longer than 25 characters
            // after trimming, it is cut to its first 25 characters; a 30-character entry keeps the
            // first 25.
            if (txtRemark.Visible)
            {
                if (txtRemark.Text.Trim().Length > 25)
                    txtRemark.Text = txtRemark.Text.Remove(25);

                txtRemark.Visible = false;
                // A changed signature is saved on a thread-pool thread while the label updates at
                // once; an unchanged one only brings back the prompt text when it is empty.
                if (lblRemark.Text.Trim() != txtRemark.Text.Trim())
                {
                    gp = new UpdateSignatureHandler(UpdateUserEx);
                    gp.BeginInvoke(txtRemark.Text.Trim(), null, null);

                    lblRemark.Text = txtRemark.Text.Trim();
                    if (string.IsNullOrEmpty(txtRemark.Text.Trim()))
                    {
                        lblRemark.Text = "点此输入个性签名";
                    }
                }
                else if (string.IsNullOrEmpty(lblRemark.Text.Trim()))
                {
                    lblRemark.Text = "点此输入个性签名";
                }
                lblRemark.Visible = true;

            }

        }

        /// <summary>
        /// Saves the signature on a worker thread. Only a successful update changes the in-memory
        /// signature and notifies contacts; exceptions are swallowed, and the label set by
        /// UpdateRemark stays as typed.
        /// </summary>
        private void UpdateUserEx(string signature)
        {
            try
            {
                bool state = Bll.UserInfo.UpdateLoginedUserInfo("signature", signature);
                if (state)
                {
                    //修改内存中的签名
                    UserLoginInfo.UserLoginContent.Signature = txtRemark.Text;
                    UpdateSignature();
                }
            }
            catch { }
        }


        /// <summary>
        /// 修改个人签名
        /// </summary>
        private void UpdateSignature()
        {
            // Updates every roster entry of the current user to the trimmed signature, treating a
            // null PersonalMsg as empty so that Equals can run.
            List<ChatListSubItem> blist = FormBase.MainRosterChatListBox.GetSubItemsByUserKey(UserLoginInfo.CurrentUserCode);
            foreach (ChatListSubItem b in blist)
            {
                if (b.PersonalMsg == null)
                    b.PersonalMsg = string.Empty;
                if (!b.PersonalMsg.Equals(UserLoginInfo.UserLoginContent.Signature.Trim()))
                {
                    b.PersonalMsg = UserLoginInfo.UserLoginContent.Signature.Trim();
                }
            }

            //通知所有在线好友
            ArrayList hasSendPersonCode = new ArrayList();

            // Same broadcast as in Event_UpdateInfo, but carrying only the remark tag: each
            // distinct online contact other than the current user gets one update message.
            Message message = new Message();
            message.Type = MessageType.normal;
            message.SetTag("command", "update");
            foreach (ChatListItem item in FormBase.MainRosterChatListBox.Items)
            {
                foreach (ChatListSubItem subitem in item.SubItems)
                {
                    if (hasSendPersonCode.Contains(subitem.UserKey))
                    {
                        continue;
                    }

                    hasSendPersonCode.Add(subitem.UserKey);

                    if (subitem.Status == ChatListSubItem.UserStatus.Online && !(subitem.UserKey.ToLower() == Common.UserLoginInfo.CurrentUserCode.ToLower()))
                    {
                        message.To = subitem.Jid;

                        message.SetTag("remark", UserLoginInfo.UserLoginContent.Signature);
                        FormBase.MainXmppCon.Send(message);
                    }
                }
            }
        }

        private void tsmOperation_Click(object sender, EventArgs e)
        {
            frmUpdateGroupInfo fugi;
            // Single-instance group management window: an open one is activated, otherwise a new
            // one opens for the selected group.
            if (!Util.FormsOnly.ContainsKey("frmUpdateGroupInfo"))
            {
                ChatListSubItem selectSubItem = FormBase.MainGroupChatListBox.SelectSubItem;
                if (selectSubItem != null)
                {
                    fugi = new frmUpdateGroupInfo(selectSubItem);
                    fugi.Show(this);
                }
            }
            else
            {
                fugi = Util.FormsOnly["frmUpdateGroupInfo"] as frmUpdateGroupInfo;
                fugi.Activate();
            }
        }

    }
}
