/*
 * Runs a window for one group chat room: it shows room messages as HTML in a browser view, lists
 * the room's members, and sends HTML messages typed in an editor. The constructor registers the
 * form in Util.GroupChatForms under the lowercased bare room JID. Load fills the member list and
 * takes online states from the room's ChatRoomMessageOperator. Only after the chat document
 * finishes loading are cached messages replayed and the operator's message and presence events
 * subscribed. Image upload and download run on delegate worker threads, and each browser DOM
 * access is marshalled back with Invoke; closing unsubscribes from the operator and Dispose
 * removes the registry entry.
 */
using System;
using System.IO;
using System.Web;
using System.Drawing;
using agsXMPP;
using agsXMPP.Xml;
using System.Net;
using System.Threading;
using agsXMPP.Xml.Dom;
using agsXMPP.protocol.client;
using agsXMPP.protocol.Base;
using agsXMPP.protocol.extensions.nickname;
using System.Collections;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using BriviBex.ChatUI;

using Common;
using Configtion;
using System.Runtime.InteropServices;
using BriviBex.AppClassCode;

namespace BriviBex
{
    /// <summary>
    /// Also acts as an application-wide message filter, added in the constructor, so
    /// PreFilterMessage sees key messages for every window on the UI thread, including the editor's
    /// inner browser windows.
    /// </summary>
    public class frmChatRoom : Component.JxSkin.AlForm.AlBaseForm, IMessageFilter
    {
        /// <summary>
        /// Used by PreFilterMessage to walk up from the window that received a key to the editor's
        /// browser control.
        /// </summary>
        [DllImport("user32.dll", ExactSpelling = true, CharSet = CharSet.Auto)]
        private static extern IntPtr GetParent(IntPtr hWnd);
        #region 私有字典
        /// <summary>
        /// Its bare form, lowercased, is the key in both Util.GroupChatForms and
        /// Util.GroupChatObjs.
        /// </summary>
        private agsXMPP.Jid m_RoomJid;//群组jid
        private agsXMPP.XmppClientConnection m_XmppCon;
        private string m_Nickname;
        /// <summary>
        /// Supplies the room JID, GroupKey, UserType and the MessageCache of messages that arrived
        /// before this window existed.
        /// </summary>
        private Component._ChatListBox.ChatListSubItem m_hltem;//当前聊天目标的item
        private frmExpressionSelector frmFaceSelector = null;
        /// <summary>
        /// Taken from Util.GroupChatObjs in Load; it provides OnLineRoster and the room events, and
        /// is set to null when the form closes.
        /// </summary>
        private ChatRoomMessageOperator m_charRoomMessageOperator;
        /// <summary>
        /// Refers to m_hltem.MessageCache once the chat document has loaded; it is replayed and
        /// then cleared.
        /// </summary>
        private System.Collections.ArrayList _messageCache;
        private frmChatLogs m_frmChatLogs = null;
        private frmFaceForChat fface;

        /// <summary>
        /// Created in the constructor rather than by InitializeComponent, because it needs the font
        /// style and the send-area background URL.
        /// </summary>
        private ChatUI.UC_Editor htmlSend;

        private string tempFileUrl_Chat;
        private string tempFileUrl_Send;
        private string tempFileName;

        /// <summary>
        /// Set in Load from the room's entry for the current user, or from the login name; it
        /// appears in the header of every outgoing message.
        /// </summary>
        private string displayUserName;

        /// <summary>
        /// These delegates run work on the thread pool via BeginInvoke, or call back into the UI
        /// thread via Invoke so a worker can reach the browser DOM.
        /// </summary>
        private delegate void LoadImageHandler(agsXMPP.protocol.client.Message msg);
        private LoadImageHandler loadImg;
        private delegate void UploadImagesHandler(string msgId);
        private UploadImagesHandler gp;
        private delegate System.Windows.Forms.HtmlElementCollection GetImageElement(string msgId);
        private delegate System.Windows.Forms.HtmlDocument GetWebBrowserDocument();
        private delegate System.Windows.Forms.HtmlDocument GetWebBrowserDocumentChat();
        private delegate System.Windows.Forms.HtmlElement GetElementById(string id);
        private delegate string GetBodyHtml(string msgId);
        private delegate void MsgRecordHandel(agsXMPP.protocol.client.Message msg);
        private delegate void ErrorMessageHandle();
        #endregion
        /// <summary>
        /// Member entries shown in the list, keyed by UserKey; the values are clones of main-roster
        /// items, and a ContainsKey check guards the add in IncomingMessage.
        /// </summary>
        public System.Collections.Hashtable HarRoster = new System.Collections.Hashtable();
        private System.Windows.Forms.RichTextBox rtfRecord = new System.Windows.Forms.RichTextBox();
        private int OnlineNum = 0;
        private int teacherOnlineNum = 0;
        /// <summary>
        /// Last width and height seen, compared in ResizeEnd so background images are rebuilt only
        /// when the size actually changed.
        /// </summary>
        private int w = 0, h = 0;
        private string imgName = "";
        /// <summary>
        /// Window message numbers; PreFilterMessage reacts only to WM_KEYDOWN.
        /// </summary>
        private int WM_KEYDOWN = 256;
        private int WM_KEYUP = 257;
        private System.ComponentModel.IContainer components = null;
        private Component.JxSkin.AlControl.AlButton.AlButton btnSend;
        private Component.JxSkin.AlControl.AlButton.AlButton btnClose;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox picM;
        private System.Windows.Forms.LinkLabel lnkFastLink;
        private System.Windows.Forms.PictureBox picGG;
        private System.Windows.Forms.ToolTip toolTip1;
        private ContextMenuStrip cmsRtbOperator;
        private ToolStripMenuItem cmCopy;
        private ToolStripMenuItem cmSelectAll;

        #region Html
        /// <summary>
        /// The visible conversation; each incoming message is a div whose id is the message id, and
        /// each local echo is a div whose id is "m" plus that id.
        /// </summary>
        private System.Windows.Forms.WebBrowser htmlChat;
        private BriviBex.ChatUI.UC_FontStyle uC_FontStyle;
        #endregion
        /// <summary>
        /// Hidden browser used as a scratch DOM: element "forsend" holds the local echo, element
        /// "forrecord" holds the log copy of an incoming message, and a div "p"+msgId holds each
        /// message still being sent.
        /// </summary>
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
        /// <summary>
        /// A one-shot 300 ms timer that scrolls the chat to the bottom after a downloaded image has
        /// changed the page height.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private Component.ChatListBox chatListBoxGroup;
        private Label lblMyName;

        /// <summary>
        /// Created on first use by the FaceForm property.
        /// </summary>
        public ImagePopup _faceForm = null;

