/*
 * Lets the current user pick contacts into a new chat group and then create it. The constructor
 * copies the main roster into the left list and seeds the right list with a single "selected"
 * category holding the user's own entry. The add and remove handlers move members between the
 * lists and refresh the count label. On confirm the form checks the name, the type and how many
 * rooms the user owns, creates the room through Bll.ChatRoom, adds it to FormBase.MyUserGroupItem
 * and sends an XMPP invitation to every other selected member.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Component;
using Component._ChatListBox;
using Component.HarListBox;
using BriviBex.AppClassCode;
using Common;
using Common.Model;
using agsXMPP.protocol.client;
using agsXMPP.Xml.Dom;
using agsXMPP.protocol.x.data;
using BriviBex.Model;

namespace BriviBex
{
    public partial class frmUserGroupCreate : Component.JxSkin.AlForm.AlBaseForm
    {
        /// <summary>
        /// Member limit shown after the slash in lblNumOfSelected and compared against the selected
        /// count in AddGroupItem.
        /// </summary>
        private int MaxNum = 100;

        public frmUserGroupCreate()
        {
            InitializeComponent();
            // Registers the form under a fixed key; Dispose removes the same key, so the two
            // strings must stay equal.
            Util.FormsOnly.Add("frmUserGroupCreate", this);
            // Dispose unsubscribes with a new delegate for the same method, which removes this one
            // because delegates compare by target and method.
            Configtion.SkinManager.SkinChanged += new EventHandler(SkinManager_SkinChanged);

            // The current skin is applied here once; SkinManager_SkinChanged repeats these same
            // assignments whenever the skin manager raises SkinChanged.
            base.BackColor = Configtion.SkinManager.CurrentSkinModel.BaseColor;
            base.BackgroundImage = Configtion.SkinManager.CurrentSkinModel.MainFormBack;

            this.btnAdd.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;
            this.btnDelete.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;
            this.btnOk.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;

            // Both lists switch at runtime from the Friend type set in the designer to Other.
            this.chatListBoxForCatch.HarListBoxType = Component.HarListBoxType.Other;
            this.chatListBoxForPickUp.HarListBoxType = Component.HarListBoxType.Other;

            // The one category that holds chosen members; btnOk_Click reads it back as Items[0] of
            // the right-hand list, so it must stay that list's first item.
            this.chatListItemForCatch = new ChatListItem("已选成员", true);
            chatListBoxForCatch.Items.Add(chatListItemForCatch);
            bool isInch = false;
            // Rebuilds each roster group as a new category holding the objects returned by Conle,
            // with Status copied across after the call.
            foreach (ChatListItem group in FormBase.MainRosterChatListBox.Items)
            {
                ChatListItem categorie = new ChatListItem(group.Text, true);
                chatListBoxForPickUp.Items.Add(categorie);
                foreach (ChatListSubItem subItem in group.SubItems)
                {
                    ChatListSubItem subItem1 = subItem.Conle();
                    categorie.SubItems.Add(subItem1);
                    subItem1.Status = subItem.Status;
                    // Only the first entry matching the user's lower-cased code is seeded; isInch
                    // blocks a second copy when the user appears in several roster groups.
                    if (subItem1.UserKey == UserLoginInfo.CurrentUserCode.ToLower() && !isInch)
                    {
                        chatListItemForCatch.SubItems.Add(subItem1);
                        isInch = true;
                    }
                }
            }
        }

        private void SkinManager_SkinChanged(object sender, EventArgs e)
        {
            base.BackColor = Configtion.SkinManager.CurrentSkinModel.BaseColor;
            base.BackgroundImage = Configtion.SkinManager.CurrentSkinModel.MainFormBack;

            this.btnAdd.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;
            this.btnDelete.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;
            this.btnOk.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;
        }

        #region 添加/移除成员(事件)
        /// <summary>
        /// With rows taken as 25 pixels high, the bar shows only when rows overflow the list; e.g.
        /// 12 items in a 280-pixel list need 300, so Maximum is 12 and ThumbHeight is 280/25 = 11
        /// by integer division.
        /// </summary>
        private void checkHarListBoxScroll(HarListBox harLb, LM.CLibrary.Controls.LMVScrollBar harSB)
        {
            if (25 * harLb.Items.Count > harLb.Height)
            {
                harSB.Maximum = harLb.Items.Count;
                harSB.ThumbHeight = harLb.Height / 25;
                harSB.Visible = true;
            }
            else
            {
                harSB.Visible = false;
            }
        }
        private void harListBoxForPickUp_DoubleClick(object sender, EventArgs e)
        {
            AddGroupItem();
        }
        /// <summary>
        /// The button and the double-click handler share AddGroupItem, so both paths apply the same
        /// checks.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddGroupItem();
        }
        private void harListBoxForCatch_DoubleClick(object sender, EventArgs e)
        {
            RemoveGroupItem();
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            RemoveGroupItem();
        }
        /// <summary>
        /// 增加群组项
        /// </summary>
        private void AddGroupItem()
        {
            // When the selected count is greater than MaxNum, nothing is added and no message is
            // shown.
            if (!(chatListItemForCatch.SubItems.Count > MaxNum))
            {
                ChatListSubItem subItem = chatListBoxForPickUp.SelectSubItem;
                if (subItem == null)
                {
                    return;
                }

                // The user's own entry comes from the constructor; refusing it here and in
                // RemoveGroupItem keeps that entry fixed.
                if (UserLoginInfo.CurrentUserCode.ToLower() == subItem.UserKey)
                {
                    return;
                }
                // Duplicates are found by UserKey, so a contact listed under two roster groups can
                // be selected only once.
                ChatListSubItem sub = chatListBoxForCatch.GetSubItemByUserKey(subItem.UserKey);
                if (sub != null)
                {
                    return;
                }
                chatListItemForCatch.SubItems.Add(subItem);
                // E.g. with the user and one added member the label reads "2/100".
                lblNumOfSelected.Text = string.Format("{0}/{1}", chatListItemForCatch.SubItems.Count, MaxNum.ToString());
            }
        }
        /// <summary>
        /// 移除群组项
        /// </summary>
        private void RemoveGroupItem()
        {
            // Removal mirrors AddGroupItem: nothing happens with no selection or when the user's
            // own entry is selected.
            ChatListSubItem subItem = chatListBoxForCatch.SelectSubItem;
            if (subItem == null) return;

            if (subItem.UserKey == UserLoginInfo.CurrentUserCode.ToLower())
            {
                return;
            }

            chatListBoxForCatch.RemoveSubItem(subItem.UserKey);

            // The count is read from chatListItemForCatch after RemoveSubItem, so the label
            // reflects the removal.
            lblNumOfSelected.Text = string.Format("{0}/{1}", chatListItemForCatch.SubItems.Count, MaxNum.ToString());
        }
        #endregion

        #region 确认按钮(事件)
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Checks run in order: name, then type, where a Value of "-1" counts as no choice,
            // then the room limit.
            if (string.IsNullOrEmpty(txtGroupName.Text.Trim()))
            {
                FormBase.ShowDialog(this, "请输入群组名称！");
                txtGroupName.Focus();
            }
            else if (ddlGroupType.SelectedItem == null || ((ComboBoxItem)ddlGroupType.SelectedItem).Value.ToString() == "-1")
            {
                FormBase.ShowDialog(this, "请选择群组类别！");
            }
            else
            {
                //判断是否已拥有2个群了
                int n = 1;
                // n starts at 1 for the room about to be made and rises once per ChatGroupRoom
                // owned by this user; owning two gives n = 3, so the form shows a message and
                // closes without creating anything.
                foreach (ChatListSubItem groupItem in FormBase.MyUserGroupItem.SubItems)
                {
                    if ((groupItem.UserType == PersonelType.ChatGroupRoom) && groupItem.PersonelCode.ToLower() == UserLoginInfo.CurrentUserCode.ToLower())
                    {
                        n = n + 1;
                    }
                }
                if (n > 2)
                {
                    FormBase.ShowDialog(this, "你只能创建两个用户群！");
                    this.Close();
                    return;
                }
                Models.input.CreateChatRoom createChatR = new Models.input.CreateChatRoom();
                createChatR.roomTitle = txtGroupName.Text;
                // The type test is repeated before Convert.ToInt16 so that only a real choice is
                // converted.
                if (ddlGroupType.SelectedItem != null && ((ComboBoxItem)ddlGroupType.SelectedItem).Value.ToString() != "-1") 
                    createChatR.roomType = Convert.ToInt16(((ComboBoxItem)ddlGroupType.SelectedItem).Value);
                createChatR.roomRole = 1;
                createChatR.roomIntroduction = "";

                Models.ChatRoomModel room;
                room = Bll.ChatRoom.CreateRoom(createChatR);
                // When CreateRoom returns null, no entry or invitation is made, but the form still
                // closes below.
                if (room != null)
                {
                    // GroupKey, UserKey and the user part of the Jid all use the lower-cased
                    // roomKey; the Jid domain is the configured group server.
                    ChatListSubItem chatListSub = new ChatListSubItem();
                    chatListSub.Classid = 2;
                    chatListSub.GroupKey = room.roomKey.ToLower();
                    chatListSub.DisplayName = room.roomTitle;
                    chatListSub.Jid = new agsXMPP.Jid(string.Format("{0}@{1}", room.roomKey.ToLower(), Configtion.ServerConfigModel.Chat_SchoolGroupServer));
                    chatListSub.HeadImage = Resources.groupIcon_small;
                    chatListSub.PersonelCode = UserLoginInfo.CurrentUserCode.ToLower();
                    chatListSub.UserType = PersonelType.ChatGroupRoom;
                    chatListSub.SystemIconIndex = 1000;
                    chatListSub.IsGroupItem = true;
                    chatListSub.GroupClassId = 1;
                    chatListSub.UserKey = room.roomKey.ToLower();
                    chatListSub.GroupMsgCheckType = 1; //群物理锁类别

                    // Once added here, the room counts toward the two-room check on any later
                    // creation.
                    FormBase.MyUserGroupItem.SubItems.Add(chatListSub);

                    #region 创建群并进入信息(转)
                    ChatRoomMessageOperator cro = new ChatRoomMessageOperator(chatListSub.Jid, UserLoginInfo.CurrentUserCode.ToLower());
                    string uname = UserLoginInfo.CurrentUserName;
                    // The user's entry, seeded first by the constructor, sets uname to its
                    // DisplayName before any invitation is built; every other member gets one
                    // message.
                    foreach (ChatListSubItem sub in chatListBoxForCatch.Items[0].SubItems)
                    {
                        if (sub.UserKey == UserLoginInfo.CurrentUserCode.ToLower())
                        {
                            uname = sub.DisplayName;
                        }
                        else
                        {
                            // Each invitation is a normal message to the member's Jid on the chat
                            // server with the configured resource, carrying custom command,
                            // groupkey, groupname and username tags.
                            agsXMPP.Jid jid = new agsXMPP.Jid(sub.UserKey, Configtion.ServerConfigModel.Chat_Server, Common.Config.Chat_Resource);
                            agsXMPP.protocol.client.Message msgInvite = new agsXMPP.protocol.client.Message();
                            msgInvite.Type = agsXMPP.protocol.client.MessageType.normal;
                            msgInvite.To = jid;
                            msgInvite.AddTag("command", "invitetoroom");
                            msgInvite.AddTag("groupkey", room.roomKey.ToLower());
                            msgInvite.AddTag("groupname", room.roomTitle);
                            msgInvite.AddTag("username", uname);
                            //send id as a parameter to identify the sent message
                            msgInvite.Id = DateTime.Now.Ticks.ToString();
                            FormBase.MainXmppCon.Send(msgInvite);
                        }
                    }
                    #endregion 创建群并进入信息(转)
                }
                this.Close();
            }
        }
        #endregion 确认按钮(事件)
        private void frmUserGroupCreate_Load(object sender, EventArgs e)
        {
            // The group-type list is filled at load; btnOk_Click casts its SelectedItem to
            // ComboBoxItem and reads Value.
            ControlBindOperater.BindGroupTypeComboBox(ddlGroupType, "gname", "id", null);
        }

        #region private
        /// <summary>
        /// Created in the constructor; AddGroupItem adds to it and the label counts read from it.
        /// </summary>
        ChatListItem chatListItemForCatch;
        #endregion private

        #region overrides
        /// <summary>
        /// 窗体关闭后移除窗体列表中的信息
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Without these two steps the registry and the skin manager's handler list would keep
            // referring to this form after it closes.
            Util.FormsOnly.Remove("frmUserGroupCreate");
            Configtion.SkinManager.SkinChanged -= new EventHandler(SkinManager_SkinChanged);
            base.Dispose(disposing);
        }
        #endregion overrides

        private void harListBoxForPickUp_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired in the designer; a double-click on a left-list member adds it like btnAdd.
        /// </summary>
        private void chatListBoxForPickUp_DoubleClickSubItem(object sender, ChatListEventArgs e)
        {
            AddGroupItem();
        }

        /// <summary>
        /// Wired in the designer; a double-click on a right-list member removes it like btnDelete.
        /// </summary>
        private void chatListBoxForCatch_DoubleClickSubItem(object sender, ChatListEventArgs e)
        {
            RemoveGroupItem();
        }
    }
}
