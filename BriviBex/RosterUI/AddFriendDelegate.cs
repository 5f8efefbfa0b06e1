namespace BriviBex.RosterUI
{
    /// <summary>
    /// Raised by a search result card when its add-friend button is clicked.
    /// </summary>
    public delegate void AddFriendDelegate(object sender);
}
