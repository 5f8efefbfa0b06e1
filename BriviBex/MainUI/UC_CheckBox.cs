/*
 * Draws a login check box as its background image, on or off from the skin resources, with
 * CheckText painted to its right. Setting Checked swaps the image and repaints, and a click flips
 * Checked through the same setter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BriviBex.MainUI
{
    /// <summary>
    /// 登录界面的复选框：皮肤中的选中/未选中图片加文字。
    /// A click toggles Checked before the Click event is raised, so a Click handler reads the new
    /// state.
    /// </summary>
    public partial class UC_CheckBox : UserControl
    {
        private bool _checked = false;
        private string _checkText = string.Empty;

        public UC_CheckBox()
        {
            InitializeComponent();
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            // Starts with the off image, matching the unchecked _checked.
            BackgroundImage = Configtion.SkinResource.LoginCheckBoxOffImage;
        }

        /// <summary>
        /// 显示的文字
        /// </summary>
        public string CheckText
        {
            get { return _checkText; }
            set
            {
                _checkText = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 是否选中
        /// </summary>
        public bool Checked
        {
            get { return _checked; }
            set
            {
                _checked = value;
                BackgroundImage = _checked ? Configtion.SkinResource.LoginCheckBoxOnImage : Configtion.SkinResource.LoginCheckBoxOffImage;
                Invalidate();
            }
        }

        protected override void OnClick(EventArgs e)
        {
            // Goes through the setter so that the image changes too.
            Checked = !Checked;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The text starts 3 pixels right of the image, at 16 for a 13-pixel-wide image, or at
            // 16 when there is no image. BackgroundImageLayout None draws the image at its own
            // size in the top-left corner.
            int x = BackgroundImage != null ? BackgroundImage.Width + 3 : 16;
            TextRenderer.DrawText(e.Graphics, _checkText, Font, new Rectangle(x, 0, Width - x, Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }
}
