/*
 * Keeps the user's font choice both in six controls and as a CSS string. A change in any control
 * reaches fontControl_Changed, which rebuilds the string with BuildFontStyle, stores it and raises
 * fontStyleChange. _loading is set while the constructor fills the lists and while SetFontStyle
 * reads a string into the controls, so those changes raise nothing. SetFontStyle updates only the
 * controls; FontStyle keeps its value until the next user change or until it is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BriviBex.ChatUI
{
    /// <summary>
    /// 字体设置栏：字体、字号、粗体、斜体、下划线、颜色。
    /// The chosen font is kept as a CSS style string (font-family, font-size in px, color,
    /// font-weight, text-decoration, font-style), the form the chat windows put into the style
    /// attribute of a message and of the send box's body.
    /// </summary>
    public partial class UC_FontStyle : UserControl
    {
        public delegate void FontStyleHandler(object sender, string fontStyle);

        /// <summary>
        /// 用户改变了字体
        /// </summary>
        public event FontStyleHandler fontStyleChange;

        private string _fontStyle = string.Empty;
        private Color _color = Color.Black;
        /// <summary>
        /// True while the controls are filled in code; fontControl_Changed then does nothing.
        /// </summary>
        private bool _loading = false;

        public UC_FontStyle()
        {
            InitializeComponent();

            _loading = true;
            foreach (FontFamily ff in FontFamily.Families)
                cbFontName.Items.Add(ff.Name);
            // The default font and size are selected inside the _loading guard, so building the
            // control raises no event.
            SelectFontName("宋体");
            for (int i = 9; i <= 36; i++)
                cbFontSize.Items.Add(i.ToString());
            cbFontSize.SelectedItem = "12";
            btnColor.BackColor = _color;
            _loading = false;
        }

        /// <summary>
        /// 字体样式（CSS）
        /// </summary>
        public string FontStyle
        {
            get { return _fontStyle; }
            set { _fontStyle = value; }
        }

        /// <summary>
        /// 按样式字符串设置各个选项，不触发 fontStyleChange。
        /// </summary>
        public void SetFontStyle(string fontStyle)
        {
            _loading = true;
            try
            {
                // Parts without a colon, such as the empty one after a trailing semicolon, are
                // skipped, and keys are matched without regard to case.
                foreach (string part in fontStyle.Split(';'))
                {
                    int i = part.IndexOf(':');
                    if (i < 0)
                        continue;
                    string key = part.Substring(0, i).Trim().ToLower();
                    string value = part.Substring(i + 1).Trim();
                    switch (key)
                    {
                        case "font-family":
                            SelectFontName(value);
                            break;
                        case "font-size":
                            // The unit is stripped, so "14px" selects 14. A size missing from the
                            // 9 to 36 list, such as 40, is added first so that it can be selected.
                            string size = value.ToLower().Replace("px", "").Replace("pt", "").Trim();
                            if (!cbFontSize.Items.Contains(size))
                                cbFontSize.Items.Add(size);
                            cbFontSize.SelectedItem = size;
                            break;
                        case "color":
                            // The colour is kept in _color as well as on the button, because
                            // BuildFontStyle reads _color.
                            _color = ColorTranslator.FromHtml(value);
                            btnColor.BackColor = _color;
                            break;
                        case "font-weight":
                            int weight;
                            // "700" or "bold" checks the box, while "400" or "normal" clears it.
                            chkBold.Checked = value.ToLower() == "bold" || value.ToLower() == "bolder" || (int.TryParse(value, out weight) && weight >= 600);
                            break;
                        case "text-decoration":
                            // Uses Contains, so "underline overline" also checks the box.
                            chkUnderline.Checked = value.ToLower().Contains("underline");
                            break;
                        case "font-style":
                            chkItalic.Checked = value.ToLower() == "italic";
                            break;
                    }
                }
            }
            finally
            {
                // Reset in finally, so an exception while parsing doesn't leave the control
                // ignoring later changes.
                _loading = false;
            }
        }

        private void SelectFontName(string name)
        {
            // A font name that isn't in the list is put at the top, so it can still be shown and
            // written back.
            if (!cbFontName.Items.Contains(name))
                cbFontName.Items.Insert(0, name);
            cbFontName.SelectedItem = name;
        }

        private string BuildFontStyle()
        {
            // Color.FromArgb(R, G, B) drops the known-colour identity so that ToHtml gives hex,
            // turning Color.Black into "#000000". The default result is
            // "font-family:宋体;font-size:12px;color:#000000;font-weight:normal;text-decoration:none;font-style:normal".
            return string.Format("font-family:{0};font-size:{1}px;color:{2};font-weight:{3};text-decoration:{4};font-style:{5}",
                cbFontName.Text,
                cbFontSize.Text,
                ColorTranslator.ToHtml(Color.FromArgb(_color.R, _color.G, _color.B)),
                chkBold.Checked ? "bold" : "normal",
                chkUnderline.Checked ? "underline" : "none",
                chkItalic.Checked ? "italic" : "normal");
        }

        /// <summary>
        /// Shared handler for both lists and the three check boxes; btnColor_Click also calls it
        /// after a colour is chosen.
        /// </summary>
        private void fontControl_Changed(object sender, EventArgs e)
        {
            if (_loading)
                return;
            _fontStyle = BuildFontStyle();
            if (fontStyleChange != null)
                fontStyleChange(this, _fontStyle);
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current colour, and Cancel changes nothing and raises no
            // event.
            colorDialog.Color = _color;
            if (colorDialog.ShowDialog(this) == DialogResult.OK)
            {
                _color = colorDialog.Color;
                btnColor.BackColor = _color;
                fontControl_Changed(sender, e);
            }
        }
    }
}
