namespace BriviBex.ChatRoomUI
{
    /// <summary>
    /// The user's role in a room, numbered as the platform's groupRole.
    /// </summary>
    public enum UserGroupRole
    {
        Creator = 1,
        Manager = 2,
        Member = 3
    }
}
