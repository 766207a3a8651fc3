/*
 * Paints a panel's background as a linear gradient between two colours. Changing either colour or
 * the direction invalidates the panel, and every repaint builds a new brush over the current
 * client area.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    /// <summary>
    /// A panel whose background runs from ColorA to ColorB in the gradient mode's direction.
    /// </summary>
    internal class GradientPanel : Panel
    {
        private Color colorA = SystemColors.Control;
        private Color colorB = SystemColors.ControlLight;
        private LinearGradientMode gradientMode = LinearGradientMode.Vertical;

        public GradientPanel()
        {
            // Double buffering prevents flicker. ResizeRedraw repaints the whole area on resize,
            // because the gradient stretches with the panel's size.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Color ColorA
        {
            get { return colorA; }
            set { colorA = value; Invalidate(); }
        }

        public Color ColorB
        {
            get { return colorB; }
            set { colorB = value; Invalidate(); }
        }

        public LinearGradientMode GradientMode
        {
            get { return gradientMode; }
            set { gradientMode = value; Invalidate(); }
        }

        /// <summary>
        /// Base is never called, so BackColor is never painted; the gradient covers the whole
        /// client area.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // LinearGradientBrush throws on a rectangle with zero width or height, which happens
            // when the panel is collapsed.
            if (ClientRectangle.Width <= 0 || ClientRectangle.Height <= 0)
            {
                return;
            }
            using (var brush = new LinearGradientBrush(ClientRectangle, colorA, colorB, gradientMode))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }
    }
}
