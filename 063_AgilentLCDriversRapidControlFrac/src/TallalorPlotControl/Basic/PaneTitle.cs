using System.Drawing;
using Agilent.LCDrivers.RapidControl.FractionCollector.Geometry;
using System.ComponentModel;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Basic
{
    /// <summary>
    /// ExpandableObjectConverter lets a property grid show the title's settings as nested
    /// sub-properties that can be edited one by one.
    /// </summary>
    [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class PaneTitle : TitleBase
    {
        private bool m_visible = true;
        private Pane m_pane;
        /// <summary>
        /// While null, the Font getter returns the plot control's font instead, so the title
        /// follows later changes to that font.
        /// </summary>
        private Font m_font;
        private TextOrientation m_orientation;

        /// <summary>
        /// Nullable so that "not set" can be told apart from any real color. While null, the getter
        /// returns the control's ForeColor.
        /// </summary>
        private Color? m_color;

        private string m_text;
        private StringAlignment m_alignment;
        private StringAlignment m_lineAlignment = StringAlignment.Center;
        private StringTrimming m_trimming = StringTrimming.EllipsisCharacter;
        private int m_extent;
        private Rectangle m_bounds;


        /// <summary>
        /// Creates a new Pane Title instance.
        /// </summary>
        /// <param name="pane">A reference to the Pne this title belongs to.</param>
        internal PaneTitle(Pane pane)
        {
            m_pane = pane;

            // The default extent is one line of the control's font plus 2 pixels, so a font height
            // of 13 gives 15. It is taken once here, so a later change of the control font does
            // not update it.
            m_extent = pane.PlotControl.Font.Height + 2;
        }

        /// <summary>
        /// Gets or sets wether the pane title is visible.
        /// </summary>
        [DefaultValue(true)]
        public override bool Visible
        {
            get
            {
                return m_visible;
            }
            set
            {
                // Visible, Font and Extent change the space reserved for the title, so the pane
                // layout is recomputed before repainting. Color, text, orientation and alignment
                // only repaint the pane.
                m_visible = value;
                m_pane.PlotControl.UpdatePaneSize();
                m_pane.PlotControl.Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="Font"/> of the pane title.
        /// </summary>
        public override Font Font
        {
            get
            {
                if (m_font != null)
                {
                    return m_font;
                }
                else
                {
                    return m_pane.PlotControl.Font;
                }
            }
            set
            {
                m_font = value;
                m_pane.PlotControl.UpdatePaneSize();
                m_pane.PlotControl.Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="Color"/> of the pane title.
        /// </summary>
        public override Color Color
        {
            get
            {
                if (m_color.HasValue == true)
                {
                    return m_color.Value;
                }
                else
                {
                    return m_pane.PlotControl.ForeColor;
                }
            }
            set
            {
                m_color = value;
                m_pane.Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the text of the pane title.
        /// </summary>
        public override string Text
        {
            get
            {
                return m_text;
            }
            set
            {
                m_text = value;
                m_pane.Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the text orientation of the pane title.
        /// </summary>
        public override TextOrientation Orientation
        {
            get
            {
                return m_orientation;
            }
            set
            {
                m_orientation = value;
                m_pane.Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the text alignment.
        /// </summary>
        [DefaultValue(StringAlignment.Near)]
        public override StringAlignment Alignment
        {
            get
            {
                return m_alignment;
            }
            set
            {
                m_alignment = value;
                m_pane.Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the line alignment.
        /// </summary>
        [DefaultValue(StringAlignment.Center)]
        public override StringAlignment LineAlignment
        {
            get
            {
                return m_lineAlignment;
            }
            set
            {
                m_lineAlignment = value;
                m_pane.Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets the text trimming.
        /// </summary>
        [DefaultValue(StringTrimming.None)]
        public override StringTrimming Trimming
        {
            get 
            {
                return m_trimming;
            }
            set
            {
                m_trimming = value;
                m_pane.Invalidate();
            }
        }

        /// <summary>
        /// The width/height of the pane title. This property is only of interest if the containing PlotControl
        /// is in PanesHorizontal or PaneVertical layout mode.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Extent
        {
            get 
            {
                return m_extent;
            }
            set
            {
                m_extent = value;
                m_pane.PlotControl.UpdatePaneSize();
                m_pane.PlotControl.Invalidate();
            }
        }

        /// <summary>
        /// The bounds of the title
        /// </summary>
        public override Rectangle Bounds
        {
            get
            {
                return m_bounds;
            }
        }

        /// <summary>
        /// Returns Extent unchanged.
        /// </summary>
        internal int OuterExtent
        {
            get
            {
                return Extent;
            }
        }

        /// <summary>
        /// Bounds has no public setter; the layout sets it only through this method.
        /// </summary>
        internal void UpdateBounds(int left, int top, int width, int height)
        {
            m_bounds = new Rectangle(left, top, width, height);
        }
    }
}
