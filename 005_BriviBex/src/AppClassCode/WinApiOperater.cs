using System;
using System.Drawing;
using System.Runtime.InteropServices;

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

        [DllImport("user32.dll")]
        public static extern IntPtr WindowFromPoint(Point point);
    }
}
