/*
 * Runs one agsXMPP client connection, kept in the shared FormBase.MainXmppCon, by wiring its
 * events to handlers here and to several one-shot timers. Events that arrive off the UI thread are
 * re-posted to the main form with BeginInvoke before they touch any UI. Messages go to
 * OnMessagehandler and presences to OnPresenceHandler. The isLogin flag picks the path: a first
 * session subscribes contacts, switches the main view and starts the room-login and online-remind
 * timers, while a later session only rejoins rooms. Drops while logged in mark everyone offline
 * and reopen after ten seconds; failed authentication switches the connection into account
 * registration instead.
 */
using System;
using System.Collections;
using agsXMPP;
using agsXMPP.protocol.client;
using agsXMPP.protocol.iq.muc;
using System.Timers;
using System.Windows.Forms;
using Common;
using BriviBex;
using agsXMPP.Xml.Dom;
using agsXMPP.protocol.extensions.filetransfer;
using agsXMPP.protocol.iq.ping;
using agsXMPP.protocol.extensions.si;
using agsXMPP.protocol.iq.roster;
using System.Diagnostics;
using System.Reflection;


namespace BriviBex.AppClassCode
{
    /// <summary>
    /// Each new instance puts a fresh connection into FormBase.MainXmppCon and a new
    /// GMessageGrabber into the static gMessageGrabber, so the shared state always belongs to the
    /// most recently built instance.
    /// </summary>
    public class MyConnectionOperater
    {
        #region 事件
        public event agsXMPP.protocol.client.MessageHandler OnGroupMessage;
        #endregion 事件

        #region 字段
        /// <summary>
        /// Built over the same connection in InitXmppComponent and not used again in this class.
        /// </summary>
        private agsXMPP.protocol.iq.disco.DiscoManager discoManager = null;
        #endregion 字段

        #region 属性
       
        /// <summary>
        /// 是否可提示音(避免声音倍增)
        /// </summary>
        public bool CanBeep
        {
            // Nothing in this class sets the flag to false; timerCanBeep_Elapsed sets it back to
            // true two seconds after TimerCanBeep is started.
            get { return canBeep; }
            set
            {
                if (canBeep == value)
                {
                    return;
                }
                canBeep = value;
            }
        }
        /// <summary>
        /// 用户连接是否成功 
        /// </summary>
        public bool IsLogin
        {
            // Most branches below depend on this flag. When it is true, a new session only rejoins
            // rooms, and a drop or socket error schedules a reconnect. This class only clears it,
            // in XmppCon_OnStreamError; setting it to true is left to callers of the property.
            get { return isLogin; }
            set
            {
                if (isLogin == value)
                {
                    return;
                }
                isLogin = value;
            }
        }
        /// <summary>
        /// 登录成功后5S才能触发其它用户上线信息
        /// </summary>
        public bool CanOnlineRemind
        {
            // Becomes true when timerOnlineRemind fires, five seconds after StartTimes, and is
            // never set back to false in this class.
            get { return canOnlineRemind; }
            set
            {
                if (canOnlineRemind == value)
                {
                    return;
                }
                canOnlineRemind = value;
            }
        }
        /// <summary>
        /// 可以闪动计时器
        /// </summary>
        public System.Timers.Timer TimerCanBeep
        {
            // The constructor attaches timerCanBeep_Elapsed to the initial timer only, so a timer
            // assigned here carries only the handlers its caller attached.
            get { return timerCanBeep; }
            set
            {
                if (timerCanBeep == value)
                {
                    return;
                }
                timerCanBeep = value;
            }
        }
        #endregion 属性
        //字段区////-----------------------------------------------------

