/*
 * Shades a vertical band of a plot pane between two X positions, marks its edges, and reports
 * those positions as its hint text. Draw converts both positions through the active transformation
 * into pixel columns. It fills the full pane height with a translucent brush, then draws a green
 * line on the left edge and a red line on the right.
 */
using System.Text;
using System.Drawing;
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.GraphObjects;
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.Interfaces;

namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    public class RegionObject : GraphBaseObjectWithHint
    {
        private double m_leftPosition;
        private double m_rightPosition = 1.0f;

        private Pen m_redPen = new Pen(Color.Red, 2.0f);
        private Pen m_greenPen = new Pen(Color.Green, 2.0f);
        SolidBrush m_brush = new SolidBrush(Color.FromArgb(70, 124, 178, 124)); 
        public Color Color
        {
            set
            {
                // Color can only be set: the new brush keeps the given RGB but forces alpha to 70,
                // so the band stays translucent whatever alpha the caller passes.
                m_brush = new SolidBrush(Color.FromArgb(70, value));

            }
        }
        public override string Hint
        {
            get
            {
                // The getter always builds the text from the current left and right positions; a
                // value assigned through the setter is stored in m_hint but not returned here.
                System.Text.StringBuilder buff = new System.Text.StringBuilder();
                buff.AppendLine("Min = " + m_leftPosition);
                buff.AppendLine("Max = " + m_rightPosition);
                return buff.ToString();
            }
            set
            {
                m_hint = value;
            }
        }

        public RegionObject(double leftPos, double rightPos)
        {
            m_movable = true;

            m_leftPosition = leftPos;
            m_rightPosition = rightPos;
        }

        #region Drawing Functions

        public override void Draw(IPaneManager paneManager, Graphics graphics)
        {
            int top = paneManager.CoordinateConverter.MinPixelY;
            int bottom = paneManager.CoordinateConverter.MaxPixelY;
            int left = paneManager.CoordinateConverter.PhysicalToControlX(ActiveTransformationHandler.TransformX(m_leftPosition));
            int right = paneManager.CoordinateConverter.PhysicalToControlX(ActiveTransformationHandler.TransformX(m_rightPosition));

            // The fill comes before the edge lines so that the lines are drawn on top of the
            // shading.
            graphics.FillRectangle(m_brush, left, top, right - left, bottom - top);
            graphics.DrawLine(m_greenPen, left, top, left, bottom);
            graphics.DrawLine(m_redPen, right, top, right, bottom);
        }

        #endregion Drawing Functions
    }
}
