/*
 * Carries the same title, introduction and nullable type and role as CreateChatRoom, plus a
 * roomKey naming which room the values apply to.
 */
using System;
namespace Models.input
{
    [Serializable]
    public class UpdateChatRoom
    {
        public string roomKey { get; set; }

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
