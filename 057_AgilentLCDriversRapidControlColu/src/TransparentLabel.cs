/*
 * Draws text centred over whatever the parent shows behind it, by having the parent repaint the
 * label's area before the text goes on top.
 */
namespace Agilent.LCDrivers.RapidControl.ColumnComp
{
	using System.Drawing;
	using System.Windows.Forms;
	
	public class TransparentLabel : System.Windows.Forms.Control
	{
		private string m_strText;
		private bool m_bPaintOnce;

		public override string Text
		{
			get
			{
				return m_strText;
			}
			set
			{
				m_strText = value;
				Refresh();
			}
		}

		public TransparentLabel()
		{
			m_strText = "";
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			// Paints alternate: one pass hides the label and forces the parent to redraw its
			// bounds, and the next pass draws the text and resets the flag.
			if(m_bPaintOnce == false)
			{
				m_bPaintOnce = true;
				Visible = false;
				Parent.Invalidate(this.Bounds);
				Parent.Update();
				Visible = true;
				return;
			}
			else
			{
				m_bPaintOnce = false;
			}

				Brush brush = new SolidBrush(this.ForeColor);

				SizeF sizeTitle = pe.Graphics.MeasureString(m_strText, this.Font);
				PointF titlePoint = new Point();

				// middle align
				titlePoint.X = this.Size.Width / 2.0f - sizeTitle.Width / 2.0f;
				titlePoint.Y = this.Size.Height / 2.0f - sizeTitle.Height / 2.0f + 1.8f;

				pe.Graphics.DrawString(m_strText, this.Font, brush, titlePoint.X, titlePoint.Y);
		}

		/// <summary>
		/// Left empty so the parent's pixels underneath stay visible.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
		}
	}
}
