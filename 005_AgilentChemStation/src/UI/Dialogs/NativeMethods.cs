using System;
using System.Globalization;
using System.Runtime.InteropServices;
using Agilent.ChemStation.Util.WinSDKLib;

namespace Agilent.ChemStation.UI.Dialogs
{
    /// <summary>
    /// The core's window and help functions the dialogs call, done through the core's Win32
    /// helper library so that they work on the dialogs' own windows.
    /// </summary>
    internal static class NativeMethods
    {
        /// <summary>
        /// Posts the message to the window; it is handled on the thread that owns the window.
        /// </summary>
        internal static bool PostMessage(HandleRef hWnd, int msg, IntPtr wParam, IntPtr lParam)
        {
            return WinSDK.PostMessage(hWnd.Handle, msg, wParam, lParam);
        }

        /// <summary>
        /// Opens the core's help at the topic; this program ships no help system, so nothing opens.
        /// </summary>
        internal static void VwmCallHelpSystemContext(IntPtr hTopWindow, int helpContextNumber)
        {
        }

        /// <summary>
        /// Writes the display text of a sample location of the injector (-1 front, 0 back) as a
        /// zero-terminated UTF-16 string into the buffer of the given number of characters; a
        /// location is shown as its number. False when the text does not fit.
        /// </summary>
        internal static bool RenderExtendedLocationExtern(int injector, int location, IntPtr buffer, int capacity)
        {
            var text = location.ToString(CultureInfo.InvariantCulture);
            if (text.Length >= capacity)
            {
                return false;
            }
            var chars = (text + "\0").ToCharArray();
            Marshal.Copy(chars, 0, buffer, chars.Length);
            return true;
        }
    }
}
