/*
 * Tests drive WinAPI wrappers on a window from GetWindow: layered alpha fails until WS_EX_LAYERED
 * joins the extended style, and SetClassLong returns the value it replaced.
 */
using System;
using Xunit;

namespace ServiceMaster {
    public class WinAPITests {
        [Fact]
        public void LayeredAttributesNeedTheLayeredStyle() {
            IntPtr hwnd = WinAPI.GetWindow();
            Int32 index = (Int32)WinAPI.WindowStyle.GWL_EXSTYLE;
            Assert.False(WinAPI.SetLayeredWindowAttributes(hwnd, 0, 128, WinAPI.LWA_ALPHA));
            // ORing into the current style keeps existing bits.
            WinAPI.SetWindowLong(hwnd, index, WinAPI.GetWindowLong(hwnd, index) | (UInt32)WinAPI.ExWindowStyle.WS_EX_LAYERED);
            Assert.True(WinAPI.SetLayeredWindowAttributes(hwnd, 0, 128, WinAPI.LWA_ALPHA));
        }

        [Fact]
        public void SetClassLongReturnsThePreviousValue() {
            IntPtr hwnd = WinAPI.GetWindow();
            // Seeds a known value so the next call's return is predictable.
            WinAPI.SetClassLong(hwnd, -26, 3);
            Assert.Equal(3, WinAPI.SetClassLong(hwnd, -26, 8));
            Assert.Equal(8, WinAPI.GetClassLong(hwnd, -26));
        }
    }
}
