/*
 * Holds one group of rows for the chat list and links it back to the list that draws it. Changes
 * to the open state, and changes to rows made through SubItems, go through Changed. Changed
 * redraws the owning list once the group has been added to one; before that, such changes only
 * update state.
 */
namespace Component._ChatListBox
{
    /// <summary>
    /// 列表中的一个组
    /// </summary>
    public class ChatListItem
    {
        private bool isOpen;

        public ChatListItem()
        {
            SubItems = new ChatListSubItemCollection(this);
        }

        public ChatListItem(string text, bool isOpen)
            : this()
        {
            Text = text;
            // Assigns the field rather than IsOpen, so construction triggers no redraw.
            this.isOpen = isOpen;
        }

        public string Text { get; set; }
        public string GroupKey { get; set; }
        public int ClassIndex { get; set; }
        public ComparableType ComparableType { get; set; }

        /// <summary>
        /// 是否展开
        /// </summary>
        public bool IsOpen
        {
            get { return isOpen; }
            set
            {
                isOpen = value;
                Changed();
            }
        }

        public ChatListSubItemCollection SubItems { get; private set; }

        /// <summary>
        /// 所在的列表，加入列表时设置
        /// </summary>
        public ChatListBox OwnerChatListBox { get; internal set; }

        internal void Changed()
        {
            if (OwnerChatListBox != null)
                OwnerChatListBox.Redraw();
        }
    }
}
