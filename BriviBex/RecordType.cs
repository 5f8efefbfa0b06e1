namespace BriviBex
{
    /// <summary>
    /// Which chat history frmChatLogs shows: a contact's or a room's.
    /// </summary>
    public enum RecordType
    {
        Chat,
        ChatRoom
    }
}
