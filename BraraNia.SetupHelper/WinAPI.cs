using System;
using System.Runtime.InteropServices;

namespace BraraNia.SetupHelper {
    /// <summary>
    /// From https://msdn.microsoft.com/en-us/library/windows/desktop/ms633548(v=vs.85).aspx
    /// </summary>
    public static class WinAPI {
        [DllImport("user32.dll")]
        static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll")]
        static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        public static void SetConsoleVisibility(string consoleTitle, bool visible) {
            // With a null class name, the first top-level window whose title matches exactly is
            // used; if none, nothing happens.
            IntPtr findConsole = FindWindow(null, consoleTitle);
            if (findConsole != IntPtr.Zero) {
                // ShowWindow returns prior visibility, not success; the result is unused.
                if (!visible) ShowWindow(findConsole, (int)Sw.Hide);
                else ShowWindow(findConsole, (int)Sw.Normal);
            }
        }

        [Flags]
        public enum Sw {
            //
            // Podsumowanie:
            //     Hides the window and activates another window.
            Hide = 0,
            //
            // Podsumowanie:
            //     Activates and displays a window. If the window is minimized or maximized, the
            //     system restores it to its original size and position. An application should specify
            //     this flag when displaying the window for the first time.
            Normal = 1,

            /// <summary>
            /// Aliases share values: Normal and ShowNormal are both 1; Max repeats the highest
            /// code, 11.
            /// </summary>
            ShowNormal = 1,

            ShowMinimized = 2,

            Maximize = 3,

            ShowMaximized = 3,

            ShowNoActivate = 4,

            Show = 5,

            Minimize = 6,

            ShowMinNoActive = 7,

            ShowNA = 8,

            Restore = 9,

            ShowDefault = 10,

            ForceMinimized = 11,

            Max = 11
        }
    }

}