        /// <summary>
        /// Order matters: the controls must exist before the font bar is set, and the temp URLs
        /// must be built before the editor is created, because the editor takes the send-area URL.
        /// </summary>
        public frmChatRoom(Component._ChatListBox.ChatListSubItem hltem)
        {
            InitializeComponent();

            tempFileName = System.Guid.NewGuid().ToString();
            tempFileUrl_Chat = string.Format("file:///{0}c{1}.temp", Common.Config.TempPath.Replace('\\', '/'), tempFileName);
            tempFileUrl_Send = string.Format("file:///{0}s{1}.temp", Common.Config.TempPath.Replace('\\', '/'), tempFileName);

            // Added to the application, not to this form, so the filter stays active until it is
            // removed elsewhere.
            System.Windows.Forms.Application.AddMessageFilter(this);
            string fontStyle = string.Empty;
            // The saved group chat font is applied to the font bar; if parsing fails, the
            // exception is ignored and the editor starts with an empty style.
            if (FormBase.MainSettings.HashSettings["MyGroupChatFont"] != null)
            {
                string fontString = FormBase.MainSettings.HashSettings["MyGroupChatFont"].ToString();
                try
                {
                    uC_FontStyle.SetFontStyle(fontString);
                    uC_FontStyle.FontStyle = fontString;
                    fontStyle = fontString;
                }
                catch { }
            }

            htmlSend = new ChatUI.UC_Editor(fontStyle, tempFileUrl_Send);

            this.Controls.Add(htmlSend);
            // Index 0 puts the editor at the front of the z-order, above the skinned background.
            this.Controls.SetChildIndex(htmlSend, 0);

            // Small picture window that shows the group icon; Load shows it owned by this form,
            // and SetFaceLocation keeps it pinned to the form's corner.
            fface = new frmFaceForChat(Common.Resources.groupIcon_large);
            frmFaceSelector = new frmExpressionSelector();
            frmFaceSelector.ExpressionSelectedImg += new ExpressionSelectedImgHandler(frmFaceSelector_ExpressionSelectedImg);
            m_RoomJid = hltem.Jid;
            m_hltem = hltem;

            this.Text = hltem.DisplayName;
            this.lblTitle.Text = hltem.DisplayName;


            // A single top-level item; every member goes into Items[0].SubItems, and OnPaint
            // counts that collection for the online and total numbers.
            this.chatListBoxGroup.Items.Add(new Component._ChatListBox.ChatListItem("成员列表", true));

            // Dispose removes this same key, so a room can be found through GroupChatForms only
            // while its window exists.
            BriviBex.AppClassCode.Util.GroupChatForms.Add(m_RoomJid.Bare.ToLower(), this);

            InitForm();

        }

        /// <summary>
        /// 初始化窗体的相关属性:位置信息
        /// </summary>
        private void InitForm()
        {
            // w and h start from this size, so the first ResizeEnd rebuilds the backgrounds only
            // if the size really changes.
            this.Size = Common.Config.ChatRoomFormSize;
            w = this.Size.Width;
            h = this.Size.Height;
            this.MinimumSize = Common.Config.ChatRoomFormMinimumSize;
            // The editor sits 3 px below the toolbar, matches the chat view's width, and is 128 px
            // high.
            this.htmlSend.Location = new Point(6, this.toolChat.Location.Y + this.toolChat.Height + 3);
            this.htmlSend.Size = new Size(this.htmlChat.Width, 128);
            this.chatListBoxGroup.HarListBoxType = Component.HarListBoxType.GroupManage;
            this.BackColor = Configtion.SkinManager.CurrentSkinModel.BaseColor;
            this.BackgroundImage = Configtion.SkinManager.CurrentSkinModel.MainFormBack;
            btnSend.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;
            btnClose.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;
            this.lnkFastLink.Text = Common.Config.HLinkText;
            // Later code expects this document to contain the elements "forsend" and "forrecord",
            // which it looks up by id.
            this.wbFroSend.DocumentText = Common.Config.HtmlDocmentTextForSend;
            // Writes the two background snapshot files from each area's current bounds; the chat
            // template then points at its file through the "#imgUrl#" placeholder.
            FormBase.SaveChatFormBackImage(string.Format("c{0}.temp", tempFileName), htmlChat.Width, htmlChat.Height, htmlChat.Location.X, htmlChat.Location.Y);
            FormBase.SaveChatFormBackImage(string.Format("s{0}.temp", tempFileName), htmlSend.Width, htmlSend.Height, htmlSend.Location.X, htmlSend.Location.Y);

            // Assigning DocumentText starts a load whose DocumentCompleted handler replays cached
            // messages and subscribes to room events.
            htmlChat.DocumentText = Common.Config.ChatHtmlDocmentText.Replace("#imgUrl#", tempFileUrl_Chat);

            // Swaps the browser's own right-click menu for cmsRtbOperator.
            htmlChat.Document.ContextMenuShowing += new HtmlElementEventHandler(Document_ContextMenuShowing);



            uC_FontStyle.fontStyleChange += new BriviBex.ChatUI.UC_FontStyle.FontStyleHandler(uC_FontStyle_fontStyleChange);

            htmlSend.keyDown += new ChatUI.UC_Editor.KeyDownDelegate(htmlSend_keyDown);
            htmlSend.SetupTimer();

            // Backgrounds are rebuilt on the base form's sizeChanged and on skin changes;
            // SkinChanged is removed again in Dispose.
            this.sizeChanged += new EventHandler(frmChatRoom_sizeChanged);
            SkinManager.SkinChanged += new EventHandler(SkinManager_SkinChanged);
        }
        private void frmChatRoom_sizeChanged(object sender, EventArgs e)
        {
            ReLoadBackImg();
        }
        private void SkinManager_SkinChanged(object sender, EventArgs e)
        {
            this.BackColor = Configtion.SkinManager.CurrentSkinModel.BaseColor;
            this.BackgroundImage = Configtion.SkinManager.CurrentSkinModel.MainFormBack;
            btnSend.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;
            btnClose.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;
            ReLoadBackImg();
        }
        private void frmChatRoom_Load(object sender, EventArgs e)
        {
            try
            {
                // Member loading depends on the room item's UserType: "其它人员" fills the list from
                // MainUserRoster, while "管理人员" and "任课老师" make the list 35 px taller and move the
                // link down by the same amount.
                switch (m_hltem.UserType)
                {
                    case Common.Model.PersonelType.管理人员:
                        LoadTeacherGroupList();
                        this.chatListBoxGroup.Height += 35;
                        this.lnkFastLink.Top += 35;
                        break;
                    case Common.Model.PersonelType.其它人员:
                        LoadTeacherClassGroupList();
                        break;
                    case Common.Model.PersonelType.家长:
                        LoadParentClassGroupList();
                        break;
                    case Common.Model.PersonelType.任课老师:
                        this.chatListBoxGroup.Height += 35;
                        this.lnkFastLink.Top += 35;
                        break;
                    default:
                        break;
                }

                // The current user's own entry is looked up by lowercased user code; if it is not
                // in the room list, the login name is used.
                Component._ChatListBox.ChatListSubItem chatLinstSubItem = HarRoster[Common.UserLoginInfo.CurrentUserCode.ToLower()] as Component._ChatListBox.ChatListSubItem;

                displayUserName = Common.UserLoginInfo.CurrentUserName;

                if (chatLinstSubItem != null)
                    displayUserName = chatLinstSubItem.DisplayName;
                this.lblMyName.Text = displayUserName;


                // Profile updates raised by the main form are copied into this room's matching
                // entries.
                FormBase.MainForm.EventOnUpdateInfo += new frmMain.OnUpdateInfoDelegate(MainForm_EventOnUpdateInfo);

                //initrosterlist
                m_charRoomMessageOperator = BriviBex.AppClassCode.Util.GroupChatObjs[m_RoomJid.Bare.ToLower()] as ChatRoomMessageOperator;
                foreach (string roster in m_charRoomMessageOperator.OnLineRoster)
                {
                    SetRosterOnline(roster);
                }
                this.picM.Image = Common.UserLoginInfo.CurrentFaceImage;
                // The window is shown before it is sized and placed, so its final size and
                // position are set on a live window.
                fface.Show(this);
                fface.Size = new Size(72, 72);
                SetFaceLocation();
            }
            catch (Exception ex)
            {
                // Any failure while loading disposes the form, which also removes its
                // GroupChatForms entry.
                this.Dispose();
            }
        }
        private void MainForm_EventOnUpdateInfo(object sender, Component._ChatListBox.ChatListSubItem item)
        {
            // Only members present in this room's list are updated; the head image is cloned so
            // the two lists do not share one Image.
            Component._ChatListBox.ChatListSubItem subItem = chatListBoxGroup.GetSubItemByUserKey(item.UserKey);
            if (subItem != null)
            {
                subItem.HeadImage = item.HeadImage.Clone() as Image;
                subItem.FaceUrl = item.FaceUrl;
                subItem.SystemIconIndex = item.SystemIconIndex;
                subItem.PersonalMsg = item.PersonalMsg;
            }
        }

