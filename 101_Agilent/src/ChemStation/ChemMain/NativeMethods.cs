using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Agilent.ChemStation.ChemMain
{
    /// <summary>
    /// The window, session and path functions of the main window, done on the WinForms windows of
    /// this process and on path strings.
    /// </summary>
    internal static class NativeMethods
    {
        private static readonly List<IntPtr> sessionNotificationWindows = new List<IntPtr>();

        /// <summary>
        /// Registers the window for session change notices; this machine has no terminal
        /// services sessions, so none arrives.
        /// </summary>
        internal static bool WTSRegisterSessionNotification(IntPtr hWnd, int dwFlags)
        {
            lock (sessionNotificationWindows)
            {
                sessionNotificationWindows.Add(hWnd);
            }
            return true;
        }

        internal static bool WTSUnRegisterSessionNotification(IntPtr hWnd)
        {
            lock (sessionNotificationWindows)
            {
                return sessionNotificationWindows.Remove(hWnd);
            }
        }

        /// <summary>
        /// The class of a window of this process is the name of its control type; 0 for any other window.
        /// </summary>
        internal static int GetClassName(IntPtr hWnd, StringBuilder lpClassName, int nMaxCount)
        {
            Control control = Control.FromHandle(hWnd);
            lpClassName.Length = 0;
            if (control == null || nMaxCount <= 0)
            {
                return 0;
            }
            string name = control.GetType().Name;
            lpClassName.Append(name.Length < nMaxCount ? name : name.Substring(0, nMaxCount - 1));
            return lpClassName.Length;
        }

        /// <summary>
        /// A UNC path (\\server\share) or a path on a network drive.
        /// </summary>
        internal static bool PathIsNetworkPath(string pszPath)
        {
            if (string.IsNullOrEmpty(pszPath))
            {
                return false;
            }
            if (pszPath.StartsWith(@"\\", StringComparison.Ordinal) || pszPath.StartsWith("//", StringComparison.Ordinal))
            {
                return true;
            }
            try
            {
                string root = Path.GetPathRoot(Path.GetFullPath(pszPath));
                return !string.IsNullOrEmpty(root) && new DriveInfo(root).DriveType == DriveType.Network;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        /// <summary>
        /// Shortens the path to fewer than cchMax characters by putting "..." in place of its
        /// folders, keeping the beginning and the file name; a file name that alone is too long is
        /// cut and ends in "...".
        /// </summary>
        internal static bool PathCompactPathEx(StringBuilder pszOut, string pszSrc, int cchMax, int dwFlags)
        {
            const string ellipsis = "...";
            pszOut.Length = 0;
            if (pszSrc == null || cchMax <= 0)
            {
                return false;
            }
            int maxLength = cchMax - 1;
            if (pszSrc.Length <= maxLength)
            {
                pszOut.Append(pszSrc);
                return true;
            }
            int separator = pszSrc.LastIndexOfAny(new[] { '\\', '/' });
            string fileName = separator < 0 ? pszSrc : pszSrc.Substring(separator);
            if (ellipsis.Length + fileName.Length > maxLength)
            {
                string name = fileName.TrimStart('\\', '/');
                int keep = Math.Max(0, maxLength - ellipsis.Length);
                pszOut.Append(name.Substring(0, Math.Min(keep, name.Length)));
                pszOut.Append(ellipsis.Substring(0, Math.Min(ellipsis.Length, maxLength)));
                return true;
            }
            pszOut.Append(pszSrc.Substring(0, maxLength - ellipsis.Length - fileName.Length));
            pszOut.Append(ellipsis);
            pszOut.Append(fileName);
            return true;
        }
    }
}
