/*
 * Holds replaceable defaults for drawing an axis: an Extend of 16, far string alignment and the
 * shared Font8 font from GraphicToolsRepository. Each value is exposed through a plain read/write
 * property.
 */
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl;
using System.Drawing;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl
{
    public class DefaultAxisSettings
    {
        private int m_extend = 16;
        private StringAlignment m_alignment = StringAlignment.Far;
        /// <summary>
        /// Shares the repository's font object instead of creating a new one.
        /// </summary>
        private Font m_font = GraphicToolsRepository.Font8;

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
