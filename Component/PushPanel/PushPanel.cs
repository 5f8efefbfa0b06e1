using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Component.PushPanel
{
    /// <summary>
    /// 抽屉面板：展开一项，其余只显示标题栏
    /// </summary>
    public class PushPanel : Panel, ISupportInitialize
    {
        private PushPanelItem selectedItem;
        private bool initializing;

        public PushPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Items = new PushPanelItemCollection(this);
        }

        public PushPanelItemCollection Items { get; private set; }

        internal PushPanelItem SelectedItem
        {
            get { return selectedItem; }
            set
            {
                selectedItem = value;
                PerformLayout();
            }
        }

        internal void ItemCaptionClick(object sender, EventArgs e)
        {
            SelectedItem = (PushPanelItem)sender;
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (initializing)
                return;
            int open = Math.Max(PushPanelItem.CaptionHeight, ClientSize.Height - PushPanelItem.CaptionHeight * (Items.Count - 1));
            int y = 0;
            foreach (PushPanelItem item in Items)
            {
                int h = item == selectedItem ? open : PushPanelItem.CaptionHeight;
                item.SetBounds(0, y, ClientSize.Width, h);
                y += h;
            }
        }
    }
}
