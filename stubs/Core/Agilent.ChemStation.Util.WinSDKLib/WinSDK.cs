// Stand-in for the core's Win32 helper library, done with WinForms and files so that it works where no user32/kernel32 exists: ini files, window messages, window tree and placement.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Agilent.ChemStation.Util.WinSDKLib
{
    public static partial class WinSDK
    {
        public const int WM_CLOSE = 0x0010;
        public const int GWL_STYLE = -16;
        public const int GWL_EXSTYLE = -20;
        public const int GW_HWNDNEXT = 2;

        private const uint SWP_NOSIZE = 0x0001;
        private const uint SWP_NOMOVE = 0x0002;
        private const uint SWP_SHOWWINDOW = 0x0040;

        private static readonly MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
        private static readonly Dictionary<KeyValuePair<IntPtr, int>, int> windowLongs = new Dictionary<KeyValuePair<IntPtr, int>, int>();
        private static readonly object iniSync = new object();
        private static readonly Dictionary<IntPtr, Control> movedWindows = new Dictionary<IntPtr, Control>();

        /// <summary>The control of the handle, also under a handle it had before it was moved to another parent.</summary>
        private static Control FromHandle(IntPtr hwnd)
        {
            var control = Control.FromHandle(hwnd);
            if (control == null)
            {
                lock (movedWindows)
                {
                    movedWindows.TryGetValue(hwnd, out control);
                }
            }
            return control;
        }

        public static int LoWord(int value)
        {
            return value & 0xFFFF;
        }

        /// <summary>Reads a key of an ini file; the default when the file, section or key is missing.</summary>
        public static uint GetPrivateProfileString(string section, string key, string defaultValue, StringBuilder result, uint size, string fileName)
        {
            // A null section or key gives the default here, unlike Win32, which then returns all
            // section or key names; a file name without a folder is taken from the current
            // directory here, where Win32 looks in the Windows directory.
            string value = null;
            lock (iniSync)
            {
                foreach (var entry in ReadIni(fileName))
                {
                    if (string.Equals(entry.Section, section, StringComparison.OrdinalIgnoreCase) && string.Equals(entry.Key, key, StringComparison.OrdinalIgnoreCase))
                    {
                        value = entry.Value;
                        break;
                    }
                }
            }
            value = value ?? defaultValue ?? string.Empty;
            if (size > 0 && value.Length > size - 1)
            {
                value = value.Substring(0, (int)size - 1);
            }
            result.Length = 0;
            result.Append(value);
            return (uint)value.Length;
        }

        /// <summary>Writes a key of an ini file (a null value removes it), creating file and section as needed.</summary>
        public static bool WritePrivateProfileString(string section, string key, string value, string fileName)
        {
            // A null key does not delete the section here, as it does in Win32; a file that cannot
            // be written throws here, where Win32 returns false.
            lock (iniSync)
            {
                fileName = IniFile(fileName);
                var lines = File.Exists(fileName) ? File.ReadAllLines(fileName).ToList() : new List<string>();
                var sectionStart = -1;
                var sectionEnd = lines.Count;
                for (var i = 0; i < lines.Count; i++)
                {
                    var line = lines[i].Trim();
                    if (line.StartsWith("[", StringComparison.Ordinal) && line.EndsWith("]", StringComparison.Ordinal))
                    {
                        if (sectionStart >= 0)
                        {
                            sectionEnd = i;
                            break;
                        }
                        if (string.Equals(line.Substring(1, line.Length - 2), section, StringComparison.OrdinalIgnoreCase))
                        {
                            sectionStart = i;
                        }
                    }
                }
                if (sectionStart < 0)
                {
                    if (value == null)
                    {
                        return true;
                    }
                    lines.Add("[" + section + "]");
                    sectionStart = lines.Count - 1;
                    sectionEnd = lines.Count;
                }
                var keyLine = -1;
                for (var i = sectionStart + 1; i < sectionEnd; i++)
                {
                    var separator = lines[i].IndexOf('=');
                    if (separator > 0 && string.Equals(lines[i].Substring(0, separator).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        keyLine = i;
                        break;
                    }
                }
                if (value == null)
                {
                    if (keyLine >= 0) lines.RemoveAt(keyLine);
                }
                else if (keyLine >= 0)
                {
                    lines[keyLine] = key + "=" + value;
                }
                else
                {
                    lines.Insert(sectionEnd, key + "=" + value);
                }
                File.WriteAllLines(fileName, lines.ToArray());
            }
            return true;
        }

        /// <summary>Queues the message for the window's WndProc on the window's thread.</summary>
        public static bool PostMessage(IntPtr hwnd, int message, IntPtr wParam, IntPtr lParam)
        {
            var control = FromHandle(hwnd);
            if (control == null || control.IsDisposed)
            {
                return false;
            }
            control.BeginInvoke(new MethodInvoker(() => Dispatch(control, message, wParam, lParam)));
            return true;
        }

        /// <summary>Hands the message to the window's WndProc on the window's thread and returns its result.</summary>
        public static IntPtr SendMessage(IntPtr hwnd, int message, IntPtr wParam, IntPtr lParam)
        {
            var control = FromHandle(hwnd);
            if (control == null || control.IsDisposed)
            {
                return IntPtr.Zero;
            }
            if (control.InvokeRequired)
            {
                return (IntPtr)control.Invoke(new Func<IntPtr>(() => Dispatch(control, message, wParam, lParam)));
            }
            return Dispatch(control, message, wParam, lParam);
        }

        /// <summary>The open window with that title (window classes are not known here); with no title, the first open window.</summary>
        public static IntPtr FindWindow(string className, string windowName)
        {
            // The class name is ignored, and only this process's open forms are searched, in
            // Application.OpenForms order; Win32 matches the class and searches all top-level
            // windows.
            foreach (Form form in OpenForms())
            {
                if (windowName == null || form.Text == windowName)
                {
                    return form.Handle;
                }
            }
            return IntPtr.Zero;
        }

        /// <summary>GW_HWNDNEXT: the open window after this one.</summary>
        public static IntPtr GetWindow(IntPtr hwnd, int command)
        {
            // Only GW_HWNDNEXT is served, in Application.OpenForms order rather than Z order;
            // every other command gives zero here, where Win32 serves it.
            var forms = OpenForms();
            var index = forms.FindIndex(f => f.Handle == hwnd);
            return command == GW_HWNDNEXT && index >= 0 && index + 1 < forms.Count ? forms[index + 1].Handle : IntPtr.Zero;
        }

        public static IntPtr GetParent(IntPtr hwnd)
        {
            var control = FromHandle(hwnd);
            return control != null && control.Parent != null ? control.Parent.Handle : IntPtr.Zero;
        }

        /// <summary>All windows known here belong to this process.</summary>
        public static uint GetWindowThreadProcessId(IntPtr hwnd, ref uint processId)
        {
            // Always gives the current process and a thread id of zero, where Win32 gives the
            // window's own process and thread.
            processId = (uint)Process.GetCurrentProcess().Id;
            return 0;
        }

        /// <summary>Moves the window into the new parent; returns the previous parent.</summary>
        public static IntPtr SetParent(IntPtr child, IntPtr newParent)
        {
            var control = FromHandle(child);
            if (control == null)
            {
                return IntPtr.Zero;
            }
            var previous = control.Parent != null ? control.Parent.Handle : IntPtr.Zero;
            var parent = FromHandle(newParent);
            var form = control as Form;
            if (form != null && parent != null)
            {
                form.TopLevel = false;
            }
            control.Parent = parent;
            if (form != null && parent == null)
            {
                // A form becomes top-level again only once it has left its parent.
                form.TopLevel = true;
            }
            if (control.Handle != child)
            {
                // WinForms gives a form that changes between top-level and child a new handle;
                // the window keeps answering to the handle it had, as a window does.
                lock (movedWindows)
                {
                    movedWindows[child] = control;
                }
            }
            return previous;
        }

        public static int SetWindowLong(IntPtr hwnd, int index, int value)
        {
            // Values are only stored per handle and index and never change the window, unlike
            // Win32, which applies the style; reading gives back only what was stored, zero before
            // any call, where Win32 gives the window's actual value.
            lock (windowLongs)
            {
                var key = new KeyValuePair<IntPtr, int>(hwnd, index);
                int previous;
                windowLongs.TryGetValue(key, out previous);
                windowLongs[key] = value;
                return previous;
            }
        }

        public static IntPtr GetWindowLongPtr(HandleRef hwnd, int index)
        {
            lock (windowLongs)
            {
                int value;
                windowLongs.TryGetValue(new KeyValuePair<IntPtr, int>(hwnd.Handle, index), out value);
                return new IntPtr(value);
            }
        }

        public static bool SetWindowPos(IntPtr hwnd, IntPtr insertAfter, int x, int y, int width, int height, uint flags)
        {
            var control = FromHandle(hwnd);
            if (control == null)
            {
                return false;
            }
            // insertAfter is ignored, so the Z order never changes here; of the flags, only
            // no-move, no-size and show-window have any effect.
            if ((flags & SWP_NOMOVE) == 0)
            {
                control.Location = new Point(x, y);
            }
            if ((flags & SWP_NOSIZE) == 0)
            {
                control.Size = new Size(width, height);
            }
            if ((flags & SWP_SHOWWINDOW) != 0)
            {
                control.Show();
            }
            return true;
        }

        /// <summary>The window's bounds in screen coordinates.</summary>
        public static bool GetWindowRect(IntPtr hwnd, ref RECT rect)
        {
            var control = FromHandle(hwnd);
            if (control == null)
            {
                return false;
            }
            var bounds = control.Parent != null ? control.Parent.RectangleToScreen(control.Bounds) : control.Bounds;
            rect.left = bounds.Left;
            rect.top = bounds.Top;
            rect.right = bounds.Right;
            rect.bottom = bounds.Bottom;
            return true;
        }

        /// <summary>Places the window at screen coordinates.</summary>
        public static bool MoveWindow(IntPtr hwnd, int x, int y, int width, int height, bool repaint)
        {
            var control = FromHandle(hwnd);
            if (control == null)
            {
                return false;
            }
            // The position is taken as screen coordinates even for a child, where Win32 takes a
            // child's position relative to its parent's client area; repaint is ignored.
            var location = control.Parent != null ? control.Parent.PointToClient(new Point(x, y)) : new Point(x, y);
            control.Bounds = new Rectangle(location, new Size(width, height));
            return true;
        }

        /// <summary>The focused control of the active window.</summary>
        public static IntPtr GetFocus()
        {
            Control control = Form.ActiveForm;
            while (control is ContainerControl && ((ContainerControl)control).ActiveControl != null)
            {
                control = ((ContainerControl)control).ActiveControl;
            }
            return control != null ? control.Handle : IntPtr.Zero;
        }

        private static List<Form> OpenForms()
        {
            return Application.OpenForms.Cast<Form>().ToList();
        }

        private static IntPtr Dispatch(Control control, int message, IntPtr wParam, IntPtr lParam)
        {
            var m = Message.Create(control.Handle, message, wParam, lParam);
            var arguments = new object[] { m };
            wndProc.Invoke(control, arguments);
            return ((Message)arguments[0]).Result;
        }

        /// <summary>The ini file under the name it has in its folder: file names ignore case, as on Windows (CHEMSTATION.INI, chemstation.ini).</summary>
        private static string IniFile(string fileName)
        {
            var folder = string.IsNullOrEmpty(fileName) || File.Exists(fileName) ? null : Path.GetDirectoryName(Path.GetFullPath(fileName));
            return folder != null && Directory.Exists(folder)
                ? Directory.GetFiles(folder).FirstOrDefault(f => string.Equals(Path.GetFileName(f), Path.GetFileName(fileName), StringComparison.OrdinalIgnoreCase)) ?? fileName
                : fileName;
        }

        private static IEnumerable<IniEntry> ReadIni(string fileName)
        {
            fileName = IniFile(fileName);
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
            {
                yield break;
            }
            string section = null;
            foreach (var raw in File.ReadAllLines(fileName))
            {
                var line = raw.Trim();
                if (line.StartsWith("[", StringComparison.Ordinal) && line.EndsWith("]", StringComparison.Ordinal))
                {
                    section = line.Substring(1, line.Length - 2);
                    continue;
                }
                var separator = line.IndexOf('=');
                if (section != null && separator > 0 && !line.StartsWith(";", StringComparison.Ordinal))
                {
                    yield return new IniEntry { Section = section, Key = line.Substring(0, separator).Trim(), Value = line.Substring(separator + 1).Trim() };
                }
            }
        }

        private sealed class IniEntry
        {
            public string Section;
            public string Key;
            public string Value;
        }
    }
}
