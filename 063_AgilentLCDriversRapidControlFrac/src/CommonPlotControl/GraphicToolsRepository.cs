/*
 * Process-wide GDI+ drawing objects, all created once in the static constructor: a gradient brush,
 * Verdana fonts at 7, 8 and 12 pt in regular, bold and italic, a 7 pt Microsoft Sans Serif font,
 * and ten black brushes and ten pens handed out by index. Callers receive the shared instances, so
 * a change made by one caller is seen by every other caller.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.CommonPlotControl
{
	public static class GraphicToolsRepository
	{
		static SolidBrush[] m_solidBrushes;
		static Pen[] m_pens;
		/// <summary>
		/// Starts as a black-to-white gradient from (0,0) to (100,100) and can be replaced through
		/// the property setter.
		/// </summary>
		static LinearGradientBrush m_linearGradientBrush;

		static Font m_font7;
		static Font m_font7Bold;
		static Font m_font7Italic;
		static Font m_font8;
		static Font m_font8Bold;
		static Font m_font8Italic;
		static Font m_font12;
		static Font m_font12Bold;
		static Font m_font12Italic;

        static Font m_fontMicrosoftSansSerif7;

		public static LinearGradientBrush LinearGradientBrush
		{
			get
			{
				return m_linearGradientBrush;
			}
			set
			{
				m_linearGradientBrush = value;
			}
		}

		public static Font Font7
		{
			get
			{
				return m_font7;
			}
		}

		public static Font Font7Bold
		{
			get
			{
				return m_font7Bold;
			}
		}

		public static Font Font7Italic
		{
			get
			{
				return m_font7Italic;
			}
		}

		public static Font Font8
		{
			get
			{
				return m_font8;
			}
		}

		public static Font Font8Bold
		{
			get
			{
				return m_font8Bold;
			}
		}

		public static Font Font8Italic
		{
			get
			{
				return m_font8Italic;
			}
		}

		public static Font Font12
		{
			get
			{
				return m_font12;
			}
		}

		public static Font Font12Bold
		{
			get
			{
				return m_font12Bold;
			}
		}

		public static Font Font12Italic
		{
			get
			{
				return m_font12Italic;
			}
		}

        public static Font FontMicrosoftSansSerif7
        {
            get
            {
                return m_fontMicrosoftSansSerif7;
            }
        }

		static GraphicToolsRepository()
		{
			m_linearGradientBrush = new LinearGradientBrush(
				new Point(0,0), new Point(100,100),
				Color.Black, Color.White);

			m_font7 = new Font("Verdana", 7);
			m_font7Bold = new Font("Verdana", 7, FontStyle.Bold);
			m_font7Italic = new Font("Verdana", 7, FontStyle.Italic);
			m_font8 = new Font("Verdana", 8);
			m_font8Bold = new Font("Verdana", 8, FontStyle.Bold);
			m_font8Italic = new Font("Verdana", 8, FontStyle.Italic);
			m_font12 = new Font("Verdana", 12);
			m_font12Bold = new Font("Verdana", 12, FontStyle.Bold);
			m_font12Italic = new Font("Verdana", 12, FontStyle.Italic);

            m_fontMicrosoftSansSerif7 = new Font("Microsoft Sans Serif", 7);

			// Ten slots of each kind, so indices 0 to 9 are valid; anything else makes GetBrush or
			// GetPen return null.
			int brushCount = 10;
			m_solidBrushes = new SolidBrush[brushCount];
			int i;
			for (i=0;i<brushCount;i++)
			{
				m_solidBrushes[i] = new SolidBrush(Color.Black);
			}

			int penCount = 10;
			m_pens = new Pen[penCount];
			for (i=0;i<penCount;i++)
			{
				m_pens[i] = new Pen(Color.Black);
			}
		}

		/// <summary>
		/// The brush is returned as it stands; its colour is not reset, so it keeps whatever colour
		/// a previous caller gave it.
		/// </summary>
		public static SolidBrush GetBrush(int index)
		{
			SolidBrush retval = null;
			if (index >= 0 && index < m_solidBrushes.Length)
			{
				retval = m_solidBrushes[index];
			}

			return retval ; 
		}

		/// <summary>
		/// Each call resets the pen to width 1, black and solid before returning it, undoing
		/// earlier changes to those three properties; other pen settings stay as the last caller
		/// left them.
		/// </summary>
		public static Pen GetPen(int index)
		{
			Pen retval = null;
			
			if (index >= 0 && index < m_pens.Length)
			{
				retval = m_pens[index];
				retval.Width = 1.0f;
				retval.Color = Color.Black;
				retval.DashStyle = DashStyle.Solid;
			}

			return retval; 
		}
	}
}
