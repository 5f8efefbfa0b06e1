using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Component
{
    /// <summary>
    /// 可设行距的多行标签
    /// </summary>
    public class LabelEx : Label
    {
        public LabelEx(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// 行间额外的距离（像素）
        /// </summary>
        public int LineDistance { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (LineDistance == 0)
            {
                base.OnPaint(e);
                return;
            }
            float y = Padding.Top;
            using (Brush brush = new SolidBrush(ForeColor))
            {
                foreach (string line in WrapLines(e.Graphics, Text ?? string.Empty, ClientSize.Width - Padding.Horizontal))
                {
                    e.Graphics.DrawString(line, Font, brush, Padding.Left, y);
                    y += Font.Height + LineDistance;
                }
            }
        }

        private System.Collections.Generic.IEnumerable<string> WrapLines(Graphics g, string text, int width)
        {
            foreach (string para in text.Replace("\r\n", "\n").Split('\n'))
            {
                string line = string.Empty;
                foreach (char c in para)
                {
                    if (line.Length > 0 && g.MeasureString(line + c, Font).Width > width)
                    {
                        yield return line;
                        line = string.Empty;
                    }
                    line += c;
                }
                yield return line;
            }
        }
    }
}
