/*
 * Declares abstract gridline style settings and implements them in AxisGridlines, which keeps each
 * value in a field. Its Visible, Color and DashStyle setters call Invalidate on the Pane given at
 * construction so the change is redrawn.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Basic
{
    public abstract class Gridlines
    {
		public abstract bool Visible
		{
			get;
			set;
		}

		public abstract Color Color
		{
			get;
			set;
		}

		public abstract int Thickness
		{
			get;
			set;
		}

		public abstract DashStyle DashStyle
		{
			get;
			set;
		}
    }

    class AxisGridlines : Gridlines
    {
        /// <summary>
        /// The pane must not be null, because the Visible, Color and DashStyle setters call
        /// Invalidate on it.
        /// </summary>
        internal AxisGridlines(Pane pane)
        {
            m_pane = pane;
        }

		public override bool Visible
		{
			get { return m_visible; }
			set 
            { 
                m_visible = value;
                m_pane.Invalidate();
            }
		}

		public override Color Color
		{
			get { return m_color; }
			set 
            {
                m_color = value;
                m_pane.Invalidate();
            }
		}

		public override int Thickness
		{
            get { return m_thickness; }
            set { m_thickness = value; }
		}

		public override DashStyle DashStyle
		{
            get { return m_dashStyle; }
            set 
            {
                m_dashStyle = value;
                m_pane.Invalidate();
            }
		}

        #region Fields

        Pane m_pane;
        /// <summary>
        /// Gridlines start hidden, with a Gainsboro colour, a width of 1 and the DashStyle enum's
        /// zero value, Solid.
        /// </summary>
        bool m_visible;
        Color m_color = Color.Gainsboro;
        int m_thickness = 1;
        DashStyle m_dashStyle;
        #endregion
    }
}
