using System.Windows.Forms;

namespace Agilent.TimeGraphEditor.Editor.DrawBoard
{
	public class DoubleBufferedPanel : Panel
	{
		private System.ComponentModel.IContainer components;

		public DoubleBufferedPanel()
		{
			// Painting only in WM_PAINT, into a buffer, with no separate background erase,
			// prevents flicker. UpdateStyles applies the new styles.
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			this.UpdateStyles();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components stays null unless InitializeComponent runs, and the constructor never
			// calls it.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
