/*
 * Shows an incoming friend request built from tags on an XMPP message and lets the user accept or
 * reject it. The constructor reads optional usercode, username, usertype, gender and subtext tags,
 * falling back to the sender's user name or the message body. Accepting first adds both users as
 * friends on the server, then puts the requester into the local friend list if missing, sends a
 * normal message carrying command=agree, subscribes to their presence and pushes this user's
 * state; rejecting only closes.
 */
using System;
using agsXMPP;
using agsXMPP.protocol.client;
using BriviBex.AppClassCode;
using Common;
using Component._ChatListBox;
using Configtion;
using Models;
using Message = agsXMPP.protocol.client.Message;

namespace BriviBex
{
    /// <summary>
    /// 接收好友请求：同意则双方互加好友并通知对方（command=agree），拒绝则关闭
    /// </summary>
    public partial class frmReciveSubscribe : Component.JxSkin.AlForm.AlBaseForm
    {
        /// <summary>
        /// 请求者的 openid：消息的 usercode 标签，没有时取发送者的用户名
        /// </summary>
        private string m_userCode;

        public frmReciveSubscribe(Message msg)
        {
            InitializeComponent();

            this.BackColor = SkinManager.CurrentSkinModel.BaseColor;
            this.BackgroundImage = SkinManager.CurrentSkinModel.MainFormBack;
            btnOk.BackImg = SkinManager.CurrentSkinModel.ChildButton;
            btnCancel.BackImg = SkinManager.CurrentSkinModel.ChildButton;

            // Lowercased, so a tag value "Abc" becomes "abc" before it serves as the roster lookup
            // key and JID user.
            m_userCode = msg.HasTag("usercode") ? msg.GetTag("usercode").ToLower() : msg.From.User.ToLower();

            string userName = msg.HasTag("username") ? msg.GetTag("username") : m_userCode;
            // The usertype tag must hold an integer; Convert.ToInt32 throws on non-numeric text.
            if (msg.HasTag("usertype"))
                userName = UserLoginInfo.GetUserLongName(userName, Convert.ToInt32(msg.GetTag("usertype")));
            lblName.Text = userName;
            if (msg.HasTag("gender"))
                lblGender.Text = msg.GetTag("gender");
            txtSubText.Text = msg.HasTag("subtext") ? msg.GetTag("subtext") : msg.Body;
            // The face is always GetUserFaceForOnLine(0), whatever the requester.
            pnlFace.BackgroundImage = FaceManager.GetUserFaceForOnLine(0);
        }

        /// <summary>
        /// 同意：服务器上互加好友，把对方加入"我的好友"，订阅其状态，再发 command=agree；
        /// 对方收到后同样把我加入好友并订阅（OnMessagehandler.AgreeRosterSubscribe）
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // On server failure nothing local changes and the form stays open.
            if (!Bll.Chat.AddFriendsEachOther(UserLoginInfo.CurrentUserCode, m_userCode))
            {
                FormBase.ShowDialog(this, "添加好友失败！");
                return;
            }

            // Default target; replaced by the new roster item's Jid only when an item is added
            // below.
            Jid jid = new Jid(m_userCode, ServerConfigModel.Chat_Server, Common.Config.Chat_Resource);
            // Skipped when the requester is already listed, so repeated requests add no
            // duplicates; if user info is null, no item is added but the agree message still goes
            // to the default JID.
            if (FormBase.MainRosterChatListBox.GetSubItemByUserKey(m_userCode) == null)
            {
                UserInfoModel2 model = Bll.UserInfo.GetLoginedUserInfo(m_userCode);
                if (model != null)
                {
                    ChatListSubItem item = RosterOperater.AddRosterSubItem(FormBase.MyFriendItem, model);
                    jid = item.Jid;
                    FormBase.MyFriendItem.SubItems.Add(item);
                    FormBase.MainRosterChatListBox.Invalidate();
                }
            }

            Message msg = new Message();
            msg.Type = MessageType.normal;
            msg.To = jid;
            msg.AddTag("command", "agree");
            // Message id taken from the current tick count.
            msg.Id = DateTime.Now.Ticks.ToString();
            FormBase.MainXmppCon.Send(msg);

            FormBase.MainXmppCon.PresenceManager.Subscribe(jid);
            XmppOpreator.ChangMyState(true, FormBase.MainXmppCon, jid, 0);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
