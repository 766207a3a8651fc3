/*
 * Lets the user edit the OutputValue of one pretreatment instruction in a numeric editor with spin
 * buttons, inside a rounded group box. The constructor builds the controls, points help at the
 * output topic, and binds the editor's Value to the instruction through the base class's binding
 * source. Whenever the control's visibility changes, the editor is switched to edit mode with its
 * text selected.
 */
using System;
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
	/// Summary description for PTOutput.
	/// </summary>
	public class PTOutput : SamplerPTBase
	{
		private System.ComponentModel.IContainer components;
		private UltraGroupBox ultraGroupBox1;
		private UltraLabel ultraLabelOutput;
		private TallalorNumericEditor ultraNumericEditorOutput;
		private HelpProvider helpProviderPTUI;

		public PTOutput(PretreatmentInstrBaseType instruction, UltraGrid PretreatmentUltraGrid) : base(instruction,PretreatmentUltraGrid)
		{
			// This call is required by the Windows Form designer.
			InitializeComponent();

			// Initialize the help variables
			// We must pass the helpProvider component in from the designer, because it is owned by the control
			// that owns this usercontrol.
			InitializeHelp(helpProviderPTUI, "LC_Samplers_Pretreatment_Output.htm");

			/****DataBindings****/
			//Set up data bindings and register the events that are handled in the base class
			BindingSource bindingSourceType = CreateBindingSource(instruction);

			// The binding updates on each property change, so the instruction gets every edit
			// before the editor loses focus. Formatting is enabled, so Value is converted to and
			// from the OutputValue type. The mask "nnnnn" set in InitializeComponent allows up to
			// five digits and no sign.
			ultraNumericEditorOutput.DataBindings.Add(new Binding("Value", bindingSourceType, //Column
				"OutputValue", true, DataSourceUpdateMode.OnPropertyChanged));
		}


		private void PTOutput_VisibleChanged(object sender, EventArgs e)
		{
			ultraNumericEditorOutput.AlwaysInEditMode = true;
			ultraNumericEditorOutput.SelectionStart = 0;
			// A length of 999 is far longer than any five-digit text, so the whole value is
			// selected and typing replaces it.
			ultraNumericEditorOutput.SelectionLength = 999;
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PTOutput));
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraNumericEditorOutput = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
			this.ultraLabelOutput = new Infragistics.Win.Misc.UltraLabel();
			this.helpProviderPTUI = new System.Windows.Forms.HelpProvider();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorOutput)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
			this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorOutput);
			this.ultraGroupBox1.Controls.Add(this.ultraLabelOutput);
			resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
			this.helpProviderPTUI.SetHelpKeyword(this.ultraGroupBox1, ((string)(resources.GetObject("ultraGroupBox1.HelpKeyword"))));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.helpProviderPTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
			// 
			// ultraNumericEditorOutput
			// 
			this.helpProviderPTUI.SetHelpKeyword(this.ultraNumericEditorOutput, ((string)(resources.GetObject("ultraNumericEditorOutput.HelpKeyword"))));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraNumericEditorOutput, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorOutput.HelpNavigator"))));
			resources.ApplyResources(this.ultraNumericEditorOutput, "ultraNumericEditorOutput");
			this.ultraNumericEditorOutput.MaskInput = "nnnnn";
			this.ultraNumericEditorOutput.Name = "ultraNumericEditorOutput";
			this.ultraNumericEditorOutput.PromptChar = ' ';
			this.helpProviderPTUI.SetShowHelp(this.ultraNumericEditorOutput, ((bool)(resources.GetObject("ultraNumericEditorOutput.ShowHelp"))));
			this.ultraNumericEditorOutput.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			// 
			// ultraLabelOutput
			// 
			resources.ApplyResources(this.ultraLabelOutput, "ultraLabelOutput");
			this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelOutput, ((string)(resources.GetObject("ultraLabelOutput.HelpKeyword"))));
			this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelOutput, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelOutput.HelpNavigator"))));
			this.ultraLabelOutput.Name = "ultraLabelOutput";
			this.helpProviderPTUI.SetShowHelp(this.ultraLabelOutput, ((bool)(resources.GetObject("ultraLabelOutput.ShowHelp"))));
			// 
			// helpProviderPTUI
			// 
			resources.ApplyResources(this.helpProviderPTUI, "helpProviderPTUI");
			// 
			// PTOutput
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.ultraGroupBox1);
			this.helpProviderPTUI.SetHelpKeyword(this, ((string)(resources.GetObject("$this.HelpKeyword"))));
			this.helpProviderPTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.Name = "PTOutput";
			this.helpProviderPTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.VisibleChanged += new System.EventHandler(this.PTOutput_VisibleChanged);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorOutput)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}

}
