// Stand-in for the outside screen-capture dialog CaptureImage.CaptureImageTool: it grabs the
// screen, lets the user drag a region, and returns it in Image with DialogResult.OK.
// Right-click or Escape cancels.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CaptureImage
{
    public class CaptureImageTool : Form
    {
        private readonly Bitmap screen;
        private Point start;
        private Rectangle selection;
        private bool selecting;

        public CaptureImageTool()
        {
            Rectangle bounds = Screen.PrimaryScreen.Bounds;
            screen = new Bitmap(bounds.Width, bounds.Height);
            using (Graphics g = Graphics.FromImage(screen))
                g.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            Bounds = bounds;
            TopMost = true;
            ShowInTaskbar = false;
            Cursor = Cursors.Cross;
            KeyPreview = true;
            DoubleBuffered = true;
        }

        /// <summary>The selected region, set when the dialog ends with OK.</summary>
        public Image Image { get; private set; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape)
                DialogResult = DialogResult.Cancel;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Right)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            selecting = true;
            start = e.Location;
            selection = Rectangle.Empty;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!selecting)
                return;
            selection = Rectangle.FromLTRB(Math.Min(start.X, e.X), Math.Min(start.Y, e.Y), Math.Max(start.X, e.X), Math.Max(start.Y, e.Y));
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!selecting)
                return;
            selecting = false;
            selection.Intersect(new Rectangle(Point.Empty, screen.Size));
            if (selection.Width < 2 || selection.Height < 2)
                return;
            Image = screen.Clone(selection, screen.PixelFormat);
            DialogResult = DialogResult.OK;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.DrawImage(screen, 0, 0);
            using (Brush dim = new SolidBrush(Color.FromArgb(120, Color.Black)))
                g.FillRectangle(dim, ClientRectangle);
            if (selection.Width > 0 && selection.Height > 0)
            {
                g.DrawImage(screen, selection, selection, GraphicsUnit.Pixel);
                g.DrawRectangle(Pens.DeepSkyBlue, selection);
                g.DrawString(selection.Width + " x " + selection.Height, Font, Brushes.White, selection.X, Math.Max(0, selection.Y - Font.Height - 2));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                screen.Dispose();
            base.Dispose(disposing);
        }
    }
}
