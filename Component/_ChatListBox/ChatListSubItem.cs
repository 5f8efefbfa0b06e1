/*
 * Describes one row of the chat list, a contact or a group, with profile fields, presence and a
 * message cache. Setting Status notifies the owning group, which redraws its list when the group
 * is attached to one. Conle and ConleForRecent both return copies detached from any group. Conle's
 * copy gets its own empty cache, while ConleForRecent's copy keeps the presence and shares the
 * original's cache.
 */
using System;
using System.Collections;
using System.Drawing;
using agsXMPP;
using Common.Model;

namespace Component._ChatListBox
{
    /// <summary>
    /// 列表中的一行：联系人或群组
    /// </summary>
    public class ChatListSubItem
    {
        /// <summary>
        /// 在线状态。lixian 与 Online 同值，yixia、Offline、Outline 与 OffLine 同值
        /// </summary>
        public enum UserStatus
        {
            /// <summary>
            /// The values are Online 0, OffLine 1, OnLeave 2 and HasLeft 3. Because aliases share
            /// these numbers, a switch cannot list an alias beside its target, and ToString of such
            /// a value may give either name.
            /// </summary>
            Online,
            OffLine,
            OnLeave,
            HasLeft,
            lixian = Online,
            yixia = OffLine,
            Offline = OffLine,
            Outline = OffLine
        }

        private ArrayList messageCache = new ArrayList();

        private UserStatus status = UserStatus.OffLine;
        /// <summary>
        /// 在线状态；改变时所在的列表重画（下线时的处理不另刷新列表）
        /// </summary>
        public UserStatus Status
        {
            get { return status; }
            set
            {
                status = value;
                if (OwnerListItem != null)
                    OwnerListItem.Changed();
            }
        }
        public string UserKey { get; set; }
        public string DisplayName { get; set; }
        public string GroupKey { get; set; }
        public string PersonelCode { get; set; }
        public string PersonalMsg { get; set; }
        public string FaceUrl { get; set; }
        public string GroupName { get; set; }
        public string NicName { get; set; }
        public string RealName { get; set; }
        public string Sex { get; set; }
        public string CityCode { get; set; }
        public string SchoolName { get; set; }
        public string GroupNotice { get; set; }
        public string GroupRemark { get; set; }
        public Jid Jid { get; set; }
        public PersonelType UserType { get; set; }
        public Image HeadImage { get; set; }
        public Image HeadOffLineImage { get; set; }
        /// <summary>
        /// 1000 表示群组
        /// </summary>
        public int SystemIconIndex { get; set; }
        public int Classid { get; set; }
        public int GroupClassId { get; set; }
        public int GroupMsgCheckType { get; set; }
        public int GroupRole { get; set; }
        public bool IsGroupItem { get; set; }
        /// <summary>
        /// 有未读消息时头像闪动
        /// </summary>
        public bool IsTwinkle { get; set; }
        public object Tag { get; set; }

        /// <summary>
        /// 未读消息，打开聊天窗口时取出
        /// </summary>
        public ArrayList MessageCache
        {
            get { return messageCache; }
        }

        /// <summary>
        /// 所在的组，加入组时设置
        /// </summary>
        public ChatListItem OwnerListItem { get; internal set; }

        /// <summary>
        /// 复制一行，状态为离线，消息缓存为新的
        /// </summary>
        public ChatListSubItem Conle()
        {
            // Shallow copy: strings, Jid, images and Tag are the same objects as in the original
            // row.
            ChatListSubItem item = (ChatListSubItem)MemberwiseClone();
            item.messageCache = new ArrayList();
            // OwnerListItem still refers to the original's group at this point, so this assignment
            // redraws that group's list before the link is cleared below.
            item.Status = UserStatus.OffLine;
            item.IsTwinkle = false;
            item.OwnerListItem = null;
            return item;
        }

        /// <summary>
        /// 最近联系人用的复制：保留状态，并与原行共用消息缓存
        /// </summary>
        public ChatListSubItem ConleForRecent()
        {
            ChatListSubItem item = Conle();
            // The copy's group is already null, so restoring the status causes no redraw.
            item.Status = Status;
            // Shared list: a message queued through either row shows on both, and removing
            // messages through one removes them for the other.
            item.messageCache = messageCache;
            return item;
        }

        /// <summary>
        /// 头像的灰色版本
        /// </summary>
        public Image GetDarkImage()
        {
            // Builds the grey image on every call without storing it; a row with no head image
            // yields null.
            return HeadImage == null ? null : Common.FaceManager.ToGray(HeadImage);
        }
    }
}
