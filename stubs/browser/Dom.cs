// Stand-in for a browser engine's DOM (part of the mono-webkit stand-in, see WebBrowser.cs).
// A small tree of elements, text and comments, built by a tolerant HTML parser and written
// back as HTML; it implements the Mono.WebBrowser.DOM interfaces that Mono's HtmlDocument,
// HtmlElement and HtmlWindow call. No script, no layout: sizes come from the text view.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public abstract class Node : INode
    {
        internal Document owner;
        internal Element parent;
        internal readonly List<Node> children = new List<Node>();

        protected Node(Document owner) { this.owner = owner; }

        public abstract NodeType Type { get; }
        public virtual string LocalName { get { return null; } }
        public virtual string Value { get { return null; } set { } }
        public IDocument Owner { get { return owner; } }
        public INode Parent { get { return parent; } }
        public INodeList ChildNodes { get { var l = new NodeList(); foreach (Node n in children) l.Add(n); return l; } }
        public INode FirstChild { get { return children.Count > 0 ? children[0] : null; } }
        public INode LastChild { get { return children.Count > 0 ? children[children.Count - 1] : null; } }
        public INode Next { get { return Sibling(1); } }
        public INode Previous { get { return Sibling(-1); } }
        public virtual IAttributeCollection Attributes { get { return null; } }
        public IntPtr AccessibleObject { get { return IntPtr.Zero; } }

        Node Sibling(int d)
        {
            if (parent == null) return null;
            int i = parent.children.IndexOf(this) + d;
            return i >= 0 && i < parent.children.Count ? parent.children[i] : null;
        }

        public INode AppendChild(INode child) { return InsertBefore(child, null); }

        public INode InsertBefore(INode newChild, INode refChild)
        {
            Node n = (Node)newChild;
            if (n.parent != null) n.parent.children.Remove(n);
            int i = refChild == null ? children.Count : children.IndexOf((Node)refChild);
            children.Insert(i < 0 ? children.Count : i, n);
            n.parent = this as Element;
            n.SetOwner(owner);
            Changed();
            return n;
        }

        public INode RemoveChild(INode child)
        {
            Node n = (Node)child;
            if (children.Remove(n)) { n.parent = null; Changed(); }
            return n;
        }

        public INode ReplaceChild(INode newChild, INode oldChild)
        {
            InsertBefore(newChild, oldChild);
            return RemoveChild(oldChild);
        }

        void SetOwner(Document d) { owner = d; foreach (Node c in children) c.SetOwner(d); }

        internal void Changed() { if (owner != null) owner.OnChanged(); }

        /// <summary>
        /// Handlers are neither stored nor called, and none of the node events below is ever
        /// raised; a browser engine's DOM runs attached handlers when the event fires on the node.
        /// </summary>
        public void AttachEventHandler(string eventName, EventHandler handler) { }
        public void DetachEventHandler(string eventName, EventHandler handler) { }
        public void AttachEventHandler(string eventName, Delegate handler) { }
        public void DetachEventHandler(string eventName, Delegate handler) { }
        public void FireEvent(string eventName) { }

        public event NodeEventHandler Click, DoubleClick, KeyDown, KeyPress, KeyUp, MouseDown, MouseEnter,
            MouseLeave, MouseMove, MouseOver, MouseUp, OnBlur, OnFocus;

        internal abstract void WriteHtml(StringBuilder sb);

        internal virtual void WriteText(StringBuilder sb) { foreach (Node c in children) c.WriteText(sb); }

        internal void Collect(string tag, ElementList into)
        {
            foreach (Node c in children)
            {
                Element e = c as Element;
                if (e == null) continue;
                if (tag == "*" || string.Equals(e.tag, tag, StringComparison.OrdinalIgnoreCase)) into.Add(e);
                e.Collect(tag, into);
            }
        }

        internal Element FindById(string id)
        {
            foreach (Node c in children)
            {
                Element e = c as Element;
                if (e == null) continue;
                if (e.Attr("id") == id) return e;
                Element f = e.FindById(id);
                if (f != null) return f;
            }
            return null;
        }
    }

    public class TextNode : Node
    {
        internal string text;
        internal readonly bool comment;
        public TextNode(Document owner, string text, bool comment = false) : base(owner) { this.text = text; this.comment = comment; }
        public override NodeType Type { get { return comment ? NodeType.Comment : NodeType.Text; } }
        public override string LocalName { get { return comment ? "#comment" : "#text"; } }
        public override string Value { get { return text; } set { text = value; Changed(); } }

        internal override void WriteHtml(StringBuilder sb)
        {
            if (comment) sb.Append("<!--").Append(text).Append("-->");
            else if (parent != null && Html.RawText(parent.tag)) sb.Append(text);
            else sb.Append(Html.Encode(text, false));
        }

        internal override void WriteText(StringBuilder sb) { if (!comment) sb.Append(text); }
    }

    public class Attr : Node, IAttribute
    {
        internal readonly string name;
        internal string value;
        public Attr(Document owner, string name, string value) : base(owner) { this.name = name; this.value = value; }
        public override NodeType Type { get { return NodeType.Attribute; } }
        public string Name { get { return name; } }
        public override string LocalName { get { return name; } }
        public override string Value { get { return value; } set { this.value = value; Changed(); } }
        internal override void WriteHtml(StringBuilder sb) { sb.Append(' ').Append(name).Append("=\"").Append(Html.Encode(value, true)).Append('"'); }
    }

    public class Element : Node, IElement
    {
        internal readonly string tag;
        internal readonly List<Attr> attrs = new List<Attr>();
        int scrollTop, scrollLeft;

        public Element(Document owner, string tag) : base(owner) { this.tag = tag.ToLowerInvariant(); }

        public override NodeType Type { get { return NodeType.Element; } }
        public override string LocalName { get { return tag; } }
        public string TagName { get { return tag.ToUpperInvariant(); } }
        public override IAttributeCollection Attributes { get { var l = new AttributeList(); foreach (Attr a in attrs) l.Add(a); return l; } }

        internal string Attr(string name)
        {
            foreach (Attr a in attrs) if (string.Equals(a.name, name, StringComparison.OrdinalIgnoreCase)) return a.value;
            return null;
        }

        // A picture's fileSize is its property in Internet Explorer: the bytes of the picture, -1 when
        // it can't be had (only local files are looked at here).
        public string GetAttribute(string name)
        {
            if (tag == "img" && Attr(name) == null && name.Equals("fileSize", StringComparison.OrdinalIgnoreCase))
                return PictureSize(Attr("src")).ToString();
            return Attr(name) ?? "";
        }

        static long PictureSize(string src)
        {
            if (src == null || !src.StartsWith("file:", StringComparison.OrdinalIgnoreCase)) return -1;
            string path = "/" + Uri.UnescapeDataString(src.Substring(5).TrimStart('/'));
            return File.Exists(path) ? new FileInfo(path).Length : -1;
        }
        public bool HasAttribute(string name) { return Attr(name) != null; }

        public void SetAttribute(string name, string value)
        {
            foreach (Attr a in attrs)
                if (string.Equals(a.name, name, StringComparison.OrdinalIgnoreCase)) { a.value = value; Changed(); return; }
            attrs.Add(new Attr(owner, name, value));
            Changed();
        }

        public string Style { get { return GetAttribute("style"); } set { SetAttribute("style", value); } }

        public string InnerHTML
        {
            get { var sb = new StringBuilder(); foreach (Node c in children) c.WriteHtml(sb); return sb.ToString(); }
            set
            {
                foreach (Node c in children) c.parent = null;
                children.Clear();
                foreach (Node n in Html.Parse(owner, value ?? "")) { n.parent = this; children.Add(n); }
                Changed();
            }
        }

        public string OuterHTML
        {
            get { var sb = new StringBuilder(); WriteHtml(sb); return sb.ToString(); }
            set
            {
                if (this == owner.documentElement) { owner.browser.Render(value); return; }
                if (parent == null) return;
                foreach (Node n in Html.Parse(owner, value ?? "")) parent.InsertBefore(n, this);
                parent.RemoveChild(this);
            }
        }

        public string InnerText
        {
            get { var sb = new StringBuilder(); WriteText(sb); return sb.ToString(); }
            set { InnerHTML = Html.Encode(value ?? "", false); }
        }

        public string OuterText { get { return InnerText; } set { OuterHTML = Html.Encode(value ?? "", false); } }

        internal override void WriteHtml(StringBuilder sb)
        {
            sb.Append('<').Append(tag);
            foreach (Attr a in attrs) a.WriteHtml(sb);
            sb.Append('>');
            if (Html.Void(tag)) return;
            foreach (Node c in children) c.WriteHtml(sb);
            sb.Append("</").Append(tag).Append('>');
        }

        internal override void WriteText(StringBuilder sb)
        {
            if (tag == "script" || tag == "style" || tag == "head") return;
            if (tag == "br") { sb.Append("\r\n"); return; }
            if (tag == "img") { sb.Append(Attr("alt") ?? ""); return; }
            base.WriteText(sb);
        }

        public IElement AppendChild(IElement child) { return (IElement)AppendChild((INode)child); }
        public IElementCollection All { get { var l = new ElementList(); Collect("*", l); return l; } }
        public IElementCollection Children { get { var l = new ElementList(); foreach (Node c in children) if (c is Element) l.Add(c); return l; } }
        public IElementCollection GetElementsByTagName(string name) { var l = new ElementList(); Collect(name, l); return l; }

        // Sizes: the body is measured by the text view; other elements have none.
        bool IsBody { get { return owner != null && this == owner.Body; } }
        public int ClientWidth { get { return IsBody && owner.browser != null ? owner.browser.ViewWidth : 0; } }
        public int ClientHeight { get { return IsBody && owner.browser != null ? owner.browser.ViewHeight : 0; } }
        public int ScrollWidth { get { return ClientWidth; } }
        public int ScrollHeight { get { return IsBody && owner.browser != null ? owner.browser.ContentHeight : 0; } }
        public int ScrollTop { get { return scrollTop; } set { scrollTop = value; if (IsBody && owner.browser != null) owner.browser.ScrollTo(scrollLeft, value); } }
        /// <summary>
        /// Unlike ScrollTop, setting this only stores the number and moves no view, where a browser
        /// scrolls the element sideways.
        /// </summary>
        public int ScrollLeft { get { return scrollLeft; } set { scrollLeft = value; } }
        public int OffsetWidth { get { return ClientWidth; } }
        public int OffsetHeight { get { return ClientHeight; } }
        /// <summary>
        /// Always 0, since no layout is made; a browser gives the distance from the offset parent.
        /// </summary>
        public int OffsetLeft { get { return 0; } }
        public int OffsetTop { get { return 0; } }
        /// <summary>
        /// This is the direct parent, whereas a browser gives the nearest positioned ancestor (or
        /// the body).
        /// </summary>
        public IElement OffsetParent { get { return parent; } }
        public Stream ContentStream { get { return new MemoryStream(Encoding.UTF8.GetBytes(OuterHTML)); } }
        public bool Disabled { get { return HasAttribute("disabled"); } set { if (value) SetAttribute("disabled", "disabled"); else attrs.RemoveAll(a => a.name.Equals("disabled", StringComparison.OrdinalIgnoreCase)); } }
        public int TabIndex { get { int i; return int.TryParse(Attr("tabindex"), out i) ? i : 0; } set { SetAttribute("tabindex", value.ToString()); } }
        /// <summary>
        /// Blur does nothing here, where a browser takes focus away from the element; Focus below
        /// gives focus to the browser control as a whole rather than to this element.
        /// </summary>
        public void Blur() { }
        public void Focus() { if (owner != null && owner.browser != null) owner.browser.FocusIn(Mono.WebBrowser.FocusOption.None); }
        /// <summary>
        /// Nothing scrolls here, unlike a browser, which brings the element into sight.
        /// </summary>
        public void ScrollIntoView(bool alignWithTop) { }
    }

    public class Document : Node, IDocument
    {
        internal readonly WebBrowser browser;
        internal Element documentElement;
        internal string url = "about:blank";

        public Document(WebBrowser browser) : base(null)
        {
            owner = this;
            this.browser = browser;
            Load("<html><head></head><body></body></html>", url);
        }

        // Replaces the whole document by parsed HTML (the browser raises the load events).
        internal void Load(string html, string newUrl)
        {
            children.Clear();
            Element root = null;
            var loose = new List<Node>();
            foreach (Node n in Html.Parse(this, html ?? ""))
            {
                Element e = n as Element;
                if (root == null && e != null && e.tag == "html") root = e; else loose.Add(n);
            }
            if (root == null) root = new Element(this, "html");
            Element head = null, body = null;
            foreach (Node c in root.children) { Element e = c as Element; if (e != null && e.tag == "head") head = e; if (e != null && e.tag == "body") body = e; }
            if (body == null)
            {
                var bl = new ElementList(); root.Collect("body", bl);
                body = bl.Count > 0 ? (Element)bl[0] : new Element(this, "body");
            }
            foreach (Node n in root.children.ToArray()) if (n != head && n != body && !Contains(n, body)) { loose.Add(n); }
            root.children.RemoveAll(n => loose.Contains(n));
            if (head == null) { head = new Element(this, "head"); root.children.Insert(0, head); head.parent = root; }
            if (body.parent == null) { root.children.Add(body); body.parent = root; }
            foreach (Node n in loose)
            {
                var t = n as TextNode;
                if (t != null && t.text.Trim().Length == 0) continue;
                body.children.Add(n); n.parent = body;
            }
            root.parent = null;
            children.Add(root);
            documentElement = root;
            url = newUrl;
            OnChanged();
        }

        static bool Contains(Node outer, Node inner)
        {
            for (Node n = inner; n != null; n = n.parent) if (n == outer) return true;
            return false;
        }

        internal void OnChanged() { if (browser != null) browser.DocumentChanged(); }

        public override NodeType Type { get { return NodeType.Document; } }
        public override string LocalName { get { return "#document"; } }
        internal override void WriteHtml(StringBuilder sb) { documentElement.WriteHtml(sb); }

        public IElement DocumentElement { get { return documentElement; } }
        public IElement Body { get { var l = new ElementList(); documentElement.Collect("body", l); return l.Count > 0 ? l[0] : null; } }
        public string Url { get { return url; } }
        public string Domain { get { Uri u; return Uri.TryCreate(url, UriKind.Absolute, out u) ? u.Host : ""; } }
        public IWindow Window { get { return browser; } }
        public IElement GetElementById(string id) { return documentElement.FindById(id); }
        public IElementCollection GetElementsByTagName(string name) { var l = new ElementList(); Collect(name, l); return l; }
        public IElementCollection Images { get { return GetElementsByTagName("img"); } }
        public IElementCollection Anchors { get { return GetElementsByTagName("a"); } }
        public IElementCollection Links { get { return GetElementsByTagName("a"); } }
        public IElementCollection Forms { get { return GetElementsByTagName("form"); } }
        public IElementCollection Applets { get { return GetElementsByTagName("applet"); } }
        public IElement CreateElement(string tagName) { return new Element(this, tagName); }
        public IAttribute CreateAttribute(string name) { return new Attr(this, name, ""); }
        /// <summary>
        /// Any point gives the body, as there is no layout; a browser gives the element drawn at
        /// that point.
        /// </summary>
        public IElement GetElement(int x, int y) { return Body; }
        /// <summary>
        /// The body stands in whatever has focus, where a browser gives the focused element and
        /// falls back to the body only when none has it.
        /// </summary>
        public IElement Active { get { return Body; } }
        /// <summary>
        /// No script engine runs: the text goes to the browser's RunCommand, and a document without
        /// a browser gives null, where a browser would evaluate the script.
        /// </summary>
        public string InvokeScript(string script) { return browser != null ? browser.RunCommand(script) : null; }
        public void Write(string text) { ((Element)Body).InnerHTML += text; }

        /// <summary>
        /// Read from the first title element anywhere in the tree; a set is ignored, whereas in a
        /// browser it changes that element's text.
        /// </summary>
        public string Title
        {
            get { var l = GetElementsByTagName("title"); return l.Count > 0 ? l[0].InnerText : ""; }
            set { }
        }
        /// <summary>
        /// Always utf-8, and a set is dropped, whatever encoding the page declares.
        /// </summary>
        public string Charset { get { return "utf-8"; } set { } }
        /// <summary>
        /// A plain stored string with no cookie store behind it; in a browser, setting
        /// document.cookie adds one cookie and reading gives all of them for the page.
        /// </summary>
        public string Cookie { get; set; }
        public string ActiveLinkColor { get; set; }
        public string BackColor { get; set; }
        public string Background { get; set; }
        public string ForeColor { get; set; }
        public string LinkColor { get; set; }
        public string VisitedLinkColor { get; set; }
        /// <summary>
        /// No doctype, implementation or style sheets exist here, so each of these is null where a
        /// browser gives an object.
        /// </summary>
        public IDocumentType DocType { get { return null; } }
        public IDOMImplementation Implementation { get { return null; } }
        public IStylesheetList Stylesheets { get { return null; } }
        /// <summary>
        /// Never raised here.
        /// </summary>
        public event EventHandler LoadStopped;
    }

    public class NodeList : CollectionBase, INodeList
    {
        public void Add(INode n) { List.Add(n); }
        public INode this[int i] { get { return (INode)List[i]; } set { List[i] = value; } }
    }

    public class ElementList : CollectionBase, IElementCollection
    {
        public void Add(INode n) { List.Add(n); }
        public IElement this[int i] { get { return (IElement)List[i]; } set { List[i] = value; } }
        INode INodeList.this[int i] { get { return this[i]; } set { List[i] = value; } }
    }

    public class AttributeList : CollectionBase, IAttributeCollection
    {
        public void Add(INode n) { List.Add(n); }
        public IAttribute this[string name] { get { foreach (IAttribute a in List) if (string.Equals(a.Name, name, StringComparison.OrdinalIgnoreCase)) return a; return null; } }
        public bool Exists(string name) { return this[name] != null; }
        INode INodeList.this[int i] { get { return (INode)List[i]; } set { List[i] = value; } }
    }

    // The HTML reader and writer.
    static class Html
    {
        static readonly HashSet<string> voids = new HashSet<string> { "area", "base", "br", "col", "embed", "hr", "img", "input", "link", "meta", "param", "source", "track", "wbr" };
        internal static bool Void(string tag) { return voids.Contains(tag); }
        internal static bool RawText(string tag) { return tag == "script" || tag == "style" || tag == "textarea" || tag == "title"; }

        internal static string Encode(string s, bool attribute)
        {
            var sb = new StringBuilder(s.Length);
            foreach (char c in s)
            {
                switch (c)
                {
                    case '&': sb.Append("&amp;"); break;
                    case '<': sb.Append(attribute ? "<" : "&lt;"); break;
                    case '>': sb.Append(attribute ? ">" : "&gt;"); break;
                    case '"': sb.Append(attribute ? "&quot;" : "\""); break;
                    case '\u00a0': sb.Append("&nbsp;"); break;
                    default: sb.Append(c); break;
                }
            }
            return sb.ToString();
        }

        // Parses HTML into a list of top-level nodes; unknown end tags are dropped, open ones closed at the end.
        internal static List<Node> Parse(Document doc, string s)
        {
            var top = new List<Node>();
            var stack = new List<Element>();
            int i = 0, n = s.Length;
            Action<Node> add = node =>
            {
                if (stack.Count == 0) top.Add(node);
                else { Element p = stack[stack.Count - 1]; node.parent = p; p.children.Add(node); }
            };
            var text = new StringBuilder();
            Action flush = () => { if (text.Length > 0) { add(new TextNode(doc, WebUtility.HtmlDecode(text.ToString()))); text.Clear(); } };
            while (i < n)
            {
                char c = s[i];
                if (c != '<' || i + 1 >= n || !(char.IsLetter(s[i + 1]) || s[i + 1] == '/' || s[i + 1] == '!'))
                {
                    text.Append(c); i++; continue;
                }
                flush();
                if (string.CompareOrdinal(s, i, "<!--", 0, 4) == 0)
                {
                    int e = s.IndexOf("-->", i + 4, StringComparison.Ordinal);
                    if (e < 0) e = n;
                    add(new TextNode(doc, s.Substring(i + 4, e - i - 4), true));
                    i = Math.Min(n, e + 3);
                    continue;
                }
                // A declaration such as a doctype is skipped up to its first '>', so no doctype
                // node is kept and DocType stays null, unlike a browser's parser, which keeps it.
                if (s[i + 1] == '!')
                {
                    int e = s.IndexOf('>', i);
                    i = e < 0 ? n : e + 1;
                    continue;
                }
                if (s[i + 1] == '/')
                {
                    int e = s.IndexOf('>', i);
                    if (e < 0) e = n;
                    string name = s.Substring(i + 2, e - i - 2).Trim().ToLowerInvariant();
                    i = Math.Min(n, e + 1);
                    for (int k = stack.Count - 1; k >= 0; k--)
                        if (stack[k].tag == name) { stack.RemoveRange(k, stack.Count - k); break; }
                    continue;
                }
                // start tag
                int j = i + 1;
                while (j < n && !char.IsWhiteSpace(s[j]) && s[j] != '>' && s[j] != '/') j++;
                var el = new Element(doc, s.Substring(i + 1, j - i - 1));
                bool selfClose = false;
                while (j < n && s[j] != '>')
                {
                    if (char.IsWhiteSpace(s[j])) { j++; continue; }
                    if (s[j] == '/') { selfClose = true; j++; continue; }
                    int a = j;
                    while (j < n && !char.IsWhiteSpace(s[j]) && s[j] != '=' && s[j] != '>' && !(s[j] == '/' && j + 1 < n && s[j + 1] == '>')) j++;
                    string an = s.Substring(a, j - a), av = "";
                    while (j < n && char.IsWhiteSpace(s[j])) j++;
                    if (j < n && s[j] == '=')
                    {
                        j++;
                        while (j < n && char.IsWhiteSpace(s[j])) j++;
                        if (j < n && (s[j] == '"' || s[j] == '\''))
                        {
                            char q = s[j];
                            int e = s.IndexOf(q, j + 1);
                            if (e < 0) e = n;
                            av = s.Substring(j + 1, e - j - 1);
                            j = Math.Min(n, e + 1);
                        }
                        else
                        {
                            int b = j;
                            while (j < n && !char.IsWhiteSpace(s[j]) && s[j] != '>') j++;
                            av = s.Substring(b, j - b);
                        }
                    }
                    if (an.Length > 0 && el.Attr(an) == null) el.attrs.Add(new Attr(doc, an, WebUtility.HtmlDecode(av)));
                    selfClose = false;
                }
                i = Math.Min(n, j + 1);
                // Only a p or li opened directly inside one of the same tag closes it; a browser's
                // parser applies many more implied end tags, such as a p closed by a div start tag
                // or a td by the next td.
                if ((el.tag == "p" || el.tag == "li") && stack.Count > 0 && stack[stack.Count - 1].tag == el.tag) stack.RemoveAt(stack.Count - 1);
                add(el);
                if (Void(el.tag) || selfClose) continue;
                if (RawText(el.tag))
                {
                    int e = s.IndexOf("</" + el.tag, i, StringComparison.OrdinalIgnoreCase);
                    if (e < 0) e = n;
                    if (e > i) { var t = new TextNode(doc, el.tag == "textarea" || el.tag == "title" ? WebUtility.HtmlDecode(s.Substring(i, e - i)) : s.Substring(i, e - i)); t.parent = el; el.children.Add(t); }
                    int close = s.IndexOf('>', e);
                    i = close < 0 ? n : close + 1;
                    continue;
                }
                stack.Add(el);
            }
            flush();
            return top;
        }
    }
}
