/*
 * Hit-tests the mouse position against an off-screen bitmap of the control's size, filled with
 * white. Callers call Initialize with the size, the mouse point and a radius, which clears the
 * buffer. Graph objects then draw themselves through SelectionGraphics. The ContainsHit methods
 * then scan the square of side 2·radius+1 around the point, one row or column of it, or a single
 * pixel. Any pixel that is no longer white counts as a hit.
 */
using System.Drawing;
using Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl.Interfaces;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl
{
    /// <summary>
    /// An off-screen bitmap of the control's size that graph objects draw into; a pixel that is no
    /// longer the neutral color within the radius around the mouse position is a hit.
    /// </summary>
    public class SelectionBuffer : ISelectionBuffer
    {
        /// <summary>
        /// Kept between calls and rebuilt only when the requested size changes; m_graphics always
        /// draws into it.
        /// </summary>
        private Bitmap m_bitmap;
        private Graphics m_graphics;
        private int m_x;
        private int m_y;
        private int m_radius;

        public Color NeutralColor
        {
            get { return Color.White; }
        }

        public Graphics SelectionGraphics
        {
            get { return m_graphics; }
        }

        /// <summary>
        /// The bounds are inclusive, so radius 2 around x 10 scans columns 8 through 12.
        /// </summary>
        public int XMin { get { return m_x - m_radius; } }
        public int XMax { get { return m_x + m_radius; } }
        public int YMin { get { return m_y - m_radius; } }
        public int YMax { get { return m_y + m_radius; } }
        public int X { get { return m_x; } }
        public int Y { get { return m_y; } }

        /// <summary>
        /// Prepares a cleared buffer of the given size for a hit test at x, y.
        /// </summary>
        public void Initialize(int width, int height, int x, int y, int radius)
        {
            // A Bitmap cannot have a zero or negative size, so a collapsed control still gets a
            // 1×1 buffer.
            width = System.Math.Max(width, 1);
            height = System.Math.Max(height, 1);
            if (m_bitmap == null || m_bitmap.Width != width || m_bitmap.Height != height)
            {
                // The Graphics is disposed before the bitmap it draws into.
                if (m_graphics != null)
                    m_graphics.Dispose();
                if (m_bitmap != null)
                    m_bitmap.Dispose();
                m_bitmap = new Bitmap(width, height);
                m_graphics = Graphics.FromImage(m_bitmap);
            }
            m_x = x;
            m_y = y;
            m_radius = radius;
            // Clearing on every call lets a reused bitmap start white again for the new hit test.
            Clear();
        }

        public void Clear()
        {
            if (m_graphics != null)
                m_graphics.Clear(NeutralColor);
        }

        public bool ContainsHit()
        {
            // Scans up to (2r+1)² pixels and stops at the first hit; radius 2 means at most 25
            // GetPixel calls.
            for (int x = XMin; x <= XMax; x++)
                for (int y = YMin; y <= YMax; y++)
                    if (IsHit(x, y))
                        return true;
            return false;
        }

        public bool ContainsHit(Point point)
        {
            return IsHit(point.X, point.Y);
        }

        /// <summary>
        /// Scans only the given column, from YMin to YMax.
        /// </summary>
        public bool ContainsHitX(int xPixel)
        {
            for (int y = YMin; y <= YMax; y++)
                if (IsHit(xPixel, y))
                    return true;
            return false;
        }

        public bool ContainsHitY(int yPixel)
        {
            for (int x = XMin; x <= XMax; x++)
                if (IsHit(x, yPixel))
                    return true;
            return false;
        }

        private bool IsHit(int x, int y)
        {
            // Pixels outside the bitmap, such as those of a window that overlaps the edge, are
            // never hits.
            if (m_bitmap == null || x < 0 || y < 0 || x >= m_bitmap.Width || y >= m_bitmap.Height)
                return false;
            // ARGB values are compared because Color equality also compares names, and a GetPixel
            // result is never the named White.
            return m_bitmap.GetPixel(x, y).ToArgb() != NeutralColor.ToArgb();
        }
    }
}
