using System;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.Geometry
{
    /// <summary>
    /// Class to handle operations on vectors in 2D space.
    /// </summary>
    public class Vector2D
    {
        double m_x;
        double m_y;

        /// <summary>
        /// Gets or Sets the X coordinate.
        /// </summary>
        public double X
        {
            get { return m_x; }
            set { m_x = value; }
        }

        /// <summary>
        /// Gets or Sets the Y coordinate.
        /// </summary>
        public double Y
        {
            get { return m_y; }
            set { m_y = value; }
        }

        public Vector2D(double x, double y)
        {
            m_x = x;
            m_y = y;
        }

        public static Vector2D operator *(double lhs, Vector2D rhs)
        {
            return new Vector2D(lhs * rhs.m_x, lhs * rhs.m_y);
        }

        public override string ToString()
        {
            return "(" + m_x + "," + m_y + ")";
        }
    }
}
