/*
 * Declares user32 and dwmapi functions as static extern methods so other player code can find,
 * message, restyle and frame native windows by handle; the class keeps no state.
 */
using System;
using System.Runtime.InteropServices;

namespace RENVOFEN
{
    /// <summary>
    /// Imports the native Windows APIs used by the player
    /// </summary>
    public sealed class ApisToUse
    {
        /// <summary>
        /// The A suffix binds the ANSI export; what the IntPtr result means depends on wMsg.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "SendMessageA")]
        public static extern IntPtr SendMessage(IntPtr Hwnd, int wMsg, IntPtr wParam, IntPtr lParam);
        /// <summary>
        /// A zero parent searches top-level windows, a null class or title matches any, and
        /// IntPtr.Zero means no match.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "FindWindowExA")]
        public static extern IntPtr FindWindowEx(IntPtr hwndParent, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);

        [DllImport("user32.dll", EntryPoint = "GetForegroundWindow")]
        public static extern IntPtr GetForegroundWindow();
        [DllImport("user32", EntryPoint = "SetParent")]
        private static extern IntPtr SetParent(Int32 hwndChild, Int32 hwndNewParent);
        [DllImport("user32", EntryPoint = "MoveWindow")]
        private static extern IntPtr MoveWindow(Int32 hwnd, Int32 x, Int32 y, Int32 nWidth, Int32 nHeight, [MarshalAs(UnmanagedType.U1)] bool bRepaint);
        /// <summary>
        /// The result is written into pfEnabled through the reference.
        /// </summary>
        [DllImport("dwmapi.dll", EntryPoint = "DwmIsCompositionEnabled")]
        public static extern void DwmIsCompositionEnabled(ref bool pfEnabled);
        [DllImport("dwmapi.dll", EntryPoint = "DwmExtendFrameIntoClientArea")]
        public static extern void DwmExtendFrameIntoClientArea(IntPtr hWnd, ref ApiParameters.WNDSIDES pMargins);

        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        public static extern bool ReleaseCapture();


        /// <summary>
        /// value replaces the whole 32-bit slot at index, so changing single style bits needs a
        /// GetWindowLong read first.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(IntPtr window, int index, int value);

        [DllImport("user32.dll", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(IntPtr window, int index);
    }
}
