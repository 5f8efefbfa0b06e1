/*
 * A three-tab header strip in which each tab is a panel that paints its own caption and a white
 * gradient highlight. The shared field selectType decides which tab is drawn as selected. A click
 * on a tab goes through the matching SelectTab method, which sets selectType, raises TabClick and
 * then calls Refresh so that every tab repaints. Per-tab hover flags, set by the MouseEnter and
 * MouseLeave handlers, add a fainter highlight to tabs that are not selected. Tab two has a narrow
 * arrow panel that is shown only after that tab is selected by a click. The arrow panel opens a
 * context menu whose three items are public so outside code can attach their behaviour.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using agsXMPP.protocol.client;
using agsXMPP.protocol.iq.roster;
using agsXMPP.protocol.iq.last;

namespace BriviBex.MainUI
{
    public class UC_MainTab : UserControl
    {
        #region 实例变量
        /// <summary>
        /// 当前选择类型
        /// </summary>
        public SelectedType selectType = SelectedType.TabOne;
        /// <summary>
        /// 鼠标是否进入Tab1
        /// </summary>
        private bool isMouseEnterTab1 = false;
        /// <summary>
        /// 鼠标是否进入Tab2
        /// </summary>
        private bool isMouseEnterTab2 = false;
        /// <summary>
        /// 鼠标是否进入Tab3
        /// </summary>
        private bool isMouseEnterTab3 = false;
        /// <summary>
        /// 大头像
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem tsmBigIcon;
        /// <summary>
        /// 小头像
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem tsmSmallIcon;
        /// <summary>
        /// 收起全部列表
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem tsmExpandingAll;

        private System.Windows.Forms.Panel pnlTab2;
        private System.Windows.Forms.Panel pnlLine2;
        private System.Windows.Forms.Panel pnlTab3;
        private System.Windows.Forms.Panel pnlTab1;
        private System.Windows.Forms.Panel pnlLine1;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel pnlTwoMenu;
        private System.Windows.Forms.ContextMenuStrip cmsFriendsList;
        private System.ComponentModel.IContainer components = null;

        public delegate void TabClickHandler(object sender, SelectedType e);
        /// <summary>
        /// This event is raised after selectType is updated and before the control repaints, and it
        /// passes the newly selected tab.
        /// </summary>
        public event TabClickHandler TabClick;
        #endregion

        public UC_MainTab()
        {
            InitializeComponent();
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
        private void pnlTab1_Click(object sender, EventArgs e)
        {
            // A click on the tab that is already selected does nothing, so TabClick is not raised
            // again.
            if (selectType != SelectedType.TabOne)
            {
                SelectTab1();
                this.pnlTwoMenu.Visible = false;
                // The hover flag is cleared because Enter and Leave are ignored while this tab is
                // selected. Without this reset, the tab would still show the hover highlight after
                // another tab is selected.
                isMouseEnterTab1 = false;
            }
        }
        private void pnlTab2_Click(object sender, EventArgs e)
        {
            // Unlike tabs one and three, tab two calls SelectTab2 on every click, so TabClick
            // fires even when the tab is already selected. The arrow panel is made visible only
            // when the tab changes to tab two.
            if (selectType != SelectedType.TabTwo)
            {
                pnlTwoMenu.Visible = true;
                isMouseEnterTab2 = false;
            }
            SelectTab2();
        }
        private void pnlTab3_Click(object sender, EventArgs e)
        {
            if (selectType != SelectedType.TabTree)
            {
                SelectTab3();
                this.pnlTwoMenu.Visible = false;
                isMouseEnterTab3 = false;
            }
        }
        /// <summary>
        /// 选中Tab1
        /// </summary>
        private void SelectTab1()
        {
            selectType = SelectedType.TabOne;
            if (TabClick != null)
            {
                this.TabClick(this, SelectedType.TabOne);
            }
            // Refresh repaints the whole control and its child panels at once, so the tab that was
            // selected before loses its highlight.
            this.Refresh();
        }
        /// <summary>
        /// 选中Tab2
        /// </summary>
        private void SelectTab2()
        {
            selectType = SelectedType.TabTwo;
            if (TabClick != null)
            {
                this.TabClick(this, SelectedType.TabTwo);
            }
            this.Refresh();
        }
        /// <summary>
        /// 选中Tab3
        /// </summary>
        private void SelectTab3()
        {
            selectType = SelectedType.TabTree;
            if (TabClick != null)
            {
                this.TabClick(this, SelectedType.TabTree);
            }
            this.Refresh();
        }

        private void pnlTab1_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Graphics com = e.Graphics;

                // A selected tab gets a vertical gradient, running top to bottom because of the 90
                // degree angle, from fully transparent to white at alpha 215. A hovered tab that
                // is not selected uses alpha 130 instead. Any other tab gets no fill. The gradient
                // is built on the clip rectangle, so it spans only the area being repainted.
                if (selectType == SelectedType.TabOne)
                {
                    Color lightColor = Color.FromArgb(0, Color.White);
                    Color darkColor = Color.FromArgb(215, Color.White);
                    using (System.Drawing.Brush brush = new LinearGradientBrush(e.ClipRectangle, lightColor, darkColor, 90F))
                    {
                        com.FillRectangle(brush, e.ClipRectangle);
                        brush.Dispose();
                    }
                }
                else if (isMouseEnterTab1 && selectType != SelectedType.TabOne)
                {
                    Color lightColor = Color.FromArgb(0, Color.White);
                    Color darkColor = Color.FromArgb(130, Color.White);
                    using (System.Drawing.Brush brush = new LinearGradientBrush(e.ClipRectangle, lightColor, darkColor, 90F))
                    {
                        com.FillRectangle(brush, e.ClipRectangle);
                        brush.Dispose();
                    }
                }
                // The caption is drawn at (15, 12) in every state. Any exception during painting
                // is swallowed, which can leave the panel partly drawn.
                com.DrawString("功能菜单", new Font("宋体", 9), new SolidBrush(Color.Black), 15, 12);
            }
            catch
            { }
        }
        private void pnlTab1_MouseEnter(object sender, EventArgs e)
        {
            // Hover is tracked only for a tab that is not selected. Invalidate queues a repaint of
            // just this panel.
            if (selectType != SelectedType.TabOne)
            {
                isMouseEnterTab1 = true;
                pnlTab1.Invalidate();
            }
        }
        private void pnlTab1_MouseLeave(object sender, EventArgs e)
        {
            if (selectType != SelectedType.TabOne)
            {
                isMouseEnterTab1 = false;
                pnlTab1.Invalidate();
            }
        }
        private void pnlTab2_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Graphics com = e.Graphics;
                // Tab two follows the same selected, hovered or plain rules as tab one.
                if (selectType == SelectedType.TabTwo)
                {
                    Color lightColor = Color.FromArgb(0, Color.White);
                    Color darkColor = Color.FromArgb(215, Color.White);
                    using (System.Drawing.Brush brush = new LinearGradientBrush(e.ClipRectangle, lightColor, darkColor, 90F))
                    {
                        com.FillRectangle(brush, e.ClipRectangle);
                        brush.Dispose();
                    }
                }
                else if (isMouseEnterTab2 && selectType != SelectedType.TabTwo)
                {
                    Color lightColor = Color.FromArgb(0, Color.White);
                    Color darkColor = Color.FromArgb(130, Color.White);
                    using (System.Drawing.Brush brush = new LinearGradientBrush(e.ClipRectangle, lightColor, darkColor, 90F))
                    {
                        com.FillRectangle(brush, e.ClipRectangle);
                        brush.Dispose();
                    }
                }
                com.DrawString("好友列表", new Font("宋体", 9), new SolidBrush(Color.Black), 15, 12);
            }
            catch
            { }
        }
        private void pnlTab2_MouseEnter(object sender, EventArgs e)
        {
            if (selectType != SelectedType.TabTwo)
            {
                isMouseEnterTab2 = true;
                pnlTab2.Invalidate();
            }
        }
        private void pnlTab2_MouseLeave(object sender, EventArgs e)
        {
            if (selectType != SelectedType.TabTwo)
            {
                isMouseEnterTab2 = false;
                pnlTab2.Invalidate();
            }
        }
        private void pnlTab3_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Graphics com = e.Graphics;
                // Tab three follows the same selected, hovered or plain rules as tab one, with
                // SelectedType.TabTree as its selected value.
                if (selectType == SelectedType.TabTree)
                {
                    Color lightColor = Color.FromArgb(0, Color.White);
                    Color darkColor = Color.FromArgb(215, Color.White);
                    using (System.Drawing.Brush brush = new LinearGradientBrush(e.ClipRectangle, lightColor, darkColor, 90F))
                    {
                        com.FillRectangle(brush, e.ClipRectangle);
                        brush.Dispose();
                    }
                }
                else if (isMouseEnterTab3 && selectType != SelectedType.TabTree)
                {
                    Color lightColor = Color.FromArgb(0, Color.White);
                    Color darkColor = Color.FromArgb(130, Color.White);
                    using (System.Drawing.Brush brush = new LinearGradientBrush(e.ClipRectangle, lightColor, darkColor, 90F))
                    {
                        com.FillRectangle(brush, e.ClipRectangle);
                        brush.Dispose();
                    }
                }
                com.DrawString("我的群组", new Font("宋体", 9), new SolidBrush(Color.Black), 15, 12);
            }
            catch
            { }
        }
        private void pnlTab3_MouseEnter(object sender, EventArgs e)
        {
            if (selectType != SelectedType.TabTree)
            {
                isMouseEnterTab3 = true;
                pnlTab3.Invalidate();
            }
        }
        private void pnlTab3_MouseLeave(object sender, EventArgs e)
        {
            if (selectType != SelectedType.TabTree)
            {
                isMouseEnterTab3 = false;
                pnlTab3.Invalidate();
            }
        }
        /// <summary>
        /// 绘制列表菜单箭头
        /// </summary>
        private void pnlTwoMenu_Paint(object sender, PaintEventArgs e)
        {
            Graphics com = e.Graphics;
            // A small white down-arrow glyph is drawn at (2, 16) inside the 12-pixel-wide panel.
            com.DrawString("▼", new Font("宋体", 5), new SolidBrush(Color.White), 2, 16);
        }
        private void pnlTwoMenu_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // A left click opens the menu at the cursor. A right click already opens it
                // through the panel's ContextMenuStrip property, which is set in
                // InitializeComponent.
                this.cmsFriendsList.Show(Cursor.Position);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// Docked controls are laid out in reverse order of how they were added, so pnlTab1, added
        /// last, docks at the far left. For example, pnlTab1 takes x 0 to 81, pnlLine1 takes 82,
        /// pnlTab2 takes 83 to 164 and pnlLine2 takes 165. The Fill-docked pnlTab3 then gets the
        /// remaining 276 - 166 = 110 pixels. This matches the designer's stored locations.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTab2 = new System.Windows.Forms.Panel();
            this.pnlTwoMenu = new System.Windows.Forms.Panel();
            this.cmsFriendsList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmBigIcon = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSmallIcon = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExpandingAll = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlTab3 = new System.Windows.Forms.Panel();
            this.pnlTab1 = new System.Windows.Forms.Panel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlLine2 = new System.Windows.Forms.Panel();
            this.pnlLine1 = new System.Windows.Forms.Panel();
            this.pnlTab2.SuspendLayout();
            this.cmsFriendsList.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTab2
            // 
            this.pnlTab2.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab2.Controls.Add(this.pnlTwoMenu);
            this.pnlTab2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTab2.Location = new System.Drawing.Point(83, 0);
            this.pnlTab2.Name = "pnlTab2";
            this.pnlTab2.Size = new System.Drawing.Size(82, 37);
            this.pnlTab2.TabIndex = 1;
            this.toolTip.SetToolTip(this.pnlTab2, "单击收起列表");
            this.pnlTab2.Click += new System.EventHandler(this.pnlTab2_Click);
            this.pnlTab2.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTab2_Paint);
            this.pnlTab2.MouseEnter += new System.EventHandler(this.pnlTab2_MouseEnter);
            this.pnlTab2.MouseLeave += new System.EventHandler(this.pnlTab2_MouseLeave);
            // 
            // pnlTwoMenu
            // 
            this.pnlTwoMenu.ContextMenuStrip = this.cmsFriendsList;
            this.pnlTwoMenu.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTwoMenu.Location = new System.Drawing.Point(70, 0);
            this.pnlTwoMenu.Name = "pnlTwoMenu";
            this.pnlTwoMenu.Size = new System.Drawing.Size(12, 37);
            this.pnlTwoMenu.TabIndex = 0;
            this.pnlTwoMenu.Visible = false;
            this.pnlTwoMenu.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTwoMenu_Paint);
            this.pnlTwoMenu.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlTwoMenu_MouseClick);
            // 
            // cmsFriendsList
            // 
            this.cmsFriendsList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmBigIcon,
            this.tsmSmallIcon,
            this.tsmExpandingAll});
            this.cmsFriendsList.Name = "cmsFriendsList";
            this.cmsFriendsList.Size = new System.Drawing.Size(143, 70);
            // 
            // tsmBigIcon
            // 
            this.tsmBigIcon.Name = "tsmBigIcon";
            this.tsmBigIcon.Size = new System.Drawing.Size(142, 22);
            this.tsmBigIcon.Text = "大头像";
            // 
            // tsmSmallIcon
            // 
            this.tsmSmallIcon.Name = "tsmSmallIcon";
            this.tsmSmallIcon.Size = new System.Drawing.Size(142, 22);
            this.tsmSmallIcon.Text = "小头像";
            // 
            // tsmExpandingAll
            // 
            this.tsmExpandingAll.Name = "tsmExpandingAll";
            this.tsmExpandingAll.Size = new System.Drawing.Size(142, 22);
            this.tsmExpandingAll.Text = "收起全部列表";
            // 
            // pnlTab3
            // 
            this.pnlTab3.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTab3.Location = new System.Drawing.Point(166, 0);
            this.pnlTab3.Name = "pnlTab3";
            this.pnlTab3.Size = new System.Drawing.Size(110, 37);
            this.pnlTab3.TabIndex = 2;
            this.pnlTab3.Click += new System.EventHandler(this.pnlTab3_Click);
            this.pnlTab3.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTab3_Paint);
            this.pnlTab3.MouseEnter += new System.EventHandler(this.pnlTab3_MouseEnter);
            this.pnlTab3.MouseLeave += new System.EventHandler(this.pnlTab3_MouseLeave);
            // 
            // pnlTab1
            // 
            this.pnlTab1.BackColor = System.Drawing.Color.Transparent;
            this.pnlTab1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTab1.Location = new System.Drawing.Point(0, 0);
            this.pnlTab1.Name = "pnlTab1";
            this.pnlTab1.Size = new System.Drawing.Size(82, 37);
            this.pnlTab1.TabIndex = 0;
            this.pnlTab1.Click += new System.EventHandler(this.pnlTab1_Click);
            this.pnlTab1.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTab1_Paint);
            this.pnlTab1.MouseEnter += new System.EventHandler(this.pnlTab1_MouseEnter);
            this.pnlTab1.MouseLeave += new System.EventHandler(this.pnlTab1_MouseLeave);
            // 
            // pnlLine2
            // 
            this.pnlLine2.BackgroundImage = global::BriviBex.Properties.Resources.LineImage;
            this.pnlLine2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLine2.Location = new System.Drawing.Point(165, 0);
            this.pnlLine2.Name = "pnlLine2";
            this.pnlLine2.Size = new System.Drawing.Size(1, 37);
            this.pnlLine2.TabIndex = 1;
            // 
            // pnlLine1
            // 
            this.pnlLine1.BackgroundImage = global::BriviBex.Properties.Resources.LineImage;
            this.pnlLine1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLine1.Location = new System.Drawing.Point(82, 0);
            this.pnlLine1.Name = "pnlLine1";
            this.pnlLine1.Size = new System.Drawing.Size(1, 37);
            this.pnlLine1.TabIndex = 4;
            // 
            // UC_MainTab
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlTab3);
            this.Controls.Add(this.pnlLine2);
            this.Controls.Add(this.pnlTab2);
            this.Controls.Add(this.pnlLine1);
            this.Controls.Add(this.pnlTab1);
            this.Name = "UC_MainTab";
            this.Size = new System.Drawing.Size(276, 37);
            this.pnlTab2.ResumeLayout(false);
            this.cmsFriendsList.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
