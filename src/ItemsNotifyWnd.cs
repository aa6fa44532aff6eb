using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace DiabloTool
{
    /// <summary>
    /// A hidden top-level window of its own class, so the game side can find it with FindWindow
    /// and send it the item lists as WM_COPYDATA. Not a message-only window, which FindWindow
    /// does not find.
    /// </summary>
    class ItemsNotifyWnd
    {
        public delegate IntPtr WndProc(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct WNDCLASS
        {
            public uint style;
            public WndProc lpfnWndProc;
            public int cbClsExtra;
            public int cbWndExtra;
            public IntPtr hInstance;
            public IntPtr hIcon;
            public IntPtr hCursor;
            public IntPtr hbrBackground;
            public string lpszMenuName;
            public string lpszClassName;
        }

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        static extern ushort RegisterClassW(ref WNDCLASS lpWndClass);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        static extern IntPtr CreateWindowExW(int dwExStyle, string lpClassName, string lpWindowName, int dwStyle,
            int x, int y, int nWidth, int nHeight, IntPtr hWndParent, IntPtr hMenu, IntPtr hInstance, IntPtr lpParam);

        [DllImport("user32.dll")]
        static extern IntPtr DefWindowProcW(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        private WndProc handler;
        // user32 calls the window procedure through a pointer, so the delegate must live as long
        // as the window does.
        private WndProc wndProc;
        // The handler touches the form, so it runs on the thread that created the window.
        private SynchronizationContext context = SynchronizationContext.Current;

        public ItemsNotifyWnd(string className, WndProc handler)
        {
            this.handler = handler;
            wndProc = new WndProc(WindowProc);
            IntPtr hInstance = Marshal.GetHINSTANCE(typeof(ItemsNotifyWnd).Module);
            WNDCLASS wndClass = new WNDCLASS() { lpfnWndProc = wndProc, hInstance = hInstance, lpszClassName = className };
            RegisterClassW(ref wndClass);
            CreateWindowExW(0, className, className, 0, 0, 0, 0, 0, IntPtr.Zero, IntPtr.Zero, hInstance, IntPtr.Zero);
        }

        private IntPtr WindowProc(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
        {
            // The handler answers 0 to everything; a window whose WM_NCCREATE answers 0 is never
            // created, so the answer is DefWindowProcW's.
            context.Send(state => handler(hWnd, msg, wParam, lParam), null);
            return DefWindowProcW(hWnd, msg, wParam, lParam);
        }
    }
}
