/*
 * Describes a chat room as auto-properties: key, title, introduction, numeric type with its
 * display name, role, the creator's open id and a member list.
 */
using System;
using System.Collections.Generic;
namespace Models
{
    [Serializable]
    public class ChatRoomModel
    {
        public string roomKey { get; set; }
        public string roomTitle { get; set; }
        public string roomIntroduction { get; set; }
        public int? roomType { get; set; }
        public string roomTypeName { get; set; }
        public int? roomRole { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string createdUserOpenId { get; set; }
        /// <summary>
        /// Null until assigned; no empty list is created by default.
        /// </summary>
        public List<ChatRoomMemberModel> members { get; set; }
    }
}
