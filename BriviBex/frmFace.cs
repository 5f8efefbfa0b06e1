using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Common;

namespace BriviBex
{
    /// <summary>
    /// 主面板上浮动显示的当前用户头像，点击打开个人资料
    /// </summary>
    public partial class frmFace : System.Windows.Forms.Form
    {
        //鼠标进入？
        private bool isMouseEnter = false;

        public frmFace()
        {
            InitializeComponent();

            //增强窗体性能
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// The whole face is painted, frame included, so no background shows where a window
        /// system has no transparency key. The picture is read from UserLoginInfo.CurrentFaceImage at every paint, so a changed
        /// face shows after the owner's Invalidate or Refresh. Before sign-in it is null and only
        /// the frame is drawn.
        /// </summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle all = this.ClientRectangle;
            Rectangle r = new Rectangle(2, 2, all.Width - 4, all.Height - 4);
            Color backColor = Color.FromArgb(255, Color.FromArgb(246, 249, 228));
            using (Brush b = new LinearGradientBrush(all, backColor, backColor, 90f))
            {
                g.FillRectangle(b, all);
            }
            Image face = UserLoginInfo.CurrentFaceImage;
            if (face != null)
                g.DrawImage(face, r);
            if (isMouseEnter)
                g.DrawImage(Resources.txOnBg, all);
            else
                g.DrawImage(Resources.txBg, all);
        }

        private void frmFace_MouseEnter(object sender, System.EventArgs e)
        {
            isMouseEnter = true;
            this.Refresh();
        }

        private void frmFace_MouseLeave(object sender, System.EventArgs e)
        {
            isMouseEnter = false;
            this.Refresh();
        }
    }
}
