/*
 * Configuration panel for a sampler module, built on LCConfigUIBase and filled with the controls
 * laid out in InitializeComponent. The constructor does four things in order. It creates a binding
 * source typed to SamplerConfig, builds the device-type list and help file name from the device
 * series, passes the communication controls to the base Initialize, and measures one height per
 * option row. OnCreateOptionBindings then points that binding source at the live config and binds
 * or hides each option row according to the device capabilities. It adds up the heights of the
 * rows it shows and uses the total to size the option group box, place the wellplate button and
 * set the scroll area. The syringe parse, seat capillary selection and syringe validation handlers
 * write user choices into ConfigBO.Config and rebuild dependent lists, while OnUpdateReadOnlyState
 * turns the whole panel on or off.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.Sampler.Resources;
using Agilent.DriverBase.DriverBaseBO;
using System.ComponentModel;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.RapidControl.Sampler
{
    /// <summary>
    /// Configuration User Interface for the Rapid Control Sampler Module
    /// </summary>
    public partial class ConfigUI : LCConfigUIBase
    {
        #region private members
        #region preset members
        /// <summary>
        /// Shared by every data binding in this panel. The constructor types it to SamplerConfig so
        /// bindings can be declared, and OnCreateOptionBindings swaps in the live config instance.
        /// It stays null when the constructor returns early inside the designer process.
        /// </summary>
        private BindingSource m_bindingSourceConfig = null;
        #endregion
        #region dynamic UI component locations
        /// <summary>
        /// Each of these row heights is measured once in the constructor as 3 plus the control's
        /// height plus its top and bottom margins. OnCreateOptionBindings adds the height of each
        /// row it shows. Until the constructor has measured them, all of them are 0.
        /// </summary>
        private int m_nUltraComboSyringeHeight;
        private int m_nUltraNumericEditorSeatCapillaryHeight;
        private int m_nUltraComboSeatCapillaryHeight;
        private int m_nUltraComboBackSeatCapillaryHeight;
        private int m_nUltraNumericEditorWaitTimeHeight;
        private int m_nTallalorNumericEditorLoopVolumeHeight;
        private int m_nTallalorNumericEditorBackLoopVolumeHeight;
        private int m_nUltraNumericEditorMaxInjectionVolumeHeight;
        private int m_nUltraNumericEditorMaxInjectionBackVolumeHeight;
        private int m_nUltraCheckEditorExternalContactsHeight;
        private int m_nUltraGroupBoxBCDUsageHeight;
        private int m_nUltraGroupBoxBCDFormatHeight;
        private int m_nUltraCheckEditorThermostatHeight;
        private int m_nUltraCheckEditorThermostatControlledByMethodHeight;
        private int m_nUltraCheckEditorFlexCubeInstalledHeight;
        private int m_nUltraCheckEditorRinseValveHeight;
        private int m_nUltraCheckEditorRinseValveEnabledHeight;
        private int m_nUltraCheckEditorExternalTrayHeight;
        #endregion
        #endregion

        #region protected members
        #region protected properties
        /// <summary>
        /// Hides the base property and casts the base config object to the sampler type. The cast
        /// throws if the base holds any other type.
        /// </summary>
        protected SamplerConfigBO ConfigBO { get { return (SamplerConfigBO)base.ConfigBO; } }

        /// <summary>returns the module BO service instance</summary>
        protected override IBOService BOService
        {
            get
            {
                // The global:: prefix makes name lookup start at the root namespace rather than
                // from this class's namespace.
                return global::Agilent.LCDrivers.Sampler.BusinessObjects.Services.Service;
            }
        }
        #endregion

        #region protected methods
        /// <summary>
        /// The base services are registered first, so the storage service lookup below can find one
        /// the base added.
        /// </summary>
        protected override void OnAddServices(ServiceProvider provider)
        {
            base.OnAddServices(provider);
            // this needs to be added on, because some ConfigUI/CmdTarget views require the WellPlateService embedded into the ServiceProvider already.
            IDriverStorageService storageService = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));
            // The well plate service wraps whatever the provider returned for
            // IDriverStorageService, which is a null reference if none was registered.
            provider.Add(typeof(IWellPlateService), new WellPlateService(storageService));
        }

        /// <summary>
        /// Points F1 help for the panel and its option controls at ALS or non-ALS topics. The
        /// choice uses the same IsAls capability that the constructor uses to pick the panel's main
        /// help keyword. Only the non-ALS branch also sets a keyword for the FlexCube checkbox.
        /// </summary>
        private void UpdateSamplerHelpInfo()
        {
            if (ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsAls)
            {
                this.helpProviderConfigUI.SetHelpKeyword(this, "LC_ALS_Config.htm");
                this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBox1, "LC_ALS_Config.htm");
                this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxOptions, "LC_ALS_Config_Options.htm");
                this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorExternalContacts, "LC_ALS_Config_Options.htm");
                this.helpProviderConfigUI.SetHelpKeyword(this.ultraOptionSetBCDUsage, "LC_ALS_Config_Options.htm");
                this.helpProviderConfigUI.SetHelpKeyword(this.ultraOptionSetBCDFormat, "LC_ALS_Config_Options.htm");
                this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorThermostat, "LC_ALS_Config_Options.htm");
                this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorRinseValve, "LC_ALS_Config_Options.htm");
                this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorRinseValveEnabled, "LC_ALS_Config_Options.htm");
                this.helpProviderConfigUI.SetHelpKeyword(this.ultraComboSyringe, "LC_ALS_Config_Options.htm");
                this.helpProviderConfigUI.SetHelpKeyword(this.ultraComboSeatCapillary, "LC_ALS_Config_Options.htm");
                this.helpProviderConfigUI.SetHelpKeyword(this.ultraNumericEditorWaitTime, "LC_ALS_Config_Options.htm");
                this.helpProviderConfigUI.SetHelpKeyword(this.ultraNumericEditorMaxInjectionVolume, "LC_ALS_Config_Options.htm");
                this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorExternalTray, "LC_ALS_Config_Options.htm");
            }
            else
            {
                this.helpProviderConfigUI.SetHelpKeyword(this, "LC_HiPALS_Config.htm");
                this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBox1, "LC_HiPALS_Config.htm");
                this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxOptions, "LC_HiPALS_Config_Options.htm");
                this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorExternalContacts, "LC_HiPALS_Config_Options.htm");
                this.helpProviderConfigUI.SetHelpKeyword(this.ultraOptionSetBCDUsage, "LC_HiPALS_Config_Options.htm");
                this.helpProviderConfigUI.SetHelpKeyword(this.ultraOptionSetBCDFormat, "LC_HiPALS_Config_Options.htm");
                this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorThermostat, "LC_HiPALS_Config_Options.htm");
                this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorRinseValve, "LC_HiPALS_Config_Options.htm");
                this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorRinseValveEnabled, "LC_HiPALS_Config_Options.htm");
                this.helpProviderConfigUI.SetHelpKeyword(this.ultraComboSyringe, "LC_HiPALS_Config_Options.htm");
                this.helpProviderConfigUI.SetHelpKeyword(this.ultraComboSeatCapillary, "LC_HiPALS_Config_Options.htm");
                this.helpProviderConfigUI.SetHelpKeyword(this.ultraNumericEditorWaitTime, "LC_HiPALS_Config_Options.htm");
                this.helpProviderConfigUI.SetHelpKeyword(this.ultraNumericEditorMaxInjectionVolume, "LC_HiPALS_Config_Options.htm");
                this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorExternalTray, "LC_HiPALS_Config_Options.htm");
                this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorFlexCubeInstalled, "LC_HiPALS_Config_Options.htm");
            }
        }

        /// <summary>
        /// The method is one long chain of capability checks, each of which binds or hides its own
        /// row.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        protected override void OnCreateOptionBindings()
        {
            /*update UI from config*/
            base.OnCreateOptionBindings();

            // Running total of the heights of the option rows shown in this pass. It later becomes
            // the option group box height and sets the wellplate button's vertical position.
            int nExpectedSize = 0;
            // Replaces the type-only data source from the constructor with the live config object.
            // Every binding created below reads from and writes to this instance.
            m_bindingSourceConfig.DataSource = this.ConfigBO.Config;

            //suspend layout while updating
            tableLayoutPanel.SuspendLayout();

            #region Button Syringe
            // Every section clears its control's old bindings before adding new ones. Because this
            // method can run more than once, re-adding a binding for a property that is already
            // bound would fail or leave duplicates.
            ultraComboSyringe.DataBindings.Clear();
            // The combo is filled from a list built from the current config, showing its
            // DisplayText column and storing its Value column.
            ultraComboSyringe.DataSource = SamplerConfig.GetSyringeVolumeStringList(ConfigBO.Config);
            ultraComboSyringe.DisplayMember = "DisplayText";
            ultraComboSyringe.ValueMember = "Value";
            // The binding is two-way and writes on each change. Its Parse handler runs when the
            // combo value is converted back for UISyringeVolume, and that handler also updates the
            // loop and seat capillary settings.
            Binding syringeComboBinding = new Binding("Value", m_bindingSourceConfig, "UISyringeVolume", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraComboSyringe.DataBindings.Add(syringeComboBinding);
            syringeComboBinding.Parse += new ConvertEventHandler(SyringeCombo_Parse);
            // The syringe row is always shown, so its height is always counted.
            nExpectedSize += m_nUltraComboSyringeHeight;
            // This step needs the list to expose at least two columns. It widens the first column
            // to the combo's width and hides the second column and the headers, so the drop-down
            // shows only the display text.
            ultraComboSyringe.DisplayLayout.Bands[0].Columns[0].Width = ultraComboSyringe.Width;
            ultraComboSyringe.DisplayLayout.Bands[0].Columns[1].Hidden = true;
            ultraComboSyringe.DisplayLayout.Bands[0].ColHeadersVisible = false;
            ultraComboSyringe.Visible = true;
            #endregion

            #region Numeric Edit SeatCapillary
            // ALS devices get a free numeric seat capillary entry bound to SeatCapillary. Other
            // devices get the drop-down in the next section, so for any device exactly one of
            // these two rows is shown.
            if (ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsAls)
            {
                ultraNumericEditorSeatCapillary.DataBindings.Clear();
                Binding binding = new Binding("Value", m_bindingSourceConfig, "SeatCapillary", true, DataSourceUpdateMode.OnPropertyChanged);
                ultraNumericEditorSeatCapillary.DataBindings.Add(binding);
                ultraNumericEditorSeatCapillary.Visible = true;
                ultraLabelSeatCapillaryEditable.Visible = true;
                ultraLabelSeatCapillaryEditableUnit.Visible = true;
                nExpectedSize += m_nUltraNumericEditorSeatCapillaryHeight;
            }
            else
            {
                ultraLabelSeatCapillaryEditable.Visible = false;
                ultraLabelSeatCapillaryEditableUnit.Visible = false;
                ultraNumericEditorSeatCapillary.Visible = false;
                ultraNumericEditorSeatCapillary.DataBindings.Clear();
            }
            #endregion

            #region Button SeatCapillary
            // This check mirrors the one above: on ALS devices the seat capillary combo is cleared
            // and hidden, and on other devices it is filled and bound to UISeatCapillary.
            if (ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsAls)
            {
                ultraComboSeatCapillary.DataBindings.Clear();
                ultraComboSeatCapillary.Visible = false;
                ultraLabelSeatCapillary.Visible = false;
                ultraLabelSeatCapillaryUnit.Visible = false;
            }
            else
            {
                ultraComboSeatCapillary.DataBindings.Clear();
                ultraComboSeatCapillary.DataSource = SamplerConfig.GetSeatCapillaryStringList(ConfigBO.Config);
                ultraComboSeatCapillary.DisplayMember = "DisplayText";
                ultraComboSeatCapillary.ValueMember = "Value";
                ultraComboSeatCapillary.DataBindings.Add(new Binding("Value", m_bindingSourceConfig, "UISeatCapillary", true, DataSourceUpdateMode.OnPropertyChanged));

                // On dual-loop devices this combo is the front seat, with the back seat combo
                // below. The label changes so the two can be told apart.
                if (ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsDualLoop)
                {
                    ultraLabelSeatCapillary.Text = DriverResources.String_FrontSeatCapillary;
                }
                else
                {
                    ultraLabelSeatCapillary.Text = DriverResources.String_SeatCapillary;
                }
                
                ultraComboSeatCapillary.DisplayLayout.Bands[0].Columns[0].Width = ultraComboSeatCapillary.Width;
                ultraComboSeatCapillary.DisplayLayout.Bands[0].Columns[1].Hidden = true;
                ultraComboSeatCapillary.DisplayLayout.Bands[0].ColHeadersVisible = false;
                ultraComboSeatCapillary.Visible = true;
                ultraLabelSeatCapillary.Visible = true;
                ultraLabelSeatCapillaryUnit.Visible = true;
                nExpectedSize += m_nUltraComboSeatCapillaryHeight;
            }
            #endregion

            #region Button BackSeatCapillary
            // The back seat capillary combo uses the same list builder as the front combo but
            // binds to UIBackSeatCapillary. It appears only on dual-loop devices.
            if (ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsDualLoop)
            {
                ultraComboBackSeatCapillary.DataBindings.Clear();
                ultraComboBackSeatCapillary.DataSource = SamplerConfig.GetSeatCapillaryStringList(ConfigBO.Config);
                ultraComboBackSeatCapillary.DisplayMember = "DisplayText";
                ultraComboBackSeatCapillary.ValueMember = "Value";
                ultraComboBackSeatCapillary.DataBindings.Add(new Binding("Value", m_bindingSourceConfig, "UIBackSeatCapillary", true, DataSourceUpdateMode.OnPropertyChanged));
                ultraComboBackSeatCapillary.DisplayLayout.Bands[0].Columns[0].Width = ultraComboBackSeatCapillary.Width;
                ultraComboBackSeatCapillary.DisplayLayout.Bands[0].Columns[1].Hidden = true;
                ultraComboBackSeatCapillary.DisplayLayout.Bands[0].ColHeadersVisible = false;
                ultraComboBackSeatCapillary.Visible = true;
                ultraLabelBackSeatCapillary.Visible = true;
                ultraLabelBackSeatCapillaryUnit.Visible = true;
                nExpectedSize += m_nUltraComboBackSeatCapillaryHeight;
            }
            else
            {
                ultraComboBackSeatCapillary.DataBindings.Clear();
                ultraLabelBackSeatCapillary.Visible = false;
                ultraComboBackSeatCapillary.Visible = false;
                ultraLabelBackSeatCapillaryUnit.Visible = false;
            }
            #endregion

            #region Numeric edit WaitTimeSecs
            // The wait time row is shown only on ALS devices.
            if (ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsAls)
            {
                ultraNumericEditorWaitTime.DataBindings.Clear();
                ultraNumericEditorWaitTime.DataBindings.Add(new Binding("Value", m_bindingSourceConfig, "WaitTime", true, DataSourceUpdateMode.OnPropertyChanged));
                // Whether the editor is enabled follows WaitTimeSpecified. Update mode Never makes
                // this binding one-way, so toggling the control never writes back to the config.
                ultraNumericEditorWaitTime.DataBindings.Add(new Binding("Enabled", m_bindingSourceConfig, "WaitTimeSpecified", true, DataSourceUpdateMode.Never));
                ultraNumericEditorWaitTime.Visible = true;
                nExpectedSize += m_nUltraNumericEditorWaitTimeHeight;
                ultraLabelWaitTime.Visible = true;
                ultraLabelWaitTimeUnit.Visible = true;
            }
            else
            {
                ultraNumericEditorWaitTime.DataBindings.Clear();
                ultraNumericEditorWaitTime.Visible = false;
                ultraLabelWaitTime.Visible = false;
                ultraLabelWaitTimeUnit.Visible = false;
            }
            #endregion

            #region Numeric edit Loop Volume
            // On dual-loop devices, the loop volume editor takes both its input mask and its unit
            // label from the config. This lets the number format change with the loop capillary.
            if (ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsDualLoop)
            {
                // The mask and unit follow the config, so they are bound one way; the value
                // binding is two-way. Old bindings are cleared first, as in the other sections.
                tallalorNumericEditorLoopVolume.DataBindings.Clear();
                ultraLabelLoopVolumeUnit.DataBindings.Clear();
                tallalorNumericEditorLoopVolume.DataBindings.Add(new Binding("MaskInput", m_bindingSourceConfig, "LoopCapillary_InputMask", true, DataSourceUpdateMode.Never));
                tallalorNumericEditorLoopVolume.DataBindings.Add(new Binding("Value", m_bindingSourceConfig, "LoopCapillary", true, DataSourceUpdateMode.OnPropertyChanged));
                ultraLabelLoopVolumeUnit.DataBindings.Add(new Binding("Text", m_bindingSourceConfig, "LoopCapillary_Unit", true, DataSourceUpdateMode.Never));
                ultraLabelLoopVolume.Visible = true;
                tallalorNumericEditorLoopVolume.Visible = true;
                nExpectedSize += m_nTallalorNumericEditorLoopVolumeHeight;
                ultraLabelLoopVolumeUnit.Visible = true;
            }
            else
            {
                tallalorNumericEditorLoopVolume.DataBindings.Clear();
                ultraLabelLoopVolumeUnit.DataBindings.Clear();
                ultraLabelLoopVolume.Visible = false;
                tallalorNumericEditorLoopVolume.Visible = false;
                ultraLabelLoopVolumeUnit.Visible = false;
            }
            #endregion

            #region Numeric edit Back Loop Volume
            // This is the same pattern as the front loop, bound to the BackLoopCapillary
            // properties.
            if (ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsDualLoop)
            {
                tallalorNumericEditorBackLoopVolume.DataBindings.Clear();
                ultraLabelBackLoopVolumeUnit.DataBindings.Clear();
                tallalorNumericEditorBackLoopVolume.DataBindings.Add(new Binding("MaskInput", m_bindingSourceConfig, "BackLoopCapillary_InputMask", true, DataSourceUpdateMode.Never));
                tallalorNumericEditorBackLoopVolume.DataBindings.Add(new Binding("Value", m_bindingSourceConfig, "BackLoopCapillary", true, DataSourceUpdateMode.OnPropertyChanged));
                ultraLabelBackLoopVolumeUnit.DataBindings.Add(new Binding("Text", m_bindingSourceConfig, "BackLoopCapillary_Unit", true, DataSourceUpdateMode.Never));
                ultraLabelBackLoopVolume.Visible = true;
                tallalorNumericEditorBackLoopVolume.Visible = true;
                nExpectedSize += m_nTallalorNumericEditorBackLoopVolumeHeight;
                ultraLabelBackLoopVolumeUnit.Visible = true;
            }
            else
            {
                tallalorNumericEditorBackLoopVolume.DataBindings.Clear();
                ultraLabelBackLoopVolumeUnit.DataBindings.Clear();
                ultraLabelBackLoopVolume.Visible = false;
                tallalorNumericEditorBackLoopVolume.Visible = false;
                ultraLabelBackLoopVolumeUnit.Visible = false;
            }	    
            #endregion

            #region Numeric edit MaxInjectionVolume
            // The max injection volume row is always bound and counted. It is display-only,
            // because the editor is read-only and the binding never writes back.
            ultraNumericEditorMaxInjectionVolume.DataBindings.Clear();
            ultraNumericEditorMaxInjectionVolume.DataBindings.Add(new Binding("Value", m_bindingSourceConfig, "MaxInjectionVolume", true, DataSourceUpdateMode.Never));
            nExpectedSize += m_nUltraNumericEditorMaxInjectionVolumeHeight;

            // Dual-loop devices show a second read-only max volume row. Both labels are renamed to
            // lower and upper loop. Otherwise the first label goes back to the plain max injection
            // volume text, because the same control may have been relabelled on an earlier pass.
            if (ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsDualLoop)
            {
                ultraNumericEditorMaxInjectionBackVolume.DataBindings.Clear();
                ultraNumericEditorMaxInjectionBackVolume.DataBindings.Add(new Binding("Value", m_bindingSourceConfig, "MaxInjectionVolumeBack", true, DataSourceUpdateMode.Never));
                ultraNumericEditorMaxInjectionBackVolume.Visible = true;
                ultraLabelMaxInjectionVolumeBack.Visible = true;
                ultraLabelMaxInjectionVolumeBackUnit.Visible = true;
                nExpectedSize += m_nUltraNumericEditorMaxInjectionBackVolumeHeight;
                ultraLabelMaxInjectionVolume.Text = DriverResources.String_MaxInjectionVolumeLowerLoop;
                ultraLabelMaxInjectionVolumeBack.Text = DriverResources.String_MaxInjectionVolumeUpperLoop;
            }
            else
            {
                ultraNumericEditorMaxInjectionBackVolume.DataBindings.Clear();
                ultraNumericEditorMaxInjectionBackVolume.Visible = false;
                ultraLabelMaxInjectionVolume.Text = DriverResources.String_MaxInjectionVolume;
                ultraLabelMaxInjectionVolumeBack.Visible = false;
                ultraLabelMaxInjectionVolumeBackUnit.Visible = false;
            }
            #endregion

            #region Check External Contacts
            // When the external contacts board is supported, three rows appear together: the
            // install checkbox and the BCD usage and BCD format option sets. Each option set is
            // enabled only while IsExternalContactsBoardInstalled is true.
            if (ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsExternalContactsBoardSupported)
            {
                ultraCheckEditorExternalContacts.DataBindings.Clear();
                ultraCheckEditorExternalContacts.DataBindings.Add("Checked", m_bindingSourceConfig, "IsExternalContactsBoardInstalled", true, DataSourceUpdateMode.OnPropertyChanged);

                /*Radio bdn External Contacts*/
                ultraOptionSetBCDUsage.DataBindings.Clear();
                ultraOptionSetBCDUsage.DataSource = SamplerConfig.GetBCDUsageEnumStringList();
                ultraOptionSetBCDUsage.DisplayMember = "DisplayText";
                ultraOptionSetBCDUsage.ValueMember = "Value";
                ultraOptionSetBCDUsage.DataBindings.Add(new Binding("Value", m_bindingSourceConfig, "BCDUsage", true, DataSourceUpdateMode.OnPropertyChanged));
                // This overload of DataBindings.Add builds the Binding itself. Update mode Never
                // keeps it one-way.
                ultraOptionSetBCDUsage.DataBindings.Add("Enabled", m_bindingSourceConfig, "IsExternalContactsBoardInstalled", true, System.Windows.Forms.DataSourceUpdateMode.Never);

                /*Radio bdn BCD Format*/
                ultraOptionSetBCDFormat.DataBindings.Clear();
                ultraOptionSetBCDFormat.DataSource = SamplerConfig.GetBCDFormatEnumStringList();
                ultraOptionSetBCDFormat.DisplayMember = "DisplayText";
                ultraOptionSetBCDFormat.ValueMember = "Value";
                ultraOptionSetBCDFormat.DataBindings.Add(new Binding("Value", m_bindingSourceConfig, "BCDFormat", true, DataSourceUpdateMode.OnPropertyChanged));
                ultraOptionSetBCDFormat.DataBindings.Add("Enabled", m_bindingSourceConfig, "IsExternalContactsBoardInstalled", true, System.Windows.Forms.DataSourceUpdateMode.Never);

                ultraCheckEditorExternalContacts.Visible = true;
                nExpectedSize += m_nUltraCheckEditorExternalContactsHeight;
                ultraOptionSetBCDUsage.Visible = true;
                ultraGroupBoxBCDUsage.Visible = true;
                nExpectedSize += m_nUltraGroupBoxBCDUsageHeight;
                ultraOptionSetBCDFormat.Visible = true;
                ultraGroupBoxBCDFormat.Visible = true;
                nExpectedSize += m_nUltraGroupBoxBCDFormatHeight;
            }
            else
            {
                // Checked is cleared before the bindings are removed. If a binding from an earlier
                // pass is still attached with OnPropertyChanged, this false value goes through it
                // into IsExternalContactsBoardInstalled. Clearing the bindings first would change
                // only the control.
                this.ultraCheckEditorExternalContacts.Checked = false;
                ultraCheckEditorExternalContacts.DataBindings.Clear();
                ultraOptionSetBCDUsage.DataBindings.Clear();
                ultraOptionSetBCDFormat.DataBindings.Clear();
                ultraCheckEditorExternalContacts.Visible = false;
                ultraGroupBoxBCDUsage.Visible = false;
                ultraOptionSetBCDUsage.Visible = false;
                ultraOptionSetBCDFormat.Visible = false;
                ultraGroupBoxBCDFormat.Visible = false;
            }
            #endregion
            
            #region Check Thermostat
            // The thermostat rows come in a pair: the installed checkbox, and a
            // controlled-by-method checkbox that is enabled through
            // IsThermostatControlledByMethodSpecified.
            if (ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsThermostatSupported)
            {
                ultraCheckEditorThermostat.DataBindings.Clear();
                ultraCheckEditorThermostat.DataBindings.Add("Checked", m_bindingSourceConfig, "IsThermostatInstalled", true, DataSourceUpdateMode.OnPropertyChanged);
                ultraCheckEditorThermostat.Visible = true;
                nExpectedSize += m_nUltraCheckEditorThermostatHeight;
                ultraCheckEditorThermostatControlledByMethod.DataBindings.Clear();
                // Unlike the other Enabled bindings in this method, this one uses
                // OnPropertyChanged rather than Never.
                ultraCheckEditorThermostatControlledByMethod.DataBindings.Add("Enabled", m_bindingSourceConfig, "IsThermostatControlledByMethodSpecified", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
                ultraCheckEditorThermostatControlledByMethod.DataBindings.Add("Checked", m_bindingSourceConfig, "IsThermostatControlledByMethod", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
                ultraCheckEditorThermostatControlledByMethod.Visible = true;
                nExpectedSize += m_nUltraCheckEditorThermostatControlledByMethodHeight;
            }
            else
            {
                // The same clear-then-unbind order as the external contacts branch, applied to
                // both thermostat checkboxes.
                this.ultraCheckEditorThermostat.Checked = false;
                ultraCheckEditorThermostat.DataBindings.Clear();
                ultraCheckEditorThermostat.Visible = false;
                this.ultraCheckEditorThermostatControlledByMethod.Checked = false;
                ultraCheckEditorThermostatControlledByMethod.DataBindings.Clear();
                ultraCheckEditorThermostatControlledByMethod.Visible = false;
            }
            #endregion

            #region Check External Tray 
            // The external tray checkbox is shown and bound to IsExternalTrayInstalled only when
            // the capability is reported.
            if (ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsExternalTraySupported)
            {
                ultraCheckEditorExternalTray.DataBindings.Clear();
                ultraCheckEditorExternalTray.DataBindings.Add("Checked", m_bindingSourceConfig, "IsExternalTrayInstalled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
                ultraCheckEditorExternalTray.Visible = true;
                nExpectedSize += m_nUltraCheckEditorExternalTrayHeight;
            }
            else
            {
                // Here Checked is cleared while any old binding is still attached, before the
                // control is hidden and unbound.
                this.ultraCheckEditorExternalTray.Checked = false;
                ultraCheckEditorExternalTray.Visible = false;
                ultraCheckEditorExternalTray.DataBindings.Clear();
            }
            #endregion

            #region Check Rinse Valve 
            // The rinse valve rows come in a pair. The enabled checkbox can only be used while
            // RinseValveInstalled is true, through a one-way Enabled binding.
            if (ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsRinseValveSupported)
            {
                ultraCheckEditorRinseValve.DataBindings.Clear();
                ultraCheckEditorRinseValveEnabled.DataBindings.Clear();
                ultraCheckEditorRinseValve.DataBindings.Add("Checked", m_bindingSourceConfig, "RinseValveInstalled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
                ultraCheckEditorRinseValve.Visible = true;
                nExpectedSize += m_nUltraCheckEditorRinseValveHeight;
                ultraCheckEditorRinseValveEnabled.DataBindings.Add("Checked", m_bindingSourceConfig, "RinseValveEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
                ultraCheckEditorRinseValveEnabled.DataBindings.Add("Enabled", m_bindingSourceConfig, "RinseValveInstalled", true, System.Windows.Forms.DataSourceUpdateMode.Never);
                ultraCheckEditorRinseValveEnabled.Visible = true;
                nExpectedSize += m_nUltraCheckEditorRinseValveEnabledHeight;
            }
            else
            {
                // Both rinse valve checkboxes are reset to unchecked before their bindings are
                // cleared, in the same order as the other unsupported branches.
                this.ultraCheckEditorRinseValve.Checked = false;
                ultraCheckEditorRinseValve.Visible = false;
                this.ultraCheckEditorRinseValveEnabled.Checked = false;
                ultraCheckEditorRinseValveEnabled.Visible = false;
                ultraCheckEditorRinseValve.DataBindings.Clear();
                ultraCheckEditorRinseValveEnabled.DataBindings.Clear();
            }
            #endregion

            #region Check FlexCube installed
            // The FlexCube row follows the same show-and-bind or clear-and-hide pattern as the
            // other optional checkboxes.
            if (ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsFlexCubeExtensionSupported)
            {
                ultraCheckEditorFlexCubeInstalled.DataBindings.Clear();
                ultraCheckEditorFlexCubeInstalled.DataBindings.Add("Checked", m_bindingSourceConfig, "FlexCubeInstalled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
                ultraCheckEditorFlexCubeInstalled.Visible = true;
                nExpectedSize += m_nUltraCheckEditorFlexCubeInstalledHeight;
            }
            else
            {
                this.ultraCheckEditorFlexCubeInstalled.Checked = false;
                ultraCheckEditorFlexCubeInstalled.Visible = false;
                ultraCheckEditorFlexCubeInstalled.DataBindings.Clear();
            }
            #endregion

            #region Button Wellplates

            // The wellplate editor button is offered only for the three sampler types listed. For
            // any other type it stays hidden.
            switch (ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType)
            {
                case SamplerDeviceTypeEnum.G1367A:
                case SamplerDeviceTypeEnum.G1377A:
                case SamplerDeviceTypeEnum.G2258A:
                    ultraButtonWellplates.Visible = true;
                    // The button keeps its X position and is placed 6 pixels below the bottom of
                    // the option rows. For example, if the group box is at Y = 120 and the rows
                    // total 210, the button goes to Y = 336.
                    ultraButtonWellplates.Location = new System.Drawing.Point( ultraButtonWellplates.Location.X, this.ultraGroupBoxOptions.Location.Y + nExpectedSize + 6 );
                    break;
                // A hidden button still adds its Height to the scroll size computed below.
                default:
                    ultraButtonWellplates.Visible = false;
                    break;
            }
            #endregion

            #region Update Groupbox height and 
            // Sets the group box to exactly the summed row heights, so hidden rows leave no gap.
            // For example, a dual-loop, non-ALS device with every capability off shows seven rows:
            // syringe, seat, back seat, loop, back loop, max and max back. At 30 pixels each, that
            // gives a height of 210.
            this.ultraGroupBoxOptions.Height = nExpectedSize;
            // The vertical scroll extent is the communication box, plus the options box, plus the
            // button height, plus 30 pixels of slack. The existing width is kept.
            this.AutoScrollMinSize = new System.Drawing.Size( this.AutoScrollMinSize.Width,  ultraGroupBoxCommunication.Height + ultraGroupBoxOptions.Height + ultraButtonWellplates.Height + 30 );
            #endregion

            //resume layout
            tableLayoutPanel.ResumeLayout();
            // Forces every bound control to reload from the new data source. The true argument
            // also signals a schema change, because the source switched from a type to an
            // instance.
            m_bindingSourceConfig.ResetBindings(true);
        }

        /// <summary>
        /// Runs while a new syringe choice is converted back into the config. e.Value is unboxed to
        /// SyringeVolumeEnum, so any other type, or null, throws here. After storing
        /// UISyringeVolume, it looks up the syringe capabilities by Config.SyringeVolume. It then
        /// always resets LoopCapillary to that syringe's default. The seat capillary is kept only
        /// if the syringe supports it.
        /// </summary>
        private void SyringeCombo_Parse(object sender, ConvertEventArgs e)
        {
            // e.Value should be SyringeVolumeEnum
            SyringeVolumeEnum requestedSyringe = (SyringeVolumeEnum)e.Value;

            // DO NOT CACHE: cache will fall out of sync (or we will need to do the caching in the BO)
            //   queriesBO for supported syringe/capillaries
            ConfigBO.Config.UISyringeVolume = requestedSyringe;

            // find the Capillaries available for the Syringe
            SupportedSyringeType capInfo = ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.SyringeCapabilities(ConfigBO.Config.SyringeVolume);
        
            // set the default loop capillary
            ConfigBO.Config.LoopCapillary = capInfo.DefaultLoopVolume;

            // check if binding to seat capillary, if not then set to default seat cap
            if (!capInfo.SupportedSeatCapillaryVolume.Contains(ConfigBO.Config.SeatCapillary))
            {
                // For example, if the current seat capillary is not in the new syringe's supported
                // list, it falls back to the syringe's default seat volume.
                ConfigBO.Config.SeatCapillary = capInfo.DefaultSeatVolume;
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303")]
        protected override void OnUpdateReadOnlyState()
        {
            base.OnUpdateReadOnlyState();
            // The panel is disabled as a whole in read-only mode, which also blocks its child
            // controls.
            if (this.ReadOnly)
            {
                this.Enabled = false;
            }
            else
            {
                this.Enabled = true;
            }
        }
        #endregion

        #endregion

        #region public methods

        /*constructor takes no arguments*/
        public ConfigUI() : this("G1313A")
        {
            ;
        }

        /// <summary>
        /// Sets up the controls, then stops early when running inside the Visual Studio process. In
        /// that case the binding source and the measured heights are never set. Outside the
        /// designer, ConfigBO.Config must already be available once the base constructor has run,
        /// since it is read right away.
        /// </summary>
        public ConfigUI(string moduleID)
            : base(moduleID)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Visual Studio will crash if we attempt to go any further, so just return.
            if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.CompareTo("devenv") == 0)
            {
                return;
            }

            // The binding source is first given the SamplerConfig type as its data source. This
            // lets bindings be described by property name before a config instance is attached in
            // OnCreateOptionBindings.
            m_bindingSourceConfig = CreateBindingSource();
            m_bindingSourceConfig.DataSource = typeof(SamplerConfig);

            #region Device type preparation
            // Passed to Initialize as a flag that is true only for the G1100 series.
            bool doProcsForAriesSamplers = ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.G1100Series;

            #region Prepare the list of ModuleFriendlyNames for mapping UI Images
            // The module names collected here are handed to Initialize. For G1200-series devices
            // the list depends on the sampler type, for G1100-series devices it holds only the
            // config's ModuleType, and for any other series it stays empty.
            List<string> DeviceTypeList = new List<string>();
            if (ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.G1200Series)
            {
                switch (ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.SamplerDeviceType)
                {
                    case SamplerDeviceTypeEnum.G1313A:
                        DeviceTypeList.Add("G1313A");
                        DeviceTypeList.Add("G1329A");
                        DeviceTypeList.Add("G1329B");
                        DeviceTypeList.Add("G4303A");
                        break;
                    case SamplerDeviceTypeEnum.G2258A:
                    case SamplerDeviceTypeEnum.G2260A:
                        DeviceTypeList.Add("G2258A");
                        DeviceTypeList.Add("G2260A");
                        break;
                    case SamplerDeviceTypeEnum.G1389A:
                        DeviceTypeList.Add("G1389A");
                        break;
                    case SamplerDeviceTypeEnum.G1367A:
                        DeviceTypeList.Add("G1367A");
                        DeviceTypeList.Add("G1367B");
                        DeviceTypeList.Add("G1367C");
                        DeviceTypeList.Add("G1367D");
                        DeviceTypeList.Add("G1367E");
                        DeviceTypeList.Add("G4226A");
                        DeviceTypeList.Add("G5667A");
                        break;
                    case SamplerDeviceTypeEnum.G1377A:
                        DeviceTypeList.Add("G1377A");
                        break;
                    // Unknown G1200 sampler types leave the list empty and only write a debug log
                    // entry naming the module type and serial number.
                    default:
                        CustomLogger.AddDebugLog(string.Format("No LC11001200 DeviceTypeEnum entry found in InitDeviceCombo for {0}", this.ConfigBO.Config.ModuleType + ":" + this.ConfigBO.Config.SerialNumber), LoggingPriorities.Debug);
                        break;
                }
            }
            else if (ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.G1100Series)
            {
                DeviceTypeList.Add(this.ConfigBO.Config.ModuleType); 
            }
            #endregion Prepare the list of ModuleFriendlyNames for mapping UI Images
            #endregion Device type preparation

            // The help file name depends only on the series: one name for G1100 and another for
            // every other series. The main help keyword depends on IsAls, matching the topics that
            // UpdateSamplerHelpInfo uses.
            string compatibleUIFilename = ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.G1100Series ? "RC1120SamplerEnu.chm" : "RC1200SamplerEnu.chm";
            string helpKeyword = ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsAls ? "LC_ALS_Config.htm" : "LC_HiPALS_Config.htm"; 
            // The base class receives the help provider and the communication group's editors,
            // labels and connection button, along with the device list.
            Initialize(doProcsForAriesSamplers, helpProviderConfigUI, compatibleUIFilename, helpKeyword, ultraTextEditorDeviceName, ultraLabelTypeID, ultraComboTypeID, ultraLabelSerialNumber, ultraTextEditorSerialNumber, ultraLabelFirmwareRevision, ultraTextEditorFirmwareRevision, ultraButtonConnectionSettings, DeviceTypeList);

            #region Dynamic UI Element heights/sizes
            // The per-control help keywords are applied after Initialize.
            this.UpdateSamplerHelpInfo();
            // Heights are taken right after the controls are built and before
            // OnCreateOptionBindings hides any row. For example, a combo 21 pixels high with
            // 3-pixel top and bottom margins counts as 3 + 21 + 3 + 3 = 30.
            m_nUltraComboSyringeHeight = 3 + ultraComboSyringe.Height + ultraComboSyringe.Margin.Top + ultraComboSyringe.Margin.Bottom ;
            m_nUltraNumericEditorSeatCapillaryHeight = 3 + ultraNumericEditorSeatCapillary.Height + ultraNumericEditorSeatCapillary.Margin.Top + ultraNumericEditorSeatCapillary.Margin.Bottom;
            m_nUltraComboSeatCapillaryHeight = 3 + ultraComboSeatCapillary.Height + ultraComboSeatCapillary.Margin.Top + ultraComboSeatCapillary.Margin.Bottom;
            m_nUltraComboBackSeatCapillaryHeight = 3 + ultraComboBackSeatCapillary.Height + ultraComboBackSeatCapillary.Margin.Top + ultraComboBackSeatCapillary.Margin.Bottom;
            m_nUltraNumericEditorWaitTimeHeight = 3 + ultraNumericEditorWaitTime.Height + ultraNumericEditorWaitTime.Margin.Top + ultraNumericEditorWaitTime.Margin.Bottom;
            m_nTallalorNumericEditorLoopVolumeHeight = 3 + tallalorNumericEditorLoopVolume.Height + tallalorNumericEditorLoopVolume.Margin.Top + tallalorNumericEditorLoopVolume.Margin.Bottom;
            m_nTallalorNumericEditorBackLoopVolumeHeight = 3 + tallalorNumericEditorBackLoopVolume.Height + tallalorNumericEditorBackLoopVolume.Margin.Top + tallalorNumericEditorBackLoopVolume.Margin.Bottom;
            m_nUltraNumericEditorMaxInjectionVolumeHeight = 3 + ultraNumericEditorMaxInjectionVolume.Height + ultraNumericEditorMaxInjectionVolume.Margin.Top + ultraNumericEditorMaxInjectionVolume.Margin.Bottom;
            m_nUltraNumericEditorMaxInjectionBackVolumeHeight = 3 + ultraNumericEditorMaxInjectionBackVolume.Height + ultraNumericEditorMaxInjectionBackVolume.Margin.Top + ultraNumericEditorMaxInjectionBackVolume.Margin.Bottom;
            m_nUltraCheckEditorExternalContactsHeight = 3 + ultraCheckEditorExternalContacts.Height + ultraCheckEditorExternalContacts.Margin.Top + ultraCheckEditorExternalContacts.Margin.Bottom;
            m_nUltraGroupBoxBCDUsageHeight = 3 + ultraGroupBoxBCDUsage.Height + ultraGroupBoxBCDUsage.Margin.Top + ultraGroupBoxBCDUsage.Margin.Bottom;
            m_nUltraGroupBoxBCDFormatHeight = 3 + ultraGroupBoxBCDFormat.Height + ultraGroupBoxBCDFormat.Margin.Top + ultraGroupBoxBCDFormat.Margin.Bottom;
            m_nUltraCheckEditorThermostatHeight = 3 + ultraCheckEditorThermostat.Height + ultraCheckEditorThermostat.Margin.Top + ultraCheckEditorThermostat.Margin.Bottom;
            m_nUltraCheckEditorThermostatControlledByMethodHeight = 3 + ultraCheckEditorThermostatControlledByMethod.Height + ultraCheckEditorThermostatControlledByMethod.Margin.Top + ultraCheckEditorThermostatControlledByMethod.Margin.Bottom;
            m_nUltraCheckEditorFlexCubeInstalledHeight = 3 + ultraCheckEditorFlexCubeInstalled.Height + ultraCheckEditorFlexCubeInstalled.Margin.Top + ultraCheckEditorFlexCubeInstalled.Margin.Bottom;
            m_nUltraCheckEditorRinseValveHeight = 3 + ultraCheckEditorRinseValve.Height + ultraCheckEditorRinseValve.Margin.Top + ultraCheckEditorRinseValve.Margin.Bottom;
            m_nUltraCheckEditorRinseValveEnabledHeight = 3 + ultraCheckEditorRinseValveEnabled.Height + ultraCheckEditorRinseValveEnabled.Margin.Top + ultraCheckEditorRinseValveEnabled.Margin.Bottom;
            m_nUltraCheckEditorExternalTrayHeight = 3 + ultraCheckEditorExternalTray.Height + ultraCheckEditorExternalTray.Margin.Top + ultraCheckEditorExternalTray.Margin.Bottom;
            #endregion
        }

        private void ultraButtonWellplates_Click(object sender, EventArgs e)
        {
            // Opens the generic item dialog on the wellplate types editor. It passes the config, a
            // new status object built from it, and the service provider that OnAddServices filled
            // with the well plate service.
            GenericUIItemDialog.Show(this.ConfigBO, new SamplerStatusBO(this.ConfigBO), this.ServiceProvider, typeof(Actions.EditWellplateTypesItem));
        }

        /// <summary>
        /// Writes a seat capillary picked in the combo straight into UISeatCapillary.
        /// </summary>
        private void ultraComboSeatCapillary_RowSelected(object sender, RowSelectedEventArgs e)
        {
            // A real event whose row was cleared is ignored. A call with no event args still goes
            // on to the value check.
            if ((e != null) && (e.Row == null)) { return; }
            // A null value would fail the enum cast, so it is skipped.
            if (this.ultraComboSeatCapillary.Value == null) { return; }

            // DO NOT CACHE: cache will fall out of sync (or we will need to do the caching in the BO)
            //   queriesBO for supported syringe/capillaries
            this.ConfigBO.Config.UISeatCapillary = (SeatCapillaryEnum)this.ultraComboSeatCapillary.Value;
        }

        /// <summary>
        /// After the syringe choice is validated, the seat capillary list is rebuilt, because its
        /// choices are derived from the config that the syringe parse handler may just have
        /// changed.
        /// </summary>
        private void ultraComboSyringe_Validated(object sender, EventArgs e)
        {
            // ALS devices use the numeric seat capillary editor instead of this combo, so there is
            // nothing to rebuild for them.
            if (!this.ConfigBO.Config.DeviceCapability.SupportedSamplerCapabilities.IsAls)
            {
                // This repeats the combo setup from OnCreateOptionBindings: clear the binding,
                // refill the list, and rebind Value to UISeatCapillary. The column width and
                // hidden-column settings are not applied again.
                ultraComboSeatCapillary.DataBindings.Clear();
                ultraComboSeatCapillary.DataSource = SamplerConfig.GetSeatCapillaryStringList(ConfigBO.Config);
                ultraComboSeatCapillary.DisplayMember = "DisplayText";
                ultraComboSeatCapillary.ValueMember = "Value";
                ultraComboSeatCapillary.DataBindings.Add(new Binding("Value", m_bindingSourceConfig, "UISeatCapillary", true, DataSourceUpdateMode.OnPropertyChanged));
            }
        }
        #endregion
    }
}
