using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Agilent.ChemStation.hpcoreApi;

namespace Agilent.ChemStation.ChemMain
{
	/// <summary>
	/// Hosts the navigation table beside the ChemStation core window.
	/// </summary>
	internal partial class UctlNavTabChem : UserControl
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the UctlNavTabChem class.
		/// </summary>
		public UctlNavTabChem()
		{
			this.InitializeComponent();
		}

		#endregion Constructor

		#region Methods

		/// <summary>
		/// Gets the bar manager of the control.
		/// </summary>
		public BarManager GetBarManager()
		{
			return this.barManager1;
		}

		/// <summary>
		/// Applies the given controller to the bar and dock managers and the hosted controls.
		/// </summary>
		/// <param name="barAndDockController">The controller to apply.</param>
		internal void SetBarManagerController( BarAndDockingController barAndDockController )
		{
			// Both managers get the passed controller first. The child controls then receive the
			// same instance through barManager1.
			this.barManager1.Controller = barAndDockController;
			this.dockManager1.Controller = barAndDockController;
			this.uctrlChemStation.SetBarManagerController( this.barManager1.Controller );
			this.uctrlNavTable.SetBarManagerController( this.barManager1.Controller );
		}

		#endregion Methods

		#region Event Handlers

		private void uctrlChemStation_ChemCoreSizeChangedEvent( object sender, EventArgs e )
		{
			// Skipped in the designer, so the core window is moved only at run time.
			if ( !this.DesignMode )
			{
				MainForm.s_Form1.MoveHpCoreWindow();
			}
		}

		private void uctrlChemStation_KeyUp( object sender, KeyEventArgs e )
		{
			// Every key release in the core control is forwarded to the core, not only function
			// keys.
			HpCore.getInstance().HandleFunctionKeys( e );
		}

		#endregion Event Handlers
	}
}
