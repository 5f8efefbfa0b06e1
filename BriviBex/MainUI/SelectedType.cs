namespace BriviBex.MainUI
{
    /// <summary>
    /// The selected tab of the main window's tab strip, left to right.
    /// </summary>
    public enum SelectedType
    {
        TabOne,
        TabTwo,
        TabTree,
        TabFour
    }
}
