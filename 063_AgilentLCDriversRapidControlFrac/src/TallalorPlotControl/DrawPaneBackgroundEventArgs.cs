using System;
using System.Drawing;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl
{
	/// <summary>
	/// Summary description for DrawPaneBackgroundEventArgs.
	/// </summary>
	public class DrawPaneBackgroundEventArgs : System.EventArgs
	{
		/// <summary>
		/// Both values are held as passed; the Graphics is only meaningful while the paint call
		/// that raised the event is running.
		/// </summary>
		private TallalorPaneManager m_paneManager;
		private Graphics m_graphics;

		/// <summary>
		/// Property PaneManager
		/// </summary>
		public TallalorPaneManager PaneManager
		{
			get{ return m_paneManager; }
		}

		/// <summary>
		/// Property Graphics
		/// </summary>
		public Graphics Graphics
		{
			get{ return m_graphics; }
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public DrawPaneBackgroundEventArgs(TallalorPaneManager paneManager, Graphics graphics)
		{
			m_paneManager = paneManager;
			m_graphics = graphics;
		}
	}
}
