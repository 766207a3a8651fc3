/*
 * Provides one pane's X or Y axis; m_type decides which. Its settings notify the pane: visual
 * settings repaint it, and settings that change size (Visible, Extent) ask the control to re-lay
 * out and repaint. Unset color, font and label color fall back to the plot control's ForeColor and
 * Font. Pane.UpdateSize sets the axis bounds through UpdateBounds, which also places the title
 * strip. Draw renders the title, then hands ticks and labels to DrawAxis, which calls back into
 * GetIntervals.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Security.Permissions;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Basic
{
    public class PaneAxis : Axis
    {
        public override bool IsHorizontal { get { return AxisType.X == m_type; } }
        public override bool Visible
        {
            get { return m_visible; }
            set {
                m_visible = value;
                // The control is re-laid out only when the pane sits in the grid, with row and
                // column at 0 or above. The control is repainted in every case.
                if ((0 <= m_pane.Column) && (0 <= m_pane.Row))
                    m_pane.PlotControl.UpdatePaneSize();
                m_pane.PlotControl.Invalidate();  }
        }
        public override Color Color
        {
            // A null color means "follow the control", so later ForeColor changes still apply.
            get { return m_color == null ? m_pane.PlotControl.ForeColor : m_color.Value; }
            set { m_color = value; m_pane.Invalidate(); }
        }
        public override int LineThickness
        {
            get { return m_lineThickness; }
            set { m_lineThickness = value; m_pane.Invalidate(); }
        }
        public override DashStyle DashStyle
        {
            get { return m_dashStyle; }
            set { m_dashStyle = value; m_pane.Invalidate(); }
        }
        public override int Extent
        {
            get { return m_extent; }
            // Extent is the size of the tick and label strip, so changing it moves the
            // neighbouring parts of every pane.
            set { m_extent = value; m_pane.PlotControl.UpdatePaneSize(); m_pane.PlotControl.Invalidate(); }
        }
        public override TitleBase Title { get { return m_title; } }
        public override bool MajorTickVisible
        {
            get { return m_majorTickVisible; }
            set { m_majorTickVisible = value; m_pane.Invalidate(); }
        }
        public override bool MinorTickVisible
        {
            get { return m_minorTickVisible; }
            set { m_minorTickVisible = value; m_pane.Invalidate(); }
        }
        public override bool MajorTickLabelVisible
        {
            get { return m_majorTickLabelVisible; }
            set { m_majorTickLabelVisible = value; m_pane.Invalidate(); }
        }
        public override bool MinorTickLabelVisible
        {
            get { return m_minorTickLabelVisible; }
            set { m_minorTickLabelVisible = value; m_pane.Invalidate(); }
        }
        public override Font TickLabelFont
        {
            // A null font means the control's Font is used.
            get { return m_tickLabelFont == null ? m_pane.PlotControl.Font : m_tickLabelFont; }
            set { m_tickLabelFont = value; m_pane.Invalidate(); }
        }
        public override Color TickLabelColor
        {
            get { return m_tickLabelColor == null ? m_pane.PlotControl.ForeColor : m_tickLabelColor.Value; }
            set { m_tickLabelColor = value; m_pane.Invalidate(); }
        }
        public override string TickLabelFormat
        {
            get { return m_tickLabelFormat; }
            set { m_tickLabelFormat = value; m_pane.Invalidate(); }
        }
        public override StringAlignment TickLabelHorizontalAlignment
        {
            get { return m_tickLabelHorizontalAlignment; }
            set { m_tickLabelHorizontalAlignment = value; m_pane.Invalidate(); }
        }
        public override StringAlignment TickLabelVerticalAlignment
        {
            get { return m_tickLabelVerticalAlignment; }
            set { m_tickLabelVerticalAlignment = value; m_pane.Invalidate(); }
        }
        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public Gridlines MajorGridlines { get { return m_majorGridlines; } }
        [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        public Gridlines MinorGridlines { get { return m_minorGridlines; } }
        public override double MinValue
        {
            get { return m_min; }
            // The value goes through InternalMinValue, which repaints only when the value changes.
            // No check against MaxValue is made here.
            set { InternalMinValue = value; }
        }
        public override double MaxValue
        {
            get { return m_max; }
            set { InternalMaxValue = value; }
        }
        public override bool IsLogScale
        {
            get { return m_logScale; }
            set { m_logScale = value; m_pane.Invalidate(); }
        }
        public override TallalorPlotControl PlotControl { get { return m_pane.PlotControl; } }
        public Pane Pane { get { return m_pane; } }
        internal PaneAxis(Pane pane, AxisType type)
        {
            m_pane = pane;
            m_type = type;

            // The strip is sized from the control's font. For example, font height 13 gives an
            // extent of 17.
            m_extent = pane.PlotControl.Font.Height + 4;
            m_title = new PaneTitle(pane);
            m_majorGridlines = new AxisGridlines(m_pane);
            m_minorGridlines = new AxisGridlines(m_pane);
            // An X axis centers labels under ticks with a horizontal title. A Y axis right-aligns
            // labels beside ticks with a bottom-up title aligned Far. Both show major gridlines
            // only.
            switch (type)
            {
                case AxisType.X:
                    m_tickLabelHorizontalAlignment = StringAlignment.Center;
                    m_tickLabelVerticalAlignment = StringAlignment.Near;
                    m_title.Orientation = TextOrientation.Horizontal;
                    m_majorGridlines.Visible = true;
                    m_minorGridlines.Visible = false;
                    break;

                case AxisType.Y:
                    m_tickLabelHorizontalAlignment = StringAlignment.Far;
                    m_tickLabelVerticalAlignment = StringAlignment.Center;
                    m_title.Orientation = TextOrientation.VerticalBottomUp;
                    m_title.Alignment = StringAlignment.Far;
                    m_majorGridlines.Visible = true;
                    m_minorGridlines.Visible = false;
                    break;
            }
        }

        public override int ControlCoordinateToPaneCoordinate(int c)
        {
            // Only the coordinate along this axis is converted. For example, a Y axis in a pane at
            // y 50 maps control 120 to pane 70.
            Point p = new Point();
            if (IsHorizontal)
            {
                p.X = c;
                p.Y = 0;
                p = m_pane.ControlPointToPanePoint(p);
                return p.X;
            }
            else
            {
                p.X = 0;
                p.Y = c;
                p = m_pane.ControlPointToPanePoint(p);
                return p.Y;
            }
        }
        public override int PaneCoordinateToControlCoordinate(int c)
        {
            Point p = new Point();
            if (IsHorizontal)
            {
                p.X = c;
                p.Y = 0;
                p = m_pane.PanePointToControlPoint(p);
                return p.X;
            }
            else
            {
                p.X = 0;
                p.Y = c;
                p = m_pane.PanePointToControlPoint(p);
                return p.Y;
            }
        }

        #region Internal Methods.
        internal double InternalMinValue
        {
            // The equality check skips repaints when the same bound is set again.
            set { if (m_min != value) { m_min = value; Invalidate(); } }
        }
        internal double InternalMaxValue
        {
            set { if (m_max != value) { m_max = value; Invalidate(); } }
        }
        internal void Draw(Graphics g, Rectangle bounds, Rectangle clipRectangle,
            Rectangle plotAreaRectangle)
        {
            // The title is drawn only when both the axis and its title are visible. The tick
            // drawing goes to DrawAxis with the pane clip and the plot-area rectangle.
            if (Visible && m_title.Visible)
            {
                Rectangle titleRect = CalcTitleBounds(bounds.Left, bounds.Top,
                    bounds.Width, bounds.Height);
                m_title.Draw(g, titleRect, clipRectangle);
            }

            DrawAxis da = new DrawAxis(this);
            da.Draw(g, bounds, clipRectangle, plotAreaRectangle);
        }

        internal override int OuterExtent
        {
            get
            {
                // The title adds its extent plus one separator pixel. For example, 17 + 15 + 1 =
                // 33.
                int ret = m_extent;
                if (m_title.Visible)
                    ret += m_title.Extent + 1;

                return ret;
            }
        }
        public override Rectangle Bounds { get { return m_bounds; } }
        internal override Rectangle CalcInnerBounds(Rectangle bounds)
        {
            // Removes the title strip: from the bottom for X, from the left for Y. For example, Y
            // bounds (1, 22, 33, 100) with a title extent of 15 become (17, 22, 17, 100).
            Rectangle r = bounds;

            if (m_title.Visible)
            {
                int titleWidth = m_title.Extent + 1;
                switch (m_type)
                {
                    case AxisType.X:
                        r.Height -= titleWidth;
                        break;
                    case AxisType.Y:
                        r.X += titleWidth;
                        r.Width -= titleWidth;
                        break;
                }

                if (0 > r.Height)
                    r.Height = 0;
                if (0 > r.Width)
                    r.Width = 0;
            }

            return r;
        }
        internal void UpdateBounds(int left, int top, int width, int height)
        {
            m_bounds = new Rectangle(left, top, width, height);
            // Title bounds are refreshed only while the title is visible.
            if (m_title.Visible)
            {
                Rectangle titleRect = CalcTitleBounds(left, top, width, height);
                m_title.UpdateBounds(titleRect.Left, titleRect.Top,
                    titleRect.Width, titleRect.Height);
            }
        }
        #endregion

        private Rectangle CalcTitleBounds(int left, int top,
            int width, int height)
        {
            // This is the mirror of CalcInnerBounds. For X the title sits below the strip: bounds
            // (32, 123, 166, 33) with extent 17 give (32, 141, 166, 15). For Y the title keeps the
            // left edge and loses width, and it is clamped to zero.
            int titleLineWidth = m_extent + 1;

            switch (m_type)
            {
                case AxisType.X:
                    top += titleLineWidth;
                    height -= titleLineWidth;
                    break;

                case AxisType.Y:
                    width -= titleLineWidth;
                    break;
            }

            if (0 > width)
                width = 0;
            if (0 > height)
                height = 0;

            return new Rectangle(left, top, width, height);
        }

        internal override void Invalidate() { m_pane.Invalidate(); }
        internal override void GetIntervals(Graphics g, DrawAxis drawAxis,
            out double majorInterval, out double minorInterval)
        {
            // Tick spacing is worked out by DrawAxis, which is also the caller during drawing.
            drawAxis.DetermineTickIntervals(g, out majorInterval,
                    out minorInterval);
        }

        #region Variables.
        private Pane m_pane;
        private double m_min;
        /// <summary>
        /// The default range is 0 to 10 on a linear scale.
        /// </summary>
        private double m_max = 10;
        private PaneTitle m_title;
        private Gridlines m_majorGridlines;
        private Gridlines m_minorGridlines;
        private bool m_logScale = false;
        private AxisType m_type;
        /// <summary>
        /// Hidden until the owning Pane's constructor shows it.
        /// </summary>
        private bool m_visible = false;
        private Color? m_color = null;
        private int m_lineThickness;
        private DashStyle m_dashStyle = DashStyle.Solid;
        private int m_extent;
        private Rectangle m_bounds;

        private bool m_minorTickVisible = false;
        private bool m_majorTickVisible = true;

        private bool m_majorTickLabelVisible = true;
        private bool m_minorTickLabelVisible = false;
        private Font m_tickLabelFont = null;
        private Color? m_tickLabelColor = null;
        private string m_tickLabelFormat = null;
        private StringAlignment m_tickLabelHorizontalAlignment;
        private StringAlignment m_tickLabelVerticalAlignment;
        #endregion
    }
}
