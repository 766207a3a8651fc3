/*
 * A settings panel that ties its editors to the device's settings object and sends a lamp on/off
 * command when OK is pressed. Initialize reads the current lamp state from the status object to
 * preselect the on/off option. Each time the device settings change, the multiply-factor editor,
 * both analog output ranges and the power-on options are re-bound to the new settings. On OK, the
 * factor must lie between 0.01 and 100; only then is the lamp command sent and the device settings
 * updated.
 */
#pragma warning disable 1591
#region codeFileHeader

#region Using directives
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Resources;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;

using Agilent.LabDeviceToolkit.IO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Fld.BusinessObjects;

#endregion
#endregion

namespace Agilent.LCDrivers.RapidControl.Fld.Actions
{
	/// <summary>
	/// Summary description for Control UI.
	/// </summary>
	internal class ControlUI : Agilent.LCDrivers.RapidControl.RCDriverBase.Actions.ControlUIBase
	{
		#region ControlUI Members

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
		private Infragistics.Win.Misc.UltraButton ultraButtonOK;
		private Infragistics.Win.Misc.UltraButton ultraButtonHelp;
		private System.Windows.Forms.ErrorProvider errorProvider;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxWait;
		private Infragistics.Win.Misc.UltraLabel ultraLabelWait;
		private System.Windows.Forms.HelpProvider helpProviderControlUI;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxColumnSwitchingValve10_1_2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
		/// <summary>
		/// Bound to the settings' ResponseMultiplyFactor property; its value is range-checked by
		/// ValidateInput.
		/// </summary>
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorResponseMultiplyFactor;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxAnalogOutputRange;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabelOutput1;
        private Agilent.LCDrivers.RapidControl.UIControls.AnalogOutputRange analogOutputRange2;
		private Infragistics.Win.Misc.UltraLabel ultraLabelOutput2;
        private Agilent.LCDrivers.RapidControl.UIControls.AnalogOutputRange analogOutputRange1;
        private Agilent.LCDrivers.RapidControl.UIControls.ControlOnOff controlLamp;
        private Agilent.LCDrivers.RapidControl.UIControls.AtPowerOn atPowerOn;
        private Agilent.LCDrivers.RapidControl.UIControls.AutomaticTurnOn automaticTurnOn;
		private System.Windows.Forms.BindingSource bindingSource;

		/// <summary>
		/// Starts true and is cleared the first time the factor editor enters edit mode, so the
		/// warning appears once per panel instance.
		/// </summary>
		public bool m_bShowResponseFactorWarning = true;
		#endregion

		#region Constructor & Destructor

		#region public ControlUI()
		/// <summary>
		/// Default constructor
		/// </summary>
		public ControlUI()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// Initialize the control texts.
			controlLamp.UltraGroupBoxControl.Text = Resources.DriverResources.String_Lamp;
			// These texts are set after InitializeComponent so the controls exist and these
			// strings replace any text the designer applied.
			atPowerOn.Text = Resources.DriverResources.String_TurnOnLamp;

            // Hands the help file and topic, the three buttons and the wait group box to the base
            // class.
            InitializeControls(helpProviderControlUI, "RC1200FldEnu.chm", "LC_Fld_Control.htm", ultraButtonHelp, ultraButtonOK, ultraButtonCancel, ultraGroupBoxWait);
		}

        #endregion

		#endregion

		#region IDriverUI Interface Members

