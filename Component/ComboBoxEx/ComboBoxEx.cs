using System.Drawing;
using System.Windows.Forms;

namespace Component.ComboBoxEx
{
    /// <summary>
    /// 平面下拉框：自绘边框与下拉箭头
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        public ComboBoxEx()
        {
            ArrowColor = Color.FromArgb(80, 80, 80);
            BaseColor = Color.FromArgb(235, 242, 249);
            BorderColor = Color.Silver;
        }

        /// <summary>
        /// A transparent colour gives the plain window colour: the edit part cannot be transparent.
        /// </summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value.A < 255 ? SystemColors.Window : value; }
        }

        public Color ArrowColor { get; set; }
        public Color BaseColor { get; set; }
        public Color BorderColor { get; set; }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // WM_PAINT: border and arrow over the native drawing
            if (m.Msg == 0xF && IsHandleCreated)
            {
                using (Graphics g = CreateGraphics())
                {
                    int w = SystemInformation.VerticalScrollBarWidth;
                    Rectangle arrowRect = new Rectangle(Width - w - 1, 1, w, Height - 2);
                    using (Brush b = new SolidBrush(BaseColor))
                        g.FillRectangle(b, arrowRect);
                    using (Brush a = new SolidBrush(ArrowColor))
                    {
                        int cx = arrowRect.X + w / 2, cy = Height / 2;
                        g.FillPolygon(a, new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) });
                    }
                    using (Pen p = new Pen(BorderColor))
                        g.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
                }
            }
        }
    }
}
