/*
 * Lets the user pick friends and invite them to an existing group. The constructor copies every
 * category and contact of the main roster list into the left list and makes one empty "selected"
 * category on the right. Load collects the group's current members into memberKeys. Buttons and
 * double-clicks move the selected entry between the lists under the rules in AddGroupItem. OK
 * sends one normal XMPP message to each chosen friend and closes the form. Dispose undoes the
 * Util.FormsOnly registration and the skin subscription made in the constructor.
 */
using System;
using System.Collections.Generic;
using BriviBex.AppClassCode;
using Common;
using Component._ChatListBox;
using Configtion;

namespace BriviBex
{
    /// <summary>
    /// 邀请好友加入群组：向选中的好友发送群邀请（command=invitetoroom），对方接受后加入（frmGroupConfirm）
    /// </summary>
    public partial class frmUserGroupAddMembers : Component.JxSkin.AlForm.AlBaseForm
    {
        /// <summary>
        /// Key of the target group; it is lowercased when written into each invitation.
        /// </summary>
        private string groupKey;
        /// <summary>
        /// Display name shown in the label and sent as the groupname tag.
        /// </summary>
        private string groupName;
        /// <summary>
        /// 已在群内的成员（小写 openid），不再邀请
        /// </summary>
        private List<string> memberKeys = new List<string>();
        /// <summary>
        /// The only category of the right-hand list; its SubItems are the invitees that OK goes
        /// through.
        /// </summary>
        private ChatListItem chatListItemForCatch;

        public frmUserGroupAddMembers(string groupKey, string displayName)
        {
            InitializeComponent();
            Util.FormsOnly.Add("frmUserGroupAddMembers", this);
            SkinManager.SkinChanged += new EventHandler(SkinManager_SkinChanged);
            SkinManager_SkinChanged(this, EventArgs.Empty);

            this.groupKey = groupKey;
            this.groupName = displayName;
            lblGroupName.Text = displayName;

            // Both lists are switched at run time from the designer's Friend type to Other.
            this.chatListBoxForCatch.HarListBoxType = Component.HarListBoxType.Other;
            this.chatListBoxForPickUp.HarListBoxType = Component.HarListBoxType.Other;

            this.chatListItemForCatch = new ChatListItem("已选好友", true);
            chatListBoxForCatch.Items.Add(chatListItemForCatch);
            // Each roster category becomes a new category with the same text, so changes in this
            // picker leave the main roster's categories alone. Each contact is added as the value
            // returned by Conle, with Status set from the original.
            foreach (ChatListItem group in FormBase.MainRosterChatListBox.Items)
            {
                ChatListItem categorie = new ChatListItem(group.Text, true);
                chatListBoxForPickUp.Items.Add(categorie);
                foreach (ChatListSubItem subItem in group.SubItems)
                {
                    ChatListSubItem subItem1 = subItem.Conle();
                    subItem1.Status = subItem.Status;
                    categorie.SubItems.Add(subItem1);
                }
            }
        }

        private void SkinManager_SkinChanged(object sender, EventArgs e)
        {
            base.BackColor = SkinManager.CurrentSkinModel.BaseColor;
            base.BackgroundImage = SkinManager.CurrentSkinModel.MainFormBack;
            this.btnAdd.BackImg = SkinManager.CurrentSkinModel.ChildButton;
            this.btnDelete.BackImg = SkinManager.CurrentSkinModel.ChildButton;
            this.btnOk.BackImg = SkinManager.CurrentSkinModel.ChildButton;
        }

        private void frmUserGroupAddMembers_Load(object sender, EventArgs e)
        {
            // Openids are lowercased so the check in AddGroupItem matches regardless of case; a
            // null result leaves memberKeys empty, and every friend can then be chosen.
            List<Models.ChatRoomMemberModel> members = Bll.ChatRoom.GetRoomMembers(groupKey);
            if (members != null)
            {
                foreach (Models.ChatRoomMemberModel member in members)
                {
                    memberKeys.Add(member.Openid.ToLower());
                }
            }
        }

