/*
 * Converts between physical plot values and control pixel positions for one pane. Update reads the
 * pane's axis ranges and the bounds of its plot area, shifts them by the pane's own position and
 * builds one linear axis for X and one for Y. Every point, coordinate and slope conversion then
 * delegates to those two axes, and the Min and Max properties report their ranges. Pane and
 * control coordinates differ only by the offset of the pane's origin.
 */
using System.Drawing;
using Agilent.LCDrivers.RapidControl.FractionCollector.Geometry;
using Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Basic;
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.Interfaces;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl
{
    public class TallalorCoordinateConverter : ICoordinateConverter
    {
        #region properties

        /// <summary>
        /// The pixel and physical limits come from the axes built by the latest Update, not from
        /// the current pane values.
        /// </summary>
        public int MinPixelX
        {
            get
            {
                return _xAxis.MinPixel;
            }
        }
        public int MaxPixelX
        {
            get
            {
                return _xAxis.MaxPixel;
            }
        }
        public int MinPixelY
        {
            get
            {
                return _yAxis.MinPixel;
            }
        }
        public int MaxPixelY
        {
            get
            {
                return _yAxis.MaxPixel;
            }
        }
        public double MinPhysicalX
        {
            get
            {
                return _xAxis.MinPhysical;
            }
        }
        public double MaxPhysicalX
        {
            get
            {
                return _xAxis.MaxPhysical;
            }
        }
        public double MinPhysicalY
        {
            get
            {
                return _yAxis.MinPhysical;
            }
        }
        public double MaxPhysicalY
        {
            get
            {
                return _yAxis.MaxPhysical;
            }
        }

        #endregion

        #region constructor
        
        /// <summary>
        /// Builds the axes right away so the converter can be used as soon as it is constructed.
        /// With a null pane no axes are built, and any member that reads them throws
        /// NullReferenceException.
        /// </summary>
        public TallalorCoordinateConverter(Pane pane)
        {
            m_pane = pane;
            Update();
        }

        #endregion

        #region public methods

        public void Update()
        {
            // The axes are rebuilt only here, so after the pane moves, is resized or changes its
            // axis ranges, Update must be called again before conversions reflect the change.
            if (m_pane != null)
            {
                // The X pixel range covers the plot area in control coordinates. Example: with the
                // pane at X 10 and the plot area at X 40 with width 200, MinValue maps near pixel
                // 50 and MaxValue near pixel 250.
                _xAxis = new LinearCoordinateAxis( 
                    m_pane.AxisX.MinValue, 
                    m_pane.AxisX.MaxValue, 
                    m_pane.Bounds.X + m_pane.PlotArea.Bounds.X, 
                    m_pane.Bounds.X + m_pane.PlotArea.Bounds.X + m_pane.PlotArea.Bounds.Width, 
                    false);
                // The Y range is built the same way from the heights, and only this axis passes
                // true as the last argument.
                _yAxis = new LinearCoordinateAxis( 
                    m_pane.AxisY.MinValue, 
                    m_pane.AxisY.MaxValue, 
                    m_pane.Bounds.Y + m_pane.PlotArea.Bounds.Y, 
                    m_pane.Bounds.Y + m_pane.PlotArea.Bounds.Y + m_pane.PlotArea.Bounds.Height, 
                    true);
            }
        }

        public double PhysicalSlopeToPixelSlope(double physicalSlope)
        {
            // A slope is a Y change over an X change, so the Y scale multiplies and the X scale
            // divides. Example: a slope of 2 with a Y scale of 3 and an X scale of 1.5 gives 2 × 3
            // / 1.5 = 4.
            return physicalSlope * _yAxis.PhysicalToControlScale / _xAxis.PhysicalToControlScale;
        }

        public double PixelSlopeToPhysicalSlope(double pixelSlope)
        {
            // Performs the reverse of PhysicalSlopeToPixelSlope using the axes'
            // control-to-physical scales in the same Y-over-X arrangement.
            return pixelSlope * _yAxis.ControlToPhysicalScale / _xAxis.ControlToPhysicalScale;
        }

        public Point PhysicalToControl(Point2D point)
        {
            return PhysicalToControl(point.X, point.Y);
        }

        public Point PhysicalToControl(double xPhysical, double yPhysical)
        {
            // Each coordinate goes through its own axis, so X and Y never affect each other.
            return new Point(PhysicalToControlX(xPhysical), PhysicalToControlY(yPhysical));
        }

        public int PhysicalToControlX(double xPhysical)
        {
            return _xAxis.PhysicalToControl(xPhysical);
        }

        public int PhysicalToControlY(double yPhysical)
        {
            return _yAxis.PhysicalToControl(yPhysical);
        }

        public Point2D ControlToPhysical(Point pixel)
        {
            return ControlToPhysical(pixel.X, pixel.Y);
        }

        public Point2D ControlToPhysical(int xPixel, int yPixel)
        {
            // Pixels arrive as integers, while the physical result keeps the double precision of
            // the axes.
            return new Point2D(ControlToPhysicalX(xPixel), ControlToPhysicalY(yPixel));
        }

        public double ControlToPhysicalX(int xPixel)
        {
            return _xAxis.ControlToPhysical(xPixel);
        }

        public double ControlToPhysicalY(int yPixel)
        {
            return _yAxis.ControlToPhysical(yPixel);
        }

        public Point ControlToPane(Point controlPoint)
        {
            // Subtracts the pane origin. Example: with the pane at (10, 20), the control point
            // (60, 70) becomes the pane point (50, 50), and PaneToControl adds the same offset
            // back.
            return new Point(controlPoint.X - m_pane.Bounds.X, controlPoint.Y - m_pane.Bounds.Y);
        }

        public Point PaneToControl(Point panePoint)
        {
            return new Point(panePoint.X + m_pane.Bounds.X, panePoint.Y + m_pane.Bounds.Y);
        }

        #endregion

        #region private data

        private Pane m_pane;
        /// <summary>
        /// Null until Update runs with a pane, and replaced as a whole on each Update.
        /// </summary>
        private ICoordinateAxis _xAxis;
        private ICoordinateAxis _yAxis;

        #endregion
    }
}
