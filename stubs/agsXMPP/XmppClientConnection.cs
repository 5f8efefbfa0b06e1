// Stand-in for the agsXMPP library, written from the program's calls: an XMPP client connection over TCP
// (stream, in-band registration, SASL PLAIN, bind, session, roster, presence, messages and iq).
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using agsXMPP.Xml;
using agsXMPP.Xml.Dom;
using agsXMPP.protocol.client;
using agsXMPP.protocol.extensions.si;
using agsXMPP.protocol.iq.disco;
using agsXMPP.protocol.iq.roster;
using agsXMPP.protocol.muc;

namespace agsXMPP.net
{
    public enum SocketConnectionType { Direct }
}

namespace agsXMPP
{
    public delegate void ObjectHandler(object sender);
    public delegate void ErrorHandler(object sender, Exception ex);
    public delegate void XmppElementHandler(object sender, Element e);
    public delegate void XmppConnectionStateHandler(object sender, XmppConnectionState state);

    /// <summary>
    /// agsXMPP's XmppConnectionState has many more steps, such as Connected, Authenticating and
    /// Binding; this one reports only these three.
    /// </summary>
    public enum XmppConnectionState { Disconnected, Connecting, SessionStarted }

    /// <summary>Removes contacts from the server's roster.</summary>
    public class RosterManager
    {
        private readonly XmppClientConnection con;

        internal RosterManager(XmppClientConnection con) { this.con = con; }

        public void RemoveRosterItem(Jid jid)
        {
            IQ iq = new IQ(IqType.set);
            Element item = new Element("item");
            item.SetAttribute("jid", jid.Bare);
            item.SetAttribute("subscription", "remove");
            Element query = new Element("query", null, "jabber:iq:roster");
            query.AddChild(item);
            iq.AddChild(query);
            con.IqGrabber.SendIq(iq, (s, answer, d) => { }, null);
        }
    }

    /// <summary>
    /// Open signs in on a thread of its own and raises every event on it. There is no SRV look-up
    /// here, so AutoResolveConnectServer always connects to Server itself; UseSSL and UseCompression
    /// are not offered.
    /// </summary>
    public class XmppClientConnection
    {
        public delegate void RosterHandler(object sender, RosterItem item);

        public event ObjectHandler OnRosterStart, OnRosterEnd, OnLogin, OnClose;
        public event RosterHandler OnRosterItem;
        public event ErrorHandler OnError, OnSocketError;
        public event PresenceHandler OnPresence;
        public event MessageHandler OnMessage;
        public event IqHandler OnIq;
        public event XmppElementHandler OnAuthError, OnStreamError;
        public event XmppConnectionStateHandler OnXmppConnectionStateChanged;

        private readonly object sendLock = new object();
        private TcpClient tcp;
        private Stream stream;
        // Each Open or Close starts a new generation; a reader of an older one raises nothing more.
        private int generation;

        public XmppClientConnection()
        {
            PresenceManager = new PresenceManager(this);
            RosterManager = new RosterManager(this);
            MessageGrabber = new MessageGrabber();
            PresenceGrabber = new PresenceGrabber();
            IqGrabber = new IqGrabber(this);
            DiscoInfo = new DiscoInfo();
        }

