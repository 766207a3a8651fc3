namespace Agilent.LCDrivers.Sampler.BusinessObjects.Resources
{
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class SamplerConfigResources {
        
        /// <summary>
        /// Created on first use and then shared by every property of this class.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// While this is null, GetString uses the calling thread's CurrentUICulture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SamplerConfigResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // There is no lock around this check. Two threads on first use may each build a
                // manager, and the last assignment wins. Both load the same base name.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must equal the embedded resource name. If it does not, the
                    // first lookup throws MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.LCDrivers.Sampler.BusinessObjects.Resources.SamplerConfigResources", typeof(SamplerConfigResources).Assembly);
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
                // The field is static, so this culture applies to every later lookup through this
                // class on all threads, not just the caller's.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A configuration change to {0} {1} has been added..
        /// </summary>
        internal static string AuditTrail_AddedConfigParameter {
            get {
                // The text has two placeholders, {0} and {1}, so callers must format it with two
                // arguments. This follows the pattern of the other audit trail strings.
                return ResourceManager.GetString("AuditTrail_AddedConfigParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A configuration change to {0} {1} has been modified..
        /// </summary>
        internal static string AuditTrail_ChangedConfigParameter {
            get {
                // Same two-placeholder layout as the added-parameter text.
                return ResourceManager.GetString("AuditTrail_ChangedConfigParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A configuration change to {0} {1} has been deleted..
        /// </summary>
        internal static string AuditTrail_DeletedConfigParameter {
            get {
                // Same two-placeholder layout as the added-parameter text.
                return ResourceManager.GetString("AuditTrail_DeletedConfigParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BCD.
        /// </summary>
        internal static string Enum_BCDFormatEnum_BCD {
            get {
                return ResourceManager.GetString("Enum_BCDFormatEnum_BCD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Binary.
        /// </summary>
        internal static string Enum_BCDFormatEnum_Binary {
            get {
                return ResourceManager.GetString("Enum_BCDFormatEnum_Binary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Injector Program Output.
        /// </summary>
        internal static string Enum_BCDUsageEnum_InjectorProgramOutput {
            get {
                return ResourceManager.GetString("Enum_BCDUsageEnum_InjectorProgramOutput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Location Info.
        /// </summary>
        internal static string Enum_BCDUsageEnum_Location {
            get {
                return ResourceManager.GetString("Enum_BCDUsageEnum_Location", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hostname.
        /// </summary>
        internal static string Enum_ConnectionTypeEnum_ConnectionType_Hostname {
            get {
                return ResourceManager.GetString("Enum_ConnectionTypeEnum_ConnectionType_Hostname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Address.
        /// </summary>
        internal static string Enum_ConnectionTypeEnum_ConnectionType_IPAddress {
            get {
                return ResourceManager.GetString("Enum_ConnectionTypeEnum_ConnectionType_IPAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BSC.
        /// </summary>
        internal static string Enum_FlexCubeOperationModeEnum_BackFlushSeatCapability {
            get {
                return ResourceManager.GetString("Enum_FlexCubeOperationModeEnum_BackFlushSeatCapability", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FLE.
        /// </summary>
        internal static string Enum_FlexCubeOperationModeEnum_FixedLoopExtension {
            get {
                return ResourceManager.GetString("Enum_FlexCubeOperationModeEnum_FixedLoopExtension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solvent 1.
        /// </summary>
        internal static string Enum_FlexCubeSolventType_Solvent1 {
            get {
                return ResourceManager.GetString("Enum_FlexCubeSolventType_Solvent1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solvent 2.
        /// </summary>
        internal static string Enum_FlexCubeSolventType_Solvent2 {
            get {
                return ResourceManager.GetString("Enum_FlexCubeSolventType_Solvent2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solvent 3.
        /// </summary>
        internal static string Enum_FlexCubeSolventType_Solvent3 {
            get {
                return ResourceManager.GetString("Enum_FlexCubeSolventType_Solvent3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solvent 3 (Startcondition).
        /// </summary>
        internal static string Enum_FlexCubeSolventType_Solvent3_StartCond {
            get {
                return ResourceManager.GetString("Enum_FlexCubeSolventType_Solvent3_StartCond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1800µl.
        /// </summary>
        internal static string Enum_LoopCapillary_1800microl {
            get {
                return ResourceManager.GetString("Enum_LoopCapillary_1800microl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 200µl.
        /// </summary>
        internal static string Enum_LoopCapillary_200microl {
            get {
                return ResourceManager.GetString("Enum_LoopCapillary_200microl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 50µl.
        /// </summary>
        internal static string Enum_LoopCapillary_50microl {
            get {
                return ResourceManager.GetString("Enum_LoopCapillary_50microl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 80µl.
        /// </summary>
        internal static string Enum_LoopCapillary_80microl {
            get {
                return ResourceManager.GetString("Enum_LoopCapillary_80microl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 8µl.
        /// </summary>
        internal static string Enum_LoopCapillary_8microl {
            get {
                return ResourceManager.GetString("Enum_LoopCapillary_8microl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left back edge.
        /// </summary>
        internal static string Enum_Origin11Enum_LeftBackEdge {
            get {
                return ResourceManager.GetString("Enum_Origin11Enum_LeftBackEdge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Left front edge.
        /// </summary>
        internal static string Enum_Origin11Enum_LeftFrontEdge {
            get {
                return ResourceManager.GetString("Enum_Origin11Enum_LeftFrontEdge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right back edge.
        /// </summary>
        internal static string Enum_Origin11Enum_RightBackEdge {
            get {
                return ResourceManager.GetString("Enum_Origin11Enum_RightBackEdge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right front edge.
        /// </summary>
        internal static string Enum_Origin11Enum_RightFrontEdge {
            get {
                return ResourceManager.GetString("Enum_Origin11Enum_RightFrontEdge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0.3µl.
        /// </summary>
        internal static string Enum_SeatCapillary_0_3microl {
            get {
                return ResourceManager.GetString("Enum_SeatCapillary_0_3microl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0.7µl.
        /// </summary>
        internal static string Enum_SeatCapillary_0_7microl {
            get {
                return ResourceManager.GetString("Enum_SeatCapillary_0_7microl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1.2µl.
        /// </summary>
        internal static string Enum_SeatCapillary_1_2microl {
            get {
                return ResourceManager.GetString("Enum_SeatCapillary_1_2microl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1400µl.
        /// </summary>
        internal static string Enum_SeatCapillary_1400microl {
            get {
                return ResourceManager.GetString("Enum_SeatCapillary_1400microl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1500µl.
        /// </summary>
        internal static string Enum_SeatCapillary_1500microl {
            get {
                return ResourceManager.GetString("Enum_SeatCapillary_1500microl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2.3µl.
        /// </summary>
        internal static string Enum_SeatCapillary_2_3microl {
            get {
                return ResourceManager.GetString("Enum_SeatCapillary_2_3microl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 20µl.
        /// </summary>
        internal static string Enum_SeatCapillary_20microl {
            get {
                return ResourceManager.GetString("Enum_SeatCapillary_20microl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 24µl.
        /// </summary>
        internal static string Enum_SeatCapillary_24microl {
            get {
                return ResourceManager.GetString("Enum_SeatCapillary_24microl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 400µl.
        /// </summary>
        internal static string Enum_SeatCapillary_400microl {
            get {
                return ResourceManager.GetString("Enum_SeatCapillary_400microl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 5000µl.
        /// </summary>
        internal static string Enum_SeatCapillary_5000microl {
            get {
                return ResourceManager.GetString("Enum_SeatCapillary_5000microl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 500µl.
        /// </summary>
        internal static string Enum_SeatCapillary_500microl {
            get {
                return ResourceManager.GetString("Enum_SeatCapillary_500microl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 5µl.
        /// </summary>
        internal static string Enum_SeatCapillary_5microl {
            get {
                return ResourceManager.GetString("Enum_SeatCapillary_5microl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6µl.
        /// </summary>
        internal static string Enum_SeatCapillary_6microl {
            get {
                return ResourceManager.GetString("Enum_SeatCapillary_6microl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 100µl.
        /// </summary>
        internal static string Enum_SyringeVolume_100microl {
            get {
                return ResourceManager.GetString("Enum_SyringeVolume_100microl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 40µl.
        /// </summary>
        internal static string Enum_SyringeVolume_40microl {
            get {
                return ResourceManager.GetString("Enum_SyringeVolume_40microl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 8µl.
        /// </summary>
        internal static string Enum_SyringeVolume_8microl {
            get {
                return ResourceManager.GetString("Enum_SyringeVolume_8microl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 900µl.
        /// </summary>
        internal static string Enum_SyringeVolume_900microl {
            get {
                return ResourceManager.GetString("Enum_SyringeVolume_900microl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fixed.
        /// </summary>
        internal static string Enum_UnitCategoryEnum_Fixed {
            get {
                return ResourceManager.GetString("Enum_UnitCategoryEnum_Fixed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Removable for AFC Only.
        /// </summary>
        internal static string Enum_UnitCategoryEnum_RemovableAfcOnly {
            get {
                return ResourceManager.GetString("Enum_UnitCategoryEnum_RemovableAfcOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Removable And Microfluidics.
        /// </summary>
        internal static string Enum_UnitCategoryEnum_RemovableAll {
            get {
                return ResourceManager.GetString("Enum_UnitCategoryEnum_RemovableAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Removable for Microfluidics Only.
        /// </summary>
        internal static string Enum_UnitCategoryEnum_RemovableMicroOnly {
            get {
                return ResourceManager.GetString("Enum_UnitCategoryEnum_RemovableMicroOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Thermostat Controlled By Method.
        /// </summary>
        internal static string Proberty_IsThermostatControlledByMethod {
            get {
                // The key is matched literally, so this spelling must stay identical to the
                // resource entry. It is a separate key from
                // Property_IsThermostatControlledByMethod.
                return ResourceManager.GetString("Proberty_IsThermostatControlledByMethod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Analytic loop size.
        /// </summary>
        internal static string Property_AnalyticLoopSize {
            get {
                return ResourceManager.GetString("Property_AnalyticLoopSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back Loop Capillary.
        /// </summary>
        internal static string Property_BackLoopCapillary {
            get {
                return ResourceManager.GetString("Property_BackLoopCapillary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back Seat Capillary.
        /// </summary>
        internal static string Property_BackSeatCapillary {
            get {
                return ResourceManager.GetString("Property_BackSeatCapillary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ST Output Format.
        /// </summary>
        internal static string Property_BCDFormat {
            get {
                return ResourceManager.GetString("Property_BCDFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ST Output Usage.
        /// </summary>
        internal static string Property_BCDUsage {
            get {
                return ResourceManager.GetString("Property_BCDUsage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SFO for Bottom Capacity Increase.
        /// </summary>
        internal static string Property_BottomSizeFactor {
            get {
                return ResourceManager.GetString("Property_BottomSizeFactor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column distance.
        /// </summary>
        internal static string Property_ColumnDistance {
            get {
                return ResourceManager.GetString("Property_ColumnDistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column offset.
        /// </summary>
        internal static string Property_ColumnOffset {
            get {
                return ResourceManager.GetString("Property_ColumnOffset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Plate shifted in X-direction.
        /// </summary>
        internal static string Property_ColumnShift {
            get {
                return ResourceManager.GetString("Property_ColumnShift", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LAN Connection.
        /// </summary>
        internal static string Property_ConnectionInfo {
            get {
                return ResourceManager.GetString("Property_ConnectionInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address.
        /// </summary>
        internal static string Property_ConnectionInfo_Address {
            get {
                return ResourceManager.GetString("Property_ConnectionInfo_Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection Type.
        /// </summary>
        internal static string Property_ConnectionInfo_ConnectionType {
            get {
                return ResourceManager.GetString("Property_ConnectionInfo_ConnectionType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hostname.
        /// </summary>
        internal static string Property_ConnectionInfo_Hostname {
            get {
                return ResourceManager.GetString("Property_ConnectionInfo_Hostname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IPAddress.
        /// </summary>
        internal static string Property_ConnectionInfo_IPAddress {
            get {
                return ResourceManager.GetString("Property_ConnectionInfo_IPAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Depth.
        /// </summary>
        internal static string Property_Depth {
            get {
                return ResourceManager.GetString("Property_Depth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display name.
        /// </summary>
        internal static string Property_DisplayName {
            get {
                return ResourceManager.GetString("Property_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Module firmware.
        /// </summary>
        internal static string Property_FirmwareRevision {
            get {
                return ResourceManager.GetString("Property_FirmwareRevision", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hosted module firmware.
        /// </summary>
        internal static string Property_FirmwareRevisionOfHostedModule {
            get {
                return ResourceManager.GetString("Property_FirmwareRevisionOfHostedModule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FlexCube Installed.
        /// </summary>
        internal static string Property_FlexCubeInstalled {
            get {
                return ResourceManager.GetString("Property_FlexCubeInstalled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FlexCube Operation Mode.
        /// </summary>
        internal static string Property_FlexCubeOperationMode {
            get {
                return ResourceManager.GetString("Property_FlexCubeOperationMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Height.
        /// </summary>
        internal static string Property_Height {
            get {
                return ResourceManager.GetString("Property_Height", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Identifier.
        /// </summary>
        internal static string Property_Identifier {
            get {
                return ResourceManager.GetString("Property_Identifier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back Seat Installed.
        /// </summary>
        internal static string Property_IsBackSeatInstalled {
            get {
                return ResourceManager.GetString("Property_IsBackSeatInstalled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to External Cts Boards Installed.
        /// </summary>
        internal static string Property_IsExternalContactsBoardInstalled {
            get {
                return ResourceManager.GetString("Property_IsExternalContactsBoardInstalled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to External Tray Installed.
        /// </summary>
        internal static string Property_IsExternalTrayInstalled {
            get {
                return ResourceManager.GetString("Property_IsExternalTrayInstalled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Sealed Unit.
        /// </summary>
        internal static string Property_IsSealedUnit {
            get {
                return ResourceManager.GetString("Property_IsSealedUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Square.
        /// </summary>
        internal static string Property_IsSquare {
            get {
                return ResourceManager.GetString("Property_IsSquare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thermostat Controlled By Method.
        /// </summary>
        internal static string Property_IsThermostatControlledByMethod {
            get {
                return ResourceManager.GetString("Property_IsThermostatControlledByMethod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thermostat Installed.
        /// </summary>
        internal static string Property_IsThermostatInstalled {
            get {
                return ResourceManager.GetString("Property_IsThermostatInstalled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tray Illumination Installed.
        /// </summary>
        internal static string Property_IsTrayIlluminationInstalled {
            get {
                return ResourceManager.GetString("Property_IsTrayIlluminationInstalled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is User Definied.
        /// </summary>
        internal static string Property_IsUserDefinied {
            get {
                // The key is matched literally against the resource entry, spelling included.
                return ResourceManager.GetString("Property_IsUserDefinied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loop Capillary.
        /// </summary>
        internal static string Property_LoopCapillary {
            get {
                return ResourceManager.GetString("Property_LoopCapillary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Injection Volume.
        /// </summary>
        internal static string Property_MaxInjectionVolume {
            get {
                return ResourceManager.GetString("Property_MaxInjectionVolume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Injection Volume Back.
        /// </summary>
        internal static string Property_MaxInjectionVolumeBack {
            get {
                return ResourceManager.GetString("Property_MaxInjectionVolumeBack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Module Display Type.
        /// </summary>
        internal static string Property_ModuleDisplayType {
            get {
                return ResourceManager.GetString("Property_ModuleDisplayType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Module type.
        /// </summary>
        internal static string Property_ModuleType {
            get {
                return ResourceManager.GetString("Property_ModuleType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of Columns.
        /// </summary>
        internal static string Property_NumCols {
            get {
                return ResourceManager.GetString("Property_NumCols", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of Rows.
        /// </summary>
        internal static string Property_NumRows {
            get {
                return ResourceManager.GetString("Property_NumRows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sample location at SBS 11.
        /// </summary>
        internal static string Property_Origin11 {
            get {
                return ResourceManager.GetString("Property_Origin11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rinse Valve Enabled.
        /// </summary>
        internal static string Property_RinseValveEnabled {
            get {
                return ResourceManager.GetString("Property_RinseValveEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rinse Valve Installed.
        /// </summary>
        internal static string Property_RinseValveInstalled {
            get {
                return ResourceManager.GetString("Property_RinseValveInstalled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Row distance (rows 2–n).
        /// </summary>
        internal static string Property_RowDistance {
            get {
                return ResourceManager.GetString("Property_RowDistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Row offset (rows 2–n).
        /// </summary>
        internal static string Property_RowOffset {
            get {
                return ResourceManager.GetString("Property_RowOffset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seat Capillary.
        /// </summary>
        internal static string Property_SeatCapillary {
            get {
                return ResourceManager.GetString("Property_SeatCapillary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial number.
        /// </summary>
        internal static string Property_SerialNumber {
            get {
                return ResourceManager.GetString("Property_SerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Syringes installed.
        /// </summary>
        internal static string Property_SyringeVolume {
            get {
                return ResourceManager.GetString("Property_SyringeVolume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thermostat Configuration.
        /// </summary>
        internal static string Property_ThermostatConfig {
            get {
                return ResourceManager.GetString("Property_ThermostatConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Revision.
        /// </summary>
        internal static string Property_ThermostatConfig_Revision {
            get {
                return ResourceManager.GetString("Property_ThermostatConfig_Revision", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial Number.
        /// </summary>
        internal static string Property_ThermostatConfig_SerialNumber {
            get {
                return ResourceManager.GetString("Property_ThermostatConfig_SerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        internal static string Property_ThermostatConfig_Type {
            get {
                return ResourceManager.GetString("Property_ThermostatConfig_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit category.
        /// </summary>
        internal static string Property_UnitCategory {
            get {
                return ResourceManager.GetString("Property_UnitCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volume.
        /// </summary>
        internal static string Property_Volume {
            get {
                return ResourceManager.GetString("Property_Volume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to After power-up, thermostat cooling is turned on after
        ///a delay of
        ///[seconds]  seconds.
        ///The start of the process can be timed by using the INIT command..
        /// </summary>
        internal static string Property_WaitTime {
            // The text spans several lines, and its line breaks come from the resource itself.
            get {
                return ResourceManager.GetString("Property_WaitTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Well width in x direction or plate length.
        /// </summary>
        internal static string Property_XSize {
            get {
                return ResourceManager.GetString("Property_XSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allowable well width.
        /// </summary>
        internal static string Property_XWidth {
            get {
                return ResourceManager.GetString("Property_XWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Well width in y direction or plate width.
        /// </summary>
        internal static string Property_YSize {
            get {
                return ResourceManager.GetString("Property_YSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allowable well width.
        /// </summary>
        internal static string Property_YWidth {
            get {
                return ResourceManager.GetString("Property_YWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1290 ALS.
        /// </summary>
        internal static string String_1290ALS {
            get {
                return ResourceManager.GetString("String_1290ALS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALS.
        /// </summary>
        internal static string String_Als {
            get {
                return ResourceManager.GetString("String_Als", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dual Loop.
        /// </summary>
        internal static string String_DualLoop {
            get {
                return ResourceManager.GetString("String_DualLoop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HIP ALS.
        /// </summary>
        internal static string String_HipALS {
            get {
                return ResourceManager.GetString("String_HipALS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Injection Volume.
        /// </summary>
        internal static string String_InjectionVolume {
            get {
                return ResourceManager.GetString("String_InjectionVolume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Control By Method.
        /// </summary>
        internal static string String_IsThermostatControlledByMethod {
            get {
                return ResourceManager.GetString("String_IsThermostatControlledByMethod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Installed.
        /// </summary>
        internal static string String_IsThermostatInstalled {
            get {
                return ResourceManager.GetString("String_IsThermostatInstalled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Installed.
        /// </summary>
        internal static string String_IsTrayIlluminationInstalled {
            get {
                return ResourceManager.GetString("String_IsTrayIlluminationInstalled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loop Capillary.
        /// </summary>
        internal static string String_LoopCapillary {
            get {
                return ResourceManager.GetString("String_LoopCapillary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MICRO ALS.
        /// </summary>
        internal static string String_MicroAls {
            get {
                return ResourceManager.GetString("String_MicroAls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MICRO HIP ALS.
        /// </summary>
        internal static string String_MicroHipAls {
            get {
                return ResourceManager.GetString("String_MicroHipAls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Plate.
        /// </summary>
        internal static string String_NoPlate {
            get {
                return ResourceManager.GetString("String_NoPlate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PREP ALS.
        /// </summary>
        internal static string String_PrepAls {
            get {
                return ResourceManager.GetString("String_PrepAls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rinse Valve Enabled.
        /// </summary>
        internal static string String_RinseValveEnabled {
            get {
                return ResourceManager.GetString("String_RinseValveEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rinse Valve Installed.
        /// </summary>
        internal static string String_RinseValveInstalled {
            get {
                return ResourceManager.GetString("String_RinseValveInstalled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seat Capillary.
        /// </summary>
        internal static string String_SeatCapillary {
            get {
                return ResourceManager.GetString("String_SeatCapillary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Syringe Volume.
        /// </summary>
        internal static string String_SyringeVolume {
            get {
                return ResourceManager.GetString("String_SyringeVolume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature.
        /// </summary>
        internal static string String_Temperature {
            get {
                return ResourceManager.GetString("String_Temperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to °C.
        /// </summary>
        internal static string String_UnitCelsius {
            get {
                return ResourceManager.GetString("String_UnitCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to µl.
        /// </summary>
        internal static string String_UnitVolume {
            get {
                return ResourceManager.GetString("String_UnitVolume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to is not valid, only {0}µl are supported on this injector..
        /// </summary>
        internal static string String_VaildVolumeDescriptionLong {
            get {
                // One placeholder, {0}, takes the supported volume text.
                return ResourceManager.GetString("String_VaildVolumeDescriptionLong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to valid volumes are {0} (MIN-MAX)µl.
        /// </summary>
        internal static string String_VaildVolumeDescriptionShort {
            get {
                // One placeholder, {0}, takes the volume range.
                return ResourceManager.GetString("String_VaildVolumeDescriptionShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vial.
        /// </summary>
        internal static string String_VialPrefix {
            get {
                return ResourceManager.GetString("String_VialPrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings for Well {0}.
        /// </summary>
        internal static string String_WellplateNameResolution {
            get {
                // {0} takes the well identifier.
                return ResourceManager.GetString("String_WellplateNameResolution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;No Back Pre-Column Configured&gt;.
        /// </summary>
        internal static string String1 {
            get {
                // The key is the literal name String1, and the text carries angle brackets.
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The column distance in row {0} is too small. The wells must not overlap..
        /// </summary>
        internal static string Validation_ErrorColDistance {
            get {
                // {0} takes the row number.
                return ResourceManager.GetString("Validation_ErrorColDistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The sum of the column offset and the well width in x direction must not be greater than the column distance in X-direction for column {0}..
        /// </summary>
        internal static string Validation_ErrorColOffsetXSize {
            get {
                // {0} takes the column number.
                return ResourceManager.GetString("Validation_ErrorColOffsetXSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Out-of-bounds plate position 1290 ALS SHF. Keep plate within SBS tray and adjacent trays.
        /// </summary>
        internal static string Validation_ErrorColumnShift {
            get {
                return ResourceManager.GetString("Validation_ErrorColumnShift", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The column spacing in row {0} (1290 HiP or Micro ALS) does not allow analytical loop installation..
        /// </summary>
        internal static string Validation_ErrorColumnSpace {
            get {
                // {0} takes the row number.
                return ResourceManager.GetString("Validation_ErrorColumnSpace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The well width in Z-direction must not be greater than the well height. .. It will be set to the well height for well {0}..
        /// </summary>
        internal static string Validation_ErrorDepthHeight {
            get {
                return ResourceManager.GetString("Validation_ErrorDepthHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Several wells have the same name. You must name each well uniquely..
        /// </summary>
        internal static string Validation_ErrorDuplicateName {
            get {
                return ResourceManager.GetString("Validation_ErrorDuplicateName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Well allocation has reached entry limit {0}.
        /// </summary>
        internal static string Validation_ErrorEntryLimit {
            get {
                // {0} takes the entry limit.
                return ResourceManager.GetString("Validation_ErrorEntryLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The input time stamp for sample identifier is duplicated.
        ///	
        ///		Table row #: {0}.
        ///
        ///	You must use unique input time stamps for each well..
        /// </summary>
        internal static string Validation_ErrorIdentifier {
            get {
                // {0} takes the table row number. The text contains tabs and line breaks.
                return ResourceManager.GetString("Validation_ErrorIdentifier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name for well {0} contains non-ASCII characters. The name will be trimmed to first 40 characters....
        /// </summary>
        internal static string Validation_ErrorNonASCIICharFound {
            get {
                return ResourceManager.GetString("Validation_ErrorNonASCIICharFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Rinse Valve and the FlexCube cannot be configured together. Either the reinf position can be configured.
        ///
        ///This is ignored.
        ///
        ///Rinse Valve: {0}, Flex Cube Operation Mode: {1}, Is Rinse Enabled: {2}, Is Rinse Installed: {3}..
        /// </summary>
        internal static string Validation_ErrorRinseValveAndFlexCubeConfigured {
            get {
                // Four placeholders are filled in order: the rinse valve, the operation mode, the
                // enabled flag and the installed flag. A format call with fewer arguments throws
                // FormatException.
                return ResourceManager.GetString("Validation_ErrorRinseValveAndFlexCubeConfigured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The row offset must not be greater than the well width in y direction for row {0}..
        /// </summary>
        internal static string Validation_ErrorRowOffsetYSize {
            get {
                // {0} takes the row number.
                return ResourceManager.GetString("Validation_ErrorRowOffsetYSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The well distance in column {0} is too small. The wells must not overlap..
        /// </summary>
        internal static string Validation_ErrorRowSpace {
            get {
                // {0} takes the column number.
                return ResourceManager.GetString("Validation_ErrorRowSpace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The well width in X-direction must not be greater than the column distance in X-direction. It will be set to the column distance in X-direction for column {0}..
        /// </summary>
        internal static string Validation_ErrorXSizeColDistance {
            get {
                // {0} takes the column number.
                return ResourceManager.GetString("Validation_ErrorXSizeColDistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The well width in Y-direction must not be greater than the row distance in Y-direction. It will be set to the row distance in Y-direction for row {0}..
        /// </summary>
        internal static string Validation_ErrorYSizeRowDistance {
            get {
                // {0} takes the row number.
                return ResourceManager.GetString("Validation_ErrorYSizeRowDistance", resourceCulture);
            }
        }
    }
}
