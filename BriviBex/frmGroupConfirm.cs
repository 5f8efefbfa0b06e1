/*
 * Asks the user to accept a room invitation carried in an XMPP message's groupkey, groupname and
 * username tags. Accepting first adds the current user as a non-manager member on the server. Only
 * when that succeeds and the room is not already in the group list is an entry built from the
 * server's room info, added and repainted. The room is then entered unless a chat object for its
 * bare JID already exists. Rejecting just closes, and the skin is applied once at construction.
 */
using System;
using BriviBex.AppClassCode;
using Common;
using Common.Model;
using Component._ChatListBox;
using Configtion;
using Models;
using Message = agsXMPP.protocol.client.Message;

namespace BriviBex
{
    /// <summary>
    /// 群组邀请确认（command=invitetoroom）：接受则加入群成员、添加到群列表并进入聊天室
    /// </summary>
    public partial class frmGroupConfirm : Component.JxSkin.AlForm.AlBaseForm
    {
        private string m_groupKey;
        private string m_groupName;

        public frmGroupConfirm(Message msg)
        {
            InitializeComponent();

            this.BackColor = SkinManager.CurrentSkinModel.BaseColor;
            this.BackgroundImage = SkinManager.CurrentSkinModel.MainFormBack;
            btnOk.BackImg = SkinManager.CurrentSkinModel.ChildButton;
            btnCancel.BackImg = SkinManager.CurrentSkinModel.ChildButton;

            // Room keys are stored lowercased, as frmUserGroupCreate stores them.
            m_groupKey = msg.GetTag("groupkey").ToLower();
            // Kept as the display name to fall back on when room info cannot be fetched.
            m_groupName = msg.GetTag("groupname");
            lblHeadInfo.Text = string.Format("{0} 邀请您加入群组：", msg.GetTag("username"));
            lblGroupName.Text = m_groupName;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Models.input.ChatRoomMember member = new Models.input.ChatRoomMember();
            member.roomKey = m_groupKey;
            member.memberOpenId = UserLoginInfo.CurrentUserCode;
            member.isManager = false;
            // On failure the form stays open and the group list is untouched.
            if (!Bll.ChatRoom.AddMember(member))
            {
                FormBase.ShowDialog(this, "加入群组失败！");
                return;
            }

            // An invitation to a room already in the list only adds the membership.
            if (FormBase.MainGroupChatListBox.GetSubItemByUserKey(m_groupKey) == null)
            {
                ChatRoomModel room = Bll.ChatRoom.GetRoomInfo(m_groupKey, false);

                ChatListSubItem chatListSub = new ChatListSubItem();
                chatListSub.Classid = 2;
                chatListSub.GroupKey = m_groupKey;
                chatListSub.UserKey = m_groupKey;
                chatListSub.DisplayName = room != null ? room.roomTitle : m_groupName;
                // The JID is the room key at the group server, e.g. key "abc" gives "abc@"
                // followed by Chat_SchoolGroupServer.
                chatListSub.Jid = new agsXMPP.Jid(string.Format("{0}@{1}", m_groupKey, ServerConfigModel.Chat_SchoolGroupServer));
                chatListSub.HeadImage = Resources.groupIcon_small;
                // When room is null, the invitation's name is shown and the creator and
                // introduction stay unset.
                if (room != null)
                {
                    chatListSub.PersonelCode = room.createdUserOpenId.ToLower();
                    chatListSub.PersonalMsg = room.roomIntroduction;
                    chatListSub.GroupRemark = room.roomIntroduction;
                }
                chatListSub.UserType = PersonelType.UserGroup;
                chatListSub.SystemIconIndex = 1000;
                chatListSub.IsGroupItem = true;
                chatListSub.GroupClassId = 1;
                chatListSub.GroupMsgCheckType = 1;

                FormBase.MyUserGroupItem.SubItems.Add(chatListSub);
                FormBase.MainGroupChatListBox.Invalidate();

                //进入聊天室
                if (!Util.GroupChatObjs.ContainsKey(chatListSub.Jid.Bare.ToLower()))
                {
                    new ChatRoomMessageOperator(chatListSub.Jid, UserLoginInfo.CurrentUserCode.ToLower());
                }
            }
            // Reached both when an entry was added and when the room was already listed.
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Rejecting sends nothing to the server.
            this.Close();
        }
    }
}
