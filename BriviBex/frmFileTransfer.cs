/*
 * Sends or receives one file over XMPP in a window whose role is fixed by the constructor used:
 * m_iq stays null when sending and holds the incoming offer when receiving. The sender picks a
 * file, sends a stream-initiation offer listing only in-band bytestreams, and on acceptance opens
 * a stream; each acknowledged packet makes OnIbbAnswer send the next block until the close is
 * acknowledged or a packet fails. The receiver answers the offer, then OnIbbIq appends each data
 * packet to the chosen file and acknowledges it. Connection callbacks are moved to the UI thread
 * with BeginInvoke and dropped once the window is disposed.
 */
using System;
using System.IO;
using System.Windows.Forms;
using agsXMPP;
using agsXMPP.protocol.client;
using agsXMPP.protocol.extensions.si;
using agsXMPP.Xml.Dom;
using Configtion;

namespace BriviBex
{
    /// <summary>
    /// 文件传输（XEP-0096 的文件传输请求）。发送方向对方发出请求并显示对方的答复；
    /// 接收方显示收到的请求，接受回复 result，拒绝回复 error（forbidden）。
    /// 对方接受后，文件内容用带内字节流（XEP-0047，IBB）逐块发送，每块等对方回复后再发下一块。
    /// </summary>
    public partial class frmFileTransfer : Component.JxSkin.AlForm.AlBaseForm
    {
        private const string SiNs = "http://jabber.org/protocol/si";
        private const string FileProfile = "http://jabber.org/protocol/si/profile/file-transfer";
        private const string FeatureNs = "http://jabber.org/protocol/feature-neg";
        private const string IbbNs = "http://jabber.org/protocol/ibb";
        /// <summary>
        /// Bytes per data packet, also advertised as block-size in the open packet; a full block
        /// becomes 5464 Base64 characters.
        /// </summary>
        private const int BlockSize = 4096;

        private XmppClientConnection m_con;
        /// <summary>
        /// 发送时为对方；接收时为请求者
        /// </summary>
        private Jid m_jid;
        /// <summary>
        /// 收到的请求，发送时为 null
        /// </summary>
        private IQ m_iq;
        private FileInfo m_file;
        /// <summary>
        /// Set by Answer so closing the window after accepting does not send a second, declining
        /// reply.
        /// </summary>
        private bool m_answered = false;
        /// <summary>
        /// 请求的 si id，即字节流的 sid
        /// </summary>
        private string m_sid;
        /// <summary>
        /// 发送时读的文件；接收时写的文件
        /// </summary>
        private FileStream m_stream;
        private string m_savePath;
        private long m_done = 0;
        /// <summary>
        /// Next data sequence number; only its value modulo 65536 goes on the wire.
        /// </summary>
        private int m_seq = 0;

        /// <summary>
        /// 向 jid 发送文件
        /// </summary>
        public frmFileTransfer(XmppClientConnection con, Jid jid)
        {
            InitializeComponent();
            InitSkin();
            m_con = con;
            m_jid = jid;

            lblTitle.Text = "发送文件";
            lblHeadInfo.Text = string.Format("发送文件给：{0}", jid.User);
            lblFile.Text = "请选择要发送的文件";
            btnOk.Text = "选择文件";
            btnCancel.Text = "取消";
        }

        /// <summary>
        /// 收到的文件传输请求（iq set，带 si 和 file）
        /// </summary>
        public frmFileTransfer(XmppClientConnection con, IQ iq)
        {
            InitializeComponent();
            InitSkin();
            m_con = con;
            m_iq = iq;
            m_jid = iq.From;

            // The offer's si id is kept as the sid that every later bytestream packet from the
            // sender must carry.
            SI si = iq.SelectSingleElement(typeof(SI)) as SI;
            m_sid = si.GetAttribute("id");
            lblTitle.Text = "接收文件";
            lblHeadInfo.Text = string.Format("{0} 向您发送文件：", iq.From.User);
            lblFile.Text = string.Format("{0}（{1}）", si.File.Name, SizeText(si.File.Size));
            btnOk.Text = "接收";
            btnCancel.Text = "拒绝";
        }

        private void InitSkin()
        {
            this.BackColor = SkinManager.CurrentSkinModel.BaseColor;
            this.BackgroundImage = SkinManager.CurrentSkinModel.MainFormBack;
            btnOk.BackImg = SkinManager.CurrentSkinModel.ChildButton;
            btnCancel.BackImg = SkinManager.CurrentSkinModel.ChildButton;
        }

