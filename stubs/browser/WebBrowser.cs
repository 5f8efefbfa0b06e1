// Stand-in for a web browser engine (not a renderer): the assembly mono-webkit, which Mono's
// System.Windows.Forms.WebBrowser loads (Mono.WebBrowser.Manager) when MONO_BROWSER_ENGINE=webkit.
// Navigate fetches the page over HTTP, following redirects, and raises the load events that make
// WebBrowser.Navigating, Navigated and DocumentCompleted fire with the final URL (fragment kept);
// DocumentText and InnerHtml are parsed into the small DOM of Dom.cs. The control shows the
// document's text in a text box; where the body is contenteditable, what a person types there
// becomes the body's HTML (pictures stay in place, shown as private-use characters). Ctrl+V there pastes
// the clipboard's HTML or text, and so does "execCommand('Paste')" given to InvokeScript (Mono's
// HtmlDocument.ExecCommand, through which the program copies and selects all, throws
// NotImplementedException before any engine).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation, IWindow
    {
        readonly Document document;
        readonly CookieContainer cookies = new CookieContainer();
        readonly List<string> history = new List<string>();
        int historyIndex = -1, loadId;
        Control owner;
        TextBox view;
        bool syncing;
        readonly List<string> pieces = new List<string>(); // HTML of the pictures shown as private-use characters

        public WebBrowser()
        {
            document = new Document(this);
        }

        #region IWebBrowser

        public bool Load(IntPtr handle, int width, int height)
        {
            owner = Control.FromHandle(handle);
            if (owner != null)
            {
                view = new TextBox { Multiline = true, ReadOnly = true, BorderStyle = BorderStyle.None, ScrollBars = ScrollBars.Vertical, BackColor = System.Drawing.Color.White, Dock = DockStyle.Fill, ContextMenu = new ContextMenu() };
                view.TextChanged += ViewTextChanged;
                view.KeyDown += ViewKeyDown;
                view.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) ShowContextMenu(e.X, e.Y); };
                owner.Controls.Add(view);
                ShowDocument();
            }
            return true;
        }

        public bool Initialized { get { return true; } }
        public IDocument Document { get { return document; } }
        public IWindow Window { get { return this; } }
        public INavigation Navigation { get { return this; } }
        public bool Offline { get; set; }

        public void Render(string html) { Render(html, "about:blank", "text/html"); }
        public void Render(byte[] data) { Render(Encoding.UTF8.GetString(data)); }

        public void Render(string html, string uri, string contentType)
        {
            int id = ++loadId;
            document.Load(html, uri);
            Post(() => { if (id == loadId) Finish(uri); });
        }

        public void ExecuteScript(string script) { RunCommand(script); }
        public void Resize(int width, int height) { }
        public void Activate() { }
        public void Deactivate() { }
        public void FocusIn(FocusOption focus) { if (view != null) view.Focus(); }
        public void FocusOut() { }
        public void Shutdown() { loadId++; }

        public event AlertEventHandler Alert;
        public event ContextMenuEventHandler ContextMenuShown;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event EventHandler Focus;
        public event NodeEventHandler KeyDown, KeyPress, KeyUp, MouseClick, MouseDoubleClick, MouseDown, MouseEnter, MouseLeave, MouseMove, MouseUp;
        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event NavigationRequestedEventHandler NavigationRequested;
        public event ProgressChangedEventHandler ProgressChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event StatusChangedEventHandler StatusChanged;

        LoadFinishedEventHandler loadFinished;
        // The host subscribes once, right after Load; a new browser then holds a finished blank page,
        // so that Document is there before the first page (as a new Windows WebBrowser's is).
        public event LoadFinishedEventHandler LoadFinished
        {
            add { bool first = loadFinished == null; loadFinished += value; if (first) value(this, new LoadFinishedEventArgs(document.url)); }
            remove { loadFinished -= value; }
        }

        void Finish(string uri)
        {
            if (LoadCommited != null) LoadCommited(this, new LoadCommitedEventArgs(uri));
            if (loadFinished != null) loadFinished(this, new LoadFinishedEventArgs(uri));
        }

        // As in Internet Explorer, a document's ContextMenuShowing handler decides (by its ReturnValue)
        // whether the browser's own menu shows; without one, the browser's own menu shows.
        void ShowContextMenu(int x, int y)
        {
            if (ContextMenuShown == null) return;
            var args = new ContextMenuEventArgs(x, y);
            Delegate[] all = ContextMenuShown.GetInvocationList();
            bool byDocument = Array.Exists(all, d => d.Target is HtmlDocument);
            foreach (ContextMenuEventHandler d in all)
                if (!byDocument || d.Target is HtmlDocument) d(this, args);
        }

        // Runs on the control's thread after what is running now, as a browser's events come.
        void Post(Action a)
        {
            if (owner != null && owner.IsHandleCreated && !owner.IsDisposed) owner.BeginInvoke(a);
            else a();
        }

        #endregion

        #region INavigation

        public void Go(string url) { Go(url, LoadFlags.None); }

        public void Go(string url, LoadFlags flags)
        {
            if (historyIndex < history.Count - 1) history.RemoveRange(historyIndex + 1, history.Count - historyIndex - 1);
            history.Add(url);
            historyIndex = history.Count - 1;
            Start(url);
        }

        void Start(string url)
        {
            int id = ++loadId;
            if (LoadStarted != null) LoadStarted(this, new LoadStartedEventArgs(url, ""));
            ThreadPool.QueueUserWorkItem(_ =>
            {
                string final = url, html;
                try { html = Fetch(ref final); }
                catch (System.Exception e) { html = "<html><head><title>Navigation failed</title></head><body>" + WebUtility.HtmlEncode(url + ": " + e.Message) + "</body></html>"; }
                Post(() =>
                {
                    if (id != loadId) return;
                    document.Load(html, final);
                    if (historyIndex >= 0) history[historyIndex] = final;
                    Finish(final);
                });
            });
        }

        // Fetches a page, following redirects by hand so that a fragment in a Location is kept.
        string Fetch(ref string url)
        {
            Uri uri = new Uri(url);
            if (uri.Scheme == "about") return "";
            if (uri.IsFile) return File.ReadAllText(uri.LocalPath);
            for (int hops = 0; ; hops++)
            {
                var req = (HttpWebRequest)WebRequest.Create(uri);
                req.AllowAutoRedirect = false;
                req.CookieContainer = cookies;
                req.UserAgent = "Mozilla/4.0 (compatible; mono-webkit stand-in)";
                HttpWebResponse resp;
                try { resp = (HttpWebResponse)req.GetResponse(); }
                catch (WebException e) when (e.Response != null) { resp = (HttpWebResponse)e.Response; }
                using (resp)
                {
                    int code = (int)resp.StatusCode;
                    string location = resp.Headers["Location"];
                    if (code >= 300 && code < 400 && location != null && hops < 20)
                    {
                        Uri next = new Uri(uri, location);
                        if (next.Fragment.Length == 0 && uri.Fragment.Length > 0) next = new Uri(next.AbsoluteUri + uri.Fragment);
                        uri = next;
                        url = uri.AbsoluteUri;
                        continue;
                    }
                    Encoding enc = Encoding.UTF8;
                    try { if (!string.IsNullOrEmpty(resp.CharacterSet)) enc = Encoding.GetEncoding(resp.CharacterSet); } catch (ArgumentException) { }
                    using (var r = new StreamReader(resp.GetResponseStream(), enc)) return r.ReadToEnd();
                }
            }
        }

        public bool CanGoBack { get { return historyIndex > 0; } }
        public bool CanGoForward { get { return historyIndex < history.Count - 1; } }
        public int HistoryCount { get { return history.Count; } }
        public bool Back() { if (!CanGoBack) return false; Start(history[--historyIndex]); return true; }
        public bool Forward() { if (!CanGoForward) return false; Start(history[++historyIndex]); return true; }
        public void Go(int index) { Go(index, false); }
        public void Go(int index, bool relative) { int i = relative ? historyIndex + index : index; if (i >= 0 && i < history.Count) { historyIndex = i; Start(history[i]); } }
        public void Home() { Go("about:blank"); }
        // A document given as text has no address to fetch again: it is reloaded as it stands, at once.
        public void Reload() { if (historyIndex >= 0) Start(history[historyIndex]); else Finish(document.url); }
        // Mono's Control.OnEnabledChanged (a modal dialog opening or closing over the form) calls Refresh,
        // which WebBrowser overrides as Reload(ReloadOption.None); Windows only repaints there, and the
        // program reloads no page itself. So None keeps the page with no load events (a sign-in result
        // page would sign in again), the document marked ready again.
        public void Reload(ReloadOption option)
        {
            if (option != ReloadOption.None) { Reload(); return; }
            FieldInfo ready = typeof(WebBrowserBase).GetField("documentReady", BindingFlags.Instance | BindingFlags.NonPublic);
            if (owner != null && ready != null) ready.SetValue(owner, true);
        }
        public void Stop() { loadId++; }

        #endregion

        #region IWindow

        IDocument IWindow.Document { get { return document; } }
        public IWindowCollection Frames { get { return null; } }
        public IHistory History { get { return null; } }
        public string Name { get; set; }
        public IWindow Parent { get { return this; } }
        public IWindow Top { get { return this; } }
        public string StatusText { get { return ""; } }
        void IWindow.Open(string url) { Go(url); }
        void IWindow.Focus() { FocusIn(FocusOption.None); }
        public void AttachEventHandler(string eventName, EventHandler handler) { }
        public void DetachEventHandler(string eventName, EventHandler handler) { }
        event EventHandler IWindow.Error { add { } remove { } }
        event EventHandler IWindow.Load { add { } remove { } }
        event EventHandler IWindow.OnBlur { add { } remove { } }
        event EventHandler IWindow.OnFocus { add { } remove { } }
        event EventHandler IWindow.Scroll { add { } remove { } }
        event EventHandler IWindow.Unload { add { } remove { } }

        public void ScrollTo(int x, int y)
        {
            if (view == null || view.TextLength == 0 || !view.ReadOnly) return;
            int line = y >= ContentHeight - ViewHeight ? view.Lines.Length - 1 : Math.Max(0, y / LineHeight);
            int index = view.GetFirstCharIndexFromLine(Math.Min(line, view.Lines.Length - 1));
            view.Select(index < 0 ? view.TextLength : index, 0);
            view.ScrollToCaret();
        }

        #endregion

        #region The text view

        int LineHeight { get { return view != null ? view.Font.Height : 16; } }
        internal int ViewWidth { get { return view != null ? view.ClientSize.Width : 0; } }
        internal int ViewHeight { get { return view != null ? view.ClientSize.Height : 0; } }
        internal int ContentHeight { get { return view != null ? Math.Max(1, view.Lines.Length) * LineHeight : 0; } }

        Element Body { get { return (Element)document.Body; } }
        bool Editable { get { string v = Body.Attr("contenteditable"); return v != null && !v.Equals("false", StringComparison.OrdinalIgnoreCase); } }

        internal void DocumentChanged()
        {
            if (syncing || view == null) return;
            if (view.InvokeRequired) { view.BeginInvoke((Action)ShowDocument); return; }
            ShowDocument();
        }

        // Writes the body as text: line breaks for <br> and blocks, pictures as one character each.
        void ShowDocument()
        {
            if (view == null) return;
            bool editable = Editable;
            pieces.Clear();
            var sb = new StringBuilder();
            WriteView(Body, sb, editable);
            syncing = true;
            view.ReadOnly = !editable;
            view.Text = sb.ToString();
            if (editable) view.Select(view.TextLength, 0);
            syncing = false;
        }

        static readonly HashSet<string> blocks = new HashSet<string> { "div", "p", "li", "tr", "table", "ul", "ol", "h1", "h2", "h3", "h4", "h5", "h6", "pre", "blockquote" };

        void WriteView(Node node, StringBuilder sb, bool editable)
        {
            foreach (Node c in node.children)
            {
                var t = c as TextNode;
                if (t != null) { if (!t.comment) sb.Append(Regex.Replace(t.text, "[\r\n\t]+", " ")); continue; }
                var e = c as Element;
                if (e == null || e.tag == "script" || e.tag == "style" || e.tag == "head") continue;
                if (e.tag == "br") { sb.Append("\r\n"); continue; }
                if (e.tag == "img")
                {
                    if (!editable) sb.Append("[image]");
                    else if (pieces.Count < 6400) { pieces.Add(e.OuterHTML); sb.Append((char)(0xE000 + pieces.Count - 1)); }
                    continue;
                }
                bool block = blocks.Contains(e.tag);
                if (block && sb.Length > 0 && sb[sb.Length - 1] != '\n') sb.Append("\r\n");
                WriteView(e, sb, editable);
                if (block && sb.Length > 0 && sb[sb.Length - 1] != '\n') sb.Append("\r\n");
            }
        }

        // What the person typed becomes the body's HTML.
        void ViewTextChanged(object sender, EventArgs e)
        {
            if (syncing || view.ReadOnly) return;
            var sb = new StringBuilder();
            string text = view.Text.Replace("\r\n", "\n");
            foreach (char c in text)
            {
                int k = c - 0xE000;
                if (c == '\n') sb.Append("<br>");
                else if (k >= 0 && k < pieces.Count) sb.Append(pieces[k]);
                else sb.Append(WebUtility.HtmlEncode(c.ToString()));
            }
            syncing = true;
            try { Body.InnerHTML = sb.ToString(); }
            finally { syncing = false; }
        }

        void ViewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.V && !view.ReadOnly) { Paste(); e.SuppressKeyPress = true; e.Handled = true; }
        }

        // Inserts the clipboard's HTML (its fragment) or text at the caret of an editable document.
        void Paste()
        {
            if (view == null || view.ReadOnly) return;
            string html = null;
            try
            {
                if (Clipboard.ContainsText(TextDataFormat.Html)) html = Fragment(Clipboard.GetText(TextDataFormat.Html));
                else if (Clipboard.ContainsText()) html = WebUtility.HtmlEncode(Clipboard.GetText()).Replace("\r\n", "\n").Replace("\n", "<br>");
            }
            catch (System.Exception) { }
            if (string.IsNullOrEmpty(html)) return;
            pieces.Add(html);
            int tail = view.TextLength - view.SelectionStart - view.SelectionLength;
            view.SelectedText = ((char)(0xE000 + pieces.Count - 1)).ToString();
            ShowDocument();
            view.Select(Math.Max(0, view.TextLength - tail), 0);
        }

        static string Fragment(string cfHtml)
        {
            int s = cfHtml.IndexOf("<!--StartFragment-->", StringComparison.OrdinalIgnoreCase);
            int e = cfHtml.IndexOf("<!--EndFragment-->", StringComparison.OrdinalIgnoreCase);
            if (s >= 0 && e > s) return cfHtml.Substring(s + 20, e - s - 20);
            int h = cfHtml.IndexOf('<');
            return h >= 0 ? cfHtml.Substring(h) : cfHtml;
        }

        // The editing commands that a page script would give with document.execCommand.
        internal string RunCommand(string script)
        {
            Match m = Regex.Match(script ?? "", @"execCommand\s*\(\s*[""']?(\w+)", RegexOptions.IgnoreCase);
            if (!m.Success || view == null) return null;
            if (m.Groups[1].Value.ToLowerInvariant() != "paste") return null;
            Paste();
            return "true";
        }

        #endregion
    }
}
