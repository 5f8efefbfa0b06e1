using System;
using System.Windows.Forms;

namespace BriviBex.ChatUI
{
    /// <summary>
    /// 聊天发送框：一个可编辑的 WebBrowser 文档。
    /// The send box of the chat windows. Its document's body is editable, so typed text, pasted
    /// HTML and pasted faces become the body's HTML, which the windows read through BodyHtml.
    /// </summary>
    public partial class UC_Editor : UserControl
    {
        public delegate void KeyDownDelegate(KeyDownType e);

        /// <summary>
        /// Ctrl+Enter, Alt+S or Alt+C pressed in the send box.
        /// </summary>
        public event KeyDownDelegate keyDown;

        private string _fontStyle = string.Empty;
        private string _backImageUrl = string.Empty;

        public UC_Editor(string fontStyle, string backImageUrl)
        {
            InitializeComponent();
            _fontStyle = fontStyle ?? string.Empty;
            _backImageUrl = backImageUrl ?? string.Empty;
            WriteDocument();
        }

        #region 属性

        /// <summary>
        /// 发送框中的内容（HTML）
        /// </summary>
        public string BodyHtml
        {
            get
            {
                HtmlDocument doc = wbEditor.Document;
                if (doc == null || doc.Body == null)
                    return string.Empty;
                return doc.Body.InnerHtml ?? string.Empty;
            }
            set
            {
                HtmlDocument doc = wbEditor.Document;
                if (doc != null && doc.Body != null)
                    doc.Body.InnerHtml = value;
            }
        }

        /// <summary>
        /// 创建时的字体样式
        /// </summary>
        public string FontStyle
        {
            get { return _fontStyle; }
        }

        public HtmlDocument Document
        {
            get { return wbEditor.Document; }
        }

        public WebBrowser MyWebBrower
        {
            get { return wbEditor; }
        }

        #endregion

        #region 方法

        /// <summary>
        /// 剪贴板中有可以粘贴的内容
        /// </summary>
        public bool CanPaste()
        {
            if (wbEditor.Document == null)
                return false;
            return Clipboard.ContainsText(TextDataFormat.Html) || Clipboard.ContainsText() || Clipboard.ContainsImage();
        }

        /// <summary>
        /// 把剪贴板的内容粘贴到发送框
        /// </summary>
        public void Paste()
        {
            HtmlDocument doc = wbEditor.Document;
            if (doc == null)
                return;
            try
            {
                doc.ExecCommand("Paste", false, null);
            }
            catch (NotImplementedException)
            {
                //Mono 的 HtmlDocument 没有 ExecCommand，命令以脚本交给浏览器引擎
                doc.InvokeScript("execCommand", new object[] { "Paste" });
            }
        }

        /// <summary>
        /// The document is written once the browser has one to write into: the timer keeps
        /// writing it until its body is there, then stops.
        /// </summary>
        public void SetupTimer()
        {
            timer.Tick -= timer_Tick;
            timer.Tick += timer_Tick;
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            if (wbEditor.IsDisposed)
            {
                timer.Stop();
                return;
            }
            if (wbEditor.Document == null || wbEditor.Document.Body == null)
            {
                WriteDocument();
                return;
            }
            timer.Stop();
        }

        private void WriteDocument()
        {
            string style = "background-image:url('" + _backImageUrl + "');background-attachment:fixed;word-wrap:break-word; padding:5px; overflow:auto;line-height:150%;" + _fontStyle;
            wbEditor.DocumentText = "<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8'></head><body contenteditable='true' style=\"" + style + "\"></body></html>";
        }

        /// <summary>
        /// 发送（Ctrl+Enter、Alt+S）和关闭（Alt+C）的快捷键，不再交给文档。
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyDown != null)
            {
                switch (keyData)
                {
                    case Keys.Control | Keys.Enter:
                        keyDown(KeyDownType.CtrlEnter);
                        return true;
                    case Keys.Alt | Keys.S:
                        keyDown(KeyDownType.AltS);
                        return true;
                    case Keys.Alt | Keys.C:
                        keyDown(KeyDownType.AltC);
                        return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion
    }
}
