// Stand-in for the core's Win32 helper library (continued): pumping the messages of a thread, done with WinForms.
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Agilent.ChemStation.Util.WinSDKLib
{
    public static partial class WinSDK
    {
        /// <summary>Lets WinForms dispatch the thread's pending messages; none is left for the caller to dispatch.</summary>
        public static bool PeekMessage(ref MSG msg, HandleRef hWnd, uint filterMin, uint filterMax, uint removeFlags)
        {
            Application.DoEvents();
            return false;
        }

        public static bool TranslateMessage(ref MSG msg)
        {
            return false;
        }

        public static int DispatchMessage(ref MSG msg)
        {
            return 0;
        }
    }
}
