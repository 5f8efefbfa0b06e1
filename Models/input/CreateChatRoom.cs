/*
 * Input for a new chat room: title, introduction and a nullable type and role, with no room key,
 * unlike UpdateChatRoom.
 */
using System;
namespace Models.input
{
    [Serializable]
    public class CreateChatRoom
    {
        public string roomTitle { get; set; }
        public string roomIntroduction { get; set; }
        /// <summary>
        /// 群聊类型
        /// </summary>
        public int? roomType { get; set; }

        /// <summary>
        /// 群角色 
        /// </summary>
        public int? roomRole { get; set; }

    }
}
