/*
 * Provides a horizontal mouse cursor line with a value label for a plot pane. CheckForCustomCursor
 * takes the current pointer position and converts it to physical coordinates. It then decides
 * whether the pointer lies strictly inside the plot area, rebuilds the label from the Y value and
 * invalidates the pane. Draw only renders the state stored there, so it shows nothing until
 * CheckForCustomCursor has run at least once. SetMode picks which of two resource format strings
 * the label uses, and IsActive hides the line without dropping the tracked position.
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
    public class HorizontalMouseCursorObject : GraphBaseObjectWithHint
    {
        private Point2D m_position;
        private bool m_isWithinPlotArea;
        private MultiLineTextAnnotation m_annotation;
        private bool m_isUpperThreshold;

        public Pen Pen;
        public bool IsActive;

        public HorizontalMouseCursorObject()
            : base()
        {
            IsActive = true;

            m_annotation = new MultiLineTextAnnotation();
            m_annotation.RotationAngle = 0; 
            m_annotation.HorizontalAlignment = HorizontalAlignment.Left;  //horizontal; 
            m_annotation.VerticalAlignment = VerticalAlignment.Bottom;
            m_annotation.TextAlignment = HorizontalAlignment.Left;

            Pen = new Pen(Color.Gray, 2.0f);
        }

        public void SetMode(bool isUpperThreshold)
        {
            m_isUpperThreshold = isUpperThreshold;
        }

        public override System.Windows.Forms.Cursor CheckForCustomCursor(IPaneManager paneManager, ISelectionBuffer selectionBuffer)
        {
            m_position = paneManager.CoordinateConverter.ControlToPhysical(selectionBuffer.X, selectionBuffer.Y);
            // The strict comparisons exclude the boundary pixels, so a pointer exactly on
            // MinPixelX or MaxPixelX counts as outside and gets no line or label.
            m_isWithinPlotArea = selectionBuffer.X > paneManager.CoordinateConverter.MinPixelX &&
                                 selectionBuffer.X < paneManager.CoordinateConverter.MaxPixelX &&
                                 selectionBuffer.Y > paneManager.CoordinateConverter.MinPixelY &&
                                 selectionBuffer.Y < paneManager.CoordinateConverter.MaxPixelY;

            // The lines are cleared on every call so old values never pile up, and outside the
            // plot area the label stays empty.
            m_annotation.Lines.Clear();
            if (m_isWithinPlotArea)
            {
                // The mode set by SetMode only chooses the format string; both branches format the
                // same physical Y value.
                if (m_isUpperThreshold)
                {
                    m_annotation.Lines.Add(String.Format(DriverResources.String_FractionPreviewAnnotation_UpperThreshold, 
                        m_position.Y));
                }
                else
                {
                    m_annotation.Lines.Add(String.Format(DriverResources.String_FractionPreviewAnnotation_Threshold, 
                        m_position.Y));
                }
            }

            paneManager.InvalidatePane();
            // Returning null supplies no custom cursor from this object.
            return null;
        }

        #region Drawing Functions

        public override void Draw(IPaneManager paneManager, Graphics graphics)
        {
                if (m_isWithinPlotArea && IsActive)
            {
                // The line runs across the whole plot width at the pointer's Y, taken from the
                // stored physical position converted back to control pixels.
                Point physicalPoint = paneManager.CoordinateConverter.PhysicalToControl(m_position.X, m_position.Y);
                
                //draw mouse pos line hor/ver
                graphics.DrawLine(Pen, paneManager.CoordinateConverter.MinPixelX, physicalPoint.Y, paneManager.CoordinateConverter.MaxPixelX, physicalPoint.Y);
                SizeF size = m_annotation.MeasureString(graphics, GraphicToolsRepository.Font7);

                // Example: with a label 12 pixels high, a point at Y = 10 is under the limit of
                // 17, so it moves to Y = 22 and the label stays below the top edge.
                if (physicalPoint.Y < 5 + (int)size.Height)
                {
                    //special handling when too close to upper plot region border.
                    physicalPoint.Y += (int)size.Height;
                }

                // special handling when too close to right plot region border.
                if (physicalPoint.X > paneManager.CoordinateConverter.MaxPixelX - (int)size.Width)
                {
                    // Example: with a label 80 wide and MaxPixelX 500, X = 450 is past 420, so the
                    // label starts at 450 - 85 = 365, left of the pointer.
                    physicalPoint.X -= 5 + (int)size.Width;
                }

                m_annotation.Draw(graphics, GraphicToolsRepository.Font7, System.Drawing.Brushes.Black, physicalPoint.X, physicalPoint.Y);
            }
        }

        #endregion Drawing Functions

    }
}
