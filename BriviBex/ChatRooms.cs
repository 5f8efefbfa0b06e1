/*
 * Asks the conference service for its rooms with a disco items query and lists each room's bare
 * JID. A button click sends the query, and the reply comes back through the IQ grabber to
 * OnGetChatRooms, which moves to the UI thread before filling the list.
 */
using System;
using System.Windows.Forms;
using agsXMPP.protocol.client;
using agsXMPP.Xml.Dom;
using agsXMPP.protocol.muc;
using agsXMPP.protocol.iq.roster;
using agsXMPP.protocol.iq.disco;

namespace BriviBex
{
    public partial class ChatRooms : Form
    {
        agsXMPP.XmppClientConnection m_XmppCon = null;
        public ChatRooms(agsXMPP.XmppClientConnection xmppCon)
        {
            InitializeComponent();
            m_XmppCon = xmppCon;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (m_XmppCon.XmppConnectionState == agsXMPP.XmppConnectionState.Disconnected) return;
            FindChatRooms();
        }

        private void FindChatRooms()
        {
            TreeNode discoNode = new TreeNode("conference.chat.example");
            DiscoItemsIq iq = new DiscoItemsIq(IqType.get);
            iq.To = new agsXMPP.Jid("conference.chat.example");
            // The grabber calls OnGetChatRooms with the reply to this iq, passing discoNode as
            // data.
            m_XmppCon.IqGrabber.SendIq(iq, new agsXMPP.IqCB(OnGetChatRooms), discoNode);
        }

        void OnGetChatRooms(object sender, agsXMPP.protocol.client.IQ iq, object data)
        {
            if (this.InvokeRequired)
            {
                // When called from another thread, re-run this method on the form's thread, where
                // the list may be changed.
                this.BeginInvoke(new agsXMPP.IqCB(OnGetChatRooms), new object[] { sender, iq, data });
            }
            else
            {
                DiscoItems discoItems = iq.Query as DiscoItems;
                // A reply with no disco items query adds nothing.
                if (discoItems == null) return;

                DiscoItem[] items = discoItems.GetDiscoItems();
                foreach (DiscoItem item in items)
                {
                    // Items are appended without clearing, so each click lists the rooms again.
                    this.listBox1.Items.Add(item.Jid.Bare);
                }
            }
        }

        private void listBox1_DoubleClick(object sender, EventArgs e)
        {

        }

    }
}
