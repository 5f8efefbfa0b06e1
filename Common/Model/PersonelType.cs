/*
 * Names that share a value are equal, so a comparison cannot tell them apart and ToString may
 * return any of them. The value 8 has no name, and Friend is 3 here rather than the 2 it has in
 * CurrentUserType.
 */
namespace Common.Model
{
    /// <summary>
    /// 联系人、群组及系统消息的类型。GetHashCode() 作为用户类型号发给平台：1 家长(学生)，2 教师。
    /// 中文名与英文名同值者为同一类型的别名（消息处理按一名写入、按另一名分派）。
    /// </summary>
    public enum PersonelType
    {
        /// <summary>
        /// Zero, which is also the value of any unset field of this type.
        /// </summary>
        None = 0,
        Student = 1,
        Parent = 1,
        Teacher = 2,
        Friend = 3,
        Family = 4,
        Class = 5,
        ChatRoom = 5,
        Other = 6,
        Marry = 7,
        UserGroup = 7,
        ChatGroupRoom = 7,
        公开群 = 7,
        SchoolGroup = 9,
        StageGroup = 10,
        SchoolCustom = 11,
        RecevieSchoolGroup = 12,
        ReceviceSubscribe = 13,
        添加好友 = 13,
        GroupConfiem = 14,
        邀请进群 = 14,
        NoticeMessage = 15,
        SystemMessage = 16,
        SubscribeMessage = 17,
        ContectMessage = 18,
        deletegroup = 19,
        群成员自定义群 = 19,
        userout = 20,
        被请出群组 = 20,
        任课老师 = 21,
        其它人员 = 22,
        家长 = 23,
        管理人员 = 24
    }
}
