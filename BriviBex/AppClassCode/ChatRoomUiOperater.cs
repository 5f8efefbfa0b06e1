/*
 * Tears down one group chat: its window entry leaves Util.GroupChatForms, its
 * ChatRoomMessageOperator is disposed and unregistered, and its row is removed from the main group
 * chat list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using agsXMPP.protocol.extensions.muc;
using Component._ChatList.Model;
using BriviBex;
using agsXMPP;
using Models;
using Bll;
using Common;
using Common.Model;
using agsXMPP.Xml;
using BriviBex.Model;
using Component;
using Component._ChatListBox;
namespace BriviBex.AppClassCode
{
    public class ChatRoomUiOperater
    {
        public static void DelteteMyGroup(Component._ChatListBox.ChatListSubItem citem)
        {
            // Both registries here are keyed by the lower-cased bare JID, so entries must be added
            // under that same key to be found.
            if (Util.GroupChatForms.ContainsKey(citem.Jid.Bare.ToLower()))
            {
                // Only PersonelType.公开群 windows are closed; for other types the entry is just
                // removed.
                if (citem.UserType == PersonelType.公开群)
                    (Util.GroupChatForms[citem.Jid.Bare.ToLower()] as frmChatRoomForUser).Close();
                Util.GroupChatForms.Remove(citem.Jid.Bare.ToLower());
            }

            (((ChatRoomMessageOperator)Util.GroupChatObjs[citem.Jid.Bare.ToLower()])).Dispose();
            Util.GroupChatObjs.Remove(citem.Jid.Bare.ToLower());
            // The list row is found by UserKey, not by JID.
            FormBase.MainGroupChatListBox.RemoveSubItem(citem.UserKey);
        }
    }
}
