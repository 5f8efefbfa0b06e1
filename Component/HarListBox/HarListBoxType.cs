namespace Component.HarListBox
{
    /// <summary>
    /// HarListBox 的绘制样式
    /// </summary>
    public enum HarListBoxType
    {
        Simple,
        harthree,
        ListMenu,
        Style2
    }
}
