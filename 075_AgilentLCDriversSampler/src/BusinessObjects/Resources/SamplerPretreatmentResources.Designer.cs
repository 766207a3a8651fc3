namespace Agilent.LCDrivers.Sampler.BusinessObjects.Resources {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class SamplerPretreatmentResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

#pragma warning disable 1591

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SamplerPretreatmentResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerPretreatmentResources", typeof(SamplerPretreatmentResources).Assembly);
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

        internal static string AuditTrail_AddedPretreatmentinstruction {
            get {
                return ResourceManager.GetString("AuditTrail_AddedPretreatmentinstruction", resourceCulture);
            }
        }
        
        internal static string AuditTrail_ChangedPretreatmentinstruction {
            get {
                return ResourceManager.GetString("AuditTrail_ChangedPretreatmentinstruction", resourceCulture);
            }
        }
        
        internal static string AuditTrail_DeletedPretreatmentinstruction {
            get {
                return ResourceManager.GetString("AuditTrail_DeletedPretreatmentinstruction", resourceCulture);
            }
        }
        
        internal static string AuditTrail_MovedPretreatmentinstruction {
            get {
                return ResourceManager.GetString("AuditTrail_MovedPretreatmentinstruction", resourceCulture);
            }
        }
        
        internal static string Enum_DrawSourceEnum_Source_ActPos {
            get {
                return ResourceManager.GetString("Enum_DrawSourceEnum_Source_ActPos", resourceCulture);
            }
        }
        
        internal static string Enum_DrawSourceEnum_Source_ActPosPlusLocationOffset {
            get {
                return ResourceManager.GetString("Enum_DrawSourceEnum_Source_ActPosPlusLocationOffset", resourceCulture);
            }
        }
        
        internal static string Enum_DrawSourceEnum_Source_ActPosPlusVial {
            get {
                return ResourceManager.GetString("Enum_DrawSourceEnum_Source_ActPosPlusVial", resourceCulture);
            }
        }
        
        internal static string Enum_DrawSourceEnum_Source_Air {
            get {
                return ResourceManager.GetString("Enum_DrawSourceEnum_Source_Air", resourceCulture);
            }
        }
        
        internal static string Enum_DrawSourceEnum_Source_FlushSolvent {
            get {
                return ResourceManager.GetString("Enum_DrawSourceEnum_Source_FlushSolvent", resourceCulture);
            }
        }
        
        internal static string Enum_DrawSourceEnum_Source_Location {
            get {
                return ResourceManager.GetString("Enum_DrawSourceEnum_Source_Location", resourceCulture);
            }
        }
        
        internal static string Enum_DrawSourceEnum_Source_PlugPos {
            get {
                return ResourceManager.GetString("Enum_DrawSourceEnum_Source_PlugPos", resourceCulture);
            }
        }
        
        internal static string Enum_DrawSourceEnum_Source_Seat {
            get {
                return ResourceManager.GetString("Enum_DrawSourceEnum_Source_Seat", resourceCulture);
            }
        }
        
        internal static string Enum_DrawSourceEnum_Source_Washport {
            get {
                return ResourceManager.GetString("Enum_DrawSourceEnum_Source_Washport", resourceCulture);
            }
        }
        
        internal static string Enum_EjectDestinationEnum_Dest_ActPos {
            get {
                return ResourceManager.GetString("Enum_EjectDestinationEnum_Dest_ActPos", resourceCulture);
            }
        }
        
        internal static string Enum_EjectDestinationEnum_Dest_ActPosPlusLocationOffset {
            get {
                return ResourceManager.GetString("Enum_EjectDestinationEnum_Dest_ActPosPlusLocationOffset", resourceCulture);
            }
        }
        
        internal static string Enum_EjectDestinationEnum_Dest_ActPosPlusVial {
            get {
                return ResourceManager.GetString("Enum_EjectDestinationEnum_Dest_ActPosPlusVial", resourceCulture);
            }
        }
        
        internal static string Enum_EjectDestinationEnum_Dest_Location {
            get {
                return ResourceManager.GetString("Enum_EjectDestinationEnum_Dest_Location", resourceCulture);
            }
        }
        
        internal static string Enum_EjectDestinationEnum_Dest_Seat {
            get {
                return ResourceManager.GetString("Enum_EjectDestinationEnum_Dest_Seat", resourceCulture);
            }
        }
        
        internal static string Enum_EjectDestinationEnum_Dest_Waste {
            get {
                return ResourceManager.GetString("Enum_EjectDestinationEnum_Dest_Waste", resourceCulture);
            }
        }
        
        internal static string Enum_ExtContactsModeEnum_ExtCont_Closed {
            get {
                return ResourceManager.GetString("Enum_ExtContactsModeEnum_ExtCont_Closed", resourceCulture);
            }
        }
        
        internal static string Enum_ExtContactsModeEnum_ExtCont_NotSet {
            get {
                return ResourceManager.GetString("Enum_ExtContactsModeEnum_ExtCont_NotSet", resourceCulture);
            }
        }
        
        internal static string Enum_ExtContactsModeEnum_ExtCont_Open {
            get {
                return ResourceManager.GetString("Enum_ExtContactsModeEnum_ExtCont_Open", resourceCulture);
            }
        }
        
        internal static string Enum_MixSourceEnum_Source_ActPos {
            get {
                return ResourceManager.GetString("Enum_MixSourceEnum_Source_ActPos", resourceCulture);
            }
        }
        
        internal static string Enum_MixSourceEnum_Source_ActPosPlusLocationOffset {
            get {
                return ResourceManager.GetString("Enum_MixSourceEnum_Source_ActPosPlusLocationOffset", resourceCulture);
            }
        }
        
        internal static string Enum_MixSourceEnum_Source_ActPosPlusVial {
            get {
                return ResourceManager.GetString("Enum_MixSourceEnum_Source_ActPosPlusVial", resourceCulture);
            }
        }
        
        internal static string Enum_MixSourceEnum_Source_Air {
            get {
                return ResourceManager.GetString("Enum_MixSourceEnum_Source_Air", resourceCulture);
            }
        }
        
        internal static string Enum_MixSourceEnum_Source_Location {
            get {
                return ResourceManager.GetString("Enum_MixSourceEnum_Source_Location", resourceCulture);
            }
        }
        
        internal static string Enum_MixSourceEnum_Source_Seat {
            get {
                return ResourceManager.GetString("Enum_MixSourceEnum_Source_Seat", resourceCulture);
            }
        }
        
        internal static string Enum_MixSourceEnum_Source_Washport {
            get {
                return ResourceManager.GetString("Enum_MixSourceEnum_Source_Washport", resourceCulture);
            }
        }
        
        internal static string Enum_NeedleDestinationEnum_Dest_ActPos {
            get {
                return ResourceManager.GetString("Enum_NeedleDestinationEnum_Dest_ActPos", resourceCulture);
            }
        }
        
        internal static string Enum_NeedleDestinationEnum_Dest_ActPosPlusLocationOffset {
            get {
                return ResourceManager.GetString("Enum_NeedleDestinationEnum_Dest_ActPosPlusLocationOffset", resourceCulture);
            }
        }
        
        internal static string Enum_NeedleDestinationEnum_Dest_ActPosPlusVial {
            get {
                return ResourceManager.GetString("Enum_NeedleDestinationEnum_Dest_ActPosPlusVial", resourceCulture);
            }
        }
        
        internal static string Enum_NeedleDestinationEnum_Dest_Location {
            get {
                return ResourceManager.GetString("Enum_NeedleDestinationEnum_Dest_Location", resourceCulture);
            }
        }
        
        internal static string Enum_NeedleDestinationEnum_Dest_Seat {
            get {
                return ResourceManager.GetString("Enum_NeedleDestinationEnum_Dest_Seat", resourceCulture);
            }
        }
        
        internal static string Enum_NeedleDestinationEnum_Dest_Upmost {
            get {
                return ResourceManager.GetString("Enum_NeedleDestinationEnum_Dest_Upmost", resourceCulture);
            }
        }
        
        internal static string Enum_NeedleFuncEnum_Needle_Seat {
            get {
                return ResourceManager.GetString("Enum_NeedleFuncEnum_Needle_Seat", resourceCulture);
            }
        }
        
        internal static string Enum_NeedleFuncEnum_Needle_Up {
            get {
                return ResourceManager.GetString("Enum_NeedleFuncEnum_Needle_Up", resourceCulture);
            }
        }
        
        internal static string Enum_NeedleFuncEnum_Needle_Vial {
            get {
                return ResourceManager.GetString("Enum_NeedleFuncEnum_Needle_Vial", resourceCulture);
            }
        }
        
        internal static string Enum_OffsetEnum_Offset_Default {
            get {
                return ResourceManager.GetString("Enum_OffsetEnum_Offset_Default", resourceCulture);
            }
        }
        
        internal static string Enum_OffsetEnum_Offset_Defined {
            get {
                return ResourceManager.GetString("Enum_OffsetEnum_Offset_Defined", resourceCulture);
            }
        }
        
        internal static string Enum_OffsetEnum_Offset_Method {
            get {
                return ResourceManager.GetString("Enum_OffsetEnum_Offset_Method", resourceCulture);
            }
        }
        
        internal static string Enum_RemoteLineEnum_RemoteLine_NotReady {
            get {
                return ResourceManager.GetString("Enum_RemoteLineEnum_RemoteLine_NotReady", resourceCulture);
            }
        }
        
        internal static string Enum_RemoteLineEnum_RemoteLine_PowerOn {
            get {
                return ResourceManager.GetString("Enum_RemoteLineEnum_RemoteLine_PowerOn", resourceCulture);
            }
        }
        
        internal static string Enum_RemoteLineEnum_RemoteLine_Prepare {
            get {
                return ResourceManager.GetString("Enum_RemoteLineEnum_RemoteLine_Prepare", resourceCulture);
            }
        }
        
        internal static string Enum_RemoteLineEnum_RemoteLine_Shutdown {
            get {
                return ResourceManager.GetString("Enum_RemoteLineEnum_RemoteLine_Shutdown", resourceCulture);
            }
        }
        
        internal static string Enum_RemoteLineEnum_RemoteLine_Start {
            get {
                return ResourceManager.GetString("Enum_RemoteLineEnum_RemoteLine_Start", resourceCulture);
            }
        }
        
        internal static string Enum_RemoteLineEnum_RemoteLine_StartRequest {
            get {
                return ResourceManager.GetString("Enum_RemoteLineEnum_RemoteLine_StartRequest", resourceCulture);
            }
        }
        
        internal static string Enum_RemoteLineEnum_RemoteLine_Stop {
            get {
                return ResourceManager.GetString("Enum_RemoteLineEnum_RemoteLine_Stop", resourceCulture);
            }
        }
        
        internal static string Enum_RemoteLineEnum_RemoteLine_Unimplemented {
            get {
                return ResourceManager.GetString("Enum_RemoteLineEnum_RemoteLine_Unimplemented", resourceCulture);
            }
        }
        
        internal static string Enum_SpeedModeEnum_Speed_Default {
            get {
                return ResourceManager.GetString("Enum_SpeedModeEnum_Speed_Default", resourceCulture);
            }
        }
        
        internal static string Enum_SpeedModeEnum_Speed_Max {
            get {
                return ResourceManager.GetString("Enum_SpeedModeEnum_Speed_Max", resourceCulture);
            }
        }
        
        internal static string Enum_SpeedModeEnum_Speed_Rinse {
            get {
                return ResourceManager.GetString("Enum_SpeedModeEnum_Speed_Rinse", resourceCulture);
            }
        }
        
        internal static string Enum_SpeedModeEnum_Speed_Specified {
            get {
                return ResourceManager.GetString("Enum_SpeedModeEnum_Speed_Specified", resourceCulture);
            }
        }
        
        internal static string Enum_ValveFuncEnum_ValveBypass {
            get {
                return ResourceManager.GetString("Enum_ValveFuncEnum_ValveBypass", resourceCulture);
            }
        }
        
        internal static string Enum_ValveFuncEnum_ValveMainpass {
            get {
                return ResourceManager.GetString("Enum_ValveFuncEnum_ValveMainpass", resourceCulture);
            }
        }
        
        internal static string Enum_ValveFuncEnum_ValveMainpassStartPulse {
            get {
                return ResourceManager.GetString("Enum_ValveFuncEnum_ValveMainpassStartPulse", resourceCulture);
            }
        }
        
        internal static string Enum_ValveFuncEnum_ValveMainpassTime {
            get {
                return ResourceManager.GetString("Enum_ValveFuncEnum_ValveMainpassTime", resourceCulture);
            }
        }
        
        internal static string Enum_ValveSourceEnum_Source_ActPos {
            get {
                return ResourceManager.GetString("Enum_ValveSourceEnum_Source_ActPos", resourceCulture);
            }
        }
        
        internal static string Enum_ValveSourceEnum_Source_ActPosPlusLocationOffset {
            get {
                return ResourceManager.GetString("Enum_ValveSourceEnum_Source_ActPosPlusLocationOffset", resourceCulture);
            }
        }
        
        internal static string Enum_ValveSourceEnum_Source_ActPosPlusVial {
            get {
                return ResourceManager.GetString("Enum_ValveSourceEnum_Source_ActPosPlusVial", resourceCulture);
            }
        }
        
        internal static string Enum_ValveSourceEnum_Source_Air {
            get {
                return ResourceManager.GetString("Enum_ValveSourceEnum_Source_Air", resourceCulture);
            }
        }
        
        internal static string Enum_ValveSourceEnum_Source_Location {
            get {
                return ResourceManager.GetString("Enum_ValveSourceEnum_Source_Location", resourceCulture);
            }
        }
        
        internal static string Enum_ValveSourceEnum_Source_Seat {
            get {
                return ResourceManager.GetString("Enum_ValveSourceEnum_Source_Seat", resourceCulture);
            }
        }
        
        internal static string Enum_VolumeModeEnum_Vol_Default {
            get {
                return ResourceManager.GetString("Enum_VolumeModeEnum_Vol_Default", resourceCulture);
            }
        }
        
        internal static string Enum_VolumeModeEnum_Vol_Max {
            get {
                return ResourceManager.GetString("Enum_VolumeModeEnum_Vol_Max", resourceCulture);
            }
        }
        
        internal static string Enum_VolumeModeEnum_Vol_Specified {
            get {
                return ResourceManager.GetString("Enum_VolumeModeEnum_Vol_Specified", resourceCulture);
            }
        }
        
        internal static string Enum_WashSourceEnum_WashSource_AsMethod {
            get {
                return ResourceManager.GetString("Enum_WashSourceEnum_WashSource_AsMethod", resourceCulture);
            }
        }
        
        internal static string Enum_WashSourceEnum_WashSource_FlushPort {
            get {
                return ResourceManager.GetString("Enum_WashSourceEnum_WashSource_FlushPort", resourceCulture);
            }
        }
        
        internal static string Enum_WashSourceEnum_WashSource_Location {
            get {
                return ResourceManager.GetString("Enum_WashSourceEnum_WashSource_Location", resourceCulture);
            }
        }
        
        internal static string Enum_WashSourceEnum_WashSource_Seat {
            get {
                return ResourceManager.GetString("Enum_WashSourceEnum_WashSource_Seat", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_Column {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_Column", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_Comment {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_Comment", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_Contact {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_Contact", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_ContactMode {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_ContactMode", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_Cycles {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_Cycles", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_Duration {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_Duration", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_DurationTime {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_DurationTime", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_FromVial {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_FromVial", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_FromVial_VialNumber {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_FromVial_VialNumber", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_Function {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_Function", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_Level {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_Level", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_Line {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_Line", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_NeedleFunc {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_NeedleFunc", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_Offset {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_Offset", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_Offset_OffsetMode {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_Offset_OffsetMode", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_Offset_OffsetValue {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_Offset_OffsetValue", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_OutputValue {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_OutputValue", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_Parameter {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_Parameter", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_Repetitions {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_Repetitions", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_Row {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_Row", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_SamplerPosition {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_SamplerPosition", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_SamplerPosition_LocationString {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_SamplerPosition_LocationString", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_Source {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_Source", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_Speed {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_Speed", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_Speed_SpeedMode {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_Speed_SpeedMode", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_Speed_SpeedValue {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_Speed_SpeedValue", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_Stroke {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_Stroke", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_Time {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_Time", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_Timeout {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_Timeout", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_ToVial {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_ToVial", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_ToVial_VialNumber {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_ToVial_VialNumber", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_Tray {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_Tray", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_TrayPlus {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_TrayPlus", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_TrayPlus_Column {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_TrayPlus_Column", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_TrayPlus_Row {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_TrayPlus_Row", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_TrayPlus_Tray {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_TrayPlus_Tray", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_TrayPlus_Unit {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_TrayPlus_Unit", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_Unit {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_Unit", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_ValveFunc {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_ValveFunc", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_VialPlus {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_VialPlus", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_VialPlus_VialNumber {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_VialPlus_VialNumber", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_Volume {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_Volume", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_Volume_VolumeMode {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_Volume_VolumeMode", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_Volume_VolumeValue {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_Volume_VolumeValue", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_WaitTime {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_WaitTime", resourceCulture);
            }
        }
        
        internal static string Property_PretreatmentInstruction_WashSource {
            get {
                return ResourceManager.GetString("Property_PretreatmentInstruction_WashSource", resourceCulture);
            }
        }
        
        internal static string PT_InstructionComment {
            get {
                return ResourceManager.GetString("PT_InstructionComment", resourceCulture);
            }
        }
        
        internal static string PT_InstructionComment_Parameter {
            get {
                return ResourceManager.GetString("PT_InstructionComment_Parameter", resourceCulture);
            }
        }
        
        internal static string PT_InstructionDraw {
            get {
                return ResourceManager.GetString("PT_InstructionDraw", resourceCulture);
            }
        }
        
        internal static string PT_InstructionDraw_Parameter_Air {
            get {
                return ResourceManager.GetString("PT_InstructionDraw_Parameter_Air", resourceCulture);
            }
        }
        
        internal static string PT_InstructionDraw_Parameter_FlushSolvent {
            get {
                return ResourceManager.GetString("PT_InstructionDraw_Parameter_FlushSolvent", resourceCulture);
            }
        }
        
        internal static string PT_InstructionDraw_Parameter_Location {
            get {
                return ResourceManager.GetString("PT_InstructionDraw_Parameter_Location", resourceCulture);
            }
        }
        
        internal static string PT_InstructionDraw_Parameter_Location_OffsetDefault {
            get {
                return ResourceManager.GetString("PT_InstructionDraw_Parameter_Location_OffsetDefault", resourceCulture);
            }
        }
        
        internal static string PT_InstructionDraw_Parameter_LocationPlus {
            get {
                return ResourceManager.GetString("PT_InstructionDraw_Parameter_LocationPlus", resourceCulture);
            }
        }
        
        internal static string PT_InstructionDraw_Parameter_LocationPlus_OffsetDefault {
            get {
                return ResourceManager.GetString("PT_InstructionDraw_Parameter_LocationPlus_OffsetDefault", resourceCulture);
            }
        }
        
        internal static string PT_InstructionDraw_Parameter_PlugPos {
            get {
                return ResourceManager.GetString("PT_InstructionDraw_Parameter_PlugPos", resourceCulture);
            }
        }
        
        internal static string PT_InstructionDraw_Parameter_Sample {
            get {
                return ResourceManager.GetString("PT_InstructionDraw_Parameter_Sample", resourceCulture);
            }
        }
        
        internal static string PT_InstructionDraw_Parameter_Sample_OffsetDefault {
            get {
                return ResourceManager.GetString("PT_InstructionDraw_Parameter_Sample_OffsetDefault", resourceCulture);
            }
        }
        
        internal static string PT_InstructionDraw_Parameter_Seat {
            get {
                return ResourceManager.GetString("PT_InstructionDraw_Parameter_Seat", resourceCulture);
            }
        }
        
        internal static string PT_InstructionDraw_Parameter_VialPlus {
            get {
                return ResourceManager.GetString("PT_InstructionDraw_Parameter_VialPlus", resourceCulture);
            }
        }
        
        internal static string PT_InstructionDraw_Parameter_VialPlus_OffsetDefault {
            get {
                return ResourceManager.GetString("PT_InstructionDraw_Parameter_VialPlus_OffsetDefault", resourceCulture);
            }
        }
        
        internal static string PT_InstructionEject {
            get {
                return ResourceManager.GetString("PT_InstructionEject", resourceCulture);
            }
        }
        
        internal static string PT_InstructionEject_Parameter_Location {
            get {
                return ResourceManager.GetString("PT_InstructionEject_Parameter_Location", resourceCulture);
            }
        }
        
        internal static string PT_InstructionEject_Parameter_Location_OffsetDefault {
            get {
                return ResourceManager.GetString("PT_InstructionEject_Parameter_Location_OffsetDefault", resourceCulture);
            }
        }
        
        internal static string PT_InstructionEject_Parameter_LocationPlus {
            get {
                return ResourceManager.GetString("PT_InstructionEject_Parameter_LocationPlus", resourceCulture);
            }
        }
        
        internal static string PT_InstructionEject_Parameter_LocationPlus_OffsetDefault {
            get {
                return ResourceManager.GetString("PT_InstructionEject_Parameter_LocationPlus_OffsetDefault", resourceCulture);
            }
        }
        
        internal static string PT_InstructionEject_Parameter_Sample {
            get {
                return ResourceManager.GetString("PT_InstructionEject_Parameter_Sample", resourceCulture);
            }
        }
        
        internal static string PT_InstructionEject_Parameter_Sample_OffsetDefault {
            get {
                return ResourceManager.GetString("PT_InstructionEject_Parameter_Sample_OffsetDefault", resourceCulture);
            }
        }
        
        internal static string PT_InstructionEject_Parameter_Seat {
            get {
                return ResourceManager.GetString("PT_InstructionEject_Parameter_Seat", resourceCulture);
            }
        }
        
        internal static string PT_InstructionEject_Parameter_Seat_OffsetDefault {
            get {
                return ResourceManager.GetString("PT_InstructionEject_Parameter_Seat_OffsetDefault", resourceCulture);
            }
        }
        
        internal static string PT_InstructionEject_Parameter_VialPlus {
            get {
                return ResourceManager.GetString("PT_InstructionEject_Parameter_VialPlus", resourceCulture);
            }
        }
        
        internal static string PT_InstructionEject_Parameter_VialPlus_OffsetDefault {
            get {
                return ResourceManager.GetString("PT_InstructionEject_Parameter_VialPlus_OffsetDefault", resourceCulture);
            }
        }
        
        internal static string PT_InstructionEject_Parameter_Waste {
            get {
                return ResourceManager.GetString("PT_InstructionEject_Parameter_Waste", resourceCulture);
            }
        }
        
        internal static string PT_InstructionEject_Parameter_Waste_OffsetDefault {
            get {
                return ResourceManager.GetString("PT_InstructionEject_Parameter_Waste_OffsetDefault", resourceCulture);
            }
        }
        
        internal static string PT_InstructionExtContacts {
            get {
                return ResourceManager.GetString("PT_InstructionExtContacts", resourceCulture);
            }
        }
        
        internal static string PT_InstructionExtContacts_Parameter_Closed {
            get {
                return ResourceManager.GetString("PT_InstructionExtContacts_Parameter_Closed", resourceCulture);
            }
        }
        
        internal static string PT_InstructionExtContacts_Parameter_NotSet {
            get {
                return ResourceManager.GetString("PT_InstructionExtContacts_Parameter_NotSet", resourceCulture);
            }
        }
        
        internal static string PT_InstructionExtContacts_Parameter_Open {
            get {
                return ResourceManager.GetString("PT_InstructionExtContacts_Parameter_Open", resourceCulture);
            }
        }
        
        internal static string PT_InstructionIncrementPosition {
            get {
                return ResourceManager.GetString("PT_InstructionIncrementPosition", resourceCulture);
            }
        }
        
        internal static string PT_InstructionIncrementPosition_Parameter {
            get {
                return ResourceManager.GetString("PT_InstructionIncrementPosition_Parameter", resourceCulture);
            }
        }
        
        internal static string PT_InstructionInject {
            get {
                return ResourceManager.GetString("PT_InstructionInject", resourceCulture);
            }
        }
        
        internal static string PT_InstructionInject_Parameter {
            get {
                return ResourceManager.GetString("PT_InstructionInject_Parameter", resourceCulture);
            }
        }
        
        internal static string PT_InstructionMix {
            get {
                return ResourceManager.GetString("PT_InstructionMix", resourceCulture);
            }
        }
        
        internal static string PT_InstructionMix_Parameter_Air {
            get {
                return ResourceManager.GetString("PT_InstructionMix_Parameter_Air", resourceCulture);
            }
        }
        
        internal static string PT_InstructionMix_Parameter_Location {
            get {
                return ResourceManager.GetString("PT_InstructionMix_Parameter_Location", resourceCulture);
            }
        }
        
        internal static string PT_InstructionMix_Parameter_LocationPlus {
            get {
                return ResourceManager.GetString("PT_InstructionMix_Parameter_LocationPlus", resourceCulture);
            }
        }
        
        internal static string PT_InstructionMix_Parameter_Mix {
            get {
                return ResourceManager.GetString("PT_InstructionMix_Parameter_Mix", resourceCulture);
            }
        }
        
        internal static string PT_InstructionMix_Parameter_Sample {
            get {
                return ResourceManager.GetString("PT_InstructionMix_Parameter_Sample", resourceCulture);
            }
        }
        
        internal static string PT_InstructionMix_Parameter_Seat {
            get {
                return ResourceManager.GetString("PT_InstructionMix_Parameter_Seat", resourceCulture);
            }
        }
        
        internal static string PT_InstructionMix_Parameter_VialPlus {
            get {
                return ResourceManager.GetString("PT_InstructionMix_Parameter_VialPlus", resourceCulture);
            }
        }
        
        internal static string PT_InstructionMove {
            get {
                return ResourceManager.GetString("PT_InstructionMove", resourceCulture);
            }
        }
        
        internal static string PT_InstructionMove_Parameter {
            get {
                return ResourceManager.GetString("PT_InstructionMove_Parameter", resourceCulture);
            }
        }
        
        internal static string PT_InstructionNeedle {
            get {
                return ResourceManager.GetString("PT_InstructionNeedle", resourceCulture);
            }
        }
        
        internal static string PT_InstructionNeedle_Parameter_Needle_Location {
            get {
                return ResourceManager.GetString("PT_InstructionNeedle_Parameter_Needle_Location", resourceCulture);
            }
        }
        
        internal static string PT_InstructionNeedle_Parameter_Needle_Location_OffsetDefault {
            get {
                return ResourceManager.GetString("PT_InstructionNeedle_Parameter_Needle_Location_OffsetDefault", resourceCulture);
            }
        }
        
        internal static string PT_InstructionNeedle_Parameter_Needle_LocationPlus {
            get {
                return ResourceManager.GetString("PT_InstructionNeedle_Parameter_Needle_LocationPlus", resourceCulture);
            }
        }
        
        internal static string PT_InstructionNeedle_Parameter_Needle_LocationPlus_OffsetDefault {
            get {
                return ResourceManager.GetString("PT_InstructionNeedle_Parameter_Needle_LocationPlus_OffsetDefault", resourceCulture);
            }
        }
        
        internal static string PT_InstructionNeedle_Parameter_Needle_Sample {
            get {
                return ResourceManager.GetString("PT_InstructionNeedle_Parameter_Needle_Sample", resourceCulture);
            }
        }
        
        internal static string PT_InstructionNeedle_Parameter_Needle_Sample_OffsetDefault {
            get {
                return ResourceManager.GetString("PT_InstructionNeedle_Parameter_Needle_Sample_OffsetDefault", resourceCulture);
            }
        }
        
        internal static string PT_InstructionNeedle_Parameter_Needle_Seat {
            get {
                return ResourceManager.GetString("PT_InstructionNeedle_Parameter_Needle_Seat", resourceCulture);
            }
        }
        
        internal static string PT_InstructionNeedle_Parameter_Needle_Upmost {
            get {
                return ResourceManager.GetString("PT_InstructionNeedle_Parameter_Needle_Upmost", resourceCulture);
            }
        }
        
        internal static string PT_InstructionNeedle_Parameter_Needle_VialPlus {
            get {
                return ResourceManager.GetString("PT_InstructionNeedle_Parameter_Needle_VialPlus", resourceCulture);
            }
        }
        
        internal static string PT_InstructionNeedle_Parameter_Needle_VialPlus_OffsetDefault {
            get {
                return ResourceManager.GetString("PT_InstructionNeedle_Parameter_Needle_VialPlus_OffsetDefault", resourceCulture);
            }
        }
        
        internal static string PT_InstructionNeedle_Parameter_NeedleSeat {
            get {
                return ResourceManager.GetString("PT_InstructionNeedle_Parameter_NeedleSeat", resourceCulture);
            }
        }
        
        internal static string PT_InstructionNeedle_Parameter_NeedleSeat_OffsetDefault {
            get {
                return ResourceManager.GetString("PT_InstructionNeedle_Parameter_NeedleSeat_OffsetDefault", resourceCulture);
            }
        }
        
        internal static string PT_InstructionNeedle_Parameter_NeedleUp {
            get {
                return ResourceManager.GetString("PT_InstructionNeedle_Parameter_NeedleUp", resourceCulture);
            }
        }
        
        internal static string PT_InstructionNeedle_Parameter_NeedleUp_OffsetDefault {
            get {
                return ResourceManager.GetString("PT_InstructionNeedle_Parameter_NeedleUp_OffsetDefault", resourceCulture);
            }
        }
        
        internal static string PT_InstructionOutput {
            get {
                return ResourceManager.GetString("PT_InstructionOutput", resourceCulture);
            }
        }
        
        internal static string PT_InstructionOutput_Parameter {
            get {
                return ResourceManager.GetString("PT_InstructionOutput_Parameter", resourceCulture);
            }
        }
        
        internal static string PT_InstructionRemote {
            get {
                return ResourceManager.GetString("PT_InstructionRemote", resourceCulture);
            }
        }
        
        internal static string PT_InstructionRemote_Parameter {
            get {
                return ResourceManager.GetString("PT_InstructionRemote_Parameter", resourceCulture);
            }
        }
        
        internal static string PT_InstructionRemote_ParameterWithDuration {
            get {
                return ResourceManager.GetString("PT_InstructionRemote_ParameterWithDuration", resourceCulture);
            }
        }
        
        internal static string PT_InstructionRepeat {
            get {
                return ResourceManager.GetString("PT_InstructionRepeat", resourceCulture);
            }
        }
        
        internal static string PT_InstructionRepeat_Parameter {
            get {
                return ResourceManager.GetString("PT_InstructionRepeat_Parameter", resourceCulture);
            }
        }
        
        internal static string PT_InstructionRepeatEnd {
            get {
                return ResourceManager.GetString("PT_InstructionRepeatEnd", resourceCulture);
            }
        }
        
        internal static string PT_InstructionRepeatEnd_Parameter {
            get {
                return ResourceManager.GetString("PT_InstructionRepeatEnd_Parameter", resourceCulture);
            }
        }
        
        internal static string PT_InstructionResetPosition {
            get {
                return ResourceManager.GetString("PT_InstructionResetPosition", resourceCulture);
            }
        }
        
        internal static string PT_InstructionResetPosition_No {
            get {
                return ResourceManager.GetString("PT_InstructionResetPosition_No", resourceCulture);
            }
        }
        
        internal static string PT_InstructionResetPosition_Parameter {
            get {
                return ResourceManager.GetString("PT_InstructionResetPosition_Parameter", resourceCulture);
            }
        }
        
        internal static string PT_InstructionResetPosition_Yes {
            get {
                return ResourceManager.GetString("PT_InstructionResetPosition_Yes", resourceCulture);
            }
        }
        
        internal static string PT_InstructionValve {
            get {
                return ResourceManager.GetString("PT_InstructionValve", resourceCulture);
            }
        }
        
        internal static string PT_InstructionValve_Parameter_ByPass {
            get {
                return ResourceManager.GetString("PT_InstructionValve_Parameter_ByPass", resourceCulture);
            }
        }
        
        internal static string PT_InstructionValve_Parameter_MainIn_Air {
            get {
                return ResourceManager.GetString("PT_InstructionValve_Parameter_MainIn_Air", resourceCulture);
            }
        }
        
        internal static string PT_InstructionValve_Parameter_MainIn_Air_Offset {
            get {
                return ResourceManager.GetString("PT_InstructionValve_Parameter_MainIn_Air_Offset", resourceCulture);
            }
        }
        
        internal static string PT_InstructionValve_Parameter_MainIn_Air_OffsetDefault {
            get {
                return ResourceManager.GetString("PT_InstructionValve_Parameter_MainIn_Air_OffsetDefault", resourceCulture);
            }
        }
        
        internal static string PT_InstructionValve_Parameter_MainIn_Location {
            get {
                return ResourceManager.GetString("PT_InstructionValve_Parameter_MainIn_Location", resourceCulture);
            }
        }
        
        internal static string PT_InstructionValve_Parameter_MainIn_Location_Offset {
            get {
                return ResourceManager.GetString("PT_InstructionValve_Parameter_MainIn_Location_Offset", resourceCulture);
            }
        }
        
        internal static string PT_InstructionValve_Parameter_MainIn_Location_OffsetDefault {
            get {
                return ResourceManager.GetString("PT_InstructionValve_Parameter_MainIn_Location_OffsetDefault", resourceCulture);
            }
        }
        
        internal static string PT_InstructionValve_Parameter_MainIn_LocationPlus {
            get {
                return ResourceManager.GetString("PT_InstructionValve_Parameter_MainIn_LocationPlus", resourceCulture);
            }
        }
        
        internal static string PT_InstructionValve_Parameter_MainIn_LocationPlus_Offset {
            get {
                return ResourceManager.GetString("PT_InstructionValve_Parameter_MainIn_LocationPlus_Offset", resourceCulture);
            }
        }
        
        internal static string PT_InstructionValve_Parameter_MainIn_LocationPlus_OffsetDefault {
            get {
                return ResourceManager.GetString("PT_InstructionValve_Parameter_MainIn_LocationPlus_OffsetDefault", resourceCulture);
            }
        }
        
        internal static string PT_InstructionValve_Parameter_MainIn_Sample {
            get {
                return ResourceManager.GetString("PT_InstructionValve_Parameter_MainIn_Sample", resourceCulture);
            }
        }
        
        internal static string PT_InstructionValve_Parameter_MainIn_Sample_Offset {
            get {
                return ResourceManager.GetString("PT_InstructionValve_Parameter_MainIn_Sample_Offset", resourceCulture);
            }
        }
        
        internal static string PT_InstructionValve_Parameter_MainIn_Sample_OffsetDefault {
            get {
                return ResourceManager.GetString("PT_InstructionValve_Parameter_MainIn_Sample_OffsetDefault", resourceCulture);
            }
        }
        
        internal static string PT_InstructionValve_Parameter_MainIn_Seat {
            get {
                return ResourceManager.GetString("PT_InstructionValve_Parameter_MainIn_Seat", resourceCulture);
            }
        }
        
        internal static string PT_InstructionValve_Parameter_MainIn_Seat_Offset {
            get {
                return ResourceManager.GetString("PT_InstructionValve_Parameter_MainIn_Seat_Offset", resourceCulture);
            }
        }
        
        internal static string PT_InstructionValve_Parameter_MainIn_Seat_OffsetDefault {
            get {
                return ResourceManager.GetString("PT_InstructionValve_Parameter_MainIn_Seat_OffsetDefault", resourceCulture);
            }
        }
        
        internal static string PT_InstructionValve_Parameter_MainIn_VialPlus {
            get {
                return ResourceManager.GetString("PT_InstructionValve_Parameter_MainIn_VialPlus", resourceCulture);
            }
        }
        
        internal static string PT_InstructionValve_Parameter_MainIn_VialPlus_Offset {
            get {
                return ResourceManager.GetString("PT_InstructionValve_Parameter_MainIn_VialPlus_Offset", resourceCulture);
            }
        }
        
        internal static string PT_InstructionValve_Parameter_MainIn_VialPlus_OffsetDefault {
            get {
                return ResourceManager.GetString("PT_InstructionValve_Parameter_MainIn_VialPlus_OffsetDefault", resourceCulture);
            }
        }
        
        internal static string PT_InstructionValve_Parameter_MainPass {
            get {
                return ResourceManager.GetString("PT_InstructionValve_Parameter_MainPass", resourceCulture);
            }
        }
        
        internal static string PT_InstructionValve_Parameter_MainPassStart {
            get {
                return ResourceManager.GetString("PT_InstructionValve_Parameter_MainPassStart", resourceCulture);
            }
        }
        
        internal static string PT_InstructionWait {
            get {
                return ResourceManager.GetString("PT_InstructionWait", resourceCulture);
            }
        }
        
        internal static string PT_InstructionWait_Parameter {
            get {
                return ResourceManager.GetString("PT_InstructionWait_Parameter", resourceCulture);
            }
        }
        
        internal static string PT_InstructionWaitFor {
            get {
                return ResourceManager.GetString("PT_InstructionWaitFor", resourceCulture);
            }
        }
        
        internal static string PT_InstructionWaitFor_Parameter_NoTimeout {
            get {
                return ResourceManager.GetString("PT_InstructionWaitFor_Parameter_NoTimeout", resourceCulture);
            }
        }
        
        internal static string PT_InstructionWaitFor_Parameter_Timeout {
            get {
                return ResourceManager.GetString("PT_InstructionWaitFor_Parameter_Timeout", resourceCulture);
            }
        }
        
        internal static string PT_InstructionWash {
            get {
                return ResourceManager.GetString("PT_InstructionWash", resourceCulture);
            }
        }
        
        internal static string PT_InstructionWash_Parameter_WashSource_AsMethod {
            get {
                return ResourceManager.GetString("PT_InstructionWash_Parameter_WashSource_AsMethod", resourceCulture);
            }
        }
        
        internal static string PT_InstructionWash_Parameter_WashSource_FlushPort {
            get {
                return ResourceManager.GetString("PT_InstructionWash_Parameter_WashSource_FlushPort", resourceCulture);
            }
        }
        
        internal static string PT_InstructionWash_Parameter_WashSource_FlushPort_Time {
            get {
                return ResourceManager.GetString("PT_InstructionWash_Parameter_WashSource_FlushPort_Time", resourceCulture);
            }
        }
        
        internal static string PT_InstructionWash_Parameter_WashSource_Location {
            get {
                return ResourceManager.GetString("PT_InstructionWash_Parameter_WashSource_Location", resourceCulture);
            }
        }
        
        internal static string PT_InstructionWash_Parameter_WashSource_Seat {
            get {
                return ResourceManager.GetString("PT_InstructionWash_Parameter_WashSource_Seat", resourceCulture);
            }
        }
        
        internal static string PT_InstructionWash_Parameter_WashSource_Seat_Offset {
            get {
                return ResourceManager.GetString("PT_InstructionWash_Parameter_WashSource_Seat_Offset", resourceCulture);
            }
        }
        
        internal static string PT_InstructionWash_Parameter_WashSource_Seat_OffsetDefault {
            get {
                return ResourceManager.GetString("PT_InstructionWash_Parameter_WashSource_Seat_OffsetDefault", resourceCulture);
            }
        }
        
        internal static string PT_InstructionWash_Parameter_WashSource_Seat_Time {
            get {
                return ResourceManager.GetString("PT_InstructionWash_Parameter_WashSource_Seat_Time", resourceCulture);
            }
        }
        
        internal static string PT_InstructionWash_Parameter_WashSource_Seat_Time_Offset {
            get {
                return ResourceManager.GetString("PT_InstructionWash_Parameter_WashSource_Seat_Time_Offset", resourceCulture);
            }
        }
        
        internal static string PT_InstructionWash_Parameter_WashSource_Seat_Time_OffsetDefault {
            get {
                return ResourceManager.GetString("PT_InstructionWash_Parameter_WashSource_Seat_Time_OffsetDefault", resourceCulture);
            }
        }
        
        internal static string String_Amount_Default {
            get {
                return ResourceManager.GetString("String_Amount_Default", resourceCulture);
            }
        }
        
        internal static string String_Amount_Maximum {
            get {
                return ResourceManager.GetString("String_Amount_Maximum", resourceCulture);
            }
        }
        
        internal static string String_Amount_Value {
            get {
                return ResourceManager.GetString("String_Amount_Value", resourceCulture);
            }
        }
        
        internal static string String_Contacts_A {
            get {
                return ResourceManager.GetString("String_Contacts_A", resourceCulture);
            }
        }
        
        internal static string String_Contacts_B {
            get {
                return ResourceManager.GetString("String_Contacts_B", resourceCulture);
            }
        }
        
        internal static string String_Contacts_C {
            get {
                return ResourceManager.GetString("String_Contacts_C", resourceCulture);
            }
        }
        
        internal static string String_Contacts_D {
            get {
                return ResourceManager.GetString("String_Contacts_D", resourceCulture);
            }
        }
        
        internal static string String_ContactsState_Closed {
            get {
                return ResourceManager.GetString("String_ContactsState_Closed", resourceCulture);
            }
        }
        
        internal static string String_ContactsState_Open {
            get {
                return ResourceManager.GetString("String_ContactsState_Open", resourceCulture);
            }
        }
        
        internal static string String_Destination {
            get {
                return ResourceManager.GetString("String_Destination", resourceCulture);
            }
        }
        
        internal static string String_Destination_AsMethod {
            get {
                return ResourceManager.GetString("String_Destination_AsMethod", resourceCulture);
            }
        }
        
        internal static string String_Destination_Flushport {
            get {
                return ResourceManager.GetString("String_Destination_Flushport", resourceCulture);
            }
        }
        
        internal static string String_Destination_Location {
            get {
                return ResourceManager.GetString("String_Destination_Location", resourceCulture);
            }
        }
        
        internal static string String_Destination_Sample {
            get {
                return ResourceManager.GetString("String_Destination_Sample", resourceCulture);
            }
        }
        
        internal static string String_Destination_SamplePlus {
            get {
                return ResourceManager.GetString("String_Destination_SamplePlus", resourceCulture);
            }
        }
        
        internal static string String_Destination_Seat {
            get {
                return ResourceManager.GetString("String_Destination_Seat", resourceCulture);
            }
        }
        
        internal static string String_Destination_Upmost {
            get {
                return ResourceManager.GetString("String_Destination_Upmost", resourceCulture);
            }
        }
        
        internal static string String_Destination_VialPlus {
            get {
                return ResourceManager.GetString("String_Destination_VialPlus", resourceCulture);
            }
        }
        
        internal static string String_Destination_Waste {
            get {
                return ResourceManager.GetString("String_Destination_Waste", resourceCulture);
            }
        }
        
        internal static string String_MixSpeed_Default {
            get {
                return ResourceManager.GetString("String_MixSpeed_Default", resourceCulture);
            }
        }
        
        internal static string String_MixSpeed_Maximum {
            get {
                return ResourceManager.GetString("String_MixSpeed_Maximum", resourceCulture);
            }
        }
        
        internal static string String_MixSpeed_Rinse {
            get {
                return ResourceManager.GetString("String_MixSpeed_Rinse", resourceCulture);
            }
        }
        
        internal static string String_MixVolume_Default {
            get {
                return ResourceManager.GetString("String_MixVolume_Default", resourceCulture);
            }
        }
        
        internal static string String_MixVolume_Maximum {
            get {
                return ResourceManager.GetString("String_MixVolume_Maximum", resourceCulture);
            }
        }
        
        internal static string String_Needle_Into {
            get {
                return ResourceManager.GetString("String_Needle_Into", resourceCulture);
            }
        }
        
        internal static string String_Needle_Seat {
            get {
                return ResourceManager.GetString("String_Needle_Seat", resourceCulture);
            }
        }
        
        internal static string String_Needle_Up {
            get {
                return ResourceManager.GetString("String_Needle_Up", resourceCulture);
            }
        }
        
        internal static string String_Needle_Wash {
            get {
                return ResourceManager.GetString("String_Needle_Wash", resourceCulture);
            }
        }
        
        internal static string String_Offset_Default {
            get {
                return ResourceManager.GetString("String_Offset_Default", resourceCulture);
            }
        }
        
        internal static string String_Offset_Value {
            get {
                return ResourceManager.GetString("String_Offset_Value", resourceCulture);
            }
        }
        
        internal static string String_RemoteLine_NotReady {
            get {
                return ResourceManager.GetString("String_RemoteLine_NotReady", resourceCulture);
            }
        }
        
        internal static string String_RemoteLine_Prepare {
            get {
                return ResourceManager.GetString("String_RemoteLine_Prepare", resourceCulture);
            }
        }
        
        internal static string String_RemoteLine_Ready {
            get {
                return ResourceManager.GetString("String_RemoteLine_Ready", resourceCulture);
            }
        }
        
        internal static string String_RemoteLine_Shutdown {
            get {
                return ResourceManager.GetString("String_RemoteLine_Shutdown", resourceCulture);
            }
        }
        
        internal static string String_RemoteLine_Start {
            get {
                return ResourceManager.GetString("String_RemoteLine_Start", resourceCulture);
            }
        }
        
        internal static string String_RemoteLine_StartRequest {
            get {
                return ResourceManager.GetString("String_RemoteLine_StartRequest", resourceCulture);
            }
        }
        
        internal static string String_RemoteLine_Stop {
            get {
                return ResourceManager.GetString("String_RemoteLine_Stop", resourceCulture);
            }
        }
        
        internal static string String_RemoteLine_Unimplemented {
            get {
                return ResourceManager.GetString("String_RemoteLine_Unimplemented", resourceCulture);
            }
        }
        
        internal static string String_Source_Air {
            get {
                return ResourceManager.GetString("String_Source_Air", resourceCulture);
            }
        }
        
        internal static string String_Source_Flush {
            get {
                return ResourceManager.GetString("String_Source_Flush", resourceCulture);
            }
        }
        
        internal static string String_Source_Location {
            get {
                return ResourceManager.GetString("String_Source_Location", resourceCulture);
            }
        }
        
        internal static string String_Source_Plug {
            get {
                return ResourceManager.GetString("String_Source_Plug", resourceCulture);
            }
        }
        
        internal static string String_Source_Sample {
            get {
                return ResourceManager.GetString("String_Source_Sample", resourceCulture);
            }
        }
        
        internal static string String_Source_SamplePlus {
            get {
                return ResourceManager.GetString("String_Source_SamplePlus", resourceCulture);
            }
        }
        
        internal static string String_Source_Seat {
            get {
                return ResourceManager.GetString("String_Source_Seat", resourceCulture);
            }
        }
        
        internal static string String_Source_VialPlus {
            get {
                return ResourceManager.GetString("String_Source_VialPlus", resourceCulture);
            }
        }
        
        internal static string String_Source_Washport {
            get {
                return ResourceManager.GetString("String_Source_Washport", resourceCulture);
            }
        }
        
        internal static string String_Speed_Default {
            get {
                return ResourceManager.GetString("String_Speed_Default", resourceCulture);
            }
        }
        
        internal static string String_Speed_Maximum {
            get {
                return ResourceManager.GetString("String_Speed_Maximum", resourceCulture);
            }
        }
        
        internal static string String_Speed_Rinse {
            get {
                return ResourceManager.GetString("String_Speed_Rinse", resourceCulture);
            }
        }
        
        internal static string String_Speed_Value {
            get {
                return ResourceManager.GetString("String_Speed_Value", resourceCulture);
            }
        }
        
        internal static string String_Valve_Bypass {
            get {
                return ResourceManager.GetString("String_Valve_Bypass", resourceCulture);
            }
        }
        
        internal static string String_Valve_MainIn {
            get {
                return ResourceManager.GetString("String_Valve_MainIn", resourceCulture);
            }
        }
        
        internal static string String_Valve_Mainpass {
            get {
                return ResourceManager.GetString("String_Valve_Mainpass", resourceCulture);
            }
        }
        
        internal static string String_Valve_MainStart {
            get {
                return ResourceManager.GetString("String_Valve_MainStart", resourceCulture);
            }
        }
        
        internal static string Validation_ErrorCommentLength {
            get {
                return ResourceManager.GetString("Validation_ErrorCommentLength", resourceCulture);
            }
        }
        
        internal static string Validation_ErrorEntryLimit {
            get {
                return ResourceManager.GetString("Validation_ErrorEntryLimit", resourceCulture);
            }
        }
        
        internal static string Validation_PlausibilityError_Max {
            get {
                return ResourceManager.GetString("Validation_PlausibilityError_Max", resourceCulture);
            }
        }
        
        internal static string Validation_PlausibilityError_Min {
            get {
                return ResourceManager.GetString("Validation_PlausibilityError_Min", resourceCulture);
            }
        }
        
        internal static string Validation_PlausibilityError_MissingEndRepeat {
            get {
                return ResourceManager.GetString("Validation_PlausibilityError_MissingEndRepeat", resourceCulture);
            }
        }
        
        internal static string Validation_PlausibilityError_MissingRepeat {
            get {
                return ResourceManager.GetString("Validation_PlausibilityError_MissingRepeat", resourceCulture);
            }
        }
        
        internal static string Validation_PlausibilityError_MissingSamplerlocation {
            get {
                return ResourceManager.GetString("Validation_PlausibilityError_MissingSamplerlocation", resourceCulture);
            }
        }
        
        internal static string Validation_PlausibilityError_NestedRepeat {
            get {
                return ResourceManager.GetString("Validation_PlausibilityError_NestedRepeat", resourceCulture);
            }
        }
        
        internal static string Validation_PlausibilityError_WrongSamplerLocation {
            get {
                return ResourceManager.GetString("Validation_PlausibilityError_WrongSamplerLocation", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
