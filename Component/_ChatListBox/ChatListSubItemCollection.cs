/*
 * Holds the rows of one group. Each insert stamps the row with that group, and each insert or
 * removal redraws the group's list through Changed. Key-based lookups compare UserKey, so a copy
 * of a row matches its original.
 */
using System.Collections;
using System.Collections.Generic;

namespace Component._ChatListBox
{
    /// <summary>
    /// ChatListItem.SubItems
    /// </summary>
    public class ChatListSubItemCollection : IEnumerable<ChatListSubItem>
    {
        private readonly List<ChatListSubItem> items = new List<ChatListSubItem>();
        private readonly ChatListItem owner;

        internal ChatListSubItemCollection(ChatListItem owner)
        {
            this.owner = owner;
        }

        public ChatListSubItem this[int index]
        {
            get { return items[index]; }
        }

        public int Count
        {
            get { return items.Count; }
        }

        public void Add(ChatListSubItem item)
        {
            Insert(items.Count, item);
        }

        public void Insert(int index, ChatListSubItem item)
        {
            // Set before the list insert, so an out-of-range index leaves the row pointing at this
            // group although it was not added.
            item.OwnerListItem = owner;
            items.Insert(index, item);
            owner.Changed();
        }

        internal bool Remove(ChatListSubItem item)
        {
            // Matches by reference, since the row type does not override Equals; a missing row
            // returns false but still redraws.
            bool removed = items.Remove(item);
            owner.Changed();
            return removed;
        }

        /// <summary>
        /// 按 UserKey 判断是否已有此人（最近联系人里放的是副本）
        /// </summary>
        public bool ContainsByKey(ChatListSubItem item)
        {
            // Compared with string ==, so two rows whose keys are both null count as the same
            // person.
            return items.Exists(s => s.UserKey == item.UserKey);
        }

        /// <summary>
        /// 按 UserKey 移除
        /// </summary>
        public void RemoveByKey(ChatListSubItem item)
        {
            items.RemoveAll(s => s.UserKey == item.UserKey);
            owner.Changed();
        }

        /// <summary>
        /// 在线人数
        /// </summary>
        public int GetOnLineNumber()
        {
            // Counts only Online, which lixian equals; for example, rows Online, OnLeave and
            // OffLine give 1.
            return items.FindAll(s => s.Status == ChatListSubItem.UserStatus.Online).Count;
        }

        // Enumerates a copy: the lists are walked from the XMPP threads while the form changes them.
        public IEnumerator<ChatListSubItem> GetEnumerator()
        {
            return ((IEnumerable<ChatListSubItem>)items.ToArray()).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
