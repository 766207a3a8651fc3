namespace Agilent.LCDrivers.Pump.BusinessObjects.Resources {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class PumpConfigResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PumpConfigResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.LCDrivers.Pump.BusinessObjects.Resources.PumpConfigResources", typeof(PumpConfigResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AuditTrail_AddedConfigParameter {
            get {
                return ResourceManager.GetString("AuditTrail_AddedConfigParameter", resourceCulture);
            }
        }
        
        internal static string AuditTrail_ChangedConfigParameter {
            get {
                return ResourceManager.GetString("AuditTrail_ChangedConfigParameter", resourceCulture);
            }
        }
        
        internal static string AuditTrail_DeletedConfigParameter {
            get {
                return ResourceManager.GetString("AuditTrail_DeletedConfigParameter", resourceCulture);
            }
        }
        
        internal static string Enum_ConnectionTypeEnum_ConnectionType_Hostname {
            get {
                return ResourceManager.GetString("Enum_ConnectionTypeEnum_ConnectionType_Hostname", resourceCulture);
            }
        }
        
        internal static string Enum_ConnectionTypeEnum_ConnectionType_IPAddress {
            get {
                return ResourceManager.GetString("Enum_ConnectionTypeEnum_ConnectionType_IPAddress", resourceCulture);
            }
        }
        
        internal static string Enum_FlowSensorEnum_FS1_20microl {
            get {
                return ResourceManager.GetString("Enum_FlowSensorEnum_FS1_20microl", resourceCulture);
            }
        }
        
        internal static string Enum_FlowSensorEnum_FS2_100microl {
            get {
                return ResourceManager.GetString("Enum_FlowSensorEnum_FS2_100microl", resourceCulture);
            }
        }
        
        internal static string Enum_FlowSensorEnum_FS3_4microl {
            get {
                return ResourceManager.GetString("Enum_FlowSensorEnum_FS3_4microl", resourceCulture);
            }
        }
        
        internal static string Enum_MixerTypeEnum_AnyMixer {
            get {
                return ResourceManager.GetString("Enum_MixerTypeEnum_AnyMixer", resourceCulture);
            }
        }
        
        internal static string Enum_MixerTypeEnum_CustomMixer {
            get {
                return ResourceManager.GetString("Enum_MixerTypeEnum_CustomMixer", resourceCulture);
            }
        }
        
        internal static string Enum_MixerTypeEnum_NoCheck {
            get {
                return ResourceManager.GetString("Enum_MixerTypeEnum_NoCheck", resourceCulture);
            }
        }
        
        internal static string Enum_MixerTypeEnum_NoMixerInstalled {
            get {
                return ResourceManager.GetString("Enum_MixerTypeEnum_NoMixerInstalled", resourceCulture);
            }
        }
        
        internal static string Enum_MixerTypeEnum_StdJetWeaver {
            get {
                return ResourceManager.GetString("Enum_MixerTypeEnum_StdJetWeaver", resourceCulture);
            }
        }
        
        internal static string Enum_MixerTypeEnum_TFAJetWeaver {
            get {
                return ResourceManager.GetString("Enum_MixerTypeEnum_TFAJetWeaver", resourceCulture);
            }
        }
        
        internal static string Enum_MixerTypeEnum_UseNoMixer {
            get {
                return ResourceManager.GetString("Enum_MixerTypeEnum_UseNoMixer", resourceCulture);
            }
        }
        
        internal static string Enum_MixerTypeEnum_V380JetWeaver {
            get {
                return ResourceManager.GetString("Enum_MixerTypeEnum_V380JetWeaver", resourceCulture);
            }
        }
        
        internal static string Enum_PumpConfigPressureUnit_Unit_Bar {
            get {
                return ResourceManager.GetString("Enum_PumpConfigPressureUnit_Unit_Bar", resourceCulture);
            }
        }
        
        internal static string Enum_PumpConfigPressureUnit_Unit_MPa {
            get {
                return ResourceManager.GetString("Enum_PumpConfigPressureUnit_Unit_MPa", resourceCulture);
            }
        }
        
        internal static string Enum_PumpConfigPressureUnit_Unit_Psi {
            get {
                return ResourceManager.GetString("Enum_PumpConfigPressureUnit_Unit_Psi", resourceCulture);
            }
        }
        
        internal static string Property_CapNanoPurging {
            get {
                return ResourceManager.GetString("Property_CapNanoPurging", resourceCulture);
            }
        }
        
        internal static string Property_CapNanoPurging_ChannelA1 {
            get {
                return ResourceManager.GetString("Property_CapNanoPurging_ChannelA1", resourceCulture);
            }
        }
        
        internal static string Property_CapNanoPurging_ChannelA1_Duration {
            get {
                return ResourceManager.GetString("Property_CapNanoPurging_ChannelA1_Duration", resourceCulture);
            }
        }
        
        internal static string Property_CapNanoPurging_ChannelA1_Enabled {
            get {
                return ResourceManager.GetString("Property_CapNanoPurging_ChannelA1_Enabled", resourceCulture);
            }
        }
        
        internal static string Property_CapNanoPurging_ChannelA1_Flow {
            get {
                return ResourceManager.GetString("Property_CapNanoPurging_ChannelA1_Flow", resourceCulture);
            }
        }
        
        internal static string Property_CapNanoPurging_ChannelA1_Flow_DisplayValue {
            get {
                return ResourceManager.GetString("Property_CapNanoPurging_ChannelA1_Flow_DisplayValue", resourceCulture);
            }
        }
        
        internal static string Property_CapNanoPurging_ChannelA2 {
            get {
                return ResourceManager.GetString("Property_CapNanoPurging_ChannelA2", resourceCulture);
            }
        }
        
        internal static string Property_CapNanoPurging_ChannelA2_Duration {
            get {
                return ResourceManager.GetString("Property_CapNanoPurging_ChannelA2_Duration", resourceCulture);
            }
        }
        
        internal static string Property_CapNanoPurging_ChannelA2_Enabled {
            get {
                return ResourceManager.GetString("Property_CapNanoPurging_ChannelA2_Enabled", resourceCulture);
            }
        }
        
        internal static string Property_CapNanoPurging_ChannelA2_Flow {
            get {
                return ResourceManager.GetString("Property_CapNanoPurging_ChannelA2_Flow", resourceCulture);
            }
        }
        
        internal static string Property_CapNanoPurging_ChannelA2_Flow_DisplayValue {
            get {
                return ResourceManager.GetString("Property_CapNanoPurging_ChannelA2_Flow_DisplayValue", resourceCulture);
            }
        }
        
        internal static string Property_CapNanoPurging_ChannelB1 {
            get {
                return ResourceManager.GetString("Property_CapNanoPurging_ChannelB1", resourceCulture);
            }
        }
        
        internal static string Property_CapNanoPurging_ChannelB1_Duration {
            get {
                return ResourceManager.GetString("Property_CapNanoPurging_ChannelB1_Duration", resourceCulture);
            }
        }
        
        internal static string Property_CapNanoPurging_ChannelB1_Enabled {
            get {
                return ResourceManager.GetString("Property_CapNanoPurging_ChannelB1_Enabled", resourceCulture);
            }
        }
        
        internal static string Property_CapNanoPurging_ChannelB1_Flow {
            get {
                return ResourceManager.GetString("Property_CapNanoPurging_ChannelB1_Flow", resourceCulture);
            }
        }
        
        internal static string Property_CapNanoPurging_ChannelB1_Flow_DisplayValue {
            get {
                return ResourceManager.GetString("Property_CapNanoPurging_ChannelB1_Flow_DisplayValue", resourceCulture);
            }
        }
        
        internal static string Property_CapNanoPurging_ChannelB2 {
            get {
                return ResourceManager.GetString("Property_CapNanoPurging_ChannelB2", resourceCulture);
            }
        }
        
        internal static string Property_CapNanoPurging_ChannelB2_Duration {
            get {
                return ResourceManager.GetString("Property_CapNanoPurging_ChannelB2_Duration", resourceCulture);
            }
        }
        
        internal static string Property_CapNanoPurging_ChannelB2_Enabled {
            get {
                return ResourceManager.GetString("Property_CapNanoPurging_ChannelB2_Enabled", resourceCulture);
            }
        }
        
        internal static string Property_CapNanoPurging_ChannelB2_Flow {
            get {
                return ResourceManager.GetString("Property_CapNanoPurging_ChannelB2_Flow", resourceCulture);
            }
        }
        
        internal static string Property_CapNanoPurging_ChannelB2_Flow_DisplayValue {
            get {
                return ResourceManager.GetString("Property_CapNanoPurging_ChannelB2_Flow_DisplayValue", resourceCulture);
            }
        }
        
        internal static string Property_CapNanoPurging_Pump {
            get {
                return ResourceManager.GetString("Property_CapNanoPurging_Pump", resourceCulture);
            }
        }
        
        internal static string Property_CapNanoPurging_Pump_Duration {
            get {
                return ResourceManager.GetString("Property_CapNanoPurging_Pump_Duration", resourceCulture);
            }
        }
        
        internal static string Property_CapNanoPurging_Pump_Enabled {
            get {
                return ResourceManager.GetString("Property_CapNanoPurging_Pump_Enabled", resourceCulture);
            }
        }
        
        internal static string Property_CapNanoPurging_Pump_Flow {
            get {
                return ResourceManager.GetString("Property_CapNanoPurging_Pump_Flow", resourceCulture);
            }
        }
        
        internal static string Property_CapNanoPurging_Pump_Flow_DisplayValue {
            get {
                return ResourceManager.GetString("Property_CapNanoPurging_Pump_Flow_DisplayValue", resourceCulture);
            }
        }
        
        internal static string Property_ConnectionInfo {
            get {
                return ResourceManager.GetString("Property_ConnectionInfo", resourceCulture);
            }
        }
        
        internal static string Property_ConnectionInfo_Address {
            get {
                return ResourceManager.GetString("Property_ConnectionInfo_Address", resourceCulture);
            }
        }
        
        internal static string Property_ConnectionInfo_ConnectionType {
            get {
                return ResourceManager.GetString("Property_ConnectionInfo_ConnectionType", resourceCulture);
            }
        }
        
        internal static string Property_ConnectionInfo_Hostname {
            get {
                return ResourceManager.GetString("Property_ConnectionInfo_Hostname", resourceCulture);
            }
        }
        
        internal static string Property_ConnectionInfo_IPAddress {
            get {
                return ResourceManager.GetString("Property_ConnectionInfo_IPAddress", resourceCulture);
            }
        }
        
        internal static string Property_CorrectionValue_0_Percent {
            get {
                return ResourceManager.GetString("Property_CorrectionValue_0_Percent", resourceCulture);
            }
        }
        
        internal static string Property_CorrectionValue_10_Percent {
            get {
                return ResourceManager.GetString("Property_CorrectionValue_10_Percent", resourceCulture);
            }
        }
        
        internal static string Property_CorrectionValue_100_Percent {
            get {
                return ResourceManager.GetString("Property_CorrectionValue_100_Percent", resourceCulture);
            }
        }
        
        internal static string Property_CorrectionValue_20_Percent {
            get {
                return ResourceManager.GetString("Property_CorrectionValue_20_Percent", resourceCulture);
            }
        }
        
        internal static string Property_CorrectionValue_30_Percent {
            get {
                return ResourceManager.GetString("Property_CorrectionValue_30_Percent", resourceCulture);
            }
        }
        
        internal static string Property_CorrectionValue_40_Percent {
            get {
                return ResourceManager.GetString("Property_CorrectionValue_40_Percent", resourceCulture);
            }
        }
        
        internal static string Property_CorrectionValue_50_Percent {
            get {
                return ResourceManager.GetString("Property_CorrectionValue_50_Percent", resourceCulture);
            }
        }
        
        internal static string Property_CorrectionValue_60_Percent {
            get {
                return ResourceManager.GetString("Property_CorrectionValue_60_Percent", resourceCulture);
            }
        }
        
        internal static string Property_CorrectionValue_70_Percent {
            get {
                return ResourceManager.GetString("Property_CorrectionValue_70_Percent", resourceCulture);
            }
        }
        
        internal static string Property_CorrectionValue_80_Percent {
            get {
                return ResourceManager.GetString("Property_CorrectionValue_80_Percent", resourceCulture);
            }
        }
        
        internal static string Property_CorrectionValue_90_Percent {
            get {
                return ResourceManager.GetString("Property_CorrectionValue_90_Percent", resourceCulture);
            }
        }
        
        internal static string Property_DisplayName {
            get {
                return ResourceManager.GetString("Property_DisplayName", resourceCulture);
            }
        }
        
        internal static string Property_EmulationTargetSampler {
            get {
                return ResourceManager.GetString("Property_EmulationTargetSampler", resourceCulture);
            }
        }
        
        internal static string Property_EmulationTargetSampler_Seat {
            get {
                return ResourceManager.GetString("Property_EmulationTargetSampler_Seat", resourceCulture);
            }
        }
        
        internal static string Property_EmulationTargetSampler_Syringe {
            get {
                return ResourceManager.GetString("Property_EmulationTargetSampler_Syringe", resourceCulture);
            }
        }
        
        internal static string Property_EmulationTargetSampler_Type {
            get {
                return ResourceManager.GetString("Property_EmulationTargetSampler_Type", resourceCulture);
            }
        }
        
        internal static string Property_EmulationTargetSamplerSpecified {
            get {
                return ResourceManager.GetString("Property_EmulationTargetSamplerSpecified", resourceCulture);
            }
        }
        
        internal static string Property_FastCompositionChange {
            get {
                return ResourceManager.GetString("Property_FastCompositionChange", resourceCulture);
            }
        }
        
        internal static string Property_FastCompositionChange_CondTime {
            get {
                return ResourceManager.GetString("Property_FastCompositionChange_CondTime", resourceCulture);
            }
        }
        
        internal static string Property_FastCompositionChange_FastCompositionChangeEnabled {
            get {
                return ResourceManager.GetString("Property_FastCompositionChange_FastCompositionChangeEnabled", resourceCulture);
            }
        }
        
        internal static string Property_FastCompositionChange_FlushTime {
            get {
                return ResourceManager.GetString("Property_FastCompositionChange_FlushTime", resourceCulture);
            }
        }
        
        internal static string Property_FilterVolume {
            get {
                return ResourceManager.GetString("Property_FilterVolume", resourceCulture);
            }
        }
        
        internal static string Property_FirmwareRevision {
            get {
                return ResourceManager.GetString("Property_FirmwareRevision", resourceCulture);
            }
        }
        
        internal static string Property_FirmwareRevisionOfHostedModule {
            get {
                return ResourceManager.GetString("Property_FirmwareRevisionOfHostedModule", resourceCulture);
            }
        }
        
        internal static string Property_FlowSensorSolventCalibrationDescription {
            get {
                return ResourceManager.GetString("Property_FlowSensorSolventCalibrationDescription", resourceCulture);
            }
        }
        
        internal static string Property_FlowSensorSolventCalibrationID {
            get {
                return ResourceManager.GetString("Property_FlowSensorSolventCalibrationID", resourceCulture);
            }
        }
        
        internal static string Property_FlowSensorSolventCalibrationName {
            get {
                return ResourceManager.GetString("Property_FlowSensorSolventCalibrationName", resourceCulture);
            }
        }
        
        internal static string Property_FlowSensorVersion {
            get {
                return ResourceManager.GetString("Property_FlowSensorVersion", resourceCulture);
            }
        }
        
        internal static string Property_InstalledMixer {
            get {
                return ResourceManager.GetString("Property_InstalledMixer", resourceCulture);
            }
        }
        
        internal static string Property_InstalledMixer_CustomMixer {
            get {
                return ResourceManager.GetString("Property_InstalledMixer_CustomMixer", resourceCulture);
            }
        }
        
        internal static string Property_InstalledMixer_MixerType {
            get {
                return ResourceManager.GetString("Property_InstalledMixer_MixerType", resourceCulture);
            }
        }
        
        internal static string Property_IsEmulationModeEnabled {
            get {
                return ResourceManager.GetString("Property_IsEmulationModeEnabled", resourceCulture);
            }
        }
        
        internal static string Property_IsExternalContactsBoardInstalled {
            get {
                return ResourceManager.GetString("Property_IsExternalContactsBoardInstalled", resourceCulture);
            }
        }
        
        internal static string Property_IsFlowSensorInstalled {
            get {
                return ResourceManager.GetString("Property_IsFlowSensorInstalled", resourceCulture);
            }
        }
        
        internal static string Property_IsSealWashInstalled {
            get {
                return ResourceManager.GetString("Property_IsSealWashInstalled", resourceCulture);
            }
        }
        
        internal static string Property_IsSolventSelectionValveInstalled {
            get {
                return ResourceManager.GetString("Property_IsSolventSelectionValveInstalled", resourceCulture);
            }
        }
        
        internal static string Property_LinkedSampler {
            get {
                return ResourceManager.GetString("Property_LinkedSampler", resourceCulture);
            }
        }
        
        internal static string Property_LinkedSampler_ModuleIdentifier {
            get {
                return ResourceManager.GetString("Property_LinkedSampler_ModuleIdentifier", resourceCulture);
            }
        }
        
        internal static string Property_LinkedSampler_ModuleType {
            get {
                return ResourceManager.GetString("Property_LinkedSampler_ModuleType", resourceCulture);
            }
        }
        
        internal static string Property_LinkedSampler_SerialNumber {
            get {
                return ResourceManager.GetString("Property_LinkedSampler_SerialNumber", resourceCulture);
            }
        }
        
        internal static string Property_MixerVolume {
            get {
                return ResourceManager.GetString("Property_MixerVolume", resourceCulture);
            }
        }
        
        internal static string Property_ModuleDisplayType {
            get {
                return ResourceManager.GetString("Property_ModuleDisplayType", resourceCulture);
            }
        }
        
        internal static string Property_ModuleType {
            get {
                return ResourceManager.GetString("Property_ModuleType", resourceCulture);
            }
        }
        
        internal static string Property_NumberOfSolventChannels {
            get {
                return ResourceManager.GetString("Property_NumberOfSolventChannels", resourceCulture);
            }
        }
        
        internal static string Property_PressureUnit {
            get {
                return ResourceManager.GetString("Property_PressureUnit", resourceCulture);
            }
        }
        
        internal static string Property_SelectedFilterVolumeIdentifier {
            get {
                return ResourceManager.GetString("Property_SelectedFilterVolumeIdentifier", resourceCulture);
            }
        }
        
        internal static string Property_SelectedMixerVolumeIdentifier {
            get {
                return ResourceManager.GetString("Property_SelectedMixerVolumeIdentifier", resourceCulture);
            }
        }
        
        internal static string Property_SerialNumber {
            get {
                return ResourceManager.GetString("Property_SerialNumber", resourceCulture);
            }
        }
        
        internal static string String_100microl {
            get {
                return ResourceManager.GetString("String_100microl", resourceCulture);
            }
        }
        
        internal static string String_1290BinPump {
            get {
                return ResourceManager.GetString("String_1290BinPump", resourceCulture);
            }
        }
        
        internal static string String_20microl {
            get {
                return ResourceManager.GetString("String_20microl", resourceCulture);
            }
        }
        
        internal static string String_4microl {
            get {
                return ResourceManager.GetString("String_4microl", resourceCulture);
            }
        }
        
        internal static string String_BinPump {
            get {
                return ResourceManager.GetString("String_BinPump", resourceCulture);
            }
        }
        
        internal static string String_CapPump {
            get {
                return ResourceManager.GetString("String_CapPump", resourceCulture);
            }
        }
        
        internal static string String_ChannelA1 {
            get {
                return ResourceManager.GetString("String_ChannelA1", resourceCulture);
            }
        }
        
        internal static string String_ChannelA2 {
            get {
                return ResourceManager.GetString("String_ChannelA2", resourceCulture);
            }
        }
        
        internal static string String_ChannelB1 {
            get {
                return ResourceManager.GetString("String_ChannelB1", resourceCulture);
            }
        }
        
        internal static string String_ChannelB2 {
            get {
                return ResourceManager.GetString("String_ChannelB2", resourceCulture);
            }
        }
        
        internal static string String_CompStrA {
            get {
                return ResourceManager.GetString("String_CompStrA", resourceCulture);
            }
        }
        
        internal static string String_CompStrB {
            get {
                return ResourceManager.GetString("String_CompStrB", resourceCulture);
            }
        }
        
        internal static string String_CompStrC {
            get {
                return ResourceManager.GetString("String_CompStrC", resourceCulture);
            }
        }
        
        internal static string String_CompStrD {
            get {
                return ResourceManager.GetString("String_CompStrD", resourceCulture);
            }
        }
        
        internal static string String_CondTimeNotSpecified {
            get {
                return ResourceManager.GetString("String_CondTimeNotSpecified", resourceCulture);
            }
        }
        
        internal static string String_CondTimeOutOfRange {
            get {
                return ResourceManager.GetString("String_CondTimeOutOfRange", resourceCulture);
            }
        }
        
        internal static string String_DeviceCaption {
            get {
                return ResourceManager.GetString("String_DeviceCaption", resourceCulture);
            }
        }
        
        internal static string String_DeviceCaptionEmulation {
            get {
                return ResourceManager.GetString("String_DeviceCaptionEmulation", resourceCulture);
            }
        }
        
        internal static string String_DeviceCaptionGenericEmulation {
            get {
                return ResourceManager.GetString("String_DeviceCaptionGenericEmulation", resourceCulture);
            }
        }
        
        internal static string String_DirectionOfPiston {
            get {
                return ResourceManager.GetString("String_DirectionOfPiston", resourceCulture);
            }
        }
        
        internal static string String_DirectionOfPistonA {
            get {
                return ResourceManager.GetString("String_DirectionOfPistonA", resourceCulture);
            }
        }
        
        internal static string String_DirectionOfPistonB {
            get {
                return ResourceManager.GetString("String_DirectionOfPistonB", resourceCulture);
            }
        }
        
        internal static string String_DvStruggleA {
            get {
                return ResourceManager.GetString("String_DvStruggleA", resourceCulture);
            }
        }
        
        internal static string String_DvStruggleB {
            get {
                return ResourceManager.GetString("String_DvStruggleB", resourceCulture);
            }
        }
        
        internal static string String_FcStruggleA {
            get {
                return ResourceManager.GetString("String_FcStruggleA", resourceCulture);
            }
        }
        
        internal static string String_FcStruggleB {
            get {
                return ResourceManager.GetString("String_FcStruggleB", resourceCulture);
            }
        }
        
        internal static string String_FilterVolumeNotSpecified {
            get {
                return ResourceManager.GetString("String_FilterVolumeNotSpecified", resourceCulture);
            }
        }
        
        internal static string String_FilterVolumeOutOfRange {
            get {
                return ResourceManager.GetString("String_FilterVolumeOutOfRange", resourceCulture);
            }
        }
        
        internal static string String_FilterVolumeSelectionInvalid {
            get {
                return ResourceManager.GetString("String_FilterVolumeSelectionInvalid", resourceCulture);
            }
        }
        
        internal static string String_Flow {
            get {
                return ResourceManager.GetString("String_Flow", resourceCulture);
            }
        }
        
        internal static string String_FlowSensorSolventCalibrationNameResolution {
            get {
                return ResourceManager.GetString("String_FlowSensorSolventCalibrationNameResolution", resourceCulture);
            }
        }
        
        internal static string String_FlushTimeNotSpecified {
            get {
                return ResourceManager.GetString("String_FlushTimeNotSpecified", resourceCulture);
            }
        }
        
        internal static string String_FlushTimeOutOfRange {
            get {
                return ResourceManager.GetString("String_FlushTimeOutOfRange", resourceCulture);
            }
        }
        
        internal static string String_Health {
            get {
                return ResourceManager.GetString("String_Health", resourceCulture);
            }
        }
        
        internal static string String_HealthA {
            get {
                return ResourceManager.GetString("String_HealthA", resourceCulture);
            }
        }
        
        internal static string String_HealthB {
            get {
                return ResourceManager.GetString("String_HealthB", resourceCulture);
            }
        }
        
        internal static string String_HighPressureLimit {
            get {
                return ResourceManager.GetString("String_HighPressureLimit", resourceCulture);
            }
        }
        
        internal static string String_InvalidFlowSensor {
            get {
                return ResourceManager.GetString("String_InvalidFlowSensor", resourceCulture);
            }
        }
        
        internal static string String_InvalidSamplerFormat {
            get {
                return ResourceManager.GetString("String_InvalidSamplerFormat", resourceCulture);
            }
        }
        
        internal static string String_IsoPump {
            get {
                return ResourceManager.GetString("String_IsoPump", resourceCulture);
            }
        }
        
        internal static string String_LeftPrimActPos {
            get {
                return ResourceManager.GetString("String_LeftPrimActPos", resourceCulture);
            }
        }
        
        internal static string String_LeftSecActPos {
            get {
                return ResourceManager.GetString("String_LeftSecActPos", resourceCulture);
            }
        }
        
        internal static string String_LeftSwiftLockOffset {
            get {
                return ResourceManager.GetString("String_LeftSwiftLockOffset", resourceCulture);
            }
        }
        
        internal static string String_LowFlowPump {
            get {
                return ResourceManager.GetString("String_LowFlowPump", resourceCulture);
            }
        }
        
        internal static string String_LowPressureGradientPump {
            get {
                return ResourceManager.GetString("String_LowPressureGradientPump", resourceCulture);
            }
        }
        
        internal static string String_MCGV {
            get {
                return ResourceManager.GetString("String_MCGV", resourceCulture);
            }
        }
        
        internal static string String_MCGV_SwitchPos {
            get {
                return ResourceManager.GetString("String_MCGV_SwitchPos", resourceCulture);
            }
        }
        
        internal static string String_MixerTypeMaxLengthExceeded {
            get {
                return ResourceManager.GetString("String_MixerTypeMaxLengthExceeded", resourceCulture);
            }
        }
        
        internal static string String_MixerTypeMustNotBeEmpty {
            get {
                return ResourceManager.GetString("String_MixerTypeMustNotBeEmpty", resourceCulture);
            }
        }
        
        internal static string String_MixerVolumeNotSpecified {
            get {
                return ResourceManager.GetString("String_MixerVolumeNotSpecified", resourceCulture);
            }
        }
        
        internal static string String_MixerVolumeOutOfRange {
            get {
                return ResourceManager.GetString("String_MixerVolumeOutOfRange", resourceCulture);
            }
        }
        
        internal static string String_MixerVolumeSelectionInvalid {
            get {
                return ResourceManager.GetString("String_MixerVolumeSelectionInvalid", resourceCulture);
            }
        }
        
        internal static string String_NanoPump {
            get {
                return ResourceManager.GetString("String_NanoPump", resourceCulture);
            }
        }
        
        internal static string String_PredefinedFilterVolume_Small {
            get {
                return ResourceManager.GetString("String_PredefinedFilterVolume_Small", resourceCulture);
            }
        }
        
        internal static string String_PredefinedFilterVolume_Standard {
            get {
                return ResourceManager.GetString("String_PredefinedFilterVolume_Standard", resourceCulture);
            }
        }
        
        internal static string String_PredefinedFilterVolume_UserDefined {
            get {
                return ResourceManager.GetString("String_PredefinedFilterVolume_UserDefined", resourceCulture);
            }
        }
        
        internal static string String_PredefinedMixerVolume_None {
            get {
                return ResourceManager.GetString("String_PredefinedMixerVolume_None", resourceCulture);
            }
        }
        
        internal static string String_PredefinedMixerVolume_Standard {
            get {
                return ResourceManager.GetString("String_PredefinedMixerVolume_Standard", resourceCulture);
            }
        }
        
        internal static string String_PredefinedMixerVolume_UserDefined {
            get {
                return ResourceManager.GetString("String_PredefinedMixerVolume_UserDefined", resourceCulture);
            }
        }
        
        internal static string String_PrepPump {
            get {
                return ResourceManager.GetString("String_PrepPump", resourceCulture);
            }
        }
        
        internal static string String_PrepPumpCluster_ChannelFlow {
            get {
                return ResourceManager.GetString("String_PrepPumpCluster_ChannelFlow", resourceCulture);
            }
        }
        
        internal static string String_Pressure {
            get {
                return ResourceManager.GetString("String_Pressure", resourceCulture);
            }
        }
        
        internal static string String_Pressure_200 {
            get {
                return ResourceManager.GetString("String_Pressure_200", resourceCulture);
            }
        }
        
        internal static string String_Pressure_25ms {
            get {
                return ResourceManager.GetString("String_Pressure_25ms", resourceCulture);
            }
        }
        
        internal static string String_PrimActPos {
            get {
                return ResourceManager.GetString("String_PrimActPos", resourceCulture);
            }
        }
        
        internal static string String_Pump {
            get {
                return ResourceManager.GetString("String_Pump", resourceCulture);
            }
        }
        
        internal static string String_PumpDescriptionSolvent {
            get {
                return ResourceManager.GetString("String_PumpDescriptionSolvent", resourceCulture);
            }
        }
        
        internal static string String_PumpDescriptionSolventMixer {
            get {
                return ResourceManager.GetString("String_PumpDescriptionSolventMixer", resourceCulture);
            }
        }
        
        internal static string String_PumpDescriptionSolvents {
            get {
                return ResourceManager.GetString("String_PumpDescriptionSolvents", resourceCulture);
            }
        }
        
        internal static string String_PumpDescriptionSolventsMixer {
            get {
                return ResourceManager.GetString("String_PumpDescriptionSolventsMixer", resourceCulture);
            }
        }
        
        internal static string String_PurgeValueOutOfRange {
            get {
                return ResourceManager.GetString("String_PurgeValueOutOfRange", resourceCulture);
            }
        }
        
        internal static string String_PurgingDuration {
            get {
                return ResourceManager.GetString("String_PurgingDuration", resourceCulture);
            }
        }
        
        internal static string String_PurgingFlow {
            get {
                return ResourceManager.GetString("String_PurgingFlow", resourceCulture);
            }
        }
        
        internal static string String_PurgingValueNotSpecified {
            get {
                return ResourceManager.GetString("String_PurgingValueNotSpecified", resourceCulture);
            }
        }
        
        internal static string String_QuatPump {
            get {
                return ResourceManager.GetString("String_QuatPump", resourceCulture);
            }
        }
        
        internal static string String_RightPrimActPos {
            get {
                return ResourceManager.GetString("String_RightPrimActPos", resourceCulture);
            }
        }
        
        internal static string String_RightSecActPos {
            get {
                return ResourceManager.GetString("String_RightSecActPos", resourceCulture);
            }
        }
        
        internal static string String_RightSwiftLockOffset {
            get {
                return ResourceManager.GetString("String_RightSwiftLockOffset", resourceCulture);
            }
        }
        
        internal static string String_Ripple {
            get {
                return ResourceManager.GetString("String_Ripple", resourceCulture);
            }
        }
        
        internal static string String_Run_Volume {
            get {
                return ResourceManager.GetString("String_Run_Volume", resourceCulture);
            }
        }
        
        internal static string String_Sampler {
            get {
                return ResourceManager.GetString("String_Sampler", resourceCulture);
            }
        }
        
        internal static string String_SamplerDescriptionSyringe {
            get {
                return ResourceManager.GetString("String_SamplerDescriptionSyringe", resourceCulture);
            }
        }
        
        internal static string String_SecActPos {
            get {
                return ResourceManager.GetString("String_SecActPos", resourceCulture);
            }
        }
        
        internal static string String_SolventNameResolution {
            get {
                return ResourceManager.GetString("String_SolventNameResolution", resourceCulture);
            }
        }
        
        internal static string String_SolventRatioA {
            get {
                return ResourceManager.GetString("String_SolventRatioA", resourceCulture);
            }
        }
        
        internal static string String_SolventRatioB {
            get {
                return ResourceManager.GetString("String_SolventRatioB", resourceCulture);
            }
        }
        
        internal static string String_SolventRatioC {
            get {
                return ResourceManager.GetString("String_SolventRatioC", resourceCulture);
            }
        }
        
        internal static string String_SolventRatioD {
            get {
                return ResourceManager.GetString("String_SolventRatioD", resourceCulture);
            }
        }
        
        internal static string String_UnitBar {
            get {
                return ResourceManager.GetString("String_UnitBar", resourceCulture);
            }
        }
        
        internal static string String_UnitEmpty {
            get {
                return ResourceManager.GetString("String_UnitEmpty", resourceCulture);
            }
        }
        
        internal static string String_UnitMilliLiterPerMin {
            get {
                return ResourceManager.GetString("String_UnitMilliLiterPerMin", resourceCulture);
            }
        }
        
        internal static string String_UnitPercent {
            get {
                return ResourceManager.GetString("String_UnitPercent", resourceCulture);
            }
        }
        
        internal static string String_Virtual_Runtime {
            get {
                return ResourceManager.GetString("String_Virtual_Runtime", resourceCulture);
            }
        }
        
        internal static string Validation_ErrorDuplicateName {
            get {
                return ResourceManager.GetString("Validation_ErrorDuplicateName", resourceCulture);
            }
        }
        
        internal static string Validation_ErrorEntryLimit {
            get {
                return ResourceManager.GetString("Validation_ErrorEntryLimit", resourceCulture);
            }
        }
        
        internal static string Validation_ErrorInputLength {
            get {
                return ResourceManager.GetString("Validation_ErrorInputLength", resourceCulture);
            }
        }
        
        internal static string Validation_ErrorNonASCIICharFound {
            get {
                return ResourceManager.GetString("Validation_ErrorNonASCIICharFound", resourceCulture);
            }
        }
        
        internal static string Validation_NoSamplerDefined {
            get {
                return ResourceManager.GetString("Validation_NoSamplerDefined", resourceCulture);
            }
        }
    }
}
