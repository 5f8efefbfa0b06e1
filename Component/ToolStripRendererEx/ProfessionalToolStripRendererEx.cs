using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Component.ToolStripRendererEx
{
    /// <summary>
    /// 工具栏与菜单的皮肤绘制：浅色背景，选中项淡蓝
    /// </summary>
    public class ProfessionalToolStripRendererEx : ToolStripProfessionalRenderer
    {
        private static readonly Color Highlight = Color.FromArgb(200, 226, 244);
        private static readonly Color HighlightBorder = Color.FromArgb(51, 161, 224);

        public ProfessionalToolStripRendererEx()
        {
            // Square corners, so the highlight rectangles meet the strip edges without a rounded
            // cut.
            RoundedEdges = false;
        }

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            // Only drop-downs and menus get a fill. The base renderer is not called for other
            // strips.
            if (e.ToolStrip is ToolStripDropDown)
            {
                e.Graphics.FillRectangle(Brushes.White, e.AffectedBounds);
                return;
            }
            // Tool strips stay transparent over the skin background.
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            if (e.ToolStrip is ToolStripDropDown)
                e.Graphics.DrawRectangle(Pens.Silver, 0, 0, e.ToolStrip.Width - 1, e.ToolStrip.Height - 1);
        }

        protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
        {
            // The gradient runs left to right across the image margin only.
            using (Brush b = new LinearGradientBrush(e.AffectedBounds, Color.White, Color.FromArgb(235, 242, 249), LinearGradientMode.Horizontal))
                e.Graphics.FillRectangle(b, e.AffectedBounds);
        }

        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            DrawHighlight(e);
        }

        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            DrawHighlight(e);
        }

        /// <summary>
        /// Both menu items and buttons go through here, so they share one highlight look.
        /// </summary>
        private static void DrawHighlight(ToolStripItemRenderEventArgs e)
        {
            ToolStripButton button = e.Item as ToolStripButton;
            // Idle items get no paint at all. A checked button stays highlighted after the mouse
            // leaves.
            if (!e.Item.Selected && !e.Item.Pressed && (button == null || !button.Checked))
                return;
            Rectangle r = new Rectangle(Point.Empty, e.Item.Size);
            // For a 100x22 item the fill is (2,1,96,20). The border is drawn at 95x19 so it stays
            // inside the fill.
            r.Inflate(-2, -1);
            using (Brush b = new SolidBrush(Highlight))
                e.Graphics.FillRectangle(b, r);
            using (Pen p = new Pen(HighlightBorder))
                e.Graphics.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
        }
    }
}
