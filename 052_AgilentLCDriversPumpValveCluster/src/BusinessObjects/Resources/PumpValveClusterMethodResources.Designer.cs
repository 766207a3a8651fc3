namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class PumpValveClusterMethodResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PumpValveClusterMethodResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources.PumpValveClusterMethodResources", typeof(PumpValveClusterMethodResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AuditTrail_Solvent_Channels {
            get {
                return ResourceManager.GetString("AuditTrail_Solvent_Channels", resourceCulture);
            }
        }
        
        internal static string MethodVerificationError_SolventCompositionCount {
            get {
                return ResourceManager.GetString("MethodVerificationError_SolventCompositionCount", resourceCulture);
            }
        }
        
        internal static string MethodVerificationError_SolventName {
            get {
                return ResourceManager.GetString("MethodVerificationError_SolventName", resourceCulture);
            }
        }
        
        internal static string Property_EmulationMode {
            get {
                return ResourceManager.GetString("Property_EmulationMode", resourceCulture);
            }
        }
        
        internal static string Property_ExpectedMixerType {
            get {
                return ResourceManager.GetString("Property_ExpectedMixerType", resourceCulture);
            }
        }
        
        internal static string Property_Flow {
            get {
                return ResourceManager.GetString("Property_Flow", resourceCulture);
            }
        }
        
        internal static string Property_FlowRampDown {
            get {
                return ResourceManager.GetString("Property_FlowRampDown", resourceCulture);
            }
        }
        
        internal static string Property_HighPressureLimit {
            get {
                return ResourceManager.GetString("Property_HighPressureLimit", resourceCulture);
            }
        }
        
        internal static string Property_LowPressureLimit {
            get {
                return ResourceManager.GetString("Property_LowPressureLimit", resourceCulture);
            }
        }
        
        internal static string Property_MixerSelection {
            get {
                return ResourceManager.GetString("Property_MixerSelection", resourceCulture);
            }
        }
        
        internal static string Property_PrimaryChannel {
            get {
                return ResourceManager.GetString("Property_PrimaryChannel", resourceCulture);
            }
        }
        
        internal static string Property_StrokeMode {
            get {
                return ResourceManager.GetString("Property_StrokeMode", resourceCulture);
            }
        }
        
        internal static string Property_Timetable_TimetableEntry_CurveType {
            get {
                return ResourceManager.GetString("Property_Timetable_TimetableEntry_CurveType", resourceCulture);
            }
        }
        
        internal static string Property_Timetable_TimetableEntry_Flow {
            get {
                return ResourceManager.GetString("Property_Timetable_TimetableEntry_Flow", resourceCulture);
            }
        }
        
        internal static string Property_Timetable_TimetableEntry_HighPressureLimit {
            get {
                return ResourceManager.GetString("Property_Timetable_TimetableEntry_HighPressureLimit", resourceCulture);
            }
        }
        
        internal static string Property_Timetable_TimetableEntry_PercentB {
            get {
                return ResourceManager.GetString("Property_Timetable_TimetableEntry_PercentB", resourceCulture);
            }
        }
        
        internal static string Property_Timetable_TimetableEntry_PercentC {
            get {
                return ResourceManager.GetString("Property_Timetable_TimetableEntry_PercentC", resourceCulture);
            }
        }
        
        internal static string Property_Timetable_TimetableEntry_PercentD {
            get {
                return ResourceManager.GetString("Property_Timetable_TimetableEntry_PercentD", resourceCulture);
            }
        }
        
        internal static string String_FlowRampUp {
            get {
                return ResourceManager.GetString("String_FlowRampUp", resourceCulture);
            }
        }
        
        internal static string String_PrimaryChannel_Automatic {
            get {
                return ResourceManager.GetString("String_PrimaryChannel_Automatic", resourceCulture);
            }
        }
        
        internal static string String_PrimaryChannel_ChannelA {
            get {
                return ResourceManager.GetString("String_PrimaryChannel_ChannelA", resourceCulture);
            }
        }
        
        internal static string String_PrimaryChannel_ChannelB {
            get {
                return ResourceManager.GetString("String_PrimaryChannel_ChannelB", resourceCulture);
            }
        }
        
        internal static string String_PrimaryChannel_ChannelC {
            get {
                return ResourceManager.GetString("String_PrimaryChannel_ChannelC", resourceCulture);
            }
        }
        
        internal static string String_PrimaryChannel_ChannelD {
            get {
                return ResourceManager.GetString("String_PrimaryChannel_ChannelD", resourceCulture);
            }
        }
        
        internal static string String_SealWashMode_Off {
            get {
                return ResourceManager.GetString("String_SealWashMode_Off", resourceCulture);
            }
        }
        
        internal static string String_SealWashMode_PeriodicWash {
            get {
                return ResourceManager.GetString("String_SealWashMode_PeriodicWash", resourceCulture);
            }
        }
        
        internal static string String_SealWashMode_SingleWash {
            get {
                return ResourceManager.GetString("String_SealWashMode_SingleWash", resourceCulture);
            }
        }
        
        internal static string String_SolventType {
            get {
                return ResourceManager.GetString("String_SolventType", resourceCulture);
            }
        }
        
        internal static string String_Stroke {
            get {
                return ResourceManager.GetString("String_Stroke", resourceCulture);
            }
        }
        
        internal static string String_StrokeAutomatic {
            get {
                return ResourceManager.GetString("String_StrokeAutomatic", resourceCulture);
            }
        }
        
        internal static string String_StrokeB {
            get {
                return ResourceManager.GetString("String_StrokeB", resourceCulture);
            }
        }
        
        internal static string String_Stroke_AutomaticStrokeCalculation {
            get {
                return ResourceManager.GetString("String_Stroke_AutomaticStrokeCalculation", resourceCulture);
            }
        }
        
        internal static string String_Stroke_StrokeValue {
            get {
                return ResourceManager.GetString("String_Stroke_StrokeValue", resourceCulture);
            }
        }
        
        internal static string String_Stroke_Value {
            get {
                return ResourceManager.GetString("String_Stroke_Value", resourceCulture);
            }
        }
        
        internal static string TT_ChangeExternalContacts {
            get {
                return ResourceManager.GetString("TT_ChangeExternalContacts", resourceCulture);
            }
        }
        
        internal static string TT_ChangeFlowType {
            get {
                return ResourceManager.GetString("TT_ChangeFlowType", resourceCulture);
            }
        }
        
        internal static string TT_ChangeFlowType_Parameter {
            get {
                return ResourceManager.GetString("TT_ChangeFlowType_Parameter", resourceCulture);
            }
        }
        
        internal static string TT_ChangePressureType {
            get {
                return ResourceManager.GetString("TT_ChangePressureType", resourceCulture);
            }
        }
        
        internal static string TT_ChangePressureType_Parameter {
            get {
                return ResourceManager.GetString("TT_ChangePressureType_Parameter", resourceCulture);
            }
        }
        
        internal static string TT_ChangeSolventCompositionType {
            get {
                return ResourceManager.GetString("TT_ChangeSolventCompositionType", resourceCulture);
            }
        }
        
        internal static string TT_ChangeSolventCompositionType_Parameter_1_Channel {
            get {
                return ResourceManager.GetString("TT_ChangeSolventCompositionType_Parameter_1_Channel", resourceCulture);
            }
        }
        
        internal static string TT_ChangeSolventCompositionType_Parameter_1_Channel_Curve {
            get {
                return ResourceManager.GetString("TT_ChangeSolventCompositionType_Parameter_1_Channel_Curve", resourceCulture);
            }
        }
        
        internal static string TT_ChangeSolventCompositionType_Parameter_2_Channel {
            get {
                return ResourceManager.GetString("TT_ChangeSolventCompositionType_Parameter_2_Channel", resourceCulture);
            }
        }
        
        internal static string TT_ChangeSolventCompositionType_Parameter_2_Channel_Curve {
            get {
                return ResourceManager.GetString("TT_ChangeSolventCompositionType_Parameter_2_Channel_Curve", resourceCulture);
            }
        }
        
        internal static string TT_ChangeSolventCompositionType_Parameter_4_Channel {
            get {
                return ResourceManager.GetString("TT_ChangeSolventCompositionType_Parameter_4_Channel", resourceCulture);
            }
        }
        
        internal static string TT_ChangeSolventCompositionType_Parameter_4_Channel_Curve {
            get {
                return ResourceManager.GetString("TT_ChangeSolventCompositionType_Parameter_4_Channel_Curve", resourceCulture);
            }
        }
        
        internal static string Validation_ErrorEntryLimit {
            get {
                return ResourceManager.GetString("Validation_ErrorEntryLimit", resourceCulture);
            }
        }
        
        internal static string Validation_ErrorEntryPausibilityEquals {
            get {
                return ResourceManager.GetString("Validation_ErrorEntryPausibilityEquals", resourceCulture);
            }
        }
        
        internal static string Validation_ErrorEntryPausibilityExceeds {
            get {
                return ResourceManager.GetString("Validation_ErrorEntryPausibilityExceeds", resourceCulture);
            }
        }
        
        internal static string Validation_ErrorEntryPausibilitySmaller {
            get {
                return ResourceManager.GetString("Validation_ErrorEntryPausibilitySmaller", resourceCulture);
            }
        }
        
        internal static string Validation_ErrorEntryPlausibility_AutomaticStrokeCalculation {
            get {
                return ResourceManager.GetString("Validation_ErrorEntryPlausibility_AutomaticStrokeCalculation", resourceCulture);
            }
        }
        
        internal static string Validation_ErrorEntryPlausibility_Composition {
            get {
                return ResourceManager.GetString("Validation_ErrorEntryPlausibility_Composition", resourceCulture);
            }
        }
        
        internal static string Validation_ErrorEntryPlausibility_CustomMixer {
            get {
                return ResourceManager.GetString("Validation_ErrorEntryPlausibility_CustomMixer", resourceCulture);
            }
        }
        
        internal static string Validation_ErrorEntryPlausibility_DelayVolumeNotPossibleToEmulate {
            get {
                return ResourceManager.GetString("Validation_ErrorEntryPlausibility_DelayVolumeNotPossibleToEmulate", resourceCulture);
            }
        }
        
        internal static string Validation_ErrorEntryPlausibility_Dependency {
            get {
                return ResourceManager.GetString("Validation_ErrorEntryPlausibility_Dependency", resourceCulture);
            }
        }
        
        internal static string Validation_ErrorEntryPlausibility_FlowLimit {
            get {
                return ResourceManager.GetString("Validation_ErrorEntryPlausibility_FlowLimit", resourceCulture);
            }
        }
        
        internal static string Validation_ErrorEntryPlausibility_ManualSelectSolventModel {
            get {
                return ResourceManager.GetString("Validation_ErrorEntryPlausibility_ManualSelectSolventModel", resourceCulture);
            }
        }
        
        internal static string Validation_ErrorEntryPlausibility_MissingCharacterizationForConfiguredMixer {
            get {
                return ResourceManager.GetString("Validation_ErrorEntryPlausibility_MissingCharacterizationForConfiguredMixer", resourceCulture);
            }
        }
        
        internal static string Validation_ErrorEntryPlausibility_MissingCharacterizationForConfiguredSampler {
            get {
                return ResourceManager.GetString("Validation_ErrorEntryPlausibility_MissingCharacterizationForConfiguredSampler", resourceCulture);
            }
        }
        
        internal static string Validation_ErrorEntryPlausibility_Solventname {
            get {
                return ResourceManager.GetString("Validation_ErrorEntryPlausibility_Solventname", resourceCulture);
            }
        }
        
        internal static string Validation_ErrorEntryPlausibility_SynchronizedStroke {
            get {
                return ResourceManager.GetString("Validation_ErrorEntryPlausibility_SynchronizedStroke", resourceCulture);
            }
        }
        
        internal static string Validation_ErrorEntryPlausibility_TTHighPressureLimit {
            get {
                return ResourceManager.GetString("Validation_ErrorEntryPlausibility_TTHighPressureLimit", resourceCulture);
            }
        }
        
        internal static string Validation_ErrorEntryPlausibility_UnknownEmulationModel {
            get {
                return ResourceManager.GetString("Validation_ErrorEntryPlausibility_UnknownEmulationModel", resourceCulture);
            }
        }
        
        internal static string Validation_ErrorUnusedSolventAsPrimaryChannel {
            get {
                return ResourceManager.GetString("Validation_ErrorUnusedSolventAsPrimaryChannel", resourceCulture);
            }
        }
    }
}
