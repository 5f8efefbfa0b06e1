/*
 * Shows and edits one chat group's settings in three overlapping panels that a left-hand menu
 * switches between. On load the group details are fetched synchronously into GroupInfoModel and
 * copied into the panels; the member list is fetched asynchronously and also decides whether the
 * current user gets member-only rights. Any edit in the info or settings panel enables Apply, and
 * OK saves only when Apply is enabled. A save writes the panel values back into GroupInfoModel,
 * calls the web service, updates the group list entry, sends a groupchat update message and raises
 * Even_Update. The constructor registers the form in Util.FormsOnly and on SkinChanged; Dispose
 * undoes both.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Component;
using Component.HarListBox;
using BriviBex.AppClassCode;
using Common.Model;
using WebServiceManage;
using WebServiceManage.GgsGroupService;
using agsXMPP;
using agsXMPP.protocol.client;
using BriviBex.ChatRoomUI;
using Component._ChatListBox;
using agsXMPP.protocol.iq.roster;
using OwnContros.Control;
using Component.JxSkin.AlForm;
using Component.JxSkin.AlControl.AlButton;

namespace BriviBex
{
    public partial class frmUserChatRoomConfig : AlBaseForm
    {
        public delegate void RemoveMemberHandle(object sender, HarListBoxItem item);

        /// <summary>
        /// The group list entry this form was opened for; UpdateGroupInfo writes the saved values
        /// back into it so the main list shows them.
        /// </summary>
        ChatListSubItem groupItem;

        string groupKey = string.Empty;
        /// <summary>
        /// Null until the Load handler runs loadCharRoolInfo; UpdateGroupInfo edits and resends
        /// this same object, so it needs Load to have run first.
        /// </summary>
        ChatUserGroup GroupInfoModel = null;
        /// <summary>
        /// Backing delegate for Even_RemoveMemver, raised only when the members panel reports a
        /// removal.
        /// </summary>
        private RemoveMemberHandle RemoveMemberEvent;
        public event RemoveMemberHandle Even_RemoveMemver
        {
            add { RemoveMemberEvent += value; }
            remove { RemoveMemberEvent -= value; }
        }

        public delegate void UpdatedHandle(object sender, ChatUserGroup model);
        /// <summary>
        /// Backing delegate for Even_Update, raised only after UpdateChatUserGroup returns true.
        /// </summary>
        private UpdatedHandle UpdateEvent;
        public event UpdatedHandle Even_Update
        {
            add { UpdateEvent += value; }
            remove { UpdateEvent -= value; }
        }

        /// <summary>
        /// The current user's own member entry, set only when the asynchronous member query returns
        /// rows.
        /// </summary>
        HarListBoxItem myItem = null;
        public frmUserChatRoomConfig(ChatListSubItem groupitem)
        {
            InitializeComponent();

            this.BackColor = Configtion.SkinManager.CurrentSkinModel.BaseColor;
            this.BackgroundImage = Configtion.SkinManager.CurrentSkinModel.MainFormBack;
            // Subscribes to a static event, so Dispose must unsubscribe or the skin manager would
            // keep this form alive.
            Configtion.SkinManager.SkinChanged += new EventHandler(SkinManager_SkinChanged);

            Util.FormsOnly.Add("frmUserChatRoomConfig", this);
            this.groupKey = groupitem.GroupKey;

            btnOk.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;
            btnCancel.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;
            btnApply.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;

            // Setting SelectedIndex inside InitLeftMenu already raises SelectedIndexChanged; the
            // handler does not use groupItem, so calling this before groupItem is set does not
            // matter.
            InitLeftMenu();

            this.groupItem = groupitem;
            this.uC_ChatRoomMembers.groupItem = groupitem;
            this.uC_ChatRoomMembers.Even_RemoveMemver += new UC_ChatRoomMembers.RemoveMemberHandle(uC_ChatRoomMembers_Even_RemoveMemver);

            // Any content change in either panel enables Apply, and btnOk_Click uses that flag to
            // decide whether there is anything to save.
            this.uC_ConfigRoomInfo.ContentChanged += new EventHandler(Event_ContentChanged);
            this.uC_ChatRoomConfig.ContentChanged += new EventHandler(Event_ContentChanged);
        }

        /// <summary>
        /// Reapplies the same skin values the constructor set, so the form follows a skin switch
        /// while it is open.
        /// </summary>
        private void SkinManager_SkinChanged(object sender, EventArgs e)
        {
            this.BackColor = Configtion.SkinManager.CurrentSkinModel.BaseColor;
            this.BackgroundImage = Configtion.SkinManager.CurrentSkinModel.MainFormBack;

            this.btnOk.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;
            btnCancel.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;
            btnApply.BackImg = Configtion.SkinManager.CurrentSkinModel.ChildButton;
        }

        #region 菜单切换
        /// <summary>
        /// 菜单切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void harLeftMenu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All three panels share location (112, 38) and size 426x343, so bringing one to the
            // front is what selects the visible page; an unknown userKey leaves the current page
            // showing.
            HarListBoxItem item = this.harLeftMenu.SelectedItem as HarListBoxItem;
            if (item.userKey == "BaseInfo")
            {
                this.uC_ConfigRoomInfo.BringToFront();
            }
            else if (item.userKey == "ChatRoomMembers")
            {
                this.uC_ChatRoomMembers.BringToFront();
            }
            else if (item.userKey == "ChatRoomConfig")
            {
                this.uC_ChatRoomConfig.BringToFront();
            }
        }
        #endregion
        #region 菜单项
        /// <summary>
        /// 确定按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // A name made only of spaces also counts as empty; the dialog is shown and the form
            // stays open.
            if (string.IsNullOrEmpty(this.uC_ConfigRoomInfo.ChatRoomName.Trim()))
            {
                AppClassCode.FormBase.ShowDialog(this, "群组名不能为空！");
            }
            else
            {
                // Apply is never disabled again after a save, so pressing OK after Apply saves a
                // second time.
                if (this.btnApply.Enabled)
                {
                    this.UpdateGroupInfo();
                }
                // The form closes whether or not UpdateGroupInfo succeeded, because that method
                // reports nothing back.
                this.Close();
            }
        }
        /// <summary>
        /// 取消按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 应用按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnApply_Click(object sender, EventArgs e)
        {
            // Unlike OK, this saves without the empty-name check and leaves the form open.
            this.UpdateGroupInfo();
        }
        #endregion
        #region 初始化左侧菜单
        /// <summary>
        /// 初始化左侧菜单
        /// </summary>
        private void InitLeftMenu()
        {
            this.harLeftMenu.harListBoxType = Component.HarListBox.HarListBoxType.Style2;

            // The userKey values set here must match the strings tested in
            // harLeftMenu_SelectedIndexChanged.
            HarListBoxItem item1 = new HarListBoxItem();
            item1.Image = Resources.groupInfo;
            item1.Title = "群资料";
            item1.userKey = "BaseInfo";
            this.harLeftMenu.Items.Add(item1);

            HarListBoxItem item2 = new HarListBoxItem();
            item2.Image = Resources.groupMembers;
            item2.Title = "群成员";
            item2.userKey = "ChatRoomMembers";
            this.harLeftMenu.Items.Add(item2);

            HarListBoxItem item3 = new HarListBoxItem();
            item3.Image = Resources.groupConfig;
            item3.Title = "群设置";
            item3.userKey = "ChatRoomConfig";
            this.harLeftMenu.Items.Add(item3);

            // Raises SelectedIndexChanged, which brings the group info panel to the front as the
            // first page.
            this.harLeftMenu.SelectedIndex = 0;
        }
        #endregion

        /// <summary>
        /// Paints a translucent gradient behind the left menu and a separator line above the
        /// buttons. With the designer height of 426, the rectangle runs from y 36 to 387 (height
        /// 351), and the line is drawn at y 386 from x 6 to 538.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Default;

            Rectangle r1 = new Rectangle(6, 36, 105, this.ClientRectangle.Height - 75);
            // Both colours share one base colour, with alpha 100 at the top fading to alpha 50 at
            // the bottom, because the gradient angle is 90 degrees.
            Color lighterColor = Color.FromArgb(100, Color.FromArgb(243, 247, 217));
            Color darkerColor = Color.FromArgb(50, Color.FromArgb(243, 247, 217));

            // 创建渐变画刷
            using (Brush LinearBrush = new System.Drawing.Drawing2D.LinearGradientBrush(r1, lighterColor, darkerColor, 90f))
            {
                g.FillRectangle(LinearBrush, r1);
            }

            using (Pen pen = new Pen(Color.FromArgb(255, Color.FromArgb(182, 213, 93))))
            {
                g.DrawLine(pen, new Point(6, this.ClientRectangle.Height - 40), new Point(this.ClientRectangle.Width - 7, this.ClientRectangle.Height - 40));
            }
        }

        private void frmUserChatRoomConfig_Load(object sender, EventArgs e)
        {
            // Group details load synchronously first, so the model and panels are filled before
            // any member data arrives.
            loadCharRoolInfo();
            // The handler is attached before the asynchronous call starts, so the completion
            // cannot be missed.
            ServiceHelper.GgsGroupService.GetGroupMembersCompleted += new GetGroupMembersCompletedEventHandler(GgsGroupService_GetGroupMembersCompleted);
            ServiceHelper.GgsGroupService.GetGroupMembersAsync(this.groupKey);
        }

        /// <summary>
        /// Builds a Hashtable of member items keyed by userKey. Type "1" becomes a student with key
        /// "p" plus the lowercased code, and type "2" a teacher with prefix "t"; for example, type
        /// 2 with code "AB12" gives "tab12". Any other type keeps an empty key. Keys must be
        /// unique, because Hashtable.Add throws on a duplicate.
        /// </summary>
        private void GgsGroupService_GetGroupMembersCompleted(object sender, GetGroupMembersCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                //加载好友信息
                if (e.Result != null && e.Result.Tables.Count > 0 && e.Result.Tables[0].Rows.Count > 0)
                {
                    Hashtable ht = new Hashtable();
                    if (e.Result != null && e.Result.Tables.Count > 0)
                    {
                        foreach (DataRow row in e.Result.Tables[0].Rows)
                        {
                            HarListBoxItem item = new HarListBoxItem();
                            string key = string.Empty;
                            PersonelType _userType = PersonelType.Other;
                            if (row["userType"].ToString() == "1")
                            {
                                key = "p" + row["userCode"].ToString().ToLower();
                                _userType = PersonelType.Student;
                            }
                            else if (row["userType"].ToString() == "2")
                            {
                                key = "t" + row["userCode"].ToString().ToLower();
                                _userType = PersonelType.Teacher;
                            }

                            // The Jid joins the prefixed key, the chat server of the member's city
                            // looked up in UserRoutList, and the configured chat resource.
                            item.Jid = new Jid(key, (Common.UserLoginInfo.UserRoutList[row["userCity"].ToString()] as Common.Model.RouteServe).ChatServe, Common.Config.Chat_Resource);
                            item.PersonelCode = row["userCode"].ToString();
                            item.userKey = key;
                            item.UserType = _userType;
                            item.Title = UserLoginInfo.GetUserLongName(row["userName"].ToString(), _userType.GetHashCode());
                            item.cityCode = row["userCity"].ToString();
                            item.Image = FaceManager.GetUserFaceForOutLine(0);

                            item.StudentId = Convert.ToInt32(row["id"]);
                            item.groupRole = Convert.ToInt16(row["userGroupRole"]);
                            // A database null in userCheckType falls back to check type 1.
                            if (row["userCheckType"] != DBNull.Value)
                                item.groupMsgCheckType = Convert.ToInt16(row["userCheckType"]);
                            else
                                item.groupMsgCheckType = 1;

                            item.groupRole = Convert.ToInt16(row["userGroupRole"]);


                            ht.Add(item.userKey, item);
                        }
                    }

                    this.uC_ChatRoomMembers.harRoster = ht;
                    // The lookup succeeds only when CurrentUserCode is in the same prefixed,
                    // lowercased form as the keys built above.
                    this.myItem = ht[UserLoginInfo.CurrentUserCode] as HarListBoxItem;
                    // Role 3 limits all three panels to Member rights; other roles leave the
                    // panels at their own default role.
                    if (myItem.groupRole == 3)
                    {
                        this.uC_ConfigRoomInfo.UserGroupRoleType = UserGroupRole.Member;
                        this.uC_ChatRoomMembers.UserGroupRoleType = UserGroupRole.Member;
                        this.uC_ChatRoomConfig.UserGroupRoleType = UserGroupRole.Member;
                    }

                    // The settings panel shows the current user's own message-check value, taken
                    // from their member row.
                    this.uC_ChatRoomConfig.GroupMessageRole = myItem.groupMsgCheckType;

                    this.uC_ChatRoomMembers.BindListView(e.Result.Tables[0]);

                }
            }
        }
        /// <summary>
        /// 获取群组详细信息
        /// </summary>
        private void loadCharRoolInfo()
        {
            // A blocking web service call on the UI thread; the form is unresponsive until it
            // returns.
            GroupInfoModel = ServiceHelper.GgsGroupService.GetChatUserGroupModel(groupKey);
            
            uC_ChatRoomConfig.GroupCheckId = (int)GroupInfoModel.groupCheckType;
            uC_ConfigRoomInfo.ChatRoomName = GroupInfoModel.groupName;
            uC_ConfigRoomInfo.CreatePersonName = GroupInfoModel.userName;
            uC_ConfigRoomInfo.CreatePersonRole = UserLoginInfo.GetUserRoleName((int)GroupInfoModel.userType);
            uC_ConfigRoomInfo.Remark = GroupInfoModel.groupRemark;
            uC_ConfigRoomInfo.Notice = GroupInfoModel.groupNotice;
            // The type is held as a string in the panel; UpdateGroupInfo converts it back with
            // Convert.ToInt16 when it is not empty.
            uC_ConfigRoomInfo.ChatRoomType = GroupInfoModel.groupType.ToString();
        }

        /// <summary>
        /// 更新群组
        /// </summary>
        private void UpdateGroupInfo()
        {
            // Panel values are copied into the loaded model before the service call, so the model
            // holds them even if the update fails.
            GroupInfoModel.groupCheckType = uC_ChatRoomConfig.GroupCheckId;
            GroupInfoModel.groupName = uC_ConfigRoomInfo.ChatRoomName.Trim();
            if (!string.IsNullOrEmpty(uC_ConfigRoomInfo.ChatRoomType))
                GroupInfoModel.groupType = Convert.ToInt16(uC_ConfigRoomInfo.ChatRoomType);
            GroupInfoModel.groupRemark = uC_ConfigRoomInfo.Remark.Trim();
            GroupInfoModel.groupNotice = uC_ConfigRoomInfo.Notice.Trim();

            bool flag = ServiceHelper.GgsGroupService.UpdateChatUserGroup(GroupInfoModel);
            if (flag)
            {
                // The message-check type is a per-user setting, sent separately with the current
                // user's city, organisation code and user type.
                ServiceHelper.GgsGroupService.ChangeGroupMsgCheckType(groupKey, UserLoginInfo.CurrentCity, UserLoginInfo.CurrentUserOrageCode, ((int)UserLoginInfo.CurrentUserType), uC_ChatRoomConfig.GroupMessageRole);
                groupItem.GroupMsgCheckType = uC_ChatRoomConfig.GroupMessageRole;
                groupItem.DisplayName = GroupInfoModel.groupName;
                groupItem.GroupNotice = GroupInfoModel.groupNotice;
                groupItem.GroupRemark = GroupInfoModel.groupRemark;
                // The list entry's personal message line shows the group remark.
                groupItem.PersonalMsg = GroupInfoModel.groupRemark;
                // Repaints the main group list so the new name and texts appear without a reload.
                AppClassCode.FormBase.MainGroupChatListBox.Invalidate();

                // A groupchat message to the group's Jid with command "updateinfo" and the new
                // name, notice and remark, so other members' clients can refresh their copy.
                agsXMPP.protocol.client.Message mesg = new agsXMPP.protocol.client.Message();
                mesg.Type = agsXMPP.protocol.client.MessageType.groupchat;
                mesg.To = groupItem.Jid;
                mesg.AddTag("commond", "updateinfo");

                mesg.AddTag("groupName", GroupInfoModel.groupName);
                mesg.AddTag("groupNotice", GroupInfoModel.groupNotice);
                mesg.AddTag("groupRemark", GroupInfoModel.groupRemark);

                AppClassCode.FormBase.MainXmppCon.Send(mesg);
                if (UpdateEvent != null)
                {
                    UpdateEvent(this, GroupInfoModel);
                }
            }
        }
        /// <summary>
        /// 删除成员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="item"></param>
        private void uC_ChatRoomMembers_Even_RemoveMemver(object sender, HarListBoxItem item)
        {
            // Passes the removal on with the members panel as sender, not this form.
            if (RemoveMemberEvent != null)
            {
                RemoveMemberEvent(sender, item);
            }
        }

        private void Event_ContentChanged(object sender, EventArgs e)
        {
            this.btnApply.Enabled = true;
        }

    }
}
