using System.Drawing;
using System.Windows.Forms;

namespace Component.RadioButtonEx
{
    /// <summary>
    /// 平面单选框
    /// </summary>
    public class RadioButtonEx : RadioButton
    {
        public RadioButtonEx()
        {
            // The style must be Flat, or FlatAppearance colors are not used.
            FlatStyle = FlatStyle.Flat;
            BaseColor = Color.FromArgb(51, 161, 224);
        }

        /// <summary>
        /// 边框与选中颜色
        /// </summary>
        public Color BaseColor
        {
            // The setter writes both colors, so reading the border color gives the shared value.
            get { return FlatAppearance.BorderColor; }
            set { FlatAppearance.BorderColor = value; FlatAppearance.CheckedBackColor = value; }
        }
    }
}
