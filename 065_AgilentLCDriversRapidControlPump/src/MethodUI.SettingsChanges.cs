/*
 * Keeps the pump method editor in step with the module configuration and with changes to the
 * method object. OnConfigChanged reloads description services each time the configuration changes.
 * On the first call it also builds the editor: device picture and caption, bindings from
 * sub-controls to parts of MethodBO.Method, enumeration lists, timetable function editors and
 * event subscriptions. On later calls it only reconciles the mixer lists and toggles the Emulation
 * and QuickMix groups. The subscribed handlers then keep the QuickMix group, the device caption
 * and the solvent controls current, and OnUpdateReadOnlyState disables every explorer group except
 * the timetable, which gets a read-only mode instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


using DriverBase = Agilent.DriverBase;
using LCBaseBO = Agilent.LCDrivers.LCBaseBO;
using PumpBOLocal = Agilent.LCDrivers.Pump.BusinessObjects;
using DriverResources = Agilent.LCDrivers.RapidControl.Resources.DriverResources;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinEditors;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    /// <summary>
    /// <b>MethodUI</b> is derived from the base class <see cref="Agilent.LCDrivers.RapidControl.RCDriverBase.LCMethodUIBase"/> 
    /// and represents the pump method as a user control inside the method editor.
    /// </summary>
    public partial class MethodUI : Agilent.LCDrivers.RapidControl.RCDriverBase.LCMethodUIBase, Agilent.LCDrivers.RapidControl.RCDriverBase.IDefaultFocusControl
    {
        /// <summary>
        /// This function is invoked if the selectedConfigurationName from SelectedConfigBO is changed.
        /// </summary>
        /// <param name="firstSetConfigSettings">
        /// If this is the first time the config has been set.
        /// </param>
        protected override void OnConfigChanged(bool firstSetConfigSettings)
        {
            // The base handling runs before anything here, and every step below reads
            // ConfigBO.Config and MethodBO.Method.
            base.OnConfigChanged(firstSetConfigSettings);

            //solve the problem that EmulationMode from the config objects has not been updated when generating the method for the first time.
            if (ConfigBO.Config.IsEmulationModeEnabledSpecified && ConfigBO.Config.IsEmulationModeEnabled)
            {
                // The ISET descriptions service is reloaded before the emulation mode refreshes
                // its descriptions, so the refresh works on the reloaded data; both steps are
                // skipped unless emulation is specified and enabled.
                m_iSET1SystemDescriptionsService.Reload();
                MethodBO.Method.EmulationMode.UpdateISETDescriptions();
            }

            //clear Flow sensor solvent calibration read back data in order to avoid the situation in MethodEmulation mode 
            //Instrument Method Start Up Values still displays the obsolete value
            if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsFlowSensorSolventCalibrationSupported)
            {
                // This reload runs on every configuration change, not only the first, whenever the
                // capability allows flow sensor solvent calibration.
                m_flowSensorSolventCalibrationService.Reload();
            }

            // Everything in this block runs only on the first configuration; the mixer
            // reconciliation and group visibility code after it runs on every call.
            if (firstSetConfigSettings)
            {
                m_solventTypeDefinitionsService.Reload();
                m_extendedSolventTypeDefinitionsService.Reload();

                // Module types are compared as exact strings; only these three get the alternate
                // picture, and every other type gets the standard one.
                if (ConfigBO.Config.ModuleType == "G4220A" ||
                    ConfigBO.Config.ModuleType == "G4220B" ||
                    ConfigBO.Config.ModuleType == "G4204A")
                {
                    this.ultraPictureBoxDevice.Visible = false;
                    this.ultraPictureBoxCougarDevice.Visible = true;
                }
                else
                {
                    this.ultraPictureBoxDevice.Visible = true;
                    this.ultraPictureBoxCougarDevice.Visible = false;
                }

                // For the Cobra series the standard picture is hidden even if it was just made
                // visible. Because this is inside the first-time block, the label moves 80 pixels
                // to the right only once.
                if (ConfigBO.Config.DeviceCapability.DeviceSeries == LCBaseBO.DeviceSeriesEnum.Cobra)
                {
                    this.ultraPictureBoxDevice.Hide();
                    this.ultraLabelDevice.Left += 80;
                }

                this.UpdatePumpHelpInfo();

                // The caption is built from the display name and module display type;
                // EmulationMode_ObjectChanged later replaces it with the emulation display text.
                this.ultraLabelDevice.Text = string.Format(DriverResources.String_DeviceCaption, ConfigBO.Config.DisplayName, ConfigBO.Config.ModuleDisplayType);
                UIControls.CommonBaseControl.UpdateRightAlignedText(this.ultraLabelDevice);

                // The ExternalContacts group is shown only when the contacts board is installed;
                // the same flag gates binding the external contacts control further down.
                if (ConfigBO.Config.IsExternalContactsBoardInstalled)
                {
                    this.ultraExplorerBar1.Groups["ExternalContacts"].Visible = true;
                }
                else
                {
                    this.ultraExplorerBar1.Groups["ExternalContacts"].Visible = false;
                }

                //Set general Setting Databinding
                this.stopTime4PumpsInjectorsUserCtrl1.SetData(MethodBO.Method.StopTime);
                this.postTimeUserCtrl1.SetData(MethodBO.Method.PostTime);

                if (ConfigBO.Config.IsExternalContactsBoardInstalled)
                {
                    this.externalContacts1.SetData(MethodBO.Method.ExtContacts);
                }

                if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsAutomaticPurgeSupported)
                {
                    this.pumpAutomaticPurge1.SetData(this.MethodBO.Method.AutomaticPurge);
                }

                // Setting a Type as DataSource lets the binding source expose the PumpMethod
                // properties before any instance is attached. The user controls are bound at that
                // point, and the real method object replaces the type afterwards.
                m_bindingSourceMethod.DataSource = typeof(PumpBOLocal.PumpMethod);

                // The primary channel list is filled only when several channels share one drive
                // assembly. For example, 2 channels with 1 drive fills it, while 2 channels with 2
                // drives leaves it untouched.
                if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels > 1 &&
                    ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.NumberOfDriveAssemblies == 1)
                {
                    // Clearing first keeps a refill from duplicating entries already in the bound
                    // list.
                    this.m_primaryChannel.Clear();
                    foreach (EnumerationValue valueItem in PumpBOLocal.PumpMethod.GetPrimaryChannelEnumStringList(ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels))
                    {
                        m_primaryChannel.Add(valueItem);
                    }
                }

                if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsMixerTagCheckSupported)
                {
                    this.m_expectedMixer.Clear();
                    foreach (EnumerationValue valueItem in PumpBOLocal.PumpMethod.GetExpectedMixerTypesEnumStringList(ConfigBO.Config))
                    {
                        m_expectedMixer.Add(valueItem);
                    }
                }

                if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsMixerSelectionSupported)
                {
                    this.m_selectedMixer.Clear();
                    foreach (EnumerationValue valueItem in PumpBOLocal.PumpMethod.GetSelectedMixerTypesEnumStringList(ConfigBO.Config))
                    {
                        m_selectedMixer.Add(valueItem);
                    }
                }

                // A false result aborts the rest of the setup with an ApplicationException that
                // carries no message.
                if (!SetDataBinding4UserControls())
                {
                    throw new ApplicationException();
                }

                this.emulationModel1.SetData(MethodBO.Method.EmulationMode);

                // The method instance is attached only after the controls are bound against the
                // type. The timetable function editors are then assigned before the timetable data
                // reaches the generic timetable control.
                m_bindingSourceMethod.DataSource = MethodBO.Method;
                UpdateTimeTableDataBinding();
                this.timeTableUserCtrl1.SetData(MethodBO.Method.Timetable);

                // The pump-specific timetable starts visible and the generic one hidden, with the
                // view check box unchecked to match.
                this.pumpTimeTableUserCtrl.SetMethodBO(MethodBO);
                this.ultraCheckEditorTTView.Checked = false;
                this.timeTableUserCtrl1.Visible = false;
                this.pumpTimeTableUserCtrl.Visible = true;
                this.pumpTimeTableUserCtrl.ResumePumpTimeTableControl();

                // Each capability flag below either shows and binds its control or only hides it;
                // a hidden control is never given the method.
                if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsPumpOperationModeSelectionSupported)
                {
                    this.pumpModeSelection.Visible = true;
                    this.pumpModeSelection.SetData(MethodBO.Method);
                }
                else
                {
                    this.pumpModeSelection.Visible = false;
                }

                if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsColumnFlowReadyConditionSupported)
                {
                    this.pumpColumnFlowReadyCondition.Visible = true;
                    this.pumpColumnFlowReadyCondition.SetData(MethodBO.Method);
                }
                else
                {
                    this.pumpColumnFlowReadyCondition.Visible = false;
                }

                if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsFlowSensorSolventCalibrationSupported)
                {
                    this.pumpMethodFSSCValues.Visible = true;
                    this.pumpMethodFSSCValues.SetData(MethodBO.Method);
                }
                else
                {
                    this.pumpMethodFSSCValues.Visible = false;
                }

                if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsPrimaryFlowRateSupported)
                {
                    this.pumpPrimaryFlow.Visible = true;
                    this.pumpPrimaryFlow.SetData(MethodBO.Method);
                }
                else
                {
                    this.pumpPrimaryFlow.Visible = false;
                }

                if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsFastCompositionChangeSupported)
                {
                    this.pumpFastCompositionChange1.Visible = true;
                    this.pumpFastCompositionChange1.SetData(MethodBO.Method);
                }
                else
                {
                    this.pumpFastCompositionChange1.Visible = false;
                }

                // The import button's visibility is fixed here, while QuickMix_PropertyChanged
                // later toggles only its Enabled state.
                if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsSolventBlendingImportSupported)
                {
                    this.ultraButtonImportSolventBlending.Visible = true;
                }
                else
                {
                    this.ultraButtonImportSolventBlending.Visible = false;
                }

                // Controls are loaded and bound a second time; this time the result of
                // SetDataBinding4UserControls is not checked.
                LoadUserControls();
                SetDataBinding4UserControls();

                // Each handler is removed before it is added, so it is never subscribed twice to
                // the same object.
                MethodBO.Method.PropertyChanged -= this.Method_PropertyChanged;
                MethodBO.Method.PropertyChanged += this.Method_PropertyChanged;

                MethodBO.Method.EmulationMode.ObjectChanged -= this.EmulationMode_ObjectChanged;
                MethodBO.Method.EmulationMode.ObjectChanged += this.EmulationMode_ObjectChanged;

                MethodBO.Method.QuickMix.PropertyChanged -= QuickMix_PropertyChanged;
                MethodBO.Method.QuickMix.PropertyChanged += QuickMix_PropertyChanged;
            }

            // need to refresh the control ever time when configBO changed.
            // because the config and method are custermized to different device at the same time
            if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsMixerTagCheckSupported)
            {
                // The current list is reconciled against a freshly built one rather than replaced.
                // Entries whose DisplayText still appears are kept, the others are removed, and
                // new ones are appended.
                List<EnumerationValue> expectedMixerList = PumpBOLocal.PumpMethod.GetExpectedMixerTypesEnumStringList(ConfigBO.Config);
                // The loop runs backwards so that RemoveAt does not shift indices still to be
                // visited. For example, current [A, B] and new [B, C]: B matches and is taken out
                // of the new list, A finds no match and is removed, and C is appended, giving [B,
                // C].
                for (int i = m_expectedMixer.Count - 1; i >= 0; --i)
                {
                    bool found = false;
                    foreach (EnumerationValue valItem in expectedMixerList)
                    {
                        if (m_expectedMixer[i].DisplayText == valItem.DisplayText)
                        {
                            // Removing from the list being enumerated is tolerated only because
                            // the loop breaks at once. Each match consumes one entry, so duplicate
                            // display texts pair up one to one.
                            expectedMixerList.Remove(valItem);
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        m_expectedMixer.RemoveAt(i);
                    }
                }
                foreach (EnumerationValue valItem in expectedMixerList)
                {
                    m_expectedMixer.Add(valItem);
                }
            }

            if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsMixerSelectionSupported)
            {
                // Same reconciliation as for the expected mixers, applied to the selectable mixer
                // list.
                List<EnumerationValue> selectedMixerList = PumpBOLocal.PumpMethod.GetSelectedMixerTypesEnumStringList(ConfigBO.Config);
                for (int i = m_selectedMixer.Count - 1; i >= 0; --i)
                {
                    bool found = false;
                    foreach (EnumerationValue valItem in selectedMixerList)
                    {
                        if (m_selectedMixer[i].DisplayText == valItem.DisplayText)
                        {
                            selectedMixerList.Remove(valItem);
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        m_selectedMixer.RemoveAt(i);
                    }
                }
                foreach (EnumerationValue valItem in selectedMixerList)
                {
                    m_selectedMixer.Add(valItem);
                }
            }

            if (ConfigBO.Config.IsEmulationModeEnabledSpecified && ConfigBO.Config.IsEmulationModeEnabled)
            {
                // Emulation group visibility is recomputed on every configuration change, from the
                // same specified-and-enabled test used for the reload at the top.
                this.ultraExplorerBar1.Groups["Emulation"].Visible = true;
            }
            else
            {
                this.ultraExplorerBar1.Groups["Emulation"].Visible = false;
            }

            //solve the side effects that occur after changed the config by configWizard.
            //in the case in which the method does not have quickmix configurations but an unavailable selectedConfigurationName has been chosen.
            if (MethodBO.Method.QuickMixSpecified && MethodBO.Method.QuickMix.Enabled)
            {
                // The QuickMix group is shown only when the method specifies QuickMix and it is
                // enabled; otherwise it is hidden, even if it was shown before.
                this.ultraExplorerBar1.Groups["QuickMix"].Visible = true;
            }
            else
            {
                this.ultraExplorerBar1.Groups["QuickMix"].Visible = false;
            }

            // The scroll size is recalculated last, after all group visibility changes have been
            // made.
            CalculateGeneralSettingsAutoScrollMinSize();
        }

        /// <summary>
        /// Gets the timetable function mappings for the current configuration and gives each one
        /// the editor control type for its function type. Any other function type gets a null
        /// editor. The finished list is handed to the generic timetable control. This runs during
        /// first-time setup and again on every QuickMix Enabled change.
        /// </summary>
        private void UpdateTimeTableDataBinding()
        {
            //Update timetable function editor types
            List<DriverBase.DriverBaseBO.TimetableFunctionMapping> functionList = MethodBO.Method.GetFunctionEnumStringList(ConfigBO.Config);
            for (int i = functionList.Count - 1; i >= 0; --i)
            {
                DriverBase.DriverBaseBO.TimetableFunctionMapping item = functionList[i];
                if (item.FunctionType == typeof(PumpBOLocal.ChangeFlowType))
                {
                    item.FunctionEditor = typeof(TTFlow);
                }
                else if (item.FunctionType == typeof(PumpBOLocal.ChangePressureType))
                {
                    item.FunctionEditor = typeof(TTHighPressureLimit);
                }
                else if (item.FunctionType == typeof(PumpBOLocal.ChangeSolventCompositionType))
                {
                    item.FunctionEditor = typeof(TTSolventComposition);
                }
                else if (item.FunctionType == typeof(PumpBOLocal.ChangeQuickMixSolventCompositionType))
                {
                    item.FunctionEditor = typeof(TTQuickMixSolventComposition);
                }
                else if (item.FunctionType == typeof(LCBaseBO.ChangeExternalContacts))
                {
                    item.FunctionEditor = typeof(UIControls.TTExternalContacts);
                }
                else
                {
                    // Function types not matched above are left with no editor.
                    item.FunctionEditor = null;
                }
            }
            timeTableUserCtrl1.SetFunctionList(functionList);
        }

        private void QuickMix_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only changes to Enabled matter; all other QuickMix property changes are ignored.
            if (e.PropertyName == "Enabled")
            {
                if (MethodBO.Method.QuickMixSpecified && MethodBO.Method.QuickMix.Enabled)
                {
                    // The group is shown and also selected, so enabling QuickMix brings its
                    // settings into view.
                    this.ultraExplorerBar1.Groups["QuickMix"].Visible = true;
                    this.ultraExplorerBar1.SelectedGroup = ultraExplorerBar1.Groups["QuickMix"];

                    //disable g4316's "Blend solvents to generate solvent compositions" button if quick mix is activated
                    this.ultraButtonImportSolventBlending.Enabled = false;
                }
                else
                {
                    this.ultraExplorerBar1.Groups["QuickMix"].Visible = false;
                    // The button becomes enabled again even if it was hidden because the module
                    // lacks solvent blending import.
                    this.ultraButtonImportSolventBlending.Enabled = true;
                    // The selection moves to Timetable so a hidden group is not left selected.
                    if (this.ultraExplorerBar1.SelectedGroup == this.ultraExplorerBar1.Groups["QuickMix"])
                    {
                        this.ultraExplorerBar1.SelectedGroup = ultraExplorerBar1.Groups["Timetable"];
                    }
                }

                // The timetable function editors are rebuilt after either branch.
                UpdateTimeTableDataBinding();
            }
        }

        /// <summary>
        /// This function is invoked to set method settings.
        /// </summary>
        protected override void OnSetMethodSettings()
        {
            // The pump timetable control is given MethodBO again after the base settings step, so
            // it holds the same object the editor now uses.
            base.OnSetMethodSettings();

            this.pumpTimeTableUserCtrl.SetMethodBO(MethodBO);

            if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsFlowSensorSolventCalibrationSupported)
            {
                // The calibration list of the solvent control is refreshed only when the module
                // supports flow sensor solvent calibration.
                this.pumpSolventsSSVWithFSSC.UpdateFSSCList();
            }
        }

        /// <summary>Updates the control's <see cref="UltraWinExplorerBar.UltraExplorerBarGroup">UltraExplorerBarGroup</see>'s to the read only state as required. </summary>
        protected override void OnUpdateReadOnlyState()
        {
            base.OnUpdateReadOnlyState();

            //Members under tab "General Settings" should all be disabled,
            //but Members under their child tab "Timetable" should be editable.
            Control gbGeneralSetting = this.ultraGroupBoxGeneral;
            UltraExplorerBar uExplorerBarSetting = this.ultraExplorerBar1;

            // Both branches walk every group. The Timetable group's container is never enabled or
            // disabled; instead both timetable controls receive the ReadOnly value itself.
            if (ReadOnly)
            {
                gbGeneralSetting.Enabled = false;
                foreach (UltraExplorerBarGroup uExplorerBarGroup in uExplorerBarSetting.Groups)
                {
                    if (uExplorerBarGroup.Key == "Timetable")
                    {
                        pumpTimeTableUserCtrl.SetReadOnlyMode(ReadOnly);
                        this.timeTableUserCtrl1.SetReadOnlyMode(ReadOnly);
                    }
                    else
                    {
                        // Every non-timetable group's container is disabled while read-only,
                        // together with the general settings box.
                        uExplorerBarGroup.Container.Enabled = false;
                    }
                }
            }
            else
            {
                gbGeneralSetting.Enabled = true;
                foreach (UltraExplorerBarGroup uExplorerBarGroup in uExplorerBarSetting.Groups)
                {
                    if (uExplorerBarGroup.Key == "Timetable")
                    {
                        pumpTimeTableUserCtrl.SetReadOnlyMode(ReadOnly);
                        this.timeTableUserCtrl1.SetReadOnlyMode(ReadOnly);
                    }
                    else
                    {
                        // Leaving read-only re-enables every non-timetable container, whatever its
                        // state was before.
                        uExplorerBarGroup.Container.Enabled = true;
                    }
                }
            }
        }

        private void Method_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only UseSolventTypes triggers work; any other property name falls through with no
            // effect.
            switch (e.PropertyName)
            {
                case "UseSolventTypes":
                    // Switching solvent type use reloads and rebinds the user controls, and then
                    // recalculates the scroll size for their new layout.
                    LoadUserControls();
                    SetDataBinding4UserControls();
                    CalculateGeneralSettingsAutoScrollMinSize();
                    break;
            }
        }

        private void EmulationMode_ObjectChanged(object sender, EventArgs e)
        {
            // The caption set during first-time setup is overwritten with the emulation display
            // text, which depends on whether emulation is specified on the method.
            this.ultraLabelDevice.Text = MethodBO.Method.EmulationMode.GetEmulationDisplayText(MethodBO.Method.EmulationModeSpecified);
            UIControls.CommonBaseControl.UpdateRightAlignedText(this.ultraLabelDevice);
        }

        private void panelDevice_Paint(object sender, PaintEventArgs e)
        {
            // The rectangle covers the whole panel, so the horizontal gradient from
            // GradientInactiveCaption to InactiveCaption spans its full width.
            Rectangle rec = new Rectangle(0, 0, panelDevice.Width, panelDevice.Height);
            System.Drawing.Drawing2D.LinearGradientBrush line = new System.Drawing.Drawing2D.LinearGradientBrush(rec, SystemColors.GradientInactiveCaption, SystemColors.InactiveCaption, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
            e.Graphics.FillRectangle(line, rec);
        }

        /// <summary>
        /// Gets the unit used to display a value of the given data unit.
        /// </summary>
        /// <param name="dataUnit">Unit for data</param>
        /// <param name="config">Module configuration</param>
        /// <returns>Unit for display</returns>
        protected override DriverBase.DriverBaseBO.UnitEnum GetDisplayUnit(DriverBase.DriverBaseBO.UnitEnum dataUnit, DriverBase.DriverBaseBO.IConfiguration config)
        {
            // A new pump unit helper is created on each call. The configuration is cast to
            // PumpConfig before being passed as ILCConfiguration, so any configuration that is not
            // a PumpConfig throws InvalidCastException.
            Agilent.LCDrivers.RapidControl.RCDriverBase.IModuleUnitHelper unitHelper = new PumpModuleUnitHelper();
            return unitHelper.GetDisplayUnit(dataUnit, (LCBaseBO.ILCConfiguration)(PumpBOLocal.PumpConfig)config);
        }
    }
}
