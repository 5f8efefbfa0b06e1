namespace BriviBex.RosterUI
{
    /// <summary>
    /// Raised when a friend request is sent, with the text the user wrote.
    /// </summary>
    public delegate void SubscribeRosterHandel(object sender, string subText);
}
