/*
 * A chat window for one XMPP contact that shows the conversation as HTML in one browser control
 * and edits outgoing text in another. The constructor registers the form in the shared chat-form
 * table and subscribes to the contact's presence. Incoming messages are subscribed only after the
 * chat document has loaded, and messages queued before that are replayed from a cache. To send,
 * the editor's HTML is staged in the hidden wbFroSend document and echoed and logged at once,
 * while a worker thread uploads pasted local images and then sends the message. For received
 * messages, images are downloaded on a worker thread into a per-user folder. Every DOM access from
 * those threads is marshalled back with Invoke.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Net;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using agsXMPP;
using agsXMPP.Collections;
using agsXMPP.protocol.client;
using agsXMPP.protocol.extensions.nickname;

using Common;
using Component.JxSkin.AlForm;
using Component.JxSkin.AlControl;
using Component._ChatListBox;

using BriviBex.AppClassCode;
using BriviBex.ChatUI;
using WebServiceManage;

using static WebServiceManage.ServiceHelper;

namespace BriviBex
{
    /// <summary>
    /// 聊天窗体
    /// </summary>
    public class frmChat : AlBaseForm, IDisposable, IMessageFilter
    {
        Graphics g;
        Jid m_Jid;
        /// <summary>
        /// This is the same ArrayList object as the roster item's MessageCache (assigned in the
        /// constructor). Messages queued there before the chat document loads are replayed and then
        /// cleared by IncomingMessageFromCache.
        /// </summary>
        private ArrayList _messageCache;//消息记录
        /// <summary>
        /// 消息记录
        /// </summary>
        public ArrayList MessageCache 
        {
            get { return _messageCache; }
            set { _messageCache = value; }
        }
        /// <summary>
        /// An owned face window that floats over the form's top-left corner and is moved with the
        /// form by SetFaceLocation.
        /// </summary>
        frmFaceForChat fface;

        /// <summary>
        /// The last size recorded by InitForm or ResizeEnd. ResizeEnd rebuilds the background
        /// images only when the width or height differs from these values.
        /// </summary>
        private int w = 0;
        private int h = 0;

        private ChatListSubItem m_hltem;
        frmChatLogs m_frmChatLogs;
        
        UC_Editor htmlSend;

        public ImagePopup _faceForm = null;
        private string imgName = "";

        string tempFileUrl_Chat = string.Empty;
        string tempFileUrl_Send = string.Empty;
        string tempFileName = string.Empty;

        /// <summary>
        /// Our own name, used in the echo, the log and the outgoing nickname. It starts as the
        /// login name and is replaced by the current user's display name in the contact's group
        /// when the roster has that entry.
        /// </summary>
        string displayUserName = string.Empty;

        public frmChat(ChatListSubItem hltem)
            : base()
        {
            InitializeComponent();

            btnSend.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;
            btnClose.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;

            this.BackColor = Configtion.SkinManager.CurrentSkinModel.BaseColor;
            this.BackgroundImage = Configtion.SkinManager.CurrentSkinModel.MainFormBack;

            // A single GUID names both temp background files, so deleting or renaming them later
            // needs only this value.
            tempFileName = Guid.NewGuid().ToString();
            tempFileUrl_Chat = string.Format("file:///{0}c{1}.temp", Common.Config.TempPath.Replace('\\', '/'), tempFileName);
            tempFileUrl_Send = string.Format("file:///{0}s{1}.temp", Common.Config.TempPath.Replace('\\', '/'), tempFileName);

            // Registers PreFilterMessage for every message on the application's UI thread, not
            // only messages for this form.
            Application.AddMessageFilter(this);

            string fs = string.Empty;
            // The saved font style is applied before the editor is created, so the editor starts
            // with that style. If the style string throws, fs stays empty and the editor gets no
            // saved style.
            if (AppClassCode.FormBase.MainSettings.HashSettings["MyChatFont"] != null)
            {
                string fontStyle = AppClassCode.FormBase.MainSettings.HashSettings["MyChatFont"].ToString();
                try
                {
                    uC_FontStyle.SetFontStyle(fontStyle);
                    uC_FontStyle.FontStyle = fontStyle;
                    fs = fontStyle;
                }
                catch { }
            }

            // The editor is created in code rather than in InitializeComponent. SetChildIndex 0
            // moves it to the front of the z-order.
            htmlSend = new UC_Editor(fs, tempFileUrl_Send);
            this.Controls.Add(htmlSend);
            this.Controls.SetChildIndex(htmlSend, 0);

            fface = new frmFaceForChat(hltem.HeadImage);

            m_Jid = hltem.Jid;
            m_hltem = hltem;

            // Looks up the current user's own entry in the contact's group to pick the display
            // name shown for our messages.
            ChatListSubItem sitem = AppClassCode.FormBase.MainRosterChatListBox.GetSubItemByGroupKeyUserKey(m_hltem.OwnerListItem.GroupKey, Common.UserLoginInfo.CurrentUserCode);

            displayUserName = Common.UserLoginInfo.CurrentUserName;
            if (sitem != null)
                displayUserName = sitem.DisplayName;

            _messageCache = hltem.MessageCache;
            lblName.Text = hltem.DisplayName;
            lblSignName.Text = hltem.PersonalMsg;

            this.Text = "与" + hltem.DisplayName + "聊天中...";

            toolTip1.SetToolTip(lblSignName, lblSignName.Text);

            // Keyed by the lowercased bare JID, so every resource of the contact maps to this
            // form. Dispose removes the same key.
            AppClassCode.Util.ChatForms.Add(m_Jid.Bare.ToLower(), this);
            // BareJidComparer makes PresenceCallback fire for presence from any resource of the
            // contact. The message grabber is added later, in htmlChat_DocumentCompleted.
            AppClassCode.FormBase.MainXmppCon.PresenceGrabber.Add(m_Jid, new BareJidComparer(), new PresenceCB(PresenceCallback), null);

            InitForm();
        }

        private void InitForm()
        {
            // The configured size also becomes the w/h baseline that frmChat_ResizeEnd compares
            // against.
            this.Size = Common.Config.ChatFormSize;
            w = this.Size.Width;
            h = this.Size.Height;

            this.MinimumSize = Common.Config.ChatFormMinimumSize;

            // Places the editor 3 px below the toolbar, as wide as the chat view and 128 px high.
            htmlSend.Location = new Point(6, this.toolChat.Location.Y + this.toolChat.Height + 3);
            htmlSend.Size = new Size(htmlChat.Width, 128);

            btnClose.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;
            btnSend.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;

            lnkFastLink.Text = Common.Config.HLinkText;

            // This handler rebuilds the backgrounds on every raise, whereas frmChat_ResizeEnd
            // first checks w and h.
            this.sizeChanged += new EventHandler(frmChat_sizeChanged);
            // Dispose removes this same handler again.
            Configtion.SkinManager.SkinChanged += new EventHandler(SkinManager_SkinChanged);
        }

        void frmChat_sizeChanged(object sender, EventArgs e)
        {
            ReLoadBackImg();
        }

        void SkinManager_SkinChanged(object sender, EventArgs e)
        {
            this.BackColor = Configtion.SkinManager.CurrentSkinModel.BaseColor;
            this.BackgroundImage = Configtion.SkinManager.CurrentSkinModel.MainFormBack;

            btnSend.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;
            btnClose.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;

            ReLoadBackImg();
        }

        /// <summary>
        /// Setting ReturnValue to false suppresses the browser's own menu. cmsRtbOperator is shown
        /// instead, at the mouse position in the document shifted by fixed offsets of 9 and 109
        /// pixels.
        /// </summary>
        void Document_ContextMenuShowing(object sender, HtmlElementEventArgs e)
        {
            e.ReturnValue = false;
            Point p = new Point(e.ClientMousePosition.X + 9, e.ClientMousePosition.Y + 109);
            this.cmsRtbOperator.Show(this, p);
        }

        /// <summary>
        /// Order matters here: both background files are written before DocumentText is set,
        /// because the chat template's #imgUrl# placeholder is replaced with the URL of the file
        /// just saved.
        /// </summary>
        private void frmChat_Load(object sender, EventArgs e)
        {
            this.lblFromUserName.Text = m_hltem.DisplayName;
            this.lblMyName.Text = displayUserName;

            this.picP.Image = m_hltem.HeadImage;
            this.picP.ErrorImage = Common.Resources.noneFace;
            this.picP.InitialImage = Common.Resources.noneFace;

            picM.Image = Common.UserLoginInfo.CurrentFaceImage;
            picM.ErrorImage = Common.Resources.noneFace;
            picM.InitialImage = Common.Resources.noneFace;

            fface.Show(this);
            fface.Size = new Size(72, 72);
            SetFaceLocation();


            // The send template must contain elements with the ids "forsend" and "forrecord".
            // SendMsg, OutgoingHtmlMessage and IncomingMessage look them up by id.
            wbFroSend.DocumentText = Common.Config.HtmlDocmentTextForSend;


            string cfn = string.Format("c{0}.temp", tempFileName);
            string sfn = string.Format("s{0}.temp", tempFileName);
            BriviBex.AppClassCode.FormBase.SaveChatFormBackImage(cfn, htmlChat.Width, htmlChat.Height, htmlChat.Location.X, htmlChat.Location.Y);
            BriviBex.AppClassCode.FormBase.SaveChatFormBackImage(sfn, htmlSend.Width, htmlSend.Height, htmlSend.Location.X, htmlSend.Location.Y);
            htmlChat.DocumentText = Config.ChatHtmlDocmentText.Replace("#imgUrl#", tempFileUrl_Chat);
            this.htmlChat.Document.ContextMenuShowing += new HtmlElementEventHandler(Document_ContextMenuShowing);


            this.uC_FontStyle.fontStyleChange += new UC_FontStyle.FontStyleHandler(uC_FontStyle_fontStyleChange);

            htmlSend.keyDown += new UC_Editor.KeyDownDelegate(htmlSend_keyDown);
            htmlSend.SetupTimer();
        }

        /// <summary>
        /// The message callback is registered only here, once the chat document exists, so
        /// IncomingMessage always has a body to append to. Messages queued in the cache before this
        /// point are then replayed in order.
        /// </summary>
        private void htmlChat_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            AppClassCode.FormBase.MainXmppCon.MessageGrabber.Add(m_Jid, new BareJidComparer(), new MessageCB(MessageCallback), null);

            IncomingMessageFromCache();
            frmMain.canOpenWindow = true;

        }

        /// <summary>
        /// Replays each queued message through IncomingMessage in arrival order, then clears the
        /// list it shares with the roster item so nothing is shown twice. An empty cache does
        /// nothing.
        /// </summary>
        public void IncomingMessageFromCache()
        {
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
        /// The callback can arrive off the UI thread, so it re-posts itself with BeginInvoke.
        /// Unavailable presence selects the offline face and any other presence type selects the
        /// online face, both by SystemIconIndex, for both picP and the floating face window.
        /// </summary>
        private void PresenceCallback(object sender, Presence pres, object data)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new PresenceCB(PresenceCallback), new object[] { sender, pres, data });
            }
            else
            {
                

                if (pres.Type == PresenceType.unavailable)
                {
                    picP.Image = FaceManager.GetUserFaceForOutLine(m_hltem.SystemIconIndex);
                    fface.FaceImage = FaceManager.GetUserFaceForOutLine(m_hltem.SystemIconIndex);
                }
                else
                {
                    picP.Image = FaceManager.GetUserFaceForOnLine(m_hltem.SystemIconIndex);
                    fface.FaceImage = FaceManager.GetUserFaceForOnLine(m_hltem.SystemIconIndex);
                }
            }
        }

        /// <summary>
        /// 接消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="msg"></param>
        /// <param name="data"></param>
        private void MessageCallback(object sender, agsXMPP.protocol.client.Message msg, object data)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MessageCB(MessageCallback), new object[] { sender, msg, data });
            }
            else
            {
                if (msg.Type == MessageType.chat)
                {
                    if (msg.Body != null)
                    {//接受消息闪烁窗体

                        string msgTime = string.Empty;
                        if (msg.XDelay != null)
                        {
                            msgTime = msg.XDelay.Stamp.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        else 
                        {
                            msgTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        msg.SetTag("msgtime", msgTime);
                        msg.Body = msg.Body.Replace("#MSGTIME#", msgTime);
                        IncomingMessage(msg);

                        if (this.WindowState == FormWindowState.Minimized || !htmlSend.Focused)
                        {
                            Win32API.FlashWindow(this.Handle, true);
                        }

                        
                    }
                }

                if (msg.Type == MessageType.error)
                {
                    MsgSendError();
                }
            }
        }

        /// <summary>
        /// 发送消息按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htmlSend_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Return)
            {
                SendMsg();
                e.Handled = true;
            }
            else if (e.Alt && e.KeyCode == Keys.S)
            {
                SendMsg();
                e.Handled = true;
            }
            else if (e.Alt && e.KeyCode == Keys.C)
            {
                this.Close();
                e.Handled = true;
            }
        }

        /// <summary>
        /// The editor's own key callback, wired in frmChat_Load, maps the same three shortcuts.
        /// Unlike btnSend_Click, it sends without checking for an empty body.
        /// </summary>
        void htmlSend_keyDown(KeyDownType e)
        {
            switch (e)
            { 
                case KeyDownType.CtrlEnter:
                    SendMsg();
                    break;
                case KeyDownType.AltS:
                    SendMsg();
                    break;
                case KeyDownType.AltC:
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// An empty editor only regains focus, so no blank message is sent from the button.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.htmlSend.BodyHtml))
            {
                SendMsg();
            }
            else
                this.htmlSend.Focus();
        }

        /// <summary>
        /// 发消息
        /// </summary>
        private void SendMsg()
        {
            // The id is the current user code, then the contact's UserKey, then the time to
            // 1/10000 s. For example, users "u1" and "k9" give "u1k9" followed by 18 digits. The
            // receiving side uses this id to find the message's div again.
            string msgId = Common.UserLoginInfo.CurrentUserCode + m_hltem.UserKey + System.DateTime.Now.ToString("yyyyMMddHHmmssffff");

            if (wbFroSend.Document != null && wbFroSend.Document.Body != null)
                wbFroSend.Document.GetElementById("forsend").InnerHtml = "";

            // "forsend" holds the body for the local echo. The separate "p"+msgId div is this
            // message's own copy for the upload thread, so a second send cannot overwrite it while
            // the first upload is still running.
            wbFroSend.Document.GetElementById("forsend").InnerHtml = htmlSend.BodyHtml;
            HtmlElement pending = wbFroSend.Document.CreateElement("div");
            pending.Id = "p" + msgId;
            wbFroSend.Document.Body.AppendChild(pending);
            pending.InnerHtml = htmlSend.BodyHtml;
            // The upload and the send run on a thread-pool thread. OutgoingHtmlMessage runs
            // immediately on the UI thread, so the echo and log row appear before the upload
            // finishes. The editor is cleared after its HTML has been copied.
            gp = new UploadImagesHandler(uploadImages);
            AsyncCallback asyncCallback = new AsyncCallback(AsyncCallbackImpl);
            gp.BeginInvoke(msgId, asyncCallback, null);


            OutgoingHtmlMessage(msgId);
            htmlSend.BodyHtml = "";

        }

        private void SendHtmlTo(string msgId, HtmlDocument hd)
        {
            // Runs on the upload worker thread. GetBody is called through Invoke because the
            // hidden document may only be touched on the UI thread, and reading it also removes
            // the pending copy.
            agsXMPP.protocol.client.Message msg = new agsXMPP.protocol.client.Message();
            msg.Type = MessageType.chat;
            msg.To = m_Jid;
            msg.Nickname = new Nickname(this.displayUserName);
            msg.Id = msgId;
            // #MSGTIME# is left for the receiver's MessageCallback to fill in with its own
            // timestamp.
            string ub = "<span class='Title'><span class='other'>" + msg.Nickname.Value + "</span>#MSGTIME#</span>";

            GetBodyHtml gb = new GetBodyHtml(GetBody);
            string str = (string)this.Invoke(gb, msgId);

            // The outer div's id equals msg.Id. IncomingMessage on the receiving side finds the
            // message's img elements by that id. The current font style is sent inline with the
            // text.
            msg.Body = "<div id='" + msg.Id.ToString() + "'>" + ub + "<span class=mesCon style='"+uC_FontStyle.FontStyle+"'>" + str + "</span></div>";

            msg.AddTag("groupkey", m_hltem.GroupKey);

            BriviBex.AppClassCode.FormBase.MainXmppCon.Send(msg);
        }

        /// <summary>
        /// 我输入消息回显
        /// </summary>
        private void OutgoingHtmlMessage(string msgId)
        {
            String out_put;

            out_put = "<span class='Title'><span class='me'>" + displayUserName + "</span> " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "</span>";
            string out_html = "<div id='m" + msgId + "'>" + out_put + "<span class=mesCon style='" + uC_FontStyle.FontStyle + "'>" + wbFroSend.Document.GetElementById("forsend").InnerHtml + "</span></div>";

            // Reassigning the whole InnerHtml re-parses the full history, which is what appends
            // the new div.
            htmlChat.Document.Body.InnerHtml = htmlChat.Document.Body.InnerHtml + out_html;

            htmlChat.Document.Window.ScrollTo(0, htmlChat.Document.Body.ScrollRectangle.Height);

            //保存聊天记录
            ChatLogsHelper.insertChatLogs(Common.UserLoginInfo.CurrentUserCode, m_hltem.UserKey, displayUserName, msgId, out_html, System.DateTime.Now, Common.UserLoginInfo.CurrentUserCode);
        }

        /// <summary>
        /// Appends a grey failure notice to the history and scrolls down. uploadImages' catch block
        /// invokes it on the UI thread.
        /// </summary>
        private void ErrorMessage()
        {
            string out_put;
            out_put = "<span class='Title'><span class='me'>" + Common.UserLoginInfo.CurrentUserName + "</span> " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "</span>";

            string out_html = "<div><span class=mesCon style='font-family:宋体;font-size:12px;color:#808080;font-weight:100;text-decoration:none;font-style:normal'>消息发送失败</span></div>";

            htmlChat.Document.Body.InnerHtml = htmlChat.Document.Body.InnerHtml + out_html;

            htmlChat.Document.Window.ScrollTo(0, htmlChat.Document.Body.ScrollRectangle.Height);
        }

        public void AsyncCallbackImpl(IAsyncResult ar) 
        {
        }

        /// <summary>
        /// Holds the delegate of the most recent send and is replaced on each SendMsg.
        /// </summary>
        private UploadImagesHandler gp;//代表
        delegate void ErrorMessageHandle();

        delegate HtmlDocument GetWebBrowserDocument();
        private HtmlDocument GetDocument()
        {
            return this.wbFroSend.Document;
        }

        /// <summary>
        /// Returns the img elements inside this message's pending div. It must run on the UI
        /// thread.
        /// </summary>
        private HtmlElementCollection GetImgElement(string msgId)
        {
            return wbFroSend.Document.GetElementById("p" + msgId).GetElementsByTagName("img");
        }

        /// <summary>
        /// The message's own copy of the send box, taken out once read.
        /// </summary>
        delegate string GetBodyHtml(string msgId);
        private string GetBody(string msgId)
        {
            HtmlElement pending = wbFroSend.Document.GetElementById("p" + msgId);
            string body = pending.InnerHtml;
            // Clearing OuterHtml deletes the div from the hidden document, so the element exists
            // only until the first read.
            pending.OuterHtml = "";
            return body;
        }

        /// <summary>
        /// Starts the 300 ms timer. Its single tick scrolls the chat to the bottom after downloaded
        /// images have changed the content height.
        /// </summary>
        private void MsgRecord(string msgId) 
        {
            timer.Start();
        }

        delegate void UploadImagesHandler(string msgId);
        private void uploadImages(string msgId)
        {
            try
            {
                lock (this)
                {
                    GetWebBrowserDocument gwd = new GetWebBrowserDocument(GetDocument);
                    HtmlDocument hd = (HtmlDocument)this.Invoke(gwd);

                    List<HtmlElement> copyImgs = new List<HtmlElement>();
                    List<string> copyUrls = new List<string>();
                    this.Invoke((MethodInvoker)delegate
                    {
                        HtmlElementCollection myimages = GetImgElement(msgId);

                        foreach (HtmlElement hestr in myimages)
                        {
                            string id = "#"+hestr.GetAttribute("id");
                            if (ExpressionManager.SysExpressions.ContainsKey(id))
                            {
                                hestr.SetAttribute("src", "#loading#");
                            }
                            else
                            {
                                string turl = hestr.GetAttribute("src");

                                // Images with any other src, such as an http URL, are sent
                                // unchanged.
                                if (turl.IndexOf("file:///") > -1)//如果是复制过来的图片
                                {
                                    copyImgs.Add(hestr);
                                    copyUrls.Add(turl);
                                }
                            }
                        }
                    });

                    for (int i = 0; i < copyImgs.Count; i++)
                    {
                        HtmlElement hestr = copyImgs[i];
                        string turl = copyUrls[i];

                        WebRequest req = WebRequest.Create(turl);
                        WebResponse response = req.GetResponse();
                        Stream stream = response.GetResponseStream();
                        BinaryReader reader = new BinaryReader(stream);
                        Byte[] obj = reader.ReadBytes((Int32)stream.Length);
                        stream.Flush();
                        stream.Close();

                        string imgUrl = PuService.UploadFile(obj, turl.Substring(turl.LastIndexOf('.')));

                        this.Invoke((MethodInvoker)delegate
                        {
                            hestr.SetAttribute("src", "#loading#");
                            // src_big receives the server path that the receiver downloads. src
                            // becomes the loading placeholder until that download completes.
                            hestr.SetAttribute("src_big", Configtion.ServerConfigModel.ChatImageServerPath + imgUrl);
                        });
                    }
                    SendHtmlTo(msgId, hd);
                }
            }
            catch (System.Exception e)
            {

                Common.ApplicationLog.WriteIn(string.Format("发送聊天信息异常:{0}", e.Message), Config.LogPath, Config.LogFileName, 3028L);

                //错误窗口应该提示出来
                ErrorMessageHandle errorhandle = new ErrorMessageHandle(ErrorMessage);
                this.Invoke(errorhandle);

                //删除数据库相关记录
                ChatLogsHelper.deleteChatLogs(msgId);
            }
        }

        /// <summary>
        /// 收消息
        /// </summary>
        /// <param name="msg"></param>
        public void IncomingMessage(agsXMPP.protocol.client.Message msg)
        {
            if (msg.Type == MessageType.chat)
            {
                string msgBody = HtmlHelper.FilterHTML(msg.Body);
                string out_html = msgBody.Replace("#loading#", Config.ChatImageLoadingImg).Replace("#errorimg#", Config.ChatImageErrorImg);
                htmlChat.Document.Body.InnerHtml = htmlChat.Document.Body.InnerHtml + out_html;

                string load_html = msgBody.Replace("#loading#", Config.ChatImageLoadingImg);
                wbFroSend.Document.GetElementById("forrecord").InnerHtml = load_html;

                // Requires the body to contain a div whose id equals msg.Id, which is the shape
                // SendHtmlTo builds.
                HtmlElementCollection hc = htmlChat.Document.GetElementById(msg.Id.ToString()).GetElementsByTagName("img");

                if (hc.Count > 0)
                {
                    loadImg = new LoadImageHandler(LoadImg);
                    AsyncCallback asyncCallback = new AsyncCallback(AsyncCallbackImplForLoadImg);
                    // LoadImg starts asynchronously. The log row below is written with local paths
                    // before the downloads have finished.
                    loadImg.BeginInvoke(msg.Id.ToString(), asyncCallback, null);

                    HtmlElementCollection i_imgs = wbFroSend.Document.GetElementById("forrecord").GetElementsByTagName("img");
                    foreach (HtmlElement hestr in i_imgs)
                    {
                        string id = "#" + hestr.GetAttribute("id");
                        if (ExpressionManager.SysExpressions.ContainsKey(id))//是系统中的表情,转换成pack相对路径
                        {
                            hestr.SetAttribute("src", Config.ChatExpressionImageUrl + hestr.GetAttribute("id").ToString() + ".gif");
                        }
                        else
                        {
                            string tStr = hestr.GetAttribute("src_big");

                            if (tStr != "none" && !string.IsNullOrEmpty(tStr))
                            {
                                string trui = hestr.GetAttribute("src_big");
                                // Keeps only the text after the last '/'. For example,
                                // ".../img/ab.png" gives "ab.png", the same file name LoadImg
                                // saves to, so the log and the download refer to the same file.
                                string trui_replace = trui.Substring(trui.LastIndexOf('/') + 1);

                                string u = "file:///" + Common.Config.ChatImagePath.Replace('\\', '/') + "//" + Common.UserLoginInfo.CurrentUserCode + "/image/" + trui_replace;
                                hestr.SetAttribute("src", u);
                                hestr.SetAttribute("src_big", "none");
                            }
                        }
                    }


                    ChatLogsHelper.insertChatLogs(Common.UserLoginInfo.CurrentUserCode, m_hltem.UserKey, m_hltem.DisplayName, msg.Id.ToString(), wbFroSend.Document.GetElementById("forrecord").InnerHtml, Convert.ToDateTime(msg.GetTag("msgtime")), m_hltem.UserKey);

                    wbFroSend.Document.GetElementById("forrecord").InnerHtml = "";
                }
                else
                {
                    ChatLogsHelper.insertChatLogs(Common.UserLoginInfo.CurrentUserCode, m_hltem.UserKey, m_hltem.DisplayName, msg.Id.ToString(), htmlChat.Document.GetElementById(msg.Id.ToString()).InnerHtml, Convert.ToDateTime(msg.GetTag("msgtime")), m_hltem.UserKey);
                }

                htmlChat.Document.Window.ScrollTo(0, htmlChat.Document.Body.ScrollRectangle.Height);
            }
        }

        public void AsyncCallbackImplForLoadImg(IAsyncResult ar)
        {
        }

        /// <summary>
        /// Holds the delegate of the most recent download and is replaced for each message with
        /// images.
        /// </summary>
        private LoadImageHandler loadImg;
        delegate void LoadImageHandler(string msgId);
        delegate HtmlDocument  GetWebBrowserDocumentChat();
        
        private HtmlDocument  GetDocumentChat()
        {
            return this.htmlChat.Document;
        }
        /// <summary>
        /// Runs on a worker thread, reading and writing the chat DOM only through Invoke. For each
        /// non-expression image, the URL is src_big. If src_big is empty, src is used instead
        /// unless it is still the loading26 placeholder. Each download goes into the per-user image
        /// folder. On success, src becomes the local file URL, otherwise the error image. In both
        /// cases src_big is set to "none" so later passes skip the image. The chat then scrolls to
        /// the bottom.
        /// </summary>
        private void LoadImg(string msgId) 
        {
            GetWebBrowserDocumentChat gwd = new GetWebBrowserDocumentChat(GetDocumentChat);
            HtmlDocument hd = (HtmlDocument)this.Invoke(gwd);

            List<HtmlElement> loadImgs = new List<HtmlElement>();
            List<string> loadUrls = new List<string>();
            this.Invoke((MethodInvoker)delegate
            {
                HtmlElementCollection myimages = hd.GetElementById(msgId).GetElementsByTagName("img");
                foreach (HtmlElement hestr in myimages)
                {
                    string id = "#" + hestr.GetAttribute("id");
                    if (ExpressionManager.SysExpressions.ContainsKey(id))//是系统中的表情,转换成pack相对路径
                    {
                        hestr.SetAttribute("src", Config.ChatExpressionImageUrl + hestr.GetAttribute("id").ToString() + ".gif");
                    }
                    else//用户上传的表情从服务器下载下来
                    {
                        //从服务器下载用户表情
                        string turl = hestr.GetAttribute("src_big");

                        if (string.IsNullOrEmpty(turl))
                        {
                            if (hestr.GetAttribute("src").IndexOf("loading26") < 0)
                            {
                                turl = hestr.GetAttribute("src");
                            }
                        }
                        loadImgs.Add(hestr);
                        loadUrls.Add(turl);
                    }
                }
            });

            for (int i = 0; i < loadImgs.Count; i++)
            {
                HtmlElement hestr = loadImgs[i];
                string turl = loadUrls[i];

                string fileName = turl.Substring(turl.LastIndexOfAny(new char[] { '/', '\\' }) + 1);
                if (!Directory.Exists(Common.Config.ChatImagePath + Common.UserLoginInfo.CurrentUserCode + "\\image\\"))
                {
                    Directory.CreateDirectory(Common.Config.ChatImagePath + Common.UserLoginInfo.CurrentUserCode + "\\image\\");
                }

                bool rt = Downloader.DownloadPicture(turl, Common.Config.ChatImagePath + Common.UserLoginInfo.CurrentUserCode + "\\image\\" + fileName,5000);
                this.Invoke((MethodInvoker)delegate
                {
                    if (rt)
                    {
                        string u = "file:///" + Common.Config.ChatImagePath.Replace('\\', '/') + "//" + Common.UserLoginInfo.CurrentUserCode + "/image/" + fileName;
                        hestr.SetAttribute("src", u);
                    }
                    else
                    {
                        hestr.SetAttribute("src", Config.ChatImageErrorImg);
                    }
                    hestr.SetAttribute("src_big", "none");
                });
            }

            MsgRecordHandel msgHandle = new MsgRecordHandel(MsgRecord);
            this.Invoke(msgHandle, msgId);
        }
        delegate void MsgRecordHandel(string msgId);

        private void MsgSendError()
        {

        }

        private void WindowFlash()
        {
            // FlashWindowEx reads cbSize to check the structure, so it must be the marshalled size
            // of FLASHWINFO. uCount set to uint.MaxValue requests the largest flash count.
            Win32API.FLASHWINFO info;
            info = new Win32API.FLASHWINFO();

            info.cbSize = Convert.ToUInt32(Marshal.SizeOf(info));
            info.hwnd = this.Handle;
            info.dwFlags = 14u;
            info.uCount = uint.MaxValue;
            info.dwTimeout = 0;

            Win32API.FlashWindowEx(ref info);
        }

        private void SetFaceLocation()
        {
            // Keeps the face window 12 px right of and 5 px above the form's top-left corner. It
            // is called on Load and on every Move.
            fface.Location = new Point(this.Location.X + 12, this.Location.Y - 5);
        }

        private void frmChat_Move(object sender, EventArgs e)
        {
            SetFaceLocation();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The skin is painted after the base paint. Any exception is swallowed so a painting
        /// failure does not stop the form from drawing.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            
            try
            {
                Graphics graphics = e.Graphics;
                BriviBex.AppClassCode.FormPaint.frmChat(graphics, this.ClientRectangle);
            }
            catch { }
        }

        /// <summary>
        /// In ManagerRenderMode, drawing is clipped to a rectangle one pixel short of the toolbar's
        /// width and height, which leaves out the right and bottom edge lines.
        /// </summary>
        private void toolChat_Paint(object sender, PaintEventArgs e)
        {
            if ((sender as ToolStrip).RenderMode == ToolStripRenderMode.ManagerRenderMode)
            {
                Rectangle r = new Rectangle(0, 0, toolChat.Width - 1, toolChat.Height - 1);
                e.Graphics.SetClip(r);
            }
        }

        private void cmCopy_Click(object sender, EventArgs e)
        { 
            //复制
            htmlChat.Document.ExecCommand("Copy", false, null);
        }

        private void cmPaste_Click(object sender, EventArgs e)
        {
            // The editor's HTML is lowercased, then rewritten by ReplaceHtml_IPB, and the result
            // is written back to the editor.
            htmlSend.BodyHtml = HtmlHelper.ReplaceHtml_IPB(htmlSend.BodyHtml.ToLower());
        }

        private void cmSelectAll_Click(object sender, EventArgs e)
        {
            htmlChat.Document.ExecCommand("SelectAll", false, null);
        }

        private void cmsRtbOperator_Opened(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Showing the font bar shrinks the chat view by 29 px and hiding it restores 29 px. The
        /// two branches must stay paired so the height returns to its original value.
        /// </summary>
        private void btnFont_Click(object sender, EventArgs e)
        {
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
        /// The popup is created on the first access and reused afterwards. Its Selected event
        /// inserts the chosen face into the editor.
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
        /// The face is inserted by placing HTML on the clipboard and pasting it, which replaces the
        /// user's clipboard content. A built-in face gets an id equal to its file name up to the
        /// first '.', so "smile.gif" gives "smile"; send and receive look that id up as "#smile" in
        /// SysExpressions. A custom face has no id, so it is treated as a pasted local file and
        /// uploaded.
        /// </summary>
        void _faceForm_AddFace(object sender, SelectFaceArgs e)
        {
            string faceUrl = "file:///" + e.Img.FullName.Replace("\\", "/");

            if (!e.Img.IsCustom)//是否是自定义的
            {
                string imgName = e.Img.FileName.Remove(e.Img.FileName.IndexOf('.'));//传过来的文件名

                Clipboard.SetText("<img id='" + imgName + "' src='" + faceUrl + "'>", TextDataFormat.Html);
            }
            else 
            {
                Clipboard.SetText("<img src='" + faceUrl + "'>", TextDataFormat.Html);
            }

            DataFormats.Format mformat = DataFormats.GetFormat(DataFormats.Html);
            if (htmlSend.CanPaste())
            {
                htmlSend.Paste();
            }
        }

        private void btnFace_Click(object sender, EventArgs e)
        {
            Point ps = new Point(this.Location.X + 24, this.Location.Y + toolChat.Top - FaceForm.Height);
            FaceForm.Show(ps.X, ps.Y);
        }

        private void frmFaceSelector_ExpressionSelectedImg(object sender, Image e)
        {
        }

        private void btnImg_Click(object sender, EventArgs e)
        {
            ScreenCut();
        }

        void ScreenCut() 
        {
            CaptureImage.CaptureImageTool ct = new CaptureImage.CaptureImageTool();
            DialogResult dr = ct.ShowDialog();

            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                Image img = ct.Image;

                string iguid = Guid.NewGuid().ToString();

                if (!Directory.Exists(Common.Config.ChatImagePath + Common.UserLoginInfo.CurrentUserCode + "\\image\\"))
                {
                    Directory.CreateDirectory(Common.Config.ChatImagePath + Common.UserLoginInfo.CurrentUserCode + "\\image\\");
                }

                string pathName = Path.Combine(Common.Config.ChatImagePath, Common.UserLoginInfo.CurrentUserCode, "image", iguid + ".jpg");
                img.Save(pathName, ImageFormat.Jpeg);

                string faceUrl = "file:///" + Common.Config.ChatImagePath.Replace('\\', '/').TrimStart('/') + "//" + Common.UserLoginInfo.CurrentUserCode + "/image/" + iguid + ".jpg";
                Clipboard.SetText("<img src='" + faceUrl + "'>", TextDataFormat.Html);

                DataFormats.Format mformat = DataFormats.GetFormat(DataFormats.Html);
                if (htmlSend.CanPaste())
                {
                    htmlSend.Paste();
                }
            }
        }

        private void btnChatLogs_ButtonClick(object sender, EventArgs e)
        {
            GetChatRecord();
        }

        /// <summary>
        /// A single history window is reused and is recreated only when it does not exist yet or
        /// has been disposed.
        /// </summary>
        private void GetChatRecord()
        {
            if (m_frmChatLogs == null || m_frmChatLogs.IsDisposed)
            {
                m_frmChatLogs = new frmChatLogs(this.m_hltem, RecordType.Chat);
            }
            m_frmChatLogs.Show();
            m_frmChatLogs.Activate();
        }

        private void lblBtnChatRecord_Click(object sender, EventArgs e)
        {
            GetChatRecord();
        }

        /// <summary>
        /// Sets the JID's resource to a fixed string before opening the transfer window for that
        /// address.
        /// </summary>
        void SendFileDemo()
        {
            Jid jid = m_hltem.Jid;
            jid.Resource = "BriviBex";

            frmFileTransfer ft = new frmFileTransfer(AppClassCode.FormBase.MainXmppCon, jid);
            ft.Show();
        }

        /// <summary>
        /// Applies the style to the editor body and reassigns BodyHtml to itself so the editor
        /// re-renders. The style is then saved under "MyChatFont", which the constructor reads when
        /// the next window opens.
        /// </summary>
        void uC_FontStyle_fontStyleChange(object sender, string fontStyle)
        {
            htmlSend.Document.Body.Style = fontStyle;
            htmlSend.BodyHtml = htmlSend.BodyHtml;

            AppClassCode.FormBase.MainSettings.SetGgsKey("MyChatFont", fontStyle);//写入默认字体配置
        }

        /// <summary>
        /// A one-shot tick: it scrolls the chat to the bottom and stops, so MsgRecord must start it
        /// again each time.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            htmlChat.Document.Window.ScrollTo(0, htmlChat.Document.Body.ScrollRectangle.Height);
            timer.Stop();
        }

        private int WM_KEYDOWN = 0x100;
        private int WM_KEYUP = 0x101;

        /// <summary>
        /// As an application-wide filter, this sees key-downs for every window on the thread.
        /// Climbing three parents from the target window must reach the editor's browser handle, so
        /// only keys aimed at the editor are handled. Ctrl alone plus V (virtual-key code 0x56)
        /// pastes, then filters the editor's HTML, and returns true so the browser does not paste a
        /// second time. Any exception, or any other key, returns false and lets the message
        /// through.
        /// </summary>
        public bool PreFilterMessage(ref System.Windows.Forms.Message msg)
        {
            if (msg.Msg == WM_KEYDOWN)
            {
                try
                {
                    if (htmlSend.MyWebBrower.IsDisposed)
                        return false;

                    if (GetParent(GetParent(GetParent(msg.HWnd))) == htmlSend.MyWebBrower.Handle)
                    {
                        if (ModifierKeys == Keys.Control && (msg.WParam.ToInt32() & 0xffff) == 0x56)
                        {
                            this.htmlSend.Paste();
                            this.htmlSend.BodyHtml = HtmlHelper.FilterHTML(this.htmlSend.BodyHtml);
                            return true;
                        }
                    }
                }
                catch { }
            }

            return false;
        }

        /// <summary>
        /// Undoes the registrations made by the constructor and htmlChat_DocumentCompleted: the
        /// chat-form entry, both grabbers and the skin handler. SetProcessWorkingSetSize with -1
        /// for both sizes asks Windows to trim the process working set once the browsers are
        /// released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            htmlChat.Dispose();
            htmlSend.Dispose();

            AppClassCode.Util.ChatForms.Remove(m_Jid.Bare.ToLower());
            AppClassCode.FormBase.MainXmppCon.MessageGrabber.Remove(m_Jid);
            AppClassCode.FormBase.MainXmppCon.PresenceGrabber.Remove(m_Jid);

            IntPtr process = WinApiOperater.GetCurrentProcess();
            WinApiOperater.SetProcessWorkingSetSize(process, -1, -1);

            Configtion.SkinManager.SkinChanged -= new EventHandler(SkinManager_SkinChanged);
            base.Dispose(disposing);
        }

        /// <summary>
        /// 关闭窗体窗体是删除临时文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmChat_FormClosed(object sender, FormClosedEventArgs e)
        {
            BriviBex.AppClassCode.FormBase.DeleteFiles(Config.TempPath);
        }

        #region 加载新的背景图片

        /// <summary>
        /// Rebuilds the backgrounds only when the size actually changed during the drag, then
        /// records the new size.
        /// </summary>
        void frmChat_ResizeEnd(object sender, EventArgs e)
        {
            if (this.Size.Width != w || this.Size.Height != h)
            {
                ReLoadBackImg();

                w = this.Size.Width;
                h = this.Size.Height;
            }
        }

        /// <summary>
        /// Deletes the two current background files and picks a new GUID, so each body's url()
        /// points at a newly named file. Each file is rendered for its browser's current size and
        /// position and set as a fixed background that stays still while the content scrolls. Any
        /// exception is swallowed, so a failed rebuild does not interrupt the resize or skin
        /// change.
        /// </summary>
        private void ReLoadBackImg()
        { 
            try
            {
                BriviBex.AppClassCode.FormBase.DeleteFile(string.Format("{0}c{1}.temp", Config.TempPath, tempFileName));
                BriviBex.AppClassCode.FormBase.DeleteFile(string.Format("{0}s{1}.temp", Config.TempPath, tempFileName));

                tempFileName = Guid.NewGuid().ToString();
                tempFileUrl_Chat = string.Format("file:///{0}c{1}.temp", Common.Config.TempPath.Replace('\\', '/'), tempFileName);
                tempFileUrl_Send = string.Format("file:///{0}s{1}.temp", Common.Config.TempPath.Replace('\\', '/'), tempFileName);

                string cfn = string.Format("c{0}.temp", tempFileName);
                string sfn = string.Format("s{0}.temp", tempFileName);
                BriviBex.AppClassCode.FormBase.SaveChatFormBackImage(cfn, htmlChat.Width, htmlChat.Height, htmlChat.Location.X, htmlChat.Location.Y);

                htmlChat.Document.Body.Style = "border:1px;background-image:url('" + tempFileUrl_Chat + "');background-attachment:fixed;";

                BriviBex.AppClassCode.FormBase.SaveChatFormBackImage(sfn, htmlSend.Width, htmlSend.Height, htmlSend.Location.X, htmlSend.Location.Y);

                string tt = "background-image:url('" + tempFileUrl_Send + "');background-attachment:fixed;word-wrap:break-word; padding:5px; overflow:auto;line-height:150%;" + htmlSend.FontStyle;
                htmlSend.Document.Body.Style = tt;
                htmlSend.BodyHtml = htmlSend.BodyHtml;
            }
            catch { }
        }

        #endregion

        /// <summary>
        /// Used by PreFilterMessage to walk from a focused inner window up to the editor's browser
        /// control.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        private static extern IntPtr GetParent(IntPtr hWnd);

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Holds the context menu, tool tip and timer. Dispose disposes it when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.PictureBox picP;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblRFID;
        private System.Windows.Forms.PictureBox picM;
        private System.Windows.Forms.Label lblMyClass;
        private System.Windows.Forms.Label lblSignName;
        private System.Windows.Forms.ContextMenuStrip cmsRtbOperator;
        private global::Component.JxSkin.AlControl.AlButton.AlButton btnSend;
        private global::Component.JxSkin.AlControl.AlButton.AlButton btnClose;
        private System.Windows.Forms.LinkLabel lnkFastLink;
        private System.Windows.Forms.ToolStrip toolChat;
        private System.Windows.Forms.ToolStripButton btnFont;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnFace;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnImg;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSplitButton btnChatLogs;
        private System.Windows.Forms.PictureBox picGG;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem cmCopy;
        private System.Windows.Forms.ToolStripMenuItem cmSelectAll;
        private System.Windows.Forms.WebBrowser wbFroSend;
        private System.Windows.Forms.WebBrowser htmlChat;
        private BriviBex.ChatUI.UC_FontStyle uC_FontStyle;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Label lblFromUserName;
        private System.Windows.Forms.Label lblMyName;
        private System.Windows.Forms.Label lblFromClass;
        private System.Windows.Forms.Label lblMyC;

        /// <summary>
        /// Creates and lays out the fixed controls and wires their events, including the form's
        /// Load, ResizeEnd, Move and FormClosed handlers. wbFroSend is hidden and only 52 by 22 px,
        /// and serves as a scratch document for staging HTML. htmlChat has navigation disabled, and
        /// the timer ticks every 300 ms. The editor is not created here; the constructor adds it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChat));
            this.cmsRtbOperator = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cmSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.picP = new System.Windows.Forms.PictureBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblRFID = new System.Windows.Forms.Label();
            this.picM = new System.Windows.Forms.PictureBox();
            this.lblMyClass = new System.Windows.Forms.Label();
            this.lblSignName = new System.Windows.Forms.Label();
            this.btnSend = new global::Component.JxSkin.AlControl.AlButton.AlButton();
            this.btnClose = new global::Component.JxSkin.AlControl.AlButton.AlButton();
            this.lnkFastLink = new System.Windows.Forms.LinkLabel();
            this.toolChat = new System.Windows.Forms.ToolStrip();
            this.btnFont = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFace = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnImg = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnChatLogs = new System.Windows.Forms.ToolStripSplitButton();
            this.picGG = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.wbFroSend = new System.Windows.Forms.WebBrowser();
            this.htmlChat = new System.Windows.Forms.WebBrowser();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.lblFromUserName = new System.Windows.Forms.Label();
            this.lblMyName = new System.Windows.Forms.Label();
            this.lblFromClass = new System.Windows.Forms.Label();
            this.lblMyC = new System.Windows.Forms.Label();
            this.uC_FontStyle = new BriviBex.ChatUI.UC_FontStyle();
            this.cmsRtbOperator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picM)).BeginInit();
            this.toolChat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGG)).BeginInit();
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
            this.cmCopy.Image = global::BriviBex.Properties.Resources.itemCopy;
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
            // picP
            // 
            this.picP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picP.BackColor = System.Drawing.Color.Transparent;
            this.picP.Image = global::BriviBex.Properties.Resources.faceDefaultBoy_online;
            this.picP.Location = new System.Drawing.Point(1332, 107);
            this.picP.Name = "picP";
            this.picP.Size = new System.Drawing.Size(100, 100);
            this.picP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picP.TabIndex = 12;
            this.picP.TabStop = false;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblName.Location = new System.Drawing.Point(94, 18);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(31, 12);
            this.lblName.TabIndex = 13;
            this.lblName.Text = "姓名";
            // 
            // lblRFID
            // 
            this.lblRFID.AutoSize = true;
            this.lblRFID.BackColor = System.Drawing.Color.Transparent;
            this.lblRFID.Location = new System.Drawing.Point(144, 18);
            this.lblRFID.Name = "lblRFID";
            this.lblRFID.Size = new System.Drawing.Size(59, 12);
            this.lblRFID.TabIndex = 14;
            this.lblRFID.Text = "(P101001)";
            this.lblRFID.Visible = false;
            // 
            // picM
            // 
            this.picM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.picM.BackColor = System.Drawing.Color.Transparent;
            this.picM.Image = global::BriviBex.Properties.Resources.faceDefaultBoy_online;
            this.picM.Location = new System.Drawing.Point(1332, 742);
            this.picM.Name = "picM";
            this.picM.Size = new System.Drawing.Size(100, 100);
            this.picM.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picM.TabIndex = 15;
            this.picM.TabStop = false;
            // 
            // lblMyClass
            // 
            this.lblMyClass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMyClass.AutoSize = true;
            this.lblMyClass.BackColor = System.Drawing.Color.Transparent;
            this.lblMyClass.Location = new System.Drawing.Point(1343, 859);
            this.lblMyClass.Name = "lblMyClass";
            this.lblMyClass.Size = new System.Drawing.Size(0, 12);
            this.lblMyClass.TabIndex = 19;
            // 
            // lblSignName
            // 
            this.lblSignName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSignName.BackColor = System.Drawing.Color.Transparent;
            this.lblSignName.Location = new System.Drawing.Point(100, 38);
            this.lblSignName.Name = "lblSignName";
            this.lblSignName.Size = new System.Drawing.Size(1203, 12);
            this.lblSignName.TabIndex = 47;
            // 
            // btnSend
            // 
            this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSend.BackColor = System.Drawing.Color.Transparent;
            this.btnSend.BackImg = null;
            this.btnSend.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnSend.IsTabFocus = false;
            this.btnSend.Location = new System.Drawing.Point(1228, 885);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 50;
            this.btnSend.Text = "发 送(S)";
            this.toolTip1.SetToolTip(this.btnSend, "按Ctrl+Enter键发送消息,按Enter键换行");
            this.btnSend.UseVisualStyleBackColor = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackImg = null;
            this.btnClose.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.btnClose.IsTabFocus = false;
            this.btnClose.Location = new System.Drawing.Point(1147, 885);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 51;
            this.btnClose.Text = "关 闭(C)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lnkFastLink
            // 
            this.lnkFastLink.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(0)))));
            this.lnkFastLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkFastLink.AutoSize = true;
            this.lnkFastLink.BackColor = System.Drawing.Color.Transparent;
            this.lnkFastLink.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(127)))), ((int)(((byte)(178)))));
            this.lnkFastLink.Location = new System.Drawing.Point(1331, 702);
            this.lnkFastLink.MaximumSize = new System.Drawing.Size(190, 12);
            this.lnkFastLink.Name = "lnkFastLink";
            this.lnkFastLink.Size = new System.Drawing.Size(107, 12);
            this.lnkFastLink.TabIndex = 53;
            this.lnkFastLink.TabStop = true;
            this.lnkFastLink.Text = "关爱孩子 服务教育";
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
            this.toolStripSeparator1,
            this.btnFace,
            this.toolStripSeparator2,
            this.btnImg,
            this.toolStripSeparator3,
            this.btnChatLogs});
            this.toolChat.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolChat.Location = new System.Drawing.Point(8, 723);
            this.toolChat.Name = "toolChat";
            this.toolChat.Size = new System.Drawing.Size(301, 24);
            this.toolChat.TabIndex = 54;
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // btnImg
            // 
            this.btnImg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnImg.Image = global::BriviBex.Properties.Resources.截图图标;
            this.btnImg.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnImg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnImg.Name = "btnImg";
            this.btnImg.Size = new System.Drawing.Size(23, 22);
            this.btnImg.Text = "屏幕截图(快捷键 Ctrl+Q)";
            this.btnImg.Click += new System.EventHandler(this.btnImg_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            // 
            // btnChatLogs
            // 
            this.btnChatLogs.Image = global::BriviBex.Properties.Resources.xxjlIco;
            this.btnChatLogs.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnChatLogs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChatLogs.Name = "btnChatLogs";
            this.btnChatLogs.Size = new System.Drawing.Size(90, 22);
            this.btnChatLogs.Text = "消息记录";
            this.btnChatLogs.ButtonClick += new System.EventHandler(this.btnChatLogs_ButtonClick);
            // 
            // picGG
            // 
            this.picGG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picGG.BackColor = System.Drawing.Color.Transparent;
            this.picGG.Image = global::BriviBex.Properties.Resources.banner;
            this.picGG.Location = new System.Drawing.Point(1312, 35);
            this.picGG.Name = "picGG";
            this.picGG.Size = new System.Drawing.Size(140, 45);
            this.picGG.TabIndex = 63;
            this.picGG.TabStop = false;
            // 
            // wbFroSend
            // 
            this.wbFroSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.wbFroSend.Location = new System.Drawing.Point(117, 884);
            this.wbFroSend.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbFroSend.Name = "wbFroSend";
            this.wbFroSend.ScriptErrorsSuppressed = true;
            this.wbFroSend.Size = new System.Drawing.Size(52, 22);
            this.wbFroSend.TabIndex = 66;
            this.wbFroSend.Visible = false;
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
            this.htmlChat.Size = new System.Drawing.Size(1300, 634);
            this.htmlChat.TabIndex = 67;
            this.htmlChat.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.htmlChat_DocumentCompleted);
            // 
            // timer
            // 
            this.timer.Interval = 300;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // lblFromUserName
            // 
            this.lblFromUserName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFromUserName.BackColor = System.Drawing.Color.Transparent;
            this.lblFromUserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(92)))), ((int)(((byte)(92)))));
            this.lblFromUserName.Location = new System.Drawing.Point(1331, 218);
            this.lblFromUserName.Name = "lblFromUserName";
            this.lblFromUserName.Size = new System.Drawing.Size(100, 12);
            this.lblFromUserName.TabIndex = 69;
            this.lblFromUserName.Text = "好友姓名";
            this.lblFromUserName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMyName
            // 
            this.lblMyName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMyName.BackColor = System.Drawing.Color.Transparent;
            this.lblMyName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(92)))), ((int)(((byte)(92)))));
            this.lblMyName.Location = new System.Drawing.Point(1331, 850);
            this.lblMyName.Name = "lblMyName";
            this.lblMyName.Size = new System.Drawing.Size(100, 12);
            this.lblMyName.TabIndex = 70;
            this.lblMyName.Text = "我的名字";
            this.lblMyName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFromClass
            // 
            this.lblFromClass.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFromClass.BackColor = System.Drawing.Color.Transparent;
            this.lblFromClass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(92)))), ((int)(((byte)(92)))));
            this.lblFromClass.Location = new System.Drawing.Point(1331, 231);
            this.lblFromClass.Name = "lblFromClass";
            this.lblFromClass.Size = new System.Drawing.Size(100, 12);
            this.lblFromClass.TabIndex = 71;
            this.lblFromClass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMyC
            // 
            this.lblMyC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMyC.BackColor = System.Drawing.Color.Transparent;
            this.lblMyC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(92)))), ((int)(((byte)(92)))));
            this.lblMyC.Location = new System.Drawing.Point(1331, 863);
            this.lblMyC.Name = "lblMyC";
            this.lblMyC.Size = new System.Drawing.Size(100, 12);
            this.lblMyC.TabIndex = 72;
            this.lblMyC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uC_FontStyle
            // 
            this.uC_FontStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uC_FontStyle.BackColor = System.Drawing.Color.Transparent;
            this.uC_FontStyle.Location = new System.Drawing.Point(6, 691);
            this.uC_FontStyle.Name = "uC_FontStyle";
            this.uC_FontStyle.Size = new System.Drawing.Size(1300, 32);
            this.uC_FontStyle.TabIndex = 68;
            this.uC_FontStyle.Visible = false;
            // 
            // frmChat
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BacklightImg = global::BriviBex.Properties.Resources.main_png_bkg1;
            this.BacklightLTRB = new System.Drawing.Rectangle(10, 40, 10, 70);
            this.ClientSize = new System.Drawing.Size(1460, 920);
            this.Controls.Add(this.lblMyC);
            this.Controls.Add(this.lblFromClass);
            this.Controls.Add(this.lblMyName);
            this.Controls.Add(this.lblFromUserName);
            this.Controls.Add(this.wbFroSend);
            this.Controls.Add(this.picGG);
            this.Controls.Add(this.toolChat);
            this.Controls.Add(this.lnkFastLink);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblSignName);
            this.Controls.Add(this.lblMyClass);
            this.Controls.Add(this.picM);
            this.Controls.Add(this.lblRFID);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.picP);
            this.Controls.Add(this.htmlChat);
            this.Controls.Add(this.uC_FontStyle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmChat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmChat";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmChat_FormClosed);
            this.Load += new System.EventHandler(this.frmChat_Load);
            this.ResizeEnd += new System.EventHandler(this.frmChat_ResizeEnd);
            this.Move += new System.EventHandler(this.frmChat_Move);
            this.Controls.SetChildIndex(this.uC_FontStyle, 0);
            this.Controls.SetChildIndex(this.htmlChat, 0);
            this.Controls.SetChildIndex(this.picP, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.lblRFID, 0);
            this.Controls.SetChildIndex(this.picM, 0);
            this.Controls.SetChildIndex(this.lblMyClass, 0);
            this.Controls.SetChildIndex(this.lblSignName, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.btnSend, 0);
            this.Controls.SetChildIndex(this.lnkFastLink, 0);
            this.Controls.SetChildIndex(this.toolChat, 0);
            this.Controls.SetChildIndex(this.picGG, 0);
            this.Controls.SetChildIndex(this.wbFroSend, 0);
            this.Controls.SetChildIndex(this.lblFromUserName, 0);
            this.Controls.SetChildIndex(this.lblMyName, 0);
            this.Controls.SetChildIndex(this.lblFromClass, 0);
            this.Controls.SetChildIndex(this.lblMyC, 0);
            this.cmsRtbOperator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picM)).EndInit();
            this.toolChat.ResumeLayout(false);
            this.toolChat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGG)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