        private void m_charRoomMessageOperator_GroupChatMessage(object sender, agsXMPP.protocol.client.Message msg, object data)
        {
            // Room events may arrive on a network thread; BeginInvoke queues the same handler onto
            // the UI thread without blocking the sender.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ChatRoomMessageOperator.GroupChatMessageHandler(m_charRoomMessageOperator_GroupChatMessage), new object[] { sender, msg, data });
            }
            else
            {
                if (msg.Type == MessageType.groupchat)
                {
                    // The current user's nickname is the IndexUser id for "任课老师" and the
                    // lowercased user code otherwise; a message whose From.Resource equals it is
                    // dropped, because SendMsg has already echoed it locally.
                    string nickname = string.Empty;
                    if (m_hltem.UserType == Common.Model.PersonelType.任课老师)
                    {
                        nickname = Common.UserLoginInfo.LoginBaseInfo.IndexUser.id.ToString();
                    }
                    else
                    {
                        nickname = Common.UserLoginInfo.CurrentUserCode.ToLower();
                    }
                    if (nickname.Equals(msg.From.Resource))
                        return;


                    //获取信息时间
                    string msgTime = string.Empty;
                    // Delayed history messages keep their XDelay stamp, and live ones use the
                    // local time; the "msgtime" tag is what IncomingMessage parses for the log
                    // time.
                    if (msg.XDelay != null)
                    {
                        msgTime = msg.XDelay.Stamp.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    else
                    {
                        msgTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    msg.SetTag("msgtime", msgTime);
                    // Fills the "#MSGTIME#" placeholder that SendHtmlTo put in the header, so each
                    // receiver shows the time in the "yyyy-MM-dd HH:mm:ss" form.
                    if (msg.Body != null)
                        msg.Body = msg.Body.Replace("#MSGTIME#", msgTime);

                    this.IncomingMessage(msg);

                    // The taskbar entry flashes when the window is minimized or the editor lacks
                    // focus.
                    if (this.WindowState == FormWindowState.Minimized || !htmlSend.Focused)
                    {
                        Common.Win32API.FlashWindow(this.Handle, true);
                    }
                }

            }
        }

        private void m_charRoomMessageOperator_GroupChatPresence(object sender, agsXMPP.protocol.client.Presence pres, object data)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ChatRoomMessageOperator.GroupChatPresenceHandler(m_charRoomMessageOperator_GroupChatPresence), new object[] { sender, pres, data });
            }
            else
            {
                // The presence's resource is the member's user key; unavailable marks the member
                // OnLeave, and any other type marks them Online.
                if (pres.Type == agsXMPP.protocol.client.PresenceType.unavailable)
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
        /// 用户上线
        /// </summary>
        /// <param name="userId"></param>
        private void SetRosterOnline(string userId)
        {
            // Keys with no entry in the list are ignored, so presence from non-members changes
            // nothing.
            Component._ChatListBox.ChatListSubItem subItem = chatListBoxGroup.GetSubItemByUserKey(userId);
            if (subItem != null)
            {
                subItem.Status = Component._ChatListBox.ChatListSubItem.UserStatus.Online;
            }
        }
        /// <summary>
        /// 用户下线
        /// </summary>
        /// <param name="userId"></param>
        private void SetRosterOffline(string userId)
        {
            Component._ChatListBox.ChatListSubItem subItem = chatListBoxGroup.GetSubItemByUserKey(userId);
            if (subItem != null)
            {
                // Offline members are shown with the OnLeave status.
                subItem.Status = Component._ChatListBox.ChatListSubItem.UserStatus.OnLeave;
            }
        }
        //全部下线
        public void RosterOfflineAll()
        {
            // Each roster value whose Status is Online is set offline; then both counters reset
            // and the form repaints so OnPaint's online count is redrawn.
            foreach (DictionaryEntry de in this.HarRoster)
            {
                Component.HarListBox.HarListBoxItem tmpSubItem = de.Value as Component.HarListBox.HarListBoxItem;
                if (tmpSubItem.Status == Component.HarListBox.ItemStatus.Online)
                {
                    SetRosterOffline(tmpSubItem.userKey);
                }
            }
            teacherOnlineNum = 0;
            OnlineNum = 0;
            this.Refresh();
        }
        void htmlChat_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Cached messages are shown before the events are attached, so they come before any
            // live message.
            this._messageCache = m_hltem.MessageCache;
            IncomingMessageFromCache();
            m_charRoomMessageOperator.GroupChatMessage += new ChatRoomMessageOperator.GroupChatMessageHandler(m_charRoomMessageOperator_GroupChatMessage);
            m_charRoomMessageOperator.GroupChatPresence += new ChatRoomMessageOperator.GroupChatPresenceHandler(m_charRoomMessageOperator_GroupChatPresence);
            frmMain.canOpenWindow = true;
        }
        /// <summary>
        /// 显示聊消息缓存里的未显示的聊天内容
        /// </summary>
        public void IncomingMessageFromCache()
        {
            // The cache is cleared after replay, so calling this again shows none of them a second
            // time.
            if (_messageCache.Count > 0)
            {
                foreach (agsXMPP.protocol.client.Message msg in _messageCache)
                {
                    IncomingMessage(msg);
                }
                _messageCache.Clear();
            }
        }
        /// <summary>
        /// Shows one room message, adds its sender to the list if needed, and writes it to the room
        /// chat log; it runs on the UI thread.
        /// </summary>
        private void IncomingMessage(agsXMPP.protocol.client.Message msg)
        {
            // Error messages are neither shown nor logged.
            if (msg.Type == MessageType.error)
            {
            }
            else
            {
                // Messages that carry a subject are not shown.
                if (msg.Subject != null)
                {
                    return;
                }
                if (msg.Body != null && msg.From.Resource != null)
                {

                    // A sender not yet listed is cloned from the main roster and keeps its online
                    // state; a sender missing from the main roster gets only a log row with empty
                    // name and body, and the message is not shown.
                    if (!this.HarRoster.ContainsKey(msg.From.Resource))
                    {

                        Component._ChatListBox.ChatListSubItem subItem = BriviBex.AppClassCode.FormBase.MainRosterChatListBox.GetSubItemByUserKey(msg.From.Resource);
                        if (subItem != null)
                        {
                            Component._ChatListBox.ChatListSubItem newItem = subItem.Conle();
                            this.chatListBoxGroup.Items[0].SubItems.Add(newItem);
                            this.HarRoster.Add(newItem.UserKey, newItem);
                            if (((Component._ChatListBox.ChatListSubItem)subItem).Status == Component._ChatListBox.ChatListSubItem.UserStatus.Online)
                            {
                                SetRosterOnline(msg.From.Resource);
                            }
                        }
                        else
                        {
                            Common.ChatLogsHelper.insertRoomChatLogs(Common.UserLoginInfo.CurrentUserCode,
                                m_hltem.GroupKey,
                                msg.From.Resource,
                                "",
                                msg.Id,
                                "",
                                Convert.ToDateTime(msg.GetTag("msgtime")));
                            return;
                        }



                    }

                    // Placeholders are replaced after filtering: in the visible copy "#loading#"
                    // becomes the loading image and "#errorimg#" the error image, while the log
                    // copy replaces only "#loading#".
                    string msgBody = Common.HtmlHelper.FilterHTML(msg.Body);
                    string content = msgBody.Replace("#loading#", Common.Config.ChatImageLoadingImg).Replace("#errorimg#", Common.Config.ChatImageErrorImg);

                    string valueForLogsBase64 = msgBody.Replace("#loading#", Common.Config.ChatImageLoadingImg);
                    // The appended HTML contains the sender's div with id msg.Id, which the image
                    // lookup below relies on.
                    htmlChat.Document.Body.InnerHtml += content;

                    string valueForLogs = valueForLogsBase64;
                    // The log copy is built in the hidden browser so its images can be rewritten
                    // without touching the visible chat.
                    wbFroSend.Document.GetElementById("forrecord").InnerHtml = valueForLogs;

                    HtmlElementCollection hec = htmlChat.Document.GetElementById(msg.Id).GetElementsByTagName("img");
                    Component._ChatListBox.ChatListSubItem item = HarRoster[msg.From.Resource] as Component._ChatListBox.ChatListSubItem;
                    // When the message has images, LoadImg downloads them on a worker thread while
                    // the log copy is rewritten to point at the files that download will create.
                    if (hec.Count > 0)
                    {
                        loadImg = new LoadImageHandler(LoadImg);
                        AsyncCallback callBack = new AsyncCallback(AsyncCallbackImplForLoadImg);
                        loadImg.BeginInvoke(msg, callBack, null);

                        HtmlElementCollection hecForLogs = wbFroSend.Document.GetElementById("forrecord").GetElementsByTagName("img");

                        foreach (HtmlElement he in hecForLogs)
                        {
                            string id = "#" + he.GetAttribute("id");
                            if (Common.ExpressionManager.SysExpressions.ContainsKey(id))
                            {
                                // A built-in expression with id "smile" is looked up as "#smile"
                                // and pointed at ChatExpressionImageUrl plus "smile.gif".
                                he.SetAttribute("src", Common.Config.ChatExpressionImageUrl + he.GetAttribute("id").ToString() + ".gif");
                            }
                            else
                            {
                                string imgUrl = he.GetAttribute("src_big");
                                if (imgUrl != "none" && !string.IsNullOrEmpty(imgUrl))
                                {
                                    string imgUrl_Big = he.GetAttribute("src_big");
                                    string imgRemoteName = imgUrl_Big.Substring(imgUrl_Big.LastIndexOf('/') + 1);
                                    string imgLocalUrl = "file:///" + Common.Config.ChatImagePath.Replace('\\', '/') + "//" + Common.UserLoginInfo.CurrentUserCode + "/image/" + imgRemoteName;
                                    he.SetAttribute("src", imgLocalUrl);
                                    he.SetAttribute("src_big", "none");
                                }
                            }
                        }

                        Common.ChatLogsHelper.insertRoomChatLogs(Common.UserLoginInfo.CurrentUserCode,
                                m_hltem.GroupKey,
                                msg.From.Resource,
                                item.DisplayName,
                                msg.Id,
                                wbFroSend.Document.GetElementById("forrecord").InnerHtml,
                                Convert.ToDateTime(msg.GetTag("msgtime")));
                        // Cleared so the next incoming message starts with an empty log area.
                        wbFroSend.Document.GetElementById("forrecord").InnerHtml = "";
                    }
                    else
                    {
                        // Without images, the visible element's HTML is logged as it stands.
                        Common.ChatLogsHelper.insertRoomChatLogs(Common.UserLoginInfo.CurrentUserCode,
                                m_hltem.GroupKey,
                                msg.From.Resource,
                                item.DisplayName,
                                msg.Id,
                                htmlChat.Document.GetElementById(msg.Id).InnerHtml,
                                Convert.ToDateTime(msg.GetTag("msgtime")));
                    }
                    // Keeps the newest message in view.
                    htmlChat.Document.Window.ScrollTo(0, htmlChat.Document.Body.ScrollRectangle.Height);
                }
            }
        }


