using System;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.Geometry
{
    /// <summary>
    /// Class to handle operations on vectors in 3D space.
    /// </summary>
    public class Vector3D
    {
        /// <summary>
        /// This is a mutable reference type. The operators return new instances, but the setters,
        /// Reset and Normalize change this one.
        /// </summary>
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
        /// Gets or Sets the coordinate with index.
        /// </summary>
        public double this[int index]
        {
            get
            {
                // Only 0, 1 and 2 are valid indices, mapping to X, Y and Z.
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

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <remarks>
        /// The components are initialized to 0.
        /// </remarks>
        public Vector3D()
            : this(0, 0, 0)
        {

        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public Vector3D(Vector3D vec)
            : this(vec.X, vec.Y, vec.Z)
        {
        }

        /// <summary>
        /// Constructor that initializes vector's components.
        /// </summary>
        /// <param name="x">X-Coordinate</param>
        /// <param name="y">Y-Coordinate</param>
        /// <param name="z">Z-Coordinate</param>
        public Vector3D(double x, double y, double z)
        {
            Reset(x, y, z);
        }
        #endregion

        #region General

        /// <summary>
        /// Resets the coordinates to 0.
        /// </summary>
        public void Reset()
        {
            Reset(0, 0, 0);
        }

        /// <summary>
        /// Resets the coordinates to the input values.
        /// </summary>
        /// <param name="x">X-Coordinate</param>
        /// <param name="y">Y-Coordinate</param>
        /// <param name="z">Z-Coordinate</param>
        public void Reset(double x, double y, double z)
        {
            m_x = x;
            m_y = y;
            m_z = z;
        }

        /// <summary>
        /// Overrides the ToString. To Display the vector as a coordinate.
        /// </summary>
        public override string ToString()
        {

            // Components use the current culture's number format. Where that format uses a decimal
            // comma, it cannot be told apart from the separators.
            return "(" + m_x + "," + m_y + "," + m_z + ")";
        }

        #endregion

        #region Operator Overload

        /// <summary>
        /// Overloads the + operator to handle vector addition.
        /// </summary>
        public static Vector3D operator +(Vector3D lhs, Vector3D rhs)
        {
            // Copies lhs so that neither operand is modified. A null operand throws
            // NullReferenceException.
            Vector3D retVal = new Vector3D(lhs);
            retVal.m_x += rhs.m_x;
            retVal.m_y += rhs.m_y;
            retVal.m_z += rhs.m_z;

            return retVal;
        }

        /// <summary>
        /// Overloads the - operator to handle vector subtraction.
        /// </summary>
        public static Vector3D operator -(Vector3D lhs, Vector3D rhs)
        {
            Vector3D retVal = new Vector3D(lhs);
            retVal.m_x -= rhs.m_x;
            retVal.m_y -= rhs.m_y;
            retVal.m_z -= rhs.m_z;

            return retVal;
        }

        /// <summary>
        /// Overlods the * operator to handle dot product.
        /// </summary>
        public static double operator *(Vector3D lhs, Vector3D rhs)
        {
            // Example: (1,2,3) * (4,5,6) = 4 + 10 + 18 = 32.
            double retVal = lhs.m_x * rhs.m_x
                            + lhs.m_y * rhs.m_y
                            + lhs.m_z * rhs.m_z;
            return retVal;
        }

        /// <summary>
        /// Overloads the * operator to handle scalar multiplication.
        /// </summary>
        /// <remarks>
        /// Internally calls the above constructor.
        /// </remarks>
        public static Vector3D operator *(double lhs, Vector3D rhs)
        {
            return new Vector3D(lhs * rhs.m_x, lhs * rhs.m_y, lhs * rhs.m_z);
        }

        /// <summary>
        /// Overloads the * operator to handle scalar multiplication.
        /// </summary>
        public static Vector3D operator *(Vector3D lhs, double rhs)
        {
            return rhs * lhs;
        }

        /// <summary>
        /// Overloads the / operator to handle scalar division.
        /// </summary>
        public static Vector3D operator /(Vector3D lhs, double rhs)
        {
            // Multiplies by the reciprocal instead of dividing each component, so results can
            // differ from x / rhs in the last bit. Example: (2,4,6) / 2 gives (1,2,3). A zero
            // divisor gives infinite components, or NaN where a component is 0.
            return (1.0 / rhs) * lhs;
        }

        /// <summary>
        /// Overloads the | operator to handle cross product.
        /// </summary>
        public static Vector3D operator |(Vector3D lhs, Vector3D rhs)
        {
            // The operand order sets the direction: a | b equals -(b | a). Example: (1,0,0) |
            // (0,1,0) = (0,0,1). In C#, | binds more loosely than + and *, so a + b | c means (a +
            // b) | c.
            return new Vector3D(lhs.m_y * rhs.m_z - rhs.m_y * lhs.m_z,
                                rhs.m_x * lhs.m_z - lhs.m_x * rhs.m_z,
                                lhs.m_x * rhs.m_y - rhs.m_x * lhs.m_y);
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the norm of the vector.
        /// </summary>
        public double Norm()
        {
            // Example: (3,4,0) has norm 5. Squaring very large components can overflow to infinity
            // even when the true length fits in a double.
            return Math.Sqrt(m_x * m_x + m_y * m_y + m_z * m_z);
        }

        /// <summary>
        /// Normalizes the vector.
        /// </summary>
        public void Normalize()
        {
            // A zero-length vector makes Nrm infinite, and 0 times infinity leaves every component
            // NaN; no exception is thrown. The vector is changed in place, so every holder of this
            // reference sees the new values.
            double Nrm = 1 / Norm();
            m_x *= Nrm;
            m_y *= Nrm;
            m_z *= Nrm;
        }
        #endregion
    }
}
