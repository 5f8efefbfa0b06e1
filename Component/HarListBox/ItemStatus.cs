namespace Component.HarListBox
{
    public enum ItemStatus
    {
        Online,
        Offline
    }
}