        public void AsyncCallbackImplForLoadImg(IAsyncResult ar)
        {
        }
        /// <summary>
        /// Runs on a thread-pool thread: the image elements are collected on the UI thread, and
        /// every attribute read or write goes back through Invoke.
        /// </summary>
        private void LoadImg(agsXMPP.protocol.client.Message msg)
        {
            frmChatRoom.GetWebBrowserDocumentChat getBrowserDocument = new GetWebBrowserDocumentChat(GetDocumentChat);
            HtmlDocument hd = (HtmlDocument)this.Invoke(getBrowserDocument);
            System.Collections.ArrayList hec = new System.Collections.ArrayList();
            this.Invoke((MethodInvoker)delegate
            {
                foreach (HtmlElement el in hd.GetElementById(msg.Id).GetElementsByTagName("img"))
                {
                    hec.Add(el);
                }
            });
            foreach (HtmlElement he in hec)
            {
                // Expressions are pointed at the shared expression images; other images are
                // downloaded and pointed at the local copy.
                string id = "#" + GetElementAttribute(he, "id");
                if (Common.ExpressionManager.SysExpressions.ContainsKey(id))
                {
                    SetElementAttribute(he, "src", Common.Config.ChatExpressionImageUrl + GetElementAttribute(he, "id").ToString() + ".gif");
                }
                else
                {
                    string imgUrl = GetElementAttribute(he, "src_big");

                    string imgUrl_Big = "";
                    // The source is src_big when present; if src_big is empty, src is used
                    // instead, unless src still points at the "loading26" image.
                    if (string.IsNullOrEmpty(imgUrl) && GetElementAttribute(he, "src").IndexOf("loading26") < 0)
                    {
                        imgUrl_Big = GetElementAttribute(he, "src");
                    }
                    else
                    {
                        imgUrl_Big = GetElementAttribute(he, "src_big");
                    }
                    // The file name is the text after the last '/' or '\', so "a/b/abc.jpg"
                    // becomes "abc.jpg".
                    string imgRemoteName = imgUrl_Big.Substring(imgUrl_Big.LastIndexOfAny(new char[] { '/', '\\' }) + 1);
                    // The per-user image folder is created the first time it is needed.
                    if (!Directory.Exists(Common.Config.ChatImagePath + Common.UserLoginInfo.CurrentUserCode + "\\image\\"))
                    {
                        Directory.CreateDirectory(Common.Config.ChatImagePath + Common.UserLoginInfo.CurrentUserCode + "\\image\\");
                    }

                    // Waits up to 5000, in Downloader's time unit; on failure the element shows
                    // the configured error image.
                    bool isDownLoad = Common.Downloader.DownloadPicture(imgUrl_Big, Common.Config.ChatImagePath + Common.UserLoginInfo.CurrentUserCode + "\\image\\" + imgRemoteName,5000);
                    if (isDownLoad)
                    {
                        string imgLocalUrl = "file:///" + Common.Config.ChatImagePath.Replace('\\', '/') + "//" + Common.UserLoginInfo.CurrentUserCode + "/image/" + imgRemoteName;
                        SetElementAttribute(he, "src", imgLocalUrl);
                    }
                    else
                    {
                        SetElementAttribute(he, "src", Common.Config.ChatImageErrorImg);
                    }

                    // "none" marks the element as downloaded.
                    SetElementAttribute(he, "src_big", "none");

                    MsgRecordHandel msgRecord = new MsgRecordHandel(this.MsgRecord);
                    // Starts the scroll timer once each image has been replaced.
                    this.Invoke(msgRecord, new object[] { msg });
                }
            }
        }
        /// <summary>
        /// The element belongs to the browser on the UI thread, so the read runs there through
        /// Invoke and its value comes back in a captured variable.
        /// </summary>
        private string GetElementAttribute(HtmlElement he, string name)
        {
            string value = null;
            this.Invoke((MethodInvoker)delegate { value = he.GetAttribute(name); });
            return value;
        }
        private void SetElementAttribute(HtmlElement he, string name, string value)
        {
            this.Invoke((MethodInvoker)delegate { he.SetAttribute(name, value); });
        }
        private void LoadTeacherGroupList()
        {
        }
        /// <summary>
        /// Finds the roster group whose GroupKey matches this room and adds a clone of each member
        /// found in the main roster by lowercased Openid; members not in the main roster are
        /// skipped.
        /// </summary>
        private void LoadTeacherClassGroupList()
        {
            if (Common.UserLoginInfo.MainUserRoster != null)
            {
                foreach (Models.ChatRosterModel model in Common.UserLoginInfo.MainUserRoster)
                {
                    if (model.GroupKey == m_hltem.GroupKey)
                    {
                        foreach (Models.UserInfoModel user in model.GroupMembers)
                        {
                            Component._ChatListBox.ChatListSubItem subItem
                               = BriviBex.AppClassCode.FormBase.MainRosterChatListBox.GetSubItemByUserKey(user.Openid.ToLower());
                            if (subItem == null)
                                continue;

                            Component._ChatListBox.ChatListSubItem newSubItem = ((Component._ChatListBox.ChatListSubItem)subItem).Conle();
                            this.chatListBoxGroup.Items[0].SubItems.Add(newSubItem);
                            this.HarRoster.Add(newSubItem.UserKey, newSubItem);

                        }
                    }
                }
            }
        }
        private void LoadParentClassGroupList()
        {
        }
        private void btnSend_Click(object sender, EventArgs e)
        {

            // An empty editor only gets focus back; nothing is sent.
            if (!string.IsNullOrEmpty(htmlSend.BodyHtml))
            {
                SendMsg();
            }
            else
                htmlSend.Focus();


        }
        /// <summary>
        /// The editor HTML is copied twice: "forsend" feeds the immediate local echo, and a new div
        /// "p"+msgId holds the copy that uploadImages rewrites and GetBody removes. Upload and send
        /// then run on a worker while the echo is shown and logged at once.
        /// </summary>
        private void SendMsg()
        {

            if (this.wbFroSend.Document != null && this.wbFroSend.Document.Body != null)
                wbFroSend.Document.GetElementById("forsend").InnerHtml = "";
            // User code "u1" and group key "g7" give "u1g7" followed by 18 timestamp digits down
            // to ten-thousandths of a second.
            string msgId = Common.UserLoginInfo.CurrentUserCode + m_hltem.GroupKey + System.DateTime.Now.ToString("yyyyMMddHHmmssffff");
            wbFroSend.Document.GetElementById("forsend").InnerHtml = htmlSend.BodyHtml;
            HtmlElement pending = wbFroSend.Document.CreateElement("div");
            pending.Id = "p" + msgId;
            wbFroSend.Document.Body.AppendChild(pending);
            pending.InnerHtml = htmlSend.BodyHtml;
            gp = this.uploadImages;
            AsyncCallback callBack = new AsyncCallback(AsyncCallbackImpl);
            gp.BeginInvoke(msgId, callBack, null);
            OutgoingHtmlMessage(msgId);
            // The editor is cleared right away; the worker works only on the pending div.
            htmlSend.BodyHtml = "";
        }
        /// <summary>
        /// 发送消息
        /// </summary>
        private void SendHtmlTo(string msgId, HtmlDocument hd)
        {
            // Runs on the upload worker; the body is read on the UI thread through GetBody.
            agsXMPP.protocol.client.Message msg = new agsXMPP.protocol.client.Message();

            msg.Type = MessageType.groupchat;
            msg.To = m_RoomJid;
            msg.Nickname = new Nickname(Common.UserLoginInfo.CurrentUserName);
            msg.Id = msgId;
            // "#MSGTIME#" is left for each receiver to replace with its own time.
            string msgTime = "<span class='Title'><span class='other'>" + displayUserName + "</span>" + "#MSGTIME#" + "</span>";


            GetBodyHtml getBodyHtml = new GetBodyHtml(this.GetBody);
            string body = (string)this.Invoke(getBodyHtml, msgId);
            // The outer div's id is the message id, which receivers use to find the message's
            // images.
            msg.Body = "<div id='" + (string)msg.Id + "'>" + msgTime + "<span class=mesCon style='" + uC_FontStyle.FontStyle + "'>" + body + "</span></div>";


            FormBase.MainXmppCon.Send(msg);

        }
        /// <summary>
        /// Shows the user's own message at once with class 'me' and id "m"+msgId, and logs that
        /// HTML with the current time under the same msgId that uploadImages deletes on failure.
        /// </summary>
        private void OutgoingHtmlMessage(string msgId)
        {
            string msgTime = "<span class='Title' " + "><span class='me'>" + displayUserName + "</span> " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "</span>";
            string body = "<div id='m" + msgId + "'>" + msgTime + "<span class=mesCon style='" + uC_FontStyle.FontStyle + "'>" + wbFroSend.Document.GetElementById("forsend").InnerHtml + "</span></div>";
            htmlChat.Document.Body.InnerHtml += body;
            htmlChat.Document.Window.ScrollTo(0, htmlChat.Document.Body.ScrollRectangle.Height);
            Common.ChatLogsHelper.insertRoomChatLogs(Common.UserLoginInfo.CurrentUserCode,
                       m_hltem.GroupKey,
                       Common.UserLoginInfo.CurrentUserCode,
                       displayUserName,
                       msgId,
                       body,
                       System.DateTime.Now);
        }
        private void ErrorMessage()
        {
            // Appends a grey failure notice with no id to the chat.
            string msgTime = "<span class='Title'><span class='me'>" + displayUserName + "</span> " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "</span>";
            string body = "<div><span class=mesCon style='font-family:宋体;font-size:12px;color:#808080;font-weight:100;text-decoration:none;font-style:normal'>消息发送失败</span></div>";
            htmlChat.Document.Body.InnerHtml += body;
            htmlChat.Document.Window.ScrollTo(0, htmlChat.Document.Body.ScrollRectangle.Height);
        }
        /// <summary>
        /// GIF文件上传
        /// </summary>
        private void uploadImages(string msgId)
        {
            try
            {
                lock (this)
                {
                    frmChatRoom.GetWebBrowserDocument getBrowserDocument = new frmChatRoom.GetWebBrowserDocument(this.GetDocument);
                    HtmlDocument hd = (HtmlDocument)this.Invoke(getBrowserDocument);
                    //加载表情
                    frmChatRoom.GetImageElement getImgElement = new GetImageElement(this.GetImgElement);
                    HtmlElementCollection hec = (HtmlElementCollection)this.Invoke(getImgElement, msgId);
                    foreach (HtmlElement he in hec)
                    {
                        string id = "#" + he.GetAttribute("id");
                        if (Common.ExpressionManager.SysExpressions.ContainsKey(id))
                        {
                            he.SetAttribute("src", "#loading#");
                        }
                        else
                        {
                            string f = he.GetAttribute("src");
                            if (f.IndexOf("file:///") < 0)
                                continue;
                            //图片需要特殊处理
                            WebRequest req = WebRequest.Create(f);
                            WebResponse res = req.GetResponse();
                            Stream stream = res.GetResponseStream();
                            BinaryReader br = new BinaryReader(stream);

                            byte[] buffer = br.ReadBytes((int)stream.Length);
                            stream.Flush();
                            stream.Close();
                            // The upload gets the text from the last '.', such as ".jpg", as the
                            // file extension.
                            string url = WebServiceManage.ServiceHelper.PuService.UploadFile(buffer, f.Substring(f.LastIndexOf('.')));

                            he.SetAttribute("src", "#loading#");
                            he.SetAttribute("src_big", Configtion.ServerConfigModel.ChatImageServerPath + url);
                        }
                    }
                    // Sends only after every image has been processed.
                    SendHtmlTo(msgId, hd);
                }
            }
            catch
            {
                // On any failure the notice is shown on the UI thread and the log row written by
                // OutgoingHtmlMessage is deleted.
                ErrorMessageHandle messageHandle = new ErrorMessageHandle(ErrorMessage);
                this.Invoke(messageHandle);
                Common.ChatLogsHelper.deleteRoomChatLogs(msgId);
            }
        }
        public void AsyncCallbackImpl(IAsyncResult ar)
        {
        }


