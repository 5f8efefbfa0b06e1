using System.Collections;
using System.Collections.Generic;

namespace Component.PushPanel
{
    /// <summary>
    /// PushPanel.Items：加入的项同时成为 PushPanel 的子控件
    /// </summary>
    public class PushPanelItemCollection : IEnumerable<PushPanelItem>
    {
        /// <summary>
        /// Items are kept in insertion order. The first one becomes the default selection.
        /// </summary>
        private readonly List<PushPanelItem> items = new List<PushPanelItem>();
        private readonly PushPanel owner;

        internal PushPanelItemCollection(PushPanel owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public void AddRange(PushPanelItem[] newItems)
        {
            foreach (PushPanelItem item in newItems)
            {
                items.Add(item);
                // Adding the same item twice subscribes its handler twice and adds it to Controls
                // again.
                item.CaptionClick += owner.ItemCaptionClick;
                owner.Controls.Add(item);
            }
            // An existing selection is kept. An empty array selects nothing and still runs layout.
            if (owner.SelectedItem == null && items.Count > 0)
                owner.SelectedItem = items[0];
            // Layout runs once after the whole batch, not once per item.
            owner.PerformLayout();
        }

        public IEnumerator<PushPanelItem> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}
