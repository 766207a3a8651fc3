/*
 * Draws one axis strip next to a graph's drawing area and lets the user pan or rescale it with the
 * mouse. The panel places itself as the only child of a container panel and holds an Axis built
 * from a minimum and maximum. OnPaint maps each tick value to a pixel through
 * InfoClass.DataToCoordinate, draws the baseline, the ticks and any labels that do not overlap,
 * and, when the graph has focus, also draws the graph's unit text. Mouse drags turn pixel offsets
 * back into data with CoordinatesToData and pass the new range to UpdateAxis, which replaces the
 * Axis, raises Updated and repaints. A vertical axis keeps its initial padded range in m_min and
 * m_max and pulls dragged ranges back inside it.
 */
using System;
using System.Windows.Forms;
using Agilent.TimeGraphEditor.Editor.DataStruct;
using System.Drawing;
using Agilent.TimeGraphEditor.Interface;

namespace Agilent.TimeGraphEditor.Editor.DrawBoard
{
    public class AxisPanel : DoubleBufferedPanel
    {
        /// <summary>
        /// Length of a tick mark in pixels: vertical ticks run left from the baseline, horizontal
        /// ticks run down from y = 1 to y = TicLength.
        /// </summary>
        private const int TicLength = 4;
        private const int TicWidth = 2;

        private DrawBoardGraph m_graph;
        /// <summary>
        /// Chooses which point component (X or Y) and which mouse coordinate every method uses.
        /// </summary>
        private bool m_horizontal;
        private Axis m_axis;
        private bool m_dragging;
        /// <summary>
        /// Limits for the vertical drag clamp; they are set only in the constructor, so later
        /// UpdateAxis calls never change them.
        /// </summary>
        private double m_min, m_max;
        /// <summary>
        /// Mouse coordinate along the axis from the previous mouse event, in pixels, used to
        /// measure each drag step.
        /// </summary>
        private int m_oldMousePos;
        private InfoClass m_info;

        public event EventHandler Updated;
        private AxisLabelAlignmentMode m_AxisLabelAlignment;
        private System.ComponentModel.IContainer components;

        public AxisPanel(Panel container, bool horizontal, double minimum, double maximum, DrawBoardGraph DBGraph, InfoClass Info)
            : base()
        {
            m_graph = DBGraph;
            m_info = Info;

            Width = container.Width;
            Height = container.Height;
            m_min = minimum;
            m_max = maximum;
            // Only vertical axes get padding; for example minimum 0 and maximum 100 give a width
            // of 100, so the range becomes -10 to 110.
            if (!horizontal)
            {
                double tempWidth = maximum - minimum;
                //10% on top/bottom
                m_min = minimum - tempWidth * 0.1;
                m_max = maximum + tempWidth * 0.1;
            }

            // Removing the container's existing controls first means this panel replaces any
            // earlier axis panel instead of stacking on it.
            container.Controls.Clear();
            container.Controls.Add(this);

            InitializeComponent();
            m_horizontal = horizontal;
            m_axis = new Axis(m_min, m_max);
        }

        /// <summary>
        /// Selects where OnPaint puts the unit text; any value other than Begin, Center or End uses
        /// the default layout, which fits around the labels already drawn.
        /// </summary>
        public AxisLabelAlignmentMode AxisLabelAlignment
        {
            get { return m_AxisLabelAlignment; }
            set { m_AxisLabelAlignment = value; }
        }

        #region Properties

        public bool isHorizontal
        {
            get { return m_horizontal; }
        }

        /// <summary>
        /// Current axis minimum, which can differ from the constructor's padded m_min after
        /// dragging or UpdateAxis.
        /// </summary>
        public double ScaleMin
        {
            get { return m_axis.MinimumValue; }
        }

        public double ScaleMax
        {
            get { return m_axis.MaximumValue; }
        }

        /// <summary>
        /// Write-only; resizing and then invalidating makes the ticks redraw for the new size.
        /// </summary>
        public Size PanelSize
        {
            set
            {
                Size = value;
                Invalidate();
            }
        }

        public double[] TickValues
        {
            get { return m_axis.TickValues; }
        }

        #endregion

        

