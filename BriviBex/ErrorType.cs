namespace BriviBex
{
    /// <summary>
    /// Kinds of sign-in error that UC_Login reports to the main window.
    /// </summary>
    public enum ErrorType
    {
        SystemError,
        PassWordError,
        ConnectionTimeOutError,
        Other
    }
}
