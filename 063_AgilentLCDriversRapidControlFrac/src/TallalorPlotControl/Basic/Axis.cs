/*
 * Defines the abstract base for a plot axis that converts between data values and pixel
 * coordinates inside the axis's inner bounds, on a linear or base-10 logarithmic scale. Subclasses
 * supply the orientation, range, bounds, style and inner-bounds calculation. The shared methods
 * combine these with GetStartPoint and GetEndPoint, so horizontal axes run left to right along the
 * inner top edge and vertical axes run bottom to top along the inner right edge. The class also
 * formats tick labels, and changing MajorTickInterval calls the subclass's Invalidate.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Basic
{
    /// <summary>
    /// ExpandableObjectConverter lets a property grid show the axis settings as an expandable
    /// nested object.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public abstract class Axis
    {
        #region Fields

        public const string SeparateExponentFormat = "SeparateExponentFormat";

        // Tick data
        private int m_exponentLabelOffset;
        private double m_majorTickInterval;

        #endregion Fields

        /// <summary>
        /// Because the constructor is internal, only types in the same assembly can derive from
        /// Axis.
        /// </summary>
        internal Axis()
        {
        }

        #region Properties

        public abstract bool IsHorizontal
        {
            get;
        }

        /// <summary>
        /// The DefaultValue attributes only tell designers and serializers what the default is;
        /// they do not set the value, which comes from the subclass.
        /// </summary>
        [DefaultValue(true)]
        public abstract bool Visible
        {
            get;
            set;
        }

        public abstract Color Color
        {
            get;
            set;
        }

        [DefaultValue(0)]
        public abstract int LineThickness
        {
            get;
            set;
        }

        [DefaultValue(DashStyle.Solid)]
        public abstract DashStyle DashStyle
        {
            get;
            set;
        }

        public abstract int Extent
        {
            get;
            set;
        }

        /// <summary>
        /// Recomputes the inner rectangle on every read, so the point follows any change to Bounds.
        /// A horizontal axis starts at the inner left-top corner and a vertical one at the inner
        /// right-bottom corner.
        /// </summary>
        public Point StartPoint
        {
            get
            {
                Rectangle innerBounds = CalcInnerBounds(Bounds);

                return GetStartPoint(innerBounds);
            }
        }

        /// <summary>
        /// Also recomputed on every read, this is the inner right-top corner for both orientations,
        /// so a vertical axis runs upward.
        /// </summary>
        public Point EndPoint
        {
            get
            {
                Rectangle innerBounds = CalcInnerBounds(Bounds);

                return GetEndPoint(innerBounds);
            }
        }

        public abstract TitleBase Title
        {
            get;
        }

        // Tick data

        public int ExponentLabelOffset
        {
            get { return m_exponentLabelOffset; }
            set { m_exponentLabelOffset = value; }
        }

        [DefaultValue(0.0)]
        public double MajorTickInterval
        {
            get { return m_majorTickInterval; }
            set
            {
                m_majorTickInterval = value;
                // Setting the interval asks the subclass to redraw through Invalidate; 0.0 is the
                // declared default.
                this.Invalidate();
            }
        }

        [DefaultValue(true)]
        public abstract bool MajorTickVisible
        {
            get;
            set;
        }

        [DefaultValue(false)]
        public abstract bool MinorTickVisible
        {
            get;
            set;
        }

        [DefaultValue(true)]
        public abstract bool MajorTickLabelVisible
        {
            get;
            set;
        }

        [DefaultValue(false)]
        public abstract bool MinorTickLabelVisible
        {
            get;
            set;
        }

        public abstract Font TickLabelFont
        {
            get;
            set;
        }

        public abstract Color TickLabelColor
        {
            get;
            set;
        }

        internal abstract int OuterExtent
        {
            get;
        }

        public abstract StringAlignment TickLabelHorizontalAlignment
        {
            get;
            set;
        }

        public abstract StringAlignment TickLabelVerticalAlignment
        {
            get;
            set;
        }

        public abstract string TickLabelFormat
        {
            get;
            set;
        }

        public abstract double MinValue
        {
            get;
            set;
        }

        public abstract double MaxValue
        {
            get;
            set;
        }
        
        [DefaultValue(false)]
        public abstract bool IsLogScale
        {
            get;
            set;
        }

        public abstract Rectangle Bounds
        {
            get;
        }

        public abstract TallalorPlotControl PlotControl
        {
            get;
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Maps a data value onto the pixel span between the start and end points, either linearly
        /// or by base-10 logarithm, and rounds to the nearest pixel; up to that rounding it is the
        /// inverse of CoordinateToData. MinValue and MaxValue must differ, and on a log scale d,
        /// MinValue and MaxValue must all be positive for a finite result.
        /// </summary>
        public virtual int DataToCoordinate(double d)
        {
            // Find the inner rectangle
            Rectangle innerBounds = CalcInnerBounds(Bounds);

            double min = MinValue;
            double max = MaxValue;
            Point start = GetStartPoint(innerBounds);
            Point end = GetEndPoint(innerBounds);
            bool logScale = IsLogScale;

            // Perform common calculation
            double coord;
            if (IsHorizontal)
            {
                if (logScale)
                {
                    // Example: range 1..1000 over start.X 0 to end.X 300, with d 100, gives (2 -
                    // 0) * 300 / 3 = 200.
                    coord = start.X + ((System.Math.Log(d, 10) - System.Math.Log(min, 10)) *
                        (end.X - start.X) / (System.Math.Log(max, 10) - System.Math.Log(min, 10)));
                }
                else
                {
                    // Example: start.X 10, end.X 110, range 0..50 and d 25 give 10 + 100 * 25 / 50
                    // = 60.
                    coord = start.X + ((end.X - start.X) * (d - min) / (max - min));
                }
            }
            else
            {
                if (logScale)
                {
                    coord = start.Y - ((System.Math.Log(d, 10) - System.Math.Log(min, 10)) *
                        (start.Y - end.Y) / (System.Math.Log(max, 10) - System.Math.Log(min, 10)));
                }
                else
                {
                    // Y is subtracted because pixel rows grow downward while the axis starts at
                    // the bottom; start.Y 200, end.Y 100, range 0..50 and d 25 give 200 - 100 *
                    // 0.5 = 150.
                    coord = start.Y - ((start.Y - end.Y) * (d - min) / (max - min));
                }
            }
            // Math.Round rounds exact halves to the even neighbour, so 60.5 becomes 60.
            return (int)System.Math.Round(coord);
        }

        /// <summary>
        /// Inverts DataToCoordinate by taking the pixel's fraction of the span from the start point
        /// and scaling it into the data range. On a log scale it scales into the log range instead
        /// and then raises 10 to that power.
        /// </summary>
        public virtual double CoordinateToData(int c)
        {
            // Compute inside drawing rectangle
            Rectangle innerBounds = CalcInnerBounds(Bounds);

            double min = MinValue;
            double max = MaxValue;
            Point start = GetStartPoint(innerBounds);
            Point end = GetEndPoint(innerBounds);
            bool logScale = IsLogScale;

            if (IsHorizontal)
            {
                if (logScale)
                {
                    double power = ((c - start.X) * (System.Math.Log(max, 10) - System.Math.Log(MinValue, 10)) /
                        (end.X - start.X)) + System.Math.Log(min, 10);
                    return System.Math.Pow(10, power);
                }
                else
                {
                    // Example: start.X 10, end.X 110, range 0..50 and c 60 give 50 * 50 / 100 + 0
                    // = 25.
                    return ((c - start.X) * (max - min) / (end.X - start.X)) + min;
                }
            }
            else
            {
                if (logScale)
                {
                    double power = ((start.Y - c) * (System.Math.Log(max, 10) - System.Math.Log(min, 10)) /
                        (start.Y - end.Y)) + System.Math.Log(min, 10);
                    return System.Math.Pow(10, power);
                }
                else
                {
                    return ((start.Y - c) * (max - min) / (start.Y - end.Y)) + min;
                }
            }
        }

        public abstract int ControlCoordinateToPaneCoordinate(int c);

        public abstract int PaneCoordinateToControlCoordinate(int c);

        /// <summary>
        /// Calculates the major and minor tick intervals to be used for the
        /// given axis.
        /// </summary>
        internal abstract void GetIntervals(Graphics g, DrawAxis axis, out double majorInterval, out double minorInterval);

        /// <summary>
        /// Rounds to 12 decimal places before formatting with TickLabelFormat in the current
        /// culture, so a sum such as 0.1 + 0.2 prints as 0.3 rather than showing binary noise.
        /// </summary>
        public virtual string TickString(double data)
        {
            // Round to avoid floating point precision accuracy problems
            data = System.Math.Round(data, 12);
            return data.ToString(TickLabelFormat, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Divides y by 10 to the power log to get the mantissa shown beside a separate exponent; y
        /// 2500 with log 3 gives a root of 2.5, which is then rounded and formatted with
        /// rootFormat.
        /// </summary>
        public virtual string ExponentTickString(double y, double log, string rootFormat)
        {
            double root = y / System.Math.Pow(10, log);

            // Round to avoid floating point precision accuracy problems
            root = System.Math.Round(root, 12);

            return root.ToString(rootFormat, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Invalidates the control
        /// </summary>
        internal abstract void Invalidate();

        // Support Methods

        internal Point GetStartPoint(Rectangle innerBounds)
        {
            return IsHorizontal ? new Point(innerBounds.Left, innerBounds.Top) : new Point(innerBounds.Right, innerBounds.Bottom);
        }

        internal Point GetEndPoint(Rectangle innerBounds)
        {
            return IsHorizontal ? new Point(innerBounds.Right, innerBounds.Top) : new Point(innerBounds.Right, innerBounds.Top);
        }

        internal abstract Rectangle CalcInnerBounds(Rectangle bounds);

        #endregion Methods
    }
}
