/*
 * Pairs a pane with the rectangle it should occupy when ClipboardUtils or PlotControlPrintDocument
 * draws a list of panes. Both skip entries whose pane is null, which is the state the
 * parameterless constructor leaves.
 */
using System.Drawing;
using Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Basic;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Export
{
    public class PaneRectangle
    {
        private Pane m_pane = null;
        public Pane Pane
        {
            get
            {
                return m_pane;
            }
            set
            {
                m_pane = value;
            }
        }

        private Rectangle m_rectangle = new Rectangle();
        public Rectangle Rectangle
        {
            get
            {
                return m_rectangle;
            }
            set
            {
                m_rectangle = value;
            }
        }

        public PaneRectangle()
        {
        }

        /// <summary>
        /// Copies the other entry's pane reference and rectangle, so both entries point at the same
        /// pane.
        /// </summary>
        public PaneRectangle(PaneRectangle paneRectangle)
        {
            m_pane = paneRectangle.m_pane;
            m_rectangle = paneRectangle.m_rectangle;
        }

        public PaneRectangle(Pane pane, Rectangle rectangle)
        {
            m_pane = pane;
            m_rectangle = rectangle;
        }
    }
}
