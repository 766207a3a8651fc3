/*
 * Paints a menu entry as its text, three spaces and its token, in the font passed in. Windows
 * Forms sizes the item with OnMeasureItem and then paints it with OnDrawItem, both from the same
 * label and font, so the measured box fits the drawn text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.ChemStation.AutomationPlugin
{
    /// <summary>
    /// An owner-drawn menu item that inserts a file name token: it shows its text and, right
    /// beside it, the token.
    /// </summary>
    internal sealed class CustomMenuItem : MenuItem
    {
        private readonly Font m_Font;

        internal CustomMenuItem( string text, string token, Font font )
            : base( text )
        {
            Token = token;
            m_Font = font;
            OwnerDraw = true;
        }

        internal string Token { get; private set; }

        private string Label
        {
            get { return Text + "   " + Token; }
        }

        protected override void OnMeasureItem( MeasureItemEventArgs e )
        {
            SizeF size = e.Graphics.MeasureString( Label, m_Font );
            // Adds 4 px on each side and 2 px above and below, matching the offsets used when
            // drawing; a label measuring 101.3 by 15.2 gives 110 by 20.
            e.ItemWidth = (int)Math.Ceiling( size.Width ) + 8;
            e.ItemHeight = (int)Math.Ceiling( size.Height ) + 4;
        }

        protected override void OnDrawItem( DrawItemEventArgs e )
        {
            e.DrawBackground();
            bool bSelected = ( e.State & DrawItemState.Selected ) != 0;
            using( Brush brush = new SolidBrush( bSelected ? SystemColors.HighlightText : SystemColors.MenuText ) )
            {
                e.Graphics.DrawString( Label, m_Font, brush, e.Bounds.X + 4, e.Bounds.Y + 2 );
            }
        }
    }
}
