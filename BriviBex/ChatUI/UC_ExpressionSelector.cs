/*
 * Shows a scrollable grid of pictures, each with its text beneath, in cells sized from the largest
 * picture. Callers add items with AddItem and then call Draw, which fixes the cell size; until
 * then _cellWidth is 0, so nothing is painted and no cell can be hit. ArrangeItems turns the
 * client width into a column count and sets the scroll height. CellRect maps an index to its cell
 * in client coordinates, and painting and hit-testing both go through it. Mouse handlers track the
 * hovered cell and the last clicked cell, and Click and DoubleClick pass on only when the press
 * landed on a cell.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BriviBex.ChatUI
{
    /// <summary>
    /// 表情/头像选择控件：按行排列的图片，每张图片下方显示文字，可滚动。
    /// Click and DoubleClick are raised only over a picture; GetCurrentItem then gives it.
    /// </summary>
    public partial class UC_ExpressionSelector : UserControl
    {
        /// <summary>
        /// Kept in insertion order, and an item's index is its position in the grid, filled row by
        /// row.
        /// </summary>
        private List<Item> _items = new List<Item>();
        private int _imgWidth = 0;
        private int _imgHeight = 0;
        private int _midWidth = 4;
        private Color _outBorderColor = Color.FromArgb(200, 200, 200);

        /// <summary>
        /// Cell size includes a 2-pixel margin on each side and, for the height, the text line; it
        /// stays 0 until Draw runs.
        /// </summary>
        private int _cellWidth = 0;
        private int _cellHeight = 0;
        private int _columns = 1;
        /// <summary>
        /// Index of the hovered cell and of the last clicked cell; -1 means none.
        /// </summary>
        private int _hotIndex = -1;
        private int _currentIndex = -1;

        public UC_ExpressionSelector()
        {
            InitializeComponent();
            // Double buffering with user painting avoids flicker, and ResizeRedraw repaints the
            // whole control when its size changes, since the columns follow the width.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        #region 属性

        /// <summary>
        /// 图片宽度，0 为按图片自身宽度
        /// </summary>
        public int ImgWidth
        {
            get { return _imgWidth; }
            set { _imgWidth = value; }
        }

        /// <summary>
        /// 图片高度，0 为按图片自身高度
        /// </summary>
        public int ImgHeight
        {
            get { return _imgHeight; }
            set { _imgHeight = value; }
        }

        /// <summary>
        /// 图片之间的间距
        /// </summary>
        public int MidWidth
        {
            get { return _midWidth; }
            set { _midWidth = value; }
        }

        /// <summary>
        /// 图片外框颜色
        /// </summary>
        public Color OutBorderColor
        {
            get { return _outBorderColor; }
            set { _outBorderColor = value; }
        }

        #endregion

        #region 方法

        public void AddItem(Item item)
        {
            _items.Add(item);
        }

        /// <summary>
        /// 按当前的宽高和间距排列所有图片并重画
        /// </summary>
        public void Draw()
        {
            // A nonzero ImgWidth or ImgHeight is used as it is. A zero one takes the largest
            // picture's size: pictures 24 and 32 pixels wide give w = 32 and _cellWidth = 36.
            int w = _imgWidth, h = _imgHeight;
            foreach (Item item in _items)
            {
                if (item.Pic == null)
                    continue;
                if (_imgWidth == 0) w = Math.Max(w, item.Pic.Width);
                if (_imgHeight == 0) h = Math.Max(h, item.Pic.Height);
            }
            _cellWidth = w + 4;
            // The height holds the picture, the 2-pixel margins and a text line of Font.Height +
            // 2; with h = 32 and a 12-pixel font it is 50.
            _cellHeight = h + 4 + Font.Height + 2;
            ArrangeItems();
            Invalidate();
        }

        /// <summary>
        /// 当前（最后点击的）图片；没有时为一个空的 Item
        /// </summary>
        public Item GetCurrentItem()
        {
            if (_currentIndex >= 0 && _currentIndex < _items.Count)
                return _items[_currentIndex];
            // When nothing has been clicked, callers get a new Item rather than null.
            return new Item();
        }

        private void ArrangeItems()
        {
            if (_cellWidth == 0)
                return;
            // The scroll bar's width is reserved whether the bar shows or not. With a width of
            // 351, a 17-pixel bar and _midWidth 4, usable is 330, giving 330 / 40 = 8 columns.
            int usable = ClientSize.Width - SystemInformation.VerticalScrollBarWidth - _midWidth;
            // There is at least one column, so a narrow control still lays the items out and the %
            // and / in CellRect never divide by zero.
            _columns = Math.Max(1, usable / (_cellWidth + _midWidth));
            // Rounds up: 20 items in 8 columns take 3 rows, so the scroll height becomes 4 + 3 ×
            // 54 = 166.
            int rows = (_items.Count + _columns - 1) / _columns;
            // A width of 0 leaves horizontal scrolling off, so only the height scrolls.
            AutoScrollMinSize = new Size(0, _midWidth + rows * (_cellHeight + _midWidth));
        }

        private Rectangle CellRect(int index)
        {
            int col = index % _columns, row = index / _columns;
            // AutoScrollPosition is negative when scrolled, so adding it moves each cell to where
            // it shows. Index 9 with 8 columns is column 1, row 1, at x = 4 + 40 = 44 before
            // scrolling.
            return new Rectangle(_midWidth + col * (_cellWidth + _midWidth) + AutoScrollPosition.X,
                _midWidth + row * (_cellHeight + _midWidth) + AutoScrollPosition.Y, _cellWidth, _cellHeight);
        }

        private int IndexAt(Point p)
        {
            if (_cellWidth == 0)
                return -1;
            // Checks every cell in order and returns the first that contains the point; the gaps
            // between cells give -1.
            for (int i = 0; i < _items.Count; i++)
            {
                if (CellRect(i).Contains(p))
                    return i;
            }
            return -1;
        }

        #endregion

        #region 绘制和鼠标

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_cellWidth == 0)
                return;
            Graphics g = e.Graphics;
            using (Pen border = new Pen(_outBorderColor))
            using (Pen hot = new Pen(Color.SteelBlue))
            using (Brush back = new SolidBrush(Color.FromArgb(60, Color.SteelBlue)))
            {
                for (int i = 0; i < _items.Count; i++)
                {
                    Rectangle r = CellRect(i);
                    // Cells outside the area being repainted are skipped.
                    if (!r.IntersectsWith(e.ClipRectangle))
                        continue;
                    Item item = _items[i];
                    if (i == _currentIndex)
                        g.FillRectangle(back, r);
                    // The hovered or current cell gets the blue border. Width and height less 1
                    // keep the pen inside the cell.
                    g.DrawRectangle(i == _hotIndex || i == _currentIndex ? hot : border, r.X, r.Y, r.Width - 1, r.Height - 1);
                    // The image area is the cell less its margins and the text line, which is the
                    // w by h worked out in Draw.
                    Rectangle imgRect = new Rectangle(r.X + 2, r.Y + 2, _cellWidth - 4, _cellHeight - Font.Height - 6);
                    if (item.Pic != null)
                    {
                        // With a zero size setting, the picture keeps its own size and is centred;
                        // otherwise it is stretched to fill the image area.
                        int iw = _imgWidth == 0 ? item.Pic.Width : imgRect.Width;
                        int ih = _imgHeight == 0 ? item.Pic.Height : imgRect.Height;
                        g.DrawImage(item.Pic, imgRect.X + (imgRect.Width - iw) / 2, imgRect.Y + (imgRect.Height - ih) / 2, iw, ih);
                    }
                    if (!string.IsNullOrEmpty(item.Text))
                    {
                        // The text sits in the line under the image area and is cut with an
                        // ellipsis when it is wider than the cell.
                        Rectangle textRect = new Rectangle(r.X, imgRect.Bottom, r.Width, Font.Height + 2);
                        TextRenderer.DrawText(g, item.Text, Font, textRect, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    }
                }
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The column count follows the new width, and the repaint comes from ResizeRedraw.
            ArrangeItems();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int i = IndexAt(e.Location);
            // Only a change of hovered cell resets the tooltip and repaints, so moving within one
            // cell does neither. A null text removes the tooltip.
            if (i != _hotIndex)
            {
                _hotIndex = i;
                toolTip.SetToolTip(this, i >= 0 ? _items[i].Text : null);
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _hotIndex = -1;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Takes focus so that mouse wheel events reach this control.
            Focus();
            int i = IndexAt(e.Location);
            if (i >= 0)
            {
                _currentIndex = i;
                Invalidate();
            }
            // A press on empty space keeps the current selection but records -1, which blocks the
            // Click and DoubleClick that follow.
            _downIndex = i;
        }

        /// <summary>
        /// Cell under the last mouse press, read by OnClick and OnDoubleClick.
        /// </summary>
        private int _downIndex = -1;

        protected override void OnClick(EventArgs e)
        {
            if (_downIndex >= 0)
                base.OnClick(e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            if (_downIndex >= 0)
                base.OnDoubleClick(e);
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            // Cell positions depend on AutoScrollPosition, so the whole visible area is redrawn
            // after a scroll or a wheel turn.
            Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            Invalidate();
        }

        #endregion
    }
}