        /// <summary>
        /// Picks the unit by integer thresholds: 1023 gives 1023 B, 1536 gives 1.5 KB, 5242880
        /// gives 5.0 MB.
        /// </summary>
        private static string SizeText(long size)
        {
            if (size < 1024)
                return size + " B";
            if (size < 1024 * 1024)
                return (size / 1024.0).ToString("0.0") + " KB";
            return (size / 1024.0 / 1024.0).ToString("0.0") + " MB";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Receiver accepting; the sender side takes two clicks, first choosing a file, then
            // sending the offer.
            if (m_iq != null)
            {
                // 接受：选择保存位置，回复 result
                SI si = m_iq.SelectSingleElement(typeof(SI)) as SI;
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.FileName = si.File.Name;
                    // Cancelling the save dialog leaves the offer unanswered; closing the window
                    // later declines it.
                    if (dlg.ShowDialog(this) != DialogResult.OK)
                        return;
                    m_savePath = dlg.FileName;
                }
                m_stream = File.Create(m_savePath);
                // The handler is attached before the acceptance goes out so the sender's open
                // packet, which follows it, is not missed.
                m_con.OnIq += new IqHandler(OnIbbIq);
                Answer(IqType.result);
                lblState.Text = "已接受，等待对方发送";
                btnOk.Enabled = false;
                btnCancel.Text = "关闭";
            }
            else if (m_file == null)
            {
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    if (dlg.ShowDialog(this) != DialogResult.OK)
                        return;
                    m_file = new FileInfo(dlg.FileName);
                }
                lblFile.Text = string.Format("{0}（{1}）", m_file.Name, SizeText(m_file.Length));
                btnOk.Text = "发送";
            }
            else
            {
                // m_file stays set, but btnOk is disabled so the offer cannot be sent twice.
                SendOffer();
                btnOk.Enabled = false;
                lblState.Text = "等待对方接收…";
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 接收方在答复前关闭窗口即拒绝
        /// </summary>
        private void frmFileTransfer_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A receiver closing before answering declines the offer; in both roles the handler is
            // then removed and any file still open is closed.
            if (m_iq != null && !m_answered)
                Answer(IqType.error);
            m_con.OnIq -= new IqHandler(OnIbbIq);
            if (m_stream != null)
                m_stream.Close();
        }

        /// <summary>
        /// 回复收到的请求：result 表示接受，error 带 forbidden 表示拒绝
        /// </summary>
        private void Answer(IqType type)
        {
            m_answered = true;
            IQ reply = new IQ();
            reply.Type = type;
            reply.To = m_iq.From;
            // Reusing the request's id lets the sender's IqGrabber match this reply to its offer.
            reply.Id = m_iq.Id;
            if (type == IqType.error)
            {
                Element error = new Element("error");
                error.SetAttribute("type", "cancel");
                error.AddChild(new Element("forbidden", null, "urn:ietf:params:xml:ns:xmpp-stanzas"));
                error.AddChild(new Element("text", "Offer Declined", "urn:ietf:params:xml:ns:xmpp-stanzas"));
                reply.AddChild(error);
            }
            else
            {
                // 选定 IBB
                Element si = new Element("si", null, SiNs);
                // The reply carries a submit form naming IBB, the only method the offer lists.
                si.AddChild(Feature(false));
                reply.AddChild(si);
            }
            m_con.Send(reply);
        }

        /// <summary>
        /// 发出文件传输请求，答复由 OnOfferAnswer 显示
        /// </summary>
        private void SendOffer()
        {
            Element file = new Element("file", null, FileProfile);
            file.SetAttribute("name", m_file.Name);
            file.SetAttribute("size", m_file.Length.ToString());
            Element si = new Element("si", null, SiNs);
            // 32 hex digits without hyphens, reused as the bytestream sid.
            m_sid = Guid.NewGuid().ToString("N");
            si.SetAttribute("id", m_sid);
            si.SetAttribute("profile", FileProfile);
            si.AddChild(file);
            si.AddChild(Feature(true));

            IQ iq = new IQ();
            iq.Type = IqType.set;
            iq.To = m_jid;
            iq.Id = DateTime.Now.Ticks.ToString();
            iq.AddChild(si);
            m_con.IqGrabber.SendIq(iq, new IqCB(OnOfferAnswer), null);
        }

        private void OnOfferAnswer(object sender, IQ iq, object data)
        {
            // The answer can come after the window is closed; nothing is touched then.
            if (this.IsDisposed)
                return;
            if (this.InvokeRequired)
            {
                // Answers arrive on the connection's thread; the call is queued again on the UI
                // thread.
                this.BeginInvoke(new IqCB(OnOfferAnswer), new object[] { sender, iq, data });
                return;
            }
            btnCancel.Text = "关闭";
            // Any type other than result, including the forbidden error sent by Answer, counts as
            // a refusal.
            if (iq.Type != IqType.result)
            {
                lblState.Text = "对方拒绝了您的文件";
                return;
            }
            lblState.Text = "对方已接收";
            // 打开带内字节流，之后由 OnIbbAnswer 逐块发送
            m_jid = iq.From;
            m_stream = m_file.OpenRead();
            Element open = new Element("open", null, IbbNs);
            open.SetAttribute("block-size", BlockSize.ToString());
            open.SetAttribute("stanza", "iq");
            // The acknowledgement of open reaches OnIbbAnswer, which sends the first block.
            SendIbb(open);
        }

