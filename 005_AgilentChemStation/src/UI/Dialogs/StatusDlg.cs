/*
 * A small borderless status window showing a title, a message and a marquee progress bar, placed
 * two pixels offset from a parent location. Its Shown and Closed events set the ManualResetEvents
 * it was given, so another thread can wait for it to appear or go away. Stop, SetText and SetTitle
 * can be called from any thread, and they pass the work to the window's own thread when needed.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Agilent.ChemStation.hpcoreApi;
using System.Drawing;

namespace Agilent.ChemStation.UI.Dialogs
{
    public partial class StatusDlg : System.Windows.Forms.Form
    {
        /// <summary>
        /// These fields are set before InitializeComponent runs, because the designer code reads
        /// parentLocation, myTitle and myMessage.
        /// </summary>
        private Point parentLocation;
        private Size parentSize;
		/// <summary>
		/// Either event may be null; the handlers check for null before calling Set.
		/// </summary>
		private ManualResetEvent windowShown;
		private ManualResetEvent windowClosed;
        private string myTitle;
        private string myMessage;

    	private void StatusDlg_Closed(object sender, EventArgs e)
		{
			if (windowClosed != null)
			{
				windowClosed.Set();
			}
		}

		private void StatusDlg_Shown(object sender, EventArgs e)
		{
			if (windowShown != null)
			{
				windowShown.Set();
			}
		}

		public StatusDlg(string title, string text, Point parentLocation, Size parentSize, ManualResetEvent windowShown, ManualResetEvent windowClosed)
		{
			this.parentLocation = parentLocation;
			this.parentSize = parentSize;
			this.myTitle = title;
            this.myMessage = text;
			this.windowShown = windowShown;
			this.windowClosed = windowClosed;

			InitializeComponent();
		}

		/// <summary>
		/// From another thread, Stop posts a message to the window handle and returns at once
		/// instead of waiting for the window to close.
		/// </summary>
		public void Stop()
		{
			if (InvokeRequired)
			{
				NativeMethods.PostMessage(new HandleRef(null, Handle), 0x10, IntPtr.Zero, IntPtr.Zero);
			}
            else
            {
				Close();
			}
		}

        public delegate void SetStringProperty(string val);

		/// <summary>
		/// Invoke blocks the calling thread until the window's thread has applied the new text.
		/// </summary>
		public void SetText(string text) 
        {
			if (InvokeRequired) 
            {
				SetStringProperty del = new SetStringProperty(SetText);
				Invoke(del, new object[] { text });
			} 
            else 
            {
				text1.Text = text;
			}
		}

		public void SetTitle(string text) 
        {
			if (InvokeRequired) 
            {
				SetStringProperty del = new SetStringProperty(SetTitle);
				Invoke(del, new object[] { text });
			} 
            else 
            {
				Text = text;
			}
		}
	}
}
