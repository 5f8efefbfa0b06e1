/*
 * Reacts to XMPP presence stanzas by approving subscription requests and updating the online
 * status of matching contact list items. Unavailable presence marks the sender's items yixia.
 * Available presence with no away, dnd or chat show marks them lixian and can show a notifier
 * window and play a sound, both gated by the shared MyConnectionOperater and by configuration.
 * When the lookup returns null, the sender is removed from the server roster, except for one fixed
 * account and the school group server.
 */
using System;
using System.Collections.Generic;
using agsXMPP.protocol.client;
using Component;
using WebServiceManage.UService;
using Common;
using System.Windows.Forms;
using Component._ChatListBox;
using Configtion;
namespace BriviBex.AppClassCode
{
    public class OnPresenceHandler
    {
        /// <summary>
        /// Supplies the CanOnlineRemind flag and the beep timer shared with the connection code.
        /// </summary>
        private MyConnectionOperater m_MyConnectionOperater;

        public OnPresenceHandler(MyConnectionOperater myConnectionOperater)
        {
            m_MyConnectionOperater = myConnectionOperater;
        }

        public void PresencHandel(Presence pres)
        {
            if (pres.Type == PresenceType.subscribe) //订阅
            {
                // Every incoming subscription request is approved, with no check on who sent it.
                PresenceManager presenceManager = new PresenceManager(FormBase.MainXmppCon);
                presenceManager.ApproveSubscriptionRequest(pres.From);
            }
            else if (pres.Type == PresenceType.subscribed)//确认订阅（已经是好友）
            {
            }
            else if (pres.Type == PresenceType.unsubscribe)//退订（删除好友）
            {
            }
            else if (pres.Type == PresenceType.unsubscribed)//拒绝（删除好友）
            {
            }
            else if (pres.Type == PresenceType.error)//错误
            {
            }
            else if (pres.Type == PresenceType.unavailable)//下线
            {
                // All items with the sender's key are marked, since one user can be listed under
                // several groups.
                List<ChatListSubItem> li = FormBase.MainRosterChatListBox.GetSubItemsByUserKey(pres.From.User);
                if (li != null)
                {
                    foreach (var item in li)
                    {
                        item.Status = ChatListSubItem.UserStatus.yixia;
                    }
                }
                else
                {
                    // A sender with no list items is removed from the server roster.
                    FormBase.MainXmppCon.RosterManager.RemoveRosterItem(pres.From);
                }
            }
            else
            {
                // Presence with away, dnd or chat show changes nothing; only a plain available
                // presence updates status.
                if (pres.Show == ShowType.away)
                {

                }
                else if (pres.Show == ShowType.dnd)
                {

                }
                else if (pres.Show == ShowType.chat)
                {

                }
                else
                {
                    List<ChatListSubItem> li = FormBase.MainRosterChatListBox.GetSubItemsByUserKey(pres.From.User);
                    if (li != null)
                    {
                        foreach (var item in li)
                        {
                            item.Status = ChatListSubItem.UserStatus.lixian;
                        }
                        
                        // Uses li[0] for both the own-account check and the notifier, so presence
                        // from the user's own account neither shows a window nor beeps.
                        if (m_MyConnectionOperater.CanOnlineRemind && ConfigManager.canShowNoticForm && FormBase.MainXmppCon.MyJID.User != li[0].UserKey)//显示在线通知
                        {
                            // The active window is saved and restored so the notifier does not
                            // take focus away.
                            IntPtr intptr = Win32API.GetActiveWindow();
                            frmNotifierForOnline f = new frmNotifierForOnline(li[0]);
                            f.Show();
                            Win32API.SetActiveWindow(intptr);
                        }
                        //播放声音
                        if (m_MyConnectionOperater.CanOnlineRemind && FormBase.MainXmppCon.MyJID.User != li[0].UserKey && ConfigManager.canBeepOnline)
                        {
                            clsMCI mci = new clsMCI();
                            mci.FileName = Application.StartupPath + "\\sound\\2.wav";
                            mci.play();
                            // After the online sound, CanBeep is cleared and TimerCanBeep is
                            // started.
                            m_MyConnectionOperater.CanBeep = false;
                            m_MyConnectionOperater.TimerCanBeep.Start();
                        }

                    }
                    else
                    {
                        // For the "admintime" account, ChangMyState is called with false toward it
                        // instead of removing it from the roster.
                        if (pres.From.User == "admintime")
                        {
                            XmppOpreator.ChangMyState(false, FormBase.MainXmppCon, pres.From, 0);
                        }
                        else
                        {
                            // Contacts on the school group server are kept even without a list
                            // item.
                            if (pres.From.Server != ServerConfigModel.Chat_SchoolGroupServer)
                            {
                                FormBase.MainXmppCon.RosterManager.RemoveRosterItem(pres.From);
                            }
                        }
                    }
                    // A "restate" child calls ChangMyState with false toward the sender, whether
                    // or not a list item was found.
                    if (pres.HasTag("restate"))
                    {
                        XmppOpreator.ChangMyState(false, FormBase.MainXmppCon, pres.From, 0);
                    }
                }
                // Repaints right away for every available presence, including away, dnd and chat;
                // the unavailable branch does not.
                FormBase.MainRosterChatListBox.Refresh();
            }
        }
    }
}
