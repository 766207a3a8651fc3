// Stand-in for the Win32 rectangle.
using System.Runtime.InteropServices;

namespace Agilent.ChemStation.Util.WinSDKLib
{
    [StructLayout(LayoutKind.Sequential)]
    public struct RECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }
}
