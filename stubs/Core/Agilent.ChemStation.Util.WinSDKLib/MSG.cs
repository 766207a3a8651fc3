// Stand-in for the Windows message structure that core functions fill in.
using System;
using System.Runtime.InteropServices;

namespace Agilent.ChemStation.Util.WinSDKLib
{
    [StructLayout(LayoutKind.Sequential)]
    public struct MSG
    {
        public IntPtr hwnd;
        public int message;
        public IntPtr wParam;
        public IntPtr lParam;
        public int time;
        public int ptX;
        public int ptY;
    }
}
