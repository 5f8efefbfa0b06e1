using System.Drawing;
using System.Windows.Forms;

namespace Component.HarListBox
{
    /// <summary>
    /// 自绘菜单列表：每行图标加标题
    /// </summary>
    public class HarListBox : ListBox
    {
        private HarListBoxType listBoxType;

        public HarListBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            DrawMode = DrawMode.OwnerDrawVariable;
        }

        public HarListBoxType harListBoxType
        {
            get { return listBoxType; }
            set { listBoxType = value; Invalidate(); }
        }

        /// <summary>
        /// 是否总显示竖滚动条
        /// </summary>
        public bool VerticalScrollbar
        {
            get { return ScrollAlwaysVisible; }
            set { ScrollAlwaysVisible = value; }
        }

        private int RowHeight
        {
            get { return listBoxType == HarListBoxType.Simple ? 25 : 30; }
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            e.ItemHeight = RowHeight;
            base.OnMeasureItem(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index < 0 || e.Index >= Items.Count)
                return;
            Graphics g = e.Graphics;
            Rectangle r = e.Bounds;
            bool selected = (e.State & DrawItemState.Selected) != 0;
            Color back = BackColor.A == 255 ? BackColor : (Parent != null ? Parent.BackColor : SystemColors.Window);
            using (Brush b = new SolidBrush(back))
                g.FillRectangle(b, r);
            if (selected)
                using (Brush b = new SolidBrush(Color.FromArgb(120, 51, 161, 224)))
                    g.FillRectangle(b, r.X + 1, r.Y + 1, r.Width - 2, r.Height - 2);
            HarListBoxItem item = Items[e.Index] as HarListBoxItem;
            string title = item != null ? item.Title : Items[e.Index].ToString();
            int x = r.X + 6;
            if (item != null && item.Image != null)
            {
                int size = r.Height - 8;
                g.DrawImage(item.Image, x, r.Y + 4, size, size);
                x += size + 6;
            }
            using (Brush t = new SolidBrush(ForeColor))
                g.DrawString(title, Font, t, x, r.Y + (r.Height - Font.Height) / 2);
        }
    }
}
