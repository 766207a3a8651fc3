using System.Collections.Generic;
using System.Drawing;
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.Interfaces;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl
{
    /// <summary>
    /// Collects the rectangles of the texts drawn so far, so that a text overlapping one of them
    /// can be left out.
    /// </summary>
    public class StringOverlapHandler : IStringOverlapHandler
    {
        private readonly List<RectangleF> m_rectangles = new List<RectangleF>();

        public List<RectangleF> Rectangles
        {
            get { return m_rectangles; }
        }

        public bool Overlaps(RectangleF rectangle)
        {
            foreach (RectangleF drawn in m_rectangles)
            {
                if (drawn.IntersectsWith(rectangle))
                    return true;
            }
            return false;
        }

        public void Add(RectangleF rectangle)
        {
            m_rectangles.Add(rectangle);
        }

        public void Clear()
        {
            m_rectangles.Clear();
        }
    }
}
