/*
 * Names one room member by room key and open id, with a nullable manager flag.
 */
using System;
namespace Models.input
{
    [Serializable]
    public class ChatRoomMember
    {
        public string roomKey { get; set; }
        public string memberOpenId { get; set; }
        public bool? isManager { get; set; }
    }
}
