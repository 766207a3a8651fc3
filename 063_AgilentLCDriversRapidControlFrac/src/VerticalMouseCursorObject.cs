/*
 * Provides a vertical mouse cursor line whose label shows the retention time and the local slope
 * of a chromatogram. CheckForCustomCursor converts the pointer to physical coordinates and checks
 * that it lies strictly inside the plot area. It then asks the chromatogram for the neighbouring
 * points, derives a slope, and rebuilds the two label lines before invalidating the pane. Draw
 * only renders that stored state. SetMode chooses up-slope or down-slope handling, and
 * SetChromatogramInfo supplies the chromatogram the slope is read from.
 */
using System;
using System.Drawing;
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.Interfaces;
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.GraphObjects;
using Agilent.LCDrivers.RapidControl.FractionCollector.BasicGraphicElementsPool;
using Agilent.LCDrivers.RapidControl.FractionCollector.Geometry;
using Agilent.LCDrivers.RapidControl.FractionCollector.Resources;
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl;

namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    public class VerticalMouseCursorObject : GraphBaseObjectWithHint          
    {
        private Point2D m_position;
        private bool m_isWithinPlotArea;
        private MultiLineTextAnnotation m_annotation;
        /// <summary>
        /// Must be set through SetChromatogramInfo before the pointer enters the plot area, because
        /// CheckForCustomCursor calls GetYPoint on it there without a null check.
        /// </summary>
        private Chromatogram m_chromatogram;
        private bool m_isUpSlope;

        public Pen Pen;
        public bool IsActive;

        public VerticalMouseCursorObject()
            : base()
        { 
            IsActive = true;

            m_annotation = new MultiLineTextAnnotation();
            m_annotation.HorizontalAlignment = HorizontalAlignment.Left;  //horizontal; 
            m_annotation.VerticalAlignment = VerticalAlignment.Bottom;
            m_annotation.TextAlignment = HorizontalAlignment.Left;

            Pen = new Pen(Color.Black, 2.0f);
        }

        public void SetMode(bool isUpSlope)
        {
            m_isUpSlope = isUpSlope;
        }

        public void SetChromatogramInfo(Chromatogram chromatogram)
        {
            m_chromatogram = chromatogram;
        }

        public override System.Windows.Forms.Cursor CheckForCustomCursor(IPaneManager paneManager, ISelectionBuffer selectionBuffer)
        {
            m_position = paneManager.CoordinateConverter.ControlToPhysical(selectionBuffer.X, selectionBuffer.Y);
            // The strict comparisons treat the boundary pixels as outside the plot area.
            m_isWithinPlotArea = selectionBuffer.X > paneManager.CoordinateConverter.MinPixelX &&
                                 selectionBuffer.X < paneManager.CoordinateConverter.MaxPixelX &&
                                 selectionBuffer.Y > paneManager.CoordinateConverter.MinPixelY &&
                                 selectionBuffer.Y < paneManager.CoordinateConverter.MaxPixelY;

            // Determine the slope of the chromatogram.
            m_annotation.Lines.Clear();
            if (m_isWithinPlotArea)
            {
                double x = m_position.X;

                // Get the neightboring points.
                double x2, y1, y2;
                double slope = 0.0;
                // x is passed by ref, so the denominator uses whatever value GetYPoint leaves in
                // x; when the call returns false, slope stays 0.
                if (m_chromatogram.GetYPoint(ref x, out x2, out y1, out y2))
                {
                    // Example: y1 = 10, y2 = 40, x = 1.0, x2 = 1.5 gives (30 / 0.5) / 60 = 1.
                    slope = ((y2 - y1) / (x2 - x)) / 60;
                }

                // This is the special case where the chromatogram reaches the local max or min.
                // We take a tiny but none zero slope.
                if (m_isUpSlope)
                {
                    // In up-slope mode a zero or negative slope becomes 0.1, so the label never
                    // shows a non-positive up slope.
                    if (slope <= 0)
                        slope = 0.1;
                }
                else
                {
                    // In down-slope mode a negative slope is negated so the label shows its size,
                    // for example -2 becomes 2; zero or positive becomes 0.1.
                    if (slope >= 0)
                        slope = 0.1;
                    else
                        slope = -slope;
                }

                // The first line always shows the physical X; the format of the second line
                // depends on the mode.
                m_annotation.Lines.Add(String.Format(DriverResources.String_FractionPreviewAnnotation_RetentionTime,
                        m_position.X));
                if (m_isUpSlope)
                {
                    m_annotation.Lines.Add(String.Format(DriverResources.String_FractionPreviewAnnotation_UpSlope,
                            slope));
                }
                else
                {
                    m_annotation.Lines.Add(String.Format(DriverResources.String_FractionPreviewAnnotation_DownSlope,
                            slope));
                }
            }

            paneManager.InvalidatePane();
            return null;
        }

        #region Drawing Functions

        public override void Draw(IPaneManager paneManager, Graphics graphics)
        {
            if (m_isWithinPlotArea && IsActive)
            {
                // The line runs the full plot height at the pointer's X.
                Point physicalPoint = paneManager.CoordinateConverter.PhysicalToControl(m_position.X, m_position.Y);

                //draw mouse pos line hor/ver
                graphics.DrawLine(Pen, physicalPoint.X, paneManager.CoordinateConverter.MinPixelY, physicalPoint.X, paneManager.CoordinateConverter.MaxPixelY);
                SizeF size = m_annotation.MeasureString(graphics, GraphicToolsRepository.Font7);

                // This places the label the same way as the horizontal cursor: a label 12 pixels
                // high at Y = 10 moves down to Y = 22.
                if (physicalPoint.Y < 5 + (int)size.Height)
                {
                    //special handling when too close to upper plot region border.
                    physicalPoint.Y += (int)size.Height;
                }

                // special handling when too close to right plot region border.
                if (physicalPoint.X > paneManager.CoordinateConverter.MaxPixelX - (int)size.Width)
                {
                    // Example: a label 80 wide with MaxPixelX 500 moves from X = 450 to 365.
                    physicalPoint.X -= 5 + (int)size.Width;
                }

                m_annotation.Draw(graphics, GraphicToolsRepository.Font7, System.Drawing.Brushes.Black, physicalPoint.X, physicalPoint.Y);
            }
        }

        #endregion Drawing Functions

    }               
}
