namespace Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources {
    using System;


    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ColumnCompMethodResources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal ColumnCompMethodResources() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources.ColumnCompMethodResources", typeof(ColumnCompMethodResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string Enum_TemperatureControlModeEnum_AsDetectorCell {
            get {
                return ResourceManager.GetString("Enum_TemperatureControlModeEnum_AsDetectorCell", resourceCulture);
            }
        }

        internal static string Enum_TemperatureControlModeEnum_Combined {
            get {
                return ResourceManager.GetString("Enum_TemperatureControlModeEnum_Combined", resourceCulture);
            }
        }

        internal static string Enum_TemperatureControlModeEnum_NotControlled {
            get {
                return ResourceManager.GetString("Enum_TemperatureControlModeEnum_NotControlled", resourceCulture);
            }
        }

        internal static string Enum_TemperatureControlModeEnum_TemperatureSet {
            get {
                return ResourceManager.GetString("Enum_TemperatureControlModeEnum_TemperatureSet", resourceCulture);
            }
        }

        internal static string Enum_TemperatureControlModeEnum_Value {
            get {
                return ResourceManager.GetString("Enum_TemperatureControlModeEnum_Value", resourceCulture);
            }
        }

        internal static string Enum_ValvePositionTTEnum_ValvePos_Next {
            get {
                return ResourceManager.GetString("Enum_ValvePositionTTEnum_ValvePos_Next", resourceCulture);
            }
        }

        internal static string Property_ColumnValvePosition {
            get {
                return ResourceManager.GetString("Property_ColumnValvePosition", resourceCulture);
            }
        }

        internal static string Property_LeftTemperatureControl_Temperature {
            get {
                return ResourceManager.GetString("Property_LeftTemperatureControl_Temperature", resourceCulture);
            }
        }

        internal static string Property_LeftTemperatureControl_TemperatureControlMode {
            get {
                return ResourceManager.GetString("Property_LeftTemperatureControl_TemperatureControlMode", resourceCulture);
            }
        }

        internal static string Property_ReadyWhenFrontDoorOpen {
            get {
                return ResourceManager.GetString("Property_ReadyWhenFrontDoorOpen", resourceCulture);
            }
        }

        internal static string Property_RightTemperatureControl_Temperature {
            get {
                return ResourceManager.GetString("Property_RightTemperatureControl_Temperature", resourceCulture);
            }
        }

        internal static string Property_RightTemperatureControl_TemperatureControlMode {
            get {
                return ResourceManager.GetString("Property_RightTemperatureControl_TemperatureControlMode", resourceCulture);
            }
        }

        internal static string Property_Timetable_TimetableEntry_ColumnValvePosition {
            get {
                return ResourceManager.GetString("Property_Timetable_TimetableEntry_ColumnValvePosition", resourceCulture);
            }
        }

        internal static string String_ColumnValvePosition {
            get {
                return ResourceManager.GetString("String_ColumnValvePosition", resourceCulture);
            }
        }

        internal static string String_EnableAnalysisWhentemperatureiswithin {
            get {
                return ResourceManager.GetString("String_EnableAnalysisWhentemperatureiswithin", resourceCulture);
            }
        }

        internal static string String_EnableAnalysisWithanytemperature {
            get {
                return ResourceManager.GetString("String_EnableAnalysisWithanytemperature", resourceCulture);
            }
        }

        internal static string String_LeakDetectionMode_CondensationEvent {
            get {
                return ResourceManager.GetString("String_LeakDetectionMode_CondensationEvent", resourceCulture);
            }
        }

        internal static string String_LeakDetectionMode_LeakEvent {
            get {
                return ResourceManager.GetString("String_LeakDetectionMode_LeakEvent", resourceCulture);
            }
        }

        internal static string String_LeftTemperatureControl_NotReadyLimit {
            get {
                return ResourceManager.GetString("String_LeftTemperatureControl_NotReadyLimit", resourceCulture);
            }
        }

        internal static string String_RightTemperatureControl {
            get {
                return ResourceManager.GetString("String_RightTemperatureControl", resourceCulture);
            }
        }

        internal static string String_RightTemperatureControl_NotReadyLimit {
            get {
                return ResourceManager.GetString("String_RightTemperatureControl_NotReadyLimit", resourceCulture);
            }
        }

        internal static string String_TemperatureCorrection {
            get {
                return ResourceManager.GetString("String_TemperatureCorrection", resourceCulture);
            }
        }

        internal static string String_ValvePositionNextAfterRun {
            get {
                return ResourceManager.GetString("String_ValvePositionNextAfterRun", resourceCulture);
            }
        }

        internal static string String_ValvePositionPort110 {
            get {
                return ResourceManager.GetString("String_ValvePositionPort110", resourceCulture);
            }
        }

        internal static string String_ValvePositionPort12 {
            get {
                return ResourceManager.GetString("String_ValvePositionPort12", resourceCulture);
            }
        }

        internal static string String_ValvePositionPort16 {
            get {
                return ResourceManager.GetString("String_ValvePositionPort16", resourceCulture);
            }
        }

        internal static string String_ValvePositionPortC1 {
            get {
                return ResourceManager.GetString("String_ValvePositionPortC1", resourceCulture);
            }
        }

        internal static string String_ValvePositionPortC10 {
            get {
                return ResourceManager.GetString("String_ValvePositionPortC10", resourceCulture);
            }
        }

        internal static string String_ValvePositionPortC11 {
            get {
                return ResourceManager.GetString("String_ValvePositionPortC11", resourceCulture);
            }
        }

        internal static string String_ValvePositionPortC12 {
            get {
                return ResourceManager.GetString("String_ValvePositionPortC12", resourceCulture);
            }
        }

        internal static string String_ValvePositionPortC2 {
            get {
                return ResourceManager.GetString("String_ValvePositionPortC2", resourceCulture);
            }
        }

        internal static string String_ValvePositionPortC3 {
            get {
                return ResourceManager.GetString("String_ValvePositionPortC3", resourceCulture);
            }
        }

        internal static string String_ValvePositionPortC4 {
            get {
                return ResourceManager.GetString("String_ValvePositionPortC4", resourceCulture);
            }
        }

        internal static string String_ValvePositionPortC5 {
            get {
                return ResourceManager.GetString("String_ValvePositionPortC5", resourceCulture);
            }
        }

        internal static string String_ValvePositionPortC6 {
            get {
                return ResourceManager.GetString("String_ValvePositionPortC6", resourceCulture);
            }
        }

        internal static string String_ValvePositionPortC7 {
            get {
                return ResourceManager.GetString("String_ValvePositionPortC7", resourceCulture);
            }
        }

        internal static string String_ValvePositionPortC8 {
            get {
                return ResourceManager.GetString("String_ValvePositionPortC8", resourceCulture);
            }
        }

        internal static string String_ValvePositionPortC9 {
            get {
                return ResourceManager.GetString("String_ValvePositionPortC9", resourceCulture);
            }
        }

        internal static string String_ValvePositionPosition1 {
            get {
                return ResourceManager.GetString("String_ValvePositionPosition1", resourceCulture);
            }
        }

        internal static string String_ValvePositionPosition10 {
            get {
                return ResourceManager.GetString("String_ValvePositionPosition10", resourceCulture);
            }
        }

        internal static string String_ValvePositionPosition11 {
            get {
                return ResourceManager.GetString("String_ValvePositionPosition11", resourceCulture);
            }
        }

        internal static string String_ValvePositionPosition12 {
            get {
                return ResourceManager.GetString("String_ValvePositionPosition12", resourceCulture);
            }
        }

        internal static string String_ValvePositionPosition13 {
            get {
                return ResourceManager.GetString("String_ValvePositionPosition13", resourceCulture);
            }
        }

        internal static string String_ValvePositionPosition14 {
            get {
                return ResourceManager.GetString("String_ValvePositionPosition14", resourceCulture);
            }
        }

        internal static string String_ValvePositionPosition15 {
            get {
                return ResourceManager.GetString("String_ValvePositionPosition15", resourceCulture);
            }
        }

        internal static string String_ValvePositionPosition16 {
            get {
                return ResourceManager.GetString("String_ValvePositionPosition16", resourceCulture);
            }
        }

        internal static string String_ValvePositionPosition17 {
            get {
                return ResourceManager.GetString("String_ValvePositionPosition17", resourceCulture);
            }
        }

        internal static string String_ValvePositionPosition18 {
            get {
                return ResourceManager.GetString("String_ValvePositionPosition18", resourceCulture);
            }
        }

        internal static string String_ValvePositionPosition19 {
            get {
                return ResourceManager.GetString("String_ValvePositionPosition19", resourceCulture);
            }
        }

        internal static string String_ValvePositionPosition2 {
            get {
                return ResourceManager.GetString("String_ValvePositionPosition2", resourceCulture);
            }
        }

        internal static string String_ValvePositionPosition20 {
            get {
                return ResourceManager.GetString("String_ValvePositionPosition20", resourceCulture);
            }
        }

        internal static string String_ValvePositionPosition21 {
            get {
                return ResourceManager.GetString("String_ValvePositionPosition21", resourceCulture);
            }
        }

        internal static string String_ValvePositionPosition22 {
            get {
                return ResourceManager.GetString("String_ValvePositionPosition22", resourceCulture);
            }
        }

        internal static string String_ValvePositionPosition23 {
            get {
                return ResourceManager.GetString("String_ValvePositionPosition23", resourceCulture);
            }
        }

        internal static string String_ValvePositionPosition24 {
            get {
                return ResourceManager.GetString("String_ValvePositionPosition24", resourceCulture);
            }
        }

        internal static string String_ValvePositionPosition25 {
            get {
                return ResourceManager.GetString("String_ValvePositionPosition25", resourceCulture);
            }
        }

        internal static string String_ValvePositionPosition26 {
            get {
                return ResourceManager.GetString("String_ValvePositionPosition26", resourceCulture);
            }
        }

        internal static string String_ValvePositionPosition27 {
            get {
                return ResourceManager.GetString("String_ValvePositionPosition27", resourceCulture);
            }
        }

        internal static string String_ValvePositionPosition28 {
            get {
                return ResourceManager.GetString("String_ValvePositionPosition28", resourceCulture);
            }
        }

        internal static string String_ValvePositionPosition29 {
            get {
                return ResourceManager.GetString("String_ValvePositionPosition29", resourceCulture);
            }
        }

        internal static string String_ValvePositionPosition3 {
            get {
                return ResourceManager.GetString("String_ValvePositionPosition3", resourceCulture);
            }
        }

        internal static string String_ValvePositionPosition30 {
            get {
                return ResourceManager.GetString("String_ValvePositionPosition30", resourceCulture);
            }
        }

        internal static string String_ValvePositionPosition31 {
            get {
                return ResourceManager.GetString("String_ValvePositionPosition31", resourceCulture);
            }
        }

        internal static string String_ValvePositionPosition4 {
            get {
                return ResourceManager.GetString("String_ValvePositionPosition4", resourceCulture);
            }
        }

        internal static string String_ValvePositionPosition5 {
            get {
                return ResourceManager.GetString("String_ValvePositionPosition5", resourceCulture);
            }
        }

        internal static string String_ValvePositionPosition6 {
            get {
                return ResourceManager.GetString("String_ValvePositionPosition6", resourceCulture);
            }
        }

        internal static string String_ValvePositionPosition7 {
            get {
                return ResourceManager.GetString("String_ValvePositionPosition7", resourceCulture);
            }
        }

        internal static string String_ValvePositionPosition8 {
            get {
                return ResourceManager.GetString("String_ValvePositionPosition8", resourceCulture);
            }
        }

        internal static string String_ValvePositionPosition9 {
            get {
                return ResourceManager.GetString("String_ValvePositionPosition9", resourceCulture);
            }
        }

        internal static string String_ValvePositionUseCurrent {
            get {
                return ResourceManager.GetString("String_ValvePositionUseCurrent", resourceCulture);
            }
        }

        internal static string TT_ChangeLeftTemperature {
            get {
                return ResourceManager.GetString("TT_ChangeLeftTemperature", resourceCulture);
            }
        }

        internal static string TT_ChangeLeftTemperatureParameter_NotControlled {
            get {
                return ResourceManager.GetString("TT_ChangeLeftTemperatureParameter_NotControlled", resourceCulture);
            }
        }

        internal static string TT_ChangeLeftTemperature_Parameter_Controlled {
            get {
                return ResourceManager.GetString("TT_ChangeLeftTemperature_Parameter_Controlled", resourceCulture);
            }
        }

        internal static string TT_ChangeRightTemperature {
            get {
                return ResourceManager.GetString("TT_ChangeRightTemperature", resourceCulture);
            }
        }

        internal static string TT_ChangeRightTemperature_Parameter_Controlled {
            get {
                return ResourceManager.GetString("TT_ChangeRightTemperature_Parameter_Controlled", resourceCulture);
            }
        }

        internal static string TT_ChangeRightTemperature_Parameter_NotControlled {
            get {
                return ResourceManager.GetString("TT_ChangeRightTemperature_Parameter_NotControlled", resourceCulture);
            }
        }

        internal static string TT_ChangeTemperature {
            get {
                return ResourceManager.GetString("TT_ChangeTemperature", resourceCulture);
            }
        }

        internal static string TT_ChangeTemperature_Parameter_Controlled {
            get {
                return ResourceManager.GetString("TT_ChangeTemperature_Parameter_Controlled", resourceCulture);
            }
        }

        internal static string TT_ChangeTemperature_Parameter_NotControlled {
            get {
                return ResourceManager.GetString("TT_ChangeTemperature_Parameter_NotControlled", resourceCulture);
            }
        }

        internal static string TT_ChangeValvePosition {
            get {
                return ResourceManager.GetString("TT_ChangeValvePosition", resourceCulture);
            }
        }

        internal static string TT_ChangeValvePosition_Parameter {
            get {
                return ResourceManager.GetString("TT_ChangeValvePosition_Parameter", resourceCulture);
            }
        }

        internal static string Validation_ErrorEntryLimit {
            get {
                return ResourceManager.GetString("Validation_ErrorEntryLimit", resourceCulture);
            }
        }
    }
}