        private HtmlDocument GetDocument()
        {
            return wbFroSend.Document;
        }
        private HtmlDocument GetDocumentChat()
        {
            return htmlChat.Document;
        }
        /// <summary>
        /// Looks in the pending copy made by SendMsg, not in the shared "forsend" element.
        /// </summary>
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
            // Clearing OuterHtml removes the div from the document, so it can be read only once.
            pending.OuterHtml = "";
            return body;
        }
        private void MsgRecord(agsXMPP.protocol.client.Message msg)
        {
            // The tick scrolls the chat to the bottom once and then stops the timer.
            timer.Start();
        }

        /// <summary>
        /// Draws the skinned frame with the online and total member counts; painting errors are
        /// swallowed.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            try
            {
                Graphics g = e.Graphics;
                FormPaint.frmChatRoomPaint(g, ClientRectangle,
                chatListBoxGroup.Items[0].SubItems.GetOnLineNumber(),
                chatListBoxGroup.Items[0].SubItems.Count);

            }
            catch { }
        }

        /// <summary>
        /// The font bar and chat view share space: showing the bar makes the chat 29 px shorter and
        /// scrolls it to the bottom, and hiding it restores the height; Checked tracks which state
        /// applies.
        /// </summary>
        private void btnFont_Click(object sender, EventArgs e)
        {
            if (!btnFont.Checked)
            {
                uC_FontStyle.Visible = true;
                htmlChat.Height = htmlChat.Height - 29;
                this.htmlChat.Document.Window.ScrollTo(0, this.htmlChat.Document.Body.ScrollRectangle.Height);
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
        /// Built on first access and kept for the life of the form.
        /// </summary>
        public ImagePopup FaceForm
        {
            get
            {
                if (_faceForm == null)
                {
                    _faceForm = new ImagePopup();
                    _faceForm.ImagePath = "data\\Face\\";
                    _faceForm.CustomImagePath = "data\\Face\\Custom\\";
                    _faceForm.CanManage = true;
                    _faceForm.ShowDemo = true;
                    _faceForm.Init(30, 30, 20, 20, 7, 4);
                    _faceForm.Selected += new SelectFaceHnadler(_faceForm_AddFace);
                }
                return _faceForm;
            }
        }

        /// <summary>
        /// Built-in faces get an img id equal to the file name without its extension ("smile.gif"
        /// gives "smile"), which SysExpressions is checked against as "#smile"; custom faces have
        /// no id, so they are uploaded like any local picture.
        /// </summary>
        private void _faceForm_AddFace(object sender, SelectFaceArgs e)
        {
            string path = "file:///" + e.Img.FullName.Replace("\\", "/");
            if (!e.Img.IsCustom)
            {
                string id = e.Img.FileName.Remove(e.Img.FileName.IndexOf('.'));
                Clipboard.SetText("<img id='" + id + "' src='" + path + "'>", TextDataFormat.Html);
            }
            else
            {
                Clipboard.SetText("<img src='" + path + "'>", TextDataFormat.Html);
            }

            DataFormats.Format dff = DataFormats.GetFormat(DataFormats.Html);


            // The tag goes through the clipboard as HTML so the editor's own paste inserts it.
            if (htmlSend.CanPaste())
            {
                htmlSend.Paste();
            }
        }

        private void btnFace_Click(object sender, EventArgs e)
        {
            // The popup opens 24 px right of the form's left edge, with its bottom at the
            // toolbar's top.
            Point p = new Point(this.Location.X + 24, this.Location.Y + this.toolChat.Top - FaceForm.Height);
            FaceForm.Show(p.X, p.Y);
        }
        private void frmFaceSelector_ExpressionSelectedImg(object sender, Image e)
        {
        }

        private void btnImg_Click(object sender, EventArgs e)
        {
            CaptureImage.CaptureImageTool imgTool = new CaptureImage.CaptureImageTool();
            if (imgTool.ShowDialog() == DialogResult.OK)
            {
                Image image = imgTool.Image;
                string sFileName = System.Guid.NewGuid().ToString();

                if (!Directory.Exists(Common.Config.ChatImagePath + Common.UserLoginInfo.CurrentUserCode + "\\image\\"))
                {
                    Directory.CreateDirectory(Common.Config.ChatImagePath + Common.UserLoginInfo.CurrentUserCode + "\\image\\");
                }
                string imgLocalPath = Common.Config.ChatImagePath + Common.UserLoginInfo.CurrentUserCode + "\\image\\" + sFileName + ".jpg";
                image.Save(imgLocalPath, System.Drawing.Imaging.ImageFormat.Jpeg);

                string imgUrl = "file:///" + Common.Config.ChatImagePath.Replace('\\', '/') + "//" + Common.UserLoginInfo.CurrentUserCode + "/image/" + sFileName + ".jpg";

                Clipboard.SetText("<img src='" + imgUrl + "'>", TextDataFormat.Html);
                DataFormats.Format dff = DataFormats.GetFormat(DataFormats.Html);

                if (htmlSend.CanPaste())
                {
                    htmlSend.Paste();
                }

            }
        }
        private void btnChatLogs_ButtonClick(object sender, EventArgs e)
        {
            // One log window is reused until it is closed and disposed.
            if (m_frmChatLogs == null || m_frmChatLogs.IsDisposed)
            {
                m_frmChatLogs = new frmChatLogs(m_hltem, RecordType.ChatRoom);
            }
            m_frmChatLogs.Show();
            m_frmChatLogs.Activate();
        }
        private void cmCopy_Click(object sender, EventArgs e)
        {
            htmlChat.Document.ExecCommand("Copy", false, null);
        }
        private void cmSelectAll_Click(object sender, EventArgs e)
        {
            htmlChat.Document.ExecCommand("SelectAll", false, null);
        }
        private void cmsRtbOperator_Opened(object sender, EventArgs e)
        {
        }
        private void htmlSend_keyDown(ChatUI.KeyDownType e)
        {


            // Ctrl+Enter and Alt+S both send; Alt+C closes the window.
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
        private void Document_ContextMenuShowing(object sender, HtmlElementEventArgs e)
        {
            // Setting ReturnValue false hides the browser's menu; the form's menu is shown at the
            // mouse position shifted by a fixed offset.
            e.ReturnValue = false;
            Point p = new Point(e.ClientMousePosition.X + 9, e.ClientMousePosition.Y + 109);
            cmsRtbOperator.Show(this, p);
        }
        private void uC_FontStyle_fontStyleChange(object sender, string fontStyle)
        {
            // Reassigning BodyHtml re-renders the editor content under the new style, and the
            // style is saved under the key the constructor reads.
            htmlSend.Document.Body.Style = fontStyle;

            htmlSend.BodyHtml = htmlSend.BodyHtml;
            FormBase.MainSettings.SetGgsKey("MyGroupChatFont", fontStyle);
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #region 小窗体表情选择

        /// <summary>
        /// Called from Load and on every Move, so the face window stays 12 px right of and 11 px
        /// below the form's location.
        /// </summary>
        private void SetFaceLocation()
        {
            fface.Location = new Point(this.Location.X + 12, this.Location.Y + 11);
        }

        private void toolChat_Paint(object sender, PaintEventArgs e)
        {
            if (((ToolStrip)sender).RenderMode == ToolStripRenderMode.ManagerRenderMode)
            {
                // In manager render mode, painting is clipped to one pixel inside the toolbar's
                // width and height.
                Rectangle f = new Rectangle(0, 0, toolChat.Width - 1, toolChat.Height - 1);
                e.Graphics.SetClip(f);
            }
        }
        private void WindowFlash()
        {
            Common.Win32API.FLASHWINFO info;
            info = new Common.Win32API.FLASHWINFO();
            // FlashWindowEx needs cbSize set to the structure's marshalled size.
            info.cbSize = Convert.ToUInt32(Marshal.SizeOf(info));
            info.hwnd = this.Handle;
            info.dwFlags = 14;
            info.uCount = uint.MaxValue;
            info.dwTimeout = 0;
            Common.Win32API.FlashWindowEx(ref info);
        }


        private void frmChatRoom_Move(object sender, EventArgs e)
        {
            SetFaceLocation();
        }

        private void frmChatRoom_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removing a new delegate with the same target and method detaches the handler added
            // in DocumentCompleted, so the operator stops calling into the closed form.
            m_charRoomMessageOperator.GroupChatMessage -= new ChatRoomMessageOperator.GroupChatMessageHandler(m_charRoomMessageOperator_GroupChatMessage);
            m_charRoomMessageOperator.GroupChatPresence -= new ChatRoomMessageOperator.GroupChatPresenceHandler(m_charRoomMessageOperator_GroupChatPresence);
            m_charRoomMessageOperator = null;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            htmlChat.Document.Window.ScrollTo(0, htmlChat.Document.Body.ScrollRectangle.Height);
            timer.Stop();
        }

        public bool PreFilterMessage(ref System.Windows.Forms.Message msg)
        {
            // Only key-down messages are checked; a message whose window's third ancestor is the
            // editor's browser is handled here.
            if (msg.Msg == WM_KEYDOWN)
            {
                try
                {
                    if (htmlSend.MyWebBrower.IsDisposed)
                        return false;
                    if (GetParent(GetParent(GetParent(msg.HWnd))) == htmlSend.MyWebBrower.Handle)
                    {
                        // The message is handled when Control is the only modifier and the low
                        // word of the key code is 86: the editor pastes, its whole body is
                        // filtered, and true stops the key from reaching the browser.
                        if (Control.ModifierKeys == Keys.Control
                           && (msg.WParam.ToInt32() & 0xFFFF) == 86)
                        {
                            htmlSend.Paste();
                            htmlSend.BodyHtml = HtmlHelper.FilterHTML(htmlSend.BodyHtml);
                            return true;
                        }
                    }
                }
                catch
                {
                }
            }
            // Returning false lets every other message, and any message whose check throws, go on
            // as usual.
            return false;
        }
        #endregion

        private void frmChatRoom_ResizeEnd(object sender, EventArgs e)
        {
            // ResizeEnd also fires after a plain move, so the backgrounds are rebuilt only when
            // width or height differ from the last values.
            if (this.Size.Width != w || this.Size.Height != h)
            {
                ReLoadBackImg();
                w = this.Size.Width;
                h = this.Size.Height;
            }
        }

        /// <summary>
        /// Deletes both snapshot files, takes a new GUID so the files and their URLs get new names,
        /// writes fresh snapshots from the current bounds, and points both documents' body styles
        /// at them; any error is ignored.
        /// </summary>
        private void ReLoadBackImg()
        {
            try
            {
                FormBase.DeleteFile(string.Format("{0}c{1}.temp", Common.Config.TempPath, tempFileName));
                FormBase.DeleteFile(string.Format("{0}s{1}.temp", Common.Config.TempPath, tempFileName));

                tempFileName = System.Guid.NewGuid().ToString();
                tempFileUrl_Chat = string.Format("file:///{0}c{1}.temp", Common.Config.TempPath.Replace('\\', '/'), tempFileName);
                tempFileUrl_Send = string.Format("file:///{0}s{1}.temp", Common.Config.TempPath.Replace('\\', '/'), tempFileName);

                FormBase.SaveChatFormBackImage(string.Format("c{0}.temp", tempFileName), htmlChat.Width, htmlChat.Height, htmlChat.Location.X, htmlChat.Location.Y);
                htmlChat.Document.Body.Style = "border:1px;background-image:url('" + tempFileUrl_Chat + "');background-attachment:fixed;";

                FormBase.SaveChatFormBackImage(string.Format("s{0}.temp", tempFileName), htmlSend.Width, htmlSend.Height, htmlSend.Location.X, htmlSend.Location.Y);
                string settings = "background-image:url('" + tempFileUrl_Send
                + "');background-attachment:fixed;word-wrap:break-word; padding:5px; overflow:auto;line-height:150%;" + htmlSend.FontStyle;
                htmlSend.Document.Body.Style = settings;
                // Reassigning the body HTML makes the editor render again under the new style.
                htmlSend.BodyHtml = htmlSend.BodyHtml;

            }
            catch { }
        }

        private void chatListBoxGroup_DoubleClickSubItem(object sender, Component._ChatListBox.ChatListEventArgs e)
        {
            // Only members found in the main roster can be opened; an existing private chat is
            // restored and brought forward.
            Component._ChatListBox.ChatListSubItem item = BriviBex.AppClassCode.FormBase.MainRosterChatListBox.GetSubItemByUserKey(chatListBoxGroup.SelectSubItem.UserKey);
            if (item != null)
            {
                frmChat chat;
                if (!BriviBex.AppClassCode.Util.ChatForms.ContainsKey(item.Jid.Bare))
                {
                    chat = new frmChat(item);
                    chat.Show();
                    chat.Activate();
                    // For a new window, the first pending entry from that JID is removed; the tray
                    // text then names the next sender, or the app name when none remain, in which
                    // case the blink timer stops and the icon resets.
                    for (int i = 0; i < MainFormOperator.ReceviceMessageList.Count; i++)
                    {
                        if (MainFormOperator.ReceviceMessageList[i].Jid.Bare.Equals(item.Jid.Bare))
                        {
                            MainFormOperator.ReceviceMessageList.RemoveAt(i);

                            if (MainFormOperator.ReceviceMessageList.Count > 0)
                            {
                                MainFormOperator.notifyIcon.Text = MainFormOperator.ReceviceMessageList[0].DisplayName + "有新消息";
                            }
                            else
                            {
                                MainFormOperator.notifyIcon.Text = Common.Config.ApplicationName;
                                MainFormOperator.timerPicTick.Stop();
                                MainFormOperator.notifyIcon.Icon = Common.Resources.iconMsg1;
                            }
                            break;
                        }
                    }
                }
                else
                {
                    chat = BriviBex.AppClassCode.Util.ChatForms[item.Jid.Bare] as frmChat;
                    if (chat.WindowState == System.Windows.Forms.FormWindowState.Minimized)
                    {
                        chat.WindowState = System.Windows.Forms.FormWindowState.Normal;
                    }
                    chat.Show();
                    chat.Activate();
                }
            }
        }

        /// <summary>
        /// Besides the usual component cleanup, this removes the room's GroupChatForms entry, asks
        /// Windows to trim the process working set, and detaches from the static SkinChanged event,
        /// which would otherwise keep referencing the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            this.frmFaceSelector.Dispose();
            BriviBex.AppClassCode.Util.GroupChatForms.Remove(m_RoomJid.Bare.ToLower());
            IntPtr process = Common.WinApiOperater.GetCurrentProcess();
            Common.WinApiOperater.SetProcessWorkingSetSize(process, -1, -1);
            SkinManager.SkinChanged -= new EventHandler(SkinManager_SkinChanged);
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; it also wires Load, FormClosed, ResizeEnd, Move, the chat view's
        /// DocumentCompleted, the member double-click and the 300 ms timer that the rest of the
        /// form relies on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChatRoom));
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
            this.lblMyName = new System.Windows.Forms.Label();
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
            this.picM.Image = BriviBex.Properties.Resources.faceDefaultBoy_online1;
            this.picM.Location = new System.Drawing.Point(1312, 742);
            this.picM.Name = "picM";
            this.picM.Size = new System.Drawing.Size(100, 100);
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
            this.lnkFastLink.Location = new System.Drawing.Point(1312, 670);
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
            this.picGG.Image = BriviBex.Properties.Resources.xcGreen;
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
            this.btnChatLogs});
            this.toolChat.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolChat.Location = new System.Drawing.Point(6, 723);
            this.toolChat.Name = "toolChat";
            this.toolChat.Size = new System.Drawing.Size(301, 24);
            this.toolChat.TabIndex = 72;
            this.toolChat.Text = "toolStrip1";
            this.toolChat.Paint += new System.Windows.Forms.PaintEventHandler(this.toolChat_Paint);
            // 
            // btnFont
            // 
            this.btnFont.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFont.Image = BriviBex.Properties.Resources.FontIco;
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
            this.btnFace.Image = BriviBex.Properties.Resources.faceIco;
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
            this.btnImg.Image = BriviBex.Properties.Resources.截图图标;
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
            this.btnChatLogs.Image = BriviBex.Properties.Resources.xxjlIco;
            this.btnChatLogs.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnChatLogs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChatLogs.Name = "btnChatLogs";
            this.btnChatLogs.Size = new System.Drawing.Size(90, 22);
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
            this.chatListBoxGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.chatListBoxGroup.HarListBoxType = Component.HarListBoxType.Friend;
            this.chatListBoxGroup.ItemColor = System.Drawing.Color.Transparent;
            this.chatListBoxGroup.Location = new System.Drawing.Point(1274, 86);
            this.chatListBoxGroup.Name = "chatListBoxGroup";
            this.chatListBoxGroup.ScrollArrowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.chatListBoxGroup.ScrollArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            this.chatListBoxGroup.ScrollBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.chatListBoxGroup.ScrollSliderDefaultColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.chatListBoxGroup.ScrollSliderDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            this.chatListBoxGroup.SelectSubItem = null;
            this.chatListBoxGroup.Size = new System.Drawing.Size(177, 582);
            this.chatListBoxGroup.SubItemColor = System.Drawing.Color.Transparent;
            this.chatListBoxGroup.TabIndex = 74;
            this.chatListBoxGroup.Text = "chatListBox1";
            this.chatListBoxGroup.DoubleClickSubItem += new Component.ChatListBox.ChatListEventHandler(this.chatListBoxGroup_DoubleClickSubItem);
            // 
            // lblMyName
            // 
            this.lblMyName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMyName.BackColor = System.Drawing.Color.Transparent;
            this.lblMyName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(92)))), ((int)(((byte)(92)))));
            this.lblMyName.Location = new System.Drawing.Point(1312, 859);
            this.lblMyName.Name = "lblMyName";
            this.lblMyName.Size = new System.Drawing.Size(100, 12);
            this.lblMyName.TabIndex = 75;
            this.lblMyName.Text = "我的名字";
            this.lblMyName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmChatRoom
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BacklightImg = BriviBex.Properties.Resources.main_png_bkg1;
            this.BacklightLTRB = new System.Drawing.Rectangle(10, 40, 10, 70);
            this.ClientSize = new System.Drawing.Size(1460, 920);
            this.Controls.Add(this.lblMyName);
            this.Controls.Add(this.chatListBoxGroup);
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
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmChatRoom";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmChatRoom_FormClosed);
            this.Load += new System.EventHandler(this.frmChatRoom_Load);
            this.ResizeEnd += new System.EventHandler(this.frmChatRoom_ResizeEnd);
            this.Move += new System.EventHandler(this.frmChatRoom_Move);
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
            this.Controls.SetChildIndex(this.chatListBoxGroup, 0);
            this.Controls.SetChildIndex(this.lblMyName, 0);
            this.cmsRtbOperator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGG)).EndInit();
            this.toolChat.ResumeLayout(false);
            this.toolChat.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
