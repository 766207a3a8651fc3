using System;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.Geometry
{
    /// <summary>
    /// A point in 2D space; a vector added to it moves it.
    /// </summary>
    public class Point2D
    {
        double m_x;
        double m_y;

        #region Properties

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

        #endregion

        #region Indexers

        /// <summary>
        /// Gets or Sets the coordinate with index (0 is X, 1 is Y).
        /// </summary>
        public double this[int index]
        {
            get
            {
                switch (index)
                {
                    case 0:
                        return m_x;
                    case 1:
                        return m_y;
                    default:
                        throw new IndexOutOfRangeException();
                }
            }
            set
            {
                switch (index)
                {
                    case 0:
                        m_x = value;
                        break;
                    case 1:
                        m_y = value;
                        break;
                    default:
                        throw new IndexOutOfRangeException();
                }
            }
        }

        #endregion

        #region Constructors

        public Point2D()
        {
        }

        public Point2D(Point2D p)
            : this(p.X, p.Y)
        {
        }

        public Point2D(double x, double y)
        {
            m_x = x;
            m_y = y;
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// The point with the smaller coordinate of both points on each axis.
        /// </summary>
        public static Point2D Min(Point2D a, Point2D b)
        {
            return new Point2D(Math.Min(a.m_x, b.m_x), Math.Min(a.m_y, b.m_y));
        }

        /// <summary>
        /// The point with the larger coordinate of both points on each axis.
        /// </summary>
        public static Point2D Max(Point2D a, Point2D b)
        {
            return new Point2D(Math.Max(a.m_x, b.m_x), Math.Max(a.m_y, b.m_y));
        }

        /// <summary>
        /// The point halfway between both points.
        /// </summary>
        public static Point2D Midpoint(Point2D a, Point2D b)
        {
            return new Point2D(0.5 * (a.m_x + b.m_x), 0.5 * (a.m_y + b.m_y));
        }

        #endregion

        #region Operator Overload

        public static Point2D operator +(Point2D lhs, Vector2D rhs)
        {
            return new Point2D(lhs.m_x + rhs.X, lhs.m_y + rhs.Y);
        }

        public static Point2D operator -(Point2D lhs, Vector2D rhs)
        {
            return new Point2D(lhs.m_x - rhs.X, lhs.m_y - rhs.Y);
        }

        #endregion

        public override string ToString()
        {
            return "(" + m_x + "," + m_y + ")";
        }
    }
}
