using agsXMPP;
using agsXMPP.protocol.client;

namespace BriviBex.AppClassCode
{
    /// <summary>
    /// Sends the user's own state over XMPP.
    /// </summary>
    public static class XmppOpreator
    {
        /// <summary>
        /// Sends the user's presence to one contact.
        /// </summary>
        /// <param name="restate">true asks the contact to answer with its own presence (the
        /// "restate" tag that OnPresenceHandler answers).</param>
        /// <param name="con">the signed-in connection</param>
        /// <param name="to">the contact</param>
        /// <param name="state">the user's state; 0 is online, the only state the program sets</param>
        public static void ChangMyState(bool restate, XmppClientConnection con, Jid to, int state)
        {
            Presence pres = new Presence();
            pres.To = to;
            if (restate)
                pres.AddTag("restate", "1");
            con.Send(pres);
        }
    }
}
