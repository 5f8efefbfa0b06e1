// Stand-in for the agsXMPP library, written from the program's calls: callbacks for the stanzas of one address or one request.
using System;
using System.Collections;
using System.Collections.Generic;
using agsXMPP.protocol.client;

namespace agsXMPP.Collections
{
    /// <summary>Compares two addresses by their bare part, ignoring case.</summary>
    public class BareJidComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            return string.Compare(((Jid)x).Bare, ((Jid)y).Bare, StringComparison.OrdinalIgnoreCase);
        }
    }
}

namespace agsXMPP
{
    public delegate void MessageCB(object sender, Message msg, object data);
    public delegate void PresenceCB(object sender, Presence pres, object data);
    public delegate void IqCB(object sender, IQ iq, object data);

    /// <summary>Calls back for each stanza from an address that the comparer finds equal to a registered one. Adding an address again replaces its entry.</summary>
    public class Grabber<TCallback> where TCallback : class
    {
        private readonly Dictionary<string, Tuple<Jid, IComparer, TCallback, object>> entries = new Dictionary<string, Tuple<Jid, IComparer, TCallback, object>>();

        public void Add(Jid jid, IComparer comparer, TCallback callback, object data)
        {
            lock (entries) entries[jid.ToString().ToLowerInvariant()] = Tuple.Create(jid, comparer, callback, data);
        }

        public void Remove(Jid jid)
        {
            lock (entries) entries.Remove(jid.ToString().ToLowerInvariant());
        }

        internal void Handle(Jid from, Action<TCallback, object> call)
        {
            if (from == null) return;
            List<Tuple<Jid, IComparer, TCallback, object>> matches;
            lock (entries) matches = new List<Tuple<Jid, IComparer, TCallback, object>>(entries.Values);
            foreach (var e in matches)
                if (e.Item2.Compare(e.Item1, from) == 0) call(e.Item3, e.Item4);
        }
    }

    public class MessageGrabber : Grabber<MessageCB> { }

    public class PresenceGrabber : Grabber<PresenceCB> { }

    /// <summary>Sends a request and calls back with its answer, matched by id.</summary>
    public class IqGrabber
    {
        private readonly XmppClientConnection con;
        private readonly Dictionary<string, Tuple<IqCB, object>> pending = new Dictionary<string, Tuple<IqCB, object>>();
        private int next;

        internal IqGrabber(XmppClientConnection con) { this.con = con; }

        public void SendIq(IQ iq, IqCB callback, object data)
        {
            if (iq.Id == null) iq.Id = "agsiq" + System.Threading.Interlocked.Increment(ref next);
            lock (pending) pending[iq.Id] = Tuple.Create(callback, data);
            con.Send(iq);
        }

        internal void Handle(IQ iq)
        {
            Tuple<IqCB, object> entry;
            if ((iq.Type != IqType.result && iq.Type != IqType.error) || iq.Id == null) return;
            lock (pending)
            {
                if (!pending.TryGetValue(iq.Id, out entry)) return;
                pending.Remove(iq.Id);
            }
            entry.Item1(con, iq, entry.Item2);
        }
    }
}
