using System.Windows.Forms;

namespace Component
{
    /// <summary>
    /// 文本框
    /// </summary>
    public class GlassText : TextBox
    {
    }
}
