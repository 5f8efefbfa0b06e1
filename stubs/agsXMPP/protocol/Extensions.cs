// Stand-in for the agsXMPP library, written from the program's calls: the extension elements the program reads or sends.
using System;
using System.Collections.Generic;
using System.Globalization;
using agsXMPP.Xml.Dom;
using agsXMPP.protocol.client;

namespace agsXMPP.protocol.x
{
    /// <summary>The delivery delay stamp (urn:xmpp:delay, or the older jabber:x:delay).</summary>
    public class Delay : Element
    {
        public Delay() : base("delay", null, "urn:xmpp:delay") { }

        /// <summary>The stamp, given in UTC, as local time.</summary>
        public DateTime Stamp
        {
            get
            {
                return DateTime.ParseExact(GetAttribute("stamp"), new[] { "yyyy-MM-ddTHH:mm:ssZ", "yyyy-MM-ddTHH:mm:ss.FFFFFFZ", "yyyyMMddTHH:mm:ss" },
                    CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal).ToLocalTime();
            }
        }
    }
}

namespace agsXMPP.protocol.x.muc
{
    /// <summary>The room's note on an occupant's presence.</summary>
    public class MucUser : Element
    {
        public MucUser() : base("x", null, "http://jabber.org/protocol/muc#user") { }

        public MucUserItem Item { get { return SelectSingleElement(typeof(MucUserItem)) as MucUserItem; } }
    }

    public class MucUserItem : Element
    {
        public MucUserItem() : base("item", null, "http://jabber.org/protocol/muc#user") { }

        /// <summary>The occupant's real address, where the room shows it.</summary>
        public Jid Jid { get { return GetAttribute("jid") == null ? null : new Jid(GetAttribute("jid")); } }
    }
}

namespace agsXMPP.protocol.muc
{
    /// <summary>The mark of a room join.</summary>
    public class Muc : Element
    {
        public Muc() : base("x", null, "http://jabber.org/protocol/muc") { }
    }
}

namespace agsXMPP.protocol.extensions.nickname
{
    public class Nickname : Element
    {
        public Nickname() : base("nick", null, "http://jabber.org/protocol/nick") { }

        public Nickname(string name) : this() { Value = name; }
    }
}

namespace agsXMPP.protocol.extensions.si
{
    /// <summary>A stream initiation offer.</summary>
    public class SI : Element
    {
        public SI() : base("si", null, "http://jabber.org/protocol/si") { }

        public agsXMPP.protocol.extensions.filetransfer.File File
        {
            get { return SelectSingleElement(typeof(agsXMPP.protocol.extensions.filetransfer.File)) as agsXMPP.protocol.extensions.filetransfer.File; }
        }
    }
}

namespace agsXMPP.protocol.extensions.filetransfer
{
    /// <summary>The file a stream initiation offers.</summary>
    public class File : Element
    {
        public File() : base("file", null, "http://jabber.org/protocol/si/profile/file-transfer") { }

        public string Name { get { return GetAttribute("name"); } }

        public long Size { get { long size; long.TryParse(GetAttribute("size"), out size); return size; } }
    }
}

namespace agsXMPP.protocol.x.data
{
    /// <summary>A data form.</summary>
    public class Data : Element
    {
        public Data() : base("x", null, "jabber:x:data") { }
    }
}

namespace agsXMPP.protocol.iq.roster
{
    public class RosterItem : Element
    {
        public RosterItem() : base("item", null, "jabber:iq:roster") { }
    }
}

namespace agsXMPP.protocol.iq.disco
{
    public class DiscoIdentity
    {
        public DiscoIdentity(string type, string name, string category) { Type = type; Name = name; Category = category; }

        public string Type, Name, Category;
    }

    public class DiscoFeature
    {
        public DiscoFeature(string var) { Var = var; }

        public string Var;
    }

    /// <summary>What this client says it is and can do, given in answer to a disco#info request.</summary>
    public class DiscoInfo
    {
        private readonly List<DiscoIdentity> identities = new List<DiscoIdentity>();
        private readonly List<DiscoFeature> features = new List<DiscoFeature>();

        public void AddIdentity(DiscoIdentity identity) { identities.Add(identity); }

        public void AddFeature(DiscoFeature feature) { features.Add(feature); }

        internal Element ToQuery()
        {
            Element query = new Element("query", null, "http://jabber.org/protocol/disco#info");
            foreach (DiscoIdentity i in identities)
            {
                Element e = new Element("identity");
                e.SetAttribute("category", i.Category); e.SetAttribute("type", i.Type); e.SetAttribute("name", i.Name);
                query.AddChild(e);
            }
            foreach (DiscoFeature f in features)
            {
                Element e = new Element("feature");
                e.SetAttribute("var", f.Var);
                query.AddChild(e);
            }
            return query;
        }
    }

    /// <summary>The program only keeps one; the connection itself answers disco#info requests with its DiscoInfo.</summary>
    public class DiscoManager
    {
        public DiscoManager(XmppClientConnection con) { }
    }

    public class DiscoItemsIq : IQ
    {
        public DiscoItemsIq(IqType type) : base(type) { AddChild(new DiscoItems()); }
    }

    public class DiscoItems : Element
    {
        public DiscoItems() : base("query", null, "http://jabber.org/protocol/disco#items") { }

        public DiscoItem[] GetDiscoItems() { return ChildNodes.FindAll(c => c is DiscoItem).ConvertAll(c => (DiscoItem)c).ToArray(); }
    }

    public class DiscoItem : Element
    {
        public DiscoItem() : base("item", null, "http://jabber.org/protocol/disco#items") { }

        public Jid Jid { get { return new Jid(GetAttribute("jid")); } }
    }
}

// Namespaces the program only imports; each holds a type so that the imports compile.
namespace agsXMPP.protocol.iq.version { public static class VersionNamespace { } }
namespace agsXMPP.protocol.iq.vcard { public static class VcardNamespace { } }
namespace agsXMPP.protocol.iq.last { public static class LastNamespace { } }
namespace agsXMPP.protocol.iq.ping { public static class PingNamespace { } }
namespace agsXMPP.protocol.iq.muc { public static class IqMucNamespace { } }
namespace agsXMPP.protocol.extensions.muc { public static class ExtensionsMucNamespace { } }
