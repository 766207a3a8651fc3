using System.Windows.Forms;
using DevExpress.XtraBars;
using Agilent.ChemStation.UI.NavigationBarController;
using Agilent.ChemStation.UI.NavigationTable;

namespace Agilent.ChemStation.ChemMain
{
	/// <summary>
	/// Hosts the navigation table below its tool bar; the table follows the node selected in the navigation bar.
	/// </summary>
	internal class UctrlNavTable : UserControl
	{
		private readonly BarManager barManager;

		internal NavigationTableComponent navigationTableComponent1;

		public UctrlNavTable()
		{
			BarDockControl barDockControlTop = new BarDockControl();
			this.navigationTableComponent1 = new NavigationTableComponent();
			this.navigationTableComponent1.Dock = DockStyle.Fill;
			this.navigationTableComponent1.Name = "navigationTableComponent1";
			this.barManager = new BarManager();
			this.barManager.DockControls.Add( barDockControlTop );
			this.barManager.Form = this;
			this.Controls.Add( this.navigationTableComponent1 );
			this.Controls.Add( barDockControlTop );
			this.barManager.EndInit();
		}

		/// <summary>
		/// Gets the bar manager of the table's tool bar.
		/// </summary>
		public BarManager GetBarManager()
		{
			return this.barManager;
		}

		internal void SetBarManagerController( BarAndDockingController barAndDockController )
		{
			this.barManager.Controller = barAndDockController;
		}

		/// <summary>
		/// Loads the table for each node selected in the navigation bar.
		/// </summary>
		internal void Initialize( NavBarController navBarController )
		{
			navBarController.NodeSelected += ( sender, e ) => this.navigationTableComponent1.Load( e.CaptionText, null );
		}

		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				this.barManager.Dispose();
			}
			base.Dispose( disposing );
		}
	}
}
