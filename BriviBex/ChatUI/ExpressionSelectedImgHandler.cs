using System.Drawing;

namespace BriviBex.ChatUI
{
    /// <summary>
    /// Raised when an expression image has been picked.
    /// </summary>
    public delegate void ExpressionSelectedImgHandler(object sender, Image e);
}