        private bool canBeep = true;
        private bool isLogin = false;       //登录成功标识符
        private bool canOnlineRemind = false;
        /// <summary>
        /// Delay in milliseconds between starting this timer and rejoining the group chat rooms; it
        /// fires once per Start.
        /// </summary>
        private System.Timers.Timer timerLoginChatRooms = new System.Timers.Timer(3000);
        /// <summary>
        /// Two seconds after Start, canBeep is set back to true.
        /// </summary>
        private System.Timers.Timer timerCanBeep = new System.Timers.Timer(2000);
        /// <summary>
        /// 重连计时器
        /// </summary>
        private System.Timers.Timer timerReConnect = new System.Timers.Timer(10000);
        /// <summary>
        /// Five seconds after StartTimes, CanOnlineRemind becomes true.
        /// </summary>
        private System.Timers.Timer timerOnlineRemind = new System.Timers.Timer(5000);
        /// <summary>
        /// Receives every incoming message once it has been moved onto the UI thread.
        /// </summary>
        private OnMessagehandler onMessagehandler;
        /// <summary>
        /// Gets this instance so presence handling can read its flags, such as CanOnlineRemind.
        /// </summary>
        private OnPresenceHandler onPresenceHandler;
        /// <summary>
        /// Set to true while a failed login is being retried as an account registration, so the
        /// Disconnected that the forced Close causes does not show the connection-error box;
        /// cleared once a session starts.
        /// </summary>
        private bool isRegisterAccount = false;

        /// <summary>
        /// The connection must exist before the handlers and timers are set up, so
        /// InitXmppComponent runs first.
        /// </summary>
        public MyConnectionOperater()
        {
            InitXmppComponent();
            onMessagehandler = new OnMessagehandler();
            onPresenceHandler = new OnPresenceHandler(this);
            timerLoginChatRooms.Elapsed += new System.Timers.ElapsedEventHandler(timerLoginChatRooms_Elapsed);
            // With AutoReset false each Start raises Elapsed only once; otherwise the rooms would
            // be rejoined every three seconds.
            timerLoginChatRooms.AutoReset = false;
            timerOnlineRemind.Elapsed += new System.Timers.ElapsedEventHandler(timerOnlineRemind_Elapsed);
            timerOnlineRemind.AutoReset = false;
            timerCanBeep.Elapsed += new ElapsedEventHandler(timerCanBeep_Elapsed);
            timerCanBeep.AutoReset = false;
            timerReConnect.Elapsed += new ElapsedEventHandler(timerReConnect_Elapsed);
            timerReConnect.AutoReset = false;
        }
        /// <summary>
        /// 初始化AGSXMPP组件
        /// </summary>

        private void InitXmppComponent()
        {
            // Replaces any earlier connection in the shared field; the event wiring below attaches
            // only to this new object.
            FormBase.MainXmppCon = new agsXMPP.XmppClientConnection();
            // Connects with a plain socket instead of a proxy or HTTP binding.
            FormBase.MainXmppCon.SocketConnectionType = agsXMPP.net.SocketConnectionType.Direct;
            FormBase.MainXmppCon.OnRosterStart += new agsXMPP.ObjectHandler(XmppCon_OnRosterStart);
            FormBase.MainXmppCon.OnRosterEnd += new agsXMPP.ObjectHandler(XmppCon_OnRosterEnd);
            FormBase.MainXmppCon.OnRosterItem += new XmppClientConnection.RosterHandler(XmppCon_OnRosterItem);
            // Login, close and roster-end handlers are empty, so those events have no effect.
            FormBase.MainXmppCon.OnLogin += new agsXMPP.ObjectHandler(XmppCon_OnLogin);
            FormBase.MainXmppCon.OnClose += new agsXMPP.ObjectHandler(XmppCon_OnClose);
            FormBase.MainXmppCon.OnError += new agsXMPP.ErrorHandler(XmppCon_OnError);
            FormBase.MainXmppCon.OnPresence += new agsXMPP.protocol.client.PresenceHandler(XmppCon_OnPresence);
            FormBase.MainXmppCon.OnMessage += new agsXMPP.protocol.client.MessageHandler(XmppCon_OnMessage);
            // IQ stanzas carry both the registration-conflict errors and the incoming
            // file-transfer offers handled in XmppCon_OnIq.
            FormBase.MainXmppCon.OnIq += new agsXMPP.protocol.client.IqHandler(XmppCon_OnIq);
            FormBase.MainXmppCon.OnAuthError += new agsXMPP.XmppElementHandler(XmppCon_OnAuthError);
            FormBase.MainXmppCon.OnSocketError += new agsXMPP.ErrorHandler(XmppCon_OnSocketError);
            FormBase.MainXmppCon.OnStreamError += new agsXMPP.XmppElementHandler(XmppCon_OnStreamError);
            // The state-change handler drives the login, drop and reconnect flow.
            FormBase.MainXmppCon.OnXmppConnectionStateChanged += new agsXMPP.XmppConnectionStateHandler(XmppCon_OnXmppConnectionStateChanged);
            discoManager = new agsXMPP.protocol.iq.disco.DiscoManager(FormBase.MainXmppCon);
            // Assigned to a static field, so every instance shares the last grabber created.
            gMessageGrabber = new GMessageGrabber(this);
        }

