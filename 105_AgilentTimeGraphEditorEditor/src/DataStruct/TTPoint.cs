/*
 * Stores a time/value point with a connection type, links to its left and right neighbours, and
 * two optional anchor points. The neighbour setters adjust anchor times when links change, and
 * AddAnchor places both anchors on the straight line from the left neighbour to this point.
 */
using Agilent.TimeGraphEditor.Interface;

namespace Agilent.TimeGraphEditor.Editor.DataStruct
{
	// Point class which is extended by Anchor coordinates
	[System.Serializable]
	public class TTPoint
	{
		private double m_x;
		private double m_y;
		private TTPoint m_left_neighbour;
		private TTPoint m_right_neighbour;
		private TTPoint m_firstAnchor;
		private TTPoint m_secondAnchor;

		private PointType type;

		public TTPoint(double time, double y_value, PointType type)
		{
			m_x = time;
			m_y = y_value;
			this.type = type;
		}

		public TTPoint(double time, double y_value, TTPoint firstAnchor, TTPoint secondAnchor, PointType type)
		{
			m_x = time;
			m_y = y_value;
			this.type = type;
			m_firstAnchor = firstAnchor;
			m_secondAnchor = secondAnchor;
		}

		// for comfort: access to time
		public double Time_Value
		{
			get { return m_x; }
			set { m_x = value; }
		}

		//access to value
		public double Y_Value
		{
			get { return m_y; }
			set { m_y = value; }
		}

		public PointType PointType
		{
			get { return type; }
			set { type = value; }
		}

		public TTPoint Left_Neighbour
		{
			get { return m_left_neighbour; }
			set
			{
				m_left_neighbour = value;
				// A new left neighbour later than the first anchor pulls that anchor's time up to
				// the neighbour's time, so the anchor never precedes it.
				if (m_firstAnchor != null && m_left_neighbour != null && m_left_neighbour.Time_Value > m_firstAnchor.Time_Value)
				{
					m_firstAnchor.Time_Value = m_left_neighbour.Time_Value;
				}
			}
		}

		public TTPoint Right_Neighbour
		{
			get { return m_right_neighbour; }
			set
			{
				m_right_neighbour = value;
				if (m_secondAnchor != null)
				{
					// The second anchor is clamped to this point's own time, not the right
					// neighbour's.
					m_secondAnchor.Time_Value = m_secondAnchor.Time_Value > m_x ? m_x : m_secondAnchor.Time_Value;
				}
			}
		}

		public TTPoint FirstAnchor
		{
			get { return m_firstAnchor; }
			set { m_firstAnchor = value; }
		}

		public TTPoint SecondAnchor
		{
			get { return m_secondAnchor; }
			set { m_secondAnchor = value; }
		}

		public void AddAnchor()
		{
			// Without a left neighbour both anchors get this point's time and Y.
			double left_y = m_y;
			double left_x = m_x;
			if (m_left_neighbour != null)
			{
				left_x = m_left_neighbour.Time_Value;
				left_y = m_left_neighbour.Y_Value;
			}
			// Anchors sit at one and two thirds of the way from the left neighbour: left (0, 0)
			// and this point (3, 6) give anchors (1, 2) and (2, 4).
			double first_x = left_x + ((m_x - left_x) / 3) * 1;
			double first_y = (left_y) + ((m_y - left_y) / 3) * 1;
			double sec_x = left_x + ((m_x - left_x) / 3) * 2;
			double sec_y = (left_y) + ((m_y - left_y) / 3) * 2;

			m_firstAnchor = new TTPoint(first_x, first_y, Agilent.TimeGraphEditor.Interface.PointType.Anchor1);
			m_secondAnchor = new TTPoint(sec_x, sec_y, Agilent.TimeGraphEditor.Interface.PointType.Anchor2);
		}

		public void RemoveAnchor()
		{
			m_firstAnchor = null;
			m_secondAnchor = null;
		}
	}
}
