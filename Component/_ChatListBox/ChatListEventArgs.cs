/*
 * Event data carrying one selected list row, set in the constructor and read-only afterwards.
 */
using System;

namespace Component._ChatListBox
{
    public class ChatListEventArgs : EventArgs
    {
        public ChatListEventArgs(ChatListSubItem selectSubItem)
        {
            SelectSubItem = selectSubItem;
        }

        public ChatListSubItem SelectSubItem { get; private set; }
    }
}
