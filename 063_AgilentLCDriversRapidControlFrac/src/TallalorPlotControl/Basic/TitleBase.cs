/*
 * TitleBase is the abstract base for titles, and its Draw renders Text without wrapping. It uses
 * the title's alignment, trimming and color, in one of three orientations. Each branch clips to
 * clipRect, combined with any existing clip, and restores the previous clip afterwards.
 */
using System.ComponentModel;
using System.Drawing;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Basic
{
    [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
    public abstract class TitleBase
    {
        [System.ComponentModel.DefaultValue(true)]
        public abstract bool Visible { get; set ; }
        [DefaultValue(true)]
        public abstract Font Font { get; set; }
        public abstract Color Color { get; set ; }
        public abstract string Text { get; set; }
        [DefaultValue(StringAlignment.Near)]
        public abstract StringAlignment Alignment { get ; set; }
        [DefaultValue(StringAlignment.Center)]
        public abstract StringAlignment LineAlignment { get; set; }
        public abstract StringTrimming Trimming { get; set; }
        public abstract TextOrientation Orientation { get ; set; }
        public abstract Rectangle Bounds { get; }
        internal virtual void Draw(Graphics g, Rectangle bounds,
			Rectangle clipRect)
        {
			// Nothing is drawn into an empty or negative-size rectangle.
			if (0 >= bounds.Width || 0 >= bounds.Height)
				return;

            using (StringFormat sf = new StringFormat())
            {
            sf.Alignment = Alignment;
            sf.LineAlignment = LineAlignment;
            sf.Trimming = Trimming;
            sf.FormatFlags = StringFormatFlags.NoWrap;

            using (Brush brush = new SolidBrush (Color))
            {
                if (TextOrientation.VerticalBottomUp == Orientation)
                {
					// The existing clip is saved so that other drawing in the same Graphics is
					// unaffected.
					Region clip = g.Clip;
					using (Region r = new Region(clipRect))
					{
						if (null != clip)
							r.Intersect(clip);
						g.Clip = r;
						// Bottom-up text is drawn by GraphicsHelper rather than by a format flag.
						GraphicsHelper.DrawStringBottomUp(g, this.Text, this.Font,
							brush, bounds, sf);
						g.Clip = clip;
					}
				}
                else 
                {
                    if (TextOrientation.VerticalTopDown == Orientation)
                    {
                        // Top-down text uses the DirectionVertical flag, added on top of NoWrap.
                        sf.FormatFlags |= StringFormatFlags.DirectionVertical;
						Region clip = g.Clip;
						using (Region r = new Region(clipRect))
						{
							if (null != clip)
								r.Intersect(clip);
							g.Clip = r;
							g.DrawString(Text, Font, brush, bounds, sf);
							g.Clip = clip;
						}
					}
                    else
                    {
						Region clip = g.Clip;
						using (Region r = new Region(clipRect))
						{
							if (null != clip)
								r.Intersect(clip);
							g.Clip = r;
							g.DrawString(Text, Font, brush, bounds, sf);
							g.Clip = clip;
						}
                    }
                }
            }
            }
        }
    }
}
