using System.Drawing;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.CE.UIControls;

namespace Agilent.LCDrivers.RapidControl.CE
{
	public class POSTWashElectrode : CEPIBase
	{
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.HelpProvider helpProviderPOSTUI;
        private Infragistics.Win.Misc.UltraLabel ultraLabelInlet;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelOutlet;
        private VialEditorControl vialEditorOutlet;
        private VialEditorControl vialEditorInlet;

		public POSTWashElectrode(
			Agilent.LCDrivers.CE.BusinessObjects.CEProgramInstructionBaseType entry,
			Infragistics.Win.UltraWinGrid.UltraGrid TimeTableUltraGrid
		) : base( entry, TimeTableUltraGrid )
		{
			this.InitializeComponent();

			InitializeHelp( this.helpProviderPOSTUI, @"CE_CE_Method_Postcondition_WashElectrode.htm" );

            BindingSource entrySource = 
				this.CreateBindingSource( entry );

			BindingSource inletSource = 
				this.CreateBindingSource( entrySource, "InletVial" );

			BindingSource outletSource = 
				this.CreateBindingSource( entrySource, "OutletVial" );

            this.vialEditorInlet.DataBindings.Clear();
            this.vialEditorInlet.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            this.vialEditorInlet.DisplayMember = "DisplayText";
            this.vialEditorInlet.ValueMember = "Value";
            this.vialEditorInlet.DataBindings.Add(new Binding("Value", inletSource, "Vialnumber", true, DataSourceUpdateMode.OnPropertyChanged));

            this.vialEditorOutlet.DataBindings.Clear();
            this.vialEditorOutlet.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithSpecialVialsAndVialType;
            this.vialEditorOutlet.DisplayMember = "DisplayText";
            this.vialEditorOutlet.ValueMember = "Value";
            this.vialEditorOutlet.DataBindings.Add(new Binding("Value", outletSource, "Vialnumber", true, DataSourceUpdateMode.OnPropertyChanged));

		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POSTWashElectrode));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.vialEditorOutlet = new Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl();
            this.vialEditorInlet = new Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl();
            this.ultraLabelOutlet = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelInlet = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderPOSTUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox1.Controls.Add(this.vialEditorOutlet);
            this.ultraGroupBox1.Controls.Add(this.vialEditorInlet);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelOutlet);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelInlet);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderPOSTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderPOSTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderPOSTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // vialEditorOutlet
            // 
            this.vialEditorOutlet.DataSource = null;
            this.vialEditorOutlet.DisplayMember = "";
            this.helpProviderPOSTUI.SetHelpKeyword(this.vialEditorOutlet, resources.GetString("vialEditorOutlet.HelpKeyword"));
            this.helpProviderPOSTUI.SetHelpNavigator(this.vialEditorOutlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("vialEditorOutlet.HelpNavigator"))));
            resources.ApplyResources(this.vialEditorOutlet, "vialEditorOutlet");
            this.vialEditorOutlet.Name = "vialEditorOutlet";
            this.helpProviderPOSTUI.SetShowHelp(this.vialEditorOutlet, ((bool)(resources.GetObject("vialEditorOutlet.ShowHelp"))));
            this.vialEditorOutlet.ValueMember = "";
            // 
            // vialEditorInlet
            // 
            this.vialEditorInlet.DataSource = null;
            this.vialEditorInlet.DisplayMember = "";
            this.helpProviderPOSTUI.SetHelpKeyword(this.vialEditorInlet, resources.GetString("vialEditorInlet.HelpKeyword"));
            this.helpProviderPOSTUI.SetHelpNavigator(this.vialEditorInlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("vialEditorInlet.HelpNavigator"))));
            resources.ApplyResources(this.vialEditorInlet, "vialEditorInlet");
            this.vialEditorInlet.Name = "vialEditorInlet";
            this.helpProviderPOSTUI.SetShowHelp(this.vialEditorInlet, ((bool)(resources.GetObject("vialEditorInlet.ShowHelp"))));
            this.vialEditorInlet.ValueMember = "";
            // 
            // ultraLabelOutlet
            // 
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "";
            this.ultraLabelOutlet.Appearance = appearance1;
            this.helpProviderPOSTUI.SetHelpKeyword(this.ultraLabelOutlet, resources.GetString("ultraLabelOutlet.HelpKeyword"));
            this.helpProviderPOSTUI.SetHelpNavigator(this.ultraLabelOutlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelOutlet.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelOutlet, "ultraLabelOutlet");
            this.ultraLabelOutlet.Name = "ultraLabelOutlet";
            this.helpProviderPOSTUI.SetShowHelp(this.ultraLabelOutlet, ((bool)(resources.GetObject("ultraLabelOutlet.ShowHelp"))));
            // 
            // ultraLabelInlet
            // 
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "";
            this.ultraLabelInlet.Appearance = appearance2;
            this.helpProviderPOSTUI.SetHelpKeyword(this.ultraLabelInlet, resources.GetString("ultraLabelInlet.HelpKeyword"));
            this.helpProviderPOSTUI.SetHelpNavigator(this.ultraLabelInlet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelInlet.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabelInlet, "ultraLabelInlet");
            this.ultraLabelInlet.Name = "ultraLabelInlet";
            this.helpProviderPOSTUI.SetShowHelp(this.ultraLabelInlet, ((bool)(resources.GetObject("ultraLabelInlet.ShowHelp"))));
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.helpProviderPOSTUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
            this.helpProviderPOSTUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderPOSTUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // helpProviderPOSTUI
            // 
            resources.ApplyResources(this.helpProviderPOSTUI, "helpProviderPOSTUI");
            // 
            // POSTWashElectrode
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderPOSTUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderPOSTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "POSTWashElectrode";
            this.helpProviderPOSTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
