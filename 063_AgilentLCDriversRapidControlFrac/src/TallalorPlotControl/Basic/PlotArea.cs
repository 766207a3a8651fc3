/*
 * Holds the plot rectangle that Pane.UpdatePlotAreaBounds computes in pane coordinates, along with
 * its background color and a bottom margin. Setting BottomMargin re-lays out the whole control,
 * because the pane's Y axis height subtracts it.
 */
using System.Drawing;
using System.Security.Permissions;
using System.ComponentModel;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Basic
{
    [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
    public class PlotArea
    {
		internal PlotArea(Pane pane)
		{
			m_pane = pane;
		}
		
		public Color BackColor
        {
            get { return m_backColor; }
            set { m_backColor = value; m_pane.Invalidate();}
        }
        public Rectangle InnerBounds { get { return m_bounds; } }
        public Rectangle Bounds
        {
            get
            {
                // Bounds extends InnerBounds downward by the margin. For example, inner height 100
                // with margin 5 gives 105. Pane.HitTest uses this taller rectangle.
                Rectangle r = m_bounds;
                r.Height += m_bottomMargin;
                return r;
            }
        }
		public int BottomMargin
		{
			get { return m_bottomMargin; }
			set { m_bottomMargin = value; m_pane.PlotControl.UpdatePaneSize(); m_pane.PlotControl.Invalidate(); }
		}

        internal void UpdateBounds(int left, int top, int width, int height)
        {
            m_bounds = new Rectangle(left, top, width, height);
        }

        private Pane m_pane;
        private Rectangle m_bounds;
		private int m_bottomMargin;
        private Color m_backColor = SystemColors.Window;
    }
}
