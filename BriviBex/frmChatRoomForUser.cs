/*
 * Runs one group chat room window: incoming groupchat messages are appended as HTML to a browser
 * control, members are listed in a side list box, and typed HTML is sent through the shared XMPP
 * connection. The constructor registers the form under the room's lowercase bare JID. Load fills
 * the member list and fetches the room's shared message operator. Only after the chat document
 * finishes loading are cached messages replayed and live message and presence events subscribed.
 * Sending stages the editor HTML in a hidden browser, uploads local images on a worker thread,
 * then sends, and both directions are written to the local room chat log.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using agsXMPP;
using agsXMPP.protocol.client;
using agsXMPP.protocol.extensions.nickname;
using agsXMPP.Xml.Dom;
using Component;
using Component._ChatListBox;
using Component.HarListBox;
using Component.JxSkin.AlForm;
using Common;
using Component.ToolStripRendererEx;
using Common.Model;
using Bll;
using WebServiceManage;
using WebServiceManage.GgsGroupService;
using Configtion;
using BriviBex.AppClassCode;
using BriviBex.ChatUI;
using Models;
using Message = agsXMPP.protocol.client.Message;
namespace BriviBex
{
    /// <summary>
    /// 群聊天窗口
    /// </summary>
    public class frmChatRoomForUser : AlBaseForm, IMessageFilter
    {
        #region 变量
        /// <summary>
        /// 房间号
        /// </summary>
        private Jid m_RoomJid;
        /// <summary>
        /// UserNickName
        /// </summary>
        private string m_Nickname;
        /// <summary>
        /// m_hltem
        /// </summary>
        private ChatListSubItem m_hltem = null;
        /// <summary>
        /// 好友列表
        /// </summary>
        public Hashtable HarRoster = new Hashtable();
        /// <summary>
        /// 表情窗口对象
        /// </summary>
        private frmExpressionSelector frmFaceSelector;
        /// <summary>
        /// 窗口操作对象
        /// </summary>
        private ChatRoomMessageOperator m_charRoomMessageOperator;
        /// <summary>
        /// 消息缓存
        /// </summary>
        private ArrayList _messageCache;
        /// <summary>
        /// 暂存的消息记录
        /// </summary>
        private System.Windows.Forms.RichTextBox rtfRecord = new System.Windows.Forms.RichTextBox();
        /// <summary>
        /// 在线人数
        /// </summary>
        private Int32 OnlineNum = 0;
        private int teacherOnlineNum = 0;
        /// <summary>
        /// 调整窗体背景窗体变更
        /// </summary>
        private int w = 0, h = 0;

        /// <summary>
        /// 聊天记录窗体
        /// </summary>
        private frmChatLogs m_frmChatLogs = null;
        private UserBaseExHelper _userBaseExHelper = new UserBaseExHelper(UserLoginInfo.CurrentUserCode);
        /// <summary>
        /// 头像框窗体
        /// </summary>
        private frmFaceForChat fface = null;
        /// <summary>
        /// 聊天消息編輯控件
        /// </summary>
        private UC_Editor htmlSend = null;
        /// <summary>
        /// 临时文件路径
        /// </summary>
        private String tempFileUrl_Chat, tempFileUrl_Send;
        /// <summary>
        /// 临时GUID
        /// </summary>
        private String tempFileName;
        /// <summary>
        /// Name shown for the current user in outgoing messages. Load sets it to the user's display
        /// name in the member list when one is present, otherwise to the login name; SendHtmlTo
        /// puts it in the Nickname and the title span.
        /// </summary>
        private String displayUserName;
        private string imgName = "";

        /// <summary>
        /// These are held so AddNewItem, uploadImages and RemoveMember can be started with
        /// BeginInvoke on a thread-pool thread; each new start replaces the stored delegate.
        /// </summary>
        private AddNewItemHandler addNewItemHandler;
        private GetPinfoHandler getInfoHandler;
        private UploadImagesHandler gp;
        private RemoveMemberHandler removeMemberHandler;

        /// <summary>
        /// Window message codes for key press and key release; PreFilterMessage compares incoming
        /// messages against WM_KEYDOWN.
        /// </summary>
        private int WM_KEYDOWN = 256;
        private int WM_KEYUP = 257;

        #endregion

        #region 控件

        /// <summary>
        /// Owns the designer-created timer, tooltip and context menus, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Component.JxSkin.AlControl.AlButton.AlButton btnSend;
        private Component.JxSkin.AlControl.AlButton.AlButton btnClose;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.PictureBox picGG;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip cmsRtbOperator;
        private System.Windows.Forms.ToolStripMenuItem cmCopy;
        private System.Windows.Forms.ToolStripMenuItem cmSelectAll;
        /// <summary>
        /// Visible transcript. Each message is a div whose id is the message id, prefixed with 'm'
        /// for the user's own messages, and IncomingMessage and LoadImg look messages up by that
        /// id.
        /// </summary>
        private System.Windows.Forms.WebBrowser htmlChat;
        private UC_FontStyle uC_FontStyle;
        /// <summary>
        /// Hidden browser used as a scratch document. Its 'forsend' element holds the HTML echoed
        /// locally on send, and 'forrecord' holds an incoming message while its image sources are
        /// rewritten for the log. Per-message divs with id 'p'+msgId hold the copy that is uploaded
        /// and sent.
        /// </summary>
        private System.Windows.Forms.WebBrowser wbFroSend;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStrip toolChat;
        private System.Windows.Forms.ToolStripButton btnFont;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btnFace;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btnImg;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSplitButton btnChatLogs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton tsbChatRoomConfig;
        /// <summary>
        /// One-shot 300 ms timer: MsgRecord starts it after an image source changes, and timer_Tick
        /// scrolls the transcript to the bottom and then stops it.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        /// <summary>
        /// Shown only from chatListBoxGroup_MouseUp; it is not assigned as the list box's own
        /// ContextMenuStrip.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsGroupManager;
        private System.Windows.Forms.ToolStripMenuItem tsmRemoveMember;
        /// <summary>
        /// Member list with a single top item added in the constructor; members are that item's
        /// SubItems, and code throughout indexes Items[0] directly.
        /// </summary>
        private Component.ChatListBox chatListBoxGroup;

        #endregion

        #region 顶部菜单工具条

        /// <summary>
        /// 表情窗口
        /// </summary>
        public ImagePopup _faceForm = null;

        #endregion
        /// <summary>
        /// hltem supplies the room JID, display name, group key, message cache and owner code used
        /// throughout the form. The two temp background file names share one GUID and differ by a
        /// 'c' prefix (chat pane) and an 's' prefix (send pane).
        /// </summary>
        public frmChatRoomForUser(ChatListSubItem hltem)
        {
            InitializeComponent();
            this.tempFileName = Guid.NewGuid().ToString();//生成GUID
            this.tempFileUrl_Chat = string.Format("file:///{0}c{1}.temp", Config.TempPath.Replace('\\', '/'), tempFileName);
            this.tempFileUrl_Send = string.Format("file:///{0}s{1}.temp", Config.TempPath.Replace('\\', '/'), tempFileName);
            // ToolStripManager.Renderer is application-wide, so this restyles every ToolStrip that
            // uses the manager render mode, not only this form's.
            ToolStripManager.Renderer = new ProfessionalToolStripRendererEx();//工具栏样式
            // The form filters messages for the whole application so that Ctrl+V aimed at the
            // editor can be intercepted in PreFilterMessage.
            Application.AddMessageFilter(this);//快捷键

            //设置编辑器样式
            string fontstyle = string.Empty;
            // A saved font string from settings is applied to the font bar and passed to the
            // editor. If applying it throws, fontstyle stays empty and the editor starts with its
            // default style.
            if (FormBase.MainSettings.HashSettings["MyGroupChatFont"] != null)
            {
                string _fontstyle = FormBase.MainSettings.HashSettings["MyGroupChatFont"].ToString();
                try
                {
                    uC_FontStyle.SetFontStyle(_fontstyle);
                    uC_FontStyle.FontStyle = _fontstyle;
                    fontstyle = _fontstyle;
                }
                catch
                {
                    //以防某些字体配置出错
                }
            }

            // The editor is created in code. InitForm positions it, so InitForm must run after
            // this. Child index 0 puts it at the front of the z-order.
            htmlSend = new UC_Editor(fontstyle, tempFileUrl_Send);
            this.Controls.Add(htmlSend);
            this.Controls.SetChildIndex(htmlSend, 0);
            //头像框
            fface = new frmFaceForChat(Resources.groupIcon_large);

            // Subscribed here and disposed in Dispose. Inserting faces into the editor goes
            // through FaceForm and the clipboard.
            this.frmFaceSelector = new frmExpressionSelector();
            this.frmFaceSelector.ExpressionSelectedImg += new ExpressionSelectedImgHandler(frmFaceSelector_ExpressionSelectedImg);

            m_RoomJid = hltem.Jid;
            m_hltem = hltem;
            this.Text = hltem.DisplayName;
            lblTitle.Text = hltem.DisplayName;

            // The single group header item; every member added later goes beneath Items[0].
            chatListBoxGroup.Items.Add(new ChatListItem("群组列表", true));

            // Registered under the lowercase bare room JID, the same key Dispose removes.
            AppClassCode.Util.GroupChatForms.Add(this.m_RoomJid.Bare.ToLower(), this);
            InitForm();
        }
        /// <summary>
        /// Sizes the form from Config and places the editor under the tool strip. It applies the
        /// skin, writes both background temp files and loads the chat template with the chat
        /// background URL. It then wires the editor, font bar, size and skin events.
        /// </summary>
        private void InitForm()
        {
            this.Size = Config.ChatRoomFormSize;
            // w and h record the size the background images were last built for, so ResizeEnd only
            // rebuilds them when the size actually changed.
            this.w = this.Size.Width;
            this.h = this.Size.Height;
            this.MinimumSize = Config.ChatRoomFormMinimumSize;

            // The editor sits 3 px below the tool strip, as wide as the transcript and 128 px
            // tall.
            htmlSend.Location = new System.Drawing.Point(6, toolChat.Location.Y + toolChat.Height + 3);
            htmlSend.Size = new System.Drawing.Size(htmlChat.Width,128);

            //换肤
            this.BackColor = SkinManager.CurrentSkinModel.BaseColor;
            this.BackgroundImage = SkinManager.CurrentSkinModel.MainFormBack;
            this.btnSend.BackImg = SkinManager.CurrentSkinModel.ChildButton;
            this.btnClose.BackImg = SkinManager.CurrentSkinModel.ChildButton;

            //初始化聊天界面
            this.wbFroSend.DocumentText = Config.HtmlDocmentTextForSend;
            // Writes the two background files named with the same GUID the URLs point at, passing
            // each browser control's size and position.
            FormBase.SaveChatFormBackImage(string.Format("c{0}.temp", tempFileName), htmlChat.Width,htmlChat.Height,htmlChat.Location.X,htmlChat.Location.Y);
            FormBase.SaveChatFormBackImage(string.Format("s{0}.temp", tempFileName), htmlSend.Width, htmlSend.Height, htmlSend.Location.X, htmlSend.Location.Y);

            // The template's #imgUrl# placeholder becomes the chat background file URL.
            htmlChat.DocumentText = Common.Config.ChatHtmlDocmentText.Replace("#imgUrl#", tempFileUrl_Chat);
            // Replaces the browser's own context menu with cmsRtbOperator; see
            // Document_ContextMenuShowing.
            htmlChat.Document.ContextMenuShowing += new HtmlElementEventHandler(Document_ContextMenuShowing);
            this.uC_FontStyle.fontStyleChange += new UC_FontStyle.FontStyleHandler(uC_FontStyle_fontStyleChange);
            htmlSend.keyDown += new UC_Editor.KeyDownDelegate(htmlSend_keyDown);
            this.htmlSend.SetupTimer();
            // Each sizeChanged raise rebuilds the temp backgrounds through ReLoadBackImg, in
            // addition to the check made in ResizeEnd.
            this.sizeChanged += new EventHandler(frmChatRoomForUser_sizeChanged);


            // SkinChanged is static, so Dispose unsubscribes; otherwise the skin manager would
            // keep calling this form after it is gone.
            SkinManager.SkinChanged += new EventHandler(SkinManager_SkinChanged);
        }

        void frmChatRoomForUser_sizeChanged(object sender, EventArgs e)
        {
            this.ReLoadBackImg();
        }

        /// <summary>
        /// Reapplies the skin colour and images, then writes both temp background files again under
        /// a new GUID.
        /// </summary>
        private void SkinManager_SkinChanged(object sender, EventArgs e)
        {
            this.BackColor = SkinManager.CurrentSkinModel.BaseColor;
            this.BackgroundImage = SkinManager.CurrentSkinModel.MainFormBack;
            this.btnSend.BackImg = SkinManager.CurrentSkinModel.ChildButton;
            this.btnClose.BackImg = SkinManager.CurrentSkinModel.ChildButton;
            //生成临时背景文件 
            this.ReLoadBackImg();
        }

        #region 超级群逻辑

        #region 收到群消息

        /// <summary>
        /// 初始化常规属性
        /// </summary>
        private void frmChatRoom_Load(object sender, EventArgs e)
        {
            // Fills the members, resolves the display name, looks up the shared operator and shows
            // the avatar window. If any step throws, the catch disposes the form rather than
            // leaving it half built.
            try
            {
                PersonelType userTypeForRoom = m_hltem.UserType;
                // For SchoolCustom rooms the whole member list is fetched from the server up
                // front. For other room types, members are added as presence or messages arrive
                // from them.
                if (userTypeForRoom == PersonelType.SchoolCustom)
                {
                    SchoolCustom();
                }
                // Member keys are lowercase user codes, so the lookup lowercases the current code.
                // A name found in the member list takes precedence over the login name.
                ChatListSubItem csi = chatListBoxGroup.GetSubItemByUserKey(UserLoginInfo.CurrentUserCode.ToLower());
                displayUserName = UserLoginInfo.CurrentUserName;
                if (csi!=null) displayUserName = csi.DisplayName;
                //注册事件
                m_charRoomMessageOperator = AppClassCode.Util.GroupChatObjs[m_RoomJid.Bare.ToLower()] as ChatRoomMessageOperator;
                // Keeps member avatars, icons and signatures in step with profile updates raised
                // by the main form.
                FormBase.MainForm.EventOnUpdateInfo += new frmMain.OnUpdateInfoDelegate(MainForm_EventOnUpdateInfo);

                // Marks members the operator already knows to be online. SetRosterOnline ignores
                // roster entries that have no item in this list.
                foreach (string roster in m_charRoomMessageOperator.OnLineRoster)
                {
                    SetRosterOnline(roster);
                    if (HarRoster.ContainsKey(roster))
                    {
                        ChatListSubItem tmp = HarRoster[roster] as ChatListSubItem;
                    }
                }
                //头像框
                fface.Show(this);
                fface.Size = new Size(72, 72);
                SetFaceLocation();
            }
            catch
            {
                this.Dispose();
            }
        }

        //好友资料更新
        void MainForm_EventOnUpdateInfo(object sender, ChatListSubItem item)
        {
            // Only members present in this room's list are updated. The head image is cloned so
            // this list holds its own Image object.
            ChatListSubItem cli = chatListBoxGroup.GetSubItemByUserKey(item.UserKey);
            if (cli != null)
            {
                cli.HeadImage = item.HeadImage.Clone() as Image;
                cli.SystemIconIndex = item.SystemIconIndex;
                cli.PersonalMsg = item.PersonalMsg;
            }
        }


        /// <summary>
        /// 收到消息
        /// </summary>
        /// <param name="msg"></param>
        private void m_charRoomMessageOperator_GroupChatMessage(object sender, Message msg, object data)
        {
            // When raised off the UI thread, BeginInvoke queues the same handler on the UI thread
            // without blocking the caller.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ChatRoomMessageOperator.GroupChatMessageHandler(m_charRoomMessageOperator_GroupChatMessage), sender, msg, data);
            }
            else
            {
                // Only groupchat messages are handled. Messages whose sender resource equals the
                // lowercase current user code are dropped, because SendMsg has already echoed them
                // locally.
                if (msg.Type != MessageType.groupchat) return;
                var currentUserCode = UserLoginInfo.CurrentUserCode.ToLower();
                if (currentUserCode.Equals(msg.From.Resource))
                {
                    return;
                }

                // Command messages carry a 'commond' tag and are not shown. 'updateinfo' refreshes
                // the room name, remark and notice. 'removemember' drops another member from the
                // list, or, when the userkey is the current user, deletes the group from the main
                // group list.
                if (msg.HasTag("commond"))//命令类消息
                {
                    if (msg.GetTag("commond") == "updateinfo")
                    {
                        m_hltem.DisplayName = msg.GetTag("groupName");
                        m_hltem.GroupRemark = msg.GetTag("groupRemark");
                        m_hltem.PersonalMsg = msg.GetTag("groupRemark");
                        m_hltem.GroupNotice = msg.GetTag("groupNotice");


                        lblTitle.Text = m_hltem.DisplayName;
                        // Repaints the main window's group list so the new name shows there.
                        FormBase.MainGroupChatListBox.Invalidate();
                    }
                    else if (msg.GetTag("commond") == "removemember")
                    {
                        ChatListSubItem csi;
                        if (msg.GetTag("userkey") != UserLoginInfo.CurrentUserCode)
                        {
                            csi = chatListBoxGroup.GetSubItemByUserKey(msg.GetTag("userkey"));
                            if (csi != null)
                            {
                                RemoveMemberForOtherMember(csi);
                            }
                        }
                        else
                        {
                            csi = FormBase.MainGroupChatListBox.GetSubItemByUserKey(msg.GetTag("groupkey"));
                            if (csi != null)
                            {
                                ChatRoomUiOperater.DelteteMyGroup(csi);
                            }
                        }

                    }
                }
                else
                {
                    // A delayed message keeps its server stamp; a live one takes the local time.
                    // The time is stored in a msgtime tag for the log and substituted for the
                    // #MSGTIME# placeholder the sender left in the title.
                    string datetime = string.Empty;
                    if(msg.XDelay!=null)
                    {
                        datetime = msg.XDelay.Stamp.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    else
                    {
                        datetime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    msg.SetTag("msgtime", datetime);
                    if (msg.Body != null) msg.Body=msg.Body.Replace("#MSGTIME#", datetime);
                    IncomingMessage(msg);

                    // Flashes the window when it is minimised or when the editor does not have
                    // focus.
                    if (base.WindowState == FormWindowState.Minimized || !htmlSend.Focused)
                    {
                        Common.Win32API.FlashWindow(base.Handle, true);
                    }
                }                    
            }
        }

        /// <summary>
        /// 获得聊天在线成员
        /// </summary>
        /// <param name="pres"></param>
        private void m_charRoomMessageOperator_GroupChatPresence(object sender, Presence pres, object data)
        {
            // An unavailable presence marks the member offline. Any other presence from a member
            // not yet in HarRoster starts AddNewItem on a thread-pool thread, because it calls the
            // web service; a known member is just marked online.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ChatRoomMessageOperator.GroupChatPresenceHandler(m_charRoomMessageOperator_GroupChatPresence), sender, pres, data);
            }
            else
            {
                if (pres.Type == PresenceType.unavailable)
                {
                    //不可用
                    SetRosterOffline(pres.From.Resource);
                }
                else
                {
                    if (!HarRoster.ContainsKey(pres.From.Resource))
                    {
                        addNewItemHandler = new AddNewItemHandler(AddNewItem);
                        addNewItemHandler.BeginInvoke(pres, null, null, null);
                    }
                    else
                    {                            
                        SetRosterOnline(pres.From.Resource);
                        if (HarRoster.ContainsKey(pres.From.Resource))
                        {
                            ChatListSubItem tmp = HarRoster[pres.From.Resource] as ChatListSubItem;
                        }
                    }
                }
            }
        }

        private void SetRosterOnline(string userId)
        {
            // Status changes apply only to members already in the list; unknown keys are ignored.
            ChatListSubItem csi = chatListBoxGroup.GetSubItemByUserKey(userId);
            if (csi != null)
            {
                csi.Status = ChatListSubItem.UserStatus.Online;
            }

        }
        private void SetRosterOffline(string userId)
        {
            ChatListSubItem csi = chatListBoxGroup.GetSubItemByUserKey(userId);
            if (csi != null)
            {
                csi.Status = ChatListSubItem.UserStatus.OffLine;
            }

        }
        public void RosterOfflineAll()
        {
            // Walks HarRoster and passes the userKey of each entry whose status is Online to
            // SetRosterOffline; the values are read as HarListBoxItem here.
            HarListBoxItem item;
            foreach (DictionaryEntry tmp in HarRoster)
            {
                item = tmp.Value as HarListBoxItem;
                if (item.Status == ItemStatus.Online)
                {
                    SetRosterOffline(item.userKey);
                }
            }
        }
        #endregion

        #region 收消息，处理图片消息 加载聊天记录
        /// <summary>
        /// Delegate type used to start LoadImg with BeginInvoke.
        /// </summary>
        private delegate void LoadImageHandler(Message msg);
        private LoadImageHandler loadImg;
        /// <summary>
        /// Live message and presence events are subscribed only once the chat page exists, because
        /// IncomingMessage writes into htmlChat.Document.Body. Messages already held in the item's
        /// MessageCache are replayed before that subscription.
        /// </summary>
        private void htmlChat_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            //收取记录
            this._messageCache = this.m_hltem.MessageCache;
            //消息显示
            IncomingMessageFromCache();
            //消息收取
            m_charRoomMessageOperator.GroupChatMessage += new ChatRoomMessageOperator.GroupChatMessageHandler(m_charRoomMessageOperator_GroupChatMessage);
            //在线人数
            m_charRoomMessageOperator.GroupChatPresence += new ChatRoomMessageOperator.GroupChatPresenceHandler(m_charRoomMessageOperator_GroupChatPresence);

            frmMain.canOpenWindow = true;
        }
        /// <summary>
        /// 处理收到的消息
        /// </summary>
        public void IncomingMessageFromCache()
        {
            // _messageCache is the same ArrayList as m_hltem.MessageCache, so Clear also empties
            // the list item's cache; the main group list is then repainted.
            if (_messageCache.Count > 0)
            {
                foreach (Message msg in _messageCache)
                {
                    IncomingMessage(msg);
                }
                _messageCache.Clear();
                FormBase.MainGroupChatListBox.Invalidate();
            }
        }
        /// <summary>
        /// 显示消息框 
        /// 图片消息显示处理
        /// </summary>
        /// <param name="msg"></param>
        private void IncomingMessage(Message msg)
        {
            // Error messages and messages with a subject are dropped. Messages without a body or a
            // sender resource are ignored.
            if (msg.Type == MessageType.error)
            {
                return;
            }
            if (msg.Subject != null)
            {
                return;
            }
            if (msg.Body != null && msg.From.Resource != null)
            {
                // A sender not yet in this room's list is copied from the main roster list and
                // added. If the main roster does not know the sender either, the message is
                // neither shown nor logged.
                if (!HarRoster.ContainsKey(msg.From.Resource))
                {
                    //group的联系人列表处理
                    var item = FormBase.MainRosterChatListBox.GetSubItemByUserKey(msg.From.Resource);
                    if (item != null)
                    {
                        var sitem = item.Conle();
                        chatListBoxGroup.Items[0].SubItems.Add(sitem);
                        HarRoster.Add(sitem.UserKey, sitem);

                        //在线
                        if (item.Status == ChatListSubItem.UserStatus.Online) {
                            SetRosterOnline(msg.From.Resource);
                        }
                    }
                    else
                    {
                        return;
                    }
                }

                // The body is filtered first. #loading# becomes the loading image in both copies,
                // while #errorimg# is replaced only in the displayed copy.
                string msgBody = Common.HtmlHelper.FilterHTML(msg.Body);
                string msgPathLoad = msgBody.Replace("#loading#", Config.ChatImageLoadingImg).Replace("#errorimg#", Config.ChatImageErrorImg);
                string msgPathRecord = msgBody.Replace("#loading#", Config.ChatImageLoadingImg);

                htmlChat.Document.Body.InnerHtml += msgPathLoad;
                // The record copy goes into the hidden 'forrecord' element so its image sources
                // can be pointed at local files before it is logged.
                this.wbFroSend.Document.GetElementById("forrecord").InnerHtml = msgPathRecord;

                // Senders wrap their body in a div whose id is the message id (see SendHtmlTo), so
                // this finds only this message's images.
                HtmlElementCollection hec = htmlChat.Document.GetElementById(msg.Id).GetElementsByTagName("img");

                // The sender is in HarRoster at this point, confirmed or added above; its
                // DisplayName goes into the log entry.
                var large = HarRoster[msg.From.Resource] as ChatListSubItem;

                // When the message has images, LoadImg fetches them for the transcript, while the
                // record copy here is rewritten to the local paths that download will use.
                if (hec.Count > 0)
                {
                    //异步方式加载图片
                    loadImg = new LoadImageHandler(LoadImg);
                    AsyncCallback imgac = new AsyncCallback(AsyncCallbackImplForLoadImg);
                    loadImg.BeginInvoke(msg, imgac, null);

                    #region 加载表情图片
                    HtmlElementCollection hecs = this.wbFroSend.Document.GetElementById("forrecord").GetElementsByTagName("img");
                    foreach (HtmlElement he in hecs)
                    {
                        string str = "#" + he.GetAttribute("id");
                        if (ExpressionManager.SysExpressions.ContainsKey(str))
                        {
                            // System expressions are recognised by '#'+id and served from the
                            // expression image URL as id.gif.
                            he.SetAttribute("src", Config.ChatExpressionImageUrl + he.GetAttribute("id").ToString() + ".gif");
                        }
                        else
                        {
                            //图片消息表情
                            string src_big = he.GetAttribute("src_big");
                            if (src_big != "none" && src_big != null && src_big != "")
                            {
                                string str1, str2;
                                str1 = he.GetAttribute("src_big");
                                str2 = str1.Substring(str1.LastIndexOf('/') + 1);
                                string str3;
                                str3 =  "file:///" + Config.ChatImagePath.Replace('\\', '/') + "//" + UserLoginInfo.CurrentUserCode + "/image/" + str2 ;
                                he.SetAttribute("src", str3);
                                he.SetAttribute("src_big", "none");
                            }
                        }
                    }
                    #endregion

                    // Logs the rewritten record HTML with the sender, message id and msgtime, then
                    // empties the scratch element for the next message.
                    ChatLogsHelper.insertRoomChatLogs(UserLoginInfo.CurrentUserCode, m_hltem.GroupKey, msg.From.Resource, large.DisplayName, msg.Id, this.wbFroSend.Document.GetElementById("forrecord").InnerHtml, Convert.ToDateTime(msg.GetTag("msgtime")));
                    this.wbFroSend.Document.GetElementById("forrecord").InnerHtml = "";
                }
                else
                {
                    // Messages without images are logged straight from the rendered div.
                    ChatLogsHelper.insertRoomChatLogs(UserLoginInfo.CurrentUserCode, m_hltem.GroupKey, msg.From.Resource, large.DisplayName, msg.Id, htmlChat.Document.GetElementById(msg.Id).InnerHtml, Convert.ToDateTime(msg.GetTag("msgtime")));
                }

                htmlChat.Document.Window.ScrollTo(0, htmlChat.Document.Body.ScrollRectangle.Height);//聊天记录框滚动到底部....
            }
        }

        public void AsyncCallbackImplForLoadImg(IAsyncResult ar)
        {
        }

        //聊天记录框加载收到的图片
        private void LoadImg(Message msg)
        {
            // Started on a worker thread by IncomingMessage. This Invoke runs the whole method on
            // the UI thread while the worker waits, so everything below executes on the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new LoadImageHandler(LoadImg), msg);
                return;
            }
            #region 重新加载记录框图片内容，判断是否存在，不存在则重新加载
            GetWebBrowserDocumentChat getdoc = new GetWebBrowserDocumentChat(GetDocumentChat);
            // Invoke from the UI thread runs the delegate directly and returns the chat document.
            HtmlDocument hd = (HtmlDocument)this.Invoke(getdoc, null);
            HtmlElementCollection hec = hd.GetElementById(msg.Id).GetElementsByTagName("img");
            foreach (HtmlElement he in hec)
            {
                // Same expression rule as in IncomingMessage. Every other image is treated as an
                // uploaded picture and fetched from its src_big URL.
                string str = "#" + he.GetAttribute("id");
                if (ExpressionManager.SysExpressions.ContainsKey(str))
                {
                    he.SetAttribute("src", Config.ChatExpressionImageUrl + he.GetAttribute("id").ToString() + ".gif");
                }
                else
                {
                    //图片消息表情
                    string str1 = he.GetAttribute("src_big");
                    if (string.IsNullOrEmpty(str1))
                    {
                        //Loading 图片不处理
                        if (he.GetAttribute("src").IndexOf("loading26") < 0)
                        {
                            str1 = he.GetAttribute("src");
                        }
                    }
                    string str2;
                    str1 = he.GetAttribute("src_big");
                    str2 = str1.Substring(str1.LastIndexOfAny(new char[] { '/', '\\' }) + 1);
                    // Pictures are cached per user under ChatImagePath\<user>\image\, the same
                    // folder the record copy and screenshots point at; the folder is created on
                    // first use.
                    if (!Directory.Exists(Config.ChatImagePath + UserLoginInfo.CurrentUserCode + @"\image\"))
                    {
                        Directory.CreateDirectory(Config.ChatImagePath + UserLoginInfo.CurrentUserCode + @"\image\");
                    }
                    // Downloads with a 5000 ms timeout. On success src points at the local file,
                    // otherwise at the error image. src_big then becomes 'none', the value
                    // IncomingMessage treats as already handled.
                    bool downloaded = Common.Downloader.DownloadPicture(str1, Config.ChatImagePath + UserLoginInfo.CurrentUserCode + @"\image\" + str2, 5000);
                    if (downloaded)
                    {
                        string str3;
                        str3 = "file:///" + Config.ChatImagePath.Replace('\\', '/') + "//" + UserLoginInfo.CurrentUserCode + "/image/" + str2;
                        he.SetAttribute("src", str3);
                    }
                    else
                    {
                        he.SetAttribute("src", Config.ChatImageErrorImg);
                    }
                    he.SetAttribute("src_big", "none");
                    // MsgRecord starts the scroll timer after each picture is handled.
                    MsgRecordHandel mrh = new MsgRecordHandel(MsgRecord);
                    this.Invoke(mrh, msg);//主线程执行
                }
            }
            #endregion
        }

        private void LoadTeacherGroupList()
        {
        }

        //加载教师班群
        private void LoadTeacherClassGroupList()
        {
        }

        //加载家长班群
        private void LoadParentClassGroupList()
        {
        }

        #region GetPinfoHandler

        /// <summary>
        /// 添加聊天项目
        /// </summary>
        /// <param name="pres">Presence Information</param>
        private void AddNewItem(Presence pres, ChatListSubItem fitem)
        {
            // Normally runs in two passes. On a worker thread (InvokeRequired true) it fetches the
            // member from the web service, builds the item and re-queues itself on the main form's
            // thread with it; that second pass adds the item to the list and marks it online. If
            // the service returns no member, nothing is added.
            if (FormBase.MainForm.InvokeRequired)
            {
                var tmpid = pres.From.Resource.ToLower();
                ChatRoomMemberModel model = ChatRoom.GetRoomMember(this.m_hltem.GroupKey, tmpid);
                if (model != null)
                {
                    var citem = new ChatListSubItem();
                    // The real JID comes from the presence's MUC user item, while the key is the
                    // lowercase resource, which is also compared with user codes elsewhere.
                    citem.Jid = pres.MucUser.Item.Jid;
                    citem.PersonelCode = tmpid;
                    citem.UserKey = tmpid;
                    citem.DisplayName = model.RealName;
                    citem.UserType = FormBase.GetUserType(model.UserType);
                    citem.Status = ChatListSubItem.UserStatus.OffLine;

                    // Users missing from the shared extended-info table are inserted into the
                    // local cache with their face type.
                    if (!FormBase.userBaseExHelper.HashUserBaseEx.ContainsKey(tmpid))
                    {
                        UserBaseExHelper.InsertUserLocalChace(UserLoginInfo.CurrentUserCode, tmpid, model.FaceType.Value, null, null);
                    }
                    // A face URL that loads gives the head image plus a darkened offline copy.
                    // With no URL or a failed load, the built-in face images at index 0 are used.
                    if (!string.IsNullOrEmpty(model.Face))
                    {
                        Image face = FormBase.GetFaceImageFromUrl(tmpid, model.Face, model.FaceType.Value, true);
                        if (face != null)
                        {
                            citem.FaceUrl = model.Face;
                            citem.HeadImage = face;
                            citem.HeadOffLineImage = (Image)citem.GetDarkImage();
                        }
                        else
                        {
                            citem.HeadImage = FaceManager.GetUserFaceForOnLine(Convert.ToInt32(0));
                            citem.HeadOffLineImage = FaceManager.GetUserFaceForOutLine(Convert.ToInt32(0));
                        }
                    }
                    else
                    {
                        citem.HeadImage = FaceManager.GetUserFaceForOnLine(Convert.ToInt32(0));
                        citem.HeadOffLineImage = FaceManager.GetUserFaceForOutLine(Convert.ToInt32(0));
                    }

                    citem.PersonalMsg = model.Signature == null ? "" : model.Signature;
                    citem.SystemIconIndex = model.FaceType.Value;

                    // Added to HarRoster on the worker thread before the UI pass, so a further
                    // presence for the same user arriving in between is treated as a known member.
                    HarRoster.Add(citem.UserKey, citem);

                    FormBase.MainForm.BeginInvoke(new AddNewItemHandler(AddNewItem), new object[] {pres, citem});
                    return;
                }
            }

            // Second pass, or a direct call on the main form's thread: a supplied item is added
            // and marked online, and with fitem null nothing happens.
            if(fitem!=null)
            {
                chatListBoxGroup.Items[0].SubItems.Add(fitem);
                SetRosterOnline(fitem.UserKey);
            }
        }

        //ChatListBoxGroup用
        public void AsyncCallbackImplForUserInfo(IAsyncResult ar)
        {
            chatListBoxGroup.Invalidate();
        }
        #endregion
        #region 加载群类型自定义群执行函数
        /// <summary>
        /// Loads every member of the room by the JID's user part and adds a copy of each to the
        /// list and to HarRoster; a null result leaves the list empty. Hashtable.Add throws on a
        /// duplicate key, and Load's catch then disposes the form.
        /// </summary>
        private void SchoolCustom()
        {
            var list = ChatRoom.GetRoomMembers(m_RoomJid.User);
            if (list != null)
            {
                foreach (ChatRoomMemberModel model in list)
                {
                    var citem = AddFriendItem(model);
                    if (citem != null)
                    {
                        var item = citem.Conle();
                        chatListBoxGroup.Items[0].SubItems.Add(item);
                        HarRoster.Add(item.UserKey, item);
                    }
                }
            }
        }
        private ChatListSubItem AddFriendItem(ChatRoomMemberModel model)
        {
            // Builds a member item from a server record. Its JID is the lowercase openid on the
            // configured chat server and resource, the role name is used as the nickname, and the
            // face has the same fallbacks as AddNewItem. GroupRole is 1 when the record is marked
            // as creator, otherwise 3.
            var tmpid = model.Openid.ToLower();
            ChatListSubItem citem = new ChatListSubItem();
            citem.Jid = new Jid(tmpid, ServerConfigModel.Chat_Server, Common.Config.Chat_Resource);
            citem.PersonelCode = tmpid;
            citem.UserKey = tmpid;
            citem.UserType = FormBase.GetUserType(model.UserType);
            citem.DisplayName = model.RealName;

            citem.NicName = UserLoginInfo.GetUserRoleName(model.UserType.Value);
            if (!FormBase.userBaseExHelper.HashUserBaseEx.ContainsKey(tmpid))
            {
                UserBaseExHelper.InsertUserLocalChace(UserLoginInfo.CurrentUserCode, tmpid, model.FaceType.Value, null, null);
            }
            citem.SystemIconIndex = model.FaceType.Value;
            if (!string.IsNullOrEmpty(model.Face))
            {
                Image face = FormBase.GetFaceImageFromUrl(tmpid, model.Face, model.FaceType.Value, true);
                if (face != null)
                {
                    citem.FaceUrl = model.Face;
                    citem.HeadImage = face;
                    citem.HeadOffLineImage = (Image)citem.GetDarkImage();
                }
                else
                {
                    citem.HeadImage = FaceManager.GetUserFaceForOnLine(Convert.ToInt32(0));
                    citem.HeadOffLineImage = FaceManager.GetUserFaceForOutLine(Convert.ToInt32(0));
                }
            }
            else
            {
                citem.HeadImage = FaceManager.GetUserFaceForOnLine(Convert.ToInt32(0));
                citem.HeadOffLineImage = FaceManager.GetUserFaceForOutLine(Convert.ToInt32(0));
            }
            if (model.IsCreated.Value)
                citem.GroupRole = 1;
            else
                citem.GroupRole = 3;

            return citem;
        }
        #endregion
        #endregion

        #region 发送消息
        /// <summary>
        /// 发送按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSend_Click(object sender, EventArgs e)
        {
            // An empty editor is just refocused instead of sending.
            if (!string.IsNullOrEmpty(htmlSend.BodyHtml))
            {
                SendMsg();
            }
            else
            {
                htmlSend.Focus();
            }
        }

        private void SendMsg()
        {
            //发送消息发生前 加载载入消息
            if (wbFroSend.Document != null && wbFroSend.Document.Body != null)
                wbFroSend.Document.GetElementById("forsend").InnerHtml = "";
            // The message id is user code, then group key, then the local time down to
            // ten-thousandths of a second, so it is unique for the sender while no two sends share
            // that tick.
            string msgId = UserLoginInfo.CurrentUserCode + m_hltem.GroupKey + System.DateTime.Now.ToString("yyyyMMddHHmmssffff");

            // 'forsend' holds the copy echoed locally. A second copy goes into a new div 'p'+msgId
            // for the worker to upload from, so the next send can refill 'forsend' without
            // touching a message that is still uploading.
            wbFroSend.Document.GetElementById("forsend").InnerHtml = htmlSend.BodyHtml;
            HtmlElement pending = wbFroSend.Document.CreateElement("div");
            pending.Id = "p" + msgId;
            wbFroSend.Document.Body.AppendChild(pending);
            pending.InnerHtml = htmlSend.BodyHtml;

            //上传图片发送
            gp = new UploadImagesHandler(uploadImages);
            AsyncCallback mac = new AsyncCallback(AsyncCallbackImpl);
            gp.BeginInvoke(msgId, mac, null);

            //本地发消息记录
            OutgoingHtmlMessage(msgId);
            htmlSend.BodyHtml = "";
        }

        /// <summary>
        /// 发优化过的消息
        /// </summary>
        /// <param name="msgId"></param>
        /// <param name="hd"></param>
        private void SendHtmlTo(string msgId, HtmlDocument hd)
        {
            // Called on the upload thread; the body is read through Invoke because the hidden
            // browser belongs to the UI thread. The title keeps #MSGTIME# for receivers to fill
            // in, and the div id lets receivers find this message's images.
            Message msg = new Message();
            msg.Type = MessageType.groupchat;
            msg.To = m_RoomJid;
            msg.Nickname = new Nickname(this.displayUserName);
            msg.Id = msgId;
            string title = string.Concat("<span class='Title'><span class='other'>", msg.Nickname.Value, "</span>#MSGTIME#</span>");
            GetBodyHtml gbh = new GetBodyHtml(GetBody);
            string str = (string)this.Invoke(gbh, msgId);
            msg.Body = "<div id='" + msg.Id + "'>" + title + "<span class=mesCon style='" + uC_FontStyle.FontStyle + "'>" + str + "</span></div>";
            FormBase.MainXmppCon.Send(msg);
        }

        private void OutgoingHtmlMessage(string msgId)
        {
            // The local echo uses div id 'm'+msgId and the current local time. It is logged at
            // once, so uploadImages deletes the log entry by the same id if sending fails.
            string title = string.Concat("<span class='Title'><span class='me'>", displayUserName, "</span> ", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "</span>");
            string message = string.Concat("<div id='m", msgId, "'>" + title + "<span class=mesCon style='", uC_FontStyle.FontStyle, "'>", wbFroSend.Document.GetElementById("forsend").InnerHtml, "</span></div>");
            htmlChat.Document.Body.InnerHtml += message;
            htmlChat.Document.Window.ScrollTo(0, htmlChat.Document.Body.ScrollRectangle.Height);//聊天记录框滚动到底部
            Common.ChatLogsHelper.insertRoomChatLogs(UserLoginInfo.CurrentUserCode, m_hltem.GroupKey, UserLoginInfo.CurrentUserCode, displayUserName, msgId, message, DateTime.Now);
        }

        private void ErrorMessage()
        {
            // Runs on the UI thread through Invoke and appends a fixed grey failure note to the
            // transcript.
            string title = string.Concat("<span class='Title'><span class='me'>", displayUserName, "</span> ", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "</span>");
            string message = string.Concat("<div><span class=mesCon style='font-family:宋体;font-size:12px;color:#808080;font-weight:100;text-decoration:none;font-style:normal'>消息发送失败</span></div>");
            htmlChat.Document.Body.InnerHtml += message;
            htmlChat.Document.Window.ScrollTo(0, htmlChat.Document.Body.ScrollRectangle.Height);//聊天记录框滚动到底部
        }
        /// <summary>
        /// 上传图片并发送
        /// </summary>
        /// <param name="msgId"></param>
        private void uploadImages(string msgId)
        {
            // Runs on a thread-pool thread. lock(this) lets only one upload-and-send run at a
            // time, and the document and element lookups are marshalled to the UI thread with
            // Invoke.
            try
            {
                lock (this)
                {
                    GetWebBrowserDocument gw = new GetWebBrowserDocument(GetDocument);
                    HtmlDocument hd = (HtmlDocument)this.Invoke(gw);
                    GetImageElement gie = new GetImageElement(GetImgElement);
                    HtmlElementCollection hec = (HtmlElementCollection)this.Invoke(gie, msgId);
                    foreach (HtmlElement he in hec)
                    {
                        string str = "#" + he.GetAttribute("id");
                        if (ExpressionManager.SysExpressions.ContainsKey(str))
                        {
                            // Expression images become the #loading# placeholder; receivers map
                            // them back through their id.
                            he.SetAttribute("src", "#loading#");
                        }
                        else
                        {
                            //校验图片是否为本地图片则需要上传到图片服务器，不是可忽略
                            string src = he.GetAttribute("src");
                            // Only file: images are uploaded. The bytes are read through a
                            // WebRequest on the file URL and uploaded with the file's extension.
                            // The element is then set to #loading# with src_big holding the server
                            // URL that receivers download.
                            if (src.IndexOf("file:///") >= 0)
                            {
                                //以二进制方式读取本地图片
                                System.Net.WebRequest wr = System.Net.WebRequest.Create(src);
                                System.Net.WebResponse ws = wr.GetResponse();
                                Stream stream = ws.GetResponseStream();
                                BinaryReader br = new BinaryReader(stream);
                                byte[] bData = br.ReadBytes((int)stream.Length);
                                stream.Flush();
                                stream.Close();

                                string filename = ServiceHelper.PuService.UploadFile(bData, src.Substring(src.LastIndexOf('.')));
                                he.SetAttribute("src", "#loading#");
                                he.SetAttribute("src_big", ServerConfigModel.ChatImageServerPath + filename);
                            }
                        }
                    }
                    // Sent only after every image has been rewritten, so the body carries server
                    // URLs instead of local paths.
                    SendHtmlTo(msgId, hd);
                }
            }
            catch
            {
                //发送失败，回滚聊天记录
                ErrorMessageHandle emh = new ErrorMessageHandle(ErrorMessage);
                // Any failure above shows the failure note and removes the log entry already
                // written for this message id.
                this.Invoke(emh);
                ChatLogsHelper.deleteRoomChatLogs(msgId);
            }
        }
        public void AsyncCallbackImpl(IAsyncResult ar)
        {
        }
        /// <summary>
        /// Delegate types used with Invoke and BeginInvoke to move work between the UI thread and
        /// worker threads.
        /// </summary>
        private delegate HtmlDocument GetWebBrowserDocument();
        private delegate HtmlDocument GetWebBrowserDocumentChat();
        private delegate HtmlElementCollection GetImageElement(string msgId);
        private delegate string GetBodyHtml(string msgId);
        private delegate void MsgRecordHandel(Message msg);
        private delegate void UploadImagesHandler(string msgId);
        private delegate void ErrorMessageHandle();
        private delegate void AddNewItemHandler(Presence pres, ChatListSubItem fitem);
        private delegate ChatListSubItem GetPinfoHandler(ChatListSubItem li);
        private delegate void RemoveMemberHandler(ChatListSubItem citem);

        private HtmlDocument GetDocument()
        {
            return wbFroSend.Document;
        }
        private HtmlDocument GetDocumentChat()
        {
            return htmlChat.Document;
        }
        private HtmlElementCollection GetImgElement(string msgId)
        {
            // Images of this message's pending copy, not of the shared 'forsend' element.
            return wbFroSend.Document.GetElementById("p" + msgId).GetElementsByTagName("img");
        }
        /// <summary>
        /// The message's own copy of the send box, taken out once read.
        /// </summary>
        private string GetBody(string msgId)
        {
            // Removing the div after reading keeps the hidden document from growing by one copy
            // per send. A second call with the same id finds no element.
            HtmlElement pending = wbFroSend.Document.GetElementById("p" + msgId);
            string body = pending.InnerHtml;
            pending.OuterHtml = "";
            return body;
        }
        /// <summary>
        /// 录制消息
        /// </summary>
        /// <param name="msg"></param>
        private void MsgRecord(Message msg)
        {
            // Starts the one-shot scroll timer; timer_Tick stops it.
            timer.Start();
        }
        #endregion

        #region 表情
        #region 表情窗体事件==>消息发送临时列表中添加表情

        /// <summary>
        /// 发送表情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmFaceSelector_ExpressionSelectedImg(object sender, Image e)
        {
        }
        #endregion
        #endregion

        /// <summary>
        /// 重绘窗体背景，用于计算人数
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Draws the online and total member counts from Items[0]; any exception while drawing
            // is swallowed.
            base.OnPaint(e);
            try
            {
                Graphics g = e.Graphics;
                FormPaint.frmChatRoomForUserPaint(g, this.ClientRectangle, chatListBoxGroup.Items[0].SubItems.GetOnLineNumber(), chatListBoxGroup.Items[0].SubItems.Count);
            }
            catch
            {
            }

        }

        #region 工具条
        /// <summary>
        /// 显示或隐藏编辑器样式工具条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFont_Click(object sender, EventArgs e)
        {
            // Showing the font bar takes 29 px from the transcript height and hiding it gives them
            // back, so the two branches must change the height by the same amount.
            if (!btnFont.Checked)
            {
                this.uC_FontStyle.Visible = true;
                htmlChat.Height = htmlChat.Height - 29;
                htmlChat.Document.Window.ScrollTo(0, htmlChat.Document.Body.ScrollRectangle.Height);//聊天记录框滚动到底部                
                btnFont.Checked = true;
            }
            else
            {
                htmlChat.Height += 29;
                this.uC_FontStyle.Visible = false;
                btnFont.Checked = false;
            }
        }

        /// <summary>
        /// 表情窗口
        /// </summary>
        public ImagePopup FaceForm
        {
            get
            {
                // Created on first use with fixed image folders and grid arguments; Selected
                // pastes the chosen image into the editor.
                if (_faceForm == null)
                {
                    _faceForm = new ImagePopup
                    {
                        ImagePath = @"data\Face\",
                        CustomImagePath = @"data\Face\Custom\",
                        CanManage = true,
                        ShowDemo = true
                    };
                    _faceForm.Init(30, 30, 20, 20, 7, 4);
                    _faceForm.Selected += new SelectFaceHnadler(_faceForm_AddFace);
                }
                return _faceForm;
            }
        }
        private void _faceForm_AddFace(object sender, SelectFaceArgs e)
        {
            // The image is inserted by putting an img tag on the clipboard as HTML and pasting it,
            // which replaces the user's clipboard contents. Built-in faces carry their file name
            // without extension as id, the key uploadImages and receivers look up in
            // SysExpressions.
            string str1 = "file:///" + e.Img.FullName.Replace("\\", "/");
            if (!e.Img.IsCustom)
            {
                string str = e.Img.FileName.Remove(e.Img.FileName.IndexOf('.'));
                Clipboard.SetText("<img id='" + str + "' src='" + str1 + "'>", TextDataFormat.Html);
            }
            else
            {
                Clipboard.SetText("<img src='" + str1 + "'>", TextDataFormat.Html);
            }

            DataFormats.Format format = DataFormats.GetFormat(DataFormats.Html);
            if (this.htmlSend.CanPaste())
            {
                this.htmlSend.Paste();
            }
        }

        private void btnFace_Click(object sender, EventArgs e)
        {
            // Pops the face window just above the tool strip, 24 px in from the form's left edge,
            // in screen coordinates.
            Point p = new Point(this.Location.X + 24, this.Location.Y + this.toolChat.Top - FaceForm.Height);
            this.FaceForm.Show(p.X, p.Y);
        }



        #endregion

        #region 截屏操作
        /// <summary>
        /// 截屏操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImg_Click(object sender, EventArgs e)
        {
            // The screenshot is saved as a GUID-named JPEG in the user's image cache and pasted as
            // a local file image, which uploadImages uploads when the message is sent.
            CaptureImage.CaptureImageTool cit = new CaptureImage.CaptureImageTool();
            if (cit.ShowDialog() == DialogResult.OK)
            {
                Image img = cit.Image;
                //利用剪贴板

                string tmpId = Guid.NewGuid().ToString();
                if (!Directory.Exists(Config.ChatImagePath + UserLoginInfo.CurrentUserCode + @"\image\"))
                {
                    Directory.CreateDirectory(Config.ChatImagePath + UserLoginInfo.CurrentUserCode + @"\image\");
                }
                string filepath = Config.ChatImagePath + UserLoginInfo.CurrentUserCode + @"\image\" + tmpId + ".jpg";
                img.Save(filepath, System.Drawing.Imaging.ImageFormat.Jpeg);
                string imgpath = "file:///" + Config.ChatImagePath.Replace('\\', '/') + "//" + UserLoginInfo.CurrentUserCode + "/image/" + tmpId + ".jpg";

                Clipboard.SetText("<img src='" + imgpath + "'>", TextDataFormat.Html);

                DataFormats.Format format = DataFormats.GetFormat(DataFormats.Html);
                if (this.htmlSend.CanPaste())
                {
                    this.htmlSend.Paste();
                }
            }
        }
        #endregion

        #region 消息记录
        /// <summary>
        /// 查看聊天记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChatLogs_ButtonClick(object sender, EventArgs e)
        {
            // Reuses one log window and creates a new one after the previous one has been
            // disposed.
            if (m_frmChatLogs == null || m_frmChatLogs.IsDisposed)
            {
                m_frmChatLogs = new frmChatLogs(m_hltem, RecordType.ChatRoom);
            }
            m_frmChatLogs.Show();
            m_frmChatLogs.Activate();
        }

        #endregion

        #region htmlChat控件右操作
        private void cmCopy_Click(object sender, EventArgs e)
        {
            this.htmlChat.Document.ExecCommand("Copy", false, null);
        }

        private void cmSelectAll_Click(object sender, EventArgs e)
        {
            this.htmlChat.Document.ExecCommand("SelectAll", false, null);
        }
        private void cmsRtbOperator_Opened(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Ctrl+Enter and Alt+S both send, and Alt+C closes. These shortcuts call SendMsg without
        /// the empty-editor check that btnSend_Click makes.
        /// </summary>
        private void htmlSend_keyDown(ChatUI.KeyDownType e)
        {
            switch (e)
            { 
                case ChatUI.KeyDownType.CtrlEnter:
                    SendMsg();
                    break;
                case ChatUI.KeyDownType.AltS:
                    SendMsg();
                    break;
                case ChatUI.KeyDownType.AltC:
                    this.Close();
                    break;
            }
        }

        #region 面板上的改变，群组签名

        private void harListBoxGroup_DoubleClick(object sender, EventArgs e)
        {
        }
        #endregion
        private void Document_ContextMenuShowing(object sender, HtmlElementEventArgs e)
        {
            // Suppresses the browser's own menu and shows cmsRtbOperator at the mouse point
            // shifted by the fixed offsets below into form coordinates.
            e.ReturnValue = false;
            Point p = new Point(e.ClientMousePosition.X + 9, e.ClientMousePosition.Y + 109);
            this.cmsRtbOperator.Show(this, p);
        }

        void uC_FontStyle_fontStyleChange(object sender, string fontStyle)
        {
            // Applies the style to the editor body and reassigns the HTML so the content redraws
            // with it. The style is saved under MyGroupChatFont, the key the constructor reads
            // back.
            htmlSend.Document.Body.Style = fontStyle;
            htmlSend.BodyHtml = htmlSend.BodyHtml;
            FormBase.MainSettings.SetGgsKey("MyGroupChatFont", fontStyle);
        }




        #endregion

        #region 1.6的控件操作
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 窗体头像框
        /// <summary>
        /// 设置头像框位置
        /// </summary>
        private void SetFaceLocation()
        {
            // Keeps the avatar window 12 px right of and 11 px below the form's top-left corner,
            // in screen coordinates.
            fface.Location = new Point(this.Location.X + 12, this.Location.Y + 11);
        }
        #endregion

        /// <summary>
        /// 设置toolchat重绘事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolChat_Paint(object sender, PaintEventArgs e)
        {
            if (sender is ToolStrip)
            {
                // With the manager render mode, drawing is clipped to a rectangle one pixel
                // narrower and shorter than the strip.
                if ((sender as ToolStrip).RenderMode == System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode)
                {
                    Rectangle rect = new Rectangle(0, 0, toolChat.Width - 1, toolChat.Height - 1);
                    e.Graphics.SetClip(rect);
                }
            }
        }

        /// <summary>
        /// 窗体闪烁效果
        /// </summary>
        private void WindowFlash()
        {
            // Fills a FLASHWINFO with its own size, this window's handle, the flag value below and
            // the largest count, then calls FlashWindowEx.
            Win32API.FLASHWINFO fInfo = new Win32API.FLASHWINFO();
            fInfo.cbSize = Convert.ToUInt32(System.Runtime.InteropServices.Marshal.SizeOf(fInfo));
            fInfo.hwnd = this.Handle;
            fInfo.dwFlags = 14u;//FLASHW_TRAY | FLASHW_TIMERNOFG
            fInfo.uCount = UInt32.MaxValue;
            fInfo.dwTimeout = 0;
            Win32API.FlashWindowEx(ref fInfo);
        }

        /// <summary>
        /// 窗体的移动事件方法处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmChatRoom_Move(object sender, EventArgs e)
        {
            SetFaceLocation();
        }

        private void frmChatRoom_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unsubscribes from the shared operator so it stops calling this form. Delegates built
            // from the same instance method compare equal, so -= removes the ones added in
            // htmlChat_DocumentCompleted.
            m_charRoomMessageOperator.GroupChatMessage -= new ChatRoomMessageOperator.GroupChatMessageHandler(m_charRoomMessageOperator_GroupChatMessage);
            m_charRoomMessageOperator.GroupChatPresence -= new ChatRoomMessageOperator.GroupChatPresenceHandler(m_charRoomMessageOperator_GroupChatPresence);
            m_charRoomMessageOperator = null;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            htmlChat.Document.Window.ScrollTo(0, htmlChat.Document.Body.ScrollRectangle.Height);//聊天记录框滚动到底部
            timer.Stop();
        }

        #region IMessageFilter 返回操作
        public bool PreFilterMessage(ref System.Windows.Forms.Message msg)
        {
            // Sees key-down messages for the whole application. Comparing the target window's
            // third ancestor with the editor browser's handle picks out keys aimed inside the
            // editor; any exception leaves the message unhandled.
            if (msg.Msg == WM_KEYDOWN)
            {
                try
                {
                    if (this.htmlSend.MyWebBrower.IsDisposed) return false;
                    if (GetParent(GetParent(GetParent(msg.HWnd))) == htmlSend.MyWebBrower.Handle)
                    {
                        // ModifierKeys must be exactly Control, so Ctrl+Shift+V is not caught. The
                        // low 16 bits of WParam hold the key code. The editor pastes, the result
                        // is passed through FilterHTML, and returning true stops the original key
                        // press.
                        if (Control.ModifierKeys == Keys.Control && (msg.WParam.ToInt32() & 0xFFFF) == (int)Keys.V)
                        {
                            htmlSend.Paste();
                            htmlSend.BodyHtml = Common.HtmlHelper.FilterHTML(htmlSend.BodyHtml);
                            return true;
                        }
                    }
                }
                catch
                {
                }
            }
            return false;
        }
        #endregion

        #region 移除成员的流程

        /// <summary>
        /// 群主菜单右击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chatListBoxGroup_MouseUp(object sender, MouseEventArgs e)
        {
            // The list box's own context menu is cleared first. The remove menu appears only when
            // m_hltem.PersonelCode equals the current user's lowercase code and the clicked member
            // is someone else.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (chatListBoxGroup.SelectSubItem != null)
                {
                    this.chatListBoxGroup.ContextMenuStrip = null;
                    ChatListSubItem csi = chatListBoxGroup.SelectSubItem;
                    if (this.m_hltem.PersonelCode == UserLoginInfo.CurrentUserCode.ToLower() && csi.UserKey != UserLoginInfo.CurrentUserCode.ToLower())
                    {
                        this.cmsGroupManager.Show(this.chatListBoxGroup, new Point(e.X, e.Y));
                    }
                    chatListBoxGroup.Invalidate();
                }
            }
        }
        /// <summary>
        /// 移除成员菜单按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmRemoveMember_Click(object sender, EventArgs e)
        {
            // After the user confirms, RemoveMember runs on a thread-pool thread because it calls
            // the web service.
            ChatListSubItem csi = chatListBoxGroup.SelectSubItem;
            DialogResult dr = FormBase.ShowConfrimDialog(this, string.Format("是否确定移除“{0}”?", csi.DisplayName));
            if (dr == DialogResult.OK)
            {
                this.removeMemberHandler = new RemoveMemberHandler(RemoveMember);
                removeMemberHandler.BeginInvoke(csi, null, null);
            }
        }

        /// <summary>
        /// 删除成员
        /// </summary>
        /// <param name="citem"></param>
        private void RemoveMember(ChatListSubItem citem)
        {
            // Acts only when the server reports success. It removes the member from HarRoster and
            // the list on the UI thread, and tells the room with a 'commond' = 'removemember'
            // groupchat message that other clients handle in the message handler above. It then
            // sends the removed user a normal message tagged 'command' = 'removedgroup'.
            bool b = ChatRoom.DeleteMember(m_hltem.Jid.User, citem.PersonelCode.ToLower());
            if (b)
            {
                //删除成员成功
                this.Invoke((MethodInvoker)delegate
                {
                    HarRoster.Remove(citem.UserKey);
                    citem.Status = ChatListSubItem.UserStatus.OffLine;//系统创建的离线时都为离线
                    chatListBoxGroup.RemoveSubItem(citem.UserKey);
                });

                #region 发送消息给其他用户成员删除信息
                Message msg = new Message();
                msg.Type = MessageType.groupchat;
                msg.To = m_RoomJid;
                msg.SetTag("commond", "removemember");
                msg.SetTag("groupkey", m_hltem.Jid.User);
                msg.SetTag("groupname", m_hltem.DisplayName);
                msg.SetTag("userkey", citem.UserKey);
                FormBase.MainXmppCon.Send(msg);
                #endregion

                #region 发送消息给被删除成员
                Message msgtosigleuser = new Message();
                msgtosigleuser.Type = MessageType.normal;
                msgtosigleuser.To = citem.Jid;
                msgtosigleuser.SetTag("command", "removedgroup");
                msgtosigleuser.SetTag("groupkey", m_hltem.Jid.User);
                msgtosigleuser.SetTag("groupname", m_hltem.DisplayName);
                msgtosigleuser.Body = "removedgroup";
                FormBase.MainXmppCon.Send(msgtosigleuser);
                #endregion
            }
        }

        /// <summary>
        /// 移除其他群成员执行方法
        /// </summary>
        /// <param name="citem"></param>
        private void RemoveMemberForOtherMember(ChatListSubItem citem)
        {
            // Same removal as RemoveMember's UI step, followed by a form repaint so OnPaint
            // redraws the member counts.
            HarRoster.Remove(citem.UserKey);
            citem.Status = ChatListSubItem.UserStatus.OffLine;//系统创建的离线时都为离线
            chatListBoxGroup.RemoveSubItem(citem.UserKey);

            this.Invalidate();//重绘此窗体
        }

        /// <summary>
        /// 群菜单点击事件 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbChatRoomConfig_Click(object sender, EventArgs e)
        {
            // FormsOnly holds config windows by name, so an open one is activated instead of a
            // second being created.
            if (!AppClassCode.Util.FormsOnly.ContainsKey("frmUserChatRoomConfig"))
            {
                var frm=new frmUserChatRoomConfig(this.m_hltem);
                frm.Even_Update += f_Even_Update;
                frm.Show(this);
            }
            else
            {
                var frm = AppClassCode.Util.FormsOnly["frmUserChatRoomConfig"] as frmUserChatRoomConfig;
                frm.Activate();
            }
        }
        private void f_Even_Update(object sender, ChatUserGroup model)
        {
            // A config update refreshes the title label and the main group list; the form's Text
            // is left as it was.
            lblTitle.Text = model.groupName;
            FormBase.MainGroupChatListBox.Invalidate();
        }

        #endregion

        #region 设置聊天框样式
        /// <summary>
        /// 切换皮肤
        /// 重保存本地缓冲文件，重载编辑器临时背景文件
        /// </summary>
        private void ReLoadBackImg()
        {
            // Deletes the current temp files, picks a new GUID, writes fresh files and points both
            // body styles at the new URLs. Any exception ends the rebuild silently.
            try
            {
                FormBase.DeleteFile(string.Format("{0}c{1}.temp", Config.TempPath, tempFileName));
                FormBase.DeleteFile(string.Format("{0}s{1}.temp", Config.TempPath, tempFileName));

                tempFileName = Guid.NewGuid().ToString();//生成GUID
                tempFileUrl_Chat = string.Format("file:///{0}c{1}.temp", Config.TempPath.Replace('\\', '/'), tempFileName);
                tempFileUrl_Send = string.Format("file:///{0}s{1}.temp", Config.TempPath.Replace('\\', '/'), tempFileName);


                FormBase.SaveChatFormBackImage(string.Format("c{0}.temp", tempFileName), htmlChat.Width, htmlChat.Height, htmlChat.Location.X, htmlChat.Location.Y);
                htmlChat.Document.Body.Style = @"border:1px;background-image:url('" + tempFileUrl_Chat + @"');background-attachment:fixed;";

                FormBase.SaveChatFormBackImage(string.Format("s{0}.temp", tempFileName), htmlSend.Width, htmlSend.Height, htmlSend.Location.X, htmlSend.Location.Y);
                // Assigning Style replaces the whole inline style, so the editor's layout rules
                // and current font style are written again together with the background.
                string temp = @"background-image:url('" + tempFileUrl_Send + @"');background-attachment:fixed;word-wrap:break-word; padding:5px; overflow:auto;line-height:150%;" + htmlSend.FontStyle;
                htmlSend.Document.Body.Style = temp;
                htmlSend.BodyHtml = htmlSend.BodyHtml;
            }
            catch
            {

            }
        }

        /// <summary>
        /// 窗口大小发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmChatRoomForUser_ResizeEnd(object sender, EventArgs e)
        {
            // ResizeEnd is also raised after a plain move, so comparing with w and h skips the
            // rebuild when only the position changed.
            if (this.Size.Width != this.w || this.Size.Height != this.h)
            {
                ReLoadBackImg();
                this.w = this.Size.Width;
                this.h = this.Size.Height;
            }
        }

        #endregion

        /// <summary>
        /// Besides releasing components, removes the form from GroupChatForms under the key the
        /// constructor used and unsubscribes from SkinChanged. Passing -1, -1 to
        /// SetProcessWorkingSetSize asks Windows to trim the process working set.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            this.frmFaceSelector.Dispose();

            AppClassCode.Util.GroupChatForms.Remove(this.m_RoomJid.Bare.ToLower());
            IntPtr hWin32Proc = WinApiOperater.GetCurrentProcess();//获取当前进程     
            WinApiOperater.SetProcessWorkingSetSize(hWin32Proc, -1, -1);
            SkinManager.SkinChanged -= new EventHandler(SkinManager_SkinChanged);
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout with fixed pixel positions for a 1460x920 client area, anchors, and
        /// wiring for control events and the form's Load, Move, ResizeEnd and FormClosed handlers;
        /// InitForm later resizes the form from Config.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChatRoomForUser));
            this.cmsRtbOperator = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cmSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSend = new Component.JxSkin.AlControl.AlButton.AlButton();
            this.btnClose = new Component.JxSkin.AlControl.AlButton.AlButton();
            this.lblTitle = new System.Windows.Forms.Label();
            this.picGG = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.htmlChat = new System.Windows.Forms.WebBrowser();
            this.wbFroSend = new System.Windows.Forms.WebBrowser();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolChat = new System.Windows.Forms.ToolStrip();
            this.btnFont = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFace = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnImg = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnChatLogs = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbChatRoomConfig = new System.Windows.Forms.ToolStripButton();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.cmsGroupManager = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmRemoveMember = new System.Windows.Forms.ToolStripMenuItem();
            this.uC_FontStyle = new BriviBex.ChatUI.UC_FontStyle();
            this.chatListBoxGroup = new Component.ChatListBox();
            this.cmsRtbOperator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGG)).BeginInit();
            this.toolChat.SuspendLayout();
            this.cmsGroupManager.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsRtbOperator
            // 
            this.cmsRtbOperator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmCopy,
            this.cmSelectAll});
            this.cmsRtbOperator.Name = "contextMenuStrip1";
            this.cmsRtbOperator.Size = new System.Drawing.Size(117, 48);
            this.cmsRtbOperator.Opened += new System.EventHandler(this.cmsRtbOperator_Opened);
            // 
            // cmCopy
            // 
            this.cmCopy.Name = "cmCopy";
            this.cmCopy.Size = new System.Drawing.Size(116, 22);
            this.cmCopy.Text = "复制(C)";
            this.cmCopy.Click += new System.EventHandler(this.cmCopy_Click);
            // 
            // cmSelectAll
            // 
            this.cmSelectAll.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmSelectAll.Name = "cmSelectAll";
            this.cmSelectAll.Size = new System.Drawing.Size(116, 22);
            this.cmSelectAll.Text = "全选(A)";
            this.cmSelectAll.Click += new System.EventHandler(this.cmSelectAll_Click);
            // 
            // btnSend
            // 
            this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSend.BackColor = System.Drawing.Color.Transparent;
            this.btnSend.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnSend.BackImg")));
            this.btnSend.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnSend.Location = new System.Drawing.Point(1188, 885);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 54;
            this.btnSend.Text = "发 送(S)";
            this.toolTip1.SetToolTip(this.btnSend, "按Ctrl+Enter键发送消息,按Enter键换行");
            this.btnSend.UseVisualStyleBackColor = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("btnClose.BackImg")));
            this.btnClose.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnClose.Location = new System.Drawing.Point(1107, 885);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 55;
            this.btnClose.Text = "关 闭(C)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(97, 16);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(77, 13);
            this.lblTitle.TabIndex = 56;
            this.lblTitle.Text = "一年级二班";
            // 
            // picGG
            // 
            this.picGG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picGG.BackColor = System.Drawing.Color.Transparent;
            this.picGG.Image = global::BriviBex.Properties.Resources.banner;
            this.picGG.Location = new System.Drawing.Point(1269, 35);
            this.picGG.Name = "picGG";
            this.picGG.Size = new System.Drawing.Size(180, 45);
            this.picGG.TabIndex = 62;
            this.picGG.TabStop = false;
            // 
            // htmlChat
            // 
            this.htmlChat.AllowNavigation = false;
            this.htmlChat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.htmlChat.Location = new System.Drawing.Point(6, 86);
            this.htmlChat.MinimumSize = new System.Drawing.Size(20, 18);
            this.htmlChat.Name = "htmlChat";
            this.htmlChat.ScriptErrorsSuppressed = true;
            this.htmlChat.Size = new System.Drawing.Size(1260, 634);
            this.htmlChat.TabIndex = 68;
            this.htmlChat.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.htmlChat_DocumentCompleted);
            // 
            // wbFroSend
            // 
            this.wbFroSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.wbFroSend.Location = new System.Drawing.Point(205, 884);
            this.wbFroSend.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbFroSend.Name = "wbFroSend";
            this.wbFroSend.Size = new System.Drawing.Size(52, 22);
            this.wbFroSend.TabIndex = 70;
            this.wbFroSend.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // toolChat
            // 
            this.toolChat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.toolChat.AutoSize = false;
            this.toolChat.BackColor = System.Drawing.Color.Transparent;
            this.toolChat.Dock = System.Windows.Forms.DockStyle.None;
            this.toolChat.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolChat.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFont,
            this.toolStripSeparator5,
            this.btnFace,
            this.toolStripSeparator6,
            this.btnImg,
            this.toolStripSeparator7,
            this.btnChatLogs,
            this.toolStripSeparator8,
            this.tsbChatRoomConfig});
            this.toolChat.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolChat.Location = new System.Drawing.Point(8, 723);
            this.toolChat.Name = "toolChat";
            this.toolChat.Size = new System.Drawing.Size(301, 24);
            this.toolChat.TabIndex = 72;
            this.toolChat.Text = "toolStrip1";
            this.toolChat.Paint += new System.Windows.Forms.PaintEventHandler(this.toolChat_Paint);
            // 
            // btnFont
            // 
            this.btnFont.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFont.Image = global::BriviBex.Properties.Resources.FontIco;
            this.btnFont.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnFont.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFont.Name = "btnFont";
            this.btnFont.Size = new System.Drawing.Size(23, 22);
            this.btnFont.Text = "字体选择";
            this.btnFont.Click += new System.EventHandler(this.btnFont_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 23);
            // 
            // btnFace
            // 
            this.btnFace.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFace.Image = global::BriviBex.Properties.Resources.faceIco;
            this.btnFace.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnFace.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFace.Name = "btnFace";
            this.btnFace.Size = new System.Drawing.Size(23, 22);
            this.btnFace.Text = "选择表情";
            this.btnFace.Click += new System.EventHandler(this.btnFace_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 23);
            // 
            // btnImg
            // 
            this.btnImg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImg.Image = global::BriviBex.Properties.Resources.截图图标;
            this.btnImg.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnImg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImg.Name = "btnImg";
            this.btnImg.Size = new System.Drawing.Size(23, 22);
            this.btnImg.Text = "屏幕截图";
            this.btnImg.Click += new System.EventHandler(this.btnImg_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 23);
            // 
            // btnChatLogs
            // 
            this.btnChatLogs.Image = global::BriviBex.Properties.Resources.xxjlIco;
            this.btnChatLogs.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnChatLogs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChatLogs.Name = "btnChatLogs";
            this.btnChatLogs.Size = new System.Drawing.Size(90, 22);
            this.btnChatLogs.Text = "消息记录";
            this.btnChatLogs.Click += new System.EventHandler(this.btnChatLogs_ButtonClick);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbChatRoomConfig
            // 
            this.tsbChatRoomConfig.Image = Common.Resources.groupConfig;
            this.tsbChatRoomConfig.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbChatRoomConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbChatRoomConfig.Name = "tsbChatRoomConfig";
            this.tsbChatRoomConfig.Size = new System.Drawing.Size(70, 22);
            this.tsbChatRoomConfig.Text = "群设置";
            this.tsbChatRoomConfig.ToolTipText = "群设置";
            this.tsbChatRoomConfig.Click += new System.EventHandler(this.tsbChatRoomConfig_Click);
            // 
            // timer
            // 
            this.timer.Interval = 300;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // cmsGroupManager
            // 
            this.cmsGroupManager.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmRemoveMember});
            this.cmsGroupManager.Name = "cmsGroupManager";
            this.cmsGroupManager.Size = new System.Drawing.Size(125, 26);
            // 
            // tsmRemoveMember
            // 
            this.tsmRemoveMember.Name = "tsmRemoveMember";
            this.tsmRemoveMember.Size = new System.Drawing.Size(124, 22);
            this.tsmRemoveMember.Text = "移除成员";
            this.tsmRemoveMember.Click += new System.EventHandler(this.tsmRemoveMember_Click);
            // 
            // uC_FontStyle
            // 
            this.uC_FontStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uC_FontStyle.BackColor = System.Drawing.Color.Transparent;
            this.uC_FontStyle.Location = new System.Drawing.Point(6, 691);
            this.uC_FontStyle.Name = "uC_FontStyle";
            this.uC_FontStyle.Size = new System.Drawing.Size(1260, 32);
            this.uC_FontStyle.TabIndex = 69;
            this.uC_FontStyle.Visible = false;
            // 
            // chatListBoxGroup
            // 
            this.chatListBoxGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chatListBoxGroup.BackColor = System.Drawing.Color.Transparent;
            this.chatListBoxGroup.ForeColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.chatListBoxGroup.HarListBoxType = Component.HarListBoxType.Group;
            this.chatListBoxGroup.ItemColor = System.Drawing.Color.Transparent;
            this.chatListBoxGroup.Location = new System.Drawing.Point(1274, 86);
            this.chatListBoxGroup.Name = "chatListBoxGroup";
            this.chatListBoxGroup.ScrollArrowBackColor = System.Drawing.Color.FromArgb(205, 205, 205);
            this.chatListBoxGroup.ScrollArrowColor = System.Drawing.Color.FromArgb(136, 136, 136);
            this.chatListBoxGroup.ScrollBackColor = System.Drawing.Color.FromArgb(235, 235, 235);
            this.chatListBoxGroup.ScrollSliderDefaultColor = System.Drawing.Color.FromArgb(205, 205, 205);
            this.chatListBoxGroup.ScrollSliderDownColor = System.Drawing.Color.FromArgb(136, 136, 136);
            this.chatListBoxGroup.SelectSubItem = null;
            this.chatListBoxGroup.Size = new System.Drawing.Size(177, 819);
            this.chatListBoxGroup.SubItemColor = System.Drawing.Color.Transparent;
            this.chatListBoxGroup.TabIndex = 76;
            this.chatListBoxGroup.Text = "chatListBox1";
            this.chatListBoxGroup.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chatListBoxGroup_MouseUp);
            // 
            // frmChatRoomForUser
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(143, 196, 31);
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BacklightImg = global::BriviBex.Properties.Resources.BacklightImg;
            this.BacklightLTRB = new System.Drawing.Rectangle(10, 40, 10, 70);
            this.ClientSize = new System.Drawing.Size(1460, 920);
            this.Controls.Add(this.chatListBoxGroup);
            this.Controls.Add(this.toolChat);
            this.Controls.Add(this.wbFroSend);
            this.Controls.Add(this.uC_FontStyle);
            this.Controls.Add(this.htmlChat);
            this.Controls.Add(this.picGG);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnClose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmChatRoomForUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmChatRoom_FormClosed);
            this.Load += new System.EventHandler(this.frmChatRoom_Load);
            this.ResizeEnd += new System.EventHandler(this.frmChatRoomForUser_ResizeEnd);
            this.Move += new System.EventHandler(this.frmChatRoom_Move);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.btnSend, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.picGG, 0);
            this.Controls.SetChildIndex(this.htmlChat, 0);
            this.Controls.SetChildIndex(this.uC_FontStyle, 0);
            this.Controls.SetChildIndex(this.wbFroSend, 0);
            this.Controls.SetChildIndex(this.toolChat, 0);
            this.Controls.SetChildIndex(this.chatListBoxGroup, 0);
            this.cmsRtbOperator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picGG)).EndInit();
            this.toolChat.ResumeLayout(false);
            this.toolChat.PerformLayout();
            this.cmsGroupManager.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Win32 GetParent, used by PreFilterMessage to walk up from the window that received a
        /// key.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetParent", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        static extern IntPtr GetParent(IntPtr hWnd);
    }
}
