using System;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace Agilent.ChemStation.ChemMain
{
	/// <summary>
	/// Hosts the window of the ChemStation core in its panel, below the core's tool bars.
	/// </summary>
	internal class UctrlChemStation : UserControl
	{
		/// <summary>
		/// Handles a change of the size of the core's panel.
		/// </summary>
		public delegate void ChemCoreSizeEventHandler( object sender, EventArgs e );

		private readonly BarManager barManager;

		/// <summary>
		/// The panel the core's window is placed in.
		/// </summary>
		internal Panel panelChemStation;

		public UctrlChemStation()
		{
			BarDockControl barDockControlTop = new BarDockControl();
			this.panelChemStation = new Panel();
			this.panelChemStation.Dock = DockStyle.Fill;
			this.panelChemStation.Name = "panelChemStation";
			this.panelChemStation.SizeChanged += ( sender, e ) => this.OnChemCoreSizeChanged( e );
			this.barManager = new BarManager();
			this.barManager.DockControls.Add( barDockControlTop );
			this.barManager.Form = this;
			this.Controls.Add( this.panelChemStation );
			this.Controls.Add( barDockControlTop );
			this.barManager.EndInit();
		}

		/// <summary>
		/// Raised when the core's panel changed its size.
		/// </summary>
		public event ChemCoreSizeEventHandler ChemCoreSizeChangedEvent;

		/// <summary>
		/// Gets the bar manager of the core's tool bars.
		/// </summary>
		public BarManager GetBarManager()
		{
			return this.barManager;
		}

		internal void SetBarManagerController( BarAndDockingController barAndDockController )
		{
			this.barManager.Controller = barAndDockController;
		}

		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				this.barManager.Dispose();
			}
			base.Dispose( disposing );
		}

		private void OnChemCoreSizeChanged( EventArgs e )
		{
			ChemCoreSizeEventHandler handler = this.ChemCoreSizeChangedEvent;
			if ( handler != null )
			{
				handler( this, e );
			}
		}
	}
}
