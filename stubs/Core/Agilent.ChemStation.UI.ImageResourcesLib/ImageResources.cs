// Stand-in for the core's image library: each named 16x16 image is drawn plainly (a coloured square on the magenta transparency key).
using System;
using System.Drawing;

namespace Agilent.ChemStation.UI.ImageResourcesLib
{
    public static class ImageResources
    {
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
            var bitmap = new Bitmap(16, 16);
            var hash = (name ?? string.Empty).ToLowerInvariant().GetHashCode();
            var colour = name != null && name.EndsWith("unchanged", StringComparison.OrdinalIgnoreCase)
                ? Color.Gray
                : Color.FromArgb(0x40 + (hash & 0x7F), 0x40 + ((hash >> 8) & 0x7F), 0x40 + ((hash >> 16) & 0x7F));
            using (var graphics = Graphics.FromImage(bitmap))
            using (var brush = new SolidBrush(colour))
            {
                graphics.Clear(Color.Magenta);
                graphics.FillRectangle(brush, 2, 2, 12, 12);
            }
            return bitmap;
        }
    }
}
