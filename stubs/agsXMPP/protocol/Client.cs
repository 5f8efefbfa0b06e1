// Stand-in for the agsXMPP library, written from the program's calls: the stanzas (message, presence, iq) and their parts.
using System;
using agsXMPP.Xml.Dom;
using agsXMPP.protocol.client;
using agsXMPP.protocol.extensions.nickname;
using agsXMPP.protocol.x;
using agsXMPP.protocol.x.muc;

namespace agsXMPP.protocol.Base
{
    /// <summary>What message, presence and iq share: addresses and id.</summary>
    public class Stanza : Element
    {
        private Jid to, from;

        public Stanza(string tagName) : base(tagName, null, "jabber:client") { }

        public Jid To
        {
            get { return to ?? (to = GetAttribute("to") == null ? null : new Jid(GetAttribute("to"))); }
            set { to = value; SetAttribute("to", value == null ? null : value.ToString()); }
        }

        // Kept as one object, so that a change to it (the program lowercases From.User) holds.
        public Jid From
        {
            get { return from ?? (from = GetAttribute("from") == null ? null : new Jid(GetAttribute("from"))); }
            set { from = value; SetAttribute("from", value == null ? null : value.ToString()); }
        }

        public string Id
        {
            get { return GetAttribute("id"); }
            set { SetAttribute("id", value); }
        }

        public Error Error { get { return SelectSingleElement(typeof(Error)) as Error; } }

        /// <summary>Reads the type attribute as the enum value of the same name; a missing or unknown one gives fallback.</summary>
        protected T ReadType<T>(T fallback) where T : struct
        {
            T value;
            return Enum.TryParse(GetAttribute("type"), out value) ? value : fallback;
        }

        protected void WriteType<T>(T value, T none)
        {
            SetAttribute("type", value.Equals(none) ? null : value.ToString());
        }
    }
}

namespace agsXMPP.protocol.client
{
    using agsXMPP.protocol.Base;

    public delegate void MessageHandler(object sender, Message msg);
    public delegate void PresenceHandler(object sender, Presence pres);
    public delegate void IqHandler(object sender, IQ iq);

    public enum MessageType { NONE = -1, normal, chat, groupchat, headline, error, calendar }
    public enum PresenceType { available, subscribe, subscribed, unsubscribe, unsubscribed, unavailable, error }
    public enum ShowType { NONE, away, chat, dnd, xa }
    public enum IqType { get, set, result, error }
    public enum ErrorType { cancel, @continue, modify, auth, wait }

    public class Message : Stanza
    {
        public Message() : base("message") { }

        public MessageType Type
        {
            get { return ReadType(MessageType.normal); }
            set { WriteType(value, MessageType.NONE); }
        }

        public string Body { get { return GetTag("body"); } set { SetTag("body", value); } }
        public string Subject { get { return GetTag("subject"); } }

        public Nickname Nickname
        {
            get { return SelectSingleElement(typeof(Nickname)) as Nickname; }
            set { RemoveTag(typeof(Nickname)); if (value != null) AddChild(value); }
        }

        public Delay XDelay { get { return SelectSingleElement(typeof(Delay)) as Delay; } }
    }

    public class Presence : Stanza
    {
        public Presence() : base("presence") { }

        public PresenceType Type
        {
            get { return ReadType(PresenceType.available); }
            set { WriteType(value, PresenceType.available); }
        }

        public ShowType Show
        {
            get { ShowType show; return Enum.TryParse(GetTag("show"), out show) ? show : ShowType.NONE; }
        }

        public MucUser MucUser { get { return SelectSingleElement(typeof(MucUser)) as MucUser; } }
    }

    public class IQ : Stanza
    {
        public IQ() : base("iq") { }

        public IQ(IqType type) : this() { Type = type; }

        public IqType Type
        {
            get { return ReadType(IqType.get); }
            set { SetAttribute("type", value.ToString()); }
        }

        public Element Query { get { return ChildNodes.Find(c => c.TagName == "query"); } }
    }

    /// <summary>The error part of a stanza. Code is the legacy code attribute, else the number of its condition.</summary>
    public class Error : Element
    {
        private static readonly string[] conditions = { "400 bad-request", "401 not-authorized", "403 forbidden", "404 item-not-found",
            "405 not-allowed", "406 not-acceptable", "409 conflict", "500 internal-server-error", "501 feature-not-implemented", "503 service-unavailable" };

        public Error() : base("error") { }

        public ErrorType Type
        {
            get { ErrorType type; Enum.TryParse(GetAttribute("type"), out type); return type; }
        }

        public int Code
        {
            get
            {
                int code;
                if (int.TryParse(GetAttribute("code"), out code)) return code;
                foreach (string c in conditions)
                    if (HasTag(c.Substring(4))) return int.Parse(c.Substring(0, 3));
                return 0;
            }
        }
    }

    /// <summary>Sends the subscription presences.</summary>
    public class PresenceManager
    {
        private readonly XmppClientConnection con;

        public PresenceManager(XmppClientConnection con) { this.con = con; }

        public void Subscribe(Jid to) { Send(to, PresenceType.subscribe); }

        public void ApproveSubscriptionRequest(Jid to) { Send(to, PresenceType.subscribed); }

        private void Send(Jid to, PresenceType type)
        {
            Presence p = new Presence();
            p.To = new Jid(to.Bare);
            p.Type = type;
            con.Send(p);
        }
    }
}
