/*
 * Models one cell of the plot control's grid: a title strip, a Y axis, a plot area and an X axis,
 * all inside a border. Child bounds are kept relative to the pane's top-left corner. UpdateSize
 * lays them out in a fixed order. Paint and DrawTo offset those bounds by the pane's position to
 * draw. Paint records m_location, the pane's position in control coordinates, and Invalidate and
 * the point conversions read it. Selection, relayout and repaint requests go back to the owning
 * TallalorPlotControl.
 */
using System;
using System.Drawing;
using System.Security.Permissions;
using System.ComponentModel;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Basic
{
    public sealed class Pane
    {
        public int Row { get { return m_row; } }
        public int Column { get { return m_column; } }

        [Browsable(false)]
        public TallalorPlotControl PlotControl { get { return m_plotControl; } }
        public Color BackColor
        {
            get { return m_backColor; }
            // Repaints only this pane's rectangle, because the back color does not change any
            // layout.
            set { m_backColor = value; Invalidate();}
        }
        public PaneTitle Title { get { return m_title; } }
        public PaneAxis AxisX { get { return m_axisX; } }
        public PaneAxis AxisY { get { return m_axisY; } }
        public PlotArea PlotArea { get { return m_plotArea; } }
        public Point Location { get { return m_location; } }
        public int Width { get { return m_size.Width; } }
        public int Height { get { return m_size.Height; } }
        public Rectangle Bounds { get { return new Rectangle(m_location, m_size); } }
        [ReadOnly(true)]
        public bool Selected
        {
            get { return m_selected; }
            // The setter does not write m_selected itself; it hands the request to the control's
            // SelectPane, and m_selected only changes through InternalSelect.
            set { m_plotControl.SelectPane(this, value, true); }
        }
        public int BorderWidth
        {
            get { return m_borderWidth; }
            // Border width shifts every child's bounds, so the control re-lays out its panes and
            // repaints itself in full, not just this pane.
            set { m_borderWidth = value; PlotControl.UpdatePaneSize(); PlotControl.Invalidate();  }
        }
        #region Internal Methods.

        internal Pane(TallalorPlotControl plotControl)
        {
            m_plotControl = plotControl;
            m_location = new Point();
            m_title = new PaneTitle(this);
            m_axisX = new PaneAxis(this, AxisType.X);
            m_axisY = new PaneAxis(this, AxisType.Y);
            m_plotArea = new PlotArea(this);
            // Placeholder size until the control lays the pane out through UpdateSize.
            m_size = new Size(10, 10);
            // The axes start hidden. Showing them here runs PaneAxis.Visible, which skips the
            // control's relayout because row and column are still -1, and only invalidates the
            // control.
            m_axisX.Visible = true;
            m_axisY.Visible = true;
        }
        #endregion

        public void Invalidate()
        {
            // Bounds is in control coordinates, because m_location holds the position recorded by
            // the last Paint or DrawTo.
            Rectangle rect = Bounds;
            m_plotControl.Invalidate(rect);
        }
        public HitTestType HitTest(Point p)
        {
            // p must be in pane coordinates, because child bounds are pane-relative. The plot area
            // is tested first, using Bounds, which includes the bottom margin, so a point where it
            // overlaps an axis counts as PlotArea. Inside an axis rectangle the axis title wins
            // over the axis itself.
            Rectangle rect = m_plotArea.Bounds;

            if (rect.Contains(p))
                return HitTestType.PlotArea;

            if (m_title.Visible)
            {
                Rectangle titleRect = m_title.Bounds;
                if (titleRect.Contains(p))
                    return HitTestType.TopTitle;
            }

            if (m_axisX.Visible)
            {
                Rectangle axisXRect = m_axisX.Bounds;
                if (axisXRect.Contains(p))
                {
                    if (m_axisX.Title.Visible)
                    {
                        Rectangle titleRect = m_axisX.Title.Bounds;
                        if (titleRect.Contains(p))
                            return HitTestType.XAxisTitle;
                    }

                    return HitTestType.XAxis;
                }
            }

            if (m_axisY.Visible)
            {
                Rectangle axisYRect = m_axisY.Bounds;

                if (axisYRect.Contains(p))
                {
                    if (m_axisY.Title.Visible)
                    {
                        if (m_axisY.Title.Bounds.Contains(p))
                            return HitTestType.YAxisTitle;
                    }

                    return HitTestType.YAxis;
                }
            }

            return HitTestType.None;
        }
        public Point ControlPointToPanePoint(Point p)
        {
            // Point is a value type, so only the local copy changes. For example, with location
            // (100, 50) the control point (130, 70) becomes (30, 20).
            p.X -= m_location.X;
            p.Y -= m_location.Y;
            return p;
        }
		public Point PanePointToControlPoint(Point p)
		{
			p.X += m_location.X;
			p.Y += m_location.Y;
			return p;
		}

        public Point DataToPoint(double x, double y)
        {
                // Each axis converts its own coordinate independently, and the two results are
                // paired into one point.
                return new Point(m_axisX.DataToCoordinate(x),
                    m_axisY.DataToCoordinate(y));
        }

        public void PointToData(Point point, out double x, out double y)
        {
            x = m_axisX.CoordinateToData(point.X);
            y = m_axisY.CoordinateToData(point.Y);
        }

        public void Paint(Graphics g, int left, int top,
            int width, int height, Rectangle clipRectangle)
        {
            // The location is stored before the clip test, so Invalidate and the coordinate
            // conversions stay correct even when drawing is skipped.
            m_location.X = left;
            m_location.Y = top;

            /* Don't draw this pane if it is not in the clip rectangle. */
            if (left > clipRectangle.Right || left + width < clipRectangle.Left ||
                top > clipRectangle.Bottom || top + height < clipRectangle.Top)
                return;

            // The clip test passes only when the pane overlaps the clip. For example, left 300 and
            // width 100 against a clip spanning x 0 to 250 fails the first test, so nothing is
            // drawn.
            Draw(g, left, top, width, height);
        }
        private void Draw(Graphics g, int left, int top,
            int width, int height)
        {
            // Drawing order is: pane background, plot background, background event, title, axes,
            // border, then the DrawPane call. Later steps paint over earlier ones.
            Rectangle paneRectangle = new Rectangle(left, top, width, height);
            // This is the area inside the border, and it is passed to the axes as their clip. For
            // example, left 0, width 200 and border 1 give x 1 and width 197.
            Rectangle borderRect = new Rectangle(left + m_borderWidth, top + m_borderWidth,
                width - m_borderWidth * 2 - 1, height - m_borderWidth * 2 - 1);

            using (Brush brush = new SolidBrush(BackColor))
            {
                g.FillRectangle(brush, paneRectangle);
            }

            Rectangle plotAreaRect = m_plotArea.InnerBounds;
            plotAreaRect.Offset(left, top);

            Rectangle plotAreaRect2 = plotAreaRect;
            // The axes get the plot rectangle extended down by BottomMargin, while the background
            // fill below uses only the inner rectangle.
            plotAreaRect2.Height += m_plotArea.BottomMargin;

            using (Brush brush = new SolidBrush(m_plotArea.BackColor))
            {
                g.FillRectangle(brush, plotAreaRect);
            }

            /// Raise Event to Draw for external drawing capabilities.
            m_plotControl.FireDrawPaneBackgroundEvent(this, g);

            /* Draw the titles. */
            if (m_title.Visible)
            {
                Rectangle titleRect = m_title.Bounds;
                titleRect.Offset(left, top);
                m_title.Draw(g, titleRect, paneRectangle);
            }

            /* Draw the axes. */
            {
                Rectangle axisRect = m_axisX.Bounds;
                axisRect.Offset(left, top);
                m_axisX.Draw(g, axisRect, borderRect, plotAreaRect2);

                axisRect = m_axisY.Bounds;
                axisRect.Offset(left, top);
                m_axisY.Draw(g, axisRect, borderRect, plotAreaRect2);
            }
            /* Draw the pane rectangle border. */
            {
                plotAreaRect = m_plotArea.InnerBounds;
                plotAreaRect.Offset(left, top);

                // The border color comes from the control and depends only on whether this pane is
                // selected.
                Color c = m_selected ? m_plotControl.SelectedPaneBorderColor : m_plotControl.PaneBorderColor;
                using (Pen pen = new Pen(c, m_borderWidth))
                {
                    // A GDI+ pen is centered on its line, so the rectangle is inset by half the
                    // width. For example, width 4 gives p = 2, and the stroke then covers left to
                    // left + 4.
                    int p = m_borderWidth / 2;
                    g.DrawRectangle(pen, left + p, top + p,
                        width - m_borderWidth, height - m_borderWidth);
                }

                /* Raise event to draw things inside pane. */
                m_plotControl.DrawPane(this, g);
            }
        }

        public void DrawTo(Graphics g, int left, int top,
            int width, int height)
        {
            // Default overload: linked axes are not ignored and the background is painted.
            DrawTo(g, left, top, width, height, false, true);
        }
        public void DrawTo(Graphics g, int left, int top,
            int width, int height,
            bool ignoreLinkedAxes, bool paintBackground)
        {
            // _DrawTo re-lays the pane out for the target size. Afterwards UpdateSize with the
            // saved size recomputes the child bounds, and the saved location is written back, so
            // the on-screen layout and hit testing are unchanged.
            Point loc = m_location;
            Size size = m_size;
            _DrawTo(g, left, top, width, height, ignoreLinkedAxes, paintBackground);
            UpdateSize(size.Width, size.Height);
            m_location = loc;
        }
        private void _DrawTo(Graphics g, int left, int top,
            int width, int height,
            bool ignoreLinkedAxes, bool paintBackground)
        {
            UpdateSize(width, height);

            m_location.X = left;
            m_location.Y = top;

            // The control's BackColor is filled in only when linked axes are honoured and a
            // background is requested.
            if (!ignoreLinkedAxes && paintBackground)
            {
                using (Brush brush = new SolidBrush(PlotControl.BackColor))
                {
                    g.FillRectangle(brush, left, top, width, height);
                }
            }

            int origin_x = left;
            int origin_y = top;
            int recalc_width = width;
            int recalc_height = height;

            UpdateSize(recalc_width, recalc_height);

            Draw(g, origin_x, origin_y, recalc_width, recalc_height);
        }
        public void EnsureVisible()
        {
            // Asks the control to bring this pane's row and its column into view.
            m_plotControl.EnsureRowVisible(m_row);
            m_plotControl.EnsureColumnVisible(m_column);
        }
        internal void SetIndices(int row, int column)
        {
            // Row and column are -1 while the pane is outside the grid. PaneAxis.Visible checks
            // for this before asking for a relayout.
            m_row = row;
            m_column = column;
        }
        internal void InternalSelect(bool selected)
        {
            // Repaints only when the state actually changes.
            if (m_selected != selected)
            {
                m_selected = selected;
                Invalidate();
            }
        }
        internal void UpdateSize(int width, int height)
        {
            // Order matters: UpdateXAxisBounds reads the plot area's InnerBounds, so
            // UpdatePlotAreaBounds must run before it.
            m_size.Width = width;
            m_size.Height = height;

            UpdateTitleBounds();
            UpdateYAxisBounds();
            UpdatePlotAreaBounds();
            UpdateXAxisBounds();
        }
        private void UpdateTitleBounds()
        {
            int x = m_borderWidth;
            int y = m_borderWidth;
            int width = m_size.Width - m_borderWidth - x - 1;
            if (0 > width)
                width = 0;

            // A hidden title gets zero height, so the title and axis extents used below lay out
            // nothing for it. With width 200 and border 1, the width is 200 - 1 - 1 - 1 = 197.
            m_title.UpdateBounds(x, y, width, m_title.Visible ?
                m_title.OuterExtent : 0);
        }
        private void UpdateYAxisBounds()
        {
            int x = m_borderWidth;
            int y = m_borderWidth;
            if (m_title.Visible)
            {
                y += m_title.OuterExtent;
                y += 1;
            }

            // Example: height 150, border 1, title extent 20 gives y = 22, and 150 - 1 - 22 - 1 =
            // 126. With an X axis extent of 25 this becomes 126 - 26 = 100, and then BottomMargin
            // is subtracted.
            int height = m_size.Height - m_borderWidth - y - 1;
            if (m_axisX.Visible)
            {
                height -= m_axisX.OuterExtent;
                height -= 1;
            }

			height -= m_plotArea.BottomMargin;

            if (0 > height)
                height = 0;

            // A hidden Y axis gets zero width, so the plot area and X axis start right after the
            // border.
            m_axisY.UpdateBounds(x, y,
                m_axisY.Visible ? m_axisY.OuterExtent : 0, height);
        }
        private void UpdatePlotAreaBounds()
        {
            int x = m_borderWidth;
            if (m_axisY.Visible)
            {
                x += m_axisY.OuterExtent;
                x += 1;
            }

            int y = m_borderWidth;
            if (m_title.Visible)
            {
                y += m_title.OuterExtent;
                y += 1;
            }

            // Same example with a Y axis extent of 30: x = 32, width = 200 - 1 - 32 - 1 = 166, and
            // height = 100. The BottomMargin is not subtracted here; PlotArea.Bounds adds it back
            // below.
            int width = m_size.Width - m_borderWidth - x - 1;
            if (0 > width)
                width = 0;

            int height = m_size.Height - m_borderWidth - y - 1;
            if (m_axisX.Visible)
            {
                height -= m_axisX.OuterExtent;
                height -= 1;
            }
            if (0 > height)
                height = 0;

            m_plotArea.UpdateBounds(x, y, width, height);
        }
        private void UpdateXAxisBounds()
        {
            int x = m_borderWidth;
            if (m_axisY.Visible)
            {
                x += m_axisY.OuterExtent;
                x += 1;
            }

			Rectangle innerBounds = m_plotArea.InnerBounds;
			// The X axis sits against the bottom border. Example: 150 - 1 - 25 - 1 = 123. If the
			// plot area's bottom reaches lower than that, the axis is pushed down to the plot
			// area's bottom.
			int y = m_size.Height - m_borderWidth - m_axisX.OuterExtent - 1;
			if(innerBounds.Bottom > y)
				y = m_plotArea.InnerBounds.Bottom;

            int width = m_size.Width - m_borderWidth - x - 1;
            if (0 > width)
                width = 0;

            m_axisX.UpdateBounds(x, y, width, m_axisX.Visible ?
                m_axisX.OuterExtent : 0);
		}

		#region Variables.
		private TallalorPlotControl m_plotControl;
        private int m_row = -1;
        private int m_column = -1;

        private Color m_backColor = SystemColors.Window;

        /// <summary>
        /// The top-left corner in control coordinates, rewritten on each Paint or _DrawTo.
        /// </summary>
        private Point m_location;
        private PaneTitle m_title;
        private PaneAxis m_axisX;
        private PaneAxis m_axisY;
        private PlotArea m_plotArea;
        private bool m_selected = false;
        private Size m_size;

        private int m_borderWidth = 1;
        #endregion
    }
}
