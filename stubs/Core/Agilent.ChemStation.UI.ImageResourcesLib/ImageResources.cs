// Stand-in for the core's image library: each image is drawn as a small 16x16 symbol on the magenta background the callers make transparent.
using System.Drawing;

namespace Agilent.ChemStation.UI.ImageResourcesLib
{
    public static class ImageResources
    {
        public static Bitmap BitmapTreeViewSequence16
        {
            get { return Symbol(Color.SteelBlue, false); }
        }

        public static Bitmap BitmapTreeViewSequenceData16
        {
            get { return Symbol(Color.SeaGreen, false); }
        }

        public static Bitmap BitmapTreeViewMethod16
        {
            get { return Symbol(Color.DarkOrange, false); }
        }

        public static Bitmap BitmapQueueAddHead
        {
            get { return Symbol(Color.SteelBlue, true); }
        }

        public static Bitmap BitmapQueueAddTail
        {
            get { return Symbol(Color.SeaGreen, true); }
        }

        private static Bitmap Symbol(Color color, bool arrow)
        {
            var bitmap = new Bitmap(16, 16);
            using (var graphics = Graphics.FromImage(bitmap))
            using (var brush = new SolidBrush(color))
            {
                graphics.Clear(Color.Magenta);
                if (arrow)
                {
                    graphics.FillPolygon(brush, new[] { new Point(2, 4), new Point(14, 8), new Point(2, 12) });
                }
                else
                {
                    graphics.FillRectangle(brush, 2, 2, 12, 12);
                }
            }
            return bitmap;
        }
    }
}
