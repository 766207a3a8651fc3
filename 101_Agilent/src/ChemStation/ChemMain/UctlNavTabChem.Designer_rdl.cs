/*
 * Designer half of the control. InitializeComponent builds a bar manager with four dock controls,
 * a docking manager holding one left-docked panel that hosts the navigation table, and a panel
 * hosting the ChemStation control. The ChemStation control's key-up and core-size events are
 * routed to handlers in the other partial file.
 */
namespace Agilent.ChemStation.ChemMain
{
	partial class UctlNavTabChem
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			// The container owns the bar manager created with it, so disposing the container
			// releases that manager too; base.Dispose then disposes the child controls.
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UctlNavTabChem));
            this.barManager1 = new DevExpress.XtraBars.BarManager( this.components );
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.uctrlNavTable = new Agilent.ChemStation.ChemMain.UctrlNavTable();
            this.panelControlChemStation = new DevExpress.XtraEditors.PanelControl();
            this.uctrlChemStation = new Agilent.ChemStation.ChemMain.UctrlChemStation();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlChemStation)).BeginInit();
            this.panelControlChemStation.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add( this.barDockControlTop );
            this.barManager1.DockControls.Add( this.barDockControlBottom );
            this.barManager1.DockControls.Add( this.barDockControlLeft );
            this.barManager1.DockControls.Add( this.barDockControlRight );
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.MaxItemId = 0;
            // 
            // dockManager1
            // 
            this.dockManager1.DockingOptions.ShowCloseButton = false;
            this.dockManager1.DockingOptions.ShowMaximizeButton = false;
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange( new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1} );
            this.dockManager1.TopZIndexControls.AddRange( new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar"} );
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add( this.dockPanel1_Container );
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.FloatVertical = true;
            this.dockPanel1.ID = new System.Guid( "c632fc76-a125-47a3-a1d3-05a100e0ffa6" );
            resources.ApplyResources( this.dockPanel1, "dockPanel1" );
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockLeft = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add( this.uctrlNavTable );
            resources.ApplyResources( this.dockPanel1_Container, "dockPanel1_Container" );
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // uctrlNavTable
            // 
            resources.ApplyResources( this.uctrlNavTable, "uctrlNavTable" );
            this.uctrlNavTable.Name = "uctrlNavTable";
            // 
            // panelControlChemStation
            // 
            this.panelControlChemStation.Controls.Add( this.uctrlChemStation );
            resources.ApplyResources( this.panelControlChemStation, "panelControlChemStation" );
            this.panelControlChemStation.Name = "panelControlChemStation";
            // 
            // uctrlChemStation
            // 
            resources.ApplyResources( this.uctrlChemStation, "uctrlChemStation" );
            this.uctrlChemStation.Name = "uctrlChemStation";
            this.uctrlChemStation.KeyUp += new System.Windows.Forms.KeyEventHandler( this.uctrlChemStation_KeyUp );
            this.uctrlChemStation.ChemCoreSizeChangedEvent += new Agilent.ChemStation.ChemMain.UctrlChemStation.ChemCoreSizeEventHandler( this.uctrlChemStation_ChemCoreSizeChangedEvent );
            // 
            // UctlNavTabChem
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add( this.panelControlChemStation );
            this.Controls.Add( this.dockPanel1 );
            this.Controls.Add( this.barDockControlLeft );
            this.Controls.Add( this.barDockControlRight );
            this.Controls.Add( this.barDockControlBottom );
            this.Controls.Add( this.barDockControlTop );
            this.Name = "UctlNavTabChem";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout( false );
            this.dockPanel1_Container.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.panelControlChemStation)).EndInit();
            this.panelControlChemStation.ResumeLayout( false );
            this.ResumeLayout( false );

		}

		#endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        /// <summary>
        /// These internal fields can be reached from other classes in the assembly, unlike the
        /// private bar and dock controls above.
        /// </summary>
        internal DevExpress.XtraEditors.PanelControl panelControlChemStation;
        internal DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        internal UctrlChemStation uctrlChemStation;
        internal UctrlNavTable uctrlNavTable;
        internal DevExpress.XtraBars.Docking.DockManager dockManager1;

	}
}
