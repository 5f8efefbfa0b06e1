using System.Drawing;

namespace BriviBex.ChatUI
{
    /// <summary>
    /// 表情/头像选择控件中的一项。
    /// One picture of UC_ExpressionSelector, with the text shown under it and two free values
    /// the callers keep with it (frmFaceSelector keeps the avatar code in strMsg1).
    /// </summary>
    public class Item
    {
        /// <summary>
        /// 图片
        /// </summary>
        public Image Pic { get; set; }

        /// <summary>
        /// 显示在图片下方的文字
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// 图片文件路径
        /// </summary>
        public string Path { get; set; }

        public string strMsg1 { get; set; }

        public string strMsg2 { get; set; }
    }
}
