namespace Component._ChatList.Model
{
    // ChatRoomUiOperater imports this namespace but uses none of its types; this marker keeps the namespace in the assembly.
    internal static class Imported
    {
    }
}