        #region 添加/移除成员(事件)
        /// <summary>
        /// Clicks and double-clicks share two routines, which act on each list's current selection
        /// rather than on the event's item.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddGroupItem();
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            RemoveGroupItem();
        }
        private void chatListBoxForPickUp_DoubleClickSubItem(object sender, ChatListEventArgs e)
        {
            AddGroupItem();
        }
        private void chatListBoxForCatch_DoubleClickSubItem(object sender, ChatListEventArgs e)
        {
            RemoveGroupItem();
        }

        /// <summary>
        /// 增加选中的好友：自己、已在群内的成员和已选的好友不再加入
        /// </summary>
        private void AddGroupItem()
        {
            ChatListSubItem subItem = chatListBoxForPickUp.SelectSubItem;
            if (subItem == null)
            {
                return;
            }
            // The current user's code is lowercased and compared with the entry's key as it is; a
            // match returns with no message.
            if (UserLoginInfo.CurrentUserCode.ToLower() == subItem.UserKey)
            {
                return;
            }
            // Only existing members get a message; the user's own entry and duplicates return
            // silently.
            if (memberKeys.Contains(subItem.UserKey.ToLower()))
            {
                FormBase.ShowDialog(this, string.Format("“{0}”已是群成员！", subItem.DisplayName));
                return;
            }
            // Looked up by key in the right-hand list, so a friend listed under two roster
            // categories still cannot be added twice.
            if (chatListBoxForCatch.GetSubItemByUserKey(subItem.UserKey) != null)
            {
                return;
            }
            // The picked entry object itself is added, and it also stays in the left list.
            chatListItemForCatch.SubItems.Add(subItem);
            chatListBoxForCatch.Invalidate();
        }

        /// <summary>
        /// 移除选中的好友
        /// </summary>
        private void RemoveGroupItem()
        {
            ChatListSubItem subItem = chatListBoxForCatch.SelectSubItem;
            if (subItem == null) return;
            chatListBoxForCatch.RemoveSubItem(subItem.UserKey);
        }
        #endregion

        /// <summary>
        /// 发送邀请：与 frmUserGroupCreate 发送的邀请相同
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Nothing is sent when no friend is selected.
            if (chatListItemForCatch.SubItems.Count == 0)
            {
                FormBase.ShowDialog(this, "请选择要邀请的好友！");
                return;
            }
            foreach (ChatListSubItem sub in chatListItemForCatch.SubItems)
            {
                // Each invitee's address is built from its key, the chat server and the configured
                // resource.
                agsXMPP.Jid jid = new agsXMPP.Jid(sub.UserKey, ServerConfigModel.Chat_Server, Common.Config.Chat_Resource);
                agsXMPP.protocol.client.Message msgInvite = new agsXMPP.protocol.client.Message();
                msgInvite.Type = agsXMPP.protocol.client.MessageType.normal;
                msgInvite.To = jid;
                msgInvite.AddTag("command", "invitetoroom");
                msgInvite.AddTag("groupkey", groupKey.ToLower());
                msgInvite.AddTag("groupname", groupName);
                msgInvite.AddTag("username", UserLoginInfo.CurrentUserName);
                // The Id is the current tick count written as a decimal string.
                msgInvite.Id = DateTime.Now.Ticks.ToString();
                FormBase.MainXmppCon.Send(msgInvite);
            }
            // The form closes right after sending; no reply is awaited here.
            this.Close();
        }

        /// <summary>
        /// 窗体关闭后移除窗体列表中的信息
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Removing a new delegate for the same method and target detaches the handler added in
            // the constructor.
            SkinManager.SkinChanged -= new EventHandler(SkinManager_SkinChanged);
            Util.FormsOnly.Remove("frmUserGroupAddMembers");
            base.Dispose(disposing);
        }
    }
}
