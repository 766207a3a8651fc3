/*
 * Builds and drives a pump control page that shows only the sections the connected pump supports
 * and applies the user's choices to the device. Initialize reads the configuration and status
 * objects, hides unsupported groups, works out the page height, wires change handlers and binds
 * editors to binding sources. OnDeviceSettingsChanged then loads the current device settings into
 * the child controls and binding sources, so Initialize must run before it. OnOkClicked runs
 * ValidateInput, sends a power-switch command and a prime command, and then updates the device
 * settings. Each change and validating handler routes to PerformBusinessValidation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;

using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.Pump.UIComtrols;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.Resources;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.Pump.Actions
{
	/// <summary>
	/// Summary description for ControlUI.
	/// Thie ControlUI use the Wait sub window to present the wait information while setting the data.
	/// </summary>
	internal class ControlUI : ControlUIBase
	{
		/// <summary>
		/// Not readonly, unlike the other two binding sources, because it is created in Initialize
		/// rather than in the constructor; OnDeviceSettingsChanged later sets its DataSource, so
		/// Initialize must run first.
		/// </summary>
		private System.Windows.Forms.BindingSource m_bsExtendedPurge;
		/// <summary>
		/// Created in the constructor with only a type; the device settings object is attached as
		/// its DataSource in OnDeviceSettingsChanged, and the fast composition change option set
		/// binds to it in Initialize.
		/// </summary>
		private readonly BindingSource m_bsFastCompositionChange;
		/// <summary>
		/// Binds the seal wash run mode combo to the whole device settings object, which
		/// OnDeviceSettingsChanged assigns as its DataSource.
		/// </summary>
		private readonly BindingSource m_bsDeviceSettings;
		/// <summary>
		/// Designer container that owns the error provider; Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;

#region Constructor and Destructor
		public ControlUI()
		{
			// Must run first, because the binding sources and InitializeControls below work on
			// controls that this call creates.
			InitializeComponent();

			//Create the Binding Source
			m_bsFastCompositionChange = this.CreateBindingSource(typeof(FastCompositionChangeSettingsType));
			m_bsDeviceSettings        = this.CreateBindingSource(typeof(PumpDeviceSettings));
            
            // Hands the help provider, the default help file and topic, the OK, Cancel and Help
            // buttons and the wait group box to the base class. SetupHelpTopics may later replace
            // the help file for some device series.
            InitializeControls(helpProviderControlUI, "RC1200PumpsEnu.chm", "LC_Pumps_Control.htm", 
                ultraButtonHelp, ultraButtonOK, ultraButtonCancel, ultraGroupBoxWait); 
		}
		#endregion

		/// <summary>
		/// Casts the configuration and status objects to the pump types, so a non-pump object
		/// passed in throws an InvalidCastException.
		/// </summary>
		public override void Initialize(IGenericLCConfigBO theConfigBO, IGenericLCStatusBO theStatusBO, IServiceProvider serviceProvider)
		{
			// Runs the base initialization first so that ConfigBO, StatusBO and the base services
			// are set before the pump-specific layout is built.
			base.Initialize (theConfigBO, theStatusBO, serviceProvider);

			PumpConfigBO     configBO = (PumpConfigBO)theConfigBO;

            var statusBO = (PumpStatusBO)theStatusBO;

			// Starts from the height of the full page and subtracts the height of each section
			// that is hidden below. For example, a pump without seal wash loses both the seal wash
			// panel and the run mode box, because the check at the run mode box also fails when
			// seal wash is not installed.
			int height = 980;

            // The control mode change handler is always attached; OnOkClicked detaches it again.
            pumpControl.UltraOptionSetControlMode.ValueChanged += new EventHandler(ValueChanged);
      
            SetupHelpTopics(configBO);
                 
			// Seal wash editors only get change handlers when the panel is shown, so a hidden
			// panel never triggers validation.
			if (!configBO.Config.IsSealWashInstalled)
			{
				this.sealWash.Visible = false;
                height -= this.sealWash.Height;
			}
            else
            {
                sealWash.UltraOptionSetSealWashMode.ValueChanged += new EventHandler(ValueChanged);
                sealWash.UltraNumericEditorDuration.ValueChanged += new EventHandler(ValueChanged);
                sealWash.UltraNumericEditorPeriod.ValueChanged += new EventHandler(ValueChanged);
                sealWash.UltraNumericEditorOnFor.ValueChanged += new EventHandler(ValueChanged);
            }

            // The run mode box needs both an installed seal wash and run mode support, so either
            // condition alone hides it.
            if (!configBO.Config.IsSealWashInstalled || !configBO.Config.DeviceCapability.SupportedPumpCapabilities.IsSealWashRunModeSupported)
            {
                this.ultraGroupBoxSealWashRunMode.Visible = false;
                height -= this.ultraGroupBoxSealWashRunMode.Height;
            }

			if (!configBO.Config.DeviceCapability.SupportedPumpCapabilities.IsCapNanoPurgingSupported)
			{
				this.purge.Visible = false; 
				height -= this.purge.Height;
			}
			else
			{
				purge.UltraOptionSetPurge.ValueChanged += new EventHandler(ValueChanged);
			}

			if (!configBO.Config.DeviceCapability.SupportedPumpCapabilities.IsAutomaticPurgeSupported)
			{
				this.prepPurge.Visible = false;
				height -= this.prepPurge.Height;
			}
			else
			{
				// Makes the prep purge panel span both table columns when it is shown.
				this.tableLayoutPanel1.SetColumnSpan(prepPurge, 2);
                prepPurge.PrepPurgeModeComboEditor.ValueChanged += new EventHandler(ValueChanged);
                prepPurge.PrepPurgeFlowNumericEditor.ValueChanged += new EventHandler(ValueChanged);
                prepPurge.PrepPurgeDurationNumericEditor.ValueChanged += new EventHandler(ValueChanged);
			}

            if (!configBO.Config.DeviceCapability.SupportedPumpCapabilities.IsPrimingSupported)
            {
                this.ultraGroupBoxPrime.Visible = false;
                height -= this.ultraGroupBoxPrime.Height;
            }

			if (!configBO.Config.DeviceCapability.SupportedPumpCapabilities.IsExtendedPurgingSupported)
			{
				this.ultraGroupBoxPurge.Visible = false;
                height -= this.ultraGroupBoxPurge.Height;
			} 
            else if (configBO.Config.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels == 2) 
            {
                this.ultraGroupBoxPurge.Height -= 55;
                height -= 55;
            }

            // Fast composition change needs both device support and a linked sampler. Only then is
            // its option set bound, pushing each change to the source at once.
            if (configBO.Config.DeviceCapability.SupportedPumpCapabilities.IsFastCompositionChangeSupported
                && configBO.Config.LinkedSamplerSpecified) 
			{
				//bind FastCompositionChange to mBsFastCompositionChange
                ultraOptionSetFastCompositionChange.DataBindings.Add(
                     new Binding("Value", m_bsFastCompositionChange, "FastCompositionChangeOn", true, DataSourceUpdateMode.OnPropertyChanged));

                this.ultraGroupBoxFastCompositionChange.Visible = true;
			}
            else
            {
                //Hide the FCC groupbox
                this.ultraGroupBoxFastCompositionChange.Visible = false;
                // The hidden fast composition change box sits in column 1 of row 0, so the pump
                // control spans both columns to take over that space.
                this.tableLayoutPanel1.SetColumnSpan(this.pumpControl, 2);
            }

            // Without standby support the Standby entry at index 2 is removed and the control mode
            // group is shrunk and shifted. These size changes do not touch the running page
            // height.
            if (!configBO.Config.DeviceCapability.SupportedPumpCapabilities.IsStandbySupported)
            {
                //Remove the Standby Mode
                pumpControl.UltraOptionSetControlMode.Items.Remove(2);
                pumpControl.Height -= 15;
                pumpControl.UltraOptionSetControlMode.Height -= 20;
                pumpControl.UltraOptionSetControlMode.Location = new System.Drawing.Point(
                    pumpControl.UltraOptionSetControlMode.Location.X, 
                    pumpControl.UltraOptionSetControlMode.Location.Y + 10);
            }

			//Create and bind the ExtendedPurge source
			this.m_bsExtendedPurge = this.CreateBindingSource(typeof(ExtendedPurgeType));
            ultraNumericEditorDuration.DataBindings.Add(new Binding("Value", this.m_bsExtendedPurge, "Duration", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraNumericEditorFlow.DataBindings.Add(new Binding("Value", this.m_bsExtendedPurge, "Flow", true, DataSourceUpdateMode.OnPropertyChanged));
            tallalorNumericEditorCompositionB.DataBindings.Add(new Binding("Value", this.m_bsExtendedPurge, "CompositionB", true, DataSourceUpdateMode.OnPropertyChanged));
            tallalorNumericEditorCompositionA.DataBindings.Add(
                new Binding("Value", this.m_bsExtendedPurge, "CompositionA", true, DataSourceUpdateMode.Never));  // CompositionA is an fieldless data member, so the control will not update the source
            tallalorNumericEditorCompositionC.DataBindings.Add(new Binding("Value", this.m_bsExtendedPurge, "CompositionC", true, DataSourceUpdateMode.OnPropertyChanged));
            // The Visible bindings on the C and D editors and labels follow the Specified flags,
            // so those rows appear only when the device settings carry the C or D composition;
            // they never write back.
            tallalorNumericEditorCompositionC.DataBindings.Add(new Binding("Visible", this.m_bsExtendedPurge, "CompositionCSpecified", true, DataSourceUpdateMode.Never));
            tallalorNumericEditorCompositionD.DataBindings.Add(new Binding("Value", this.m_bsExtendedPurge, "CompositionD", true, DataSourceUpdateMode.OnPropertyChanged));  
            tallalorNumericEditorCompositionD.DataBindings.Add(new Binding("Visible", this.m_bsExtendedPurge, "CompositionDSpecified", true, DataSourceUpdateMode.Never));
            this.ultraLabelCompositionC.DataBindings.Add(new Binding("Visible", this.m_bsExtendedPurge, "CompositionCSpecified", true, DataSourceUpdateMode.Never));
            this.ultraLabelCompositionCUnit.DataBindings.Add(new Binding("Visible", this.m_bsExtendedPurge, "CompositionCSpecified", true, DataSourceUpdateMode.Never));
            this.ultraLabelCompositionD.DataBindings.Add(new Binding("Visible", this.m_bsExtendedPurge, "CompositionDSpecified", true, DataSourceUpdateMode.Never));
            this.ultraLabelCompositionDUnit.DataBindings.Add(new Binding("Visible", this.m_bsExtendedPurge, "CompositionDSpecified", true, DataSourceUpdateMode.Never));
            ultraOptionSetPurge.DataBindings.Add(new Binding("Value", this.m_bsExtendedPurge, "PurgeOn", true, DataSourceUpdateMode.OnPropertyChanged));
				                             		
            // The run mode list supplies its display text and value columns. Below, the first
            // column is widened to the combo's width, the second is hidden and headers are turned
            // off, so the drop-down shows one plain column.
            ultraComboSealWashRunMode.DataSource = PumpDeviceSettings.GetSealWashRunModeEnumStringList();
            ultraComboSealWashRunMode.DisplayMember = "DisplayText";
            ultraComboSealWashRunMode.ValueMember = "Value";
            ultraComboSealWashRunMode.DataBindings.Add(new Binding("Value", this.m_bsDeviceSettings, "SealWashRunMode", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraComboSealWashRunMode.DisplayLayout.Bands[0].Columns[0].Width = ultraComboSealWashRunMode.Width;
            ultraComboSealWashRunMode.DisplayLayout.Bands[0].Columns[1].Hidden = true;
            ultraComboSealWashRunMode.DisplayLayout.Bands[0].ColHeadersVisible = false;
            
			// Selects the control mode that matches the reported power state: index 0 is Off, 1 is
			// On and 2 is Standby. Standby on a pump without standby support maps to On, because
			// index 2 was removed above.
			switch( statusBO.Status.PumpPower )
			{
			case PumpPowerEnum.On:
				pumpControl.UltraOptionSetControlMode.CheckedItem = pumpControl.UltraOptionSetControlMode.ValueList.ValueListItems[1];
				break;
			case PumpPowerEnum.Standby:
                if (configBO.Config.DeviceCapability.SupportedPumpCapabilities.IsStandbySupported) 
				{
                    pumpControl.UltraOptionSetControlMode.CheckedItem = pumpControl.UltraOptionSetControlMode.ValueList.ValueListItems[2];
				} 
				else 
				{
                   pumpControl.UltraOptionSetControlMode.CheckedItem = pumpControl.UltraOptionSetControlMode.ValueList.ValueListItems[1];
				}
				break;
			case PumpPowerEnum.Off:
				pumpControl.UltraOptionSetControlMode.CheckedItem = pumpControl.UltraOptionSetControlMode.ValueList.ValueListItems[0];
				break;
			// Any other power state means the pump is still starting up. The group title is
			// prefixed and the mode selector is disabled, which also makes OnOkClicked skip the
			// switch command.
			default:
				//Prefix the text of GroupBox with "Initializing"
                pumpControl.GroupBox.Text = DriverResources.String_Initializing + " " + pumpControl.GroupBox.Text;
                pumpControl.UltraOptionSetControlMode.Enabled = false;
				break;
			}
          
			// Applies the reduced height and sets AutoScrollMinSize to it, so scrolling covers
			// exactly the sections that remain visible.
			this.Height = height;
			this.AutoScrollMinSize = new System.Drawing.Size(this.Width, this.Height);
		}

        /// <summary>
        /// Setup help topics (filenames and keywords)
        /// </summary>
        /// <param name="configBO"></param>
        private void SetupHelpTopics(PumpConfigBO configBO)
        {
            // This device series uses a different help file, which replaces the one passed to
            // InitializeControls.
            if (configBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.Series1100)
            {
                SetHelpInfo("RC1120PumpsEnu.chm", "LC_Pumps_Control.htm");
            }

            // Per-control help keywords are chosen by device type: BinPump gets one set of topics
            // and every other type gets the other. A control on an unsupported feature keeps its
            // designer keyword.
            if (configBO.Config.DeviceCapability.SupportedPumpCapabilities.IsSealWashRunModeSupported) 
            {
                if (configBO.Config.DeviceCapability.SupportedPumpCapabilities.DeviceType == DeviceTypeEnum.BinPump) 
                {
                    this.helpProviderControlUI.SetHelpKeyword(ultraComboSealWashRunMode, @"LC_BinPump1290_Control_SealWashRunMode.htm");
                } 
                else 
                {
                    this.helpProviderControlUI.SetHelpKeyword(ultraComboSealWashRunMode, @"LC_QuatPump1290_Control_SealWashRunMode.htm");
                }
            }

            if (configBO.Config.DeviceCapability.SupportedPumpCapabilities.IsExtendedPurgingSupported) 
            {
                if (configBO.Config.DeviceCapability.SupportedPumpCapabilities.DeviceType == DeviceTypeEnum.BinPump) 
                {
                    this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetPurge, @"LC_Pumps_Control_Purge.htm");
                    this.helpProviderControlUI.SetHelpKeyword(this.ultraNumericEditorDuration, @"LC_Pumps_Control_Purge.htm");
                    this.helpProviderControlUI.SetHelpKeyword(this.ultraNumericEditorFlow, @"LC_Pumps_Control_Purge.htm");
                    this.helpProviderControlUI.SetHelpKeyword(this.tallalorNumericEditorCompositionA, @"LC_Pumps_Control_Purge.htm");
                    this.helpProviderControlUI.SetHelpKeyword(this.tallalorNumericEditorCompositionB, @"LC_Pumps_Control_Purge.htm");
                } 
                else 
                {
                    this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetPurge, @"LC_QuatPump1290_Control_Purge.htm");
                    this.helpProviderControlUI.SetHelpKeyword(ultraNumericEditorDuration, @"LC_QuatPump1290_Control_Purge.htm");
                    this.helpProviderControlUI.SetHelpKeyword(ultraNumericEditorFlow, @"LC_QuatPump1290_Control_Purge.htm");
                    this.helpProviderControlUI.SetHelpKeyword(tallalorNumericEditorCompositionA, @"LC_QuatPump1290_Control_Purge.htm");
                    this.helpProviderControlUI.SetHelpKeyword(tallalorNumericEditorCompositionB, @"LC_QuatPump1290_Control_Purge.htm");
                    this.helpProviderControlUI.SetHelpKeyword(tallalorNumericEditorCompositionC, @"LC_QuatPump1290_Control_Purge.htm");
                    this.helpProviderControlUI.SetHelpKeyword(tallalorNumericEditorCompositionD, @"LC_QuatPump1290_Control_Purge.htm");
                }
            }

            if (configBO.Config.DeviceCapability.SupportedPumpCapabilities.IsPrimingSupported)
            {
                if (configBO.Config.DeviceCapability.SupportedPumpCapabilities.DeviceType == DeviceTypeEnum.BinPump)
                {
                    this.helpProviderControlUI.SetHelpKeyword(ultraOptionSetPrime, @"LC_Pumps_Control_Prime.htm");
                }
                else
                {
                    this.helpProviderControlUI.SetHelpKeyword(ultraOptionSetPrime, @"LC_QuatPump1290_Control_Prime.htm");
                }
            }
            
        }

		/// <summary>
		/// Runs after the base class has loaded new device settings. It pushes each settings
		/// section into its child control or binding source.
		/// </summary>
		protected override void OnDeviceSettingsChanged()
		{
			base.OnDeviceSettingsChanged ();

			PumpConfigBO mpumpConfigBO = (PumpConfigBO)this.ConfigBO;
			PumpDeviceSettingsBO mPumpDeviceSettingsBO = (PumpDeviceSettingsBO)this.DeviceSettingsBO;

			// Seal wash, nano purge and prep purge data are loaded only when the matching section
			// is present, mirroring the visibility choices in Initialize. Automatic turn-on is
			// always loaded.
			if (mpumpConfigBO.Config.IsSealWashInstalled) 
			{
				sealWash.SetData(mPumpDeviceSettingsBO.DeviceSettings.SealWash);
			}
			if (mpumpConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsCapNanoPurgingSupported) 
			{
				purge.SetData(mPumpDeviceSettingsBO.DeviceSettings.CapNanoPurge);
			}
            automaticTurnOn.SetData(mPumpDeviceSettingsBO.DeviceSettings.AutomaticTurnOn);

            if (mpumpConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsPrimingSupported)
            {
                // The prime selector reflects whether priming is running now, read from the status
                // object and not from the device settings.
                ultraOptionSetPrime.Value = ((PumpStatus)StatusBO.Status).IsPrimingExecuting; 
            }
            
			// Assigning DataSource refreshes every control bound to these sources with the new
			// settings objects.
			this.m_bsExtendedPurge.DataSource = mPumpDeviceSettingsBO.DeviceSettings.ExtendedPurge;
			this.m_bsFastCompositionChange.DataSource = mPumpDeviceSettingsBO.DeviceSettings.FastCompositionChange;
			this.m_bsDeviceSettings.DataSource      = mPumpDeviceSettingsBO.DeviceSettings;

			if (mpumpConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsAutomaticPurgeSupported)
			{
				this.prepPurge.SetData(mPumpDeviceSettingsBO.DeviceSettings.PrepPurgeValve);
			}
		}

		/// <summary>
		/// Applies the page to the instrument after base handling: it detaches change handlers,
		/// validates, sends commands and then stores the settings.
		/// </summary>
		protected override void OnOkClicked()
		{
            base.OnOkClicked();

            PumpConfigBO configBO = (PumpConfigBO)this.ConfigBO;
            // Detaching creates a new delegate, but delegate equality matches the same method on
            // the same instance, so the handler attached in Initialize is removed. If validation
            // then fails, the method returns with these handlers already detached.
            pumpControl.UltraOptionSetControlMode.ValueChanged -= new System.EventHandler(ValueChanged);

			if (configBO.Config.DeviceCapability.SupportedPumpCapabilities.IsCapNanoPurgingSupported)
			{
				purge.UltraOptionSetPurge.ValueChanged -= new System.EventHandler(ValueChanged);
			}
			if (configBO.Config.IsSealWashInstalledSpecified && configBO.Config.IsSealWashInstalled)
			{
                sealWash.UltraOptionSetSealWashMode.ValueChanged -= new System.EventHandler(ValueChanged);
                sealWash.UltraNumericEditorDuration.ValueChanged -= new System.EventHandler(ValueChanged);
                sealWash.UltraNumericEditorPeriod.ValueChanged -= new System.EventHandler(ValueChanged);
                sealWash.UltraNumericEditorOnFor.ValueChanged -= new System.EventHandler(ValueChanged);
			}
           
            if (!ValidateInput()) 
            {
                return;
            }

        	// A disabled selector means the power state was unknown during Initialize, so no
        	// switch command is sent.
        	if (pumpControl.UltraOptionSetControlMode.Enabled)
			{
				PumpCommand_SwitchType operationCommand = new Agilent.LCDrivers.Pump.BusinessObjects.PumpCommand_SwitchType((PumpConfig)this.ConfigBO.Config);
				// Maps the selector index to a switch state in the same order used by Initialize.
				// Any other index leaves State as the constructor set it.
				switch (pumpControl.UltraOptionSetControlMode.CheckedIndex)
				{
				case 0: operationCommand.State = PumpSwitchType.Off;     break;
				case 1: operationCommand.State = PumpSwitchType.On;      break;
				case 2: operationCommand.State = PumpSwitchType.Standby; break;
				}
                
				// The switch command goes before the prime command, and both go before
				// UpdateDeviceSettings.
				DirectControl(operationCommand);
			}
			
			if (configBO.Config.DeviceCapability.SupportedPumpCapabilities.IsPrimingSupported) 
			{
				PumpCommand_PrimeType primeCommand = new Agilent.LCDrivers.Pump.BusinessObjects.PumpCommand_PrimeType((PumpConfig)this.ConfigBO.Config);
                // The prime option set holds only the values true and false, so the cast reads its
                // current value.
                primeCommand.PrimeOn = (bool)ultraOptionSetPrime.Value;

				DirectControl(primeCommand);
			}

            UpdateDeviceSettings();

            return;
		}

        #region Validation 
        /// <summary>
        /// Checks every rule before returning instead of stopping at the first failure, so all
        /// offending controls show an error marker at once. The error provider is cleared first so
        /// that markers from an earlier run do not linger.
        /// </summary>
        private bool ValidateInput()
        {
            string error;
            bool isValid = true;
            PumpDeviceSettings deviceSettings = (PumpDeviceSettings)this.DeviceSettingsBO.DeviceSettings;

            this.errorProvider.Clear();

            if (((PumpConfig)this.ConfigBO.Config).IsSealWashInstalled)
            {
                // Seal wash mode index 1 limits Duration to 0 through 10. Each limit is formatted
                // with one decimal, so 10 prints as 10.0.
                if (sealWash.UltraOptionSetSealWashMode.CheckedIndex == 1)
                {
                    if (sealWash.Duration < 0 || sealWash.Duration > 10)
                    {
                        error = string.Format(DriverResources.Validation_ErrorEntryLimit,
                                                    sealWash.Duration, string.Format("{0:f1}", 0), string.Format("{0:f1}", 10),
                                                    DriverResources.String_TimeUnit);
                        this.errorProvider.SetError(sealWash.UltraNumericEditorDuration, error);
                        isValid = false;
                    }
                }

                // Mode index 2 checks Period (0.2 to 99) and OnFor (0.1 to 7), and caps OnFor at
                // 70 percent of Period. For example, Period 5 allows at most 3.5, so OnFor 4
                // fails.
                if (sealWash.UltraOptionSetSealWashMode.CheckedIndex == 2)
                {
                    if ((sealWash.Period < 0.2 || sealWash.Period > 99))
                    {
                        error = string.Format(DriverResources.Validation_ErrorEntryLimit,
                                                sealWash.Period, string.Format("{0:f1}", 0.2), string.Format("{0:f1}", 99),
                                                DriverResources.String_TimeUnit);
                        this.errorProvider.SetError(sealWash.UltraNumericEditorPeriod, error);
                        isValid = false;
                    }

                    if ((sealWash.OnFor < 0.1 || sealWash.OnFor > 7))
                    {
                        error = string.Format(DriverResources.Validation_ErrorEntryLimit,
                                    sealWash.OnFor, string.Format("{0:f1}", 0.1), string.Format("{0:f1}", 7),
                                    DriverResources.String_TimeUnit);
                        this.errorProvider.SetError(sealWash.UltraNumericEditorOnFor, error);
                        isValid = false;
                    }

                    // This check writes to the same control as the OnFor range check. The error
                    // provider holds one message per control, so when both fail this message
                    // replaces the earlier one.
                    if (sealWash.OnFor > sealWash.Period * 0.7)
                    {
                        error = string.Format(DriverResources.Validation_ErrorPeriodEntryLimit,
                                                sealWash.OnFor, string.Format("{0:f1}", (0.7 * sealWash.Period)),
                                                DriverResources.String_TimeUnit);
                        this.errorProvider.SetError(sealWash.UltraNumericEditorOnFor, error);
                        isValid = false;
                    }
                }
            }

			// Extended purge values are read from the settings object, which the OnPropertyChanged
			// bindings keep in step with the editors. Compositions range from 0 to 100 and print
			// with two decimals.
			if (deviceSettings.ExtendedPurgeSpecified)
			{
				if (deviceSettings.ExtendedPurge.CompositionB < 0 || deviceSettings.ExtendedPurge.CompositionB > 100)
				{
					error = string.Format(DriverResources.Validation_ErrorEntryLimit, 
                        deviceSettings.ExtendedPurge.CompositionB, 
                        string.Format("{0:f2}", 0), string.Format("{0:f2}", 100),
                        DriverResources.String_PercentUnit);
					this.errorProvider.SetError(tallalorNumericEditorCompositionB, error);
					isValid = false;
				}
					
				// Composition C is reported only when the settings carry it, matching the Visible
				// binding that hides the editor otherwise.
				if (deviceSettings.ExtendedPurge.CompositionC < 0 || deviceSettings.ExtendedPurge.CompositionC > 100)
				{
					if (deviceSettings.ExtendedPurge.CompositionCSpecified)
					{
						error = string.Format(DriverResources.Validation_ErrorEntryLimit, 
							deviceSettings.ExtendedPurge.CompositionC, 
							string.Format("{0:f2}", 0), string.Format("{0:f2}", 100),
							DriverResources.String_PercentUnit);
						this.errorProvider.SetError(tallalorNumericEditorCompositionC, error);
						isValid = false;
					}
				}

				if (deviceSettings.ExtendedPurge.CompositionD < 0 || deviceSettings.ExtendedPurge.CompositionD > 100)
				{
					if (deviceSettings.ExtendedPurge.CompositionCSpecified)
					{
						error = string.Format(DriverResources.Validation_ErrorEntryLimit, 
							deviceSettings.ExtendedPurge.CompositionD, 
							string.Format("{0:f2}", 0), string.Format("{0:f2}", 100),
							DriverResources.String_PercentUnit);
						this.errorProvider.SetError(tallalorNumericEditorCompositionD, error);
						isValid = false;
					}
				}
                // Flow ranges from 0 to 10 and prints with three decimals, matching the
                // three-decimal input mask of the flow editor.
                if (deviceSettings.ExtendedPurge.Flow < 0 || deviceSettings.ExtendedPurge.Flow > 10)
                {
                    error = string.Format(DriverResources.Validation_ErrorEntryLimit,
                        deviceSettings.ExtendedPurge.Flow,
                        string.Format("{0:f3}", 0), string.Format("{0:f3}", 10),
                        DriverResources.String_FlowUnit_mlmin);
                    this.errorProvider.SetError(ultraNumericEditorFlow, error);
                    isValid = false;
                }
                if (deviceSettings.ExtendedPurge.Duration < 0 || deviceSettings.ExtendedPurge.Duration > 360)
                {
                    error = string.Format(DriverResources.Validation_ErrorEntryLimit,
                        deviceSettings.ExtendedPurge.Duration,
                        string.Format("{0:f2}", 0), string.Format("{0:f2}", 360),
                        DriverResources.String_TimeUnit);
                    this.errorProvider.SetError(ultraNumericEditorDuration, error);
                    isValid = false;
                }
			}

            if (deviceSettings.CapNanoPurgeSpecified)
            {
                // Flags the nano purge selector when the control mode is not index 0 (Off) and
                // purge option index 0 is chosen.
                if (this.pumpControl.UltraOptionSetControlMode.CheckedIndex != 0)
                {
                    if (this.purge.UltraOptionSetPurge.CheckedIndex == 0)
                    {
                        this.errorProvider.SetError(purge.UltraOptionSetPurge, DriverResources.Validation_ErrorPumpNotOn);
                        isValid = false; 
                    }
                }

                // The non-short-circuit &= still runs the child validation when an error was
                // already found, so the child can mark its own controls too.
                isValid &= this.purge.ValidateInput();
            }

            if (deviceSettings.FastCompositionChangeSpecified &&
                ((PumpConfig)this.ConfigBO.Config).LinkedSamplerSpecified)
            {
                // Option index 0 of the fast composition change set carries the value true. It is
                // flagged when the control mode is anything but index 0.
                if (this.ultraOptionSetFastCompositionChange.CheckedIndex == 0)
                {
                    if (this.pumpControl.UltraOptionSetControlMode.CheckedIndex != 0)
                    {
                        this.errorProvider.SetError(ultraOptionSetFastCompositionChange, DriverResources.Validation_ErrorPumpNotOn);
                        isValid = false;
                    }
                }
            }

            if (deviceSettings.PrepPurgeValveSpecified)
            {
                // Prep purge is checked only when its mode is past the first entry; only then are
                // the pump mode and the child panel validated.
                if (this.prepPurge.PrepPurgeModeComboEditor.SelectedIndex > 0)
                {
                    if (this.pumpControl.UltraOptionSetControlMode.CheckedIndex != 0)
                    {
                        this.errorProvider.SetError(prepPurge.PrepPurgeModeComboEditor, DriverResources.Validation_ErrorPumpNotOn);
                        isValid = false;
                    }

                    isValid &= this.prepPurge.ValidateInput();
                }
            }

            // Fast composition change on together with nano purge option 0 marks both selectors.
            // This can replace the error set on the same selector by the earlier fast composition
            // change check.
            if (deviceSettings.FastCompositionChangeSpecified && ((PumpConfig)this.ConfigBO.Config).LinkedSamplerSpecified)
            {
                if (this.ultraOptionSetFastCompositionChange.CheckedIndex == 0)
                {
                    if (deviceSettings.CapNanoPurgeSpecified)
                    {
                        if (this.purge.UltraOptionSetPurge.CheckedIndex == 0)
                        {
                            this.errorProvider.SetError(ultraOptionSetFastCompositionChange, DriverResources.Validation_ErrorFCCSWithPurge);
                            this.errorProvider.SetError(purge.UltraOptionSetPurge, DriverResources.Validation_ErrorFCCSWithPurge);
                            isValid = false;
                        }
                    }
                }
            }

            return isValid;
        }

        /// <summary>
        /// Validating event to do business rule validation concerning ExtendedPurge panel --- Purge
        /// Will be triggered firstly by the control validating event. 
        /// Then the control UI's logic will begin.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void purge_Validating(object sender, CancelEventArgs e)
        {
            PerformBusinessValidation();
        }

       /// <summary>
        /// Validating event to do business rule validate concerning sealWash panel
        /// Will be triggered firstly by the control validating event.
        /// Then the control UI's logic will begin.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        private void sealWash_Validating(object sender, CancelEventArgs e)
        {
            PerformBusinessValidation();
        }

        private void ControlsValidating(object sender, CancelEventArgs e)
        {
            PerformBusinessValidation();
        }

		private void ValueChanged(object sender, EventArgs e)
		{
            PerformBusinessValidation();
		}

		/// <summary>
		/// Gives the base class the same rule set that OnOkClicked uses, so base-driven validation
		/// and OK agree.
		/// </summary>
		protected override bool ValidateControlUI()
		{
			return ValidateInput();		
		}
        #endregion

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases the designer container, which owns the error provider, only on an explicit
			// dispose and not from a finalizer.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion


        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlUI));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton5 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton6 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBoxSealWashRunMode = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboSealWashRunMode = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.prepPurge = new Agilent.LCDrivers.RapidControl.Pump.UIComtrols.PrepPurge();
            this.pumpControl = new Agilent.LCDrivers.RapidControl.Pump.Actions.PumpControl();
            this.sealWash = new Agilent.LCDrivers.RapidControl.Pump.Actions.SealWash();
            this.automaticTurnOn = new Agilent.LCDrivers.RapidControl.UIControls.AutomaticTurnOn();
            this.ultraGroupBoxPurge = new Infragistics.Win.Misc.UltraGroupBox();
            this.tallalorNumericEditorCompositionA = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorCompositionD = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelCompositionDUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorCompositionC = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelCompositionCUnit = new Infragistics.Win.Misc.UltraLabel();
            this.tallalorNumericEditorCompositionB = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelCompositionBUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelCompositionD = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorFlow = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelCompositionC = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelFlowUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelCompositionB = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelCompositionA = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditorDuration = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabelFlow = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelDurationUnit = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelDuration = new Infragistics.Win.Misc.UltraLabel();
            this.ultraOptionSetPurge = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBoxPrime = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSetPrime = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBoxFastCompositionChange = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSetFastCompositionChange = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.purge = new Agilent.LCDrivers.RapidControl.Pump.Purge();
            this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBoxWait = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelWait = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBoxColumnSwitchingValve10_1_2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.helpProviderControlUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prepPurge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sealWash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.automaticTurnOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPurge)).BeginInit();
            this.ultraGroupBoxPurge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCompositionA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCompositionD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCompositionC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCompositionB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPurge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPrime)).BeginInit();
            this.ultraGroupBoxPrime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPrime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxFastCompositionChange)).BeginInit();
            this.ultraGroupBoxFastCompositionChange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetFastCompositionChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.purge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSealWashRunMode)).BeginInit();
            this.ultraGroupBoxSealWashRunMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboSealWashRunMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).BeginInit();
            this.ultraGroupBoxWait.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded2;
            this.ultraGroupBox1.Controls.Add(this.tableLayoutPanel1);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonHelp);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonCancel);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonOK);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxWait);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderControlUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.Controls.Add(this.prepPurge, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.pumpControl, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.sealWash, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.automaticTurnOn, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxPurge, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxPrime, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxFastCompositionChange, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.purge, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxSealWashRunMode, 0, 2);
            this.helpProviderControlUI.SetHelpKeyword(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.tableLayoutPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel1.HelpNavigator"))));
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.helpProviderControlUI.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
            // 
            // ultraGroupBoxSealWashRunMode
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ultraGroupBoxSealWashRunMode, 2);
            this.ultraGroupBoxSealWashRunMode.Controls.Add(this.ultraComboSealWashRunMode);
            resources.ApplyResources(this.ultraGroupBoxSealWashRunMode, "ultraGroupBoxSealWashRunMode");
            this.ultraGroupBoxSealWashRunMode.Name = "ultraGroupBoxSealWashRunMode";
            this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxSealWashRunMode, ((bool)(resources.GetObject("ultraGroupBoxSealWashRunMode.ShowHelp"))));
            // 
            // ultraComboSealWashRunMode
            // 
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboSealWashRunMode.DisplayLayout.Appearance = appearance7;
            this.ultraComboSealWashRunMode.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboSealWashRunMode.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboSealWashRunMode.DisplayLayout.GroupByBox.Appearance = appearance8;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboSealWashRunMode.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
            this.ultraComboSealWashRunMode.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance10.BackColor2 = System.Drawing.SystemColors.Control;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboSealWashRunMode.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
            this.ultraComboSealWashRunMode.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboSealWashRunMode.DisplayLayout.MaxRowScrollRegions = 1;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboSealWashRunMode.DisplayLayout.Override.ActiveCellAppearance = appearance11;
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            appearance12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboSealWashRunMode.DisplayLayout.Override.ActiveRowAppearance = appearance12;
            this.ultraComboSealWashRunMode.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboSealWashRunMode.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboSealWashRunMode.DisplayLayout.Override.CardAreaAppearance = appearance13;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            appearance14.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboSealWashRunMode.DisplayLayout.Override.CellAppearance = appearance14;
            this.ultraComboSealWashRunMode.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboSealWashRunMode.DisplayLayout.Override.CellPadding = 0;
            appearance15.BackColor = System.Drawing.SystemColors.Control;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboSealWashRunMode.DisplayLayout.Override.GroupByRowAppearance = appearance15;
            resources.ApplyResources(appearance16, "appearance16");
            this.ultraComboSealWashRunMode.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.ultraComboSealWashRunMode.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboSealWashRunMode.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboSealWashRunMode.DisplayLayout.Override.RowAppearance = appearance17;
            this.ultraComboSealWashRunMode.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboSealWashRunMode.DisplayLayout.Override.TemplateAddRowAppearance = appearance18;
            this.ultraComboSealWashRunMode.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboSealWashRunMode.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboSealWashRunMode.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboSealWashRunMode.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.helpProviderControlUI.SetHelpNavigator(this.ultraComboSealWashRunMode, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboSealWashRunMode.HelpNavigator"))));
            resources.ApplyResources(this.ultraComboSealWashRunMode, "ultraComboSealWashRunMode");
            this.ultraComboSealWashRunMode.Name = "ultraComboSealWashRunMode";
            this.helpProviderControlUI.SetShowHelp(this.ultraComboSealWashRunMode, ((bool)(resources.GetObject("ultraComboSealWashRunMode.ShowHelp"))));
            // 
            // prepPurge
            // 
            resources.ApplyResources(this.prepPurge, "prepPurge");
            this.prepPurge.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.prepPurge, 2);
            this.prepPurge.Name = "prepPurge";
            this.helpProviderControlUI.SetShowHelp(this.prepPurge, ((bool)(resources.GetObject("prepPurge.ShowHelp"))));
            // 
            // pumpControl
            // 
            this.pumpControl.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.pumpControl, "pumpControl");
            this.helpProviderControlUI.SetHelpKeyword(this.pumpControl, resources.GetString("pumpControl.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.pumpControl, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pumpControl.HelpNavigator"))));
            this.pumpControl.MinimumSize = new System.Drawing.Size(200, 85);
            this.pumpControl.Name = "pumpControl";
            this.helpProviderControlUI.SetShowHelp(this.pumpControl, ((bool)(resources.GetObject("pumpControl.ShowHelp"))));
            // 
            // sealWash
            // 
            this.sealWash.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.SetColumnSpan(this.sealWash, 2);
            resources.ApplyResources(this.sealWash, "sealWash");
            this.helpProviderControlUI.SetHelpKeyword(this.sealWash, resources.GetString("sealWash.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.sealWash, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("sealWash.HelpNavigator"))));
            this.sealWash.MinimumSize = new System.Drawing.Size(400, 105);
            this.sealWash.Name = "sealWash";
            this.helpProviderControlUI.SetShowHelp(this.sealWash, ((bool)(resources.GetObject("sealWash.ShowHelp"))));
            this.sealWash.Validating += new System.ComponentModel.CancelEventHandler(this.sealWash_Validating);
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
            // ultraGroupBoxPurge
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ultraGroupBoxPurge, 2);
            this.ultraGroupBoxPurge.Controls.Add(this.tallalorNumericEditorCompositionA);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabel1);
            this.ultraGroupBoxPurge.Controls.Add(this.tallalorNumericEditorCompositionD);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelCompositionDUnit);
            this.ultraGroupBoxPurge.Controls.Add(this.tallalorNumericEditorCompositionC);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelCompositionCUnit);
            this.ultraGroupBoxPurge.Controls.Add(this.tallalorNumericEditorCompositionB);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelCompositionBUnit);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelCompositionD);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraNumericEditorFlow);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelCompositionC);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelFlowUnit);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelCompositionB);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelCompositionA);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraNumericEditorDuration);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelFlow);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelDurationUnit);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraLabelDuration);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraOptionSetPurge);
            resources.ApplyResources(this.ultraGroupBoxPurge, "ultraGroupBoxPurge");
            this.ultraGroupBoxPurge.Name = "ultraGroupBoxPurge";
            this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxPurge, ((bool)(resources.GetObject("ultraGroupBoxPurge.ShowHelp"))));
            // 
            // tallalorNumericEditorCompositionA
            // 
            this.tallalorNumericEditorCompositionA.ButtonsRight.Add(spinEditorButton1);
            resources.ApplyResources(this.tallalorNumericEditorCompositionA, "tallalorNumericEditorCompositionA");
            this.helpProviderControlUI.SetHelpKeyword(this.tallalorNumericEditorCompositionA, resources.GetString("tallalorNumericEditorCompositionA.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.tallalorNumericEditorCompositionA, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorCompositionA.HelpNavigator"))));
            this.tallalorNumericEditorCompositionA.Increment = 0;
            this.tallalorNumericEditorCompositionA.MaskInput = "nnn.nn";
            this.tallalorNumericEditorCompositionA.Name = "tallalorNumericEditorCompositionA";
            this.tallalorNumericEditorCompositionA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorCompositionA.PromptChar = ' ';
            this.helpProviderControlUI.SetShowHelp(this.tallalorNumericEditorCompositionA, ((bool)(resources.GetObject("tallalorNumericEditorCompositionA.ShowHelp"))));
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // tallalorNumericEditorCompositionD
            // 
            this.tallalorNumericEditorCompositionD.ButtonsRight.Add(spinEditorButton4);
            this.helpProviderControlUI.SetHelpKeyword(this.tallalorNumericEditorCompositionD, resources.GetString("tallalorNumericEditorCompositionD.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.tallalorNumericEditorCompositionD, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorCompositionD.HelpNavigator"))));
            this.tallalorNumericEditorCompositionD.Increment = 0;
            resources.ApplyResources(this.tallalorNumericEditorCompositionD, "tallalorNumericEditorCompositionD");
            this.tallalorNumericEditorCompositionD.MaskInput = "nnn.nn";
            this.tallalorNumericEditorCompositionD.Name = "tallalorNumericEditorCompositionD";
            this.tallalorNumericEditorCompositionD.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorCompositionD.PromptChar = ' ';
            this.helpProviderControlUI.SetShowHelp(this.tallalorNumericEditorCompositionD, ((bool)(resources.GetObject("tallalorNumericEditorCompositionD.ShowHelp"))));
            this.tallalorNumericEditorCompositionD.Value = ((double)(3443));
            this.tallalorNumericEditorCompositionD.Validating += new System.ComponentModel.CancelEventHandler(this.ControlsValidating);
            // 
            // ultraLabelCompositionDUnit
            // 
            resources.ApplyResources(this.ultraLabelCompositionDUnit, "ultraLabelCompositionDUnit");
            this.ultraLabelCompositionDUnit.Name = "ultraLabelCompositionDUnit";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelCompositionDUnit, ((bool)(resources.GetObject("ultraLabelCompositionDUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorCompositionC
            // 
            this.tallalorNumericEditorCompositionC.ButtonsRight.Add(spinEditorButton5);
            this.helpProviderControlUI.SetHelpKeyword(this.tallalorNumericEditorCompositionC, resources.GetString("tallalorNumericEditorCompositionC.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.tallalorNumericEditorCompositionC, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorCompositionC.HelpNavigator"))));
            this.tallalorNumericEditorCompositionC.Increment = 0;
            resources.ApplyResources(this.tallalorNumericEditorCompositionC, "tallalorNumericEditorCompositionC");
            this.tallalorNumericEditorCompositionC.MaskInput = "nnn.nn";
            this.tallalorNumericEditorCompositionC.Name = "tallalorNumericEditorCompositionC";
            this.tallalorNumericEditorCompositionC.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorCompositionC.PromptChar = ' ';
            this.helpProviderControlUI.SetShowHelp(this.tallalorNumericEditorCompositionC, ((bool)(resources.GetObject("tallalorNumericEditorCompositionC.ShowHelp"))));
            this.tallalorNumericEditorCompositionC.Value = ((double)(3443));
            this.tallalorNumericEditorCompositionC.Validating += new System.ComponentModel.CancelEventHandler(this.ControlsValidating);
            // 
            // ultraLabelCompositionCUnit
            // 
            resources.ApplyResources(this.ultraLabelCompositionCUnit, "ultraLabelCompositionCUnit");
            this.ultraLabelCompositionCUnit.Name = "ultraLabelCompositionCUnit";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelCompositionCUnit, ((bool)(resources.GetObject("ultraLabelCompositionCUnit.ShowHelp"))));
            // 
            // tallalorNumericEditorCompositionB
            // 
            this.tallalorNumericEditorCompositionB.ButtonsRight.Add(spinEditorButton6);
            this.helpProviderControlUI.SetHelpKeyword(this.tallalorNumericEditorCompositionB, resources.GetString("tallalorNumericEditorCompositionB.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.tallalorNumericEditorCompositionB, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorCompositionB.HelpNavigator"))));
            this.tallalorNumericEditorCompositionB.Increment = 0;
            resources.ApplyResources(this.tallalorNumericEditorCompositionB, "tallalorNumericEditorCompositionB");
            this.tallalorNumericEditorCompositionB.MaskInput = "nnn.nn";
            this.tallalorNumericEditorCompositionB.Name = "tallalorNumericEditorCompositionB";
            this.tallalorNumericEditorCompositionB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.tallalorNumericEditorCompositionB.PromptChar = ' ';
            this.helpProviderControlUI.SetShowHelp(this.tallalorNumericEditorCompositionB, ((bool)(resources.GetObject("tallalorNumericEditorCompositionB.ShowHelp"))));
            this.tallalorNumericEditorCompositionB.Value = ((double)(3443));
            this.tallalorNumericEditorCompositionB.Validating += new System.ComponentModel.CancelEventHandler(this.ControlsValidating);
            // 
            // ultraLabelCompositionBUnit
            // 
            resources.ApplyResources(this.ultraLabelCompositionBUnit, "ultraLabelCompositionBUnit");
            this.ultraLabelCompositionBUnit.Name = "ultraLabelCompositionBUnit";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelCompositionBUnit, ((bool)(resources.GetObject("ultraLabelCompositionBUnit.ShowHelp"))));
            // 
            // ultraLabelCompositionD
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabelCompositionD.Appearance = appearance1;
            resources.ApplyResources(this.ultraLabelCompositionD, "ultraLabelCompositionD");
            this.ultraLabelCompositionD.Name = "ultraLabelCompositionD";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelCompositionD, ((bool)(resources.GetObject("ultraLabelCompositionD.ShowHelp"))));
            // 
            // ultraNumericEditorFlow
            // 
            this.ultraNumericEditorFlow.ButtonsRight.Add(spinEditorButton3);
            this.helpProviderControlUI.SetHelpKeyword(this.ultraNumericEditorFlow, resources.GetString("ultraNumericEditorFlow.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraNumericEditorFlow, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFlow.HelpNavigator"))));
            this.ultraNumericEditorFlow.Increment = 0;
            resources.ApplyResources(this.ultraNumericEditorFlow, "ultraNumericEditorFlow");
            this.ultraNumericEditorFlow.MaskInput = "nnn.nnn";
            this.ultraNumericEditorFlow.Name = "ultraNumericEditorFlow";
            this.ultraNumericEditorFlow.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorFlow.PromptChar = ' ';
            this.helpProviderControlUI.SetShowHelp(this.ultraNumericEditorFlow, ((bool)(resources.GetObject("ultraNumericEditorFlow.ShowHelp"))));
            this.ultraNumericEditorFlow.Validating += new System.ComponentModel.CancelEventHandler(this.ControlsValidating);
            // 
            // ultraLabelCompositionC
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabelCompositionC.Appearance = appearance2;
            resources.ApplyResources(this.ultraLabelCompositionC, "ultraLabelCompositionC");
            this.ultraLabelCompositionC.Name = "ultraLabelCompositionC";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelCompositionC, ((bool)(resources.GetObject("ultraLabelCompositionC.ShowHelp"))));
            // 
            // ultraLabelFlowUnit
            // 
            resources.ApplyResources(this.ultraLabelFlowUnit, "ultraLabelFlowUnit");
            this.ultraLabelFlowUnit.Name = "ultraLabelFlowUnit";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelFlowUnit, ((bool)(resources.GetObject("ultraLabelFlowUnit.ShowHelp"))));
            // 
            // ultraLabelCompositionB
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabelCompositionB.Appearance = appearance3;
            resources.ApplyResources(this.ultraLabelCompositionB, "ultraLabelCompositionB");
            this.ultraLabelCompositionB.Name = "ultraLabelCompositionB";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelCompositionB, ((bool)(resources.GetObject("ultraLabelCompositionB.ShowHelp"))));
            // 
            // ultraLabelCompositionA
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraLabelCompositionA.Appearance = appearance4;
            resources.ApplyResources(this.ultraLabelCompositionA, "ultraLabelCompositionA");
            this.ultraLabelCompositionA.Name = "ultraLabelCompositionA";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelCompositionA, ((bool)(resources.GetObject("ultraLabelCompositionA.ShowHelp"))));
            // 
            // ultraNumericEditorDuration
            // 
            this.ultraNumericEditorDuration.ButtonsRight.Add(spinEditorButton2);
            this.helpProviderControlUI.SetHelpKeyword(this.ultraNumericEditorDuration, resources.GetString("ultraNumericEditorDuration.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraNumericEditorDuration, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorDuration.HelpNavigator"))));
            this.ultraNumericEditorDuration.Increment = 0;
            resources.ApplyResources(this.ultraNumericEditorDuration, "ultraNumericEditorDuration");
            this.ultraNumericEditorDuration.MaskInput = "nnn.nn";
            this.ultraNumericEditorDuration.Name = "ultraNumericEditorDuration";
            this.ultraNumericEditorDuration.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.ultraNumericEditorDuration.PromptChar = ' ';
            this.helpProviderControlUI.SetShowHelp(this.ultraNumericEditorDuration, ((bool)(resources.GetObject("ultraNumericEditorDuration.ShowHelp"))));
            this.ultraNumericEditorDuration.Validating += new System.ComponentModel.CancelEventHandler(this.ControlsValidating);
            // 
            // ultraLabelFlow
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.ultraLabelFlow.Appearance = appearance5;
            resources.ApplyResources(this.ultraLabelFlow, "ultraLabelFlow");
            this.ultraLabelFlow.Name = "ultraLabelFlow";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelFlow, ((bool)(resources.GetObject("ultraLabelFlow.ShowHelp"))));
            // 
            // ultraLabelDurationUnit
            // 
            resources.ApplyResources(this.ultraLabelDurationUnit, "ultraLabelDurationUnit");
            this.ultraLabelDurationUnit.Name = "ultraLabelDurationUnit";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelDurationUnit, ((bool)(resources.GetObject("ultraLabelDurationUnit.ShowHelp"))));
            // 
            // ultraLabelDuration
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.ultraLabelDuration.Appearance = appearance6;
            resources.ApplyResources(this.ultraLabelDuration, "ultraLabelDuration");
            this.ultraLabelDuration.Name = "ultraLabelDuration";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelDuration, ((bool)(resources.GetObject("ultraLabelDuration.ShowHelp"))));
            // 
            // ultraOptionSetPurge
            // 
            this.ultraOptionSetPurge.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetPurge, resources.GetString("ultraOptionSetPurge.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraOptionSetPurge, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetPurge.HelpNavigator"))));
            valueListItem1.DataValue = true;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = false;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            this.ultraOptionSetPurge.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetPurge.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetPurge, "ultraOptionSetPurge");
            this.ultraOptionSetPurge.Name = "ultraOptionSetPurge";
            this.helpProviderControlUI.SetShowHelp(this.ultraOptionSetPurge, ((bool)(resources.GetObject("ultraOptionSetPurge.ShowHelp"))));
            // 
            // ultraGroupBoxPrime
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ultraGroupBoxPrime, 2);
            this.ultraGroupBoxPrime.Controls.Add(this.ultraOptionSetPrime);
            resources.ApplyResources(this.ultraGroupBoxPrime, "ultraGroupBoxPrime");
            this.ultraGroupBoxPrime.Name = "ultraGroupBoxPrime";
            this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxPrime, ((bool)(resources.GetObject("ultraGroupBoxPrime.ShowHelp"))));
            // 
            // ultraOptionSetPrime
            // 
            this.ultraOptionSetPrime.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetPrime, resources.GetString("ultraOptionSetPrime.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraOptionSetPrime, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetPrime.HelpNavigator"))));
            valueListItem3.DataValue = true;
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            valueListItem4.DataValue = false;
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "";
            this.ultraOptionSetPrime.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.ultraOptionSetPrime.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetPrime, "ultraOptionSetPrime");
            this.ultraOptionSetPrime.Name = "ultraOptionSetPrime";
            this.helpProviderControlUI.SetShowHelp(this.ultraOptionSetPrime, ((bool)(resources.GetObject("ultraOptionSetPrime.ShowHelp"))));
            // 
            // ultraGroupBoxFastCompositionChange
            // 
            this.ultraGroupBoxFastCompositionChange.Controls.Add(this.ultraOptionSetFastCompositionChange);
            resources.ApplyResources(this.ultraGroupBoxFastCompositionChange, "ultraGroupBoxFastCompositionChange");
            this.ultraGroupBoxFastCompositionChange.Name = "ultraGroupBoxFastCompositionChange";
            this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxFastCompositionChange, ((bool)(resources.GetObject("ultraGroupBoxFastCompositionChange.ShowHelp"))));
            // 
            // ultraOptionSetFastCompositionChange
            // 
            resources.ApplyResources(this.ultraOptionSetFastCompositionChange, "ultraOptionSetFastCompositionChange");
            this.ultraOptionSetFastCompositionChange.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetFastCompositionChange, resources.GetString("ultraOptionSetFastCompositionChange.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraOptionSetFastCompositionChange, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetFastCompositionChange.HelpNavigator"))));
            valueListItem5.DataValue = true;
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem5.ForceApplyResources = "";
            valueListItem6.DataValue = false;
            resources.ApplyResources(valueListItem6, "valueListItem6");
            valueListItem6.ForceApplyResources = "";
            this.ultraOptionSetFastCompositionChange.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6});
            this.ultraOptionSetFastCompositionChange.ItemSpacingVertical = 11;
            this.ultraOptionSetFastCompositionChange.Name = "ultraOptionSetFastCompositionChange";
            this.helpProviderControlUI.SetShowHelp(this.ultraOptionSetFastCompositionChange, ((bool)(resources.GetObject("ultraOptionSetFastCompositionChange.ShowHelp"))));
            this.ultraOptionSetFastCompositionChange.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // purge
            // 
            this.purge.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.SetColumnSpan(this.purge, 2);
            resources.ApplyResources(this.purge, "purge");
            this.purge.MinimumSize = new System.Drawing.Size(544, 190);
            this.purge.Name = "purge";
            this.helpProviderControlUI.SetShowHelp(this.purge, ((bool)(resources.GetObject("purge.ShowHelp"))));
            this.purge.Validating += new System.ComponentModel.CancelEventHandler(this.purge_Validating);
            // 
            // ultraButtonHelp
            // 
            resources.ApplyResources(this.ultraButtonHelp, "ultraButtonHelp");
            this.ultraButtonHelp.Name = "ultraButtonHelp";
            this.helpProviderControlUI.SetShowHelp(this.ultraButtonHelp, ((bool)(resources.GetObject("ultraButtonHelp.ShowHelp"))));
            // 
            // ultraButtonCancel
            // 
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.helpProviderControlUI.SetShowHelp(this.ultraButtonCancel, ((bool)(resources.GetObject("ultraButtonCancel.ShowHelp"))));
            // 
            // ultraButtonOK
            // 
            resources.ApplyResources(this.ultraButtonOK, "ultraButtonOK");
            this.ultraButtonOK.Name = "ultraButtonOK";
            this.helpProviderControlUI.SetShowHelp(this.ultraButtonOK, ((bool)(resources.GetObject("ultraButtonOK.ShowHelp"))));
            // 
            // ultraGroupBoxWait
            // 
            resources.ApplyResources(this.ultraGroupBoxWait, "ultraGroupBoxWait");
            this.ultraGroupBoxWait.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded2;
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
            resources.ApplyResources(appearance19, "appearance19");
            this.ultraLabelWait.Appearance = appearance19;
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
            this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderControlUI.SetHelpKeyword(this.ultraPictureBoxColumnSwitchingValve10_1_2, resources.GetString("ultraPictureBoxColumnSwitchingValve10_1_2.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraPictureBoxColumnSwitchingValve10_1_2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.HelpNavigator"))));
            this.ultraPictureBoxColumnSwitchingValve10_1_2.Image = ((object)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.Image")));
            this.ultraPictureBoxColumnSwitchingValve10_1_2.ImageTransparentColor = System.Drawing.Color.White;
            this.ultraPictureBoxColumnSwitchingValve10_1_2.Name = "ultraPictureBoxColumnSwitchingValve10_1_2";
            this.helpProviderControlUI.SetShowHelp(this.ultraPictureBoxColumnSwitchingValve10_1_2, ((bool)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.ShowHelp"))));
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
            this.helpProviderControlUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prepPurge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sealWash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.automaticTurnOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPurge)).EndInit();
            this.ultraGroupBoxPurge.ResumeLayout(false);
            this.ultraGroupBoxPurge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCompositionA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCompositionD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCompositionC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorCompositionB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPurge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPrime)).EndInit();
            this.ultraGroupBoxPrime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPrime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxFastCompositionChange)).EndInit();
            this.ultraGroupBoxFastCompositionChange.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetFastCompositionChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.purge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSealWashRunMode)).EndInit();
            this.ultraGroupBoxSealWashRunMode.ResumeLayout(false);
            this.ultraGroupBoxSealWashRunMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboSealWashRunMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).EndInit();
            this.ultraGroupBoxWait.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraButton ultraButtonOK;
        private Infragistics.Win.Misc.UltraButton ultraButtonHelp;
		/// <summary>
		/// Shows the markers that ValidateInput sets; it is cleared at the start of each validation
		/// run.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errorProvider;
		/// <summary>
		/// Initialize changes the column spans in this table at runtime when sections are hidden or
		/// shown.
		/// </summary>
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		/// <summary>
		/// Its option set drives both the switch command sent by OnOkClicked and several pump-mode
		/// checks in ValidateInput.
		/// </summary>
		private PumpControl pumpControl;
		private System.Windows.Forms.HelpProvider helpProviderControlUI;
        private SealWash sealWash;
        private AutomaticTurnOn automaticTurnOn;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxWait;
        private Infragistics.Win.Misc.UltraLabel ultraLabelWait;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxColumnSwitchingValve10_1_2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPurge;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPrime;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetPrime;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetPurge;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDuration;
		private TallalorNumericEditor ultraNumericEditorDuration;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDurationUnit;
		private TallalorNumericEditor tallalorNumericEditorCompositionB;
        private Infragistics.Win.Misc.UltraLabel ultraLabelCompositionBUnit;
		private TallalorNumericEditor ultraNumericEditorFlow;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFlowUnit;
        private Infragistics.Win.Misc.UltraLabel ultraLabelCompositionA;
        private Infragistics.Win.Misc.UltraLabel ultraLabelFlow;
        private TallalorNumericEditor tallalorNumericEditorCompositionA;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelCompositionB;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxFastCompositionChange;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetFastCompositionChange;
        /// <summary>
        /// Nano purge panel; its data is loaded in OnDeviceSettingsChanged and its own
        /// ValidateInput is merged into the page result.
        /// </summary>
        private Purge purge;
        private PrepPurge prepPurge;
		private TallalorNumericEditor tallalorNumericEditorCompositionD;
		private Infragistics.Win.Misc.UltraLabel ultraLabelCompositionDUnit;
		private TallalorNumericEditor tallalorNumericEditorCompositionC;
		private Infragistics.Win.Misc.UltraLabel ultraLabelCompositionCUnit;
		private Infragistics.Win.Misc.UltraLabel ultraLabelCompositionD;
		private Infragistics.Win.Misc.UltraLabel ultraLabelCompositionC;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxSealWashRunMode;
        /// <summary>
        /// Bound to SealWashRunMode through the device settings source; Initialize sets its list
        /// source and column layout.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboSealWashRunMode;
    }
}
