namespace Component._ChatListBox
{
    /// <summary>
    /// 头像大小
    /// </summary>
    public enum ChatListItemIcon
    {
        _30px,
        _50px
    }
}
