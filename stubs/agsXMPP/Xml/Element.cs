// Stand-in for the agsXMPP library, written from the program's calls: XML elements and the reader of an XMPP stream.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Text;
using System.Xml;

namespace agsXMPP.Xml.Dom
{
    /// <summary>An XML element: name, namespace, attributes, text and child elements.</summary>
    public class Element
    {
        private readonly List<KeyValuePair<string, string>> attributes = new List<KeyValuePair<string, string>>();
        private readonly List<Element> children = new List<Element>();

        public Element(string tagName) : this(tagName, null, null) { }

        public Element(string tagName, string text, string ns)
        {
            TagName = tagName; Value = text; Namespace = ns;
        }

        public string TagName { get; set; }
        public string Namespace { get; set; }
        public string Value { get; set; }
        public List<Element> ChildNodes { get { return children; } }

        public string GetAttribute(string name)
        {
            foreach (var a in attributes)
                if (a.Key == name) return a.Value;
            return null;
        }

        public void SetAttribute(string name, string value)
        {
            attributes.RemoveAll(a => a.Key == name);
            if (value != null) attributes.Add(new KeyValuePair<string, string>(name, value));
        }

        public void AddChild(Element e) { children.Add(e); }

        public void AddTag(string name, string text) { AddChild(new Element(name, text, null)); }

        public void SetTag(string name, string text)
        {
            Element e = SelectSingleElement(name);
            if (e == null) AddTag(name, text); else e.Value = text;
        }

        /// <summary>The text of the first child of that name ("" when it has none), or null without such a child.</summary>
        public string GetTag(string name)
        {
            Element e = SelectSingleElement(name);
            return e == null ? null : e.Value ?? "";
        }

        public bool HasTag(string name) { return SelectSingleElement(name) != null; }

        public bool HasTag(Type type) { return SelectSingleElement(type) != null; }

        public Element SelectSingleElement(string name) { return children.Find(c => c.TagName == name); }

        public Element SelectSingleElement(Type type) { return children.Find(c => c.GetType() == type); }

        public void RemoveTag(Type type) { children.RemoveAll(c => c.GetType() == type); }

        public override string ToString()
        {
            var sb = new StringBuilder();
            Write(sb, "jabber:client");
            return sb.ToString();
        }

        private void Write(StringBuilder sb, string parentNs)
        {
            sb.Append('<').Append(TagName);
            string ns = Namespace ?? parentNs;
            if (ns != parentNs) sb.Append(" xmlns=\"").Append(SecurityElement.Escape(ns)).Append('"');
            foreach (var a in attributes)
                sb.Append(' ').Append(a.Key).Append("=\"").Append(SecurityElement.Escape(a.Value)).Append('"');
            if (children.Count == 0 && string.IsNullOrEmpty(Value)) { sb.Append("/>"); return; }
            sb.Append('>').Append(SecurityElement.Escape(Value ?? ""));
            foreach (Element c in children) c.Write(sb, ns);
            sb.Append("</").Append(TagName).Append('>');
        }
    }
}

namespace agsXMPP.Xml
{
    using agsXMPP.Xml.Dom;
    using agsXMPP.protocol.client;
    using agsXMPP.protocol.extensions.nickname;
    using agsXMPP.protocol.extensions.si;
    using agsXMPP.protocol.iq.disco;
    using agsXMPP.protocol.iq.roster;
    using agsXMPP.protocol.x.data;
    using agsXMPP.protocol.x;
    using agsXMPP.protocol.x.muc;

    /// <summary>Reads the elements of one XMPP stream, each as the typed element its name and namespace call for.</summary>
    public class StreamParser
    {
        private readonly XmlReader reader;

        public StreamParser(Stream stream)
        {
            reader = XmlReader.Create(stream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, CloseInput = false });
        }

        /// <summary>The next element below the stream's root, or null once the stream ends.</summary>
        public Element ReadElement()
        {
            // agsXMPP's StreamParser is fed bytes through Push and raises events for the stream
            // start, each element and the stream end. This one is pulled instead: it blocks on the
            // stream until one whole child of the root has been read, and the root's own start tag
            // yields nothing.
            var open = new Stack<Element>();
            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        if (reader.Depth == 0) continue;
                        Element e = Create(reader.LocalName, reader.NamespaceURI);
                        e.TagName = reader.LocalName;
                        e.Namespace = reader.NamespaceURI;
                        bool empty = reader.IsEmptyElement;
                        while (reader.MoveToNextAttribute())
                            if (reader.Name != "xmlns" && !reader.Name.StartsWith("xmlns:")) e.SetAttribute(reader.Name, reader.Value);
                        if (open.Count > 0) open.Peek().AddChild(e);
                        if (!empty) open.Push(e);
                        else if (open.Count == 0) return e;
                        break;
                    case XmlNodeType.Text:
                    case XmlNodeType.CDATA:
                    case XmlNodeType.Whitespace:
                    case XmlNodeType.SignificantWhitespace:
                        if (open.Count > 0) open.Peek().Value += reader.Value;
                        break;
                    case XmlNodeType.EndElement:
                        if (open.Count == 0) return null;
                        Element done = open.Pop();
                        if (open.Count == 0) return done;
                        break;
                }
            }
            return null;
        }

        private static Element Create(string name, string ns)
        {
            // Only these name and namespace pairs become typed elements. agsXMPP's element factory
            // registers many more, and those come out here as a plain Element.
            switch (ns + " " + name)
            {
                case "jabber:client message": return new Message();
                case "jabber:client presence": return new Presence();
                case "jabber:client iq": return new IQ();
                case "jabber:client error": return new Error();
                case "http://jabber.org/protocol/nick nick": return new Nickname();
                case "urn:xmpp:delay delay":
                case "jabber:x:delay x": return new Delay();
                case "http://jabber.org/protocol/muc#user x": return new MucUser();
                case "http://jabber.org/protocol/muc#user item": return new MucUserItem();
                case "http://jabber.org/protocol/si si": return new SI();
                case "http://jabber.org/protocol/si/profile/file-transfer file": return new agsXMPP.protocol.extensions.filetransfer.File();
                case "jabber:x:data x": return new Data();
                case "http://jabber.org/protocol/disco#items query": return new DiscoItems();
                case "http://jabber.org/protocol/disco#items item": return new DiscoItem();
                case "jabber:iq:roster item": return new RosterItem();
                default: return new Element(name);
            }
        }
    }
}