        /// <summary>
        /// Builds a new Axis instead of changing the old one, so tick values and labels come from
        /// the new range; m_min and m_max stay as set by the constructor.
        /// </summary>
        public void UpdateAxis(double minimum, double maximum)
        {
            m_axis = new Axis( minimum, maximum );
            if (Updated != null)
                Updated(this, new EventArgs());
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            try
            {
                // Holds the panel width, which is the x position of the vertical baseline and tick
                // ends at the right edge.
                int panelheight = this.Width;
                double[] tickVal = m_axis.TickValues;
                string[] tickLabel = m_axis.TickLabel;
                Font f = SystemFonts.DefaultFont;
                // Bold copy of the default font, used only for the unit text; tick labels use the
                // plain default font.
                Font newFont = new Font(f.FontFamily, f.Size, System.Drawing.FontStyle.Bold, f.Unit, f.GdiCharSet, true);
                // Track the last label drawn to prevent overlap. Vertically, oldTemp is the last
                // label's top, oldTop the top of the label before it and oldLeft the last x.
                // Horizontally, oldLeft is the last label's right edge and oldTemp the bottom of
                // the label row; zero means nothing has been drawn yet.
                float oldLeft = 0.0f;
                float oldTop = 0.0f;
                float oldTemp = 0.0f;
                SizeF oldLabel = new SizeF(newFont.Size, newFont.SizeInPoints);
                for (int i = 0; i < tickVal.Length; i++)
                {
                    string s = tickLabel[i];
                    SizeF len = e.Graphics.MeasureString(s, f);
                    if (!m_horizontal)
                    {
                        //draw a line
                        e.Graphics.DrawLine(new Pen( Color.Black, 1 ), new Point( panelheight, 0 ), new Point( panelheight, Height ));

                        // The tick mark is drawn only if its pixel row lies inside the drawing
                        // panel's height; the label check below is separate.
                        int y = m_info.DataToCoordinate(0, tickVal[i], m_graph).Y + 1;
                        if (y >= 0 && y <= m_info.DrawingPanelSize.Height)
                        {
                            Point left = new Point( panelheight - TicLength, y );
                            Point right = new Point( panelheight, y );
                            e.Graphics.DrawLine(new Pen( Color.Black, 2 ), left, right);
                        }

                        float x = panelheight - len.Width - 5; // x
                        float top = y - len.Height / 2; // y
                        // A label is drawn only if it fits inside the panel and its bottom is not
                        // below the top of the previous drawn label; for example, previous top
                        // 100, label height 13 and new top 90 give 103 > 100, so it is skipped.
                        if (top >= 0 && top + len.Height <= Height && (oldTemp <= 0 || top + len.Height <= oldTemp))
                        {
                            e.Graphics.DrawString(s, f, Brushes.Black, x, top);
                            oldTop = oldTemp;
                            oldLeft = x;
                            oldTemp = top;
                            oldLabel = len;
                        }
                    }
                    else
                    {
                        e.Graphics.DrawLine(new Pen( Color.Black, 1 ), new Point( 0, 0 ), new Point( Width, 0 ));
                        int x = m_info.DataToCoordinate(tickVal[i], 0, m_graph).X + 1;
                        if (x >= 0 && x <= m_info.DrawingPanelSize.Width)
                        {
                            Point top = new Point( x, 0 + 1 );
                            Point bottom = new Point( x, 0 + TicLength );
                            e.Graphics.DrawLine( new Pen( Color.Black, 2 ), top, bottom );
                        }

                        // Centres the label on its tick.
                        float left = x - e.Graphics.MeasureString(s, f).Width / 2;
                        float y = 0 + TicLength + 1;
                        if (left >= 0 && left + len.Width <= Width)
                        {
                            // Requires a gap of at least one label width after the previous
                            // label's right edge; for example, previous right edge 50 and width 20
                            // mean the new label must start at 70 or later.
                            if (oldLeft <= 0 || oldLeft + len.Width <= left)
                            {
                                e.Graphics.DrawString(s, f, Brushes.Black, left, y);
                                oldTop = oldTemp;
                                oldLeft = left + len.Width;
                                oldTemp = y + len.Height;
                                oldLabel = len;
                            }
                        }
                    }
                }

                //
                // Draw the Label Unit
                //
                if (m_graph.isFocused)
                {
                    // Unit texts and colour come from the Graph entry in GraphDict whose ID
                    // matches this panel's DrawBoardGraph.
                    Editor.DataStruct.Graph g;
                    m_info.GraphDict.TryGetValue(m_graph.ID, out g);
                    SolidBrush brush = new SolidBrush( g.GraphColor );
                    if (!m_horizontal) // only one unit for y axis
                    {
                        SizeF len = e.Graphics.MeasureString(g.ValueUnitText, newFont);
                        // Determine if there is room for the unit
                        float valueUnitLableControl = -1;
                        
                        // A positive valueUnitLableControl means draw the unit rotated, at that y
                        // and at x = oldLeft - len.Height; -1 means it was already drawn
                        // horizontally. Center example: Height 200 and text width 40 give y = 120,
                        // so the upward-running text spans 120 to 80 and is centred at 100.
                        switch(m_AxisLabelAlignment)
                        {
                            case AxisLabelAlignmentMode.Begin:
                            
                                valueUnitLableControl = this.Height;
                                break;
                            case AxisLabelAlignmentMode.Center:
                                valueUnitLableControl = Math.Min(this.Height, 0.5f * (this.Height + len.Width));
                                break;
                            case AxisLabelAlignmentMode.End:
                                valueUnitLableControl = len.Width;
                                break;
                            default:
                                // Default layout: if the text is narrower than the panel, it goes
                                // above the topmost label when there is room. Otherwise it goes
                                // midway between the two topmost labels if their gap fits it, or
                                // at the top left of the labels when they leave room. Otherwise it
                                // falls back to vertical placement.
                                if (len.Width < (this.Width - 4))// has enough horizontal room
                                {
                                    if (len.Height < oldTemp)
                                        e.Graphics.DrawString(g.ValueUnitText, newFont, brush, Math.Max(0, (this.Width - len.Width - 5)), 0);
                                    else if (oldLeft < len.Width)
                                    {
                                        if ((oldTop - oldTemp) > oldLabel.Height + len.Height)
                                        {
                                            e.Graphics.DrawString(g.ValueUnitText, newFont, brush, Math.Max(0, (this.Width - len.Width - 5)), (oldTop + oldTemp + oldLabel.Height - len.Height) * 0.5f);
                                        }
                                        else
                                        {
                                            valueUnitLableControl = len.Width;
                                        }
                                    }
                                    else
                                    {
                                        e.Graphics.DrawString(g.ValueUnitText, newFont, brush, Math.Max(0, (oldLeft - len.Width)), 0);
                                    }
                                }
                                else
                                {
                                    valueUnitLableControl = len.Width;
                                }
                                break;
                        }
                        if (valueUnitLableControl > 0)
                        {
                            // draw either vertically or horizontally
                            if (Agilent.TimeGraphEditor.Editor.DrawBoard.AxisPanel.IsEasternLanguage(g.ValueUnitText))
                            {
                                StringFormat sf = new StringFormat();
                                sf.FormatFlags = StringFormatFlags.DirectionVertical;
                                e.Graphics.DrawString(g.ValueUnitText, newFont, brush, oldLeft - len.Height, valueUnitLableControl - len.Width, sf);
                            }
                            else
                            {
                                // The translation comes first so the rotation turns around the
                                // label's start point rather than the panel origin.
                                e.Graphics.TranslateTransform(oldLeft - len.Height, valueUnitLableControl);
                                e.Graphics.RotateTransform(270);
                                e.Graphics.DrawString(g.ValueUnitText, newFont, brush, 0, 0);
                            }
                        }
                    }
                    else // 2 units for x axis
                    {
                        // Horizontal unit text sits at oldTemp, the bottom of the label row. By
                        // default it is placed at the right edge, and it is raised by its own
                        // height when it starts right of the last label's edge.
                        SizeF len = e.Graphics.MeasureString(g.TimeUnitText, newFont);
                        switch (m_AxisLabelAlignment)
                        {
                            case AxisLabelAlignmentMode.Begin:
                                e.Graphics.DrawString(g.TimeUnitText, newFont, brush, 0, oldTemp);
                                break;
                            case AxisLabelAlignmentMode.Center:
                                e.Graphics.DrawString(g.TimeUnitText, newFont, brush, 0.5f * (this.Width - len.Width), oldTemp);
                                break;
                            case AxisLabelAlignmentMode.End:
                                e.Graphics.DrawString(g.TimeUnitText, newFont, brush, this.Width - len.Width - 3, oldTemp);
                                break;
                            default:
                                if (this.Width - len.Width - 3 > oldLeft)
                                    e.Graphics.DrawString(g.TimeUnitText, newFont, brush, this.Width - len.Width - 3, oldTemp - len.Height);
                                else
                                    e.Graphics.DrawString(g.TimeUnitText, newFont, brush, this.Width - len.Width - 3, oldTemp);
                                break;
                        }
                    }
                }
            }
            catch (OverflowException ex)
            {
                // Only OverflowException is caught; the message is written to the console and the
                // rest of this paint pass is skipped.
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Returns true as soon as any character lies outside the 0x00-0xFF range; an empty string
        /// returns false.
        /// </summary>
        public static bool IsEasternLanguage(string text)
        {
            foreach (char c in text.ToCharArray())
            {
                if (c > 0xFF)
                {
                    return true;
                }
            }
            return false;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (m_horizontal)
                Cursor = System.Windows.Forms.Cursors.SizeWE;
            else
                Cursor = System.Windows.Forms.Cursors.SizeNS;
        }

        /// <summary>
        /// Any button starts a drag; the recorded coordinate is the start point for the first
        /// distance in OnMouseMove.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            m_dragging = true;
            if (m_horizontal)
            {
                m_oldMousePos = e.X;
                if (e.Button == MouseButtons.Right)
                    Cursor = System.Windows.Forms.Cursors.VSplit;
            }
            else
            {
                m_oldMousePos = e.Y;
                if (e.Button == MouseButtons.Right)
                    Cursor = System.Windows.Forms.Cursors.HSplit;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (m_dragging)
            {
                // Previous position minus current position, so movement toward smaller pixel
                // coordinates gives a positive distance.
                int distance = m_horizontal ? m_oldMousePos - e.X : m_oldMousePos - e.Y;
                // Left drag pans: both range ends are converted to pixels, moved by the same
                // distance and converted back, so the range's pixel width stays the same. The same
                // value is passed for both coordinates and only the component on this axis is
                // used.
                if (e.Button == MouseButtons.Left)
                {
                    //The distance shall be only the movement of the cursor... NOT end of point - begin of point
                    Point Min = m_info.DataToCoordinate(m_axis.MinimumValue, m_axis.MinimumValue, m_graph);
                    Point Max = m_info.DataToCoordinate(m_axis.MaximumValue, m_axis.MaximumValue, m_graph);
                    double min = m_horizontal ? Min.X : Min.Y;
                    min += distance;
                    double max = m_horizontal ? Max.X : Max.Y;
                    max += distance;
                    PointF TempMin = m_info.CoordinatesToData((int)min, (int)min, m_graph);
                    PointF TempMax = m_info.CoordinatesToData((int)max, (int)max, m_graph);

                    //Assign the Float to double...
                    min = m_horizontal ? (double)TempMin.X : (double)TempMin.Y;
                    max = m_horizontal ? (double)TempMax.X : (double)TempMax.Y;
                    // Moves the range back inside the constructor's limits without changing its
                    // width; for example, limits -10 to 110 and a drag to 5..125 give max 110 and
                    // min -10.
                    if (!m_horizontal)
                    {
                        double dWidth = max - min;
                        if (max > m_max)
                        {
                            max = m_max;
                            min = max - dWidth;
                        }
                        if (min < m_min)
                        {
                            min = m_min;
                            max = min + dWidth;
                        }
                    }
                    UpdateAxis(min, max);

                    if (Updated != null)
                        Updated(this, new EventArgs());                    
                }
                else if (e.Button == MouseButtons.Right)
                {
                    // Right drag rescales. The horizontal ends are read at pixels -distance and
                    // Width + distance. The vertical ends are read at Height - distance and
                    // distance. For example, Width 400 and distance 10 read data at pixels -10 and
                    // 410, which widens the range.
                    int bounds = m_horizontal ? 0 : Height;
                    PointF MinAxis = m_info.CoordinatesToData(bounds - distance, bounds - distance, m_graph);
                    double min = m_horizontal ? MinAxis.X : MinAxis.Y;

                    bounds = m_horizontal ? Width : 0;
                    PointF MaxAxis = m_info.CoordinatesToData(bounds + distance, bounds + distance, m_graph);
                    double max = m_horizontal ? MaxAxis.X : MaxAxis.Y;

                    if (!m_horizontal)
                    {
                        double dWidth = max - min;
                        if (max > m_max && !m_horizontal)
                        {
                            max = m_max;
                            min = max - dWidth;
                        }
                        if (min < m_min)
                        {
                            min = m_min;
                            max = min + dWidth;
                        }
                    }
                    UpdateAxis(min, max);

                    if (Updated != null)
                        Updated(this, new EventArgs());
                }
                // Storing the current position makes the next distance cover only the movement
                // since this event.
                m_oldMousePos = m_horizontal ? e.X : e.Y;
            }
        }

        /// <summary>
        /// Ends the drag for any button and restores the resize cursor for this orientation.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            m_dragging = false;
            if (m_horizontal)
                Cursor = System.Windows.Forms.Cursors.SizeWE;
            else
                Cursor = System.Windows.Forms.Cursors.SizeNS;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
