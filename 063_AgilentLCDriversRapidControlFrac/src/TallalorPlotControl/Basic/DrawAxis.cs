/*
 * Draws a plot axis: its line, its minor and major ticks, and the labels of the major ticks. All
 * drawing is clipped to the given rectangle, and the caller's clip is restored afterwards. The
 * axis object supplies the tick intervals, given this drawer. DetermineTickIntervals works them
 * out either from the axis' fixed major interval or from how many labels fit along the axis. Ticks
 * yields the multiples of an interval that lie within the axis range. DrawTick turns each value
 * into a short stroke out from the axis line.
 */
using System;
using System.Drawing;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Basic
{
    /// <summary>
    /// Draws an axis: its line, the major and minor ticks and the labels of the major ticks. The
    /// tick intervals are the axis' own major interval, or "nice" steps (1, 2 or 5 times a power
    /// of ten) that leave room for the labels.
    /// </summary>
    internal class DrawAxis
    {
        private const int MajorTickLength = 5;
        private const int MinorTickLength = 3;
        private readonly Axis m_axis;

        public DrawAxis(Axis axis)
        {
            m_axis = axis;
        }

        public void Draw(Graphics g, Rectangle bounds, Rectangle clipRectangle, Rectangle plotAreaRectangle)
        {
            // Nothing is drawn for a hidden axis or an empty or inverted range.
            if (!m_axis.Visible || m_axis.MaxValue <= m_axis.MinValue)
                return;

            Rectangle inner = m_axis.CalcInnerBounds(bounds);
            Point start = m_axis.GetStartPoint(inner);
            Point end = m_axis.GetEndPoint(inner);
            // The caller's clip is saved here and restored in the finally block, so an exception
            // while drawing does not leave the Graphics clipped.
            Region clip = g.Clip;
            g.SetClip(clipRectangle);
            try
            {
                using (Pen pen = new Pen(m_axis.Color, m_axis.LineThickness))
                using (Brush brush = new SolidBrush(m_axis.TickLabelColor))
                using (StringFormat format = new StringFormat())
                {
                    pen.DashStyle = m_axis.DashStyle;
                    g.DrawLine(pen, start, end);

                    double majorInterval, minorInterval;
                    m_axis.GetIntervals(g, this, out majorInterval, out minorInterval);
                    // Minor ticks go first, so major ticks at the same values are drawn over them.
                    if (m_axis.MinorTickVisible && minorInterval > 0)
                    {
                        foreach (double value in Ticks(minorInterval))
                            DrawTick(g, pen, value, MinorTickLength);
                    }
                    if (majorInterval > 0)
                    {
                        // Labels of a horizontal axis are centred under their tick. Labels of a
                        // vertical axis are right-aligned to the left of their tick and centred on
                        // it.
                        format.Alignment = m_axis.IsHorizontal ? StringAlignment.Center : StringAlignment.Far;
                        format.LineAlignment = m_axis.IsHorizontal ? StringAlignment.Near : StringAlignment.Center;
                        foreach (double value in Ticks(majorInterval))
                        {
                            if (m_axis.MajorTickVisible)
                                DrawTick(g, pen, value, MajorTickLength);
                            if (m_axis.MajorTickLabelVisible)
                            {
                                int c = m_axis.DataToCoordinate(value);
                                // The label starts one pixel beyond the end of a major tick, below
                                // a horizontal axis or left of a vertical one.
                                PointF at = m_axis.IsHorizontal ? new PointF(c, start.Y + MajorTickLength + 1) : new PointF(start.X - MajorTickLength - 1, c);
                                g.DrawString(m_axis.TickString(value), m_axis.TickLabelFont, brush, at, format);
                            }
                        }
                    }
                }
            }
            finally
            {
                g.Clip = clip;
            }
        }

        /// <summary>
        /// The major interval: so many labels as fit along the axis with room between them; the
        /// minor interval divides it into five (two for a step of 2).
        /// </summary>
        public void DetermineTickIntervals(Graphics g, out double majorInterval, out double minorInterval)
        {
            double range = m_axis.MaxValue - m_axis.MinValue;
            // A fixed major interval wins over the computed one, and the minor interval is always
            // a fifth of it.
            if (m_axis.MajorTickInterval > 0)
            {
                majorInterval = m_axis.MajorTickInterval;
                minorInterval = majorInterval / 5;
                return;
            }
            // Zero intervals tell Draw to skip both tick loops.
            if (range <= 0)
            {
                majorInterval = minorInterval = 0;
                return;
            }

            Rectangle inner = m_axis.CalcInnerBounds(m_axis.Bounds);
            int length = m_axis.IsHorizontal ? inner.Width : inner.Height;
            SizeF label = g.MeasureString(m_axis.TickString(m_axis.MaxValue), m_axis.TickLabelFont);
            // The widest expected label is taken as the one for MaxValue, and it is doubled so a
            // label's worth of gap is left between labels.
            float labelExtent = (m_axis.IsHorizontal ? label.Width : label.Height) * 2;
            // The Max calls keep the divisor above zero and the tick count at least 1.
            int maxTicks = Math.Max(1, (int)(length / Math.Max(labelExtent, 1)));

            // Example: range 100, axis length 400, label width 20 gives extent 40 and 10 ticks.
            // Then raw is 10, power 10 and step 1, so major is 10 and minor is 2. With raw 13,
            // step is 1.3, factor 2, major 20 and minor 10.
            double raw = range / maxTicks;
            double power = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double step = raw / power;
            double factor = step <= 1 ? 1 : step <= 2 ? 2 : step <= 5 ? 5 : 10;
            majorInterval = factor * power;
            minorInterval = majorInterval / (factor == 2 ? 2 : 5);
        }

        private System.Collections.Generic.IEnumerable<double> Ticks(double interval)
        {
            // The first tick is the smallest multiple of the interval at or above MinValue; min 3
            // and interval 2 give 4.
            double first = Math.Ceiling(m_axis.MinValue / interval) * interval;
            // The small tolerance keeps a tick at MaxValue that repeated addition would round just
            // past it.
            for (double value = first; value <= m_axis.MaxValue + interval * 1e-9; value += interval)
                yield return value;
        }

        private void DrawTick(Graphics g, Pen pen, double value, int length)
        {
            // Ticks start on the axis line and point down on a horizontal axis and left on a
            // vertical one.
            Rectangle inner = m_axis.CalcInnerBounds(m_axis.Bounds);
            Point start = m_axis.GetStartPoint(inner);
            int c = m_axis.DataToCoordinate(value);
            if (m_axis.IsHorizontal)
                g.DrawLine(pen, c, start.Y, c, start.Y + length);
            else
                g.DrawLine(pen, start.X - length, c, start.X, c);
        }
    }
}
