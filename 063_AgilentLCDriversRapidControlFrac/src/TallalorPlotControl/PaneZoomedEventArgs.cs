using System;
using Agilent.LCDrivers.RapidControl.FractionCollector.Geometry;
using Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Basic;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl
{
	/// <summary>
	/// Summary description for PaneZoomedEventArgs.
	/// </summary>
	public class PaneZoomedEventArgs : System.EventArgs
	{
		private TallalorPlotControl m_plotControl;
		private Pane m_pane;
		private BoundingBox2D m_zoomRect;
		private ZoomEventType m_eventType;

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
		/// Property ZoomRect
		/// </summary>
		public BoundingBox2D ZoomRect
		{
			get{ return m_zoomRect; }
		}

		/// <summary>
		/// Property EventType
		/// </summary>
		public ZoomEventType EventType
		{
			get{ return m_eventType; }
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public PaneZoomedEventArgs(TallalorPlotControl plotControl, Pane pane, BoundingBox2D zoomRect)
		{
			// No argument is checked, so any of them may be null and handlers must allow for that.
			m_plotControl = plotControl;
			m_pane = pane;
			// The box is stored as passed, not copied, so a later change to it by the caller shows
			// through ZoomRect.
			m_zoomRect = zoomRect;
			// The two-argument constructor always reports a plain Zoom; use the other overload for
			// the full-range variants.
			m_eventType = ZoomEventType.Zoom;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public PaneZoomedEventArgs(TallalorPlotControl plotControl, Pane pane, BoundingBox2D zoomRect, ZoomEventType eventType)
		{
			m_plotControl = plotControl;
			m_pane = pane;
			m_zoomRect = zoomRect;
			m_eventType = eventType;
		}

		/// <summary>
		/// Event type enumeration
		/// </summary>
		public enum ZoomEventType
		{
			/// <summary>
			/// Zoom
			/// </summary>
			Zoom,
			/// <summary>
			/// Zoom full X range
			/// </summary>
			ZoomFullRangeX,
			/// <summary>
			/// Zoom full Y range
			/// </summary>
			ZoomFullRangeY,
			/// <summary>
			/// Zoom full range
			/// </summary>
			ZoomFullRange
		}
	}
}
