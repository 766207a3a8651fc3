// Stand-in for the core's image library: each named 16x16 image is drawn plainly (a coloured square or arrow on the magenta background the callers make transparent).
using System;
using System.Drawing;

namespace Agilent.ChemStation.UI.ImageResourcesLib
{
    /// <summary>
    /// Draws each image as a new 16x16 bitmap on a magenta background: a filled square, or a
    /// right-pointing triangle for the queue images. GetBitmap makes names ending in "unchanged"
    /// grey and colours the others from the hash of the lowercased name.
    /// </summary>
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

        public static Bitmap BitmapTreeViewEcmSequenceData16 { get { return GetBitmap("TreeView_ECMSequenceData16"); } }

        public static Bitmap BitmapTreeViewEcmSequenceData16Unchanged { get { return GetBitmap("TreeView_ECMSequenceData16_unchanged"); } }

        public static Bitmap BitmapTreeViewEcmSingleRun16 { get { return GetBitmap("TreeView_ECMSingleRun16"); } }

        public static Bitmap BitmapTreeViewEcmSingleRun16Unchanged { get { return GetBitmap("TreeView_ECMSingleRun16_unchanged"); } }

        public static Bitmap BitmapTreeViewEcmMethod16 { get { return GetBitmap("TreeView_ECMMethod16"); } }

        public static Bitmap BitmapTreeViewEcmMethod16Unchanged { get { return GetBitmap("TreeView_ECMMethod16_unchanged"); } }

        public static Bitmap BitmapTreeViewEcmSequence16 { get { return GetBitmap("TreeView_ECMSequence16"); } }

        public static Bitmap BitmapTreeViewEcmSequence16Unchanged { get { return GetBitmap("TreeView_ECMSequence16_unchanged"); } }

        /// <summary>A new bitmap for the image name; names that end in "unchanged" are drawn grey.</summary>
        public static Bitmap GetBitmap(string name)
        {
            var hash = (name ?? string.Empty).ToLowerInvariant().GetHashCode();
            var colour = name != null && name.EndsWith("unchanged", StringComparison.OrdinalIgnoreCase)
                ? Color.Gray
                : Color.FromArgb(0x40 + (hash & 0x7F), 0x40 + ((hash >> 8) & 0x7F), 0x40 + ((hash >> 16) & 0x7F));
            return Symbol(colour, false);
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
