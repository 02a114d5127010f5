/*
 * Declares user32 entry points and flags for window transparency. A caller reads the extended
 * style with GetWindowLong at GWL_EXSTYLE, ORs in WS_EX_LAYERED, writes it back with
 * SetWindowLong, then calls SetLayeredWindowAttributes, which needs that style set first.
 */
using System;
using System.Runtime.InteropServices;

namespace ServiceMaster {
    internal class WinAPI {
        /// <summary>
        /// Passed in dwFlags: COLORKEY makes crKey-coloured pixels transparent, ALPHA applies
        /// bAlpha (0 clear, 255 opaque). Both flags can be ORed together.
        /// </summary>
        public static UInt32 LWA_COLORKEY = 0x01;
        public static UInt32 LWA_ALPHA = 0x02;
        public enum ExWindowStyle : uint {
            WS_EX_LAYERED = 0x00080000
        }
        public enum WindowStyle : int {
            /// <summary>
            /// Negative offset that makes Get/SetWindowLong access the extended style, not window
            /// memory.
            /// </summary>
            GWL_EXSTYLE = -20
        }

        [DllImport("user32.dll")]
        public static extern IntPtr GetWindow();
        [DllImport("user32.dll")]
        public static extern bool SetLayeredWindowAttributes(IntPtr hwnd, UInt32 crKey, byte bAlpha, UInt32 dwFlags);
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern Int32 SetClassLong(IntPtr hwnd, Int32 nIndex, Int32 dwNewLong);
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern Int32 GetClassLong(IntPtr hwnd, Int32 nIndex);
        [DllImport("user32.dll")]
        public static extern UInt32 SetWindowLong(IntPtr hwnd, Int32 nIndex, UInt32 dwNewLong);
        [DllImport("user32.dll")]
        public static extern UInt32 GetWindowLong(IntPtr hwnd, Int32 nIndex);
    }
}
