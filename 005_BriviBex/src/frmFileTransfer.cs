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
    /// 文件内容的字节流（SOCKS5 或 IBB）不在这里传输。
    /// </summary>
    public partial class frmFileTransfer : Component.JxSkin.AlForm.AlBaseForm
    {
        private const string SiNs = "http://jabber.org/protocol/si";
        private const string FileProfile = "http://jabber.org/protocol/si/profile/file-transfer";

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
        private bool m_answered = false;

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

            SI si = iq.SelectSingleElement(typeof(SI)) as SI;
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
            if (m_iq != null)
            {
                // 接受：回复 result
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
            if (m_iq != null && !m_answered)
                Answer(IqType.error);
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
            reply.Id = m_iq.Id;
            if (type == IqType.error)
            {
                Element error = new Element("error");
                error.SetAttribute("type", "cancel");
                error.AddChild(new Element("forbidden", null, "urn:ietf:params:xml:ns:xmpp-stanzas"));
                error.AddChild(new Element("text", "Offer Declined", "urn:ietf:params:xml:ns:xmpp-stanzas"));
                reply.AddChild(error);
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
            si.SetAttribute("id", Guid.NewGuid().ToString("N"));
            si.SetAttribute("profile", FileProfile);
            si.AddChild(file);

            IQ iq = new IQ();
            iq.Type = IqType.set;
            iq.To = m_jid;
            iq.Id = DateTime.Now.Ticks.ToString();
            iq.AddChild(si);
            m_con.IqGrabber.SendIq(iq, new IqCB(OnOfferAnswer), null);
        }

        private void OnOfferAnswer(object sender, IQ iq, object data)
        {
            if (this.IsDisposed)
                return;
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new IqCB(OnOfferAnswer), new object[] { sender, iq, data });
                return;
            }
            lblState.Text = iq.Type == IqType.result ? "对方已接收" : "对方拒绝了您的文件";
            btnCancel.Text = "关闭";
        }
    }
}
