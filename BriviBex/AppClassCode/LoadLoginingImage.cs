/*
 * Shows an image in a borderless, topmost window that stays out of the taskbar, on a thread of its
 * own. Show starts that thread with the image. ShowLoginingForm sizes the window to the image,
 * shows it, and then loops forever calling Application.DoEvents. Setting Opactiy raises a flag
 * that the loop reads; on the next pass it calls SetBitmap, which clears the flag and pushes the
 * bitmap through UpdateLayeredWindow with per-pixel alpha scaled by that opacity. FormMove and
 * FormPoint pass straight through to the window, and Hide ends the loop by aborting the thread.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace BriviBex.AppClassCode
{
    public class LoadLoginingImage
    {
        #region 非托管代码定义

        /// <summary>
        /// P/Invoke signatures for the GDI and user32 calls SetBitmap needs. Each handle from
        /// GetDC, CreateCompatibleDC and GetHbitmap must be paired with ReleaseDC, DeleteDC or
        /// DeleteObject respectively.
        /// </summary>
        public class Win32API
        {
            /// <summary>
            /// 创建一个与指定设备兼容的内存设备上下文环境（DC）
            /// </summary>
            /// <param name="hDC">一个已存在的设备上下文环境的句柄</param>
            /// <returns></returns>
            [DllImport("gdi32.dll", EntryPoint = "CreateCompatibleDC")]
            public static extern IntPtr CreateCompatibleDC(IntPtr hDC);

            /// <summary>
            /// 选择一对象到指定的设备上下文环境中，该新对象替换先前的相同类型的对象
            /// </summary>
            /// <param name="hDC"></param>
            /// <param name="hObject"></param>
            /// <returns></returns>
            [DllImport("gdi32.dll", EntryPoint = "SelectObject")]
            public static extern IntPtr SelectObject(IntPtr hDC, IntPtr hObject);

            /// <summary>
            /// 取得设备描述表
            /// </summary>
            /// <param name="hWnd"></param>
            /// <returns></returns>
            [DllImport("user32.dll", EntryPoint = "GetDC", CharSet = CharSet.Auto)]
            public static extern IntPtr GetDC(IntPtr hWnd);

            /// <summary>
            /// 更新一个分层窗口的位置， 大小， 形状， 内容 和 半透明度
            /// </summary> 
            [DllImport("User32.dll", EntryPoint = "UpdateLayeredWindow", CharSet = CharSet.Auto)]
            public static extern bool UpdateLayeredWindow
                                      (
                                          IntPtr hwnd,
                                          IntPtr hdcDst,
                                          ref POINT pptDst,
                                          ref SIZE psize,
                                          IntPtr hdcSrc,
                                          ref POINT pprSrc,
                                          int crKey,
                                          ref BLENDFUNCTION pblend,
                                          int dwFlags
                                       );

            /// <summary>
            /// 释放设备上下文环境（DC）供其他应用程序使用
            /// </summary>
            /// <param name="hWnd"></param>
            /// <param name="hDC"></param>
            /// <returns></returns>
            [DllImport("user32.dll", EntryPoint = "ReleaseDC", CharSet = CharSet.Auto)]
            public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

            /// <summary>
            /// 删除一逻辑笔、画笔、字体、位图、区域或者调色板，释放所有与该对象有关的系统资源，在对象被删除之后，指定的句柄也就失效了
            /// </summary>
            /// <param name="hObject"></param>
            /// <returns></returns>
            [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
            public static extern bool DeleteObject(IntPtr hObject);

            /// <summary>
            /// 删除指定的设备上下文环境（DC）
            /// </summary>
            /// <param name="hDC"></param>
            /// <returns></returns>
            [DllImport("gdi32.dll", EntryPoint = "DeleteDC")]
            public static extern IntPtr DeleteDC(IntPtr hDC);
        }

        /// <summary>
        /// Pack = 1 keeps the four byte fields contiguous, matching the native four-byte
        /// BLENDFUNCTION that UpdateLayeredWindow reads by reference.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct BLENDFUNCTION
        {
            public byte BlendOp;
            public byte BlendFlags;
            public byte SourceConstantAlpha;
            public byte AlphaFormat;
        }

        /// <summary>
        /// These are values for the BlendOp and AlphaFormat fields; SetBitmap writes the literals 0
        /// and 1 instead of going through this enum.
        /// </summary>
        public enum AlphaFlags : byte
        {
            AC_SRC_OVER = 0x00,
            AC_SRC_ALPHA = 0x01,
        }

        /// <summary>
        /// With default sequential layout, POINT and SIZE each marshal as two 32-bit integers, the
        /// form UpdateLayeredWindow takes for positions and sizes.
        /// </summary>
        public struct POINT
        {
            public int x;
            public int y;
        }

        public struct SIZE
        {
            public int cx;
            public int cy;
        }

        /// <summary>
        /// Flags for UpdateLayeredWindow's last argument; SetBitmap passes only ULW_ALPHA.
        /// </summary>
        public enum UpdateLayeredWindowsFlags : int
        {
            ULW_COLORKEY = 0x00000001,
            ULW_ALPHA = 0x00000002,
            ULW_OPAQUE = 0x00000004,
        }

        #endregion

        #region 数据

        /// <summary>
        /// Any set, even to the same value, marks an update as pending so the display loop
        /// reapplies the bitmap once. A value of 255 leaves per-pixel alpha as it is, while 128
        /// scales it to about half.
        /// </summary>
        public byte Opactiy
        {
            get { return m_Opactiy; }
            set { m_Opactiy = value; m_SetOpactiy = true; }
        }
        private byte m_Opactiy = 255;

        /// <summary>
        /// Forwards to the window's own flag. While it is true, the window answers message 0x0084
        /// with 2 instead of the default handling.
        /// </summary>
        public bool FormMove
        {
            get { return m_Form.m_FormMove; }
            set { m_Form.m_FormMove = value; }
        }

        /// <summary>
        /// Reads and writes the window's Location directly; SetBitmap takes its position from Left
        /// and Top at each update.
        /// </summary>
        public Point FormPoint
        {
            get { return m_Form.Location; }
            set { m_Form.Location = value; }
        }

        /// <summary>
        /// The window is created together with this object, so FormMove and FormPoint act on it
        /// even before Show is called.
        /// </summary>
        private ShowForm m_Form = new ShowForm();
        /// <summary>
        /// Pending-update flag shared by the Opactiy setter and the display loop; SetBitmap clears
        /// it.
        /// </summary>
        private bool m_SetOpactiy = false;
        #endregion

        private class ShowForm : Form
        {
            public bool m_FormMove = false;
            public ShowForm()
            {
                this.FormBorderStyle = FormBorderStyle.None;
                this.TopMost = true;
                this.ShowInTaskbar = false;
                this.StartPosition = FormStartPosition.Manual;
            }

            protected override CreateParams CreateParams
            {
                get
                {
                    // ExStyle is read when the handle is created, so the added bit is present from
                    // the moment the window exists.
                    CreateParams param = base.CreateParams;
                    param.ExStyle |= 0x00080000;
                    return param;
                }
            }

            protected override void WndProc(ref Message m)
            {
                // Only message 0x0084 is intercepted, and only while m_FormMove is true; it then
                // returns 2 without calling the base handler. Every other message, and this one
                // when the flag is false, goes to base.WndProc.
                if (m.Msg == 0x0084 && m_FormMove)
                {
                    m.Result = new IntPtr(0x02);
                }
                else
                {
                    base.WndProc(ref m);
                }
            }
        }

        private void SetBitmap(Form p_Form, Bitmap p_Bitmap)
        {
            // The flag is cleared before the format check. A bitmap that is not 32bpp ARGB is
            // therefore skipped and not retried until Opactiy is set again.
            m_SetOpactiy = false;

            if (p_Bitmap.PixelFormat != PixelFormat.Format32bppArgb)
                return;

            // A screen DC from GetDC(IntPtr.Zero) serves as the destination DC, and a memory DC
            // compatible with it holds the source bitmap.
            IntPtr hDC = Win32API.GetDC(IntPtr.Zero);
            IntPtr m_hDC = Win32API.CreateCompatibleDC(hDC);
            IntPtr hBitmap = (IntPtr)(0);
            IntPtr hOldBitmap = (IntPtr)(0);

            try
            {
                // GetHbitmap creates a new GDI bitmap on every call, using fully transparent black
                // as the background; the finally block deletes it.
                hBitmap = p_Bitmap.GetHbitmap(Color.FromArgb(0)); ;
                // The memory DC's previous bitmap is kept so it can be selected back before the
                // new one is deleted.
                hOldBitmap = Win32API.SelectObject(m_hDC, hBitmap);

                SIZE size = new SIZE();
                size.cx = p_Bitmap.Width;
                size.cy = p_Bitmap.Height;

                POINT pointSrc = new POINT();
                // pointSrc carries the window's screen position as UpdateLayeredWindow's
                // destination point. pointDst, left at (0, 0), is passed as the origin within the
                // source DC.
                pointSrc.x = p_Form.Left;
                pointSrc.y = p_Form.Top;

                POINT pointDst = new POINT();

                BLENDFUNCTION blend = new BLENDFUNCTION();
                blend.BlendOp = 0;
                blend.BlendFlags = 0;
                // The constant alpha multiplies each pixel's own alpha. AlphaFormat 1
                // (AC_SRC_ALPHA) makes the call use the bitmap's per-pixel alpha, with BlendOp 0
                // (AC_SRC_OVER).
                blend.SourceConstantAlpha = m_Opactiy;
                blend.AlphaFormat = 1;

                // The size comes from the bitmap, so each update also sets the window to the
                // image's dimensions.
                Win32API.UpdateLayeredWindow(p_Form.Handle, hDC, ref pointSrc, ref size, m_hDC, ref pointDst, 0, ref blend, (int)UpdateLayeredWindowsFlags.ULW_ALPHA);
            }
            finally
            {
                Win32API.ReleaseDC(IntPtr.Zero, hDC);
                // The old bitmap is selected back before DeleteObject because GDI does not delete
                // a bitmap that is still selected into a DC. The check skips this when no handle
                // was created.
                if (hBitmap != IntPtr.Zero)
                {
                    Win32API.SelectObject(m_hDC, hOldBitmap);
                    Win32API.DeleteObject(hBitmap);
                }
                Win32API.DeleteDC(m_hDC);
            }
        }

        private Thread m_Thread;
        /// <summary>
        /// 显示Form
        /// </summary>
        /// <param name="p_Image"></param>
        private void ShowLoginingForm(object p_Image)
        {
            // The lock is held for the whole endless loop. Any other code locking the same image
            // object blocks until this thread is aborted.
            lock (p_Image)
            {
                m_Image = (Bitmap)p_Image;
                m_Form.Size = m_Image.Size;
                m_Form.BackgroundImage = m_Image;
                m_Form.Show();

                // The loop never exits on its own; it keeps the window's messages pumped with
                // DoEvents until Hide aborts the thread.
                while (true)
                {
                    if (m_SetOpactiy == true)
                        SetBitmap(m_Form, m_Image);

                    Application.DoEvents();
                }
            }
        }


        private Bitmap m_Image;
        public void Show(Image p_Image)
        {
            // A null image starts no thread. Each non-null call creates a new thread and
            // overwrites m_Thread, so Hide aborts only the latest one.
            if (p_Image == null)
                return;

            m_Thread = new Thread(new ParameterizedThreadStart(ShowLoginingForm));
            m_Thread.Start(p_Image);
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        public void Hide()
        {
            // Before any thread has been started, m_Thread is null and Hide does nothing.
            if (m_Thread != null)
                m_Thread.Abort();
        }
    }
}
