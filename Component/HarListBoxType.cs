namespace Component
{
    /// <summary>
    /// ChatListBox 的绘制样式：Main 主界面三个列表，Friend/Other 选人，其余为群成员列表
    /// </summary>
    public enum HarListBoxType
    {
        Main,
        Friend,
        GroupManage,
        Group,
        LevelType,
        ColorGroupType,
        Other
    }
}
