/*
 * Maps face numbers to images from Resources and caches them: online faces in one dictionary and
 * their grayscale offline versions in another, both guarded by one lock. An offline image is
 * always drawn from the cached online image for the same number. Tray icons are not cached; they
 * are built again from the cached images on every call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace Common
{
    /// <summary>
    /// 系统头像：编号 0-5 男生，100-105 女生，200-217 清新，301-378 卡通，1000 群组；其它编号用 0 号。
    /// 离线头像为在线头像的灰度图。
    /// </summary>
    public static class FaceManager
    {
        /// <summary>
        /// Keyed by the number asked for, so each number that falls back to man0 gets its own entry
        /// holding the fallback image.
        /// </summary>
        private static readonly Dictionary<int, Image> onLine = new Dictionary<int, Image>();
        private static readonly Dictionary<int, Image> outLine = new Dictionary<int, Image>();
        private static readonly object syncRoot = new object();

        public static Image GetUserFaceForOnLine(int iconIndex)
        {
            lock (syncRoot)
            {
                Image img;
                // A miss loads the resource once; later calls for the same number return the
                // stored image.
                if (!onLine.TryGetValue(iconIndex, out img))
                {
                    img = GetFace(iconIndex);
                    onLine[iconIndex] = img;
                }
                return img;
            }
        }

        /// <summary>
        /// This method already holds syncRoot when it calls GetUserFaceForOnLine, which takes the
        /// same lock again; Monitor locks are reentrant on one thread, so this does not block.
        /// </summary>
        public static Image GetUserFaceForOutLine(int iconIndex)
        {
            lock (syncRoot)
            {
                Image img;
                if (!outLine.TryGetValue(iconIndex, out img))
                {
                    // Because the gray copy is made from the online image, both caches follow the
                    // fallback rule in GetFace.
                    img = ToGray(GetUserFaceForOnLine(iconIndex));
                    outLine[iconIndex] = img;
                }
                return img;
            }
        }

        /// <summary>
        /// A new Icon is made on every call, because nothing here stores the converted icon.
        /// </summary>
        public static Icon GetUserFaceIcoForOnLine(int iconIndex)
        {
            return ToIcon(GetUserFaceForOnLine(iconIndex));
        }

        public static Icon GetUserFaceIcoForOutLine(int iconIndex)
        {
            return ToIcon(GetUserFaceForOutLine(iconIndex));
        }

        /// <summary>
        /// Ranges map to resource names by offset: 3 gives man3, 102 gives woman2, 205 gives
        /// qingxin6 (offset 199), 350 gives cartoon_50 and 1000 gives the small group icon. Numbers
        /// such as 6, 106 or 300 fall in no range and get man0.
        /// </summary>
        private static Image GetFace(int i)
        {
            if (i >= 0 && i <= 5) return (Image)Resources.ResourceManager.GetObject("man" + i);
            if (i >= 100 && i <= 105) return (Image)Resources.ResourceManager.GetObject("woman" + (i - 100));
            if (i >= 200 && i <= 217) return (Image)Resources.ResourceManager.GetObject("qingxin" + (i - 199));
            if (i >= 301 && i <= 378) return (Image)Resources.ResourceManager.GetObject("cartoon_" + (i - 300));
            if (i == 1000) return Resources.groupIcon_small;
            return Resources.man0;
        }

        /// <summary>
        /// 图片的灰色版本
        /// </summary>
        public static Image ToGray(Image source)
        {
            // Drawing into a new bitmap of the source's size leaves the source image unchanged.
            Bitmap gray = new Bitmap(source.Width, source.Height);
            using (Graphics g = Graphics.FromImage(gray))
            using (ImageAttributes ia = new ImageAttributes())
            {
                // Each output red, green and blue is 0.3·R + 0.59·G + 0.11·B of the input, while
                // alpha passes through; pure red (255, 0, 0) becomes a gray of about 76 on every
                // channel.
                ia.SetColorMatrix(new ColorMatrix(new float[][]
                {
                    new float[] { 0.3f, 0.3f, 0.3f, 0, 0 },
                    new float[] { 0.59f, 0.59f, 0.59f, 0, 0 },
                    new float[] { 0.11f, 0.11f, 0.11f, 0, 0 },
                    new float[] { 0, 0, 0, 1, 0 },
                    new float[] { 0, 0, 0, 0, 1 }
                }));
                // Drawing with these attributes applies the matrix to every pixel of the full
                // source rectangle.
                g.DrawImage(source, new Rectangle(0, 0, source.Width, source.Height), 0, 0, source.Width, source.Height, GraphicsUnit.Pixel, ia);
            }
            return gray;
        }

        /// <summary>
        /// 16x16 托盘图标
        /// </summary>
        private static Icon ToIcon(Image image)
        {
            // The image is scaled to 16x16 before the icon is made from the scaled bitmap's
            // handle.
            using (Bitmap small = new Bitmap(image, 16, 16))
                return Icon.FromHandle(small.GetHicon());
        }
    }
}
