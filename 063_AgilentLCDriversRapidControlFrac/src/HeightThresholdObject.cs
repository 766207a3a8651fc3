/*
 * Draws a horizontal threshold line in a plot pane. The stored left, right and height values pass
 * through the active transformation and are converted to control pixels. One line then joins the
 * two converted X positions at the converted height.
 */
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.GraphObjects;
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.Interfaces;
using System.Drawing;

namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    public class HeightThresholdObject : GraphBaseObject
    {
        private double m_height = 1.0f;
        private double m_left;

        /// <summary>
        /// The pen is created once per object and exposed through Pen, so callers can change its
        /// colour or width and the next Draw uses the change.
        /// </summary>
        private Pen m_pen = new Pen(Color.FromArgb(0, 180, 0), 2);
        public Pen Pen
        {
            get { return m_pen; }
        }
        private double m_right = 1.0f;

        public HeightThresholdObject(double left, double right, double height)
        {
            m_left = left;
            m_right = right;
            m_height = height;
        }

        #region Drawing Functions

        public override void Draw(IPaneManager paneManager, Graphics graphics)
        {
            int left = paneManager.CoordinateConverter.PhysicalToControlX(ActiveTransformationHandler.TransformX(m_left));
            int right = paneManager.CoordinateConverter.PhysicalToControlX(ActiveTransformationHandler.TransformX(m_right));
            int pos = paneManager.CoordinateConverter.PhysicalToControlY(ActiveTransformationHandler.TransformY(m_height));
            graphics.DrawLine(m_pen, left, pos, right, pos);
        }

        #endregion Drawing Functions

    }
}
