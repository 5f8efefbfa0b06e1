using System;
using System.Drawing;
using System.Windows.Forms;

namespace Component.PushPanel
{
    /// <summary>
    /// 抽屉的一格：标题栏加内容
    /// </summary>
    public class PushPanelItem : Panel
    {
        internal const int CaptionHeight = 22;

        private Font captionFont;

        internal event EventHandler CaptionClick;

        public PushPanelItem()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Transparent;
            Padding = new Padding(2, CaptionHeight + 2, 2, 2);
        }

        public Font CaptionFont
        {
            get { return captionFont ?? Font; }
            set { captionFont = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle caption = new Rectangle(0, 0, Width - 1, CaptionHeight);
            using (Brush b = new SolidBrush(Color.FromArgb(150, Color.White)))
                e.Graphics.FillRectangle(b, caption);
            e.Graphics.DrawRectangle(Pens.Silver, caption);
            using (Brush t = new SolidBrush(ForeColor))
                e.Graphics.DrawString(Text, CaptionFont, t, 8, (CaptionHeight - CaptionFont.Height) / 2 + 1);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Y < CaptionHeight && CaptionClick != null)
                CaptionClick(this, EventArgs.Empty);
        }
    }
}
