/*
 * Shows up to six teacher cards in a fixed two-column grid and handles friend requests to them.
 * BindTeachersData fills the cards in order from a search result and remembers its city code.
 * Clicking a card's add button first looks the teacher up in the main roster list and, if absent,
 * opens a subscribe form. When that form returns its text, a roster request is built from the card
 * and the stored city code, checked and saved through the roster web service, and announced to the
 * teacher as an XMPP chat message carrying a subscribe command.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using agsXMPP.protocol.client;
using agsXMPP.protocol.extensions.nickname;
using Common;
using Common.Model;
using BriviBex.AppClassCode;
using WebServiceManage.GgsRosterService;
using WebServiceManage;
using Models;
using Message = agsXMPP.protocol.client.Message;

namespace BriviBex.RosterUI
{
    /// <summary>
    /// 教师列表
    /// </summary>
    public partial class UC_TeachersList : UserControl
    {
        public UC_TeachersList()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            // The order matters: BindTeachersData maps list index i to TeacherItems[i], so results
            // fill left to right, then top to bottom.
            TeacherItems.Add(this.uC_TeacherItem1);
            TeacherItems.Add(this.uC_TeacherItem2);
            TeacherItems.Add(this.uC_TeacherItem3);
            TeacherItems.Add(this.uC_TeacherItem4);
            TeacherItems.Add(this.uC_TeacherItem5);
            TeacherItems.Add(this.uC_TeacherItem6);

            // All six cards share one handler, which tells them apart by sender.
            this.uC_TeacherItem1.AddFriend += new AddFriendDelegate(uC_TeacherItem_AddFriend);
            this.uC_TeacherItem2.AddFriend += new AddFriendDelegate(uC_TeacherItem_AddFriend);
            this.uC_TeacherItem3.AddFriend += new AddFriendDelegate(uC_TeacherItem_AddFriend);
            this.uC_TeacherItem4.AddFriend += new AddFriendDelegate(uC_TeacherItem_AddFriend);
            this.uC_TeacherItem5.AddFriend += new AddFriendDelegate(uC_TeacherItem_AddFriend);
            this.uC_TeacherItem6.AddFriend += new AddFriendDelegate(uC_TeacherItem_AddFriend);
        }

        void uC_TeacherItem_AddFriend(object sender)
        {
            UC_TeacherItem item = sender as UC_TeacherItem;

            //检查双方是否已经是好友了
            Component._ChatListBox.ChatListSubItem subItem = FormBase.MainRosterChatListBox.GetSubItemByUserKey(string.Format("t{0}", item.TeacherCode.ToLower()));
            // Roster keys are "t" plus the lowercased teacher code, the same form used for the JID
            // below; e.g. code "AB12" gives "tab12".
            if (subItem != null)
            {
                FormBase.ShowDialog(this, "该教师已存在于你的好友列表里！");
                return;
            }
            else
            {
                // The card is handed to the form as sender; the handler below casts the form's
                // sender back to a card.
                frmSubscribeRoster frmSubRoster = new frmSubscribeRoster(sender);
                frmSubRoster.SubscribeRoster += new SubscribeRosterHandel(frmSubRoster_SubscribeRoster);
                frmSubRoster.Show(this);
            }
        }

        void frmSubRoster_SubscribeRoster(object sender, string subText)
        {
            UC_TeacherItem item = sender as UC_TeacherItem;

            WebServiceManage.GgsRosterService.ChatRoster roster = new WebServiceManage.GgsRosterService.ChatRoster();

            // The u fields describe the current user and the f fields the teacher; fCityCode comes
            // from the last BindTeachersData call.
            roster.uCityCode = UserLoginInfo.CurrentCity;
            roster.uUserCode = UserLoginInfo.CurrentUserOrageCode;
            roster.fCityCode = this.cityCode;
            roster.fAreaCode = item.AreaCode;
            roster.fSchoolCode = item.SchoolCode;
            roster.fSchoolName = item.SchoolName;
            roster.fUserCode = item.TeacherCode;
            roster.fUserName = item.TeaName;
            // Type 2 selects the "t" prefix in the switch below.
            roster.fUserType = 2;
            roster.fState = 1;

            // The route entry for the teacher's city supplies the chat server host for the JID.
            Common.Model.RouteServe rs = UserLoginInfo.UserRoutList[roster.fCityCode] as Common.Model.RouteServe;

            roster.Ext1 = subText;

            //添加请求

            bool exists = WebServiceManage.ServiceHelper.GgsRosterService.Exists(roster.uCityCode, roster.uUserCode, roster.fCityCode, roster.fUserCode, 2);


            // If the request already exists, nothing is saved or sent and no message is shown.
            if (!exists)
            {
                int count = WebServiceManage.ServiceHelper.GgsRosterService.SubscribeRoster(roster);

                string jidUser = string.Empty;

                // Type 1 gives a "p" prefix and 2 a "t" prefix; any other type leaves the user
                // part empty.
                switch (roster.fUserType)
                {
                    case 1:
                        jidUser = string.Format("p{0}", roster.fUserCode.ToLower());
                        break;
                    case 2:
                        jidUser = string.Format("t{0}", roster.fUserCode.ToLower());
                        break;
                }
                agsXMPP.Jid jid = new agsXMPP.Jid(jidUser, rs.ChatServe, Config.Chat_Resource);
                Message messages = new Message();
                messages.Type = agsXMPP.protocol.client.MessageType.chat;
                messages.To = jid;
                messages.Nickname = new Nickname(UserLoginInfo.CurrentUserName);
                messages.AddTag("command", "subscribe");
                // The current tick count gives each message its own id.
                messages.Id = DateTime.Now.Ticks.ToString();
                FormBase.MainXmppCon.Send(messages);
            }
        }

        private List<UC_TeacherItem> TeacherItems = new List<UC_TeacherItem>();

        public void BindTeachersData(List<ChatFindUser> lst, string citycode)
        {
            this.cityCode = citycode;

            // Always walks all six cards: results past the sixth are not shown, and cards without
            // a result are hidden; e.g. four results show cards one to four and hide five and six.
            for (int i = 0; i < 6; i++)
            {
                UC_TeacherItem item = TeacherItems[i];

                if (i < lst.Count)
                {
                    if (!item.Visible)
                        item.Visible = true;

                    ChatFindUser school = lst[i];

                    item.SIndex = i;
                    item.TeaName = school.DisplayName;
                    // Every bound card gets face 0 and the boy icon, whatever the result holds.
                    item.FaceIndex = Convert.ToInt32(0);
                    item.Sex = 1;
                    item.Signature = school.Signature;
                    // Openid becomes TeacherCode, which the duplicate check, the web service
                    // request and the JID all use.
                    item.TeacherCode = school.Openid;
                }
                else
                {
                    item.Visible = false;
                }
            }
        }

        /// <summary>
        /// City code of the last bound result set, read when building a roster request.
        /// </summary>
        string cityCode = string.Empty;
    }
}
