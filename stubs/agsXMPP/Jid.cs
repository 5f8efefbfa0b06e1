// Stand-in for the agsXMPP library, written from the program's calls: an XMPP address user@server/resource.
namespace agsXMPP
{
    public class Jid
    {
        public Jid(string jid)
        {
            jid = jid ?? "";
            int slash = jid.IndexOf('/');
            if (slash >= 0) { Resource = jid.Substring(slash + 1); jid = jid.Substring(0, slash); }
            int at = jid.IndexOf('@');
            if (at >= 0) { User = jid.Substring(0, at); jid = jid.Substring(at + 1); }
            Server = jid;
        }

        public Jid(string user, string server, string resource)
        {
            User = user; Server = server; Resource = resource;
        }

        public string User { get; set; }
        public string Server { get; set; }
        public string Resource { get; set; }

        public string Bare
        {
            get { return string.IsNullOrEmpty(User) ? Server : User + "@" + Server; }
        }

        public override string ToString()
        {
            return string.IsNullOrEmpty(Resource) ? Bare : Bare + "/" + Resource;
        }
    }
}
