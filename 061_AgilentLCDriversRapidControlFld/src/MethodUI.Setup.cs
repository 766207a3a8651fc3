/*
 * Builds the method editor for a fluorescence detector. The constructor loads a style library,
 * creates the controls and builds a tree of binding sources rooted at m_bindingSourceMethod, which
 * is typed on FldMethod. It then binds each control to a property in that tree, but no method data
 * reaches the controls yet. OnConfigChanged, on its first call, fills the device caption, shows or
 * hides groups from the configuration and application settings, and passes sub-objects to the
 * nested user controls. It then attaches MethodBO.Method as the root data source and subscribes to
 * MultiWavelengthSettings events, whose handlers refresh the time table binding, the
 * multi-wavelength, spectra and data-rate displays. OnUpdateReadOnlyState enables or disables the
 * editing areas as a whole.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.AppStyling;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Agilent.LCDrivers.Fld.BusinessObjects;
using Agilent.LCDrivers.RapidControl.Fld.Resources;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.ApplicationCustomization;

namespace Agilent.LCDrivers.RapidControl.Fld
{
    public partial class MethodUI : LCMethodUIBase
    {

        #region constructors

        /// <summary>
        /// Passes a fixed identifier to the base class; all further setup is skipped when running
        /// inside the Visual Studio process.
        /// </summary>
        public MethodUI()
            : base("G1321A")
        {
            // The process name is compared case-sensitively against "devenv", the Visual Studio
            // process, so the form designer gets only the base construction without styling,
            // controls or bindings; any other host process runs the full setup.
            if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.CompareTo("devenv") != 0)
            {
                // Any exception from loading the style library is swallowed, so a missing or
                // unreadable AgilentLC.isl next to the assembly leaves default styling instead of
                // failing construction.
                try
                {
                    // The library path is built from the folder of the executing assembly, and it
                    // is loaded before the controls are created below.
                    Infragistics.Win.AppStyling.StyleManager.Load(
                        System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location)
                        + @"\AgilentLC.isl");
                }
                catch
                {
                }

                // Creates every control referenced below; all binding code depends on this running
                // first.
                InitializeComponent();

                // Connects the help provider to a fixed help file and topic page for this method
                // screen.
                InitHelp(helpProviderMethodUI, @"RC1200FldEnu.chm", @"LC_Fld_Method.htm");

                // Looks up the time table group by its key "TimeTable" and hands it to the base
                // class for header naming.
                InitTimeTableGroupHeaderNaming(ultraExplorerBar1.Groups["TimeTable"]);

                // initialize general method data bindings
                m_bindingSourceMethod = CreateBindingSource(typeof(FldMethod));

                // Child sources follow the current object of their parent, so method, then
                // FldSignalA, then Excitation or Emission resolve together once the root source
                // gets an object in OnConfigChanged.
                BindingSource bindingSourceFldSignalA = CreateBindingSource(m_bindingSourceMethod, "FldSignalA");
                // Excitation and Emission both hang off the same FldSignalA source, so they always
                // show parts of the same signal object.
                BindingSource bindingSourceExcitation = CreateBindingSource(bindingSourceFldSignalA, "Excitation");
                BindingSource bindingSourceEmission = CreateBindingSource(bindingSourceFldSignalA, "Emission");

                // Multi-wavelength, scan, flash lamp and phosphorescence settings are each a
                // direct child of the method source.
                BindingSource bindingSourceMultiWavelengthSettings = CreateBindingSource(m_bindingSourceMethod,
                                                                                         "MultiWavelengthSettings");
                // The excitation and emission signal sources are created as children here, but
                // their return values are not stored in locals.
                CreateBindingSource(bindingSourceMultiWavelengthSettings, "ExcitationSignals");
                CreateBindingSource(bindingSourceMultiWavelengthSettings, "EmissionSignals");

                // ExcitationScan and EmissionScan sit under ScanSettings and feed the scan range
                // editors bound further down.
                BindingSource bindingSourceScanSettings = CreateBindingSource(m_bindingSourceMethod, "ScanSettings");
                BindingSource bindingSourceExcitationRange = CreateBindingSource(bindingSourceScanSettings,
                                                                                 "ExcitationScan");
                BindingSource bindingSourceEmissionRange = CreateBindingSource(bindingSourceScanSettings, "EmissionScan");

                BindingSource bindingSourceFlashLampSettings = CreateBindingSource(m_bindingSourceMethod,
                                                                                   "FlashLampSettings");

                BindingSource bindingSourcePhosphorescenceModeSettings = CreateBindingSource(m_bindingSourceMethod,
                                                                                             "PhosphorescenceModeSettings");


                // These sources are typed on FldSignalType and FldSpectraType rather than chained
                // to the method source; they are kept in fields so other parts of the class can
                // give them data.
                m_bindingSourceMultiWavelengthSettingsExcitationSignalsSignal0 = CreateBindingSource(
                    typeof(FldSignalType));
                m_bindingSourceMultiWavelengthSettingsExcitationSignalsSignal1 = CreateBindingSource(
                    typeof(FldSignalType));
                m_bindingSourceMultiWavelengthSettingsExcitationSignalsSignal2 = CreateBindingSource(
                    typeof(FldSignalType));
                // Each side, excitation and emission, gets three signal sources and one spectra
                // source.
                m_bindingSourceMultiWavelengthSettingsExcitationSpectra = CreateBindingSource(typeof(FldSpectraType));

                m_bindingSourceMultiWavelengthSettingsEmissionSignalsSignal0 = CreateBindingSource(
                    typeof(FldSignalType));
                m_bindingSourceMultiWavelengthSettingsEmissionSignalsSignal1 = CreateBindingSource(
                    typeof(FldSignalType));
                m_bindingSourceMultiWavelengthSettingsEmissionSignalsSignal2 = CreateBindingSource(
                    typeof(FldSignalType));
                m_bindingSourceMultiWavelengthSettingsEmissionSpectra = CreateBindingSource(typeof(FldSpectraType));

                // The option set shows the DisplayText of each list entry and stores its Value
                // into WavelengthMode.
                ultraOptionSetExcitation.DataSource = FldMethod.GetWavelengthModeEnumStringList();
                ultraOptionSetExcitation.DisplayMember = "DisplayText";
                ultraOptionSetExcitation.ValueMember = "Value";
                // OnPropertyChanged writes the choice to the business object at once rather than
                // on validation, so dependent properties such as WavelengthValueSpecified update
                // while the user clicks.
                ultraOptionSetExcitation.DataBindings.Add("Value", bindingSourceExcitation, "WavelengthMode", true,
                                                          DataSourceUpdateMode.OnPropertyChanged);
                // The wavelength number is bound two-way with formatting enabled, so conversions
                // between the editor value and the property type go through the binding.
                ultraNumericEditorExcitation.DataBindings.Add("Value", bindingSourceExcitation, "WavelengthValue", true,
                                                              DataSourceUpdateMode.OnPropertyChanged);
                // Enabled is bound one-way with DataSourceUpdateMode.Never: the business object
                // decides through WavelengthValueSpecified whether a value can be typed, and the
                // control never writes back.
                ultraNumericEditorExcitation.DataBindings.Add("Enabled", bindingSourceExcitation,
                                                              "WavelengthValueSpecified", true, DataSourceUpdateMode.Never);
                // The unit label follows the same flag, so it greys out together with its editor.
                ultraLabelExcitationUnit.DataBindings.Add("Enabled", bindingSourceExcitation, "WavelengthValueSpecified",
                                                          true, DataSourceUpdateMode.Never);

                // The emission controls repeat the excitation pattern against the Emission source.
                ultraOptionSetEmission.DataSource = FldMethod.GetWavelengthModeEnumStringList();
                ultraOptionSetEmission.DisplayMember = "DisplayText";
                ultraOptionSetEmission.ValueMember = "Value";
                ultraOptionSetEmission.DataBindings.Add("Value", bindingSourceEmission, "WavelengthMode", true,
                                                        DataSourceUpdateMode.OnPropertyChanged);
                ultraNumericEditorEmission.DataBindings.Add("Value", bindingSourceEmission, "WavelengthValue", true,
                                                            DataSourceUpdateMode.OnPropertyChanged);
                ultraNumericEditorEmission.DataBindings.Add("Enabled", bindingSourceEmission, "WavelengthValueSpecified",
                                                            true, DataSourceUpdateMode.Never);
                ultraLabelEmissionUnit.DataBindings.Add("Enabled", bindingSourceEmission, "WavelengthValueSpecified",
                                                        true, DataSourceUpdateMode.Never);

                // Gain DataBinding
                ultraNumericEditor1.DataBindings.Add("Value", m_bindingSourceMethod, "PMTGain", true,
                                                     DataSourceUpdateMode.OnPropertyChanged);

                // Multiple signals and spectra gui handling
                ultraOptionSetMultipleWavelengthsAndSpectra.DataSource = FldMethod.GetMultiWavelengthModeEnumStringList();
                // MultiWavelengthMode changes made here raise PropertyChanged on the settings
                // object, which MultiWavelengthSettings_PropertyChanged uses to rebuild dependent
                // controls.
                ultraOptionSetMultipleWavelengthsAndSpectra.DisplayMember = "DisplayText";
                ultraOptionSetMultipleWavelengthsAndSpectra.ValueMember = "Value";
                ultraOptionSetMultipleWavelengthsAndSpectra.DataBindings.Add("Value", bindingSourceMultiWavelengthSettings,
                                                              "MultiWavelengthMode", true,
                                                              DataSourceUpdateMode.OnPropertyChanged);
                
                //Data bindings related to spectra acquisition
                ultraCheckEditorFitSpectralRange.DataBindings.Add("CheckState", m_bindingSourceMethod, "FitSpectraRangeOn", true,
                                                      DataSourceUpdateMode.OnPropertyChanged);

                // AcquisitionMode is a method-level property, bound directly to the root source.
                ultraOptionSetPhosphorescenceDetectionMode.DataSource = FldMethod.GetAcquisitionModeEnumStringList();
                ultraOptionSetPhosphorescenceDetectionMode.DisplayMember = "DisplayText";
                ultraOptionSetPhosphorescenceDetectionMode.ValueMember = "Value";
                ultraOptionSetPhosphorescenceDetectionMode.DataBindings.Add("Value", m_bindingSourceMethod,
                                                                            "AcquisitionMode", true,
                                                                            DataSourceUpdateMode.OnPropertyChanged);

                // Delay is bound two-way, and its MaskInput is bound one-way to Delay_InputMask,
                // so the business object dictates the input pattern of the editor.
                ultraNumericEditorDelay.DataBindings.Add("Value", bindingSourcePhosphorescenceModeSettings, "Delay", true,
                                                         DataSourceUpdateMode.OnPropertyChanged);
                ultraNumericEditorDelay.DataBindings.Add("MaskInput", bindingSourcePhosphorescenceModeSettings,
                                                         "Delay_InputMask", true, DataSourceUpdateMode.Never);

                // Gate follows the same value-plus-mask pattern as Delay.
                ultraNumericEditorGate.DataBindings.Add("Value", bindingSourcePhosphorescenceModeSettings, "Gate", true,
                                                        DataSourceUpdateMode.OnPropertyChanged);
                ultraNumericEditorGate.DataBindings.Add("MaskInput", bindingSourcePhosphorescenceModeSettings,
                                                        "Gate_InputMask", true, DataSourceUpdateMode.Never);

                // Each scan range editor (From, To, Step) gets a two-way Value binding and a
                // one-way MaskInput binding supplied by the scan object.
                ultraNumericEditorFluorescenceExcitationFrom.DataBindings.Add("Value", bindingSourceExcitationRange,
                                                                              "WavelengthFrom", true,
                                                                              DataSourceUpdateMode.OnPropertyChanged);
                ultraNumericEditorFluorescenceExcitationFrom.DataBindings.Add("MaskInput", bindingSourceExcitationRange,
                                                                              "WavelengthFrom_InputMask", true,
                                                                              DataSourceUpdateMode.Never);
                // The To value of the excitation scan uses the same value-plus-mask pattern.
                ultraNumericEditorFluorescenceExcitationTo.DataBindings.Add("Value", bindingSourceExcitationRange,
                                                                            "WavelengthTo", true,
                                                                            DataSourceUpdateMode.OnPropertyChanged);
                ultraNumericEditorFluorescenceExcitationTo.DataBindings.Add("MaskInput", bindingSourceExcitationRange,
                                                                            "WavelengthTo_InputMask", true,
                                                                            DataSourceUpdateMode.Never);
                // The Step value of the excitation scan uses the same value-plus-mask pattern.
                ultraNumericEditorFluorescenceExcitationStep.DataBindings.Add("Value", bindingSourceExcitationRange,
                                                                              "WavelengthStep", true,
                                                                              DataSourceUpdateMode.OnPropertyChanged);
                ultraNumericEditorFluorescenceExcitationStep.DataBindings.Add("MaskInput", bindingSourceExcitationRange,
                                                                              "WavelengthStep_InputMask", true,
                                                                              DataSourceUpdateMode.Never);

                // The emission scan repeats the excitation scan bindings against the EmissionScan
                // source.
                ultraNumericEditorFluorescenceEmissionFrom.DataBindings.Add("Value", bindingSourceEmissionRange,
                                                                            "WavelengthFrom", true,
                                                                            DataSourceUpdateMode.OnPropertyChanged);
                ultraNumericEditorFluorescenceEmissionFrom.DataBindings.Add("MaskInput", bindingSourceEmissionRange,
                                                                            "WavelengthFrom_InputMask", true,
                                                                            DataSourceUpdateMode.Never);
                // The To value of the emission scan uses the same value-plus-mask pattern.
                ultraNumericEditorFluorescenceEmissionTo.DataBindings.Add("Value", bindingSourceEmissionRange,
                                                                          "WavelengthTo", true,
                                                                          DataSourceUpdateMode.OnPropertyChanged);
                ultraNumericEditorFluorescenceEmissionTo.DataBindings.Add("MaskInput", bindingSourceEmissionRange,
                                                                          "WavelengthTo_InputMask", true,
                                                                          DataSourceUpdateMode.Never);
                // The Step value of the emission scan uses the same value-plus-mask pattern.
                ultraNumericEditorFluorescenceEmissionStep.DataBindings.Add("Value", bindingSourceEmissionRange,
                                                                            "WavelengthStep", true,
                                                                            DataSourceUpdateMode.OnPropertyChanged);
                ultraNumericEditorFluorescenceEmissionStep.DataBindings.Add("MaskInput", bindingSourceEmissionRange,
                                                                            "WavelengthStep_InputMask", true,
                                                                            DataSourceUpdateMode.Never);

                // Lamp check boxes bind CheckState to boolean properties of FlashLampSettings and
                // write on every toggle.
                ultraCheckEditorOnlyOnDuringRun.DataBindings.Add("CheckState", bindingSourceFlashLampSettings,
                                                                 "FlashLampOnOnlyDuringAnalysis", true,
                                                                 DataSourceUpdateMode.OnPropertyChanged);
                ultraCheckEditorEconomyMode.DataBindings.Add("CheckState", bindingSourceFlashLampSettings,
                                                             "FlashLampEconomyModeOn", true,
                                                             DataSourceUpdateMode.OnPropertyChanged);
                // This check box is bound to IsFlashLampRequired; OnConfigChanged reads its
                // Checked state to enable the only-during-run box.
                ultraCheckEditorEnableAnalysisWhenLampIsOff.DataBindings.Add("CheckState", bindingSourceFlashLampSettings,
                                                                             "IsFlashLampRequired", true,
                                                                             DataSourceUpdateMode.OnPropertyChanged);

                // The lamp energy reference list comes from FldMethod and stores its Value into
                // LampEnergyReferenceModeOn.
                ultraOptionSetLampEnergyReference.DataSource = FldMethod.GetLampEnergyReferenceModeOnValueStringList();
                ultraOptionSetLampEnergyReference.DisplayMember = "DisplayText";
                ultraOptionSetLampEnergyReference.ValueMember = "Value";
                ultraOptionSetLampEnergyReference.DataBindings.Add("Value", bindingSourceFlashLampSettings,
                                                                   "LampEnergyReferenceModeOn", true,
                                                                   DataSourceUpdateMode.OnPropertyChanged);

                // The baseline behaviour option set binds at method level with the same
                // DisplayText and Value pattern.
                ultraOptionSetBaselineBehaviour.DataSource = FldMethod.GetBaselineBehaviourModeEnumStringList();
                ultraOptionSetBaselineBehaviour.DisplayMember = "DisplayText";
                ultraOptionSetBaselineBehaviour.ValueMember = "Value";
                ultraOptionSetBaselineBehaviour.DataBindings.Add("Value", m_bindingSourceMethod, "BaselineBehaviourMode",
                                                                 true, DataSourceUpdateMode.OnPropertyChanged);

                // The polarity option set binds at method level with the same DisplayText and
                // Value pattern.
                ultraOptionSetSignalPolarity.DataSource = FldMethod.GetPolarityValueStringList();
                ultraOptionSetSignalPolarity.DisplayMember = "DisplayText";
                ultraOptionSetSignalPolarity.ValueMember = "Value";
                ultraOptionSetSignalPolarity.DataBindings.Add("Value", m_bindingSourceMethod, "Polarity", true,
                                                              DataSourceUpdateMode.OnPropertyChanged);
            }
        }

        #endregion

        #region properties


        /// <summary>
        /// Supplies the detector's business-object service to the base class.
        /// </summary>
        protected override Agilent.DriverBase.DriverBaseBO.IBOService BOService
        {
            get { return Services.Service; }
        }

        /// <summary>
        /// Typed view of the base configuration object; the as cast yields null when the base holds
        /// another type.
        /// </summary>
        protected FldConfigBO ConfigBO
        {
            get { return base.ConfigBO as FldConfigBO; }
        }

        /// <summary>
        /// Typed view of the base method object; null when the base object is not an FldMethodBO.
        /// </summary>
        protected FldMethodBO MethodBO
        {
            get { return base.MethodBO as FldMethodBO; }
        }

        /// <summary>
        /// Typed view of the base status object; null when the base object is not an FldStatusBO.
        /// </summary>
        protected FldStatusBO StatusBO
        {
            get { return base.StatusBO as FldStatusBO; }
        }

        #endregion

        #region event handlers (for both UI controls and data objects aka business objects)

        /// <summary>
        /// Runs the base handling first; everything else happens only when firstSetConfigSettings
        /// is true, so later calls do only the base work.
        /// </summary>
        protected override void OnConfigChanged(bool firstSetConfigSettings)
        {
            base.OnConfigChanged(firstSetConfigSettings);

            if (firstSetConfigSettings)
            {
                // The caption combines the configured display name and module type through a
                // resource format string, then is right-aligned.
                ultraLabelDevice.Text = string.Format(
                    DriverResources.String_DeviceCaption,
                    ConfigBO.Config.DisplayName,
                    ConfigBO.Config.ModuleDisplayType);
                CommonBaseControl.UpdateRightAlignedText(ultraLabelDevice);

                // The external contacts group is shown only when the board is installed; the
                // matching SetData call below is guarded by the same check.
                if (ConfigBO.Config.IsExternalContactsBoardInstalled)
                    ultraExplorerBar1.Groups["ExternalContacts"].Visible = true;
                else
                    ultraExplorerBar1.Groups["ExternalContacts"].Visible = false;

                // Spectra acquisition controls appear only when the application customization
                // enables FLD spectra.
                if (ApplicationCustomization.ApplicationCustomization.Settings.FLDSpectraEnabled)
                {
                    ultraGroupBoxAcquireSpectra.Visible = true;
                }
                else
                {
                    ultraGroupBoxAcquireSpectra.Visible = false;
                }


                // The scan range group depends on the 3D scan setting; when only full spectra are
                // supported, the threshold label, editor and unit are hidden inside it.
                if (ApplicationCustomization.ApplicationCustomization.Settings.FLD3DScanEnabled)
                    {
                    ultraGroupBoxFluorescenceScanRange.Visible = true;
                    if (ApplicationCustomization.ApplicationCustomization.Settings.OnlyFullSpectraSupported)
                    {
                        ultraLabelThreshold.Visible = false;
                        ultraNumericEditorThreshold.Visible = false;
                        ultraLabelThresholdUnit.Visible = false;
                    }
                }
                else
                {
                    ultraGroupBoxFluorescenceScanRange.Visible = false;
                }

                // Stop time and post time are passed directly to their user controls rather than
                // through the binding sources.
                stopTimeUserCtrl.SetData(MethodBO.Method.StopTime);
                postTimeUserCtrl.SetData(MethodBO.Method.PostTime);

                // Attenuation choices depend on the configuration, so each analog output gets its
                // list built from ConfigBO.Config.
                analogOutput1.SetData(
                    MethodBO.Method.AnalogOutput1,
                    FldMethod.GetAttenuationValue1StringList(ConfigBO.Config));
                analogOutput2.SetData(
                    MethodBO.Method.AnalogOutput2,
                    FldMethod.GetAttenuationValue2StringList(ConfigBO.Config));

                if (ConfigBO.Config.IsExternalContactsBoardInstalled)
                {
                    externalContacts1.SetData(MethodBO.Method.ExtContacts);
                }

                // The peakwidth choices depend on the configuration, so the combo is rebound here;
                // existing bindings are cleared first because adding a second binding to the same
                // property throws.
                ultraComboPeakwidth.DataBindings.Clear();
                ultraComboPeakwidth.DataSource = FldMethod.GetPeakwidthValueStringList(ConfigBO.Config);
                ultraComboPeakwidth.DisplayMember = "DisplayText";
                ultraComboPeakwidth.ValueMember = "Value";
                ultraComboPeakwidth.DataBindings.Add("Value", m_bindingSourceMethod, "Peakwidth", true,
                                                     DataSourceUpdateMode.OnPropertyChanged);
                // Only the first column shows, sized to the combo width, with no header row.
                ultraComboPeakwidth.DisplayLayout.Bands[0].Columns[0].Width = ultraComboPeakwidth.Width;
                ultraComboPeakwidth.DisplayLayout.Bands[0].Columns[1].Hidden = true;
                ultraComboPeakwidth.DisplayLayout.Bands[0].ColHeadersVisible = false;

                // Enables the only-during-run box only while the lamp-required box is checked;
                // this reads the control's state before the next line attaches the method.
                ultraCheckEditorOnlyOnDuringRun.Enabled = ultraCheckEditorEnableAnalysisWhenLampIsOff.Checked;

                // Attaching the method object makes every chained binding source and every binding
                // created in the constructor show this method's values.
                m_bindingSourceMethod.DataSource = MethodBO.Method;

                // The time table binding is refreshed before the time table data is handed to its
                // control.
                UpdateTimeTableDataBinding();
                timeTableUserCtrl1.SetData(MethodBO.Method.Timetable);

                // Brings the multi-wavelength and spectra controls in line with the current mode,
                // then subscribes so later changes keep them in line.
                UpdateMultiWavelengthAndSpectraControls();
                MethodBO.Method.MultiWavelengthSettings.ObjectChanged += new EventHandler(MultiWavelengthSettings_ObjectChanged);
                MethodBO.Method.MultiWavelengthSettings.PropertyChanged += new PropertyChangedEventHandler(MultiWavelengthSettings_PropertyChanged);
            }
        }

        /// <summary>
        /// Base handling runs first; ReadOnly then enables or disables the general group box and
        /// the container of every explorer bar group together.
        /// </summary>
        protected override void OnUpdateReadOnlyState()
        {
            base.OnUpdateReadOnlyState();

            if (ReadOnly)
            {
                ultraGroupBoxGeneral.Enabled = false;
                // Disabling each group container greys out all controls inside it without touching
                // them one by one.
                foreach (UltraExplorerBarGroup group in ultraExplorerBar1.Groups)
                {
                    group.Container.Enabled = false;
                }
            }
            else
            {
                ultraGroupBoxGeneral.Enabled = true;
                foreach (UltraExplorerBarGroup group in this.ultraExplorerBar1.Groups)
                {
                    group.Container.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Reacts only to MultiWavelengthMode changes; other property changes on the settings
        /// object are left to the ObjectChanged handler.
        /// </summary>
        void MultiWavelengthSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "MultiWavelengthMode")
            {
                // The time table binding is refreshed before the multi-wavelength controls are
                // rebuilt.
                UpdateTimeTableDataBinding();
                UpdateMultiWavelengthAndSpectraControls();
            }
        }

        /// <summary>
        /// Any change to the multi-wavelength settings object refreshes the spectra acquisition
        /// controls and recalculates the data rate.
        /// </summary>
        void MultiWavelengthSettings_ObjectChanged(object sender, EventArgs e)
        {
            UpdateSpectraAcquisitionControls();
            CalculateDataRate();
        }

        #endregion
    }
}
