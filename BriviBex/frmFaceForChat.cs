/*
 * Shows one picture as a 70 by 70 borderless tile. It draws the image inset by two pixels over a
 * solid pale fill, then lays a frame image over the whole tile. The frame switches between two
 * resource images depending on whether the mouse is over the form: MouseEnter and MouseLeave
 * toggle a flag and force an immediate repaint. On Load the yellow back colour becomes the
 * transparency key, so any yellow pixel left after painting shows through.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Common;

namespace BriviBex
{
    /// <summary>
    /// frmFaceForChat 的摘要说明。
    /// </summary>
    public class frmFaceForChat : System.Windows.Forms.Form
    {
        /// <summary>
        /// OnPaint draws this without a null check, so the constructor and the FaceImage setter
        /// must be given a non-null image or painting throws.
        /// </summary>
        private System.Drawing.Image m_img;

        //鼠标进入？
        private bool isMouseEnter = false;

        Form f = new Form();

        Label lab = new Label();//创建标签

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;
        public frmFaceForChat(System.Drawing.Image img)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            //增强窗体性能
            this.SetStyle(ControlStyles.UserPaint, true);
            // With UserPaint and AllPaintingInWmPaint, all drawing happens in OnPaint and the
            // background erase is skipped; double buffering keeps the hover repaints from
            // flickering, and ResizeRedraw repaints the whole form on resize.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);

            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            this.m_img = img;
        }

        public Image FaceImage
        {
            get
            {
                return m_img;
            }
            set
            {
                // Refresh redraws synchronously, so the new picture appears at once.
                m_img = value;
                //刷新控件
                this.Refresh();
            }
        }

        private void frmFaceForChat_Load(object sender, System.EventArgs e)
        {
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.BackColor = System.Drawing.Color.Yellow;
            this.TransparencyKey = this.BackColor;
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // The square at 2,2 sized 66 by 66 ends at 68, leaving a 2-pixel margin inside the 70
            // by 70 client area for the frame.
            Rectangle r = new Rectangle(2, 2, 66, 66);
            Color backColor1 = Color.FromArgb(255, Color.FromArgb(246, 249, 228));
            Color backColor2 = Color.FromArgb(255, Color.FromArgb(246, 249, 228));
            // Both gradient colours are the same opaque pale colour, so the brush fills a solid
            // square.
            using (Brush b = new LinearGradientBrush(r, backColor1, backColor2, 90f))
            {
                g.FillRectangle(b, r);
                b.Dispose();
            }
            // The picture is scaled into the 66 by 66 square whatever its own size.
            g.DrawImage(m_img, new Rectangle(2, 2, 66, 66));
            // The frame covers the full 70 by 70 area and is drawn after the picture, so it lies
            // on top.
            if (isMouseEnter)
                g.DrawImage(Resources.txOnBg, new Rectangle(0, 0, 70, 70));
            else
                g.DrawImage(Resources.txBg, new Rectangle(0, 0, 70, 70));
        }

        private void frmFaceForChat_MouseEnter(object sender, System.EventArgs e)
        {
            // Refresh repaints immediately, so the hover frame changes as soon as the mouse
            // crosses the edge.
            isMouseEnter = true;
            this.Refresh();
        }

        private void frmFaceForChat_MouseLeave(object sender, System.EventArgs e)
        {
            isMouseEnter = false;
            this.Refresh();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // frmFaceForChat
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(70, 70);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmFaceForChat";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmFaceForChat";
            this.Load += new System.EventHandler(this.frmFaceForChat_Load);
            this.MouseEnter += new System.EventHandler(this.frmFaceForChat_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.frmFaceForChat_MouseLeave);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
