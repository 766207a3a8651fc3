namespace Agilent.LCDrivers.RapidControl.FractionCollector.Geometry
{
    using System;

    /// <summary>
    /// 2D bounding box.
    /// </summary>
    public class BoundingBox2D
    {
        private Point2D min;   // minimum box vertex
        private Point2D max;   // maximum box vertex

        /// <summary>
        /// Minimum box vertex.
        /// </summary>
        public Point2D Min
        {
            get { return min; }
        }

        /// <summary>
        /// Maximum box vertex.
        /// </summary>
        public Point2D Max
        {
            get { return max; }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public BoundingBox2D() : this(0, 0, 1, 1) {}


        /// <summary>
        /// Initialization constructor.
        /// </summary>
        /// <param name="x1">First point X value.</param>
        /// <param name="y1">First point Y value.</param>
        /// <param name="x2">Second point X value.</param>
        /// <param name="y2">Second point Y value.</param>
        public BoundingBox2D(double x1, double y1, double x2, double y2)
            : this(new Point2D(x1, y1), new Point2D(x2, y2))
        {
        }


        /// <summary>
        /// Initialization constructor.
        /// </summary>
        /// <param name="p1">First point.</param>
        /// <param name="p2">Second point.</param>
        public BoundingBox2D(Point2D p1, Point2D p2)
        {
            // Reset sorts the two points per axis, so the corners may be passed in any order;
            // (3,0) and (1,2) give Min (1,0) and Max (3,2).
            Reset(p1, p2);
        }


        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="box">Box to copy.</param>
        public BoundingBox2D(BoundingBox2D box) : this(box.Min, box.Max)
        {
        }


        /// <summary>
        /// Format box as string.
        /// </summary>
        /// <returns>String representation of the box.</returns>
        public override string ToString()
        {
            return String.Format("BoundingBox2D: Min = {0}, Max = {1}", min, max);
        }



        /// <summary>
        /// Combine two boxes into one.
        /// </summary>
        /// <param name="boxA">First box.</param>
        /// <param name="boxB">Second box.</param>
        /// <returns></returns>
        public static BoundingBox2D operator+(BoundingBox2D boxA,
            BoundingBox2D boxB)
        {
            // The result is the smallest box holding both inputs, not their union area; boxes
            // (0,0)-(1,1) and (2,2)-(3,3) give (0,0)-(3,3).
            return new BoundingBox2D(Point2D.Min(boxA.Min, boxB.Min),
                Point2D.Max(boxA.Max, boxB.Max));
        }



        /// <summary>
        /// Check whether two bounding boxes are equal.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // A null or other type gives false here, so the typed overload below is never reached
            // with null from this path.
            if (!(obj is BoundingBox2D))
            {
                return false;
            }

            return Equals((BoundingBox2D) obj);
        }



        /// <summary>
        /// Check whether two bounding boxes are equal.
        /// </summary>
        /// <param name="other">Box to compare with.</param>
        /// <returns>True if boxes are equal, false otherwise.</returns>
        public bool Equals(BoundingBox2D other)
        {
            // Exact floating-point comparison; boxes that differ only by rounding are not equal.
            // GetHashCode is not overridden, so these boxes do not work as hash keys by value.
            return Min.X == other.Min.X && Min.Y == other.Min.Y &&
                   Max.X == other.Max.X && Max.Y == other.Max.Y;
        }


        /// <summary>
        /// Fit bounding box around the given line.
        /// </summary>
        /// <param name="p1">Start point.</param>
        /// <param name="p2">End point.</param>
        public void Reset(Point2D p1, Point2D p2)
        {
            min = Point2D.Min(p1, p2);
            max = Point2D.Max(p1, p2);
        }


        /// <summary>
        /// Merge with another box to create a new target box which
        /// contains source boxes.
        /// </summary>
        /// <param name="mergeBox">Box to add.</param>
        public void Merge(BoundingBox2D mergeBox)
        {
            min = Point2D.Min(min, mergeBox.min);
            max = Point2D.Max(max, mergeBox.max);
        }


        /// <summary>
        /// Returns the smallest width.
        /// </summary>
        /// <returns>Minimal size.</returns>
        public double GetMinSize()
        {
            // Sizes are never negative, because Reset and Merge keep Min at or below Max on each
            // axis. Scale with a negative vector can break that.
            double xLen = max.X - min.X;
            double yLen = max.Y - min.Y;
            return xLen < yLen ? xLen : yLen;
        }


        /// <summary>
        /// Returns the largest size.
        /// </summary>
        /// <returns>Maximal size.</returns>
        public double GetMaxSize()
        {
            double xLen = max.X - min.X;
            double yLen = max.Y - min.Y;
            return xLen > yLen ? xLen : yLen;
        }


        /// <summary>
        /// Gets width, height on 2D or depth on 3D.
        /// </summary>
        /// <param name="dimension">Dimension corresponding with 0 = width and 1 = height.</param>
        /// <returns>Width, height or depth value.</returns>
        public double GetSize(int dimension)
        {
            // Only 0 (width) and 1 (height) are valid; anything else throws.
            if ((dimension < 0) || (dimension > (2 - 1)))
            {
                throw new IndexOutOfRangeException();
            }

            // Relies on Point2D indexing 0 as X and 1 as Y.
            return max[dimension] - min[dimension];
        }


        /// <summary>
        /// Returns the length of the box diagonal.
        /// </summary>
        /// <returns></returns>
        public double GetDiagonal()
        {
            double xLen = GetSize(0);
            double yLen = GetSize(1);

            return Math.Sqrt(xLen * xLen + yLen * yLen);
        }


        /// <summary>
        /// Returns the box volume.
        /// </summary>
        /// <returns>Area.</returns>
        public double GetVolume()
        {
            // For a 2D box this is the area; for (0,0)-(2,3) it is 6.
            double xLen = GetSize(0);
            double yLen = GetSize(1);

            return xLen * yLen;
        }


        /// <summary>
        /// Get the center of the box.
        /// </summary>
        /// <returns>Box center.</returns>
        public Point2D GetCenter()
        {
            return Point2D.Midpoint(min, max);
        }


        /// <summary>
        /// Check whether the box contains the given point in its body.
        /// Points on the surface are considered as inside.
        /// </summary>
        /// <param name="point">Test point.</param>
        /// <returns>True if the point is inside, false otherwise.</returns>
        public bool IsInside(Point2D point)
        {
            return point.X >= min.X && point.X <= max.X &&
                   point.Y >= min.Y && point.Y <= max.Y;
        }


        /// <summary>
        /// Get a vertex determined by its "direction" away from the center.
        /// </summary>
        /// <param name="xf">X direction.</param>
        /// <param name="yf">Y direction.</param>
        /// <returns>Vertex in requested direction.</returns>
        public Point2D GetVertex(bool xf, bool yf)
        {
            // true picks the max side of an axis and false the min side; (true,false) on
            // (0,0)-(2,3) gives (2,0).
            double x = xf ? max.X : min.X;
            double y = yf ? max.Y : min.Y;

            return new Point2D(x, y);
        }


        /// <summary>
        /// Get radius of the circle inscribing the bounding box.
        /// </summary>
        /// <returns>Outer radius.</returns>
        public double GetOuterRadius()
        {
            // The radius uses the longest side as if the box were a square: sides 4 and 2 give
            // 0.5*sqrt(2*16), about 2.83, larger than half the real diagonal, about 2.24.
            return 0.5 * Math.Sqrt(2 * GetMaxSize() * GetMaxSize());
        }


        /// <summary>
        /// Get radius of the circle inscribed by the bounding box.
        /// </summary>
        /// <returns>Inner radius.</returns>
        public double GetInnerRadius()
        {
            // Uses the shortest side as a square: sides 4 and 2 give 0.5*sqrt(2*4), about 1.41.
            return 0.5 * Math.Sqrt(2 * GetMinSize() * GetMinSize());
        }


        /// <summary>
        /// Translate box by a vector.
        /// </summary>
        /// <param name="translationVector">Translation vector.</param>
        public void Move(Vector2D translationVector)
        {
            min += translationVector;
            max += translationVector;
        }


        /// <summary>
        /// Scale box around the center by a vector.
        /// </summary>
        /// <param name="scaleVector">Scale vector.</param>
        public void Scale(Vector2D scaleVector)
        {
            // The scale vector is the total growth per axis, split evenly on both sides; (2,0)
            // widens the box by 1 on each side. The center stays put.
            min -= 0.5 * scaleVector;
            max += 0.5 * scaleVector;
        }
    }



    /// <summary>
    /// 3D bounding box.
    /// </summary>
    public class BoundingBox3D
    {
        private Point3D min;   // minimum vertex
        private Point3D max;   // maximum vertex

        /// <summary>
        /// Minimum vertex.
        /// </summary>
        public Point3D Min
        {
            get { return min; }
        }

        /// <summary>
        /// Maximum vertex.
        /// </summary>
        public Point3D Max
        {
            get { return max; }
        }


        /// <summary>
        /// Default constructor.
        /// </summary>
        public BoundingBox3D() : this(0, 0, 0, 1, 1, 1)
        {
        }


        /// <summary>
        /// Initialization constructor.
        /// </summary>
        /// <param name="x1">First point x value.</param>
        /// <param name="y1">First point y value.</param>
        /// <param name="z1">First point z value.</param>
        /// <param name="x2">Second point x value.</param>
        /// <param name="y2">Second point y value.</param>
        /// <param name="z2">Second point z value.</param>
        public BoundingBox3D(double x1, double y1, double z1,
            double x2, double y2, double z2)
            : this(new Point3D(x1, y1, z1), new Point3D(x2, y2, z2))
        {
        }


        /// <summary>
        /// Initialization constructor.
        /// </summary>
        /// <param name="p1">First point.</param>
        /// <param name="p2">Second point.</param>
        public BoundingBox3D(Point3D p1, Point3D p2)
        {
            Reset(p1, p2);
        }


        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="box">Box to copy.</param>
        public BoundingBox3D(BoundingBox3D box)
            : this(box.Min, box.Max)
        {
        }


        /// <summary>
        /// Format box as string.
        /// </summary>
        /// <returns>String representation of box.</returns>
        public override string ToString()
        {
            return String.Format("BoundingBox3D: Min({0}), Max({1})", min, max);
        }


        /// <summary>
        /// Combine with another box.
        /// </summary>
        /// <param name="boxA">First box.</param>
        /// <param name="boxB">Second box.</param>
        /// <returns>New composite box.</returns>
        public static BoundingBox3D operator +(BoundingBox3D boxA,
            BoundingBox3D boxB)
        {
            return new BoundingBox3D(Point3D.Min(boxA.Min, boxB.Min),
                Point3D.Max(boxA.Max, boxB.Max));
        }


        /// <summary>
        /// Fit bounding box around the given line.
        /// </summary>
        /// <param name="p1">Start point.</param>
        /// <param name="p2">End point.</param>
        public void Reset(Point3D p1, Point3D p2)
        {
            min = Point3D.Min(p1, p2);
            max = Point3D.Max(p1, p2);
        }


        /// <summary>
        /// Merge with another box to create a new target box which
        /// contains source boxes.
        /// </summary>
        /// <param name="mergeBox">Box to merge.</param>
        public void Merge(BoundingBox3D mergeBox)
        {
            min = Point3D.Min(min, mergeBox.min);
            max = Point3D.Max(max, mergeBox.max);
        }


        /// <summary>
        /// Returns the smallest width.
        /// </summary>
        /// <returns>Minimal size.</returns>
        public double GetMinSize()
        {
            double xLen = max.X - min.X;
            double yLen = max.Y - min.Y;
            double zLen = max.Z - min.Z;

            // The smallest of the three side lengths; with equal values either one is returned.
            if (xLen < yLen)
            {
                return xLen < zLen ? xLen : zLen;
            }

            return yLen < zLen ? yLen : zLen;
        }


        /// <summary>
        /// Returns the largest width.
        /// </summary>
        /// <returns>Maximal size.</returns>
        public double GetMaxSize()
        {
            double xLen = max.X - min.X;
            double yLen = max.Y - min.Y;
            double zLen = max.Z - min.Z;

            if (xLen > yLen)
            {
                return xLen > zLen ? xLen : zLen;
            }

            return yLen > zLen ? yLen : zLen;
        }


        /// <summary>
        /// Gets width, height on 2D or depth on 3D.
        /// </summary>
        /// <param name="dimension">Dimension corresponding with 0 = width, 1 = height and 2 = depth.</param>
        /// <returns>Width, height or depth value.</returns>
        public double GetSize(int dimension)
        {
            // Only 0, 1 and 2 (width, height, depth) are valid; anything else throws.
            if ((dimension < 0) || (dimension > (3 - 1)))
            {
                throw new IndexOutOfRangeException();
            }

            return max[dimension] - min[dimension];
        }


        /// <summary>
        /// Returns length of diagonal.
        /// </summary>
        /// <returns>Diagonal value.</returns>
        public double GetDiagonal()
        {
            double xLen = GetSize(0);
            double yLen = GetSize(1);
            double zLen = GetSize(2);

            return Math.Sqrt(xLen * xLen + yLen * yLen + zLen * zLen);
        }


        /// <summary>
        /// Returns the box volume.
        /// </summary>
        /// <returns>Volume.</returns>
        public double GetVolume()
        {
            double xLen = GetSize(0);
            double yLen = GetSize(1);
            double zLen = GetSize(2);

            return xLen * yLen * zLen;
        }


        /// <summary>
        /// Get midpoint of vertices.
        /// </summary>
        /// <returns>Box center.</returns>
        public Point3D GetCenter()
        {
            return Point3D.Midpoint(min, max);
        }


        /// <summary>
        /// Check whether the box contains the given point in its body.
        /// Points on the surface are considered as inside.
        /// </summary>
        /// <param name="point">Test point.</param>
        /// <returns>TRUE if the point is inside, FALSE otherwise</returns>
        public bool IsInside(Point3D point)
        {
            return point.X >= min.X && point.X <= max.X &&
                   point.Y >= min.Y && point.Y <= max.Y &&
                   point.Z >= min.Z && point.Z <= max.Z;
        }


        /// <summary>
        /// Get a vertex determined by its "direction" away from the center.
        /// </summary>
        /// <param name="xf">X direction.</param>
        /// <param name="yf">Y direction.</param>
        /// <param name="zf">Z direction.</param>
        /// <returns>Vertex in requested direction.</returns>
        public Point3D GetVertex(bool xf, bool yf, bool zf)
        {
            double x = xf ? max.X : min.X;
            double y = yf ? max.Y : min.Y;
            double z = zf ? max.Z : min.Z;
            return new Point3D(x, y, z);
        }


        /// <summary>
        /// Get radius of the circle inscribing the bounding box.
        /// </summary>
        /// <returns>Outer radius.</returns>
        public double GetOuterRadius()
        {
            // Cube approximation from the longest side: side 2 gives 0.5*sqrt(3*4), about 1.73.
            return 0.5 * Math.Sqrt(3 * GetMaxSize() * GetMaxSize());
        }


        /// <summary>
        /// Get radius of the circle inscribed by the bounding box.
        /// </summary>
        /// <returns>Inner radius.</returns>
        public double GetInnerRadius()
        {
            // Cube approximation from the shortest side; a flat box with one zero side gives 0.
            return 0.5 * Math.Sqrt(3 * GetMinSize() * GetMinSize());
        }


        /// <summary>
        /// Translate box by a vector.
        /// </summary>
        /// <param name="translationVector">Translation vector.</param>
        public void Move(Vector3D translationVector)
        {
            min += translationVector;
            max += translationVector;
        }


        /// <summary>
        /// Scale box around the center by a vector.
        /// </summary>
        /// <param name="scaleVector">Scale vector.</param>
        public void Scale(Vector3D scaleVector)
        {
            // Grows the box by half the vector on each side around a fixed center; a negative
            // component shrinks it and can make Min pass Max.
            min -= 0.5 * scaleVector;
            max += 0.5 * scaleVector;
        }
   }
}
