using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Windows API calls used by the forms: trimming the process's working set when a window
    /// closes, and finding the window under the mouse.
    /// </summary>
    public static class WinApiOperater
    {
        [DllImport("kernel32.dll")]
        public static extern IntPtr GetCurrentProcess();

        [DllImport("kernel32.dll")]
        public static extern bool SetProcessWorkingSetSize(IntPtr process, int minimumWorkingSetSize, int maximumWorkingSetSize);

        [DllImport("user32.dll")]
        public static extern IntPtr GetDesktopWindow();

        [DllImport("user32.dll")]
        public static extern IntPtr GetParent(IntPtr hWnd);

        /// <summary>
        /// The window under a screen point: the first shown form that holds it (Mono's forms are
        /// no windows the Windows API knows).
        /// </summary>
        public static IntPtr WindowFromPoint(Point point)
        {
            foreach (Form form in Application.OpenForms)
                if (form.Visible && form.Bounds.Contains(point))
                    return form.Handle;
            return IntPtr.Zero;
        }
    }
}
