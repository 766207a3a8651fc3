/*
 * Lets the user edit a sampler's injector rinse settings through a check box and four numeric
 * editors, all bound to one RinseValveType object through a shared binding source. The constructor
 * creates the bindings against the type, so they exist before any data; SetData later supplies the
 * real object and picks the calculation text for label 9 from the device's dual-loop capability.
 * Each numeric editor has two bindings: its value, written back to the object on every change, and
 * its input mask, which only flows from the object to the editor. The check box enables or
 * disables the editors and labels on Load and on every change.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.RapidControl.Sampler.Resources;

namespace Agilent.LCDrivers.RapidControl.Sampler
{
	/// <summary>
	/// This module represents a sampler injector cleaning control that can be added to Rapid Control dynamically.
	/// </summary>
	public class SamplerInjectorCleaning : CommonBaseControl
	{
		/// <summary>
		/// The one source behind every binding in this control: it holds the RinseValveType type
		/// until SetData replaces it with an instance.
		/// </summary>
		private System.Windows.Forms.BindingSource m_bindingSourceInjectorCleaning;

		/// <summary>
		/// Holds designer-created components and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorEnableRinse;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private TallalorNumericEditor ultraNumericEditorRinseDrawSpeed;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private TallalorNumericEditor ultraNumericEditorRinseEjectSpeed;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private TallalorNumericEditor ultraNumericEditorOrganicVolume;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private TallalorNumericEditor ultraNumericEditorWaterVolume;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;

		/// <summary>
		/// Constructor for the SamplerInjectorCleaning module.
		/// </summary>
		public SamplerInjectorCleaning()
		{
			InitializeComponent();

			// Because every binding below goes through this single source, changing its DataSource
			// rebinds all five controls at once.
			m_bindingSourceInjectorCleaning = base.CreateBindingSource();
            // Setting the type gives the source its property list, so the Binding objects below
            // can be created before any instance exists.
            m_bindingSourceInjectorCleaning.DataSource = typeof(Agilent.LCDrivers.Sampler.BusinessObjects.RinseValveType);
            
            // Bind the UI control with business object
            ultraCheckEditorEnableRinse.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.m_bindingSourceInjectorCleaning, "InjectorPurgeKitEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // The Value bindings use OnPropertyChanged, so each edit is pushed to the object at
            // once rather than on leaving the editor.
            ultraNumericEditorRinseDrawSpeed.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceInjectorCleaning, "RinseDrawSpeed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // The MaskInput bindings use Never, so the mask only comes from the object, e.g.
            // "RinseDrawSpeed_InputMask", and replaces the "{double:4.0}" set by the designer; the
            // editor never writes it back.
            ultraNumericEditorRinseDrawSpeed.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput", this.m_bindingSourceInjectorCleaning, "RinseDrawSpeed_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            ultraNumericEditorRinseEjectSpeed.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceInjectorCleaning, "RinseEjectSpeed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            ultraNumericEditorRinseEjectSpeed.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput", this.m_bindingSourceInjectorCleaning, "RinseEjectSpeed_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            ultraNumericEditorOrganicVolume.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceInjectorCleaning, "RinseVolume", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            ultraNumericEditorOrganicVolume.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput", this.m_bindingSourceInjectorCleaning, "RinseVolume_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            ultraNumericEditorWaterVolume.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceInjectorCleaning, "RinseVolume2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            ultraNumericEditorWaterVolume.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput", this.m_bindingSourceInjectorCleaning, "RinseVolume2_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never));
        }

		/// <summary> 
		/// Set the initial data for the binding source.
		/// </summary> 
        public void SetData(Agilent.LCDrivers.Sampler.BusinessObjects.RinseValveType data)
		{
			// Replaces the type with the instance, so the bound controls now show and edit this
			// object's values. A null data would throw at the next line.
			m_bindingSourceInjectorCleaning.DataSource = data;

            // The cast through object compiles whatever the static type of Configuration is, but
            // it throws InvalidCastException at run time unless the object is a SamplerConfig.
            if (((Agilent.LCDrivers.Sampler.BusinessObjects.SamplerConfig)(object)data.Root.Configuration).DeviceCapability.SupportedSamplerCapabilities.IsDualLoop)
            {
                // Dual-loop devices get their own calculation text; every other device gets the
                // default text below.
                ultraLabel9.Text = DriverResources.String_InjectionCleaningCalculationDualLoop;
            }
            else
            {
                ultraLabel9.Text = DriverResources.String_InjectionCleaningCalculation;
            }
		}

		/// <summary> 
		/// Load event handler that enables the rinse settings as the check box stands.
		/// </summary> 
        private void InjectorCleaning_Load(object sender, System.EventArgs e)
		{
			// Calling the handler directly sets the enabled state from the check box's current
			// value, which no CheckedChanged event would do if that value never changes.
			ultraCheckEditorEnableRinse_CheckedChanged(ultraCheckEditorEnableRinse, System.EventArgs.Empty);
		}

        /// <summary>
        /// Keeps the four editors and labels 1 to 9 enabled exactly while rinsing is checked. A new
        /// rinse control must be added to both branches here.
        /// </summary>
        private void ultraCheckEditorEnableRinse_CheckedChanged(object sender, System.EventArgs e)
        {
            // Example: when unchecked, all thirteen controls (four editors and nine labels) are
            // disabled, while the check box and group box stay enabled so rinsing can be turned
            // back on.
            if (ultraCheckEditorEnableRinse.Checked)
            {
                ultraNumericEditorRinseDrawSpeed.Enabled = true;
                ultraNumericEditorRinseEjectSpeed.Enabled = true;
                ultraNumericEditorOrganicVolume.Enabled = true;
                ultraNumericEditorWaterVolume.Enabled = true;
                ultraLabel1.Enabled = true;
                ultraLabel2.Enabled = true;
                ultraLabel3.Enabled = true;
                ultraLabel4.Enabled = true;
                ultraLabel5.Enabled = true;
                ultraLabel6.Enabled = true;
                ultraLabel7.Enabled = true;
                ultraLabel8.Enabled = true;
                ultraLabel9.Enabled = true;
            }
            else
            {
                ultraNumericEditorRinseDrawSpeed.Enabled = false;
                ultraNumericEditorRinseEjectSpeed.Enabled = false;
                ultraNumericEditorOrganicVolume.Enabled = false;
                ultraNumericEditorWaterVolume.Enabled = false;
                ultraLabel1.Enabled = false;
                ultraLabel2.Enabled = false;
                ultraLabel3.Enabled = false;
                ultraLabel4.Enabled = false;
                ultraLabel5.Enabled = false;
                ultraLabel6.Enabled = false;
                ultraLabel7.Enabled = false;
                ultraLabel8.Enabled = false;
                ultraLabel9.Enabled = false;
            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only when called through Dispose(); on the finalizer path, managed
			// objects such as the container must not be touched.
			if( disposing )
			{
				if (components != null)
				{
					// Disposes the components held by the container created in
					// InitializeComponent.
					components.Dispose();
				}
			}
			// Runs on both paths so the base control always releases its own resources.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SamplerInjectorCleaning));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorWaterVolume = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorOrganicVolume = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorRinseEjectSpeed = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorRinseDrawSpeed = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraCheckEditorEnableRinse = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWaterVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorOrganicVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRinseEjectSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRinseDrawSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorWaterVolume);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorOrganicVolume);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorRinseEjectSpeed);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorRinseDrawSpeed);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditorEnableRinse);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // ultraLabel9
            // 
            resources.ApplyResources(this.ultraLabel9, "ultraLabel9");
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabel9.Appearance = appearance1;
            this.ultraLabel9.Name = "ultraLabel9";
            // 
            // ultraLabel7
            // 
            resources.ApplyResources(this.ultraLabel7, "ultraLabel7");
            this.ultraLabel7.Name = "ultraLabel7";
            // 
            // ultraNumericEditorWaterVolume
            // 
            resources.ApplyResources(this.ultraNumericEditorWaterVolume, "ultraNumericEditorWaterVolume");
            this.ultraNumericEditorWaterVolume.MaskInput = "{double:3.3}";
            this.ultraNumericEditorWaterVolume.Name = "ultraNumericEditorWaterVolume";
            this.ultraNumericEditorWaterVolume.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorWaterVolume.PromptChar = ' ';
            this.ultraNumericEditorWaterVolume.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            // 
            // ultraLabel8
            // 
            resources.ApplyResources(this.ultraLabel8, "ultraLabel8");
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabel8.Appearance = appearance2;
            this.ultraLabel8.Name = "ultraLabel8";
            // 
            // ultraLabel6
            // 
            resources.ApplyResources(this.ultraLabel6, "ultraLabel6");
            this.ultraLabel6.Name = "ultraLabel6";
            // 
            // ultraNumericEditorOrganicVolume
            // 
            resources.ApplyResources(this.ultraNumericEditorOrganicVolume, "ultraNumericEditorOrganicVolume");
            this.ultraNumericEditorOrganicVolume.MaskInput = "{double:3.3}";
            this.ultraNumericEditorOrganicVolume.Name = "ultraNumericEditorOrganicVolume";
            this.ultraNumericEditorOrganicVolume.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorOrganicVolume.PromptChar = ' ';
            this.ultraNumericEditorOrganicVolume.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            // 
            // ultraLabel5
            // 
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabel5.Appearance = appearance3;
            this.ultraLabel5.Name = "ultraLabel5";
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // ultraNumericEditorRinseEjectSpeed
            // 
            resources.ApplyResources(this.ultraNumericEditorRinseEjectSpeed, "ultraNumericEditorRinseEjectSpeed");
            this.ultraNumericEditorRinseEjectSpeed.MaskInput = "{double:4.0}";
            this.ultraNumericEditorRinseEjectSpeed.Name = "ultraNumericEditorRinseEjectSpeed";
            this.ultraNumericEditorRinseEjectSpeed.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorRinseEjectSpeed.PromptChar = ' ';
            this.ultraNumericEditorRinseEjectSpeed.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            resources.ApplyResources(appearance5, "appearance5");
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // ultraLabel4
            // 
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            this.ultraLabel4.Name = "ultraLabel4";
            // 
            // ultraNumericEditorRinseDrawSpeed
            // 
            resources.ApplyResources(this.ultraNumericEditorRinseDrawSpeed, "ultraNumericEditorRinseDrawSpeed");
            this.ultraNumericEditorRinseDrawSpeed.MaskInput = "{double:4.0}";
            this.ultraNumericEditorRinseDrawSpeed.Name = "ultraNumericEditorRinseDrawSpeed";
            this.ultraNumericEditorRinseDrawSpeed.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorRinseDrawSpeed.PromptChar = ' ';
            this.ultraNumericEditorRinseDrawSpeed.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            // 
            // ultraCheckEditorEnableRinse
            // 
            resources.ApplyResources(this.ultraCheckEditorEnableRinse, "ultraCheckEditorEnableRinse");
            this.ultraCheckEditorEnableRinse.Name = "ultraCheckEditorEnableRinse";
            this.ultraCheckEditorEnableRinse.CheckedChanged += new System.EventHandler(this.ultraCheckEditorEnableRinse_CheckedChanged);
            // 
            // SamplerInjectorCleaning
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.MinimumSize = new System.Drawing.Size(200, 152);
            this.Name = "SamplerInjectorCleaning";
            this.Load += new System.EventHandler(this.InjectorCleaning_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorWaterVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorOrganicVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRinseEjectSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorRinseDrawSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
