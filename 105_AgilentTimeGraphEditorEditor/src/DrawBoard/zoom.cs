/*
 * Holds the visible Y range, -10 to 110 by default, with operations to narrow it, scroll it and
 * copy it. Clone gives ZoomIn an independent copy for its zoom stack.
 */
using System.Drawing;

namespace Agilent.TimeGraphEditor.Editor.DrawBoard
{
    public class zoom
    {
        private double m_lowerYZoom;
        private double m_upperYZoom;

        public zoom()
        {
            m_lowerYZoom = -10;
            m_upperYZoom = 110;
        }

        public zoom(double FromValue, double ToValue)
        {
            m_lowerYZoom = FromValue;
            m_upperYZoom = ToValue;
        }

        public double LowerYZoom
        {
            get
            {
                return m_lowerYZoom;
            }
            set
            {
                m_lowerYZoom = value;
            }
        }
        public double UpperYZoom
        {
            get
            {
                return m_upperYZoom;
            }
            set
            {
                m_upperYZoom = value;
            }
        }

        /// <summary>
        /// Trims factor from both ends only while the span exceeds 20; factor 5 turns -10..110 into
        /// -5..105.
        /// </summary>
        public void ZoomIn(int factor)
        {
            if (UpperYZoom - LowerYZoom > 20)
            {
                LowerYZoom += factor;
                UpperYZoom -= factor;
            }


        }

        public void ZoomIn(Point p, int width, int height)
        {
            double offX = 0;
            double offY = 0;

            // Each of the 21 steps trims 1 unit from one end, chosen by the half of the panel the
            // point lies in. The tracked position then moves 1% further from the middle, so all
            // steps trim the same end. A point at 75% of the height lowers UpperYZoom by 21.
            for (int i = 0; i < 21; i++)
            {
                double xInPct = (p.X + offX) / (width / 100.0);
                double yInPct = (p.Y + offY) / (height / 100.0);

                if (UpperYZoom - LowerYZoom > 20)
                {
                    if (50 - yInPct < 0)
                    {
                        UpperYZoom -= 1;
                        offY += height / 100.0;
                    }
                    else
                    {
                        LowerYZoom += 1;
                        offY -= height / 100.0;
                    }

                }
            }

        }

        public void Scroll(Point offset)
        {
            // Integer division means an offset.Y of 25 moves both bounds by 2. The move is applied
            // only if both bounds stay strictly inside -10 and 110.
            int moveOff = offset.Y / 10;

            if (m_lowerYZoom + moveOff > -10 && m_upperYZoom + moveOff < 110)
            {
                m_lowerYZoom += moveOff;
                m_upperYZoom += moveOff;
            }
        }

        public zoom Clone()
        {
            return new zoom(m_lowerYZoom, m_upperYZoom);
        }
    }
}
