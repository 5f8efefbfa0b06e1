using System.Drawing;
using System.Windows.Forms;

namespace Component
{
    /// <summary>
    /// 自绘列表：表头颜色、隔行颜色、选中颜色与边框
    /// </summary>
    public class ListViewEx : ListView
    {
        public ListViewEx()
        {
            OwnerDraw = true;
            FullRowSelect = true;
            BorderColor = Color.Silver;
            HeadColor = Color.FromArgb(235, 242, 249);
            RowBackColor1 = Color.White;
            RowBackColor2 = Color.FromArgb(248, 248, 248);
            SelectedColor = Color.FromArgb(252, 240, 193);
        }

        public Color BorderColor { get; set; }
        public Color HeadColor { get; set; }
        public Color RowBackColor1 { get; set; }
        public Color RowBackColor2 { get; set; }
        public Color SelectedColor { get; set; }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            using (Brush b = new SolidBrush(HeadColor))
                e.Graphics.FillRectangle(b, e.Bounds);
            using (Pen p = new Pen(BorderColor))
                e.Graphics.DrawRectangle(p, e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1);
            TextRenderer.DrawText(e.Graphics, e.Header.Text, Font, e.Bounds, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            if (View == View.Details)
                return;
            e.DrawDefault = true;
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            Color back = e.Item.Selected ? SelectedColor : (e.ItemIndex % 2 == 0 ? RowBackColor1 : RowBackColor2);
            using (Brush b = new SolidBrush(back))
                e.Graphics.FillRectangle(b, e.Bounds);
            Rectangle r = e.Bounds;
            if (e.ColumnIndex == 0 && e.Item.ImageList != null && e.Item.ImageIndex >= 0 && e.Item.ImageIndex < e.Item.ImageList.Images.Count)
            {
                Image img = e.Item.ImageList.Images[e.Item.ImageIndex];
                e.Graphics.DrawImage(img, r.X + 2, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height);
                r = new Rectangle(r.X + img.Width + 4, r.Y, r.Width - img.Width - 4, r.Height);
            }
            TextRenderer.DrawText(e.Graphics, e.SubItem.Text, Font, r, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }
}
