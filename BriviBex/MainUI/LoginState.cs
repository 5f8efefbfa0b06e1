namespace BriviBex.MainUI
{
    /// <summary>
    /// Steps of the sign-in, in the order UC_Login reports them.
    /// </summary>
    public enum LoginState
    {
        Login,
        Loging,
        SelectUser,
        SelectUserDone,
        Logged,
        LoadUserListDone,
        LoadRosterDone
    }
}
