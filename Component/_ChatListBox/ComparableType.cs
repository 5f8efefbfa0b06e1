/*
 * Sort kind for a group; None is its only member.
 */
namespace Component._ChatListBox
{
    public enum ComparableType
    {
        None
    }
}
