/*
 * Draws a four-band tab strip by hand and turns mouse input into a selection. The client area is
 * split at x = 65, 131 and 197 into four bands, each with an icon, and one-pixel skin dividers sit
 * on those boundaries. MouseMove sets a hover flag, MouseClick changes selectType and raises
 * TabClick, and both call Invalidate so that OnPaint redraws from selectType and the flags. While
 * IsLoading is true, as it is at construction, both mouse handlers return early and OnPaint covers
 * everything with a translucent white layer. A left click near the right edge of the second band,
 * when that band is already selected, opens a three-item context menu.
 */
namespace BriviBex.MainUI
{
    using Configtion;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;
    using System.Windows.Forms;

    public class UC_TabEx : UserControl
    {
        /// <summary>
        /// Writing this field directly updates the highlight only at the next repaint, because no
        /// Invalidate follows the write.
        /// </summary>
        public SelectedType selectType = SelectedType.TabOne;
        /// <summary>
        /// These four hover flags are set by MouseMove so that only one of them is true at a time,
        /// and MouseLeave clears them all. OnPaint reads a band's flag only when that band is not
        /// the selected one.
        /// </summary>
        private bool tab1Click = false;
        private bool tab2Click = false;
        private bool tab3Click = false;
        private bool tab4Click = false;
        private IContainer components = null;
        private ContextMenuStrip cmsFriendsList;
        public ToolStripMenuItem tsmBigIcon;
        public ToolStripMenuItem tsmSmallIcon;
        public ToolStripMenuItem tsmExpandingAll;
        /// <summary>
        /// The field starts true, so the control ignores the mouse and stays washed out until
        /// IsLoading is set to false.
        /// </summary>
        private bool isLoading = true;

        /// <summary>
        /// The event is raised only when a click moves the selection to a different band. Clicking
        /// the band that is already selected does not raise it.
        /// </summary>
        public event TabClickHandler TabClick;

