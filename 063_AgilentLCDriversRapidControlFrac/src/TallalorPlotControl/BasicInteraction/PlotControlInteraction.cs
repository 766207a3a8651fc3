/*
 * Turns mouse gestures on a plot control into axis changes. PlotControlObjectSelector hit-tests a
 * position and picks a selector. On an X or Y axis the right button gives a scale selector and any
 * other button a shift selector; in the plot area only the right button gives a rubber-band
 * selector. Each selector builds its matching command on demand through GetInteractiveCommand, and
 * the caller feeds pointer positions to Move and ends with Moved. Commands capture the pane's axis
 * range when built and pass it with the new range to the plot control's ZoomChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.FractionCollector.Geometry;
using Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Basic;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.BasicInteraction
{
	/// <summary>
	/// Default command whose two hooks do nothing, so a subclass overrides only the steps it needs.
	/// </summary>
	public class PlotControlInteractiveCommandBase
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public PlotControlInteractiveCommandBase()
		{
		}

		/// <param name="xPixel"></param>
		/// <param name="yPixel"></param>
		public virtual void Move(int xPixel, int yPixel)
		{
		}

		/// <summary>
		/// Finishing step of a gesture; the subclasses use it to apply or report the final axis
		/// range.
		/// </summary>
		public virtual void Moved()
		{
		}
	}

	/// <summary>
	/// Rubber-band zoom: Move draws a dashed box clamped to the plot area, and Moved sets each axis
	/// to the box's data range.
	/// </summary>
	public class RubberBandInteractionCommand : PlotControlInteractiveCommandBase
	{
		private Pane _pane;
		private BoxRubberBand _rubberBand;
		/// <summary>
		/// Axis range when the command was built, reported to ZoomChanged as the range before the
		/// zoom.
		/// </summary>
		private BoundingBox2D _oldPaneRange;
		/// <summary>
		/// Set by the first Move; without it Moved does nothing, so a click with no drag leaves the
		/// axes as they are.
		/// </summary>
		private bool _moved;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="pane"></param>
		/// <param name="startPoint"></param>
		public RubberBandInteractionCommand(Pane pane, Point startPoint)
		{
			_pane = pane;
			// A null pane leaves _rubberBand null, and Move and Moved then do nothing.
			if(_pane != null)
			{
				_oldPaneRange = new BoundingBox2D(_pane.AxisX.MinValue,
					_pane.AxisY.MinValue,
					_pane.AxisX.MaxValue,
					_pane.AxisY.MaxValue);
				Rectangle plotArea = _pane.PlotArea.InnerBounds;
				// The plot area's inner bounds are in pane coordinates, but pointer positions are
				// in control coordinates, so the top-left corner is converted before it becomes
				// the clamp rectangle.
				Point plotAreaTopLeft = _pane.PanePointToControlPoint(new Point(plotArea.Left, plotArea.Top));
				_rubberBand = new BoxRubberBand(startPoint, new Rectangle(plotAreaTopLeft.X, plotAreaTopLeft.Y, plotArea.Width, plotArea.Height));
			}
		}

		/// <param name="xPixel"></param>
		/// <param name="yPixel"></param>
		public override void Move(int xPixel, int yPixel)
		{
			if(_pane != null)
			{
				_moved = true;
				// MoveTo erases the previous frame by drawing it again with reversible drawing,
				// then draws the new one.
				_rubberBand.MoveTo(_pane.PlotControl, new Point(
					xPixel,
					yPixel));
			}
		}

		public override void Moved()
		{
			if(_moved && _pane != null && _rubberBand != null)
			{
				// The reason that we need to generate new values for the axes instead of
				// simply using the corner points of the rectangle is because we need to ensure 
				// that the direction of the axes is preserved. Bottom value must be Min, Top
				// must be Max, Left must be Min, and Right must be Max.
				if((_rubberBand.StartPoint.X != _rubberBand.LastPoint.X) &&
					(_rubberBand.StartPoint.Y != _rubberBand.LastPoint.Y))
				{
					// Convert to data coordinate
					Point pane = _pane.ControlPointToPanePoint(_rubberBand.StartPoint);
					// Each corner is mapped from control to pane to data coordinates; which corner
					// holds the minimum is not yet known.
					double x1 = _pane.AxisX.CoordinateToData(pane.X);
					double y1 = _pane.AxisY.CoordinateToData(pane.Y);
					pane = _pane.ControlPointToPanePoint(_rubberBand.LastPoint);
					double x2 = _pane.AxisX.CoordinateToData(pane.X);
					double y2 = _pane.AxisY.CoordinateToData(pane.Y);
		
					// Compute new axis Min and Max
					double xMin = Math.Min(x1, x2);
					// Sorting per axis makes the result independent of drag direction, e.g.
					// dragging from data x 8 to x 3 still yields xMin 3 and xMax 8.
					double xMax = Math.Max(x1, x2);
					double yMin = Math.Min(y1, y2);
					double yMax = Math.Max(y1, y2);

					bool doZoom = false;

					// An axis changes only when the box has a positive data extent on it and
					// differs from the current range; otherwise that axis keeps its values.
					if(xMin<xMax)
					{
						if(xMin != _pane.AxisX.MinValue || xMax != _pane.AxisX.MaxValue)
						{
							doZoom = true;

							// Spans under 0.001 are widened to exactly 0.001 around their
							// midpoint, e.g. 2.0004 to 2.0008 becomes 2.0001 to 2.0011.
							if(xMax - xMin < 0.001)
							{
								double xMid = (xMin + xMax) * 0.5;
								xMin = xMid - 0.0005;
								xMax = xMid + 0.0005;
							}

							_pane.AxisX.MinValue = xMin;
							_pane.AxisX.MaxValue = xMax;
						}
					}

					if(yMin<yMax)
					{
						if(yMin != _pane.AxisY.MinValue || yMax != _pane.AxisY.MaxValue)
						{
							doZoom = true;

							// Same 0.001 minimum span as for the X axis.
							if(yMax - yMin < 0.001)
							{
								double yMid = (yMin + yMax) * 0.5;
								yMin = yMid - 0.0005;
								yMax = yMid + 0.0005;
							}

							_pane.AxisY.MinValue = yMin;
							_pane.AxisY.MaxValue = yMax;
						}
					}

					// ZoomChanged fires only if at least one axis was changed, with the range
					// captured in the constructor as the old range.
					if(doZoom)
					{
						BoundingBox2D newPaneRange = new BoundingBox2D(_pane.AxisX.MinValue,
							_pane.AxisY.MinValue,
							_pane.AxisX.MaxValue,
							_pane.AxisY.MaxValue);
						_pane.PlotControl.ZoomChanged(_pane, _oldPaneRange, newPaneRange);
					}
				}
			}
		}
	}

	/// <summary>
	/// Tracks which selector the pointer currently targets, and reports whether that target changed
	/// since the last Select.
	/// </summary>
	public class PlotControlObjectSelector
	{
		private PlotControlSelectorBase m_activeSelector;
          
		public PlotControlSelectorBase ActiveSelector
		{
			get{ return m_activeSelector; }
		}
          
		public Cursor ActiveCursor 
		{
			get
			{
				// Null when nothing is selected, and also for a rubber-band selector, which sets
				// no cursor.
				if(m_activeSelector != null)
				{
					return m_activeSelector.Cursor;
				}
				else
				{
					return null;
				}
			}
		}

		public PlotControlObjectSelector()
		{
		}

		/// <summary>
		/// Clears out the current active selector. This is useful for those cases where you always
		/// want to assume that the Select method should send back a true value to initiate refresh.
		/// </summary>
		public void ResetActiveSelector()
		{
			m_activeSelector = null;
		}

		/// <summary>
		/// Looks at the control and our position and determines what we are probably
		/// trying to select. Pane, Axis, Line, etc...
		/// </summary>
		/// <param name="control">TallalorPlotControl being operated upon</param>
		/// <param name="position"></param>
		/// <param name="rightMouseButtonDown"></param>
		/// <returns></returns>
		public bool Select(TallalorPlotControl control, Point position, bool rightMouseButtonDown)
		{
			// Stays null when the hit is on neither an axis nor the plot area, or when the plot
			// area is hit without the right button.
			PlotControlSelectorBase newSelector = null;

			HitTestInfo hitInfo = control.HitTest(position);
			if(hitInfo != null && hitInfo.Pane != null)
			{
				if(hitInfo.Type == HitTestType.XAxis)
				{
					if(rightMouseButtonDown)
					{
						newSelector = new ScaleAxisSelector(hitInfo.Pane, hitInfo.Pane.AxisX, position);
					}
					else
					{
						newSelector = new ShiftAxisSelector(hitInfo.Pane, hitInfo.Pane.AxisX, position);
					}
				}
				else if(hitInfo.Type == HitTestType.YAxis)
				{
					if(rightMouseButtonDown)
					{
						newSelector = new ScaleAxisSelector(hitInfo.Pane, hitInfo.Pane.AxisY, position);
					}
					else
					{
						newSelector = new ShiftAxisSelector(hitInfo.Pane, hitInfo.Pane.AxisY, position);
					}
				}
				else if(hitInfo.Type == HitTestType.PlotArea)
				{
					if(rightMouseButtonDown)
					{
						newSelector = new RubberBandSelector(hitInfo.Pane, position);
					}
				}
			}

			// Comparison must happen before the overwrite; the active selector is then replaced
			// even when equal, so a command built from the old instance is not kept here.
			bool changed = SelectorChanged(m_activeSelector, newSelector);
            m_activeSelector = newSelector;
			return changed;
		}
					 

		/// <summary>
		/// Compares selector objects and determines if they are different. 
		/// </summary>
		/// <param name="activeSelector"></param>
		/// <param name="newSelector"></param>
		/// <returns>true of selectors are different, false otherwise</returns>
		private bool SelectorChanged(PlotControlSelectorBase activeSelector, PlotControlSelectorBase newSelector)
		{
			// Both empty: nothing changed.
			if(activeSelector == null && newSelector == null)
			{
				return false;
			}

			// Exactly one side empty counts as a change.
			if((activeSelector == null && newSelector != null) || 
				(activeSelector != null && newSelector == null))
			{
				return true;
			}

			// The base IsEqual checks only the runtime type, so two selectors of the same class
			// count as equal even with different axes or start points.
			if(activeSelector.GetType() != newSelector.GetType() || !activeSelector.IsEqual(newSelector))
			{
				return true;
			}

			return false;
		}
	}

	public class PlotControlSelectorBase
	{
		protected Cursor m_cursor;
		protected PlotControlInteractiveCommandBase m_interactiveCommand;

		/// <summary>
		/// Property Cursor
		/// </summary>
		public Cursor Cursor
		{
			get{ return m_cursor; }
		}

		/// <summary>
		/// Property ActivateBySelection
		/// </summary>
		public bool ActivateBySelection
		{
			get{ return m_activateBySelection; }
		}


		protected bool m_activateBySelection;

		/// <summary>
		/// Constructor
		/// </summary>
		public PlotControlSelectorBase()
		{
		}

		/// <param name="other"></param>
		/// <returns></returns>
		protected virtual bool IsSameType(PlotControlSelectorBase other)
		{
			if (other == null || other.GetType() != this.GetType())
			{
				return false;
			}

			return true;
		}

		/// <param name="other"></param>
		/// <returns></returns>
		public virtual bool IsEqual(PlotControlSelectorBase other)
		{
			if (IsSameType(other))
			{
				return true;
			}

			return false;
		}

		/// <returns></returns>
		public PlotControlInteractiveCommandBase GetInteractiveCommand()
		{
			// The command is built on first request and cached, so later calls return the same
			// instance; the base CreateInteractiveCommand sets nothing, so a plain base selector
			// returns null.
			if(m_interactiveCommand == null)
			{
				CreateInteractiveCommand();
			}
			return m_interactiveCommand;
		}

		protected virtual void CreateInteractiveCommand()
		{
		}
	}

	public class RubberBandSelector : PlotControlSelectorBase
	{
		private Point m_startPoint;
		private Pane m_pane;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="pane"></param>
		/// <param name="startPoint"></param>
		public RubberBandSelector(Pane pane, Point startPoint)
		{
			// No cursor, so ActiveCursor yields null while this selector is active.
			m_cursor = null;
			m_pane = pane;
			m_startPoint = startPoint;
		}

		protected override void CreateInteractiveCommand()
		{
			m_interactiveCommand = new RubberBandInteractionCommand(m_pane, m_startPoint);
		}
	}
		
	/// <summary>
	/// Scaling keeps the axis MinValue fixed and moves only MaxValue, so that the data value under
	/// the start point follows the pointer.
	/// </summary>
	public class ScaleAxisInteractionCommand : PlotControlInteractiveCommandBase
	{
		private Pane m_pane;
		private Axis m_axis;
		private Point m_startPoint;
		private double m_min;
		private double m_max;
		/// <summary>
		/// Data value under the start point, used as the anchor for the linear scaling.
		/// </summary>
		private double m_startData;
		private BoundingBox2D m_oldPaneRange;

		/// <param name="pane"></param>
		/// <param name="axis"></param>
		/// <param name="startPoint"></param>
		public ScaleAxisInteractionCommand(Pane pane, Axis axis, Point startPoint)
		{
			m_pane = pane;
			m_axis = axis;
			m_startPoint = startPoint;
			m_min = m_axis.MinValue;
			m_max = m_axis.MaxValue;
			m_oldPaneRange = new BoundingBox2D(	m_pane.AxisX.MinValue,
												m_pane.AxisY.MinValue,
												m_pane.AxisX.MaxValue,
												m_pane.AxisY.MaxValue );
			// The coordinate along the axis direction is taken from the start point and mapped
			// control to pane to data.
			m_startData = m_axis.CoordinateToData(m_axis.ControlCoordinateToPaneCoordinate(m_axis.IsHorizontal ? m_startPoint.X : m_startPoint.Y));
		}

		/// <param name="xPixel"></param>
		/// <param name="yPixel"></param>
		public override void Move(int xPixel, int yPixel)
		{
			bool isHorizontal = m_axis.IsHorizontal;
			// For a vertical axis the start is Bottom and the end is Top, so the start coordinate
			// is the larger one.
			int startAxis = isHorizontal ? m_axis.Bounds.Left : m_axis.Bounds.Bottom;
			int endAxis = isHorizontal ? m_axis.Bounds.Right : m_axis.Bounds.Top;
			int currentPos = m_axis.ControlCoordinateToPaneCoordinate(isHorizontal ? xPixel : yPixel);
			
			double minValue = m_axis.MinValue;
			double maxValue = m_axis.MaxValue;
			
			double currentPosAxisValue;
			if(m_axis.IsLogScale)
			{
				int deltaPos = (isHorizontal ? m_startPoint.X - xPixel : m_startPoint.Y - yPixel);
				currentPosAxisValue = endAxis+deltaPos;
				// The drag delta is added to the axis end and mapped linearly into log10 space
				// using the original maximum; e.g. bounds 0 to 100, min 1, original max 100,
				// dragged left 50 pixels gives (150 × 2 / 100) = 3, so the new max is 1000.
				currentPosAxisValue = (currentPosAxisValue - startAxis)*(Math.Log(m_max, 10) - Math.Log(minValue, 10))/(endAxis - startAxis)+Math.Log(minValue, 10);
				currentPosAxisValue = Math.Pow(10, currentPosAxisValue);

				// Don't change axes
				if(currentPosAxisValue <= minValue)
				{
					// Results at or below the minimum would invert the axis and are ignored.
					return;
				}
			}
			else if(isHorizontal)
			{
				// A pointer at or left of the axis start would divide by zero or flip the sign, so
				// the move is ignored.
				if(startAxis >= currentPos)
				{
					// Don't change axes
					return;
				}
				// Solves for the max that puts the anchor at the pointer; e.g. bounds 0 to 100,
				// min 0, anchor 50, pointer at 25 gives 50 × 100 / 25 = 200.
				currentPosAxisValue = ((m_startData - minValue)*(endAxis - startAxis))/(currentPos - startAxis) + minValue;

				// Don't change axes
				if(currentPosAxisValue - minValue < 0.001)
				{
					// Ranges narrower than 0.001 are rejected rather than widened.
					return;
				}
			}
			else
			{
				// Pane Y grows downward, so the pointer must be above the axis bottom; both
				// differences in the formula are then negative and the ratio stays positive.
				if(startAxis <= currentPos)
				{
					// Don't change axes
					return;
				}
				currentPosAxisValue = ((m_startData - minValue)*(endAxis - startAxis))/(currentPos - startAxis) + minValue;

				// Don't change axes
				if(currentPosAxisValue - minValue < 0.001)
				{
					return;
				}
			}

			// Each accepted move reports ZoomChanged right away against the range captured at
			// construction, and Moved reports it once more.
			m_axis.MaxValue = currentPosAxisValue;

			BoundingBox2D newPaneRange = new BoundingBox2D(	m_pane.AxisX.MinValue,
															m_pane.AxisY.MinValue,
															m_pane.AxisX.MaxValue,
															m_pane.AxisY.MaxValue );
			m_pane.PlotControl.ZoomChanged( m_pane, m_oldPaneRange, newPaneRange );
		}

		public override void Moved()
		{
			BoundingBox2D newPaneRange = new BoundingBox2D(	m_pane.AxisX.MinValue,
															m_pane.AxisY.MinValue,
															m_pane.AxisX.MaxValue,
															m_pane.AxisY.MaxValue );
			m_pane.PlotControl.ZoomChanged( m_pane, m_oldPaneRange, newPaneRange );
		}

	}

	public class ScaleAxisSelector : PlotControlSelectorBase
	{
		private Axis m_axis;
		private Point m_startPoint;
		private Pane m_pane;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="pane"></param>
		/// <param name="axis"></param>
		/// <param name="startPoint"></param>
		public ScaleAxisSelector(Pane pane, Axis axis, Point startPoint)
		{
			// Split cursors mark scaling, unlike the size cursors that ShiftAxisSelector uses for
			// panning.
			m_cursor = axis.IsHorizontal ? Cursors.VSplit : Cursors.HSplit;
			m_axis = axis;
			m_startPoint = startPoint;
			m_pane = pane;
		}

		protected override void CreateInteractiveCommand()
		{
			m_interactiveCommand = new ScaleAxisInteractionCommand(m_pane, m_axis, m_startPoint);
		}
	}

	/// <summary>
	/// Pans one axis by shifting both ends by the same number of pixels.
	/// </summary>
	public class ShiftAxisInteractionCommand : PlotControlInteractiveCommandBase
	{
		private Pane m_pane;
		private Axis m_axis;
		private Point m_startPoint;
		private double m_min;
		private double m_max;
		private BoundingBox2D m_oldPaneRange;

		// constructors
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="pane"></param>
		/// <param name="axis"></param>
		/// <param name="startPoint"></param>
		public ShiftAxisInteractionCommand(Pane pane, Axis axis, Point startPoint)
		{
			m_pane = pane;
			m_axis = axis;
			m_startPoint = startPoint;
			m_min = m_axis.MinValue;
			m_max = m_axis.MaxValue;
			m_oldPaneRange = new BoundingBox2D(	m_pane.AxisX.MinValue,
												m_pane.AxisY.MinValue,
												m_pane.AxisX.MaxValue,
												m_pane.AxisY.MaxValue );
		}

		// methodes
		/// <param name="xPixel"></param>
		/// <param name="yPixel"></param>
		public override void Move(int xPixel, int yPixel)
		{
			// Start minus current, so dragging right or down gives a negative delta.
			int deltaPix = m_axis.IsHorizontal ? m_startPoint.X-xPixel : m_startPoint.Y-yPixel;

			// Each move starts from the min and max captured at construction, not from the current
			// axis values, so repeated moves do not add up; the shifted coordinate is truncated to
			// int before mapping back.
			double min = m_axis.DataToCoordinate(m_min);
			min = min + deltaPix;
			min = m_axis.CoordinateToData((int)min);
			
			double max = m_axis.DataToCoordinate(m_max);
			max = max + deltaPix;
			max = m_axis.CoordinateToData((int)max);


			// Assigns and repaints only on a real change; unlike scaling, ZoomChanged is raised
			// only in Moved.
			if(m_axis.MinValue != min || m_axis.MaxValue != max )
			{
				m_axis.MinValue = min;
				m_axis.MaxValue = max;
				
				m_axis.PlotControl.Update();
			}
		}

		public override void Moved()
		{
			BoundingBox2D newPaneRange = new BoundingBox2D(	m_pane.AxisX.MinValue,
															m_pane.AxisY.MinValue,
															m_pane.AxisX.MaxValue,
															m_pane.AxisY.MaxValue );
			m_pane.PlotControl.ZoomChanged( m_pane, m_oldPaneRange, newPaneRange );	
		}

	}

	public class ShiftAxisSelector : PlotControlSelectorBase
	{
		private Pane m_pane;
		private Axis m_axis;
		private Point m_startPoint;
            
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pane"></param>
		/// <param name="axis"></param>
		/// <param name="startPoint"></param>
		public ShiftAxisSelector(Pane pane, Axis axis, Point startPoint)
		{
			// Size cursors point along the axis being panned.
			m_cursor = axis.IsHorizontal ? Cursors.SizeWE : Cursors.SizeNS;
			m_pane = pane;
			m_axis = axis;
			m_startPoint = startPoint;
		}

		protected override void CreateInteractiveCommand()
		{
			m_interactiveCommand = new ShiftAxisInteractionCommand(m_pane, m_axis, m_startPoint);
		}
	}
}
