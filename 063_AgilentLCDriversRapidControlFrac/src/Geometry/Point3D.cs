using System;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.Geometry
{
    /// <summary>
    /// A point in 3D space; a vector added to it moves it.
    /// </summary>
    public class Point3D
    {
        double m_x;
        double m_y;
        double m_z;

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

        /// <summary>
        /// Gets or Sets the Z coordinate.
        /// </summary>
        public double Z
        {
            get { return m_z; }
            set { m_z = value; }
        }

        #endregion

        #region Indexers

        /// <summary>
        /// Gets or Sets the coordinate with index (0 is X, 1 is Y, 2 is Z).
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
                    case 2:
                        return m_z;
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
                    case 2:
                        m_z = value;
                        break;
                    default:
                        throw new IndexOutOfRangeException();
                }
            }
        }

        #endregion

        #region Constructors

        public Point3D()
        {
        }

        public Point3D(Point3D p)
            : this(p.X, p.Y, p.Z)
        {
        }

        public Point3D(double x, double y, double z)
        {
            m_x = x;
            m_y = y;
            m_z = z;
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// The point with the smaller coordinate of both points on each axis.
        /// </summary>
        public static Point3D Min(Point3D a, Point3D b)
        {
            return new Point3D(Math.Min(a.m_x, b.m_x), Math.Min(a.m_y, b.m_y), Math.Min(a.m_z, b.m_z));
        }

        /// <summary>
        /// The point with the larger coordinate of both points on each axis.
        /// </summary>
        public static Point3D Max(Point3D a, Point3D b)
        {
            return new Point3D(Math.Max(a.m_x, b.m_x), Math.Max(a.m_y, b.m_y), Math.Max(a.m_z, b.m_z));
        }

        /// <summary>
        /// The point halfway between both points.
        /// </summary>
        public static Point3D Midpoint(Point3D a, Point3D b)
        {
            return new Point3D(0.5 * (a.m_x + b.m_x), 0.5 * (a.m_y + b.m_y), 0.5 * (a.m_z + b.m_z));
        }

        #endregion

        #region Operator Overload

        public static Point3D operator +(Point3D lhs, Vector3D rhs)
        {
            return new Point3D(lhs.m_x + rhs.X, lhs.m_y + rhs.Y, lhs.m_z + rhs.Z);
        }

        public static Point3D operator -(Point3D lhs, Vector3D rhs)
        {
            return new Point3D(lhs.m_x - rhs.X, lhs.m_y - rhs.Y, lhs.m_z - rhs.Z);
        }

        #endregion

        public override string ToString()
        {
            return "(" + m_x + "," + m_y + "," + m_z + ")";
        }
    }
}
