/*
 * Runs one school group chat room window over an XMPP connection: it shows the room's members,
 * renders incoming group messages as HTML, and sends the user's own HTML messages. The constructor
 * builds the editor, background image URLs and font, and registers the form in
 * Util.GroupChatForms. The Load handler fills the member list, takes the room's
 * ChatRoomMessageOperator from Util.GroupChatObjs and marks members online. When the chat document
 * finishes loading, cached messages are replayed and only then are message and presence events
 * subscribed. Sending copies the editor HTML into the hidden wbFroSend browser; a pool thread
 * uploads local images and sends, marshalling every browser access back to the UI thread through
 * Invoke.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using agsXMPP;
using agsXMPP.protocol.client;
using Common;
using Common.Model;
using BriviBex.AppClassCode;
using BriviBex.ChatUI;
using Component;
using Component._ChatListBox;

namespace BriviBex
{
    public partial class frmSchoolGroup : Component.JxSkin.AlForm.AlBaseForm, IMessageFilter
    {
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetParent", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        static extern IntPtr GetParent(IntPtr hWnd);

        /// <summary>
        /// Room address taken from the list item; its lower-cased bare form is the key under which
        /// this form is registered and removed, and under which the operator is looked up.
        /// </summary>
        private Jid m_RoomJid;
        private string m_Nickname;
        /// <summary>
        /// Members shown in the list, keyed by user key; each value is a clone of the main roster
        /// entry that is also added under Items[0] of chatListBoxGroup.
        /// </summary>
        public Hashtable HarRoster = new Hashtable();//记录成员列表

        /// <summary>
        /// List item for this room; it supplies the JID, GroupKey, GroupClassId, UserType and the
        /// cache of messages that arrived before the window opened.
        /// </summary>
        private ChatListSubItem m_hltem;
        private frmExpressionSelector frmFaceSelector;
        /// <summary>
        /// Set in the Load handler, and needed by htmlChat_DocumentCompleted to subscribe to room
        /// events; cleared on close.
        /// </summary>
        private ChatRoomMessageOperator m_charRoomMessageOperator;
        /// <summary>
        /// Holds the item's message cache once the chat document has loaded, so that
        /// IncomingMessageFromCache can replay it.
        /// </summary>
        private ArrayList _messageCache;

        private frmChatLogs m_frmChatLogs;
        private frmFaceForChat fface;

        private UC_Editor htmlSend;

        private string tempFileUrl_Chat;
        private string tempFileUrl_Send;
        private string tempFileName;

        /// <summary>
        /// Delegates kept in fields so that BeginInvoke can run LoadImg and uploadImages on pool
        /// threads.
        /// </summary>
        private LoadImageHandler loadImg;
        private UploadImagesHandler uploadImagesHandler;

        private RichTextBox rtfRecord = new RichTextBox();
        private Component.JxSkin.AlControl.AlButton.AlButton btnSend;
        private Component.JxSkin.AlControl.AlButton.AlButton btnClose;
        private Label lblTitle;
        private Label label1;
        private PictureBox picM;
        private LinkLabel lnkFastLink;
        private PictureBox picGG;
        private ToolTip toolTip1;
        private ContextMenuStrip cmsRtbOperator;
        private ToolStripMenuItem cmCopy;
        private ToolStripMenuItem cmSelectAll;
        private WebBrowser htmlChat;
        private BriviBex.ChatUI.UC_FontStyle uC_FontStyle;
        private WebBrowser wbFroSend;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButton1;
        private ToolStrip toolChat;
        private ToolStripButton btnFont;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton btnFace;
        
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton btnImg;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSplitButton btnChatLogs;
        private Timer timer;
        private Component.ChatListBox chatListBoxGroup;
        
        private int OnlineNum  = 0;
        private int teacherOnlineNum = 0;

        /// <summary>
        /// Last width and height for which the background images were built; frmChatRoom_ResizeEnd
        /// compares against them to skip needless rebuilds.
        /// </summary>
        private int w = 0;
        private int h = 0;
        public ImagePopup _faceForm = null;
        private string imgName = "";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the window for one room. The order of steps matters: the controls must exist
        /// before the font is applied, the temp URLs must exist before the editor is created with
        /// them, and the form is registered in Util.GroupChatForms before InitForm runs.
        /// Application.AddMessageFilter routes every message of the application's message loop
        /// through PreFilterMessage.
        /// </summary>
        public frmSchoolGroup(ChatListSubItem hltem)
        {
            InitializeComponent();

            tempFileName = Guid.NewGuid().ToString();
            tempFileUrl_Chat = string.Format("file:///{0}c{1}.temp", Config.TempPath.Replace('\\', '/'), tempFileName);
            tempFileUrl_Send = string.Format("file:///{0}s{1}.temp", Config.TempPath.Replace('\\', '/'), tempFileName);
            Application.AddMessageFilter(this);

            string fontStyle = string.Empty;
            // The saved style from the "MyGroupChatFont" setting, which
            // uC_FontStyle_fontStyleChange writes. If applying it throws, fontStyle stays empty
            // and the editor starts with that empty style.
            if (FormBase.MainSettings.HashSettings["MyGroupChatFont"] != null)
            {
                string ConfigfontStyle = FormBase.MainSettings.HashSettings["MyGroupChatFont"].ToString();
                try
                {
                    uC_FontStyle.SetFontStyle(ConfigfontStyle);
                    uC_FontStyle.FontStyle = ConfigfontStyle;
                    fontStyle = ConfigfontStyle;
                }
                catch { }
            }

            // The editor is built in code rather than in InitializeComponent because it needs the
            // font style and the send background URL; child index 0 puts it at the front of the
            // z-order.
            htmlSend = new UC_Editor(fontStyle, tempFileUrl_Send);
            this.Controls.Add(htmlSend);
            this.Controls.SetChildIndex(htmlSend, 0);

            fface = new frmFaceForChat(Resources.groupIcon_large);

            frmFaceSelector = new frmExpressionSelector();
            frmFaceSelector.ExpressionSelectedImg += new ExpressionSelectedImgHandler(frmFaceSelector_ExpressionSelectedImg);

            m_RoomJid = hltem.Jid;
            m_hltem = hltem;
            Text = hltem.DisplayName;
            this.lblTitle.Text = hltem.DisplayName;
            // The single group added here is Items[0], which every member method and OnPaint index
            // directly.
            this.chatListBoxGroup.HarListBoxType = HarListBoxType.ColorGroupType;
            this.chatListBoxGroup.Items.Add(new ChatListItem("成员列表", true));

            // Dispose removes this same lower-cased key, so the two must stay in step.
            Util.GroupChatForms.Add(m_RoomJid.Bare.ToLower(), this);
            InitForm();
        }

        /// <summary>
        /// Lays out the editor 3 px under the toolbar, with the chat view's width and a fixed
        /// height of 128, then applies the skin. It renders the background images that match the
        /// two browsers' current bounds and loads the chat page with #imgUrl# replaced by the chat
        /// background URL. It also wires the context menu, font, key, resize and skin events.
        /// </summary>
        private void InitForm()
        {
            this.Size = Config.ChatRoomFormSize;
            w = this.Size.Width;
            h = this.Size.Height;

            this.MinimumSize = Config.ChatRoomFormMinimumSize;
            htmlSend.Location = new System.Drawing.Point(6, toolChat.Location.Y + toolChat.Height + 3);
            htmlSend.Size = new System.Drawing.Size(htmlChat.Width, 128);

            //皮肤
            this.BackColor = Configtion.SkinManager.CurrentSkinModel.BaseColor;
            this.BackgroundImage = Configtion.SkinManager.CurrentSkinModel.MainFormBack;
            btnSend.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;
            btnClose.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;

            lnkFastLink.Text = Common.Config.HLinkText;
            wbFroSend.DocumentText = Common.Config.HtmlDocmentTextForSend;
            // The saved images are cut to each control's size and position, so they must be
            // rebuilt whenever those change; see ReLoadBackImg.
            FormBase.SaveChatFormBackImage(string.Format("c{0}.temp", tempFileName), htmlChat.Width, htmlChat.Height, htmlChat.Location.X, htmlChat.Location.Y);
            FormBase.SaveChatFormBackImage(string.Format("s{0}.temp", tempFileName), htmlSend.Width, htmlSend.Height, htmlSend.Location.X, htmlSend.Location.Y);
            htmlChat.DocumentText = Config.ChatHtmlDocmentText.Replace("#imgUrl#", tempFileUrl_Chat);
            htmlChat.Document.ContextMenuShowing += new HtmlElementEventHandler(Document_ContextMenuShowing);
            uC_FontStyle.fontStyleChange += new UC_FontStyle.FontStyleHandler(uC_FontStyle_fontStyleChange);
            htmlSend.keyDown += new UC_Editor.KeyDownDelegate(htmlSend_keyDown);

            htmlSend.SetupTimer();
            this.sizeChanged += new EventHandler(frmChatRoom_sizeChanged);
            Configtion.SkinManager.SkinChanged += new EventHandler(SkinManager_SkinChanged);
        }
        void frmChatRoom_sizeChanged(object sender, EventArgs e)
        {
            ReLoadBackImg();
        }

        /// <summary>
        /// Reapplies the skin colours and button images, then rebuilds the background images from
        /// the new skin.
        /// </summary>
        void SkinManager_SkinChanged(object sender, EventArgs e)
        {
            this.BackColor = Configtion.SkinManager.CurrentSkinModel.BaseColor;
            this.BackgroundImage = Configtion.SkinManager.CurrentSkinModel.MainFormBack;
            btnSend.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;
            btnClose.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;
            ReLoadBackImg();
        }

        /// <summary>
        /// Any exception here, including a missing room operator in Util.GroupChatObjs or a
        /// duplicate key added to HarRoster, is caught and the form disposes itself.
        /// </summary>
        private void frmChatRoom_Load(object sender, EventArgs e)
        {
            try
            {
                PersonelType userType = m_hltem.UserType;
                // Only items of type Family pre-fill the member list with the group's teachers;
                // for other types members are added only as they speak.
                if ((userType != PersonelType.Family))
                {
                }
                else
                {
                    LoadSchoolGroupList();
                }

                // Marks as online those current room occupants that are already in the list; user
                // ids with no matching list entry are ignored by SetRosterOnline.
                m_charRoomMessageOperator = Util.GroupChatObjs[m_RoomJid.Bare.ToLower()] as ChatRoomMessageOperator;
                foreach (string userId in m_charRoomMessageOperator.OnLineRoster)
                {
                    SetRosterOnline(userId);
                }
                picM.Image = FaceManager.GetUserFaceForOnLine(Convert.ToInt32(UserLoginInfo.UserLoginContent.FaceType));
                fface.Show((IWin32Window)this);
                fface.Size = new System.Drawing.Size(72, 72);
                SetFaceLocation();
            }
            catch { this.Dispose(); }
        }

        /// <summary>
        /// Runs for every room message. From a non-UI thread it re-posts itself with BeginInvoke
        /// and returns, so the HTML work always happens on the UI thread.
        /// </summary>
        private void m_charRoomMessageOperator_GroupChatMessage(object sender, agsXMPP.protocol.client.Message msg, object data)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ChatRoomMessageOperator.GroupChatMessageHandler(m_charRoomMessageOperator_GroupChatMessage), new object[] { sender, msg, data });
            }
            else
            {
                if (msg.Type == MessageType.groupchat)
                {
                    string userId = string.Empty;
                    // The id that identifies the user's own echo in the room depends on the item
                    // type: SchoolGroup rooms use the index user id, and other types use the login
                    // code.
                    if (m_hltem.UserType == PersonelType.SchoolGroup)
                    {
                        userId = UserLoginInfo.LoginBaseInfo.IndexUser.id.ToString();
                    }
                    else
                    {
                        userId = UserLoginInfo.CurrentUserCode;
                    }
                    // The room sends the user's own messages back; they are dropped because
                    // OutgoingHtmlMessage has already shown and logged them.
                    if (userId.Equals(msg.From.Resource)) return;
                    string sendTime = string.Empty;
                    // A delayed (offline) message keeps its original stamp; otherwise the receive
                    // time is used. The string fills both the #MSGTIME# slot that SendHtmlTo
                    // leaves in the title and the "msgtime" tag that IncomingMessage parses for
                    // the log.
                    if (msg.XDelay != null)
                    {
                        sendTime = msg.XDelay.Stamp.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    else
                    {
                        sendTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    msg.SetTag("msgtime", sendTime);
                    if (msg.Body != null) msg.Body = msg.Body.Replace("#MSGTIME#", sendTime);
                    IncomingMessage(msg);
                    // The window flashes only when the user is unlikely to be watching: when it is
                    // minimized or when the editor does not have focus.
                    if (this.WindowState == FormWindowState.Minimized || !this.htmlSend.Focused)
                    {
                        Win32API.FlashWindow(this.Handle, true);
                    }
                }
            }
        }

        /// <summary>
        /// Maps room presence to the member list: unavailable becomes HasLeft and any other
        /// presence type becomes Online, keyed by the sender's resource.
        /// </summary>
        private void m_charRoomMessageOperator_GroupChatPresence(object sender, Presence pres, object data)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ChatRoomMessageOperator.GroupChatPresenceHandler(m_charRoomMessageOperator_GroupChatPresence), new object[] { sender, pres, data });
            }
            else
            {
                if (pres.Type == PresenceType.unavailable)
                {
                    SetRosterOffline(pres.From.Resource);
                }
                else
                {
                    SetRosterOnline(pres.From.Resource);
                }
            }
        }

        /// <summary>
        /// Updates only members already in the list and silently ignores unknown ids;
        /// SetRosterOffline works the same way.
        /// </summary>
        private void SetRosterOnline(string userId)
        {
            ChatListSubItem subItem = chatListBoxGroup.GetSubItemByUserKey(userId);
            if (subItem != null)
            {
                subItem.Status = ChatListSubItem.UserStatus.Online;
            }
        }

        private void SetRosterOffline(string userId)
        {
            ChatListSubItem subItem = chatListBoxGroup.GetSubItemByUserKey(userId);
            if (subItem != null)
            {
                subItem.Status = ChatListSubItem.UserStatus.HasLeft;
            }
        }
        /// <summary>
        /// Sets every listed member whose status reads Online to left and zeroes both online
        /// counters before repainting.
        /// </summary>
        public void RosterOfflineAll()
        {
            Component.HarListBox.HarListBoxItem harListBoxItem;

            foreach (DictionaryEntry entry in HarRoster)
            {
                harListBoxItem = entry.Value as Component.HarListBox.HarListBoxItem;
                if (harListBoxItem.Status == Component.HarListBox.ItemStatus.Online)
                {
                    SetRosterOffline(harListBoxItem.userKey);
                }
            }
            teacherOnlineNum = 0;
            OnlineNum = 0;
            this.Refresh();
        }

        //显示聊天记录
        private void htmlChat_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Replays the cached messages before subscribing to live events, so that earlier
            // messages appear first; it relies on the Load handler having set
            // m_charRoomMessageOperator.
            _messageCache = m_hltem.MessageCache;
            //显示消息
            IncomingMessageFromCache();
            m_charRoomMessageOperator.GroupChatMessage += new ChatRoomMessageOperator.GroupChatMessageHandler(m_charRoomMessageOperator_GroupChatMessage);
            m_charRoomMessageOperator.GroupChatPresence += new ChatRoomMessageOperator.GroupChatPresenceHandler(m_charRoomMessageOperator_GroupChatPresence);
            // Tells the main form that this window is ready, which allows another window to open.
            frmMain.canOpenWindow = true;
        }

        //显示缓存消息
        public void IncomingMessageFromCache()
        {
            // The messages are shown in cache order and the list is then cleared, so a second call
            // shows nothing.
            if (_messageCache.Count > 0)
            {
                foreach (agsXMPP.protocol.client.Message msg in _messageCache)
                {
                    IncomingMessage(msg);
                }
                this._messageCache.Clear();
            }
        }
        #region 收到信息添加到记录并刷新聊天框和消息记录
        //新消息时间，如果不能丢直接调用此函数，如果丢弃需要消息缓存
        private void IncomingMessage(agsXMPP.protocol.client.Message msg)
        {

            // Error messages and messages that carry a subject are ignored; the subject branch
            // returns before anything is shown or logged.
            if (msg.Type == MessageType.error)
            {
            }
            else
            {
                //系统通知信息
                if (msg.Subject != null)
                {
                    return;
                }

                // A sender that is not listed yet is cloned from the main roster into the member
                // list. A sender that is also absent from the main roster gets only a log row with
                // empty name and content, and the message is not shown.
                if (msg.Body != null && msg.From.Resource != null)
                {
                    ChatListSubItem subItem, subItemNew;
                    if (!HarRoster.ContainsKey(msg.From.Resource))
                    {
                        subItem = FormBase.MainRosterChatListBox.GetSubItemByUserKey(msg.From.Resource);
                        if (subItem != null)
                        {
                            subItemNew = subItem.Conle();
                            chatListBoxGroup.Items[0].SubItems.Add(subItemNew);
                            HarRoster.Add(subItemNew.UserKey, subItemNew);
                            if (subItem.Status == ChatListSubItem.UserStatus.Online)
                            {
                                SetRosterOnline(msg.From.Resource);
                            }
                        }
                        else
                        {
                            ChatLogsHelper.insertRoomChatLogs(UserLoginInfo.CurrentUserCode, m_hltem.GroupKey, msg.From.Resource, "", msg.Id, "", Convert.ToDateTime(msg.GetTag("msgtime")));
                            return;
                        }
                    }

                    // Two copies are made: the displayed copy also maps #errorimg#, and the copy
                    // for the log maps only #loading#.
                    string msgBody = Common.HtmlHelper.FilterHTML(msg.Body);
                    string senImgBody = msgBody.Replace("#loading#", Config.ChatImageLoadingImg).Replace("#errorimg#", Config.ChatImageErrorImg);
                    string recordImgBody = msgBody.Replace("#loading#", Config.ChatImageLoadingImg);

                    // The sender wrapped the body in a div whose id is msg.Id, and that id is what
                    // finds this message's images below.
                    htmlChat.Document.Body.InnerHtml += senImgBody;
                    // The hidden "forrecord" element is scratch space where image sources are
                    // rewritten for the log without touching the visible chat.
                    wbFroSend.Document.GetElementById("forrecord").InnerHtml = recordImgBody;
                    HtmlElementCollection imgElements = htmlChat.Document.GetElementById(msg.Id).GetElementsByTagName("img");
                    
                    ChatListSubItem cls = HarRoster[msg.From.Resource] as ChatListSubItem;
                    // When there are images, LoadImg fetches them on a pool thread, and the log
                    // row is written from the rewritten scratch copy; otherwise the displayed HTML
                    // is logged as it is.
                    if (imgElements.Count > 0)
                    {
                        loadImg = new LoadImageHandler(LoadImg);
                        AsyncCallback a = new AsyncCallback(AsyncCallbackImplForLoadImg);
                        loadImg.BeginInvoke(msg, a, null);

                        HtmlElementCollection hec = wbFroSend.Document.GetElementById("forrecord").GetElementsByTagName("img");
                        foreach (HtmlElement he in hec)
                        {
                            string tempKey = "#" + he.GetAttribute("id");
                            if (ExpressionManager.SysExpressions.ContainsKey(tempKey))
                            {
                                he.SetAttribute("src", Config.ChatExpressionImageUrl + he.GetAttribute("id").ToString() + ".gif");
                            }
                            else
                            {
                                string tempUrl = he.GetAttribute("src_big");
                                if (tempUrl != "none" && !string.IsNullOrEmpty(tempUrl))
                                {
                                    string url = he.GetAttribute("src_big");
                                    string fileName = url.Substring(url.LastIndexOf('/') + 1);
                                    string imageUrl = "file:///" + Config.ChatImagePath.Replace('\\', '/') + "//" + UserLoginInfo.CurrentUserCode + "/image/" + fileName;
                                    he.SetAttribute("src", imageUrl);
                                    he.SetAttribute("src_big", "none");
                                }
                            }
                        }
                        // After logging, the scratch element is emptied so the next message starts
                        // clean.
                        ChatLogsHelper.insertRoomChatLogs(UserLoginInfo.CurrentUserCode, m_hltem.GroupKey, msg.From.Resource, cls.DisplayName, msg.Id, wbFroSend.Document.GetElementById("forrecord").InnerHtml, Convert.ToDateTime(msg.GetTag("msgtime")));
                        wbFroSend.Document.GetElementById("forrecord").InnerHtml = "";
                    }
                    else
                    {
                        ChatLogsHelper.insertRoomChatLogs(UserLoginInfo.CurrentUserCode, m_hltem.GroupKey, msg.From.Resource, cls.DisplayName, msg.Id, htmlChat.Document.GetElementById(msg.Id).InnerHtml, Convert.ToDateTime(msg.GetTag("msgtime")));
                    }
                    htmlChat.Document.Window.ScrollTo(0, htmlChat.Document.Body.ScrollRectangle.Height);
                }
            }
        }
        #endregion
        #region 加载图片
        /// <summary>
        /// Signature shared by LoadImg, which is started through BeginInvoke and re-invoked on the
        /// UI thread.
        /// </summary>
        private delegate void LoadImageHandler(agsXMPP.protocol.client.Message msg);

        public void AsyncCallbackImplForLoadImg(IAsyncResult ar)
        {

        }
        /// <summary>
        /// Resolves the images of one received message. From a pool thread it re-runs itself on the
        /// UI thread with Invoke, so the reads, the downloads and the attribute changes below all
        /// run on the UI thread.
        /// </summary>
        private void LoadImg(agsXMPP.protocol.client.Message msg)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new LoadImageHandler(LoadImg), msg);
                return;
            }
            //读取聊天框
            GetWebBrowserDocumentChat gd = new GetWebBrowserDocumentChat(GetDocumentChat);
            HtmlDocument hd = (HtmlDocument)this.Invoke(gd);
            //得到包含此条消息图片消息HTMLELEMENTS
            HtmlElementCollection imgElements = hd.GetElementById(msg.Id).GetElementsByTagName("img");
            string srcTem;
            foreach (HtmlElement ele in imgElements)
            {
                string tempKey = "#" + ele.GetAttribute("id");
                if (ExpressionManager.SysExpressions.ContainsKey(tempKey))
                {
                    ele.SetAttribute("src", Config.ChatExpressionImageUrl + ele.GetAttribute("id").ToString() + ".gif");
                }
                else
                {
                    // The server URL is taken from src_big. When that is empty and src is not the
                    // loading image, src itself is downloaded.
                    srcTem = ele.GetAttribute("src_big");
                    if (string.IsNullOrEmpty(srcTem) && ele.GetAttribute("src").IndexOf("loading26")<0)
                    {
                        srcTem = ele.GetAttribute("src");
                    }
                    // The file name is whatever follows the last slash or backslash; for example
                    // ".../up/x.jpg" gives "x.jpg", stored under ChatImagePath<user>\image\.
                    string fileName = srcTem.Substring(srcTem.LastIndexOfAny(new char[] { '/', '\\' }) + 1);
                    if (!System.IO.Directory.Exists(Config.ChatImagePath + UserLoginInfo.CurrentUserCode + "\\image\\"))
                    {
                        System.IO.Directory.CreateDirectory(Config.ChatImagePath + UserLoginInfo.CurrentUserCode + "\\image\\");
                    }
                    // The call passes 5000 as its limit. On failure the error image is shown; in
                    // both cases src_big is set to "none" so the image is not fetched again.
                    bool downloadOk = Downloader.DownloadPicture(srcTem, Config.ChatImagePath + UserLoginInfo.CurrentUserCode + "\\image\\" + fileName, 5000);
                    if (downloadOk)
                    {
                        string urlF = "file:///" + Config.ChatImagePath.Replace('\\', '/') + "//" + UserLoginInfo.CurrentUserCode + "/image/" + fileName;
                        ele.SetAttribute("src", urlF);
                    }
                    else
                    {
                        ele.SetAttribute("src", Config.ChatImageErrorImg);
                    }
                    ele.SetAttribute("src_big", "none");
                    // Starts the 300 ms timer, whose tick scrolls the chat to the bottom once,
                    // after images may have changed the page height.
                    MsgRecordHandel mrh = new MsgRecordHandel(MsgRecord);
                    this.Invoke(mrh, new object[] { msg });
                }
            }
        }
        #endregion

        //老师联系人
        private void LoadSchoolGroupList()
        {
            // The teachers of the group class are matched to main roster entries by the key "t"
            // plus the lower-cased teacher code. Teachers missing from the main roster are
            // skipped.
            WebServiceManage.SchoolGroup.SchoolGroupUser[] teachLsit = WebServiceManage.ServiceHelper.SchoolGroup.GetSchoolGroupsUsers(m_hltem.GroupClassId);
            if (teachLsit != null)
            {
                string myKey = string.Empty;
                foreach (WebServiceManage.SchoolGroup.SchoolGroupUser tempCon in teachLsit)
                {
                    myKey = "t" + tempCon.Teachercode.ToLower();
                    ChatListSubItem subItem = FormBase.MainRosterChatListBox.GetSubItemByUserKey(myKey);
                    if (subItem != null)
                    {
                        ChatListSubItem newSubItem = subItem.Conle();
                        chatListBoxGroup.Items[0].SubItems.Add(newSubItem);
                        // Hashtable.Add throws on a duplicate key, so a teacher listed twice
                        // aborts the Load handler.
                        HarRoster.Add(newSubItem.UserKey, newSubItem);
                    }
                }
            }
        }
        /// <summary>
        /// An empty editor is not sent; the button only returns focus to the editor.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.htmlSend.BodyHtml))
            {
                SendMsg();
            }
            else
            {
                this.htmlSend.Focus();
            }
        }

        /// <summary>
        /// Sends the editor content. The content is copied twice into wbFroSend: "forsend" feeds
        /// the local display, and a pending div "p"+msgId is reworked and consumed by the upload
        /// thread. The editor is cleared only after both copies exist.
        /// </summary>
        private void SendMsg()
        {
            if (wbFroSend.Document != null && wbFroSend.Document.Body != null)  wbFroSend.Document.GetElementById("forsend").InnerHtml = "";
            // The id joins the user code, group key and an 18-digit timestamp with ten-thousandths
            // of a second, so two sends in the same tick would share an id.
            string msgId = UserLoginInfo.CurrentUserCode + m_hltem.GroupKey + DateTime.Now.ToString("yyyyMMddHHmmssffff");

            wbFroSend.Document.GetElementById("forsend").InnerHtml = htmlSend.BodyHtml;
            HtmlElement pending = wbFroSend.Document.CreateElement("div");
            pending.Id = "p" + msgId;
            wbFroSend.Document.Body.AppendChild(pending);
            pending.InnerHtml = htmlSend.BodyHtml;
            // The upload thread's Invoke calls wait for the UI thread, so they run only after this
            // method has shown, logged and cleared the message.
            uploadImagesHandler = new UploadImagesHandler(uploadImages);
            AsyncCallback a = new AsyncCallback(AsyncCallbackImpl);
            uploadImagesHandler.BeginInvoke(msgId, a, null);
            OutgoingHtmlMessage(msgId);
            htmlSend.BodyHtml = "";
        }


        /// <summary>
        /// Builds and sends the groupchat stanza on the upload thread. The body is a div whose id
        /// is msgId, which receivers use to find its images; it has a title with the nickname and a
        /// #MSGTIME# slot filled on arrival, and the content styled with the current font.
        /// </summary>
        private void SendHtmlTo(string msgId, HtmlDocument hd)
        {
            agsXMPP.protocol.client.Message msg = new agsXMPP.protocol.client.Message();
            msg.Type = MessageType.groupchat;
            msg.To = m_RoomJid;
            msg.Nickname = new agsXMPP.protocol.extensions.nickname.Nickname(UserLoginInfo.CurrentUserName);
            msg.Id = msgId;
            string title = "<span class='Title'><span class='other'>" + msg.Nickname.Value + "</span>#MSGTIME#</span>";

            GetBodyHtml getBody = new GetBodyHtml(GetBody);
            // GetBody runs on the UI thread; it returns the uploaded pending copy and removes it.
            string bk = (string)this.Invoke(getBody, msgId);

            msg.Body = "<div id='" + msg.Id + "'>" + title + "<span class=mesCon style='" + uC_FontStyle.FontStyle + "'>" + bk + "</span></div>"; ;

            FormBase.MainXmppCon.Send(msg);
        }

        /// <summary>
        /// Shows and logs the user's own message at once. The div id is "m"+msgId so it never
        /// matches the id used by the sent body.
        /// </summary>
        private void OutgoingHtmlMessage(string msgId)
        {
            string title = "<span class='Title'><span class='me'>" + UserLoginInfo.CurrentUserName + "</span> " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "</span>";
            string msgText = "<div id='m" + msgId + "'>" + title + "<span class=mesCon style='" + uC_FontStyle.FontStyle + "'>" + wbFroSend.Document.GetElementById("forsend").InnerHtml + "</span></div>";

            htmlChat.Document.Body.InnerHtml += msgText;
            htmlChat.Document.Window.ScrollTo(0, htmlChat.Document.Body.ScrollRectangle.Height);

            ChatLogsHelper.insertRoomChatLogs(UserLoginInfo.CurrentUserCode, m_hltem.GroupKey, UserLoginInfo.CurrentUserCode, UserLoginInfo.CurrentUserName, msgId, msgText, DateTime.Now);
        }

        private delegate void ErrorMessageHandle();
        /// <summary>
        /// Appends a grey notice that sending failed; the notice is shown but not logged.
        /// </summary>
        private void ErrorMessage()
        {
            string title = "<span class='Title'><span class='me'>" + UserLoginInfo.CurrentUserName + "</span> " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "</span>";
            string msgText = "<div><span class=mesCon style='font-family:宋体;font-size:12px;color:#808080;font-weight:100;text-decoration:none;font-style:normal'>消息发送失败</span></div>";

            htmlChat.Document.Body.InnerHtml += msgText;
            htmlChat.Document.Window.ScrollTo(0, htmlChat.Document.Body.ScrollRectangle.Height);
        }

        private delegate void UploadImagesHandler(string msgId);
        private void uploadImages(string msgId)
        {
            try
            {
                lock (this)
                {
                    GetWebBrowserDocument gd = new GetWebBrowserDocument(GetDocument);
                    HtmlDocument hd = (HtmlDocument)this.Invoke(gd);

                    GetImageElement gi = new GetImageElement(GetImgElement);
                    HtmlElementCollection imgElements = (HtmlElementCollection)this.Invoke(gi, msgId);
                    foreach (HtmlElement ele in imgElements)
                    {
                        string tempKey = "#" + ele.GetAttribute("id");
                        if (ExpressionManager.SysExpressions.ContainsKey(tempKey))
                        {
                            ele.SetAttribute("src", "#loading#");
                        }
                        else
                        {
                            string fileUrl = ele.GetAttribute("src");
                            if (fileUrl.IndexOf("file:///") >= 0)
                            {
                                System.Net.WebRequest myReq = System.Net.WebRequest.Create(fileUrl);
                                System.Net.WebResponse res = myReq.GetResponse();
                                System.IO.Stream stm = res.GetResponseStream();
                                System.IO.BinaryReader br = new System.IO.BinaryReader(stm);
                                // The whole file is read into memory and uploaded with the
                                // extension from the last dot, for example ".jpg".
                                byte[] tmpByte = br.ReadBytes((int)stm.Length);
                                stm.Flush();
                                stm.Close();
                                string strImgPath = WebServiceManage.ServiceHelper.PuService.UploadFile(tmpByte, fileUrl.Substring(fileUrl.LastIndexOf('.')));
                                ele.SetAttribute("src", "#loading#");
                                ele.SetAttribute("src_big", Configtion.ServerConfigModel.ChatImageServerPath + strImgPath);
                            }
                        }
                    }
                    SendHtmlTo(msgId, hd);
                }
            }
            catch
            {
                // Any failure in reading, uploading or sending shows the failure notice and
                // deletes the log row that OutgoingHtmlMessage wrote for this id.
                ErrorMessageHandle eh = new ErrorMessageHandle(ErrorMessage);
                this.Invoke(eh);
                ChatLogsHelper.deleteRoomChatLogs(msgId);
            }
        }
        public void AsyncCallbackImpl(IAsyncResult ar)
        {

        }

        #region 方法
        /// <summary>
        /// These helpers are only called through Invoke from pool threads, because WebBrowser
        /// documents belong to the UI thread.
        /// </summary>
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
            return wbFroSend.Document.GetElementById("p" + msgId).GetElementsByTagName("img");
        }

        /// <summary>
        /// The message's own copy of the send box, taken out once read.
        /// </summary>
        private string GetBody(string msgId)
        {
            HtmlElement pending = wbFroSend.Document.GetElementById("p" + msgId);
            string body = pending.InnerHtml;
            // Clearing OuterHtml removes the pending div, so a second call for the same id finds
            // no element.
            pending.OuterHtml = "";
            return body;
        }

        private delegate HtmlDocument GetWebBrowserDocument();
        private delegate HtmlDocument GetWebBrowserDocumentChat();
        private delegate HtmlElementCollection GetImageElement(string msgId);
        private delegate string GetBodyHtml(string msgId);
        #endregion

        #region 记录消息

        private delegate void MsgRecordHandel(agsXMPP.protocol.client.Message msg);
        /// <summary>
        /// Signature of the delegate used by LoadImg; it only restarts the scroll timer.
        /// </summary>
        private void MsgRecord(agsXMPP.protocol.client.Message msg)
        {
            timer.Start();
        }
        #endregion

        #region 绘图及设置界面属性
        /// <summary>
        /// Draws the room header using the online count and the total member count of Items[0];
        /// painting errors are ignored.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            try
            {
                System.Drawing.Graphics g = e.Graphics;
                FormPaint.frmChatRoomPaint(g, this.ClientRectangle, this.chatListBoxGroup.Items[0].SubItems.GetOnLineNumber(), this.chatListBoxGroup.Items[0].SubItems.Count);
            }
            catch { }
        }

        #endregion

        #region 字体等按钮
        //1:对字体按钮进行操作
        private void btnFont_Click(object sender, EventArgs e)
        {
            // Showing the font bar takes 29 px from the chat view and hiding it gives them back,
            // so the two branches must stay paired.
            if (!btnFont.Checked)
            {
                uC_FontStyle.Visible = true;
                htmlChat.Height = htmlChat.Height - 29;
                htmlChat.Document.Window.ScrollTo(0, htmlChat.Document.Body.ScrollRectangle.Height);
                btnFont.Checked = true;
            }
            else
            {
                htmlChat.Height = htmlChat.Height + 29;
                uC_FontStyle.Visible = false;
                btnFont.Checked = false;
            }
        }
        /// <summary>
        /// Created on first access and reused afterwards; selecting a face calls _faceForm_AddFace.
        /// </summary>
        public ImagePopup FaceForm
        {
            get
            {
                if (_faceForm == null)
                {
                    _faceForm = new ImagePopup();
                    _faceForm.ImagePath = "data\\Face\\";

                    _faceForm.CustomImagePath = @"data\Face\Custom\";
                    _faceForm.CanManage = true;
                    _faceForm.ShowDemo = true;

                    _faceForm.Init(30, 30, 20, 20, 7, 4);
                    _faceForm.Selected += new SelectFaceHnadler(_faceForm_AddFace);
                }
                return _faceForm;
            }
        }

        /// <summary>
        /// Puts the face into the editor by placing an img tag on the clipboard as HTML and pasting
        /// it, which replaces the clipboard content.
        /// </summary>
        private void _faceForm_AddFace(object sender, SelectFaceArgs e)
        {
            string url = @"file:///" + e.Img.FullName.Replace("\\", "/");
            if (!e.Img.IsCustom)
            {
                // Built-in faces get the file name without extension as their id, for example
                // "12.gif" gives "12"; the send and receive paths look up "#"+id in
                // ExpressionManager.SysExpressions.
                string tempKey = e.Img.FileName.Remove(e.Img.FileName.IndexOf('.'));
                System.Windows.Forms.Clipboard.SetText("<img id='" + tempKey + "' src='" + url + "'>", TextDataFormat.Html);
            }
            else
            {
                System.Windows.Forms.Clipboard.SetText("<img src='" + url + "'>", TextDataFormat.Html);
            }
            DataFormats.Format format = DataFormats.GetFormat(DataFormats.Html);
            if (htmlSend.CanPaste())
            {
                htmlSend.Paste();
            }
        }
        //2:对表情按钮进行操作
        private void btnFace_Click(object sender, EventArgs e)
        {
            // Places the popup so its bottom edge meets the top of the toolbar.
            System.Drawing.Point pp = new System.Drawing.Point(this.Location.X + 30 - 6, this.Location.Y + toolChat.Top - FaceForm.Height);

            FaceForm.Show(pp.X, pp.Y);
        }
        private void frmFaceSelector_ExpressionSelectedImg(object sender, System.Drawing.Image e)
        {
           
        }
        //3:对截图按钮进行操作
        private void btnImg_Click(object sender, EventArgs e)
        {
            CaptureImage.CaptureImageTool cit = new CaptureImage.CaptureImageTool();
            if (cit.ShowDialog() == DialogResult.OK)
            {
                Image img = cit.Image;

                string imgName = System.Guid.NewGuid().ToString();

                if (!System.IO.Directory.Exists(Config.ChatImagePath + UserLoginInfo.CurrentUserCode + "\\image\\"))
                {
                    System.IO.Directory.CreateDirectory(Config.ChatImagePath + UserLoginInfo.CurrentUserCode + "\\image\\");
                }
                string fileName = Config.ChatImagePath + UserLoginInfo.CurrentUserCode + "\\image\\" + imgName + ".jpg";
                img.Save(fileName, System.Drawing.Imaging.ImageFormat.Jpeg);

                string fileUrl = "file:///" + Config.ChatImagePath.Replace('\\', '/') + "//" + UserLoginInfo.CurrentUserCode + "/image/" + imgName + ".jpg";

                Clipboard.SetText("<img src='" + fileUrl + "'>", TextDataFormat.Html);
                DataFormats.Format format = DataFormats.GetFormat(DataFormats.Html);
                if (htmlSend.CanPaste())
                {
                    htmlSend.Paste();
                }
            }
        }
        
        //4:对消息记录按钮进行操作
        private void btnChatLogs_ButtonClick(object sender, EventArgs e)
        {
            // One log window is kept and recreated only when it is missing or has been disposed.
            if (m_frmChatLogs == null || m_frmChatLogs.IsDisposed)
            {
                m_frmChatLogs = new frmChatLogs(m_hltem, RecordType.ChatRoom);
            }
            m_frmChatLogs.Show();
            m_frmChatLogs.Activate();
        }
        #endregion

        #region 右键菜单
        //复制
        private void cmCopy_Click(object sender, EventArgs e)
        {
            htmlChat.Document.ExecCommand("Copy", false, null);
        }

        //全选
        private void cmSelectAll_Click(object sender, EventArgs e)
        {
            htmlChat.Document.ExecCommand("SelectAll", false, null);
        }
        //菜单可用否
        private void cmsRtbOperator_Opened(object sender, EventArgs e)
        {

        }
        #endregion

        #region 快捷键操作
        void htmlSend_keyDown(ChatUI.KeyDownType e)
        {
            switch(e)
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
        #endregion

        #region 对HTML右击事件
        private void Document_ContextMenuShowing(object sender, HtmlElementEventArgs e)
        {
            // Setting ReturnValue to false suppresses the browser's own menu; the form's copy and
            // select-all menu is shown instead, at the mouse position shifted by fixed offsets.
            e.ReturnValue = false;
            System.Drawing.Point pp = new System.Drawing.Point(e.ClientMousePosition.X + 9, e.ClientMousePosition.Y + 109);
            cmsRtbOperator.Show(this, pp);
        }


        #endregion
        /// <summary>
        /// Applies the chosen style to the editor body and re-assigns its HTML so the style is
        /// rendered. It saves the style under the same key the constructor reads.
        /// </summary>
        void uC_FontStyle_fontStyleChange(object sender, string fontStyle)
        {
            this.htmlSend.Document.Body.Style = fontStyle;
            htmlSend.BodyHtml = htmlSend.BodyHtml;
            FormBase.MainSettings.SetGgsKey("MyGroupChatFont", fontStyle);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keeps the face window at a fixed offset from the form's top-left corner; it is called on
        /// Load and on every move.
        /// </summary>
        private void SetFaceLocation()
        {
            fface.Location = new System.Drawing.Point(this.Location.X + 12, this.Location.Y - 5);
        }

        //对工具栏进行裁剪
        private void toolChat_Paint(object sender, PaintEventArgs e)
        {
            // In manager render mode, drawing is clipped one pixel short on the right and bottom
            // edges.
            if ((sender as ToolStrip).RenderMode == System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode)
            {
                System.Drawing.Rectangle toolchatRectangle = new Rectangle(0, 0, toolChat.Width - 1, toolChat.Height - 1);
                e.Graphics.SetClip(toolchatRectangle);
            }
        }

        /// <summary>
        /// Fills FLASHWINFO with its own size in cbSize, as the API requires, and flashes this
        /// window.
        /// </summary>
        private void WindowFlash()
        {
            Win32API.FLASHWINFO fInfo = new Win32API.FLASHWINFO();
            fInfo.cbSize = Convert.ToUInt32(System.Runtime.InteropServices.Marshal.SizeOf(fInfo));
            fInfo.hwnd = this.Handle; //要闪烁的窗口的句柄
            fInfo.dwFlags = 14; //闪烁的类型
            fInfo.uCount = uint.MaxValue; //闪烁窗口的次数
            fInfo.dwTimeout = 0; //窗口闪烁的频度，毫秒为单位；若该值为0，则为默认图标的闪烁频度
            Win32API.FlashWindowEx(ref fInfo);
        }

        private void frmChatRoom_Move(object sender, EventArgs e)
        {
            SetFaceLocation();
        }

        /// <summary>
        /// Detaches both room event handlers before dropping the operator reference.
        /// </summary>
        private void frmChatRoom_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_charRoomMessageOperator.GroupChatMessage -= new ChatRoomMessageOperator.GroupChatMessageHandler(m_charRoomMessageOperator_GroupChatMessage);
            m_charRoomMessageOperator.GroupChatPresence -= new ChatRoomMessageOperator.GroupChatPresenceHandler(m_charRoomMessageOperator_GroupChatPresence);
            m_charRoomMessageOperator = null;
        }
        //控制
        private void timer_Tick(object sender, EventArgs e)
        {
            // A single scroll to the bottom, then the timer stops until MsgRecord starts it again.
            htmlChat.Document.Window.ScrollTo(0, htmlChat.Document.Body.ScrollRectangle.Height);
            timer.Stop();
        }

        /// <summary>
        /// Standard Windows key-down and key-up message numbers.
        /// </summary>
        int WM_KEYDOWN = 0x0100;
        int WM_KEYUP = 0x0101;
        /// <summary>
        /// Sees every message of the application's message loop. Returning true swallows the
        /// message; the method returns true only for Ctrl+V aimed at the editor.
        /// </summary>
        public bool PreFilterMessage(ref System.Windows.Forms.Message msg)
        {
            if (msg.Msg == WM_KEYDOWN)
            {
                try
                {
                    if(htmlSend.MyWebBrower.IsDisposed) return false;
                    // A key window nested three levels inside the editor's browser counts as the
                    // editor.
                    if (GetParent(GetParent(GetParent(msg.HWnd))) == htmlSend.MyWebBrower.Handle)
                    {
                        // The low word of WParam holds the virtual key, and 86 is 'V'. Only Ctrl
                        // alone qualifies, so Ctrl+Shift+V is not caught.
                        if (ModifierKeys == Keys.Control && (msg.WParam.ToInt32() & 0xFFFF) == 86)
                        {
                            htmlSend.Paste();
                            // After pasting, the editor HTML is passed through
                            // HtmlHelper.FilterHTML.
                            htmlSend.BodyHtml = Common.HtmlHelper.FilterHTML(htmlSend.BodyHtml);
                            return true;
                        }
                    }
                }
                catch { }
            }
            return false;
        }

        /// <summary>
        /// Rebuilds the backgrounds only when the size really changed since the last rebuild, then
        /// records the new size.
        /// </summary>
        private void frmChatRoom_ResizeEnd(object sender, EventArgs e)
        {
            if (this.Size.Width != w || this.Size.Height != h)
            {
                ReLoadBackImg();
                w = this.Size.Width;
                h = this.Size.Height;
            }
        }
        /// <summary>
        /// Deletes both old temp images and renders new ones under a fresh GUID, so the URLs
        /// change. The new images are set as fixed backgrounds of both browser bodies, and the
        /// editor HTML is re-assigned to refresh it. Any error leaves the old look in place.
        /// </summary>
        private void ReLoadBackImg()
        {
            try
            {
                FormBase.DeleteFile(string.Format("{0}c{1}.temp", Config.TempPath, tempFileName));
                FormBase.DeleteFile(string.Format("{0}s{1}.temp", Config.TempPath, tempFileName));
                tempFileName = Guid.NewGuid().ToString();
                tempFileUrl_Chat = string.Format("file:///{0}c{1}.temp", Config.TempPath.Replace('\\', '/'), tempFileName);
                tempFileUrl_Send = string.Format("file:///{0}s{1}.temp", Config.TempPath.Replace('\\', '/'), tempFileName);
                FormBase.SaveChatFormBackImage(string.Format("c{0}.temp", tempFileName), htmlChat.Width, htmlChat.Height, htmlChat.Location.X, htmlChat.Location.Y);
                htmlChat.Document.Body.Style = "border:1px;background-image:url('" + tempFileUrl_Chat + "');background-attachment:fixed;";
                FormBase.SaveChatFormBackImage(string.Format("s{0}.temp", tempFileName), htmlSend.Width, htmlSend.Height, htmlSend.Location.X, htmlSend.Location.Y);
                string _tempUrl_Send = "background-image:url('" + tempFileUrl_Send + "');background-attachment:fixed;word-wrap:break-word; padding:5px; overflow:auto;line-height:150%;" + htmlSend.FontStyle;
                htmlSend.Document.Body.Style = _tempUrl_Send;
                htmlSend.BodyHtml = htmlSend.BodyHtml;
            }
            catch { }
        }

        /// <summary>
        /// Opens a private chat with the double-clicked member, or restores and activates the one
        /// already open. The member is resolved through the main roster, so members missing from it
        /// do nothing.
        /// </summary>
        private void chatListBoxGroup_DoubleClickSubItem(object sender, ChatListEventArgs e)
        {
            ChatListSubItem subItem = FormBase.MainRosterChatListBox.GetSubItemByUserKey(this.chatListBoxGroup.SelectSubItem.UserKey);
            if (subItem != null)
            {
                if (!Util.ChatForms.ContainsKey(subItem.Jid.Bare))
                {
                    frmChat fChat = new frmChat(subItem);
                    fChat.Show();
                    fChat.Activate();
                    // Clears the first pending notification from this contact. The tray text then
                    // names the next sender, or, when none are left, the icon is reset and its
                    // blink timer stops.
                    for (int i = 0; i < MainFormOperator.ReceviceMessageList.Count; i++)
                    {
                        if (MainFormOperator.ReceviceMessageList[i].Jid.Bare.Equals(subItem.Jid.Bare))
                        {
                            MainFormOperator.ReceviceMessageList.RemoveAt(i);
                            if (MainFormOperator.ReceviceMessageList.Count > 0)
                            {
                                MainFormOperator.notifyIcon.Text = MainFormOperator.ReceviceMessageList[0].DisplayName + "有新消息";
                            }
                            else
                            {
                                MainFormOperator.notifyIcon.Text = Config.ApplicationName;
                                MainFormOperator.timerPicTick.Stop();
                                MainFormOperator.notifyIcon.Icon = Resources.iconMsg1;
                            }
                            break;
                        }
                    }
                }
                else
                {
                    frmChat fChat = Util.ChatForms[subItem.Jid.Bare] as frmChat;
                    if (fChat.WindowState == FormWindowState.Minimized)
                    {
                        fChat.WindowState = FormWindowState.Normal;
                    }
                    fChat.Show();
                    fChat.Activate();
                }
            }
        }

        /// <summary>
        /// Besides the usual component cleanup, this unregisters the form from Util.GroupChatForms
        /// and detaches the skin handler.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            this.frmFaceSelector.Dispose();
            Util.GroupChatForms.Remove(m_RoomJid.Bare.ToLower());
            
            //释放内存（将当前内存保存到页面文件，将物理内存减少）
            IntPtr pHandle = WinApiOperater.GetCurrentProcess();
            // Passing -1 for both sizes asks Windows to trim the process working set.
            WinApiOperater.SetProcessWorkingSetSize(pHandle, -1, -1);

            Configtion.SkinManager.SkinChanged -= new EventHandler(SkinManager_SkinChanged);
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSchoolGroup));
            this.cmsRtbOperator = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cmSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSend = new Component.JxSkin.AlControl.AlButton.AlButton();
            this.btnClose = new Component.JxSkin.AlControl.AlButton.AlButton();
            this.lblTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.picM = new System.Windows.Forms.PictureBox();
            this.lnkFastLink = new System.Windows.Forms.LinkLabel();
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
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.uC_FontStyle = new BriviBex.ChatUI.UC_FontStyle();
            this.chatListBoxGroup = new Component.ChatListBox();
            this.cmsRtbOperator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGG)).BeginInit();
            this.toolChat.SuspendLayout();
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
            this.btnSend.Location = new System.Drawing.Point(1162, 877);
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
            this.btnClose.Location = new System.Drawing.Point(1081, 877);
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(104, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 12);
            this.label1.TabIndex = 57;
            this.label1.Text = "学如才识，不日进，则日退。";
            // 
            // picM
            // 
            this.picM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.picM.BackColor = System.Drawing.Color.Transparent;
            this.picM.Image = global::BriviBex.Properties.Resources.faceDefaultBoy_online1;
            this.picM.Location = new System.Drawing.Point(1281, 729);
            this.picM.Name = "picM";
            this.picM.Size = new System.Drawing.Size(110, 110);
            this.picM.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picM.TabIndex = 60;
            this.picM.TabStop = false;
            // 
            // lnkFastLink
            // 
            this.lnkFastLink.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(0)))));
            this.lnkFastLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkFastLink.AutoSize = true;
            this.lnkFastLink.BackColor = System.Drawing.Color.Transparent;
            this.lnkFastLink.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(127)))), ((int)(((byte)(178)))));
            this.lnkFastLink.Location = new System.Drawing.Point(1286, 697);
            this.lnkFastLink.MaximumSize = new System.Drawing.Size(190, 12);
            this.lnkFastLink.Name = "lnkFastLink";
            this.lnkFastLink.Size = new System.Drawing.Size(107, 12);
            this.lnkFastLink.TabIndex = 61;
            this.lnkFastLink.TabStop = true;
            this.lnkFastLink.Text = "关爱孩子 服务教育";
            // 
            // picGG
            // 
            this.picGG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picGG.BackColor = System.Drawing.Color.Transparent;
            this.picGG.Image = global::BriviBex.Properties.Resources.xcGreen;
            this.picGG.Location = new System.Drawing.Point(1243, 35);
            this.picGG.Name = "picGG";
            this.picGG.Size = new System.Drawing.Size(180, 45);
            this.picGG.TabIndex = 62;
            this.picGG.TabStop = false;
            // 
            // htmlChat
            // 
            this.htmlChat.AllowNavigation = false;
            this.htmlChat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.htmlChat.Location = new System.Drawing.Point(6, 86);
            this.htmlChat.MinimumSize = new System.Drawing.Size(20, 18);
            this.htmlChat.Name = "htmlChat";
            this.htmlChat.ScriptErrorsSuppressed = true;
            this.htmlChat.Size = new System.Drawing.Size(1234, 626);
            this.htmlChat.TabIndex = 68;
            this.htmlChat.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.htmlChat_DocumentCompleted);
            // 
            // wbFroSend
            // 
            this.wbFroSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.wbFroSend.Location = new System.Drawing.Point(205, 876);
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
            this.btnChatLogs});
            this.toolChat.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolChat.Location = new System.Drawing.Point(6, 715);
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
            this.btnChatLogs.Size = new System.Drawing.Size(87, 22);
            this.btnChatLogs.Text = "消息记录";
            this.btnChatLogs.Click += new System.EventHandler(this.btnChatLogs_ButtonClick);
            // 
            // timer
            // 
            this.timer.Interval = 300;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // uC_FontStyle
            // 
            this.uC_FontStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uC_FontStyle.BackColor = System.Drawing.Color.Transparent;
            this.uC_FontStyle.Location = new System.Drawing.Point(6, 683);
            this.uC_FontStyle.Name = "uC_FontStyle";
            this.uC_FontStyle.Size = new System.Drawing.Size(1234, 32);
            this.uC_FontStyle.TabIndex = 69;
            this.uC_FontStyle.Visible = false;
            // 
            // chatListBoxGroup
            // 
            this.chatListBoxGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chatListBoxGroup.BackColor = System.Drawing.Color.Transparent;
            this.chatListBoxGroup.ForeColor = System.Drawing.Color.DarkOrange;
            this.chatListBoxGroup.HarListBoxType = Component.HarListBoxType.LevelType;
            this.chatListBoxGroup.ItemColor = System.Drawing.Color.Transparent;
            this.chatListBoxGroup.Location = new System.Drawing.Point(1248, 110);
            this.chatListBoxGroup.Name = "chatListBoxGroup";
            this.chatListBoxGroup.SelectSubItem = null;
            this.chatListBoxGroup.Size = new System.Drawing.Size(177, 585);
            this.chatListBoxGroup.SubItemColor = System.Drawing.Color.Transparent;
            this.chatListBoxGroup.TabIndex = 75;
            this.chatListBoxGroup.Text = "chatListBox1";
            this.chatListBoxGroup.DoubleClickSubItem += new Component.ChatListBox.ChatListEventHandler(this.chatListBoxGroup_DoubleClickSubItem);
            // 
            // frmSchoolGroup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BacklightImg = global::BriviBex.Properties.Resources.main_png_bkg1;
            this.BacklightLTRB = new System.Drawing.Rectangle(10, 40, 10, 70);
            this.ClientSize = new System.Drawing.Size(1434, 912);
            this.Controls.Add(this.toolChat);
            this.Controls.Add(this.wbFroSend);
            this.Controls.Add(this.uC_FontStyle);
            this.Controls.Add(this.htmlChat);
            this.Controls.Add(this.picGG);
            this.Controls.Add(this.lnkFastLink);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.picM);
            this.Controls.Add(this.chatListBoxGroup);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSchoolGroup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmChatRoom_FormClosed);
            this.Load += new System.EventHandler(this.frmChatRoom_Load);
            this.Move += new System.EventHandler(this.frmChatRoom_Move);
            this.ResizeEnd += new System.EventHandler(this.frmChatRoom_ResizeEnd);
            this.Controls.SetChildIndex(this.chatListBoxGroup, 0);
            this.Controls.SetChildIndex(this.picM, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.btnSend, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.lnkFastLink, 0);
            this.Controls.SetChildIndex(this.picGG, 0);
            this.Controls.SetChildIndex(this.htmlChat, 0);
            this.Controls.SetChildIndex(this.uC_FontStyle, 0);
            this.Controls.SetChildIndex(this.wbFroSend, 0);
            this.Controls.SetChildIndex(this.toolChat, 0);
            this.cmsRtbOperator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGG)).EndInit();
            this.toolChat.ResumeLayout(false);
            this.toolChat.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
       
        #endregion

    }
}
