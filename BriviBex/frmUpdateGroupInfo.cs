/*
 * Lets the user change a group's name and introduction, then tells the group's members about the
 * change. The constructor fills the text boxes from the list item, and Load replaces them with the
 * server's room record when one is returned. OK checks the input, sends the update through
 * Bll.ChatRoom, and only on success updates the local list item and sends a groupchat message. The
 * room record read at load is kept, so its type and role go back to the server unchanged. The
 * constructor registers the form in Util.FormsOnly and subscribes to skin changes, and Dispose
 * undoes both.
 */
using System;
using BriviBex.AppClassCode;
using Component._ChatListBox;
using Configtion;
using Models;

namespace BriviBex
{
    /// <summary>
    /// 群组管理：修改群名称和群简介，保存后通知群内成员（commond=updateinfo）
    /// </summary>
    public partial class frmUpdateGroupInfo : Component.JxSkin.AlForm.AlBaseForm
    {
        /// <summary>
        /// List entry of the group being edited; it supplies the key and Jid, and it receives the
        /// new name and remark after a successful save.
        /// </summary>
        private ChatListSubItem groupItem;
        /// <summary>
        /// 服务器上的群信息；类型和角色原样写回
        /// </summary>
        private ChatRoomModel room;

        public frmUpdateGroupInfo(ChatListSubItem groupitem)
        {
            InitializeComponent();
            // Registered under a fixed key that Dispose removes again, so the two key strings must
            // stay the same.
            Util.FormsOnly.Add("frmUpdateGroupInfo", this);
            SkinManager.SkinChanged += new EventHandler(SkinManager_SkinChanged);
            // Called once directly so the current skin is applied before any change event fires.
            SkinManager_SkinChanged(this, EventArgs.Empty);

            this.groupItem = groupitem;
            txtGroupName.Text = groupitem.DisplayName;
            txtIntroduction.Text = groupitem.GroupRemark;
        }

        private void SkinManager_SkinChanged(object sender, EventArgs e)
        {
            this.BackColor = SkinManager.CurrentSkinModel.BaseColor;
            this.BackgroundImage = SkinManager.CurrentSkinModel.MainFormBack;
            btnOk.BackImg = SkinManager.CurrentSkinModel.ChildButton;
            btnCancel.BackImg = SkinManager.CurrentSkinModel.ChildButton;
        }

        private void frmUpdateGroupInfo_Load(object sender, EventArgs e)
        {
            // If this returns null, the values from the list item stay in the boxes and room stays
            // null for the save.
            room = Bll.ChatRoom.GetRoomInfo(groupItem.GroupKey, false);
            if (room != null)
            {
                txtGroupName.Text = room.roomTitle;
                txtIntroduction.Text = room.roomIntroduction;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Both values are trimmed, so a name of only spaces counts as empty and is rejected,
            // while an empty introduction is allowed.
            string groupName = txtGroupName.Text.Trim();
            string introduction = txtIntroduction.Text.Trim();
            if (string.IsNullOrEmpty(groupName))
            {
                FormBase.ShowDialog(this, "群组名不能为空！");
                txtGroupName.Focus();
                return;
            }

            Models.input.UpdateChatRoom update = new Models.input.UpdateChatRoom();
            update.roomKey = groupItem.GroupKey;
            update.roomTitle = groupName;
            update.roomIntroduction = introduction;
            // Without a room record, type and role keep whatever a new UpdateChatRoom holds.
            if (room != null)
            {
                update.roomType = room.roomType;
                update.roomRole = room.roomRole;
            }
            // On failure the form stays open, and nothing local changes or is broadcast.
            if (!Bll.ChatRoom.UpdateRoomInfo(update))
            {
                FormBase.ShowDialog(this, "修改群组信息失败！");
                return;
            }

            // Local state changes only after the server accepted the update; PersonalMsg also
            // takes the introduction, and Invalidate repaints the group list.
            groupItem.DisplayName = groupName;
            groupItem.GroupRemark = introduction;
            groupItem.PersonalMsg = introduction;
            FormBase.MainGroupChatListBox.Invalidate();

            // The same broadcast as frmUserChatRoomConfig: members' clients refresh name, notice
            // and remark from these tags.
            agsXMPP.protocol.client.Message mesg = new agsXMPP.protocol.client.Message();
            mesg.Type = agsXMPP.protocol.client.MessageType.groupchat;
            mesg.To = groupItem.Jid;
            mesg.AddTag("commond", "updateinfo");
            mesg.AddTag("groupName", groupName);
            // The notice is not edited here; the item's current notice is resent, with null sent
            // as an empty string.
            mesg.AddTag("groupNotice", groupItem.GroupNotice ?? string.Empty);
            mesg.AddTag("groupRemark", introduction);
            FormBase.MainXmppCon.Send(mesg);

            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 窗体关闭后移除窗体列表中的信息
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Removing a new delegate for the same method and target detaches the one added in the
            // constructor, because delegates compare by method and target.
            SkinManager.SkinChanged -= new EventHandler(SkinManager_SkinChanged);
            Util.FormsOnly.Remove("frmUpdateGroupInfo");
            base.Dispose(disposing);
        }
    }
}
