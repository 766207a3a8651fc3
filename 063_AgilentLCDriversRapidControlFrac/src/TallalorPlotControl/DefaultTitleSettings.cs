/*
 * Holds replaceable defaults for drawing a title: an Extend of 5, far string alignment and the
 * shared bold Font8Bold font from GraphicToolsRepository. Each value is exposed through a plain
 * read/write property.
 */
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl;
using System.Drawing;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl
{
    public class DefaultTitleSettings
    {
        private int m_extend = 5;
        private StringAlignment m_alignment = StringAlignment.Far;
        /// <summary>
        /// Uses the bold variant from the repository, unlike the axis defaults, which use Font8.
        /// </summary>
        private Font m_font = GraphicToolsRepository.Font8Bold;

        public int Extend
        {
            get { return m_extend; }
            set { m_extend = value; }
        }
        public StringAlignment Alignment
        {
            get { return m_alignment; }
            set { m_alignment = value; }
        }
        public Font Font
        {
            get { return m_font; }
            set { m_font = value; }
        }
    }
}