        public net.SocketConnectionType SocketConnectionType { get; set; }
        public string Server { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Resource { get; set; }
        public int Priority { get; set; }
        public int Port { get; set; } = 5222;
        public bool UseSSL { get; set; }
        public bool AutoResolveConnectServer { get; set; }
        public bool UseCompression { get; set; }
        public bool RegisterAccount { get; set; }

        public XmppConnectionState XmppConnectionState { get; private set; }
        public Jid MyJID { get; private set; }
        public PresenceManager PresenceManager { get; private set; }
        public RosterManager RosterManager { get; private set; }
        public MessageGrabber MessageGrabber { get; private set; }
        public PresenceGrabber PresenceGrabber { get; private set; }
        public IqGrabber IqGrabber { get; private set; }
        public DiscoInfo DiscoInfo { get; private set; }

        /// <summary>Drops any earlier connection silently and signs in anew, without blocking.</summary>
        public void Open()
        {
            int gen;
            lock (sendLock) { gen = ++generation; Drop(); }
            new Thread(() => Run(gen)) { IsBackground = true, Name = "xmpp" }.Start();
        }

        public void Close()
        {
            lock (sendLock)
            {
                generation++;
                if (tcp == null) return;
                Write("</stream:stream>", stream);
                Drop();
            }
            Disconnected();
        }

        /// <summary>Writes the element's XML. A typeless presence to an occupant of a room on another
        /// host is a room join, and gets the join mark that the server asks for.</summary>
        public void Send(Element e)
        {
            // agsXMPP's Send writes the element as given, whereas this one may first add a Muc
            // child to a presence.
            Presence p = e as Presence;
            if (p != null && p.GetAttribute("type") == null && p.To != null && !string.IsNullOrEmpty(p.To.Resource)
                && !string.Equals(p.To.Server, Server, StringComparison.OrdinalIgnoreCase) && !p.HasTag(typeof(Muc)))
                p.AddChild(new Muc());
            Write(e.ToString(), stream);
        }

        private void Write(string xml, Stream to)
        {
            lock (sendLock)
            {
                if (to == null) return;
                byte[] bytes = Encoding.UTF8.GetBytes(xml);
                try { to.Write(bytes, 0, bytes.Length); to.Flush(); }
                catch (Exception ex) { Raise(() => OnError?.Invoke(this, ex)); }
            }
        }

        private void Drop()
        {
            try { tcp?.Close(); } catch { }
            tcp = null; stream = null;
        }

        private void Run(int gen)
        {
            try
            {
                SetState(XmppConnectionState.Connecting);
                var client = new TcpClient();
                client.Connect(Server, Port);
                Stream net = client.GetStream();
                lock (sendLock)
                {
                    if (gen != generation) { client.Close(); return; }
                    tcp = client; stream = net;
                }
                StreamParser parser = StartStream(net);
                if (RegisterAccount)
                {
                    IQ answer = Request(net, parser, IqType.set, "jabber:iq:register", q => { q.AddTag("username", Username); q.AddTag("password", Password); });
                    // A refused registration is reported through OnIq and no sign-in follows.
                    // agsXMPP raises OnRegisterError there, and raises OnRegistered on success,
                    // which has no counterpart here.
                    if (answer.Type == IqType.error) { Raise(() => OnIq?.Invoke(this, answer)); Dispatch(gen, parser); return; }
                }
                // Always uses PLAIN, without reading the mechanisms the server offered. agsXMPP
                // picks among the listed mechanisms, DIGEST-MD5 among them.
                Write("<auth xmlns=\"urn:ietf:params:xml:ns:xmpp-sasl\" mechanism=\"PLAIN\">"
                    + Convert.ToBase64String(Encoding.UTF8.GetBytes("\0" + Username + "\0" + Password)) + "</auth>", net);
                Element auth = parser.ReadElement();
                if (auth == null || auth.TagName != "success")
                {
                    Raise(() => OnAuthError?.Invoke(this, auth));
                    Dispatch(gen, parser);
                    return;
                }
                parser = StartStream(net);
                IQ bound = Request(net, parser, IqType.set, null, q => { q.TagName = "bind"; q.Namespace = "urn:ietf:params:xml:ns:xmpp-bind"; q.AddTag("resource", Resource); });
                Element bind = bound.SelectSingleElement("bind");
                MyJID = new Jid(bind != null && bind.GetTag("jid") != null ? bind.GetTag("jid") : Username + "@" + Server + "/" + Resource);
                Request(net, parser, IqType.set, null, q => { q.TagName = "session"; q.Namespace = "urn:ietf:params:xml:ns:xmpp-session"; });
                Raise(() => OnLogin?.Invoke(this));
                // The roster is always requested and the first presence always sent here. agsXMPP
                // does so only while its AutoRoster and AutoPresence settings are on.
                IQ roster = Request(net, parser, IqType.get, "jabber:iq:roster", q => { });
                Raise(() => OnRosterStart?.Invoke(this));
                if (roster.Query != null)
                    foreach (Element item in roster.Query.ChildNodes)
                        if (item is RosterItem) Raise(() => OnRosterItem?.Invoke(this, (RosterItem)item));
                Raise(() => OnRosterEnd?.Invoke(this));
                Presence presence = new Presence();
                presence.AddTag("priority", Priority.ToString());
                Write(presence.ToString(), net);
                SetState(XmppConnectionState.SessionStarted);
                Dispatch(gen, parser);
            }
            catch (Exception ex)
            {
                if (gen != generation) return;
                lock (sendLock) { generation++; Drop(); }
                Raise(() => OnSocketError?.Invoke(this, ex));
                Disconnected();
            }
        }

        /// <summary>Opens the stream and reads the server's features.</summary>
        private StreamParser StartStream(Stream net)
        {
            Write("<?xml version=\"1.0\"?><stream:stream xmlns=\"jabber:client\" xmlns:stream=\"http://etherx.jabber.org/streams\" to=\""
                + Server + "\" version=\"1.0\">", net);
            StreamParser parser = new StreamParser(net);
            parser.ReadElement();
            return parser;
        }

        /// <summary>Sends an iq with one query child and waits for its answer, during sign-in while nothing else arrives.</summary>
        private IQ Request(Stream net, StreamParser parser, IqType type, string ns, Action<Element> fill)
        {
            IQ iq = new IQ(type) { Id = "login" + Environment.TickCount };
            Element query = new Element("query", null, ns);
            fill(query);
            iq.AddChild(query);
            Write(iq.ToString(), net);
            Element answer = parser.ReadElement();
            if (answer == null) throw new IOException("The server closed the stream.");
            return answer as IQ ?? new IQ(IqType.error);
        }

        /// <summary>Reads stanzas until the stream ends, raising the events and calling the grabbers.</summary>
        private void Dispatch(int gen, StreamParser parser)
        {
            Element e;
            while ((e = parser.ReadElement()) != null && gen == generation)
            {
                Element stanza = e;
                if (stanza is Message)
                {
                    Raise(() => OnMessage?.Invoke(this, (Message)stanza));
                    MessageGrabber.Handle(((Message)stanza).From, (cb, data) => Raise(() => cb(this, (Message)stanza, data)));
                }
                else if (stanza is Presence)
                {
                    Raise(() => OnPresence?.Invoke(this, (Presence)stanza));
                    PresenceGrabber.Handle(((Presence)stanza).From, (cb, data) => Raise(() => cb(this, (Presence)stanza, data)));
                }
                else if (stanza is IQ)
                {
                    IQ iq = (IQ)stanza;
                    Raise(() => OnIq?.Invoke(this, iq));
                    Raise(() => IqGrabber.Handle(iq));
                    if (iq.Type == IqType.get || iq.Type == IqType.set) Answer(iq);
                }
                else if (stanza.TagName == "error")
                    Raise(() => OnStreamError?.Invoke(this, stanza));
            }
            if (gen != generation) return;
            lock (sendLock) { generation++; Drop(); }
            Disconnected();
        }

        /// <summary>Answers a request: disco#info with DiscoInfo, a ping with a result, a file offer and its
        /// in-band bytestream are left to the program, anything else is refused as service-unavailable.</summary>
        private void Answer(IQ iq)
        {
            Element query = iq.ChildNodes.Count > 0 ? iq.ChildNodes[0] : null;
            if (iq.HasTag(typeof(SI)) || (query != null && query.Namespace == "http://jabber.org/protocol/ibb")) return;
            IQ reply = new IQ(IqType.result) { To = iq.From, Id = iq.Id };
            if (iq.Type == IqType.get && query != null && query.Namespace == "http://jabber.org/protocol/disco#info")
                reply.AddChild(DiscoInfo.ToQuery());
            else if (query == null || query.Namespace != "urn:xmpp:ping")
            {
                reply.Type = IqType.error;
                Element error = new Element("error");
                error.SetAttribute("type", "cancel");
                error.AddChild(new Element("service-unavailable", null, "urn:ietf:params:xml:ns:xmpp-stanzas"));
                reply.AddChild(error);
            }
            Send(reply);
        }

        private void Disconnected()
        {
            SetState(XmppConnectionState.Disconnected);
            Raise(() => OnClose?.Invoke(this));
        }

        private void SetState(XmppConnectionState state)
        {
            XmppConnectionState = state;
            Raise(() => OnXmppConnectionStateChanged?.Invoke(this, state));
        }

        private void Raise(Action call)
        {
            try { call(); }
            catch (Exception ex) { try { OnError?.Invoke(this, ex); } catch { } }
        }
    }
}
