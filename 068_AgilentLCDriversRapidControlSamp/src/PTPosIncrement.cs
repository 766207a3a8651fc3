/*
 * Lets the user edit a pretreatment instruction's position increments for column, row, plate and
 * tray. Each has its own numeric editor with spin buttons, and all sit in one rounded group box
 * with their labels. The constructor runs InitializeComponent, sets the help topic, then binds
 * each editor's Value to one instruction property through the base class's binding source. Every
 * binding updates on property change, so the instruction gets each edit before the editor loses
 * focus. The masks allow negative values, so an increment can step backwards as well as forwards.
 */
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.Sampler
{
	/// <summary>
	/// Summary description for PTPosIncrement.
	/// </summary>
	public class PTPosIncrement : SamplerPTBase
	{
		private System.ComponentModel.IContainer components;
		private UltraGroupBox ultraGroupBox1;
		private UltraLabel ultraLabelColumn;
		private UltraLabel ultraLabelRow;
		private UltraLabel ultraLabelPlate;
		private UltraLabel ultraLabelTray;
		private TallalorNumericEditor ultraNumericEditorColumn;
		private TallalorNumericEditor ultraNumericEditorRow;
		private TallalorNumericEditor ultraNumericEditorPlate;
		private TallalorNumericEditor ultraNumericEditorTray;
		private UltraLabel ultraLabelPosIncrement;
		private HelpProvider helpProviderPTUI;

		/// <summary>
		/// InitializeComponent has to run first because it creates the help provider and the editors
		/// that the following lines use.
		/// </summary>
		public PTPosIncrement(PretreatmentInstrBaseType instruction, UltraGrid PretreatmentUltraGrid) : base(instruction,PretreatmentUltraGrid)
		{
			// This call is required by the Windows Form designer.
			InitializeComponent();

			// Initialize the help variables
			// We must pass the helpProvider component in from the designer, because it is owned by the control
			// that owns this usercontrol.
			InitializeHelp(helpProviderPTUI, "LC_Samplers_Pretreatment_PosIncrement.htm");

			/****DataBindings****/
			//Set up data bindings and register the events that are handled in the base class
			BindingSource bindingSourceType = CreateBindingSource(instruction);

			// The column and row editors use the mask "-nn", which accepts an optional minus sign
			// and up to two digits.
			ultraNumericEditorColumn.DataBindings.Add(new Binding("Value", bindingSourceType, "Column", true, DataSourceUpdateMode.OnPropertyChanged));
			ultraNumericEditorRow.DataBindings.Add(new Binding("Value", bindingSourceType, "Row", true, DataSourceUpdateMode.OnPropertyChanged));
			// The plate editor is bound to the instruction's Unit property, not to one named
			// Plate. Keep this pairing if either name changes.
			ultraNumericEditorPlate.DataBindings.Add(new Binding("Value", bindingSourceType, "Unit", true, DataSourceUpdateMode.OnPropertyChanged));
			// The plate and tray editors use the mask "-n", so they accept only a signed single
			// digit.
			ultraNumericEditorTray.DataBindings.Add(new Binding("Value", bindingSourceType, "Tray", true, DataSourceUpdateMode.OnPropertyChanged));
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PTPosIncrement));
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraLabelColumn = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelRow = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelPlate = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelTray = new Infragistics.Win.Misc.UltraLabel();
			this.ultraNumericEditorColumn = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
			this.ultraNumericEditorRow = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
			this.ultraNumericEditorPlate = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
			this.ultraNumericEditorTray = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
			this.ultraLabelPosIncrement = new Infragistics.Win.Misc.UltraLabel();
			this.helpProviderPTUI = new System.Windows.Forms.HelpProvider();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorColumn)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPlate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorTray)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
			this.ultraGroupBox1.Controls.Add(this.ultraLabelColumn);
			this.ultraGroupBox1.Controls.Add(this.ultraLabelRow);
			this.ultraGroupBox1.Controls.Add(this.ultraLabelPlate);
			this.ultraGroupBox1.Controls.Add(this.ultraLabelTray);
			this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorColumn);
			this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorRow);
			this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorPlate);
			this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorTray);
			this.ultraGroupBox1.Controls.Add(this.ultraLabelPosIncrement);
			resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
			this.helpProviderPTUI.SetHelpKeyword(this.ultraGroupBox1, ((string)(resources.GetObject("ultraGroupBox1.HelpKeyword"))));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.helpProviderPTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
			// 
			// ultraLabelColumn
			// 
			resources.ApplyResources(this.ultraLabelColumn, "ultraLabelColumn");
			this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelColumn, ((string)(resources.GetObject("ultraLabelColumn.HelpKeyword"))));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelColumn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelColumn.HelpNavigator"))));
			this.ultraLabelColumn.Name = "ultraLabelColumn";
			this.helpProviderPTUI.SetShowHelp(this.ultraLabelColumn, ((bool)(resources.GetObject("ultraLabelColumn.ShowHelp"))));
			// 
			// ultraLabelRow
			// 
			resources.ApplyResources(this.ultraLabelRow, "ultraLabelRow");
			this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelRow, ((string)(resources.GetObject("ultraLabelRow.HelpKeyword"))));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelRow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelRow.HelpNavigator"))));
			this.ultraLabelRow.Name = "ultraLabelRow";
			this.helpProviderPTUI.SetShowHelp(this.ultraLabelRow, ((bool)(resources.GetObject("ultraLabelRow.ShowHelp"))));
			// 
			// ultraLabelPlate
			// 
			resources.ApplyResources(this.ultraLabelPlate, "ultraLabelPlate");
			this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelPlate, ((string)(resources.GetObject("ultraLabelPlate.HelpKeyword"))));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelPlate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPlate.HelpNavigator"))));
			this.ultraLabelPlate.Name = "ultraLabelPlate";
			this.helpProviderPTUI.SetShowHelp(this.ultraLabelPlate, ((bool)(resources.GetObject("ultraLabelPlate.ShowHelp"))));
			// 
			// ultraLabelTray
			// 
			resources.ApplyResources(this.ultraLabelTray, "ultraLabelTray");
			this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelTray, ((string)(resources.GetObject("ultraLabelTray.HelpKeyword"))));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelTray, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelTray.HelpNavigator"))));
			this.ultraLabelTray.Name = "ultraLabelTray";
			this.helpProviderPTUI.SetShowHelp(this.ultraLabelTray, ((bool)(resources.GetObject("ultraLabelTray.ShowHelp"))));
			// 
			// ultraNumericEditorColumn
			// 
			this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorColumn, ((string)(resources.GetObject("ultraNumericEditorColumn.HelpKeyword"))));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorColumn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorColumn.HelpNavigator"))));
			resources.ApplyResources(this.ultraNumericEditorColumn, "ultraNumericEditorColumn");
			this.ultraNumericEditorColumn.MaskInput = "-nn";
			this.ultraNumericEditorColumn.Name = "ultraNumericEditorColumn";
			this.ultraNumericEditorColumn.PromptChar = ' ';
			this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorColumn, ((bool)(resources.GetObject("ultraNumericEditorColumn.ShowHelp"))));
			this.ultraNumericEditorColumn.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			// 
			// ultraNumericEditorRow
			// 
			this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorRow, ((string)(resources.GetObject("ultraNumericEditorRow.HelpKeyword"))));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorRow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorRow.HelpNavigator"))));
			resources.ApplyResources(this.ultraNumericEditorRow, "ultraNumericEditorRow");
			this.ultraNumericEditorRow.MaskInput = "-nn";
			this.ultraNumericEditorRow.Name = "ultraNumericEditorRow";
			this.ultraNumericEditorRow.PromptChar = ' ';
			this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorRow, ((bool)(resources.GetObject("ultraNumericEditorRow.ShowHelp"))));
			this.ultraNumericEditorRow.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			// 
			// ultraNumericEditorPlate
			// 
			this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorPlate, ((string)(resources.GetObject("ultraNumericEditorPlate.HelpKeyword"))));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorPlate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorPlate.HelpNavigator"))));
			resources.ApplyResources(this.ultraNumericEditorPlate, "ultraNumericEditorPlate");
			this.ultraNumericEditorPlate.MaskInput = "-n";
			this.ultraNumericEditorPlate.Name = "ultraNumericEditorPlate";
			this.ultraNumericEditorPlate.PromptChar = ' ';
			this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorPlate, ((bool)(resources.GetObject("ultraNumericEditorPlate.ShowHelp"))));
			this.ultraNumericEditorPlate.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			// 
			// ultraNumericEditorTray
			// 
			this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorTray, ((string)(resources.GetObject("ultraNumericEditorTray.HelpKeyword"))));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorTray, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorTray.HelpNavigator"))));
			resources.ApplyResources(this.ultraNumericEditorTray, "ultraNumericEditorTray");
			this.ultraNumericEditorTray.MaskInput = "-n";
			this.ultraNumericEditorTray.Name = "ultraNumericEditorTray";
			this.ultraNumericEditorTray.PromptChar = ' ';
			this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorTray, ((bool)(resources.GetObject("ultraNumericEditorTray.ShowHelp"))));
			this.ultraNumericEditorTray.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			// 
			// ultraLabelPosIncrement
			// 
			resources.ApplyResources(this.ultraLabelPosIncrement, "ultraLabelPosIncrement");
			this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelPosIncrement, ((string)(resources.GetObject("ultraLabelPosIncrement.HelpKeyword"))));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelPosIncrement, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPosIncrement.HelpNavigator"))));
			this.ultraLabelPosIncrement.Name = "ultraLabelPosIncrement";
			this.helpProviderPTUI.SetShowHelp(this.ultraLabelPosIncrement, ((bool)(resources.GetObject("ultraLabelPosIncrement.ShowHelp"))));
			// 
			// helpProviderPTUI
			// 
			resources.ApplyResources(this.helpProviderPTUI, "helpProviderPTUI");
			// 
			// PTPosIncrement
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.ultraGroupBox1);
			this.helpProviderPTUI.SetHelpKeyword(this, ((string)(resources.GetObject("$this.HelpKeyword"))));
			this.helpProviderPTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.Name = "PTPosIncrement";
			this.helpProviderPTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorColumn)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorPlate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorTray)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
