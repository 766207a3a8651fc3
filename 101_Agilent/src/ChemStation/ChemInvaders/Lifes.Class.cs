/*
 * Holds a lives counter and screen position, draws "Lifes: " plus the count in royal blue, and
 * estimates that text's bounding rectangle.
 */
using System.Drawing;

namespace Agilent.ChemStation.ChemInvaders
{
    internal class Lifes
    {
        public int Count = 0;
        public Point Position = new Point(0, 0);
        public Font MyFont = new Font("Compact", 20, GraphicsUnit.Pixel);

        public Lifes(int x, int y)
        {
            // Position is a field, so its X and Y can be set in place.
            Position.X = x;
            Position.Y = y;
        }

        public virtual void Draw(Graphics g)
        {
            g.DrawString // don't use g.DrawText here ! Gives ugly results !
                ("Lifes: " + Count.ToString(),
				MyFont,
				System.Drawing.Brushes.RoyalBlue,
				Position.X,
				Position.Y,
				new StringFormat());
        }

        public Rectangle GetFrame()
        {
            // Width is the font's truncated point size times the label length, e.g. 15 points with
            // "Lifes: 3" (8 characters) gives 120.
            Rectangle rc = new Rectangle(
                Position.X,
                Position.Y,
                ((int)MyFont.SizeInPoints)*(("Lifes: " + Count.ToString()).Length),
                MyFont.Height);

            return rc;
        }
    }
}
