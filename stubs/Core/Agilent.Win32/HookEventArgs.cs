// Stand-in for the arguments of a windows-hook call.
using System;

namespace Agilent.Win32
{
    public class HookEventArgs : EventArgs
    {
        public int HookCode;
        public IntPtr wParam;
        public IntPtr lParam;
    }
}
