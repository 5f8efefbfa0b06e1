using System.Drawing;
using System.Windows.Forms;

namespace Component.CheckBoxEx
{
    /// <summary>
    /// 平面复选框
    /// </summary>
    public class CheckBoxEx : CheckBox
    {
        public CheckBoxEx()
        {
            FlatStyle = FlatStyle.Flat;
            BaseColor = Color.FromArgb(51, 161, 224);
        }

        /// <summary>
        /// 边框与勾选颜色
        /// </summary>
        public Color BaseColor
        {
            get { return FlatAppearance.BorderColor; }
            set { FlatAppearance.BorderColor = value; FlatAppearance.CheckedBackColor = value; }
        }
    }
}
