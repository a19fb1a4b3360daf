/*
 * Declares the Win32 GetLastInputInfo call from user32.dll and its LASTINPUTINFO structure.
 */
using System.Runtime.InteropServices;

namespace Raltefen.Connector.Tray.Services.PInvoke
{
    internal static class User32
    {
        public struct LASTINPUTINFO
        {
            /// <summary>
            /// Win32 requires this to be set to the structure's size before the call.
            /// </summary>
            public uint cbSize;
            /// <summary>
            /// Тик в момент последнего ввода
            /// </summary>
            public uint dwTime;
        }

        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);
    }
}