		/// <summary>
		/// Initializes the device settings in the device settings tab.
		/// </summary>
		/// <param name="theConfigBO">Configuration object</param>
		/// <param name="theStatusBO">Status object</param>
		/// <param name="serviceProvider">MSG's service provider</param>
        public override void Initialize(IGenericLCConfigBO theConfigBO, IGenericLCStatusBO theStatusBO, IServiceProvider serviceProvider)
        {
		    // The base call runs first so the base holds the config and status objects before this
		    // override reads lamp state.
		    base.Initialize(theConfigBO, theStatusBO, serviceProvider);
            // The cast throws InvalidCastException if the status object is not a FldStatusBO.
            FldStatusBO fldStatus = (FldStatusBO)theStatusBO;
            if (fldStatus.Status.FlashLampState == FldLampStateEnum.Off)
            {
                // Item 1 is the "off" choice and item 0 the "on" choice; OnOkClicked reads
                // CheckedIndex with the same mapping.
                controlLamp.UltraOptionSetControl.CheckedItem = controlLamp.UltraOptionSetControl.ValueList.ValueListItems[1];
            }
            else
            {
                controlLamp.UltraOptionSetControl .CheckedItem = controlLamp.UltraOptionSetControl.ValueList.ValueListItems[0];
            }            
		}

