/*
 * Keeps the groups of one ChatListBox in insertion order. Adding a group stamps it with the owning
 * list before storing it and then redraws, so later changes inside that group reach the same list.
 */
using System.Collections;
using System.Collections.Generic;

namespace Component._ChatListBox
{
    /// <summary>
    /// ChatListBox.Items
    /// </summary>
    public class ChatListItemCollection : IEnumerable<ChatListItem>
    {
        private readonly List<ChatListItem> items = new List<ChatListItem>();
        private readonly ChatListBox owner;

        internal ChatListItemCollection(ChatListBox owner)
        {
            this.owner = owner;
        }

        public ChatListItem this[int index]
        {
            get { return items[index]; }
        }

        public void Add(ChatListItem item)
        {
            // Set before storing, so changes made inside the group later redraw this list.
            item.OwnerChatListBox = owner;
            items.Add(item);
            owner.Redraw();
        }

        internal void Clear()
        {
            items.Clear();
            owner.Redraw();
        }

        // Enumerates a copy: the lists are walked from the XMPP threads while the form changes them.
        public IEnumerator<ChatListItem> GetEnumerator()
        {
            // Each enumeration takes its own snapshot array, so groups added after it starts are
            // not seen.
            return ((IEnumerable<ChatListItem>)items.ToArray()).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
