using System.Drawing;
using System.Windows.Forms;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl
{
	/// <summary>
	/// Tooltip shown over the plot that records where it was shown and whether it is visible, so
	/// callers can skip re-showing it at the same place.
	/// </summary>
	internal class TallalorPlotControlToolTip : ToolTip
	{
		private TallalorPlotControl m_control;
		private Point m_position;
		private bool m_isVisible;

		public Point Position
		{
			get { return m_position; }
		}

		public bool IsVisible
		{
			get { return m_isVisible; }
		}

		/// <param name="control"></param>
		internal TallalorPlotControlToolTip(TallalorPlotControl control)
		{
			m_control = control;

			// For OwnerDraw tooltips we want no delays...
			// ...and InitialDelay set to zero seems not to be negative enough
			// to avoid two Draw-events after each other. This causes some VERY
			// ugly stuff.
			base.InitialDelay = 0;					// No initial delay at all
			base.ReshowDelay = 0;
			// AutoPopDelay of zero means the tooltip stays until Hide is called rather than timing
			// out.
			base.AutoPopDelay = 0;					// Delay almost forever
			base.ShowAlways = true;
			base.ToolTipIcon = ToolTipIcon.Info;

			if(this.CanExtend(m_control))
			{
				base.IsBalloon = false;
				base.UseAnimation = false;
				base.UseFading = false;
			}
		}

		/// <param name="title"></param>
		/// <param name="body"></param>
		/// <param name="xPos"></param>
		/// <param name="yPos"></param>
		internal void Show(string title, string body, int xPos, int yPos)
		{
			m_position.X = xPos;
			m_position.Y = yPos;
			m_isVisible = true;

			// Then set the title for the balloon
			base.ToolTipTitle = title;

			base.Active = true;

			// And finally use the base class method to show the tooltip
			base.Show(body,
				m_control,
				xPos + 2,
				yPos + 2);
		}

		internal void Hide()
		{
			base.Hide(m_control);
			base.Active = false;
			this.RemoveAll();

			// Position -1,-1 marks no tooltip shown, so a later Show at any real position differs
			// from it.
			m_position.X = m_position.Y = -1;
			m_isVisible = false;
		}
	}
}
