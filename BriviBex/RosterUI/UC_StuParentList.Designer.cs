using System;
using System.Collections.Generic;
using System.Drawing;
using Models;
using Common;
namespace BriviBex.RosterUI
{
    public class UC_StuParentList : System.Windows.Forms.UserControl
    {

        private List<UC_StuParentItem> StuParentItems = new List<UC_StuParentItem>();
        private string cityCode = string.Empty;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UC_StuParentList()
        {
            InitializeComponent();

            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);


            StuParentItems.Add(uC_StuParentItem1);
            StuParentItems.Add(uC_StuParentItem2);
            StuParentItems.Add(uC_StuParentItem3);
            StuParentItems.Add(uC_StuParentItem4);
            StuParentItems.Add(uC_StuParentItem5);
            StuParentItems.Add(uC_StuParentItem6);

            uC_StuParentItem1.AddFriend += new AddFriendDelegate(uC_StuParentItem_AddFriend);
            uC_StuParentItem2.AddFriend += new AddFriendDelegate(uC_StuParentItem_AddFriend);
            uC_StuParentItem3.AddFriend += new AddFriendDelegate(uC_StuParentItem_AddFriend);
            uC_StuParentItem4.AddFriend += new AddFriendDelegate(uC_StuParentItem_AddFriend);
            uC_StuParentItem5.AddFriend += new AddFriendDelegate(uC_StuParentItem_AddFriend);
            uC_StuParentItem6.AddFriend += new AddFriendDelegate(uC_StuParentItem_AddFriend);
            
        }

        private void uC_StuParentItem_AddFriend(object sender)
        {
            var uc = sender as UC_StuParentItem;
            var item = AppClassCode.FormBase.MainRosterChatListBox.GetSubItemByUserKey(uc.StudentCode.ToLower());
            if (item != null)
            {
                AppClassCode.FormBase.ShowDialog(this, "已存在于你的好友列表里！");
                return;
            }

            frmSubscribeRoster frmSubRoster = new frmSubscribeRoster(sender);

            frmSubRoster.SubscribeRoster += new SubscribeRosterHandel(frmSubRoster_SubscribeRoster);
            frmSubRoster.Show(this);
        }

        private void frmSubRoster_SubscribeRoster(object sender, string subText)
        {
            var uc = sender as UC_StuParentItem;
            agsXMPP.Jid jid = new agsXMPP.Jid(uc.StudentCode.ToLower(), Configtion.ServerConfigModel.Chat_Server, Common.Config.Chat_Resource);
            agsXMPP.protocol.client.Message msg = new agsXMPP.protocol.client.Message();
            msg.Type = agsXMPP.protocol.client.MessageType.NONE;
            msg.To = jid;
            msg.Nickname = new agsXMPP.protocol.extensions.nickname.Nickname(Common.UserLoginInfo.CurrentUserName);
            msg.AddTag("command", "subscribe");
            msg.AddTag("usercode", Common.UserLoginInfo.CurrentUserCode);
            msg.AddTag("username", Common.UserLoginInfo.CurrentUserName);
            msg.AddTag("usertype", Common.UserLoginInfo.CurrentUserType.GetHashCode().ToString());
            msg.AddTag("subtext", subText);
            msg.AddTag("gender", Common.UserLoginInfo.UserLoginContent.Gender);
            msg.Id = DateTime.Now.Ticks.ToString();
            AppClassCode.FormBase.MainXmppCon.Send(msg);
        }

