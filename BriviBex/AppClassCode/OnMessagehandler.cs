/*
 * Routes incoming XMPP messages from the chat connection into the main window's contact lists,
 * group list and tray icon. MessageHandel is the entry point. It stops at error messages and sends
 * normal messages to HandleNormalMessage, which either switches on a custom "command" child
 * element or queues a system notice. It sends the rest to invitation, group-chat or one-to-one
 * chat handling. Chat messages whose window is not open are time-stamped, cached on the matching
 * list item and announced by sound, balloon tip and tray icon. System notices are shown one at a
 * time through Util.ReceiveSystemMsgList, and avatar downloads run through an asynchronous
 * delegate call.
 */
using System;
using System.Collections.Generic;
using agsXMPP.protocol.client;
using agsXMPP.Xml.Dom;
using Component;
using System.Windows.Forms;
using System.Drawing;
using Common;
using Component._ChatListBox;
using Models;
using Common.Model;
using Configtion;
using Message = agsXMPP.protocol.client.Message;
namespace BriviBex.AppClassCode
{
    /// <summary>
    /// Holds no state of its own apart from the avatar delegate in gps; everything it changes lives
    /// in the static Util, FormBase and MainFormOperator members.
    /// </summary>
    public class OnMessagehandler
    {
        public OnMessagehandler()
        {

        }
        /// <summary>
        /// 消息处理
        /// </summary>
        /// <param name="msg"></param>
        public void MessageHandel(Message msg)
        {
            // Error-type messages go no further, so nothing about them reaches the lists or the
            // tray.
            if (msg.Type == MessageType.error) //服务器出错
            {
                return;
            }
            else if (msg.Type == MessageType.normal)
            {
                this.HandleNormalMessage(msg);
                return;
            }
            else 
            {
                // A headline is handed on as a friend request only while
                // Util.ReceiveSubscribeMsgList is empty. There is no return here, so the same
                // message also continues through the checks below and, unless it carries a data
                // form, ends in ReceiveChatMsg.
                if (msg.Type == MessageType.headline)
                {
                    if (Util.ReceiveSubscribeMsgList.Count == 0)
                    {
                        ChatListSubItem li = new ChatListSubItem();
                        li.UserType = PersonelType.添加好友;
                        li.Tag = msg;
                        MainFormOperator.ReciveSubscribeMsg(li);
                    }
                }
                // Calendar-type messages are shown as group invitations with no check on the
                // pending list, the same as the "invitetoroom" command, and handling stops here.
                if (msg.Type == MessageType.calendar)
                {
                    ChatListSubItem li = new ChatListSubItem();
                    li.UserType = PersonelType.邀请进群;
                    li.Tag = msg;
                    MainFormOperator.ReciveSubscribeMsg(li);
                    return;
                }
                // Lowercasing the sender's user part must come before the group and chat branches,
                // because their lookups use From.User and RosterOperater stores every UserKey in
                // lower case.
                msg.From.User = msg.From.User.ToLower();//获取发送者账户
                //聊天室消息
                if (msg.Type == MessageType.groupchat)
                {
                    this.ReceiveChatRoomMsg(msg);
                    return;
                }
                //图片接收请求
                if (msg.HasTag(typeof(agsXMPP.protocol.x.data.Data)))
                {
                    // A message carrying an x:data form is consumed here and never reaches
                    // ReceiveChatMsg.
                    Element el = msg.SelectSingleElement(typeof(agsXMPP.protocol.x.data.Data));
                    agsXMPP.protocol.x.data.Data dat = el as agsXMPP.protocol.x.data.Data;
                    return;
                }
                // Plain chat messages arrive here, and so do headline messages that fell through
                // from above.
                ReceiveChatMsg(msg);
            }
        }
        /// <summary>
        /// 处理正常消息（非聊天消息，系统消息，好友变更消息等）
        /// </summary>
        /// <param name="Message"></param>
        private void HandleNormalMessage(Message msg)
        {
            // Only a "command" child decides the action; a command value not listed in the switch
            // is ignored, because there is no default case.
            if (msg.HasTag("command"))
            {
                switch (msg.GetTag("command"))
                {
                    //个人变更信息事件
                    case "update":
                        this.UpdateRosterInfo( msg);
                        break;
                    //添加好友请求
                    case "subscribe":
                        // A friend request is passed on only when no other request is pending in
                        // Util.ReceiveSubscribeMsgList; otherwise this message is dropped.
                        if (Util.ReceiveSubscribeMsgList.Count == 0)
                        {
                            MainFormOperator.ReciveSubscribeMsg(new ChatListSubItem { UserType = PersonelType.添加好友, Tag = msg  });
                        }
                        break;
                    //批准好友
                    case "agree":
                        this.AgreeRosterSubscribe(msg);
                        break;
                    //删除好友
                    case "removefriend":
                        // Removal needs a "userkey" child. The key is first found anywhere in the
                        // roster list box, then removed from the MyFriendItem group.
                        if (msg.HasTag("userkey"))
                        {
                            string userkey = msg.GetTag("userkey");
                            ChatListSubItem li = FormBase.MainRosterChatListBox.GetSubItemByUserKey(userkey);
                            if (li != null)
                            {
                                FormBase.MainRosterChatListBox.RemoveSubItem(FormBase.MyFriendItem,userkey);
                            }
                        }
                        break;
                    //群组邀请
                    case "invitetoroom":
                        // Group invitations are passed on every time, with no check on a pending
                        // list.
                        MainFormOperator.ReciveSubscribeMsg(new ChatListSubItem { UserType = PersonelType.邀请进群, Tag = msg });
                        break;
                    //群组被删除
                    case "deletegroup":
                        this.DeleteGroup(msg);
                        break;
                    //被请出群组
                    case "removedgroup":
                        MainFormOperator.ReciveSubscribeMsg(new ChatListSubItem { UserType = PersonelType.被请出群组, Tag = msg });
                        break;
                }
            }
            else
            {
                //系统消息
                if (msg.HasTag("hasparm") && msg.GetTag("hasparm") == "3")
                {
                    // Notices whose "hasparm" child is "3" are neither shown nor queued.
                    return;
                }
                // Queue trace: with an empty list, notice A is shown and then added, giving [A].
                // Notice B then only gets added, giving [A,B]. Closing A's window removes A and
                // shows B through ft_FormClosed.
                if (Util.ReceiveSystemMsgList.Count == 0)
                {
                    this.ReceiveSystemMsg(msg);
                }
                // The notice is added after it is shown, so the one on screen stays at index 0
                // until its window closes.
                Util.ReceiveSystemMsgList.Add((Object)msg);
                
            }
        }
        /// <summary>
        /// 删除群组
        /// </summary>
        /// <param name="msg"></param>
        private void DeleteGroup( Message msg)
        {
            // The group is found by the "groupkey" child. It is removed locally only if it is
            // listed, but the notice is raised either way.
            ChatListSubItem li = FormBase.MainGroupChatListBox.GetSubItemByUserKey(msg.GetTag("groupkey"));
            if (li != null)
            {
                ChatRoomUiOperater.DelteteMyGroup(li);
            }
            MainFormOperator.ReciveSubscribeMsg(new ChatListSubItem { UserType = PersonelType.群成员自定义群, Tag = msg });
        }
        /// <summary>
        /// 同意订阅
        /// </summary>
        /// <param name="msg"></param>
        private void AgreeRosterSubscribe(Message msg)
        {
            // Adds the sender to the friends group only when the user lookup returns a model. The
            // presence subscription and the state change below happen even when it does not.
            Models.UserInfoModel2 model = Bll.UserInfo.GetLoginedUserInfo(msg.From.User);
            if (model != null)
            {
                // AddRosterSubItem only builds the item; adding it to SubItems here is what puts
                // it in the list.
                FormBase.MyFriendItem.SubItems.Add(RosterOperater.AddRosterSubItem(FormBase.MyFriendItem, model));
            }
            FormBase.MainXmppCon.PresenceManager.Subscribe(msg.From);
            XmppOpreator.ChangMyState(true, FormBase.MainXmppCon, msg.From,0);
        }
        /// <summary>
        /// 好友信息更新
        /// </summary>
        /// <param name="msg"></param>
        private void UpdateRosterInfo( Message msg)
        {
            // One user can appear under several roster groups, so every item with that key is
            // updated.
            List<ChatListSubItem> list = FormBase.MainRosterChatListBox.GetSubItemsByUserKey(msg.From.User);
            foreach (var item in list)
            {
                if (item != null)
                {
                    // Only items currently marked lixian, the status OnPresenceHandler sets for
                    // available presence, take the new face or remark; other items keep their old
                    // values.
                    if (item.Status == ChatListSubItem.UserStatus.lixian)
                    {
                        if (msg.HasTag("face"))
                        {
                            item.FaceUrl = msg.GetTag("face");
                            // The download runs through the delegate's BeginInvoke, so this loop
                            // does not wait for it. gps is overwritten on each call, and
                            // AsyncCallbackImpl repaints the list once the work ends.
                            gps = new ChangeFaceImageHandler(ChangeFaceImage);
                            AsyncCallback callback = new AsyncCallback(AsyncCallbackImpl);
                            gps.BeginInvoke(item, item.FaceUrl, callback, null);
                        }
                        if (msg.HasTag("remark"))
                        {
                            item.PersonalMsg = msg.GetTag("remark");
                        }
                        // The list is repainted and the item pushed to the main form right away
                        // with the new remark; the face follows when the asynchronous download
                        // ends.
                        FormBase.MainRosterChatListBox.Invalidate();
                        FormBase.MainForm.PushRosterMenberInfo(item);
                    }
                }
            }
        }
        /// <summary>
        /// Holds the delegate of the most recent avatar download that was started.
        /// </summary>
        ChangeFaceImageHandler gps;
        /// <summary>
        /// 修改用户头像
        /// </summary>
        /// <param name="item"></param>
        /// <param name="faceurl"></param>
        public void ChangeFaceImage(ChatListSubItem item, string faceurl)
        {
            if (item != null)
            {
                // The download uses the item's UserKey and SystemIconIndex. If no image comes
                // back, both faces fall back to the built-in face at index 0.
                Image face = FormBase.GetFaceImageFromUrl(item.UserKey, faceurl, item.SystemIconIndex, false);
                if (face != null)
                {
                    item.FaceUrl = faceurl;
                    item.HeadImage = face;
                    // The offline picture is taken from the item after HeadImage has been set to
                    // the downloaded image.
                    item.HeadOffLineImage = (Image)item.GetDarkImage();
                }
                else
                {
                    item.HeadImage = FaceManager.GetUserFaceForOnLine(Convert.ToInt32(0));
                    item.HeadOffLineImage = FaceManager.GetUserFaceForOutLine(Convert.ToInt32(0));
                }
            }
        }
        /// <summary>
        /// Has the same signature as ChangeFaceImage, so that method can be started through
        /// BeginInvoke.
        /// </summary>
        delegate void ChangeFaceImageHandler(ChatListSubItem li, string faceurl);
       
