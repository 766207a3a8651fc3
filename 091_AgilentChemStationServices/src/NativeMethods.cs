namespace Agilent.ChemStation.Services
{
	using System;
	using System.Linq;
	using System.Runtime.InteropServices;
	using System.Threading;
	using System.Windows.Forms;

	/// <summary>
	/// The window functions of the session lock and the activity monitor, done on the WinForms
	/// windows of this process, each on the thread that owns the window.
	/// </summary>
	internal static class NativeMethods
	{
		internal delegate bool EnumThreadWndProc(IntPtr hWnd, IntPtr lParam);

		internal enum WindowMessages
		{
			WM_NCMOUSEMOVE = 0x00A0,
			WM_MOUSEMOVE = 0x0200,
		}

		internal static bool EnableWindow(HandleRef hWnd, bool enable)
		{
			var control = Control.FromHandle(hWnd.Handle);
			if (control == null)
			{
				return false;
			}
			var wasDisabled = OnWindowThread(control, () => { var disabled = !control.Enabled; control.Enabled = enable; return disabled; });
			return wasDisabled;
		}

		internal static bool SetForegroundWindow(IntPtr hWnd)
		{
			var form = Control.FromHandle(hWnd) as Form;
			if (form == null)
			{
				return false;
			}
			return OnWindowThread(form, () => { form.Activate(); return true; });
		}

		/// <summary>
		/// Only the z-order is handled: the window is brought to the top.
		/// </summary>
		internal static bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int x, int y, int cx, int cy, uint flags)
		{
			var control = Control.FromHandle(hWnd);
			if (control == null)
			{
				return false;
			}
			return OnWindowThread(control, () => { control.BringToFront(); return true; });
		}

		internal static bool IsWindowVisible(HandleRef hWnd)
		{
			var control = Control.FromHandle(hWnd.Handle);
			return control != null && OnWindowThread(control, () => control.Visible);
		}

		internal static bool IsWindowEnabled(HandleRef hWnd)
		{
			var control = Control.FromHandle(hWnd.Handle);
			return control != null && OnWindowThread(control, () => control.Enabled);
		}

		internal static bool IsWindow(IntPtr hWnd)
		{
			var control = Control.FromHandle(hWnd);
			return control != null && !control.IsDisposed;
		}

		/// <summary>
		/// The id of the (managed) thread that owns the window.
		/// </summary>
		internal static int GetWindowThreadProcessId(HandleRef hWnd, out int processId)
		{
			processId = System.Diagnostics.Process.GetCurrentProcess().Id;
			var control = Control.FromHandle(hWnd.Handle);
			return control == null ? 0 : OnWindowThread(control, () => Thread.CurrentThread.ManagedThreadId);
		}

		/// <summary>
		/// Calls back for each open top-level window owned by the thread, until the callback returns false.
		/// </summary>
		internal static bool EnumThreadWindows(int threadId, EnumThreadWndProc callback, HandleRef lParam)
		{
			foreach (var form in Application.OpenForms.Cast<Form>().ToArray())
			{
				if (!form.IsDisposed && OnWindowThread(form, () => Thread.CurrentThread.ManagedThreadId) == threadId)
				{
					if (!callback(form.Handle, lParam.Handle))
					{
						return false;
					}
				}
			}
			return true;
		}

		private static T OnWindowThread<T>(Control control, Func<T> function)
		{
			return control.InvokeRequired ? (T)control.Invoke(function) : function();
		}
	}
}