        /// <summary>
        /// 显示查询到的用户
        /// </summary>
        public void BindParentsData(List<ChatFindUser> lst, string citycode)
        {
            cityCode = citycode;
            for (int i = 0; i < 6; i++)
            {
                UC_StuParentItem uc = StuParentItems[i];
                if (i < lst.Count)
                {
                    if (!uc.Visible) uc.Visible = true;
                    var item = lst[i];

                    uc.SIndex = i;

                    uc.StuName = item.DisplayName;
                    
                    if (!AppClassCode.FormBase.userBaseExHelper.HashUserBaseEx.ContainsKey(item.Openid.ToLower()))
                    {

                        UserBaseExHelper.InsertUserLocalChace(UserLoginInfo.CurrentUserCode, item.Openid.ToLower(), item.FaceType.Value, null, null);
                    }

                    if (!string.IsNullOrEmpty(item.Face))
                    {
                        System.Drawing.Image faceImage = AppClassCode.FormBase.GetFaceImageFromUrl(item.Openid.ToLower(),
                            item.Face, item.FaceType.Value, true);

                        if (faceImage != null)
                        {
                            uc.Face = faceImage;
                        }
                        else
                        {
                            uc.Face = FaceManager.GetUserFaceForOnLine(Convert.ToInt32(0));
                        }
                    }
                    else
                    {
                        uc.Face = FaceManager.GetUserFaceForOnLine(Convert.ToInt32(0));
                    }

                    if (!string.IsNullOrEmpty(item.Gender))
                    {
                        uc.Sex = item.Gender == "男" ? 1 : 2;
                    }
                    else
                        uc.Sex = 1;
                    uc.Signature = item.Signature;

                    uc.StudentCode = item.Openid;
                }
                else
                {
                    uc.Visible = false;
                }
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_StuParentList));
            this.uC_StuParentItem1 = new BriviBex.RosterUI.UC_StuParentItem();
            this.uC_StuParentItem2 = new BriviBex.RosterUI.UC_StuParentItem();
            this.uC_StuParentItem3 = new BriviBex.RosterUI.UC_StuParentItem();
            this.uC_StuParentItem4 = new BriviBex.RosterUI.UC_StuParentItem();
            this.uC_StuParentItem5 = new BriviBex.RosterUI.UC_StuParentItem();
            this.uC_StuParentItem6 = new BriviBex.RosterUI.UC_StuParentItem();
            this.SuspendLayout();
            // 
            // uC_StuParentItem1
            // 
            this.uC_StuParentItem1.AreaCode = null;
            this.uC_StuParentItem1.BackColor = System.Drawing.Color.Transparent;
            this.uC_StuParentItem1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uC_StuParentItem1.BackgroundImage")));
            this.uC_StuParentItem1.ClassCode = 0;
            this.uC_StuParentItem1.GradeClassName = null;
            this.uC_StuParentItem1.GradeCode = 0;
            this.uC_StuParentItem1.Location = new System.Drawing.Point(3, 3);
            this.uC_StuParentItem1.Name = "uC_StuParentItem1";
            this.uC_StuParentItem1.SchoolCode = null;
            this.uC_StuParentItem1.SchoolName = null;
            this.uC_StuParentItem1.Sex = 0;
            this.uC_StuParentItem1.Signature = null;
            this.uC_StuParentItem1.SIndex = 0;
            this.uC_StuParentItem1.Size = new System.Drawing.Size(337, 75);
            this.uC_StuParentItem1.StudentCode = null;
            this.uC_StuParentItem1.StuName = null;
            this.uC_StuParentItem1.TabIndex = 6;
            // 
            // uC_StuParentItem2
            // 
            this.uC_StuParentItem2.AreaCode = null;
            this.uC_StuParentItem2.BackColor = System.Drawing.Color.Transparent;
            this.uC_StuParentItem2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uC_StuParentItem2.BackgroundImage")));
            this.uC_StuParentItem2.ClassCode = 0;
            this.uC_StuParentItem2.GradeClassName = null;
            this.uC_StuParentItem2.GradeCode = 0;
            this.uC_StuParentItem2.Location = new System.Drawing.Point(345, 3);
            this.uC_StuParentItem2.Name = "uC_StuParentItem2";
            this.uC_StuParentItem2.SchoolCode = null;
            this.uC_StuParentItem2.SchoolName = null;
            this.uC_StuParentItem2.Sex = 0;
            this.uC_StuParentItem2.Signature = null;
            this.uC_StuParentItem2.SIndex = 0;
            this.uC_StuParentItem2.Size = new System.Drawing.Size(337, 75);
            this.uC_StuParentItem2.StudentCode = null;
            this.uC_StuParentItem2.StuName = null;
            this.uC_StuParentItem2.TabIndex = 7;
            // 
            // uC_StuParentItem3
            // 
            this.uC_StuParentItem3.AreaCode = null;
            this.uC_StuParentItem3.BackColor = System.Drawing.Color.Transparent;
            this.uC_StuParentItem3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uC_StuParentItem3.BackgroundImage")));
            this.uC_StuParentItem3.ClassCode = 0;
            this.uC_StuParentItem3.GradeClassName = null;
            this.uC_StuParentItem3.GradeCode = 0;
            this.uC_StuParentItem3.Location = new System.Drawing.Point(3, 82);
            this.uC_StuParentItem3.Name = "uC_StuParentItem3";
            this.uC_StuParentItem3.SchoolCode = null;
            this.uC_StuParentItem3.SchoolName = null;
            this.uC_StuParentItem3.Sex = 0;
            this.uC_StuParentItem3.Signature = null;
            this.uC_StuParentItem3.SIndex = 0;
            this.uC_StuParentItem3.Size = new System.Drawing.Size(337, 75);
            this.uC_StuParentItem3.StudentCode = null;
            this.uC_StuParentItem3.StuName = null;
            this.uC_StuParentItem3.TabIndex = 8;
            // 
            // uC_StuParentItem4
            // 
            this.uC_StuParentItem4.AreaCode = null;
            this.uC_StuParentItem4.BackColor = System.Drawing.Color.Transparent;
            this.uC_StuParentItem4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uC_StuParentItem4.BackgroundImage")));
            this.uC_StuParentItem4.ClassCode = 0;
            this.uC_StuParentItem4.GradeClassName = null;
            this.uC_StuParentItem4.GradeCode = 0;
            this.uC_StuParentItem4.Location = new System.Drawing.Point(345, 82);
            this.uC_StuParentItem4.Name = "uC_StuParentItem4";
            this.uC_StuParentItem4.SchoolCode = null;
            this.uC_StuParentItem4.SchoolName = null;
            this.uC_StuParentItem4.Sex = 0;
            this.uC_StuParentItem4.Signature = null;
            this.uC_StuParentItem4.SIndex = 0;
            this.uC_StuParentItem4.Size = new System.Drawing.Size(337, 75);
            this.uC_StuParentItem4.StudentCode = null;
            this.uC_StuParentItem4.StuName = null;
            this.uC_StuParentItem4.TabIndex = 9;
            // 
            // uC_StuParentItem5
            // 
            this.uC_StuParentItem5.AreaCode = null;
            this.uC_StuParentItem5.BackColor = System.Drawing.Color.Transparent;
            this.uC_StuParentItem5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uC_StuParentItem5.BackgroundImage")));
            this.uC_StuParentItem5.ClassCode = 0;
            this.uC_StuParentItem5.GradeClassName = null;
            this.uC_StuParentItem5.GradeCode = 0;
            this.uC_StuParentItem5.Location = new System.Drawing.Point(3, 161);
            this.uC_StuParentItem5.Name = "uC_StuParentItem5";
            this.uC_StuParentItem5.SchoolCode = null;
            this.uC_StuParentItem5.SchoolName = null;
            this.uC_StuParentItem5.Sex = 0;
            this.uC_StuParentItem5.Signature = null;
            this.uC_StuParentItem5.SIndex = 0;
            this.uC_StuParentItem5.Size = new System.Drawing.Size(337, 75);
            this.uC_StuParentItem5.StudentCode = null;
            this.uC_StuParentItem5.StuName = null;
            this.uC_StuParentItem5.TabIndex = 10;
            // 
            // uC_StuParentItem6
            // 
            this.uC_StuParentItem6.AreaCode = null;
            this.uC_StuParentItem6.BackColor = System.Drawing.Color.Transparent;
            this.uC_StuParentItem6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uC_StuParentItem6.BackgroundImage")));
            this.uC_StuParentItem6.ClassCode = 0;
            this.uC_StuParentItem6.GradeClassName = null;
            this.uC_StuParentItem6.GradeCode = 0;
            this.uC_StuParentItem6.Location = new System.Drawing.Point(345, 161);
            this.uC_StuParentItem6.Name = "uC_StuParentItem6";
            this.uC_StuParentItem6.SchoolCode = null;
            this.uC_StuParentItem6.SchoolName = null;
            this.uC_StuParentItem6.Sex = 0;
            this.uC_StuParentItem6.Signature = null;
            this.uC_StuParentItem6.SIndex = 0;
            this.uC_StuParentItem6.Size = new System.Drawing.Size(337, 75);
            this.uC_StuParentItem6.StudentCode = null;
            this.uC_StuParentItem6.StuName = null;
            this.uC_StuParentItem6.TabIndex = 11;
            // 
            // UC_StuParentList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.uC_StuParentItem6);
            this.Controls.Add(this.uC_StuParentItem5);
            this.Controls.Add(this.uC_StuParentItem4);
            this.Controls.Add(this.uC_StuParentItem3);
            this.Controls.Add(this.uC_StuParentItem2);
            this.Controls.Add(this.uC_StuParentItem1);
            this.Name = "UC_StuParentList";
            this.Size = new System.Drawing.Size(688, 242);
            this.ResumeLayout(false);

        }

        #endregion

        private UC_StuParentItem uC_StuParentItem1;
        private UC_StuParentItem uC_StuParentItem2;
        private UC_StuParentItem uC_StuParentItem3;
        private UC_StuParentItem uC_StuParentItem4;
        private UC_StuParentItem uC_StuParentItem5;
        private UC_StuParentItem uC_StuParentItem6;
    }
}
