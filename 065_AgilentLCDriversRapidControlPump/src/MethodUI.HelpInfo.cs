namespace Agilent.LCDrivers.RapidControl.Pump
{
    using Agilent.LCDrivers.Pump.BusinessObjects;
    using Agilent.LCDrivers.RapidControl.RCDriverBase;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;
    using System.Windows.Forms;
    using Infragistics.Win.Misc;
    public partial class MethodUI : LCMethodUIBase, IDefaultFocusControl
    {
        private void UpdatePumpHelpInfo()
        {
            if (this.ConfigBO.Config.DeviceCapability.DeviceSeries == LCBaseBO.DeviceSeriesEnum.The1100Series)
            {
                base.SetHelpInfo("RC1120PumpsEnu.chm", "LC_Pumps_Method.htm");
                this.helpProviderMethodUI.SetHelpKeyword(this.solventsPump2Type, "LC_GradPump_Method_Solvents.htm");
                this.helpProviderMethodUI.SetHelpKeyword(this.solventsPump2, "LC_GradPump_Method_Solvents.htm");
                this.helpProviderMethodUI.SetHelpKeyword(this.solventsPumpSSV, "LC_GradPump_Method_Solvents.htm");
                this.helpProviderMethodUI.SetHelpKeyword(this.ultraComboPrimaryChannel, "LC_GradPump_Method_Advanced_PrimaryChannel.htm");
                this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxPrimaryChannel, "LC_GradPump_Method_Advanced_PrimaryChannel.htm");
                if (this.ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported != SolventTypeSupport.None)
                {
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraCheckEditorSolventTypes, "LC_BinPumpSL_Method_Advanced_Compressibility.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.tableLayoutPanelCompressibility, "LC_BinPumpSL_Method_Advanced_Compressibility.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelCompressibilityA, "LC_BinPumpSL_Method_Advanced_Compressibility.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.pumpCompressibilityA, "LC_BinPumpSL_Method_Advanced_Compressibility.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.panelUseSolventTypes, "LC_BinPumpSL_Method_Advanced_Compressibility.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelCompressibilityB, "LC_BinPumpSL_Method_Advanced_Compressibility.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.pumpCompressibilityB, "LC_BinPumpSL_Method_Advanced_Compressibility.htm");
                }
            }
            else
            {
                if (this.ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels == 1)
                {
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorFlow, "LC_IsoPump_Method_Flow.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel7, "LC_IsoPump_Method_Flow.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxFlow, "LC_IsoPump_Method_Flow.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraMaxPressureLabel, "LC_IsoPump_Method_PressureLimits.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorPressureMax, "LC_IsoPump_Method_PressureLimits.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel2, "LC_IsoPump_Method_PressureLimits.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel5, "LC_IsoPump_Method_PressureLimits.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorPressureMin, "LC_IsoPump_Method_PressureLimits.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraMinPressureLabel, "LC_IsoPump_Method_PressureLimits.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxPressureLimits, "LC_IsoPump_Method_PressureLimits.htm");
                }
                else if (this.ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels == 4)
                {
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorFlow, "LC_QuatPump_Method_Flow.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel7, "LC_QuatPump_Method_Flow.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxFlow, "LC_QuatPump_Method_Flow.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraMaxPressureLabel, "LC_QuatPump_Method_PressureLimits.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorPressureMax, "LC_QuatPump_Method_PressureLimits.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel2, "LC_QuatPump_Method_PressureLimits.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel5, "LC_QuatPump_Method_PressureLimits.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorPressureMin, "LC_QuatPump_Method_PressureLimits.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraMinPressureLabel, "LC_QuatPump_Method_PressureLimits.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxPressureLimits, "LC_QuatPump_Method_PressureLimits.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorMaxFlowGrad, "LC_QuatPump_Method_Advanced_MaximumFlowGradient.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.tallalorNumericEditorFlowRampDown, "LC_QuatPump_Method_Advanced_MaximumFlowGradient.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.tallalorNumericEditorFlowRampUp, "LC_QuatPump_Method_Advanced_MaximumFlowGradient.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxMaxFlowGrad, "LC_QuatPump_Method_Advanced_MaximumFlowGradient.htm");
                }
                else if ((this.ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels == 2) && (this.ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.DeviceType == DeviceTypeEnum.BpsSl))
                {
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorMaxFlowGrad, "LC_Pumps_Method_Advanced_MaximumFlowGradientUpDown.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.tallalorNumericEditorFlowRampDown, "LC_Pumps_Method_Advanced_MaximumFlowGradientUpDown.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.tallalorNumericEditorFlowRampUp, "LC_Pumps_Method_Advanced_MaximumFlowGradientUpDown.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxMaxFlowGrad, "LC_Pumps_Method_Advanced_MaximumFlowGradientUpDown.htm");
                    if (this.ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Full)
                    {
                        this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorFlow, "LC_BinPumpSL_Method_Flow.htm");
                        this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel7, "LC_BinPumpSL_Method_Flow.htm");
                        this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxFlow, "LC_BinPumpSL_Method_Flow.htm");
                        this.helpProviderMethodUI.SetHelpKeyword(this.ultraMaxPressureLabel, "LC_BinPumpSL_Method_PressureLimits.htm");
                        this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorPressureMax, "LC_BinPumpSL_Method_PressureLimits.htm");
                        this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel2, "LC_BinPumpSL_Method_PressureLimits.htm");
                        this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel5, "LC_BinPumpSL_Method_PressureLimits.htm");
                        this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorPressureMin, "LC_BinPumpSL_Method_PressureLimits.htm");
                        this.helpProviderMethodUI.SetHelpKeyword(this.ultraMinPressureLabel, "LC_BinPumpSL_Method_PressureLimits.htm");
                        this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxPressureLimits, "LC_BinPumpSL_Method_PressureLimits.htm");
                    }
                    else if (this.ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Preset)
                    {
                        this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorFlow, "LC_BinPump1290_Method_Flow.htm");
                        this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel7, "LC_BinPump1290_Method_Flow.htm");
                        this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxFlow, "LC_BinPump1290_Method_Flow.htm");
                        this.helpProviderMethodUI.SetHelpKeyword(this.ultraMaxPressureLabel, "LC_BinPump1290_Method_PressureLimits.htm");
                        this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorPressureMax, "LC_BinPump1290_Method_PressureLimits.htm");
                        this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel2, "LC_BinPump1290_Method_PressureLimits.htm");
                        this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel5, "LC_BinPump1290_Method_PressureLimits.htm");
                        this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorPressureMin, "LC_BinPump1290_Method_PressureLimits.htm");
                        this.helpProviderMethodUI.SetHelpKeyword(this.ultraMinPressureLabel, "LC_BinPump1290_Method_PressureLimits.htm");
                        this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxPressureLimits, "LC_BinPump1290_Method_PressureLimits.htm");
                    }
                    else
                    {
                        this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorFlow, "LC_BinPump_Method_Flow.htm");
                        this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel7, "LC_BinPump_Method_Flow.htm");
                        this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxFlow, "LC_BinPump_Method_Flow.htm");
                        this.helpProviderMethodUI.SetHelpKeyword(this.ultraMaxPressureLabel, "LC_BinPump_Method_PressureLimits.htm");
                        this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorPressureMax, "LC_BinPump_Method_PressureLimits.htm");
                        this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel2, "LC_BinPump_Method_PressureLimits.htm");
                        this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel5, "LC_BinPump_Method_PressureLimits.htm");
                        this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorPressureMin, "LC_BinPump_Method_PressureLimits.htm");
                        this.helpProviderMethodUI.SetHelpKeyword(this.ultraMinPressureLabel, "LC_BinPump_Method_PressureLimits.htm");
                        this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxPressureLimits, "LC_BinPump_Method_PressureLimits.htm");
                    }
                }
                else if (this.ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.DeviceType == DeviceTypeEnum.CapillaryBinaryChip)
                {
                    base.SetHelpInfo("RC1200PumpsEnu.chm", "LC_CapNanoPump_Method.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorFlow, "LC_CapNanoPump_Method_Flow.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel7, "LC_CapNanoPump_Method_Flow.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxFlow, "LC_CapNanoPump_Method_Flow.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.pumpSolventsSSVWithFSSC, "LC_CapNanoPump_Method_Solvents.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraMaxPressureLabel, "LC_CapNanoPump_Method_PressureLimits.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorPressureMax, "LC_CapNanoPump_Method_PressureLimits.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel2, "LC_CapNanoPump_Method_PressureLimits.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabel5, "LC_CapNanoPump_Method_PressureLimits.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraNumericEditorPressureMin, "LC_CapNanoPump_Method_PressureLimits.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraMinPressureLabel, "LC_CapNanoPump_Method_PressureLimits.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxPressureLimits, "LC_CapNanoPump_Method_PressureLimits.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.pumpModeSelection, "LC_CapNanoPump_Method_Mode.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.pumpPrimaryFlow, "LC_CapNanoPump_Method_PrimaryFlow.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.pumpColumnFlowReadyCondition, "LC_CapNanoPump_Method_FlowReady.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.pumpMethodFSSCValues, "LC_CapNanoPump_Method_FlowSensorSolventCalibration.htm");
                    this.helpProviderMethodUI.SetHelpKeyword(this.pumpFastCompositionChange1, "LC_CapNanoPump_Method_FastRecond.htm");
                }
            }
        }
    }
}