        #region 定时器回调函数
        /// <summary>
        /// 定时登录房间
        /// 用户上线后3S才去登录房间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void timerLoginChatRooms_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // There are two paths. If room operators already exist in Util.GroupChatObjs, each one
            // reconnects. Otherwise, one operator is created for every room listed under the group
            // chat list box. The one-second sleep spaces out the joins, so three rooms take about
            // three seconds. The handler runs on a timer thread, so the sleeps do not block the
            // form.
            string sUserJid = string.Empty;
            if (Util.GroupChatObjs.Count > 0)
            {
                foreach (DictionaryEntry de in Util.GroupChatObjs)
                {
                    ChatRoomMessageOperator crmo = de.Value as ChatRoomMessageOperator;
                    crmo.ReConnect();
                    System.Threading.Thread.Sleep(1000);
                }
            }
            else
            {
                foreach (Component._ChatListBox.ChatListItem parentNode in FormBase.MainGroupChatListBox.Items)
                {
                    foreach (Component._ChatListBox.ChatListSubItem node in parentNode.SubItems)
                    {
                        // The lower-cased current user code is the user identity passed with each
                        // room JID; it is the same value on every pass.
                        sUserJid = UserLoginInfo.CurrentUserCode.ToLower();
                        ChatRoomMessageOperator crmo = new ChatRoomMessageOperator(node.Jid, sUserJid);
                        System.Threading.Thread.Sleep(1000);
                    }
                }
            }
        }
        /// <summary>
        /// 上线提醒触发时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void timerOnlineRemind_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The flag that CanOnlineRemind reads; it stays true from now on.
            this.canOnlineRemind = true;
            timerOnlineRemind.Stop();
        }
        #endregion 定时器回调函数

        #region XMPP核心事件
        /// <summary>
        /// 消息事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="msg"></param>

        private void XmppCon_OnMessage(object sender, agsXMPP.protocol.client.Message msg)
        {
            // Off the UI thread, the same method is queued on the main form with the same
            // arguments and the connection thread moves on. The queued call then sees
            // InvokeRequired as false and handles the message.
            if (FormBase.MainForm.InvokeRequired)
            {
                FormBase.MainForm.BeginInvoke(new OnMessageDelegate(this.XmppCon_OnMessage), new object[] { sender, msg });
            }
            else
            {
                onMessagehandler.MessageHandel(msg);
            }
        }

        /// <summary>
        /// 处理在线提示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="pres"></param>
        private void XmppCon_OnPresence(object sender, agsXMPP.protocol.client.Presence pres)
        {
            // Presences are marshalled the same way as messages before the handler touches the
            // roster UI.
            if (FormBase.MainForm.InvokeRequired)
            {
                FormBase.MainForm.BeginInvoke(new OnPresenceDelegate(this.XmppCon_OnPresence), new object[] { sender, pres });
            }
            else
            {
                onPresenceHandler.PresencHandel(pres);
            }
        }
        /// <summary>
        /// 可以闪动状态改为可发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void timerCanBeep_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Re-enables beeping once the two-second quiet period has passed.
            this.canBeep = true;
        }
        /// <summary>
        /// 接收文件事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="iq"></param>
        private void XmppCon_OnIq(object sender, IQ iq)
        {
            // Handles two separate cases in one IQ: a registration conflict and an incoming file
            // offer.
            if (FormBase.MainForm.InvokeRequired)
            {
                FormBase.MainForm.BeginInvoke(new IqHandler(this.XmppCon_OnIq), new object[] { sender, iq });
            }
            else
            {
                //注册冲突报错时取消注册并重新连接
                if (iq != null)
                {
                    if (iq.Type == agsXMPP.protocol.client.IqType.error)
                    {
                        // A cancel error with code 409 after a registration attempt means the
                        // account already exists, so registration is switched off and the
                        // connection is opened again to log in normally.
                        if (iq.Error.Type == agsXMPP.protocol.client.ErrorType.cancel && (int)iq.Error.Code == 409)
                        {
                            FormBase.MainXmppCon.RegisterAccount = false;
                            FormBase.MainXmppCon.Open();
                        }
                    }

                    // SI is the stream-initiation element that an XMPP file-transfer offer is
                    // wrapped in; only set-type offers that carry a file open a transfer window.
                    if (iq.HasTag(typeof(SI)))
                    {

                        if (iq.Type == IqType.set)
                        {
                            SI si = iq.SelectSingleElement(typeof(SI)) as SI;
                            agsXMPP.protocol.extensions.filetransfer.File file = si.File;
                            if (file != null)
                            {
                                System.Console.WriteLine(file.Size.ToString());
                                System.Console.WriteLine(file.Name);
                                // The window gets the connection and the whole offer IQ so it can
                                // accept or decline the transfer itself.
                                frmFileTransfer fft = new frmFileTransfer(FormBase.MainXmppCon, iq);
                                fft.Show();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 退出或上线触发置灰面板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="state"></param>
        private void XmppCon_OnXmppConnectionStateChanged(object sender, XmppConnectionState state)
        {
            if (FormBase.MainForm.InvokeRequired)
            {
                FormBase.MainForm.BeginInvoke(new XmppConnectionStateHandler(this.XmppCon_OnXmppConnectionStateChanged), new object[] { sender, state });
            }
            else
            {
                // Only SessionStarted and Disconnected are acted on; any other state is ignored.
                switch (state)
                {
                    //会话建立后
                    case XmppConnectionState.SessionStarted:
                        {
                            // The first session after a login runs the full setup. Later sessions,
                            // such as the one after timerReConnect reopens the connection, only
                            // rejoin the rooms.
                            if (!isLogin)
                            {
                                //注册账号置灰判断
                                isRegisterAccount = false;
                                //订阅全部好友
                                foreach (Component._ChatListBox.ChatListItem parentNode in FormBase.MainRosterChatListBox.Items)
                                {
                                    foreach (Component._ChatListBox.ChatListSubItem node in parentNode.SubItems)
                                    {
                                        // Asks for presence subscription to every contact in the
                                        // roster list box, so their online status arrives as
                                        // presences.
                                        FormBase.MainXmppCon.PresenceManager.Subscribe(node.Jid);
                                    }
                                }
                                //变换函数
                                FormBase.MainForm.SetLogindView();
                                //开启第一次刷新定时器
                                this.StartTimes();
                            }
                            else
                            {
                                // On reconnection the rooms are rejoined after three seconds
                                // through the existing operators.
                                timerLoginChatRooms.Start();
                            }
                            break;

                        }
                    //关闭后
                    case XmppConnectionState.Disconnected:
                        {
                            try
                            {
                                if (isLogin)
                                {
                                    // Before reconnecting, every contact, every room operator's
                                    // online list and every open room window is shown as offline,
                                    // so no stale presence stays visible.
                                    FormBase.MainRosterChatListBox.OffLineAllRoster();
                                    foreach (DictionaryEntry de in Util.GroupChatObjs)
                                    {
                                        ChatRoomMessageOperator crmo = de.Value as ChatRoomMessageOperator;
                                        crmo.OnLineRoster.Clear();
                                    }
                                    foreach (DictionaryEntry de in Util.GroupChatForms)
                                    {
                                        // Window types are matched by their full type name, and
                                        // only these two room window types are updated; any other
                                        // entry is skipped.
                                        if (de.Value.GetType().ToString() == "BriviBex.frmChatRoom")
                                        {
                                            frmChatRoom chatForm = de.Value as frmChatRoom;
                                            chatForm.RosterOfflineAll();
                                        }
                                        else if (de.Value.GetType().ToString() == "BriviBex.frmChatRoomForUser")
                                        {
                                            frmChatRoomForUser chatForm = de.Value as frmChatRoomForUser;
                                            chatForm.RosterOfflineAll();
                                        }
                                    }
                                    //开启掉线重连
                                    timerReConnect.Start();
                                }
                                else
                                {
                                    // Reaching here without a login is a failed connection, unless
                                    // the close came from the registration retry in
                                    // XmppCon_OnAuthError.
                                    if (!isRegisterAccount)
                                    {
                                        ApplicationLog.WriteIn("信息：连接关闭", Config.LogPath, Config.LogFileName, 2048);
                                        Util.ShowMessageBox(FormBase.MainForm, Util.HarMessageBoxType.ConnectionError, "连接错误", "连接服务器异常请重新登录", "HS001002");
                                    }
                                }
                            }
                            catch { }
                            // Any exception in this branch is swallowed so the UI callback does
                            // not fail.
                            break;
                        }

                }
            }

        }
        /// <summary>
        /// 掉线重连计时器事件Handle
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void timerReConnect_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The timer fires once, so another drop or socket error while logged in has to start
            // it again.
            FormBase.MainXmppCon.Open();
        }
        /// <summary>
        /// 远程连接域身份验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XmppCon_OnAuthError(object sender, agsXMPP.Xml.Dom.Element e)
        {
            if (FormBase.MainForm.InvokeRequired)
            {
                FormBase.MainForm.BeginInvoke(new XmppElementHandler(this.XmppCon_OnAuthError), new object[] { sender, e });
            }
            else
            {
                // Failed authentication is retried as account registration: the flag stops the
                // coming Disconnected from showing an error, and the connection is closed and
                // reopened with RegisterAccount set. If the account already exists, the 409 branch
                // in XmppCon_OnIq switches back to a normal login.
                if (FormBase.MainXmppCon.XmppConnectionState != agsXMPP.XmppConnectionState.Disconnected)
                {
                    isRegisterAccount = true;
                    FormBase.MainXmppCon.Close();
                    FormBase.MainXmppCon.RegisterAccount = true;
                    FormBase.MainXmppCon.Open();
                }
            }
        }
        /// <summary>
        /// 捕获的其它异常
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ex"></param>
        private void XmppCon_OnError(object sender, Exception ex)
        {
            // Only writes to the log, directly on the connection thread with no marshalling,
            // because nothing here touches the UI.
            ApplicationLog.WriteIn("异常：" + ex.Message, Config.LogPath, Config.LogFileName, 2048);
        }
        /// <summary>
        /// 捕获客户端异常，用于异地上线提示离线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XmppCon_OnStreamError(object sender, Element e)
        {
            if (FormBase.MainForm.InvokeRequired)
            {
                FormBase.MainForm.BeginInvoke(new XmppElementHandler(this.XmppCon_OnStreamError), new object[] { sender, e });
            }
            else
            {
                try
                {
                    // Clearing isLogin first means a Disconnected handled after this takes the
                    // no-reconnect branch.
                    isLogin = false;
                    ApplicationLog.WriteIn("异常：OnStreamError", Config.LogPath, Config.LogFileName, 2048);
                    Util.ShowMessageBox(FormBase.MainForm, Util.HarMessageBoxType.ConnectionError, "提示", "您的账号已在别处登录，请确认账号安全或及时修改密码", "HS001001");
                }
                catch { }
                // Outside the try, so the application restarts even if logging or the message box
                // throws. It launches a new copy of the running executable and then exits this
                // one.
                System.Diagnostics.Process.Start(Assembly.GetExecutingAssembly().Location);

                Application.Exit();
            }
        }
        /// <summary>
        /// 捕获socket异常
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ex"></param>
        private void XmppCon_OnSocketError(object sender, Exception ex)
        {
            if (FormBase.MainForm.InvokeRequired)
            {
                FormBase.MainForm.BeginInvoke(new ErrorHandler(XmppCon_OnSocketError), new object[] { sender, ex });
            }
            else
            {
                try
                {
                    //当在登录状态时重新连接，否则退出
                    if (isLogin)
                    {
                        timerReConnect.Start();
                    }
                    else
                    {
                        ApplicationLog.WriteIn("异常：" + ex.Message, Config.LogPath, Config.LogFileName, 2048);
                        Util.ShowMessageBox(FormBase.MainForm, Util.HarMessageBoxType.ConnectionError, "连接异常", "连接超时请重试", "HS001003");
                        System.Diagnostics.Process.Start(Assembly.GetExecutingAssembly().Location);
                        Application.Exit();
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// 开始刷新好友列表
        /// </summary>
        /// <param name="sender"></param>

        private void XmppCon_OnRosterStart(object sender)
        {
            if (FormBase.MainForm.InvokeRequired)
            {
                FormBase.MainForm.BeginInvoke(new ObjectHandler(this.XmppCon_OnRosterStart), new Object[] { this });
            }
        }
        /// <summary>
        /// 添加好友列表项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="item"></param>
        private void XmppCon_OnRosterItem(Object sender, RosterItem item)
        {
            if (FormBase.MainForm.InvokeRequired)
            {
                FormBase.MainForm.BeginInvoke(new XmppClientConnection.RosterHandler(this.XmppCon_OnRosterItem), new Object[] { this, item });
            }
        }
        /// <summary>
        /// 好友列表结束
        /// </summary>
        /// <param name="sender"></param>
        private void XmppCon_OnRosterEnd(object sender)
        {
        }
        /// <summary>
        /// 在退出登录被调用
        /// </summary>
        /// <param name="sender"></param>
        private void XmppCon_OnClose(object sender)
        {
        }
        /// <summary>
        /// 登录时被调用
        /// </summary>
        /// <param name="sender"></param>
        private void XmppCon_OnLogin(object sender)
        {
        }
        #endregion XMPP核心事件

        /// <summary>
        /// 开始定时器
        /// </summary>
        public void StartTimes()
        {
            // Called from the first SessionStarted; both timers fire only once per call.
            timerLoginChatRooms.Start();//启动第一个登录房间的计时器
            timerOnlineRemind.Start();//启动上线提醒启动计时器
        }

        /// <summary>
        /// Set by every constructor through InitXmppComponent.
        /// </summary>
        public static GMessageGrabber gMessageGrabber = null;

        //委托
        private delegate void OnMessageDelegate(object sender, agsXMPP.protocol.client.Message msg);
        /// <summary>
        /// The message and presence handler signatures, used only to re-post those handlers through
        /// BeginInvoke.
        /// </summary>
        private delegate void OnPresenceDelegate(object sender, agsXMPP.protocol.client.Presence pres);
    }
}
