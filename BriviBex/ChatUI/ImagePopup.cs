/*
 * Shows a borderless, topmost picker of face images read from two folders, drawn as a paged grid
 * that the form paints itself. Init must run first: it sizes the client area from the cell size,
 * columns and rows, loads both lists and shows the first default page. Show(x, y) then places and
 * activates the form. ShowPage owns the view state (_showCustom, _page, _hotIndex) and lays out
 * the bottom bar, while the mouse handlers map points to cells through CellRect and IndexAt.
 * Adding or deleting custom faces changes the files on disk and then reloads the custom list from
 * the folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BriviBex.ChatUI
{
    /// <summary>
    /// 表情选择弹出框：ImagePath 下的默认表情和 CustomImagePath 下的自定义表情，按页排成网格。
    /// A click on a face raises Selected and hides the box; so does leaving it for another window.
    /// </summary>
    public partial class ImagePopup : Form
    {
        /// <summary>
        /// 一个表情文件
        /// </summary>
        public class FaceImage
        {
            public string FullName { get; internal set; }
            public string FileName { get; internal set; }
            public bool IsCustom { get; internal set; }
            internal Image Image { get; set; }
        }

        /// <summary>
        /// Raised only by a left click on a filled cell, after the form has been hidden.
        /// </summary>
        public event SelectFaceHnadler Selected;

        /// <summary>
        /// LoadFaces compares these with the lower-cased extension and skips any other file in the
        /// folder.
        /// </summary>
        private static readonly string[] ImageExtensions = { ".gif", ".png", ".jpg", ".jpeg", ".bmp" };

        /// <summary>
        /// These are the defaults until Init replaces them; with 7 columns and 4 rows a page holds
        /// 28 faces.
        /// </summary>
        private int _cellWidth = 30, _cellHeight = 30, _imgWidth = 20, _imgHeight = 20, _columns = 7, _rows = 4;
        private List<FaceImage> _faces = new List<FaceImage>();
        private List<FaceImage> _customFaces = new List<FaceImage>();
        /// <summary>
        /// _showCustom picks the list that CurrentFaces returns; _page is zero-based; _hotIndex is
        /// the on-page cell under the mouse, or -1 for none.
        /// </summary>
        private bool _showCustom = false;
        private int _page = 0;
        private int _hotIndex = -1;

        public ImagePopup()
        {
            InitializeComponent();
            // OnPaint redraws the whole grid on every Invalidate from mouse moves, so painting is
            // done here with double buffering.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
        }

        #region 属性

        /// <summary>
        /// 默认表情所在的文件夹（相对于程序所在的文件夹）
        /// </summary>
        public string ImagePath { get; set; }

        /// <summary>
        /// 自定义表情所在的文件夹
        /// </summary>
        public string CustomImagePath { get; set; }

        /// <summary>
        /// 可以添加和删除自定义表情
        /// </summary>
        public bool CanManage { get; set; }

        /// <summary>
        /// 鼠标所在的表情放大显示
        /// </summary>
        public bool ShowDemo { get; set; }

        private List<FaceImage> CurrentFaces
        {
            get { return _showCustom ? _customFaces : _faces; }
        }

        private int PageSize
        {
            get { return _columns * _rows; }
        }

        private int PageCount
        {
            // Ceiling division that never goes below 1, so an empty folder still shows 1/1. For
            // example, with 28 per page, 29 faces give (29+27)/28 = 2 pages and 0 faces give 1.
            get { return Math.Max(1, (CurrentFaces.Count + PageSize - 1) / PageSize); }
        }

        #endregion

        #region 方法

        /// <summary>
        /// 设置格子和图片的大小、列数和行数，并读入表情文件
        /// </summary>
        public void Init(int cellWidth, int cellHeight, int imgWidth, int imgHeight, int columns, int rows)
        {
            _cellWidth = cellWidth;
            _cellHeight = cellHeight;
            _imgWidth = imgWidth;
            _imgHeight = imgHeight;
            _columns = columns;
            _rows = rows;

            // The extra 3 pixels cover the 1-pixel inset from CellRect and the outline of the last
            // cells; 7 columns of 30 give 213.
            int width = _columns * _cellWidth + 3;
            ClientSize = new Size(width, _rows * _cellHeight + 3 + pnlBar.Height);
            lnkAdd.Visible = false;

            // Both folders are read on every call, so ImagePath and CustomImagePath must be set
            // before Init.
            _faces = LoadFaces(ImagePath, false);
            _customFaces = LoadFaces(CustomImagePath, true);
            ShowPage(false, 0);
        }

        /// <summary>
        /// 在屏幕坐标 (x, y) 处显示
        /// </summary>
        public void Show(int x, int y)
        {
            Location = new Point(x, y);
            // Clears any highlight left from the last time the form was shown.
            _hotIndex = -1;
            Show();
            // The form is activated so that clicking another window deactivates it, and
            // OnDeactivate then hides it.
            Activate();
        }

        private static string FullPath(string path)
        {
            // A null path becomes empty and so resolves to the program folder itself. Backslashes
            // become the platform separator.
            path = (path ?? string.Empty).Replace('\\', Path.DirectorySeparatorChar);
            // Relative paths are taken from Application.StartupPath.
            return Path.IsPathRooted(path) ? path : Path.Combine(Application.StartupPath, path);
        }

        private static List<FaceImage> LoadFaces(string path, bool isCustom)
        {
            List<FaceImage> list = new List<FaceImage>();
            string dir = FullPath(path);
            // A missing folder gives an empty list rather than an error.
            if (!Directory.Exists(dir))
                return list;
            foreach (string file in Directory.GetFiles(dir))
            {
                // The extension is lower-cased, so ".PNG" matches too.
                if (Array.IndexOf(ImageExtensions, Path.GetExtension(file).ToLower()) < 0)
                    continue;
                // Files that can't be read or decoded are skipped without notice.
                try
                {
                    FaceImage face = new FaceImage();
                    // All bytes are read before decoding, so the Image keeps no handle on the file
                    // and tsmDelete_Click can delete it.
                    face.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(file)));
                    face.FullName = new FileInfo(file).FullName;
                    face.FileName = Path.GetFileName(file);
                    face.IsCustom = isCustom;
                    list.Add(face);
                }
                catch (Exception) { }
            }
            //按文件名排序，数字名按数值
            list.Sort(delegate(FaceImage a, FaceImage b)
            {
                int na, nb;
                string ka = Path.GetFileNameWithoutExtension(a.FileName), kb = Path.GetFileNameWithoutExtension(b.FileName);
                // Names are compared as numbers only when both are whole integers, so "2" sorts
                // before "10"; otherwise they are compared ordinally, ignoring case.
                if (int.TryParse(ka, out na) && int.TryParse(kb, out nb))
                    return na.CompareTo(nb);
                return string.Compare(ka, kb, StringComparison.OrdinalIgnoreCase);
            });
            return list;
        }

        private void ShowPage(bool custom, int page)
        {
            _showCustom = custom;
            // The page is clamped only after _showCustom is set, because PageCount depends on the
            // current list. lnkAdd passes int.MaxValue to reach the last page; with 29 faces that
            // becomes page 1.
            _page = Math.Max(0, Math.Min(page, PageCount - 1));
            // The same cell now shows a different face, so the old highlight is dropped.
            _hotIndex = -1;

            // The shown category is bold with no underline, and the other one underlines on hover.
            lnkDefault.LinkBehavior = custom ? LinkBehavior.HoverUnderline : LinkBehavior.NeverUnderline;
            lnkDefault.Font = new Font(Font, custom ? FontStyle.Regular : FontStyle.Bold);
            lnkCustom.LinkBehavior = custom ? LinkBehavior.NeverUnderline : LinkBehavior.HoverUnderline;
            lnkCustom.Font = new Font(Font, custom ? FontStyle.Bold : FontStyle.Regular);
            lnkAdd.Visible = custom && CanManage;
            lblPage.Text = string.Format("{0}/{1}", _page + 1, PageCount);
            lnkPrev.Enabled = _page > 0;
            lnkNext.Enabled = _page < PageCount - 1;

            //底栏：左边是两个分类（和添加），右边是翻页
            int x = 2;
            // The left group is laid out from x=2 with 2-pixel gaps, each link sized to its text
            // and centred vertically in the bar.
            foreach (Control c in new Control[] { lnkDefault, lnkCustom, lnkAdd })
            {
                c.Size = c.PreferredSize;
                c.Location = new Point(x, (pnlBar.Height - c.Height) / 2);
                x += c.Width + 2;
            }
            // The right group is laid out leftwards from the right edge, so lnkNext sits
            // rightmost, then lblPage, then lnkPrev.
            x = pnlBar.Width - 2;
            foreach (Control c in new Control[] { lnkNext, lblPage, lnkPrev })
            {
                c.Size = c.PreferredSize;
                x -= c.Width;
                c.Location = new Point(x, (pnlBar.Height - c.Height) / 2);
                x -= 2;
            }
            Invalidate();
        }

        private Rectangle CellRect(int i)
        {
            // Cells are numbered row by row within the page, with a 1-pixel inset. For example,
            // i=9 with 7 columns of 30 is column 2, row 1, at (61, 31).
            return new Rectangle(1 + (i % _columns) * _cellWidth, 1 + (i / _columns) * _cellHeight, _cellWidth, _cellHeight);
        }

        private int IndexAt(Point p)
        {
            // A point outside the grid, or over an empty cell past the end of the last page, gives
            // -1.
            for (int i = 0; i < PageSize; i++)
            {
                if (CellRect(i).Contains(p))
                    return _page * PageSize + i < CurrentFaces.Count ? i : -1;
            }
            return -1;
        }

        private FaceImage FaceAt(int i)
        {
            // Does no bounds check: i must be -1 (giving null) or an index that IndexAt or the
            // caller has checked.
            return i < 0 ? null : CurrentFaces[_page * PageSize + i];
        }

        #endregion

        #region 绘制和鼠标

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            using (Pen line = new Pen(Color.FromArgb(223, 230, 246)))
            using (Pen hot = new Pen(Color.RoyalBlue))
            {
                for (int i = 0; i < PageSize; i++)
                {
                    Rectangle r = CellRect(i);
                    g.DrawRectangle(line, r);
                    // The check comes first because FaceAt would index past the list for the empty
                    // trailing cells.
                    FaceImage face = _page * PageSize + i < CurrentFaces.Count ? FaceAt(i) : null;
                    if (face != null)
                        g.DrawImage(face.Image, r.X + (_cellWidth - _imgWidth) / 2, r.Y + (_cellHeight - _imgHeight) / 2, _imgWidth, _imgHeight);
                }
                // The highlight is drawn after all the cells, so its blue border covers the grey
                // grid lines.
                if (_hotIndex >= 0)
                {
                    Rectangle r = CellRect(_hotIndex);
                    g.DrawRectangle(hot, r.X, r.Y, r.Width, r.Height);

                    if (ShowDemo)
                    {
                        //放大显示：鼠标在左半边时显示在右上角，否则在左上角
                        Image img = FaceAt(_hotIndex).Image;
                        // The preview square is three cells across, using the smaller of cell
                        // width and height.
                        int size = Math.Min(_cellWidth * 3, _cellHeight * 3);
                        int col = _hotIndex % _columns;
                        // The preview goes in the corner away from the pointer. With 7 columns,
                        // _columns/2 is 3, so columns 0–2 put it at the top right and columns 3–6
                        // at x=1.
                        Rectangle demo = new Rectangle(col < _columns / 2 ? ClientSize.Width - size - 2 : 1, 1, size, size);
                        g.FillRectangle(Brushes.White, demo);
                        g.DrawRectangle(hot, demo);
                        // The image is fitted inside the square with a 3-pixel margin and enlarged
                        // at most 3 times. For example, a 20×20 image in a 90-pixel square gives
                        // 84/20 = 4.2, capped to 3, so it is drawn 60×60 with a 15-pixel offset.
                        float scale = Math.Min(1f * (size - 6) / img.Width, 1f * (size - 6) / img.Height);
                        scale = Math.Min(scale, 3f);
                        int w = (int)(img.Width * scale), h = (int)(img.Height * scale);
                        g.DrawImage(img, demo.X + (size - w) / 2, demo.Y + (size - h) / 2, w, h);
                    }
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int i = IndexAt(e.Location);
            // The form repaints only when the hot cell changes, not on every mouse move.
            if (i != _hotIndex)
            {
                _hotIndex = i;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _hotIndex = -1;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // IndexAt gives -1 for empty or outside points, and FaceAt turns that into null, so
            // such clicks do nothing.
            FaceImage face = FaceAt(IndexAt(e.Location));
            if (face == null)
                return;
            if (e.Button == MouseButtons.Left)
            {
                // The form is hidden before handlers run.
                Hide();
                if (Selected != null)
                    Selected(this, new SelectFaceArgs(face));
            }
            else if (e.Button == MouseButtons.Right && face.IsCustom && CanManage)
            {
                // The face is stored on the menu's Tag for tsmDelete_Click to read.
                cmsCustom.Tag = face;
                cmsCustom.Show(this, e.Location);
            }
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            // The context menu and the add dialog take focus from the form; without this check,
            // opening either of them would hide the picker.
            if (!cmsCustom.Visible && !_dialogOpen)
                Hide();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                Hide();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region 底栏

        /// <summary>
        /// Set only while lnkAdd's file dialog is open, so that OnDeactivate leaves the form shown.
        /// </summary>
        private bool _dialogOpen = false;

        private void lnkDefault_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowPage(false, 0);
        }

        private void lnkCustom_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowPage(true, 0);
        }

        private void lnkPrev_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowPage(_showCustom, _page - 1);
        }

        private void lnkNext_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowPage(_showCustom, _page + 1);
        }

        /// <summary>
        /// 添加自定义表情：把选中的图片复制到 CustomImagePath
        /// </summary>
        private void lnkAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The finally clears the flag even on a cancelled dialog (the return inside try) or a
            // failed copy.
            _dialogOpen = true;
            try
            {
                if (openFileDialog.ShowDialog(this) != DialogResult.OK)
                    return;
                string dir = FullPath(CustomImagePath);
                // Does nothing if the folder already exists.
                Directory.CreateDirectory(dir);
                foreach (string file in openFileDialog.FileNames)
                {
                    string target = Path.Combine(dir, Path.GetFileName(file));
                    // If the name is already taken, the file is copied under a new GUID name with
                    // the same extension, so an existing face is kept and File.Copy doesn't hit an
                    // existing target.
                    if (File.Exists(target))
                        target = Path.Combine(dir, Guid.NewGuid().ToString() + Path.GetExtension(file));
                    File.Copy(file, target);
                }
                // The list is reloaded from disk and sorted again, then the view moves to the last
                // page, which ShowPage clamps.
                _customFaces = LoadFaces(CustomImagePath, true);
                ShowPage(true, int.MaxValue);
            }
            finally
            {
                _dialogOpen = false;
            }
        }

        private void tsmDelete_Click(object sender, EventArgs e)
        {
            // Tag is set by the right click in OnMouseUp.
            FaceImage face = cmsCustom.Tag as FaceImage;
            if (face == null)
                return;
            // After the file is deleted the list is read again; ShowPage clamps _page if the last
            // page is now empty.
            File.Delete(face.FullName);
            _customFaces = LoadFaces(CustomImagePath, true);
            ShowPage(true, _page);
        }

        #endregion
    }
}