        /// <summary>
        /// 协商字节流方式：请求时列出 IBB，接受时选定 IBB
        /// </summary>
        private static Element Feature(bool offer)
        {
            // Offer form: a list-single field with one IBB option; accept form: type submit with
            // IBB as the chosen value.
            Element field = new Element("field");
            field.SetAttribute("var", "stream-method");
            if (offer)
            {
                field.SetAttribute("type", "list-single");
                Element option = new Element("option");
                option.AddTag("value", IbbNs);
                field.AddChild(option);
            }
            else
                field.AddTag("value", IbbNs);
            Element x = new Element("x", null, "jabber:x:data");
            x.SetAttribute("type", offer ? "form" : "submit");
            x.AddChild(field);
            Element feature = new Element("feature", null, FeatureNs);
            feature.AddChild(x);
            return feature;
        }

        private void SendIbb(Element e)
        {
            // Every bytestream packet carries the sid so the receiver can ignore packets of other
            // transfers.
            e.SetAttribute("sid", m_sid);
            IQ iq = new IQ();
            iq.Type = IqType.set;
            iq.To = m_jid;
            iq.AddChild(e);
            // Each acknowledgement comes back to OnIbbAnswer, so only one packet is in flight at a
            // time.
            m_con.IqGrabber.SendIq(iq, new IqCB(OnIbbAnswer), null);
        }

        /// <summary>
        /// 对方回复了上一块：发下一块，读完后发 close
        /// </summary>
        private void OnIbbAnswer(object sender, IQ iq, object data)
        {
            if (this.IsDisposed)
                return;
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new IqCB(OnIbbAnswer), new object[] { sender, iq, data });
                return;
            }
            // A result with no open stream means the close was acknowledged; any other type aborts
            // and closes the file. Example: 10000 bytes go as open, then blocks of 4096, 4096 and
            // 1808 with seq 0 to 2, then close, and the result for close ends here.
            if (iq.Type != IqType.result || m_stream == null)
            {
                lblState.Text = iq.Type == IqType.result ? "发送完成" : "发送失败";
                if (m_stream != null)
                    m_stream.Close();
                m_stream = null;
                return;
            }
            byte[] block = new byte[BlockSize];
            // Read can return fewer than BlockSize bytes, so only n are encoded; 0 means end of
            // file.
            int n = m_stream.Read(block, 0, BlockSize);
            if (n > 0)
            {
                Element e = new Element("data", Convert.ToBase64String(block, 0, n), IbbNs);
                // The 65537th block is numbered 0 again.
                e.SetAttribute("seq", (m_seq++ % 65536).ToString());
                m_done += n;
                lblState.Text = string.Format("已发送 {0} / {1}", SizeText(m_done), SizeText(m_file.Length));
                SendIbb(e);
            }
            else
            {
                m_stream.Close();
                m_stream = null;
                // m_stream is null from here, so the result for close takes the finishing branch
                // above.
                SendIbb(new Element("close", null, IbbNs));
            }
        }

        /// <summary>
        /// 接收方：对方的 open、data、close，写入文件并回复 result
        /// </summary>
        private void OnIbbIq(object sender, IQ iq)
        {
            if (this.IsDisposed)
                return;
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new IqHandler(OnIbbIq), new object[] { sender, iq });
                return;
            }
            // Only the first child is inspected; anything that is not a set in the IBB namespace
            // with this transfer's sid is left unanswered.
            Element e = iq.ChildNodes.Count > 0 ? iq.ChildNodes[0] : null;
            if (iq.Type != IqType.set || e == null || e.Namespace != IbbNs || e.GetAttribute("sid") != m_sid)
                return;
            // open is neither data nor close and only gets the result reply below.
            if (e.TagName == "data")
            {
                // Blocks are appended in arrival order; the seq attribute is not checked.
                byte[] bytes = Convert.FromBase64String(e.Value ?? "");
                m_stream.Write(bytes, 0, bytes.Length);
                m_done += bytes.Length;
                // The total shown is the size stated in the offer.
                lblState.Text = string.Format("已接收 {0} / {1}", SizeText(m_done), SizeText(((SI)m_iq.SelectSingleElement(typeof(SI))).File.Size));
            }
            else if (e.TagName == "close")
            {
                m_stream.Close();
                m_stream = null;
                lblState.Text = "接收完成";
            }
            // Every accepted packet is acknowledged with its own id, which is what lets the sender
            // send its next block.
            IQ reply = new IQ();
            reply.Type = IqType.result;
            reply.To = iq.From;
            reply.Id = iq.Id;
            m_con.Send(reply);
        }
    }
}
