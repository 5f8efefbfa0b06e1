/*
 * Joins one XMPP multi-user chat room on the shared connection, keeps a list of occupant nicknames
 * that are present, and passes the room's group-chat messages and presence on to event
 * subscribers. Construction registers message and presence grabbers for the room, sends a join
 * presence addressed to room/UserKey, and stores the instance in a shared table under the
 * lowercase bare room JID. ReConnect registers the grabbers again and sends a fresh join, while
 * Dispose announces leaving and unregisters.
 */
using System;
using System.Collections;
using Component.HarListBox;
using agsXMPP;
using agsXMPP.Collections;
using agsXMPP.Xml.Dom;
using agsXMPP.protocol.client;
using agsXMPP.protocol.x.muc;
using BriviBex.AppClassCode;

namespace BriviBex
{
    public class ChatRoomMessageOperator :IDisposable
    {
        #region 外部事件
        public event GroupChatMessageHandler GroupChatMessage;
        public event GroupChatPresenceHandler GroupChatPresence;
        #endregion

        #region 公开字段
        public HarListBox m_harListBoxGroup = new HarListBox();
        public Hashtable HarRoster = new Hashtable();
        public ArrayList OnLineRoster = new ArrayList();
        #endregion

        #region 内部变量
        Jid m_RoomJid=null;
        string UserKey = null;

        public delegate void GroupChatMessageHandler(object sender, Message msg, object data);
        public delegate void GroupChatPresenceHandler(object sender, Presence pres, object data);
        #endregion

        #region 构造初始化
        public ChatRoomMessageOperator(Jid roomJid,string userKey)
        {
            m_RoomJid = roomJid;
            UserKey = userKey;
            FormInit();
            Util.GroupChatObjs.Add(m_RoomJid.Bare.ToLower(), this);
        }
        public void ReConnect()
        {
            // Existing grabbers for the room are removed first, so FormInit can add them again
            // from scratch.
            FormBase.MainXmppCon.MessageGrabber.Remove(m_RoomJid);
            FormBase.MainXmppCon.PresenceGrabber.Remove(m_RoomJid);
            FormInit();
        }
        private void FormInit()
        { 
            // BareJidComparer compares bare JIDs, so packets from any occupant, such as
            // room@host/nick, match the room JID.
            FormBase.MainXmppCon.MessageGrabber.Add(m_RoomJid, new BareJidComparer(), MessageCallback, null);
            FormBase.MainXmppCon.PresenceGrabber.Add(m_RoomJid, new BareJidComparer(), PresenceCallback, null);
           
            if (m_RoomJid != null)
            {
                Presence presence = new Presence();
                // A new Jid is built from the string so that setting Resource changes a copy and
                // leaves m_RoomJid unchanged.
                Jid myRoomJid = new Jid(m_RoomJid.ToString());
                myRoomJid.Resource = UserKey;
                presence.To = myRoomJid;
                FormBase.MainXmppCon.Send(presence);
            }
        }

        #endregion

        #region 回调方法
        private void MessageCallback(object sender, Message msg, object data)
        {
            // Messages of any other type are dropped without being forwarded.
            if (msg.Type == MessageType.groupchat)
            {
                if (GroupChatMessage != null)
                {
                    GroupChatMessage(sender,msg,data);
                }
            }
        }

        private void PresenceCallback(object sender, Presence pres, object data)
        {
            // Each occupant is tracked by the resource part of its sender JID. Unavailable removes
            // it, error leaves the list as it is, and any other type adds it only if absent, so
            // nicknames are not duplicated.
            if (pres.Type == PresenceType.unavailable)
            {
                if(OnLineRoster.Contains(pres.From.Resource))
                {
                    OnLineRoster.Remove(pres.From.Resource);
                }
            }
            else if (pres.Type == PresenceType.error)
            {
            }
            else
            {
                if (!OnLineRoster.Contains(pres.From.Resource))
                {
                    OnLineRoster.Add(pres.From.Resource);
                }
            }
            // Every presence is forwarded, error included, after the list is updated.
            if (GroupChatPresence != null)
            {
                GroupChatPresence(sender,pres,data);
            }
        }
        #endregion

        #region 释放资源
        public void Dispose()
        {
            Presence unAvailable = new Presence();
            Jid myRoomJid = new Jid(m_RoomJid.ToString());
            myRoomJid.Resource = UserKey;
            unAvailable.To = myRoomJid;
            unAvailable.Type = PresenceType.unavailable;
            FormBase.MainXmppCon.Send(unAvailable);
            HarRoster.Clear();
            OnLineRoster.Clear();
            FormBase.MainXmppCon.MessageGrabber.Remove(m_RoomJid);
            FormBase.MainXmppCon.PresenceGrabber.Remove(m_RoomJid);
        }
        #endregion
    }
}
