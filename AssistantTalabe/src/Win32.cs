using System;
using System.Runtime.InteropServices;

namespace AssistantTalabe
{
    /// <summary>The user32 calls with which the widget hands a drag to Windows.</summary>
    internal static class Win32
    {
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);
    }
}