        public UC_TabEx()
        {
            this.InitializeComponent();
            // With user painting and double buffering, OnPaint does all the drawing without
            // flicker. ResizeRedraw matters because the fourth band stretches to the control's
            // width.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// The components container owns cmsFriendsList, so disposing the container also disposes
        /// the menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the context menu with three items. No Click handlers are attached here, and the
        /// items are public fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmsFriendsList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmBigIcon = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSmallIcon = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExpandingAll = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsFriendsList.SuspendLayout();
            this.SuspendLayout();
            // cmsFriendsList
            this.cmsFriendsList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmBigIcon,
            this.tsmSmallIcon,
            this.tsmExpandingAll});
            this.cmsFriendsList.Name = "cmsFriendsList";
            this.cmsFriendsList.Size = new System.Drawing.Size(149, 70);
            // tsmBigIcon
            this.tsmBigIcon.Name = "tsmBigIcon";
            this.tsmBigIcon.Size = new System.Drawing.Size(148, 22);
            this.tsmBigIcon.Text = "大头像";
            // tsmSmallIcon
            this.tsmSmallIcon.Name = "tsmSmallIcon";
            this.tsmSmallIcon.Size = new System.Drawing.Size(148, 22);
            this.tsmSmallIcon.Text = "小头像";
            // tsmExpandingAll
            this.tsmExpandingAll.Name = "tsmExpandingAll";
            this.tsmExpandingAll.Size = new System.Drawing.Size(148, 22);
            this.tsmExpandingAll.Text = "收起全部列表";
            // UC_TabEx
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UC_TabEx";
            this.Size = new System.Drawing.Size(276, 37);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UC_TabEx_MouseClick);
            this.MouseLeave += new System.EventHandler(this.UC_TabEx_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UC_TabEx_MouseMove);
            this.cmsFriendsList.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public bool IsLoading
        {
            get
            {
                return this.isLoading;
            }
            set
            {
                // Invalidate only queues a repaint, so the paint that follows already sees the new
                // value even though the assignment comes after it.
                this.Invalidate();
                this.isLoading = value;
            }
        }

        /// <summary>
        /// Paints from left to right. Each band gets its fill first and then its divider. The icons
        /// come after all the bands, and the loading layer comes last, so each layer covers the one
        /// before it. A selected band fades from alpha 0 to 215 white, and a hovered band fades
        /// from 0 to 130.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            if (this.selectType == SelectedType.TabOne)
            {
                Rectangle lgr = new Rectangle(0, 0, 65, this.ClientRectangle.Height);
                // An angle of 90 degrees makes the gradient run downward, from fully transparent
                // at the top to the stronger white at the bottom.
                Color c = Color.FromArgb(0, Color.White);
                Color c2 = Color.FromArgb(215, Color.White);
                using (Brush b = new LinearGradientBrush(lgr, c, c2, 90f))
                {
                    g.FillRectangle(b, lgr);
                    b.Dispose();
                }
            }
            else if (this.tab1Click)
            {
                Rectangle lgr = new Rectangle(0, 0, 65, this.ClientRectangle.Height);
                Color c = Color.FromArgb(0, Color.White);
                Color c2 = Color.FromArgb(130, Color.White);
                using (Brush b = new LinearGradientBrush(lgr, c, c2, 90f))
                {
                    g.FillRectangle(b, lgr);
                    b.Dispose();
                }

            }

            // The divider is drawn after the first band's fill so that the highlight cannot paint
            // over it.
            g.DrawImage(SkinManager.CurrentSkinModel.LineImage, new Rectangle(65, 0, 1, this.ClientRectangle.Height));

            if (this.selectType == SelectedType.TabTwo)
            {
                Rectangle lgr = new Rectangle(66, 0, 65, this.ClientRectangle.Height);
                Color c = Color.FromArgb(0, Color.White);
                Color c2 = Color.FromArgb(215, Color.White);
                using (Brush b = new LinearGradientBrush(lgr, c, c2, 90f))
                {
                    g.FillRectangle(b, lgr);
                    b.Dispose();
                }
                // The small arrow at (121, 15) marks the area from x = 121 to 131 where a repeat
                // click opens the menu.
                g.DrawString("▼", new Font("宋体", 5F), new SolidBrush(Color.Black), 121F, 15F);
            }
            else if (this.tab2Click)
            {
                Rectangle lgr = new Rectangle(66, 0, 65, this.ClientRectangle.Height);
                Color c = Color.FromArgb(0, Color.White);
                Color c2 = Color.FromArgb(130, Color.White);
                using (Brush b = new LinearGradientBrush(lgr, c, c2, 90f))
                {
                    g.FillRectangle(b, lgr);
                    b.Dispose();
                }
            }

            g.DrawImage(SkinManager.CurrentSkinModel.LineImage, new Rectangle(131, 0, 1, this.ClientRectangle.Height));

            if (this.selectType == SelectedType.TabTree)
            {
                Rectangle lgr = new Rectangle(132, 0, 65, this.ClientRectangle.Height);
                Color c = Color.FromArgb(0, Color.White);
                Color c2 = Color.FromArgb(215, Color.White);
                using (Brush b = new LinearGradientBrush(lgr, c, c2, 90f))
                {
                    g.FillRectangle(b, lgr);
                    b.Dispose();
                }
            }
            else if (tab3Click)
            {
                Rectangle lgr = new Rectangle(132, 0, 65, this.ClientRectangle.Height);
                Color c = Color.FromArgb(0, Color.White);
                Color c2 = Color.FromArgb(130, Color.White);
                using (Brush b = new LinearGradientBrush(lgr, c, c2, 90f))
                {
                    g.FillRectangle(b, lgr);
                    b.Dispose();
                }
            }

            g.DrawImage(SkinManager.CurrentSkinModel.LineImage, new Rectangle(197, 0, 1, this.ClientRectangle.Height));

            if (this.selectType == SelectedType.TabFour)
            {
                // The rectangle starts at 198 and is Width pixels wide. Drawing is clipped to the
                // control, so in practice the fill reaches exactly to the right edge.
                Rectangle lgr = new Rectangle(198, 0, this.ClientRectangle.Width, this.ClientRectangle.Height);
                Color c = Color.FromArgb(0, Color.White);
                Color c2 = Color.FromArgb(215, Color.White);
                using (Brush b = new LinearGradientBrush(lgr, c, c2, 90f))
                {
                    g.FillRectangle(b, lgr);
                    b.Dispose();
                }
            }
            else if (this.tab4Click)
            {
                Rectangle lgr = new Rectangle(198, 0, this.ClientRectangle.Width, this.ClientRectangle.Height);
                Color c = Color.FromArgb(0, Color.White);
                Color c2 = Color.FromArgb(130, Color.White);
                using (Brush b = new LinearGradientBrush(lgr, c, c2, 90f))
                {
                    g.FillRectangle(b, lgr);
                    b.Dispose();
                }
            }

            // The icons are drawn at fixed offsets inside each 65-pixel band and lie above any
            // highlight.
            g.DrawImage(Common.Resources.home, 20, 6, 25, 22);
            g.DrawImage(Common.Resources.friends, 86, 5, 21, 23);
            g.DrawImage(Common.Resources.groups, 152, 5, 23, 21);
            g.DrawImage(Common.Resources.recentcontact, 217, 5, 23, 23);

            if (this.isLoading == true)
            {
                // Both colours have alpha 190, so this gradient is a uniform wash over the icons
                // and dividers.
                Color c = Color.FromArgb(190, Color.White);
                Color c2 = Color.FromArgb(190, Color.White);
                using (Brush b = new LinearGradientBrush(this.ClientRectangle, c, c2, 90f))
                {
                    g.FillRectangle(b, this.ClientRectangle);
                    b.Dispose();
                }
            }
        }

        /// <summary>
        /// Clears every hover flag so that no band stays highlighted once the pointer leaves the
        /// control.
        /// </summary>
        private void UC_TabEx_MouseLeave(object sender, EventArgs e)
        {
            this.tab3Click = false;
            this.tab1Click = false;
            this.tab2Click = false;
            this.tab4Click = false;
            Invalidate();
        }

        /// <summary>
        /// Hit tests use inclusive bounds. x = 65, which is painted as a divider, counts as band
        /// one, and band two starts at 66. While the control is loading, clicks are ignored.
        /// </summary>
        private void UC_TabEx_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.isLoading == true)
                return;

            if (e.X >= 0 && e.X <= 65 && e.Y >= 0 && e.Y <= this.Height)
            {
                // A change of selection updates the field before TabClick is invoked, so handlers
                // reading selectType see the new band. The repaint comes afterwards.
                if (this.selectType != SelectedType.TabOne)
                {
                    this.selectType = SelectedType.TabOne;
                    if (this.TabClick != null)
                    {
                        this.TabClick.Invoke(this, SelectedType.TabOne);
                    }
                    this.Invalidate();
                }
            }
            else if (e.X >= 66 && e.X <= 131 && e.Y >= 0 && e.Y <= this.Height)
            {
                if (this.selectType != SelectedType.TabTwo)
                {
                    this.selectType = SelectedType.TabTwo;
                    if (this.TabClick != null)
                    {
                        this.TabClick.Invoke(this, SelectedType.TabTwo);
                    }
                    this.Invalidate();
                }
                else
                    if (e.X >= 121 && e.X <= 131 && e.Y >= 0 && e.Y <= this.Height)
                    {
                        if (e.Button == MouseButtons.Left)
                        {
                            this.cmsFriendsList.Show(Cursor.Position);
                        }
                    }
            }
            else if (e.X >= 132 && e.X <= 197 && e.Y >= 0 && e.Y <= this.Height)
            {
                if (this.selectType != SelectedType.TabTree)
                {
                    this.selectType = SelectedType.TabTree;
                    if (this.TabClick != null)
                    {
                        this.TabClick.Invoke(this, SelectedType.TabTree);
                    }
                    this.Invalidate();
                }
                
            }
            else if (e.X >= 198 && e.X <= this.Width && e.Y >= 0 && e.Y <= this.Height)
            {
                if (this.selectType != SelectedType.TabFour)
                {
                    this.selectType = SelectedType.TabFour;
                    if (this.TabClick != null)
                    {
                        this.TabClick.Invoke(this, SelectedType.TabFour);
                    }
                    this.Invalidate();
                }
               
            }
        }

        /// <summary>
        /// Uses the same band bounds as MouseClick. When the pointer is over an unselected band,
        /// that band's flag is set and the other three are cleared. Over the selected band the
        /// flags are left as they were.
        /// </summary>
        private void UC_TabEx_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.isLoading == true)
                return;

            if (e.X >= 0 && e.X <= 65 && e.Y >= 0 && e.Y <= this.Height)
            {
                if (this.selectType != SelectedType.TabOne)
                {
                    this.tab1Click = true;
                    this.tab2Click = false;
                    this.tab3Click = false;
                    this.tab4Click = false;
                    Invalidate();
                }
            }
            else if (e.X >= 66 && e.X <= 131 && e.Y >= 0 && e.Y <= this.Height)
            {
                if (this.selectType != SelectedType.TabTwo)
                {
                    this.tab2Click = true;
                    this.tab1Click = false;
                    this.tab3Click = false;
                    this.tab4Click = false;
                    Invalidate();
                }
            }
            else if (e.X >= 132 && e.X <= 197 && e.Y >= 0 && e.Y <= this.Height)
            {
                if (this.selectType != SelectedType.TabTree)
                {
                    this.tab3Click = true;
                    this.tab1Click = false;
                    this.tab2Click = false;
                    this.tab4Click = false;
                    Invalidate();
                }
            }
            else if (e.X >= 198 && e.X <= this.Width && e.Y >= 0 && e.Y <= this.Height)
            {
                if (this.selectType != SelectedType.TabFour)
                {
                    this.tab4Click = true;
                    this.tab3Click = false;
                    this.tab1Click = false;
                    this.tab2Click = false;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// The second argument carries the band that has just become selected.
        /// </summary>
        public delegate void TabClickHandler(object sender, SelectedType e);
    }
}
