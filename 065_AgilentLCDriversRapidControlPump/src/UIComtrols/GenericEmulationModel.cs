/*
 * Shows a single delay volume value of a GenericEmulationModelBase object in a numeric editor
 * inside a group box, and writes edits back to it. The constructor builds the layout and creates
 * one binding source typed to GenericEmulationModelBase through the base class. It then binds the
 * editor's Value to that source's DelayVolume property. SetData later only swaps the source's data
 * object, and SetControlHelpInfo attaches a help file and keyword to the editor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.Pump.ModuleAccess;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.ISETBase.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols
{
    /// <summary>
    /// Control for editing the generic emulation model parameters.
    /// </summary>
    public class GenericEmulationModel : CommonBaseControl
    {
		/// <summary>
		/// Created once in the constructor; SetData replaces only its DataSource, so the editor
		/// binding set up at construction stays in force for every object shown.
		/// </summary>
		private readonly BindingSource m_bindingSourceGenericEmulationModel;

		#region windows component
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private HelpProvider helpProvider;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDelayVolume;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDelayVolumeUnit;
        private TallalorNumericEditor tallalorNumericEditorDelayVolume;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxParams;
		#endregion

        #region Constructor
        #region GenericEmulationModel
        /// <summary>
        /// Constructor
        /// </summary>
        public GenericEmulationModel()
        {
            // Must run first, because the editor field stays null until it is created here and the
            // binding below would fail without it.
            InitializeComponent();

	        m_bindingSourceGenericEmulationModel = base.CreateBindingSource(typeof(GenericEmulationModelBase));

	        // With OnPropertyChanged, each change of the editor's value is written to DelayVolume
	        // at once rather than when the editor is validated.
	        tallalorNumericEditorDelayVolume.DataBindings.Add("Value", m_bindingSourceGenericEmulationModel, "DelayVolume", true, DataSourceUpdateMode.OnPropertyChanged);
        }
	    #endregion
        #endregion

	    #region public function SetData
	    /// <summary>
        /// SetData
        /// </summary>
	    /// <param name="data"></param>
	    public void SetData(GenericEmulationModelBase data)
	    {
		    // The editor then shows the new object's DelayVolume, and edits stop reaching the
		    // previous object.
		    m_bindingSourceGenericEmulationModel.DataSource = data;
	    }
	    #endregion

	    #region internal function SetControlHelpInfo
	    /// <summary>
        /// SetControlHelpInfo
        /// </summary>
	    /// <param name="helpFile"></param>
	    /// <param name="genericHelpIndex"></param>
	    internal void SetControlHelpInfo(string helpFile, string genericHelpIndex)
	    {
            InitHelp(helpProvider, helpFile, genericHelpIndex);
		    // Replaces the keyword the designer read from resources with the caller's generic
		    // index.
		    helpProvider.SetHelpKeyword(tallalorNumericEditorDelayVolume, genericHelpIndex);
	    }
	    #endregion// internal function SetControlHelpInfo

	    #region protected function Dispose
	    /// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// False when called from a finalizer, in which case the managed components are left
			// alone.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	    #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GenericEmulationModel));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.ultraLabelDelayVolume = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelDelayVolumeUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorDelayVolume = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraGroupBoxParams = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorDelayVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxParams)).BeginInit();
            this.ultraGroupBoxParams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabelDelayVolume
            // 
            resources.ApplyResources(this.ultraLabelDelayVolume, "ultraLabelDelayVolume");
            this.ultraLabelDelayVolume.Name = "ultraLabelDelayVolume";
            this.helpProvider.SetShowHelp(this.ultraLabelDelayVolume, ((bool)(resources.GetObject("ultraLabelDelayVolume.ShowHelp"))));
            // 
            // ultraLabelDelayVolumeUnit
            // 
            resources.ApplyResources(this.ultraLabelDelayVolumeUnit, "ultraLabelDelayVolumeUnit");
            this.ultraLabelDelayVolumeUnit.Name = "ultraLabelDelayVolumeUnit";
            this.helpProvider.SetShowHelp(this.ultraLabelDelayVolumeUnit, ((bool)(resources.GetObject("ultraLabelDelayVolumeUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorDelayVolume
            // 
            resources.ApplyResources(this.tallalorNumericEditorDelayVolume, "tallalorNumericEditorDelayVolume");
            this.tallalorNumericEditorDelayVolume.ButtonsRight.Add(spinEditorButton1);
            this.helpProvider.SetHelpKeyword(this.tallalorNumericEditorDelayVolume, resources.GetString("tallalorNumericEditorDelayVolume.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.tallalorNumericEditorDelayVolume, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorDelayVolume.HelpNavigator"))));
            this.tallalorNumericEditorDelayVolume.Increment = 0;
            this.tallalorNumericEditorDelayVolume.MaskInput = "nnnnnn";
            this.tallalorNumericEditorDelayVolume.Name = "tallalorNumericEditorDelayVolume";
            this.tallalorNumericEditorDelayVolume.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorDelayVolume.PromptChar = ' ';
            this.helpProvider.SetShowHelp(this.tallalorNumericEditorDelayVolume, ((bool)(resources.GetObject("tallalorNumericEditorDelayVolume.ShowHelp"))));
            // 
            // ultraGroupBoxParams
            // 
            this.ultraGroupBoxParams.Controls.Add(this.ultraLabelDelayVolume);
            this.ultraGroupBoxParams.Controls.Add(this.ultraLabelDelayVolumeUnit);
            this.ultraGroupBoxParams.Controls.Add(this.tallalorNumericEditorDelayVolume);
            resources.ApplyResources(this.ultraGroupBoxParams, "ultraGroupBoxParams");
            this.helpProvider.SetHelpKeyword(this.ultraGroupBoxParams, resources.GetString("ultraGroupBoxParams.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraGroupBoxParams, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxParams.HelpNavigator"))));
            this.ultraGroupBoxParams.Name = "ultraGroupBoxParams";
            this.helpProvider.SetShowHelp(this.ultraGroupBoxParams, ((bool)(resources.GetObject("ultraGroupBoxParams.ShowHelp"))));
            // 
            // GenericEmulationModel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBoxParams);
            this.Name = "GenericEmulationModel";
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorDelayVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxParams)).EndInit();
            this.ultraGroupBoxParams.ResumeLayout(false);
            this.ultraGroupBoxParams.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
