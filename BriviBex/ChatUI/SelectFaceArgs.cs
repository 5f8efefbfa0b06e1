/*
 * Carries the face picked in ImagePopup to Selected handlers; Img is set only here.
 */
using System;

namespace BriviBex.ChatUI
{
    /// <summary>
    /// 选中的表情
    /// </summary>
    public class SelectFaceArgs : EventArgs
    {
        public SelectFaceArgs(ImagePopup.FaceImage img)
        {
            Img = img;
        }

        public ImagePopup.FaceImage Img { get; private set; }
    }
}
