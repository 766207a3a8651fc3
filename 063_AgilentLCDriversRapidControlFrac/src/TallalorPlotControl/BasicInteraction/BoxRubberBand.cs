using System;
using System.Drawing;
using Agilent.LCDrivers.RapidControl.FractionCollector.Geometry;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.BasicInteraction
{
	/// <summary>
	/// Summary description for BoxRubberBand.
	/// </summary>
	public class BoxRubberBand
	{
		/// <summary>
		/// An empty last point means nothing is drawn yet, so the first move does not try to erase
		/// a frame.
		/// </summary>
		protected Point m_lastPoint;
		private Point m_startPoint;
		private Rectangle m_boundingRegion;

		/// <summary>
		/// Constructor
		/// </summary>
		public BoxRubberBand(Point startPoint) : this(startPoint, Rectangle.Empty)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public BoxRubberBand(Point startPoint, Rectangle boundingRegion)
		{
			m_boundingRegion = boundingRegion;

			// Make sure start point is contained within region.
			if(m_boundingRegion.Equals(Rectangle.Empty))
			{
				m_startPoint = startPoint;
			}
			else
			{
				// Clamps each coordinate into the region, e.g. X=5 with Left=10 and Right=200
				// becomes 10.
				m_startPoint.X = Math.Max(startPoint.X, m_boundingRegion.Left);
				m_startPoint.X = Math.Min(m_startPoint.X, m_boundingRegion.Right);
				m_startPoint.Y = Math.Max(startPoint.Y, m_boundingRegion.Top);
				m_startPoint.Y = Math.Min(m_startPoint.Y, m_boundingRegion.Bottom);
			}
		}

		public Point LastPoint
		{
			get{ return m_lastPoint; }
		}
	
		public Point StartPoint
		{
			get{ return m_startPoint; }
		}
	
		/// <param name="ctrl"></param>
		/// <param name="position"></param>
		public void MoveTo(System.Windows.Forms.Control ctrl, Point position)
		{
			// Limit position to inside bounding region.
			if(!m_boundingRegion.Equals(Rectangle.Empty))
			{
				position.X = Math.Max(position.X, m_boundingRegion.Left);
				position.X = Math.Min(position.X, m_boundingRegion.Right);
				position.Y = Math.Max(position.Y, m_boundingRegion.Top);
				position.Y = Math.Min(position.Y, m_boundingRegion.Bottom);
			}

			// The frame is drawn with XOR, so drawing the previous rectangle again erases it;
			// skipping equal points keeps the frame from vanishing.
			if(!position.Equals(m_lastPoint))
			{
				if(!m_lastPoint.IsEmpty)
				{
					// Undraw previous line.
					Draw(ctrl, m_lastPoint);
				}
				
				Draw(ctrl, position);

				// Save last position.
				m_lastPoint = position;
			}
		}

		/// <param name="ctrl"></param>
		/// <param name="point"></param>
		private void Draw(System.Windows.Forms.Control ctrl, Point point)
		{
			Rectangle rect = new Rectangle(); // Represents our current rubber band
			// DrawReversibleFrame works in screen coordinates, so both corners are converted from
			// control coordinates.
			Point start = ctrl.PointToScreen(m_startPoint);
			Point end = ctrl.PointToScreen(point);

			// Set the top left corner and the width and height of the rectangle depending
			// on where our rubber band began
			if(start.X < end.X)
			{
				rect.X = start.X;
				rect.Width = end.X - start.X;
			}
			else
			{
				rect.X = end.X;
				rect.Width = start.X - end.X;
			}
			
			if(start.Y < end.Y)
			{
				rect.Y = start.Y;
				rect.Height = end.Y - start.Y;
			}
			else
			{
				rect.Y = end.Y;
				rect.Height = start.Y - end.Y;
			}
		
			System.Windows.Forms.ControlPaint.DrawReversibleFrame(rect, Color.Black, System.Windows.Forms.FrameStyle.Dashed);
		}
	}
}
