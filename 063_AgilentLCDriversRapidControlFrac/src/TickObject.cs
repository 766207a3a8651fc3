/*
 * Draws one vertical tick line in a plot pane. The line sits at the X given by m_width and runs
 * between the transformed top and bottom Y values, all converted to control pixels.
 */
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.GraphObjects;
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.Interfaces;
using System.Drawing;

namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    public class TickObject : GraphBaseObject
    {
        private double m_top;
        private double m_bottom = 1.0f;
        private double m_width = 1.0f; 

        private Pen m_pen = new Pen(Color.FromArgb(0, 180, 0), 2);
        public Pen Pen
        {
            get { return m_pen; }
        }

        public TickObject(double top, double bottom, double width)
        {
            m_top = top;
            m_bottom = bottom;
            m_width = width;
        }

        #region Drawing Functions

        public override void Draw(IPaneManager paneManager, Graphics graphics)
        {
            int top = paneManager.CoordinateConverter.PhysicalToControlY(ActiveTransformationHandler.TransformY(m_top));
            int bottom = paneManager.CoordinateConverter.PhysicalToControlY(ActiveTransformationHandler.TransformY(m_bottom));
            // m_width is used here as an X position, not as a line width; the pen width stays 2
            // unless changed through Pen.
            int xPos = paneManager.CoordinateConverter.PhysicalToControlX(ActiveTransformationHandler.TransformX(m_width));
            graphics.DrawLine(m_pen, xPos, top, xPos, bottom);
        }

        #endregion Drawing Functions

    }
}
