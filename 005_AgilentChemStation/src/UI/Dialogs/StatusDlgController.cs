using System;
using System.Threading;
using System.Diagnostics;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Runtime.InteropServices;
using Agilent.ChemStation.Common;


namespace Agilent.ChemStation.UI.Dialogs
{
	/// <summary>
	/// Singleton that runs the status window on its own STA thread with its own message loop, so
	/// the window is pumped apart from the main UI thread.
	/// </summary>
	public class StatusDlgController
	{
		static StatusDlgController()
		{
			traceSource = new TraceSource("Acaml");
		}

		private StatusDlgController()
		{
		}
		public static StatusDlgController Instance { get { return instance; } }
		[SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1409:RemoveUnnecessaryCode",
		Justification = "Reviewed. It causes lazy initialization.")]
		private static readonly StatusDlgController instance = new StatusDlgController();

		static Thread statusThread;
		ManualResetEvent windowShown = new ManualResetEvent(false);
		ManualResetEvent windowClosed = new ManualResetEvent(false);
		StatusDlg statusDlg;
		string title;
		string text;
		private static TraceSource traceSource;

		private HandleRef parent;
		private System.Drawing.Size parentSize;
		private Point parentLocation;

		/// <summary>
		/// With showProgressBar true this opens the window or retitles the open one; with false it
		/// closes it. Each direction waits up to 30 seconds for StatusDlg to signal its event.
		/// </summary>
		public void Show(bool showProgressBar, string message, string titleBar)
		{
			Form windowHandle = CSApplication.MainForm;
			if (string.IsNullOrEmpty(titleBar))
			{
                titleBar = windowHandle.Text;
			}

			try
			{
                // Parent handle, location and size are stored before the thread starts, because
                // RunDialog passes them to the StatusDlg constructor.
                parent = new HandleRef(null, windowHandle.Handle);

				parentLocation = windowHandle.Location;
				parentSize = windowHandle.Size;

				windowShown.Reset();
				windowClosed.Reset();

				// While the main window is minimized no thread and no window are created.
				if (statusDlg == null)
				{
					// Do not run the dialog thread while the main window is minimized.
					if (windowHandle.WindowState == FormWindowState.Minimized)
					{
					    return;
					}
                    if (showProgressBar)
					{
						title = titleBar;
						text = message;

						statusThread = new Thread(RunDialog);
						// Application.Run for a Windows Forms window needs an STA thread.
						statusThread.SetApartmentState(ApartmentState.STA);
						statusThread.IsBackground = false;
						statusThread.Name = "StatusDlgThread";
						statusThread.Start();
                        // The timeout value is aligned with 30sec 
						windowShown.WaitOne(30000);
						windowShown.Reset();
					}
				}
				else
				{
					// CS cannot close dialog immediately,
					// thus the previous dialog might not closed yet and present of statusDlg object.
					// Wait until CS creates window handle.
					if (!statusDlg.IsHandleCreated)
					{
						return;
					}

					if (showProgressBar)
					{
						statusDlg.SetTitle(titleBar);
						statusDlg.SetText(message);
					}
					else
					{
						statusDlg.Stop();
						// Cleared before waiting, so the next Show starts a new dialog thread.
						statusDlg = null;
                        // The timeout value is aligned with 30sec 
						windowClosed.WaitOne(30000);
						windowClosed.Reset();
					}
				}

			}
			catch (Exception exc)
			{
				traceSource.TraceEvent(TraceEventType.Error, 0, exc.ToString());
			}
		}

		private void RunDialog()
		{
			try
			{
                // statusDlg is assigned on the dialog thread, and the using disposes the window
                // once Application.Run returns.
                using (StatusDlg dialog = statusDlg = new StatusDlg(title, text, parentLocation, parentSize, windowShown, windowClosed))
				{
					statusDlg.Owner = Agilent.ChemStation.Common.CSApplication.MainForm;
					System.Windows.Forms.Application.Run(statusDlg);
				}
			}
			catch
			{
				// Exception would occur in ThreadAbortException
				// when the main window is closing
				// and StatusDlg is showing.
			}
		}

	}
}