		protected override void OnDeviceSettingsChanged()
		{
			base.OnDeviceSettingsChanged();

			FldDeviceSettingsBO fldDeviceConfig = (FldDeviceSettingsBO)DeviceSettingsBO;
			
			// A second binding on the same "Value" property would throw, and this runs on every
			// settings change, so old bindings are removed first.
			ultraNumericEditorResponseMultiplyFactor.DataBindings.Clear();
			this.bindingSource.DataSource = fldDeviceConfig.DeviceSettings;
			// OnPropertyChanged writes each edited value straight into the settings object instead
			// of waiting for the editor to lose focus.
			ultraNumericEditorResponseMultiplyFactor.DataBindings.Add(new System.Windows.Forms.Binding("Value", bindingSource, "ResponseMultiplyFactor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			// Passing true also refreshes the bound editor if the new data source has a different
			// property layout.
			this.bindingSource.ResetBindings(true);

			// Each range control is given the settings object and the name of its property, so
			// both share one object.
			analogOutputRange1.SetData(fldDeviceConfig.DeviceSettings , "Output1");
			analogOutputRange2.SetData(fldDeviceConfig.DeviceSettings, "Output2");

			
			// At Power On Settings
			atPowerOn.SetData(fldDeviceConfig.DeviceSettings, "AtPowerOn_TurnOnUVLamp");
			// Unlike the other controls, this one is given the nested settings object directly
			// rather than a property name.
			automaticTurnOn.SetData(fldDeviceConfig.DeviceSettings.AutomaticTurnOn);
		}


		/// <summary>
		/// OK button handler
		/// </summary>
		protected override void OnOkClicked()
		{
			// Not worrying about Default button Click. Because we are anyway
			// going to be changing the device settings after the defaults are applied. 
			base.OnOkClicked();

			// If the factor is out of range, neither the lamp command nor the settings update is
			// sent; the error icon stays on the editor.
			if (!ValidateInput())
				return;

			//Flash lamp ON/Off
			FldCommand_SwitchUVLampType fldCmdSwitchOnOff =
				new FldCommand_SwitchUVLampType((FldConfig)ConfigBO.Config);

		    // CheckedIndex 0 means on, matching the preselection in Initialize.
		    fldCmdSwitchOnOff.SwitchOn = 
                (controlLamp.UltraOptionSetControl.CheckedIndex==0)?
                 true:false;
		    
            // The lamp command is sent before the device settings are written.
            DirectControl(fldCmdSwitchOnOff);

			UpdateDeviceSettings();
		}
		#endregion
		#region On Changing ResponseMultiplyFactor
		#region ultraNumericEditorResponseMultiplyFactor_BeforeEnterEditMode
		/// <summary>
		/// Event handler for response Multiplyfactor's value changing event
		/// </summary>
		/// <param name="sender">sender object</param>
		/// <param name="e">event argument</param>
		private void ultraNumericEditorResponseMultiplyFactor_BeforeEnterEditMode(object sender, CancelEventArgs e)
		{
			// The flag is cleared before the modal box opens, so a repeat of this event while the
			// box is shown does not open a second one.
			if (m_bShowResponseFactorWarning)
			{
				m_bShowResponseFactorWarning = false;
				System.Windows.Forms.MessageBox.Show(Resources.DriverResources.String_ResponseFactorWarning, Resources.DriverResources.String_ResponseFactorCaption);
			}
		}
		#endregion
		#region ValidateInput
		/// <summary>
		/// Validate user input
		/// </summary>
		/// <returns>True if success, otherwise false</returns>
		private bool ValidateInput()
		{
			bool bOK = true;

			// Clearing first removes the icon left by an earlier failed check once the value is
			// corrected.
			errorProvider.Clear();

			// The editor sets MinValue 0.01, but its mask allows up to 999.99, so values above 100
			// are only caught here. Example: 150 > 100 fails, giving a message built from 150,
			// "0.01" and "100.00", and bOK becomes false.
			if ((double)ultraNumericEditorResponseMultiplyFactor.Value < 0.01 ||
				(double)ultraNumericEditorResponseMultiplyFactor.Value > 100)
			{
				String strMessage = String.Format(Resources.DriverResources.Validation_ErrorEntryLimit,
					ultraNumericEditorResponseMultiplyFactor.Value,
					string.Format("{0:f2}", 0.01),
					string.Format("{0:f2}", 100),
					"");
				this.errorProvider.SetError((Control)this.ultraNumericEditorResponseMultiplyFactor, strMessage);
				bOK = false;
			}
			return bOK;
		}
		#endregion
		#region ultraNumericEditorResponseMultiplyFactor_Validating
		/// <summary>
		/// event handler for response factor
		/// </summary>
		/// <param name="sender">sender object</param>
		/// <param name="e">event argument</param>
		private void ultraNumericEditorResponseMultiplyFactor_Validating(object sender, CancelEventArgs e)
		{
			// Runs the base class's business validation when the editor loses focus.
			PerformBusinessValidation();
		}
		#endregion


		#region ultraNumericEditorResponseMultiplyFactor_ValueChanged
		/// <summary>
		/// event handler for response factor
		/// </summary>
		/// <param name="sender">sender object</param>
		/// <param name="e">event argument</param>
		private void ultraNumericEditorResponseMultiplyFactor_ValueChanged(object sender, EventArgs e)
		{
			// Also runs it on every value change, so results update while the user edits, not only
			// on leaving the field.
			PerformBusinessValidation();
		}

		#endregion
		#endregion
		#region clean up
		/// <summary>
		/// Lets the base class apply the same 0.01 to 100 rule that OnOkClicked uses.
		/// </summary>
		protected override bool ValidateControlUI()
		{
			return ValidateInput();
		}
		#region dispose(bool disposing)
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					// The container holds the error provider and binding source, which were
					// created with it in InitializeComponent.
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#endregion

		#region Method InitializeComponent
		/// <summary>
		/// Builds the layout, loads texts, images and help settings from the resources, and hooks
		/// the factor editor's Validating, ValueChanged and BeforeEnterEditMode events.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlUI));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButtonEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBoxWait = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelWait = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBoxColumnSwitchingValve10_1_2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraNumericEditorResponseMultiplyFactor = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraGroupBoxAnalogOutputRange = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraLabelOutput1 = new Infragistics.Win.Misc.UltraLabel();
            this.analogOutputRange2 = new Agilent.LCDrivers.RapidControl.UIControls.AnalogOutputRange();
            this.ultraLabelOutput2 = new Infragistics.Win.Misc.UltraLabel();
            this.analogOutputRange1 = new Agilent.LCDrivers.RapidControl.UIControls.AnalogOutputRange();
            this.controlLamp = new Agilent.LCDrivers.RapidControl.UIControls.ControlOnOff();
            this.atPowerOn = new Agilent.LCDrivers.RapidControl.UIControls.AtPowerOn();
            this.automaticTurnOn = new Agilent.LCDrivers.RapidControl.UIControls.AutomaticTurnOn();
            this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.helpProviderControlUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).BeginInit();
            this.ultraGroupBoxWait.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorResponseMultiplyFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAnalogOutputRange)).BeginInit();
            this.ultraGroupBoxAnalogOutputRange.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.analogOutputRange2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.analogOutputRange1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atPowerOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.automaticTurnOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.GlassBottomLeftEdge;
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxWait);
            this.ultraGroupBox1.Controls.Add(this.tableLayoutPanel1);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonHelp);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonCancel);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonOK);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // ultraGroupBoxWait
            // 
            resources.ApplyResources(this.ultraGroupBoxWait, "ultraGroupBoxWait");
            this.ultraGroupBoxWait.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.GlassBottomLeftEdge;
            this.ultraGroupBoxWait.Controls.Add(this.ultraLabelWait);
            this.ultraGroupBoxWait.Controls.Add(this.ultraPictureBoxColumnSwitchingValve10_1_2);
            this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxWait, resources.GetString("ultraGroupBoxWait.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxWait, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxWait.HelpNavigator"))));
            this.ultraGroupBoxWait.Name = "ultraGroupBoxWait";
            this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxWait, ((bool)(resources.GetObject("ultraGroupBoxWait.ShowHelp"))));
            // 
            // ultraLabelWait
            // 
            resources.ApplyResources(this.ultraLabelWait, "ultraLabelWait");
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabelWait.Appearance = appearance1;
            this.helpProviderControlUI.SetHelpKeyword(this.ultraLabelWait, resources.GetString("ultraLabelWait.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraLabelWait, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelWait.HelpNavigator"))));
            this.ultraLabelWait.Name = "ultraLabelWait";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelWait, ((bool)(resources.GetObject("ultraLabelWait.ShowHelp"))));
            // 
            // ultraPictureBoxColumnSwitchingValve10_1_2
            // 
            resources.ApplyResources(this.ultraPictureBoxColumnSwitchingValve10_1_2, "ultraPictureBoxColumnSwitchingValve10_1_2");
            this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderShadowDepth = ((byte)(0));
            this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.helpProviderControlUI.SetHelpKeyword(this.ultraPictureBoxColumnSwitchingValve10_1_2, resources.GetString("ultraPictureBoxColumnSwitchingValve10_1_2.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraPictureBoxColumnSwitchingValve10_1_2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.HelpNavigator"))));
            this.ultraPictureBoxColumnSwitchingValve10_1_2.Image = resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.Image");
            this.ultraPictureBoxColumnSwitchingValve10_1_2.ImageTransparentColor = System.Drawing.Color.White;
            this.ultraPictureBoxColumnSwitchingValve10_1_2.Name = "ultraPictureBoxColumnSwitchingValve10_1_2";
            this.helpProviderControlUI.SetShowHelp(this.ultraPictureBoxColumnSwitchingValve10_1_2, ((bool)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.ShowHelp"))));
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBox2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxAnalogOutputRange, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.controlLamp, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.atPowerOn, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.automaticTurnOn, 0, 3);
            this.helpProviderControlUI.SetHelpKeyword(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.tableLayoutPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel1.HelpNavigator"))));
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.helpProviderControlUI.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
            // 
            // ultraGroupBox2
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ultraGroupBox2, 2);
            this.ultraGroupBox2.Controls.Add(this.ultraNumericEditorResponseMultiplyFactor);
            resources.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBox2.HeaderAppearance = appearance2;
            this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBox2, resources.GetString("ultraGroupBox2.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBox2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox2.HelpNavigator"))));
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.helpProviderControlUI.SetShowHelp(this.ultraGroupBox2, ((bool)(resources.GetObject("ultraGroupBox2.ShowHelp"))));
            // 
            // ultraNumericEditorResponseMultiplyFactor
            // 
            this.ultraNumericEditorResponseMultiplyFactor.ButtonsRight.Add(spinEditorButtonEditorButton2);
            this.helpProviderControlUI.SetHelpKeyword(this.ultraNumericEditorResponseMultiplyFactor, resources.GetString("ultraNumericEditorResponseMultiplyFactor.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraNumericEditorResponseMultiplyFactor, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorResponseMultiplyFactor.HelpNavigator"))));
            this.ultraNumericEditorResponseMultiplyFactor.Increment = 0D;
            resources.ApplyResources(this.ultraNumericEditorResponseMultiplyFactor, "ultraNumericEditorResponseMultiplyFactor");
            this.ultraNumericEditorResponseMultiplyFactor.MaskInput = "{double:3.2}";
            this.ultraNumericEditorResponseMultiplyFactor.MinValue = 0.01D;
            this.ultraNumericEditorResponseMultiplyFactor.Name = "ultraNumericEditorResponseMultiplyFactor";
            this.ultraNumericEditorResponseMultiplyFactor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorResponseMultiplyFactor.PromptChar = ' ';
            this.helpProviderControlUI.SetShowHelp(this.ultraNumericEditorResponseMultiplyFactor, ((bool)(resources.GetObject("ultraNumericEditorResponseMultiplyFactor.ShowHelp"))));
            this.ultraNumericEditorResponseMultiplyFactor.Validating += new CancelEventHandler(this.ultraNumericEditorResponseMultiplyFactor_Validating);
            this.ultraNumericEditorResponseMultiplyFactor.ValueChanged += new System.EventHandler(this.ultraNumericEditorResponseMultiplyFactor_ValueChanged);
            this.ultraNumericEditorResponseMultiplyFactor.BeforeEnterEditMode += new CancelEventHandler(this.ultraNumericEditorResponseMultiplyFactor_BeforeEnterEditMode);
            // 
            // ultraGroupBoxAnalogOutputRange
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ultraGroupBoxAnalogOutputRange, 2);
            this.ultraGroupBoxAnalogOutputRange.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.ultraGroupBoxAnalogOutputRange, "ultraGroupBoxAnalogOutputRange");
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGroupBoxAnalogOutputRange.HeaderAppearance = appearance3;
            this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxAnalogOutputRange, resources.GetString("ultraGroupBoxAnalogOutputRange.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxAnalogOutputRange, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxAnalogOutputRange.HelpNavigator"))));
            this.ultraGroupBoxAnalogOutputRange.Name = "ultraGroupBoxAnalogOutputRange";
            this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxAnalogOutputRange, ((bool)(resources.GetObject("ultraGroupBoxAnalogOutputRange.ShowHelp"))));
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.Controls.Add(this.ultraLabelOutput1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.analogOutputRange2, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.ultraLabelOutput2, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.analogOutputRange1, 0, 1);
            this.helpProviderControlUI.SetHelpKeyword(this.tableLayoutPanel2, resources.GetString("tableLayoutPanel2.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.tableLayoutPanel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel2.HelpNavigator"))));
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.helpProviderControlUI.SetShowHelp(this.tableLayoutPanel2, ((bool)(resources.GetObject("tableLayoutPanel2.ShowHelp"))));
            // 
            // ultraLabelOutput1
            // 
            resources.ApplyResources(this.ultraLabelOutput1, "ultraLabelOutput1");
            this.helpProviderControlUI.SetHelpKeyword(this.ultraLabelOutput1, resources.GetString("ultraLabelOutput1.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraLabelOutput1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelOutput1.HelpNavigator"))));
            this.ultraLabelOutput1.Name = "ultraLabelOutput1";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelOutput1, ((bool)(resources.GetObject("ultraLabelOutput1.ShowHelp"))));
            // 
            // analogOutputRange2
            // 
            resources.ApplyResources(this.analogOutputRange2, "analogOutputRange2");
            this.analogOutputRange2.BackColor = System.Drawing.Color.Transparent;
            this.helpProviderControlUI.SetHelpKeyword(this.analogOutputRange2, resources.GetString("analogOutputRange2.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.analogOutputRange2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("analogOutputRange2.HelpNavigator"))));
            this.analogOutputRange2.Name = "analogOutputRange2";
            this.helpProviderControlUI.SetShowHelp(this.analogOutputRange2, ((bool)(resources.GetObject("analogOutputRange2.ShowHelp"))));
            // 
            // ultraLabelOutput2
            // 
            resources.ApplyResources(this.ultraLabelOutput2, "ultraLabelOutput2");
            this.helpProviderControlUI.SetHelpKeyword(this.ultraLabelOutput2, resources.GetString("ultraLabelOutput2.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraLabelOutput2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelOutput2.HelpNavigator"))));
            this.ultraLabelOutput2.Name = "ultraLabelOutput2";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelOutput2, ((bool)(resources.GetObject("ultraLabelOutput2.ShowHelp"))));
            // 
            // analogOutputRange1
            // 
            resources.ApplyResources(this.analogOutputRange1, "analogOutputRange1");
            this.analogOutputRange1.BackColor = System.Drawing.Color.Transparent;
            this.helpProviderControlUI.SetHelpKeyword(this.analogOutputRange1, resources.GetString("analogOutputRange1.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.analogOutputRange1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("analogOutputRange1.HelpNavigator"))));
            this.analogOutputRange1.Name = "analogOutputRange1";
            this.helpProviderControlUI.SetShowHelp(this.analogOutputRange1, ((bool)(resources.GetObject("analogOutputRange1.ShowHelp"))));
            // 
            // controlLamp
            // 
            resources.ApplyResources(this.controlLamp, "controlLamp");
            this.helpProviderControlUI.SetHelpKeyword(this.controlLamp, resources.GetString("controlLamp.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.controlLamp, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("controlLamp.HelpNavigator"))));
            this.controlLamp.MinimumSize = new System.Drawing.Size(200, 85);
            this.controlLamp.Name = "controlLamp";
            this.helpProviderControlUI.SetShowHelp(this.controlLamp, ((bool)(resources.GetObject("controlLamp.ShowHelp"))));
            // 
            // atPowerOn
            // 
            this.atPowerOn.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.atPowerOn, "atPowerOn");
            this.helpProviderControlUI.SetHelpKeyword(this.atPowerOn, resources.GetString("atPowerOn.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.atPowerOn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("atPowerOn.HelpNavigator"))));
            this.atPowerOn.MinimumSize = new System.Drawing.Size(200, 85);
            this.atPowerOn.Name = "atPowerOn";
            this.helpProviderControlUI.SetShowHelp(this.atPowerOn, ((bool)(resources.GetObject("atPowerOn.ShowHelp"))));
            // 
            // automaticTurnOn
            // 
            this.automaticTurnOn.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.SetColumnSpan(this.automaticTurnOn, 2);
            resources.ApplyResources(this.automaticTurnOn, "automaticTurnOn");
            this.helpProviderControlUI.SetHelpKeyword(this.automaticTurnOn, resources.GetString("automaticTurnOn.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.automaticTurnOn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("automaticTurnOn.HelpNavigator"))));
            this.automaticTurnOn.MinimumSize = new System.Drawing.Size(400, 77);
            this.automaticTurnOn.Name = "automaticTurnOn";
            this.helpProviderControlUI.SetShowHelp(this.automaticTurnOn, ((bool)(resources.GetObject("automaticTurnOn.ShowHelp"))));
            // 
            // ultraButtonHelp
            // 
            resources.ApplyResources(this.ultraButtonHelp, "ultraButtonHelp");
            this.ultraButtonHelp.Name = "ultraButtonHelp";
            // 
            // ultraButtonCancel
            // 
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            // 
            // ultraButtonOK
            // 
            resources.ApplyResources(this.ultraButtonOK, "ultraButtonOK");
            this.ultraButtonOK.Name = "ultraButtonOK";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // helpProviderControlUI
            // 
            resources.ApplyResources(this.helpProviderControlUI, "helpProviderControlUI");
            // 
            // ControlUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "ControlUI";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).EndInit();
            this.ultraGroupBoxWait.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorResponseMultiplyFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAnalogOutputRange)).EndInit();
            this.ultraGroupBoxAnalogOutputRange.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.analogOutputRange2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.analogOutputRange1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atPowerOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.automaticTurnOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
