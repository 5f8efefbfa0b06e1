/*
 * Shows a group's members in a skinned list and lets the user add or remove members. BindListView
 * fills rows from a DataTable and tags each row with a user key. To remove a member, the selected
 * row's key is looked up in harRoster and the user confirms. RemoveMember then calls the group web
 * service and, only if that succeeds, sends two XMPP notices; after that the row is dropped and
 * Even_RemoveMemver is raised. The caller must set groupItem and harRoster before the buttons are
 * used. Skin colours follow SkinManager.SkinChanged, which the constructor subscribes to and
 * Dispose unsubscribes from.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Component.HarListBox;
using System.Data;
using Component.ToolStripRendererEx;
using BriviBex.AppClassCode;
using Common;
using Configtion;
using Component._ChatListBox;
using agsXMPP.Xml.Dom;
using WebServiceManage;
using BriviBex.Properties;
using agsXMPP.protocol.client;

namespace BriviBex.ChatRoomUI
{
    public partial class UC_ChatRoomMembers : UserControl
    {
        /// <summary>
        /// Supplies the group key, display name and Jid to both the add and remove paths; if it is
        /// left null, those handlers throw.
        /// </summary>
        public ChatListSubItem groupItem;
        /// <summary>
        /// Fired only after the web service has confirmed the removal and the row has left the
        /// list.
        /// </summary>
        public event RemoveMemberHandle Even_RemoveMemver;
        public delegate void RemoveMemberHandle(object sender, HarListBoxItem item);
        /// <summary>
        /// Holds the row count of the table last passed to BindListView. BindListView appends
        /// without clearing, so after two calls the list can hold more rows than this value.
        /// </summary>
        private int memberCount = 0;

        /// <summary>
        /// Set-only. Member disables the add and remove buttons; any other value leaves them as
        /// they are and never re-enables them.
        /// </summary>
        public UserGroupRole UserGroupRoleType
        {
            set
            {
                if (value == UserGroupRole.Member)
                {
                    tsbAddMembers.Enabled = false;
                    tsbRemoveMembers.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Maps the user-key strings stored in row Tags to HarListBoxItem entries; removal does
        /// nothing for a row whose key is absent.
        /// </summary>
        public Hashtable harRoster;

        public UC_ChatRoomMembers()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SkinManager.SkinChanged += SkinManager_SkinChanged;
            // Assigns the application-wide renderer, so it also affects other tool strips drawn
            // with the manager render mode.
            ToolStripManager.Renderer = new ProfessionalToolStripRendererEx();
        }

        /// <summary>
        /// Reapplies the same six skin colours that the designer sets at creation, so the list
        /// follows a skin switch.
        /// </summary>
        private void SkinManager_SkinChanged(object sender, EventArgs e)
        {
            listViewEx.BackColor = SkinManager.CurrentSkinModel.BaseContentBackColor;
            this.listViewEx.HeadColor = SkinManager.CurrentSkinModel.ListViewExHeadColor;
            this.listViewEx.BorderColor = SkinManager.CurrentSkinModel.ListViewExBoderColor;
            this.listViewEx.RowBackColor1 = SkinManager.CurrentSkinModel.ListViewExRowBackColor1;
            this.listViewEx.RowBackColor2 = SkinManager.CurrentSkinModel.ListViewExRowBackColor2;
            this.listViewEx.SelectedColor = SkinManager.CurrentSkinModel.ListViewExSelectedColor;
        }
        /// <summary>
        /// 绑定列表
        /// </summary>
        public void BindListView(DataTable dt)
        {
            ListViewItem item;
            string SexName;
            foreach (DataRow dr in dt.Rows)
            {
                item = new ListViewItem();
                // A role of "1" selects the "manager" icon, the key registered in imageList; other
                // roles get no icon.
                if (dr["userGroupRole"].ToString() == "1") //群管理员
                {
                    item.ImageKey = "manager";
                }
                // The key stored here is the one tsbRemoveMembers_Click later looks up in
                // harRoster.
                item.Tag = UserLoginInfo.GetUserKey(dr["userCode"].ToString(), Convert.ToInt16(dr["userType"]));
                listViewEx.Items.Add(item);

                SexName = string.Empty;
                // DBNull converts to "", so a missing sex value leaves the column blank instead of
                // reaching Convert.ToInt16.
                if (dr["userSex"] != null && dr["userSex"].ToString() != "")
                    SexName = UserLoginInfo.GetUserSexName(Convert.ToInt16(dr["userSex"]));
                
                // The item's own text stays empty for the icon column, so these subitems line up
                // with the name, sex, city, school and role columns.
                item.SubItems.AddRange(new[] 
                { 
                    dr["userName"].ToString(),
                    SexName,
                    UserLoginInfo.GetCityNameByCode(dr["userCity"].ToString()),
                    dr["userSchoolName"].ToString(),
                    UserLoginInfo.GetUserRoleName(Convert.ToInt16(dr["userType"])),
                });
            }
            listViewEx.BeginUpdate();
            listViewEx.EndUpdate();
            memberCount = dt.Rows.Count;
        }
        /// <summary>
        /// 添加楼宇会成员
        /// </summary>
        private void tsbAddMembers_Click(object sender, EventArgs e)
        {
            frmUserGroupAddMembers frm;
            // FormsOnly keeps one instance per form name: the first click opens the form, later
            // clicks activate the existing one.
            if (!AppClassCode.Util.FormsOnly.ContainsKey("frmUserGroupAddMembers"))
            {
                frm = new frmUserGroupAddMembers(groupItem.GroupKey, groupItem.DisplayName);
                frm.Show(this);
            }
            else
            {
                frm = AppClassCode.Util.FormsOnly["frmUserGroupAddMembers"] as frmUserGroupAddMembers;
                frm.Activate();
            }
        }
        /// <summary>
        /// 移除群成员
        /// </summary>
        private void tsbRemoveMembers_Click(object sender, EventArgs e)
        {
            if (listViewEx.SelectedItems.Count > 0)
            {
                // MultiSelect is off, so index 0 is the only selection.
                string key = listViewEx.SelectedItems[0].Tag.ToString();
                if (harRoster.ContainsKey(key))
                {
                    HarListBoxItem item = harRoster[key] as HarListBoxItem;
                        if (FormBase.ShowConfrimDialog(this, "是否确定移除“" + item.Title + "”?") == DialogResult.OK)
                        {
                            // If the service reports failure, the row stays and no event is
                            // raised.
                            if (!RemoveMember(item)) return;
                            listViewEx.Items.Remove(listViewEx.SelectedItems[0]);
                            if (this.Even_RemoveMemver != null)
                            {
                                Even_RemoveMemver(this, item);
                            }
                        }
                }
            }
        }
        /// <summary>
        /// 设置群管理员
        /// </summary>
        private void tsbSetManager_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 移除楼宇会或者聊天室成员
        /// </summary>
        /// <param name="item"></param>
        /// <returns>whether the service removed the member</returns>
        private bool RemoveMember(HarListBoxItem item)
        {
            bool deleted = WebServiceManage.ServiceHelper.GgsGroupService.DeleteGroupMember(
                groupItem.Jid.User,item.cityCode, item.PersonelCode,item.UserType.GetHashCode());
            if (deleted)
            {
                //通知群里的人，有成员被移除
                    agsXMPP.protocol.client.Message message1 = new agsXMPP.protocol.client.Message();
                    message1.Type = agsXMPP.protocol.client.MessageType.groupchat;
                    message1.To = groupItem.Jid;
                    message1.AddTag("commond", "removemember");
                    message1.AddTag("groupkey", groupItem.Jid.User);
                    message1.AddTag("groupname", groupItem.DisplayName);
                    message1.AddTag("userkey", item.userKey);
                    FormBase.MainXmppCon.Send(message1);
                //通知被移除的用户
                    agsXMPP.protocol.client.Message message2 = new agsXMPP.protocol.client.Message();
                    message2.Type = MessageType.normal;
                    message2.To = item.Jid;
                    message2.AddTag("command", "removedgroup");
                    message2.AddTag("groupkey", groupItem.Jid.Bare);
                    message2.AddTag("groupname", groupItem.DisplayName);
                    message2.Body ="removedgroup";
                    FormBase.MainXmppCon.Send(message2);
            }
            // The notices go out only when this is true, and the caller relies on it to decide
            // whether to change the list.
            return deleted;
        }
    }
}
