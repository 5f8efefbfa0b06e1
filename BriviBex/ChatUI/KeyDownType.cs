namespace BriviBex.ChatUI
{
    /// <summary>
    /// Keys pressed in the send box that the chat windows act on: send (Ctrl+Enter, Alt+S) and
    /// close (Alt+C).
    /// </summary>
    public enum KeyDownType
    {
        CtrlEnter,
        AltS,
        AltC
    }
}
