using Agilent.LCDrivers.RapidControl.FractionCollector.Geometry;
using Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Basic;
using System.Collections.Generic;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl
{
	/// <summary>
	/// Summary description for ZoomHandler.
	/// </summary>
	public class TallalorZoomHandler
	{
		/// <summary>
		/// Top of the stack is the current view; an empty stack means the unzoomed region is shown.
		/// </summary>
		private Stack<BoundingBox2D> m_zoomStack = new Stack<BoundingBox2D>();
		private Pane m_pane;

		private bool m_unzoomedRegionInitialized = false;
		private BoundingBox2D m_unzoomedRegion = new BoundingBox2D();
		private BoundingBoxExpansion m_boundingBoxExpansion;
		
		public Pane Pane
		{
			get{ return m_pane; }
			set{ m_pane = value; }
		}

		/// <summary>
		/// Property ZoomStack
		/// </summary>
		public Stack<BoundingBox2D> ZoomStack
		{
				get{ return m_zoomStack; }
				set{ m_zoomStack = value; }
		}

		public bool UnzoomedRegionInitialized
		{
			get{ return m_unzoomedRegionInitialized; }
		}

		public BoundingBoxExpansion BoundingBoxExpansion
		{
			set
			{ 
				m_boundingBoxExpansion = value; 
			}
		}

		public BoundingBox2D UnzoomedRegion
		{
			// The expansion, when set, is applied on every read and never stored, so
			// UnzoomedRegionUnexpanded always returns the raw box.
			get { return m_boundingBoxExpansion != null ? m_boundingBoxExpansion.GetExpandedBoundingBox(m_unzoomedRegion) : m_unzoomedRegion; }
			set
			{
				// Assigning null clears the initialized flag and resets to an empty box instead of
				// storing null.
				if(value != null)
				{
					m_unzoomedRegionInitialized = true;
					m_unzoomedRegion = value;
				}
				else
				{
					m_unzoomedRegionInitialized = false;
					m_unzoomedRegion = new BoundingBox2D();
				}
			}
		}

		public BoundingBox2D UnzoomedRegionUnexpanded
		{
			get { return m_unzoomedRegion; }
		}

		/// <summary>
		/// Property CurrentZoomRegion
		/// </summary>
		public BoundingBox2D CurrentZoomRegion
		{
			get
			{ 
				if(m_zoomStack.Count > 0)
				{
					return m_zoomStack.Peek();
				}
				else
				{
					return UnzoomedRegion;
				}
			}
		}
		
		public int ZoomDepth
		{
			get{ return m_zoomStack.Count; }
		}

		// Creation/Destruction
		public TallalorZoomHandler() {}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="pane"></param>
		public TallalorZoomHandler(Pane pane)
		{
			m_pane = pane;
		}

		// Operations
		/// <summary>
		/// Performs a zoom into the passed in rectangle region.
		/// </summary>
		/// <param name="zoomRect">rectangle in coordinate space</param>
		public void Zoom(BoundingBox2D zoomRect)
		{
			m_zoomStack.Push(zoomRect);
			ApplyCurrentZoomRect();
		}

		/// <summary>
		/// Performs a x-axis only zoom into the passed in rectangle region
		/// </summary>
		/// <param name="zoomRect">rectangle in coordinate space</param>
		public void ZoomX(BoundingBox2D zoomRect)
		{
			// Copies the current view so the pushed box is new and the stack entry below it is not
			// changed.
			BoundingBox2D currentView = new BoundingBox2D(m_zoomStack.Count > 0 ? m_zoomStack.Peek() : this.UnzoomedRegion);
			currentView.Min.X = zoomRect.Min.X;
			currentView.Max.X = zoomRect.Max.X;
			Zoom(currentView);
		}

		/// <summary>
		/// Performs a y-axis only zoom into the passed in rectangle region.
		/// </summary>
		/// <param name="zoomRect">rectangle in coordinate space</param>
		public void ZoomY(BoundingBox2D zoomRect)
		{
			BoundingBox2D currentView = new BoundingBox2D(m_zoomStack.Count > 0 ? m_zoomStack.Peek() : this.UnzoomedRegion);
			currentView.Min.Y = zoomRect.Min.Y;
			currentView.Max.Y = zoomRect.Max.Y;
			Zoom(currentView);
		}

		/// <summary>
		/// Performs an unzoom by popping a rectangle off the zoom rectangle stack.
		/// </summary>
		public void Unzoom()
		{
			// Unzoom on an empty stack still reapplies the unzoomed region rather than doing
			// nothing.
			if(m_zoomStack.Count > 0)
			{
				m_zoomStack.Pop();
			}
			
			ApplyCurrentZoomRect();
		}

		public void UnzoomAll()
		{
			m_zoomStack.Clear();
			ApplyCurrentZoomRect();
		}

		/// <summary>
		/// Requires Pane to be set; the parameterless constructor leaves it null and any zoom call
		/// would then fail here.
		/// </summary>
		private void ApplyCurrentZoomRect()
		{
			BoundingBox2D zoomRect = m_zoomStack.Count > 0 ? m_zoomStack.Peek() : this.UnzoomedRegion;
			m_pane.AxisX.MinValue = zoomRect.Min.X;
			m_pane.AxisX.MaxValue = zoomRect.Max.X;
			m_pane.AxisY.MinValue = zoomRect.Min.Y;
			m_pane.AxisY.MaxValue = zoomRect.Max.Y;
		}
	}
}
