using System.Windows.Forms;

namespace BriviBex.AppClassCode
{
    /// <summary>
    /// Functions of the main window that need no chat window.
    /// </summary>
    public static class FCommon
    {
        /// <summary>
        /// Lets the user cut a region of the screen (the Ctrl+Q hot key) and puts it on the
        /// clipboard, ready to paste into a chat.
        /// </summary>
        public static void ScreenCut()
        {
            CaptureImage.CaptureImageTool ct = new CaptureImage.CaptureImageTool();
            if (ct.ShowDialog() == DialogResult.OK && ct.Image != null)
            {
                Clipboard.SetImage(ct.Image);
            }
        }
    }
}
