/*
 * Binds the loaded pump method and configuration to the method editor's user controls, choosing
 * from the device's capabilities which solvent control receives data. Flow-sensor solvent
 * calibration is checked first, then an installed solvent selection valve, then the pump channel
 * count. Solvent-type support level and the method's UseSolventTypes flag choose between plain and
 * typed variants. Stroke, compressibility and automatic purge controls are bound afterwards from
 * the same method object.
 */
namespace Agilent.LCDrivers.RapidControl.Pump
{      
    using Agilent.LCDrivers.Pump.BusinessObjects;
    using Agilent.LCDrivers.RapidControl.Pump.UIComtrols;
    
    public partial class MethodUI : Agilent.LCDrivers.RapidControl.RCDriverBase.LCMethodUIBase, RCDriverBase.IDefaultFocusControl
    {
        #region Functions
        /// <summary>
        /// Returns false only when the channel count is not 1, 2 or 4, and it does so before any
        /// stroke, compressibility or purge control is bound. MethodBO.Method and ConfigBO.Config
        /// must already be loaded before calling.
        /// </summary>
        private bool SetDataBinding4UserControls()
        {
            // Checked first, so calibration support takes precedence over an installed solvent
            // selection valve; this control receives the whole method, the config and the
            // calibration service rather than just the composition.
            if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsFlowSensorSolventCalibrationSupported)
            {
                pumpSolventsSSVWithFSSC.SetData(MethodBO.Method, ConfigBO.Config, m_flowSensorSolventCalibrationService);
            }
            else if (ConfigBO.Config.IsSolventSelectionValveInstalled)
            {
                // With an empty composition no solvent control is bound, but the stroke,
                // compressibility and purge steps below still run and the method returns true.
                if (MethodBO.Method.SolventComposition.Count > 0)
                {
                    // For both Basic and Advanced, the plain valve control is used when the method
                    // does not use solvent types; any other support level also falls back to it.
                    if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Basic)
                    {
                        if (MethodBO.Method.UseSolventTypes)
                        {
                            solventsPumpSSVType.SetData(MethodBO.Method.SolventComposition, m_solventTypeDefinitionsService.SolventTypes);
                        }
                        else
                        {
                            solventsPumpSSV.SetData(MethodBO.Method.SolventComposition);
                        }
                    }
                        else if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Advanced)
                        {
                            if (MethodBO.Method.UseSolventTypes)
                            {
                                solventsSSVExtendedType.SetData(MethodBO.Method.SolventComposition);
                            }
                            else
                            {
                                solventsPumpSSV.SetData(MethodBO.Method.SolventComposition);
                            }
                        }
                    else
                    {
                        solventsPumpSSV.SetData(MethodBO.Method.SolventComposition);
                    }
                }
            }
            else
            {
                switch (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels)
                {
                    case 1:
                        solventsPump1.SetData(MethodBO.Method.SolventComposition);
                        break;
                    case 2:
                        if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Basic)
                        {
                            if (MethodBO.Method.UseSolventTypes)
                            {
                                solventsPump2Type.SetData(MethodBO.Method.SolventComposition, m_solventTypeDefinitionsService.SolventTypes);
                            }
                            else
                            {
                                solventsPump2.SetData(MethodBO.Method.SolventComposition);
                            }
                        }
                        if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Advanced)
                        {
                            if (MethodBO.Method.UseSolventTypes)
                            {
                                solvents2ExtendedType.SetData(MethodBO.Method.SolventComposition);
                            }
                            else
                            {
                                solventsPump2.SetData(MethodBO.Method.SolventComposition);
                            }
                        }
                        else
                        {
                            solventsPump2.SetData(MethodBO.Method.SolventComposition);
                        }
                        break;
                    case 4:
                        // The quick-mix controls need all three conditions; for example,
                        // AdvancedPlus with quick mix supported but UseSolventTypes false still
                        // binds the plain four-channel control.
                        if ((ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.AdvancedPlus) &&
                            (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsQuickMixSupported) &&
                            MethodBO.Method.UseSolventTypes)
                        {
                            // The quick-mix control takes the whole method, while the setup
                            // control only receives the QuickMix.Setup part.
                            pumpQuickMix1.SetData(MethodBO.Method);
                            quickMixSolventSetupUI1.SetData(MethodBO.Method.QuickMix.Setup);
                        }
                        else
                        {
                            solventsPump4.SetData(MethodBO.Method.SolventComposition);
                        }
                        break;
                    // Any other channel count, such as 3, is treated as unsupported and stops the
                    // binding here.
                    default:
                        return false;
                }
            }

            // Drive A controls are bound for every configuration that reaches this point.
            pumpMinimumStrokeA.SetData(MethodBO.Method.StrokeA);
            pumpCompressibilityA.SetData(MethodBO.Method.CompressA);

            // Compares against 1 rather than testing for 2, so a count of 0 or 2 both bind the
            // second drive's controls.
            if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.NumberOfDriveAssemblies != 1)
            {
                pumpMinimumStrokeB.SetData(MethodBO.Method.StrokeB);
                pumpCompressibilityB.SetData(MethodBO.Method.CompressB);
            }
            // The purge control is bound only when the pump reports automatic purge support.
            if (ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsAutomaticPurgeSupported)
            {
                pumpAutomaticPurge1.SetData(MethodBO.Method.AutomaticPurge);
            }

            return true;
        }
        #endregion
    }
}