        /// <summary>
        /// 刷新好友列表
        /// </summary>
        /// <param name="ar">The ar.</param>
        public void AsyncCallbackImpl(IAsyncResult ar)
        {
            // Runs when an asynchronous avatar download finishes and repaints the roster list so
            // the new face shows.
            FormBase.MainRosterChatListBox.Invalidate();
        }
        /// <summary>
        /// 接收聊天信息
        /// </summary>
        /// <param name="msg"></param>
        private void ReceiveChatMsg(Message msg)
        {
            // Messages with no body, such as bare notifications, are ignored.
            if (msg.Body != null)//内容不能为空
            {
                // Messages for a contact whose chat window is already open, keyed by bare JID, get
                // no caching or notification here.
                if (!Util.ChatForms.ContainsKey(msg.From.Bare))
                {
                    string sdate = string.Empty;
                    // A delayed-delivery stamp keeps the original send time; otherwise the local
                    // arrival time is used. HH is a 24-hour hour, so 2:05:09 PM is written
                    // 14:05:09.
                    if (msg.XDelay != null)
                    {
                        sdate = msg.XDelay.Stamp.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    else
                    {
                        sdate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    // The time is stored in a "msgtime" child and also replaces every "#MSGTIME#"
                    // marker in the body.
                    msg.SetTag("msgtime", sdate);
                    msg.Body = msg.Body.Replace("#MSGTIME#", sdate);
                    string userKey = msg.From.Bare;
                    // A message with a "groupkey" child is matched to the contact inside that
                    // group; otherwise the first item with the sender's key is used.
                    ChatListSubItem li = null;
                    if (msg.HasTag("groupkey"))
                        li = FormBase.MainRosterChatListBox.GetSubItemByGroupKeyUserKey(msg.GetTag("groupkey"), msg.From.User);
                    else
                        li = FormBase.MainRosterChatListBox.GetSubItemByUserKey(msg.From.User);
                    if (li != null)
                    {
                        // Every message is cached on the item. Only the first unread message per
                        // contact triggers the notification steps below.
                        li.MessageCache.Add(msg);
                        if (!MainFormOperator.ReceviceMessageList.Contains(li))
                        {
                            // A sound plays only when no other contact already has unread messages
                            // and chat beeps are enabled.
                            if (MainFormOperator.ReceviceMessageList.Count == 0 && ConfigManager.canBeepChatMsg)//播放声音
                            {
                                clsMCI mci = new clsMCI();
                                mci.FileName = Application.StartupPath + "\\sound\\1.wav";
                                mci.play();
                            }
                            // Inserting at index 0 makes this item the one read back as
                            // ReceviceMessageList[0] on the following lines.
                            MainFormOperator.ReceviceMessageList.Insert(0, li);
                            string groupName = string.Empty;
                            // With display name D and group G, the balloon title becomes "D(G)";
                            // with no group name it is just "D".
                            if (!string.IsNullOrEmpty(MainFormOperator.ReceviceMessageList[0].GroupName))
                            {
                                groupName = string.Format("({0})", MainFormOperator.ReceviceMessageList[0].GroupName);
                            }
                            MainFormOperator.notifyIcon.BalloonTipTitle = string.Format("{0}{1}", li.DisplayName, groupName);
                            MainFormOperator.notifyIcon.BalloonTipText = "有新消息";
                            // The balloon tip is asked to stay for 4000 ms.
                            MainFormOperator.notifyIcon.ShowBalloonTip(4000);
                            MainFormOperator.SetCurrentFlashIcon(li);
                            MainFormOperator.timerPicTick.Start();
                            MainFormOperator.notifyIcon.Text = string.Format("{0}{1} 有新消息\r\n{2}", MainFormOperator.ReceviceMessageList[0].DisplayName, groupName, FormBase.NotifyString);
                            MainFormOperator.ableClick = false;
                            li.IsTwinkle = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 接收群组聊天信息
        /// </summary>
        /// <param name="msg"></param>
        private void ReceiveChatRoomMsg(agsXMPP.protocol.client.Message msg)
        {
            // Command messages are handled only while the group window is closed. Any "commond"
            // child ends handling, even with an unknown value. With the window open, they fall
            // through to the body handling below.
            if (!Util.GroupChatForms.ContainsKey(msg.From.Bare))
            {
                if (msg.HasTag("commond"))
                {
                    if (msg.GetTag("commond") == "updateinfo")
                    {
                        ChatListSubItem li = FormBase.MainGroupChatListBox.GetSubItemByUserKey(msg.From.User);
                        if (li != null)
                        {
                            li.DisplayName = msg.GetTag("groupName");
                            li.PersonalMsg = msg.GetTag("groupRemark");
                            li.GroupNotice = msg.GetTag("groupNotice");
                            FormBase.MainGroupChatListBox.Invalidate();
                        }
                    }
                    else if (msg.GetTag("commond") == "removemember")
                    {
                        // The removal is acted on only when the removed member is the logged-in
                        // user, compared in lower case.
                        if (msg.GetTag("userkey") == Common.UserLoginInfo.CurrentUserCode.ToLower())
                        {
                            ChatListSubItem li = FormBase.MainGroupChatListBox.GetSubItemByUserKey(msg.GetTag("groupkey"));
                            if (li != null)
                            {
                                if (li != null)
                                {
                                   
                                    ChatRoomUiOperater.DelteteMyGroup(li);
                                }
                            }
                        }
                    }
                    // Stops command messages from also being treated as chat text.
                    return;
                }
            }
            //内容不能为空
            if (msg.Body != null)
            {
                //聊天窗口是否已经打开
                if (!Util.GroupChatForms.ContainsKey(msg.From.Bare))
                {
                    string sdate = string.Empty;
                    if (msg.XDelay != null)
                    {
                        sdate = msg.XDelay.Stamp.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    else
                    {
                        sdate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    msg.SetTag("msgtime", sdate);
                    msg.Body = msg.Body.Replace("#MSGTIME#", sdate);
                    bool clientHaveMsg;
                    // The room is matched by its lowercased user part in the group list.
                    ChatListSubItem li = FormBase.MainGroupChatListBox.GetSubItemByUserKey(msg.From.User);
                    if (li != null)
                    {
                        // A message whose Id is already in the local chat log for this group is
                        // skipped before caching, so repeated deliveries are not counted twice.
                        clientHaveMsg = ChatLogsHelper.isExistRClogs(Common.UserLoginInfo.CurrentUserCode, li.GroupKey, msg.Id);

                        if (clientHaveMsg) return;
                        // The cache holds at most 999 messages: at 998 one more is added to reach
                        // 999, and after that new messages are dropped.
                        if (li.MessageCache.Count < 999)
                        {
                            li.MessageCache.Add(msg);
                            // A GroupMsgCheckType of 2 keeps the message cached but only repaints
                            // the group list, with no sound, balloon or tray change.
                            if (li.GroupMsgCheckType != 2)
                            {
                                if (!MainFormOperator.ReceviceMessageList.Contains(li))
                                {
                                    if (MainFormOperator.ReceviceMessageList.Count == 0 && ConfigManager.canBeepGroupMsg)//播放声音
                                    {
                                        clsMCI mci = new clsMCI();
                                        mci.FileName = Application.StartupPath + "\\sound\\1.wav";
                                        mci.play();
                                    }
                                    MainFormOperator.ReceviceMessageList.Insert(0, li);
                                    MainFormOperator.notifyIcon.BalloonTipTitle = li.DisplayName;
                                    MainFormOperator.notifyIcon.BalloonTipText = "有新的群组信息";
                                    MainFormOperator.notifyIcon.ShowBalloonTip(4000);
                                    // Group messages switch the tray to the group icon instead of
                                    // a per-contact flashing icon.
                                    MainFormOperator.currentIcon = Resources.qunzu;
                                    MainFormOperator.timerPicTick.Start();
                                    MainFormOperator.notifyIcon.Text = MainFormOperator.ReceviceMessageList[0].DisplayName + "有新群组消息\r\n" + FormBase.NotifyString;
                                    MainFormOperator.ableClick = false;
                                }
                            }
                            else
                            {
                                FormBase.MainGroupChatListBox.Invalidate();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 接收并显示系统消息
        /// </summary>
        /// <param name="msg"></param>
        private void ReceiveSystemMsg(Message msg)
        {
            // Missing title, path or parameter children stay empty; msgType is always 0.
            string msgTitle = string.Empty;
            string path = string.Empty;
            string parm = string.Empty;
            int msgType = 0;
            if (msg.HasTag("msgtitle")) msgTitle = msg.GetTag("msgtitle");
            if (msg.HasTag("path")) path = msg.GetTag("path");
            if (msg.HasTag("hasparm")) parm = msg.GetTag("hasparm");
            try
            {
                //用 Try 之 Catch 是为了防止在显示过程中有人关闭窗口而出错
                frmTaskbarNotifier frmTask = null;
                // When none of the three children is present, a generic notifier with a fixed
                // title and the body is shown; otherwise all values are passed through.
                if (string.IsNullOrEmpty(msgTitle) && string.IsNullOrEmpty(path) && string.IsNullOrEmpty(parm))
                {
                    frmTask = new frmTaskbarNotifier("系统消息", msg.Body);
                    // The close handler is what moves the system notice queue forward.
                    frmTask.FormClosed += new FormClosedEventHandler(ft_FormClosed);
                }
                else
                {
                    frmTask = new frmTaskbarNotifier(msgTitle, msg.Body, path, parm, msgType);
                    frmTask.FormClosed += new FormClosedEventHandler(ft_FormClosed);
                }
                frmTask.Show();
            }
            catch
            { }
           
        }
        /// <summary>
        /// Removes the notice whose window just closed from the head of Util.ReceiveSystemMsgList
        /// and shows the next one. That one stays queued at index 0 until its own window closes.
        /// </summary>
        void ft_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Util.ReceiveSystemMsgList.Count > 0)
            {
                Util.ReceiveSystemMsgList.RemoveAt(0);
                if (Util.ReceiveSystemMsgList.Count > 0)
                {
                    Message c = Util.ReceiveSystemMsgList[0] as Message;
                    this.ReceiveSystemMsg(c);
                }
            }
        }
    }
}
