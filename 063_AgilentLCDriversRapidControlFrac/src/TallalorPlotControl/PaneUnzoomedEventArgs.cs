using System;
using Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Basic;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl
{
	/// <summary>
	/// Summary description for PaneUnzoomedEventArgs.
	/// </summary>
	public class PaneUnzoomedEventArgs : System.EventArgs
	{
		/// <summary>
		/// Unlike the zoom arguments, no rectangle is carried, so a handler reads the restored
		/// range from the pane's axes.
		/// </summary>
		private TallalorPlotControl m_plotControl;
		private Pane m_pane;
		private UnzoomEventType m_eventType;

		/// <summary>
		/// Property PlotControl
		/// </summary>
		public Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.TallalorPlotControl PlotControl
		{
			get { return m_plotControl; }
		}
		
		/// <summary>
		/// Property Pane
		/// </summary>
		public Pane Pane
		{
			get { return m_pane; }
		}

		/// <summary>
		/// Property EventType
		/// </summary>
		public UnzoomEventType EventType
		{
			get{ return m_eventType; }
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public PaneUnzoomedEventArgs(TallalorPlotControl plotControl, Pane pane, UnzoomEventType eventType)
		{
			// No argument is checked; handlers should not assume PlotControl or Pane is non-null.
			m_plotControl = plotControl;
			m_pane = pane;
			m_eventType = eventType;
		}

		/// <summary>
		/// Event type enumeration
		/// </summary>
		public enum UnzoomEventType
		{
			/// <summary>
			/// Unzoom
			/// </summary>
			Unzoom,
			/// <summary>
			/// Unzoom all
			/// </summary>
			UnzoomAll,
			/// <summary>
			/// Unzoom X
			/// </summary>
			UnzoomX,
			/// <summary>
			/// Unzoom Y
			/// </summary>
			UnzoomY
		}
	}
}
