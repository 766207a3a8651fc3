namespace Agilent.LCDrivers.Fld.BusinessObjects.Resources {
    using System;
    
    
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder-Klasse
    // über ein Tool wie z. B. ResGen oder Visual Studio generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class FldConfigResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FldConfigResources() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.LCDrivers.Fld.BusinessObjects.Resources.FldConfigResources", typeof(FldConfigResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   Ressourcenzuordnungen mithilfe dieser stark typisierten Ressourcenklasse.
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
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hostname ähnelt.
        /// </summary>
        internal static string Enum_ConnectionTypeEnum_ConnectionType_Hostname {
            get {
                return ResourceManager.GetString("Enum_ConnectionTypeEnum_ConnectionType_Hostname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die IP-Adresse ähnelt.
        /// </summary>
        internal static string Enum_ConnectionTypeEnum_ConnectionType_IPAddress {
            get {
                return ResourceManager.GetString("Enum_ConnectionTypeEnum_ConnectionType_IPAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Connection Info (Verbindungsinformationen) ähnelt.
        /// </summary>
        internal static string Property_ConnectionInfo {
            get {
                return ResourceManager.GetString("Property_ConnectionInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Address ähnelt.
        /// </summary>
        internal static string Property_ConnectionInfo_Address {
            get {
                return ResourceManager.GetString("Property_ConnectionInfo_Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Connection Type (Verbindungstyp) ähnelt.
        /// </summary>
        internal static string Property_ConnectionInfo_ConnectionType {
            get {
                return ResourceManager.GetString("Property_ConnectionInfo_ConnectionType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hostname ähnelt.
        /// </summary>
        internal static string Property_ConnectionInfo_Hostname {
            get {
                return ResourceManager.GetString("Property_ConnectionInfo_Hostname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die IP-Address ähnelt.
        /// </summary>
        internal static string Property_ConnectionInfo_IPAddress {
            get {
                return ResourceManager.GetString("Property_ConnectionInfo_IPAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Display Name (Anzeigename) ähnelt.
        /// </summary>
        internal static string Property_DisplayName {
            get {
                return ResourceManager.GetString("Property_DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Firmware Revision (Firmware-Revision) ähnelt.
        /// </summary>
        internal static string Property_FirmwareRevision {
            get {
                return ResourceManager.GetString("Property_FirmwareRevision", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Firmware Revision of Host Module (Firmware-Revision des Host-Moduls) ähnelt.
        /// </summary>
        internal static string Property_FirmwareRevisionOfHostedModule {
            get {
                return ResourceManager.GetString("Property_FirmwareRevisionOfHostedModule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Host Name (Hostname) ähnelt.
        /// </summary>
        internal static string Property_HostName {
            get {
                return ResourceManager.GetString("Property_HostName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die External Contacts Board Installed (Kon. Bedienfeld installiert) ähnelt.
        /// </summary>
        internal static string Property_IsExternalContactsBoardInstalled {
            get {
                return ResourceManager.GetString("Property_IsExternalContactsBoardInstalled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Module Type Display Name (Modultyp-Anzeigenname) ähnelt.
        /// </summary>
        internal static string Property_ModuleDisplayType {
            get {
                return ResourceManager.GetString("Property_ModuleDisplayType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Module Type (Modultyp) ähnelt.
        /// </summary>
        internal static string Property_ModuleType {
            get {
                return ResourceManager.GetString("Property_ModuleType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Serial Number (Seriennummer) ähnelt.
        /// </summary>
        internal static string Property_SerialNumber {
            get {
                return ResourceManager.GetString("Property_SerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 3D Scan ähnelt.
        /// </summary>
        internal static string String_3DScan {
            get {
                return ResourceManager.GetString("String_3DScan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Board temperature ähnelt.
        /// </summary>
        internal static string String_BoardTemperature {
            get {
                return ResourceManager.GetString("String_BoardTemperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DS_channel23 ähnelt.
        /// </summary>
        internal static string String_DS_channel23 {
            get {
                return ResourceManager.GetString("String_DS_channel23", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DS_channel24 ähnelt.
        /// </summary>
        internal static string String_DS_channel24 {
            get {
                return ResourceManager.GetString("String_DS_channel24", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DS_channel25 ähnelt.
        /// </summary>
        internal static string String_DS_channel25 {
            get {
                return ResourceManager.GetString("String_DS_channel25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DS_channel26 ähnelt.
        /// </summary>
        internal static string String_DS_channel26 {
            get {
                return ResourceManager.GetString("String_DS_channel26", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DS_em_mot_cl_diff ähnelt.
        /// </summary>
        internal static string String_DS_em_mot_cl_diff {
            get {
                return ResourceManager.GetString("String_DS_em_mot_cl_diff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DS_em_mot_cl_y_out ähnelt.
        /// </summary>
        internal static string String_DS_em_mot_cl_y_out {
            get {
                return ResourceManager.GetString("String_DS_em_mot_cl_y_out", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DS_ex_mot_cl_diff ähnelt.
        /// </summary>
        internal static string String_DS_ex_mot_cl_diff {
            get {
                return ResourceManager.GetString("String_DS_ex_mot_cl_diff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DS_ex_mot_cl_y_out ähnelt.
        /// </summary>
        internal static string String_DS_ex_mot_cl_y_out {
            get {
                return ResourceManager.GetString("String_DS_ex_mot_cl_y_out", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DS_peak_detector_data ähnelt.
        /// </summary>
        internal static string String_DS_peak_detector_data {
            get {
                return ResourceManager.GetString("String_DS_peak_detector_data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die FLD ähnelt.
        /// </summary>
        internal static string String_Fld {
            get {
                return ResourceManager.GetString("String_Fld", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PTC current ähnelt.
        /// </summary>
        internal static string String_PTCCurrent {
            get {
                return ResourceManager.GetString("String_PTCCurrent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Excitation &amp; Emission Signal ähnelt.
        /// </summary>
        internal static string String_SignalA {
            get {
                return ResourceManager.GetString("String_SignalA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Emission Signal ähnelt.
        /// </summary>
        internal static string String_SignalA_Emission {
            get {
                return ResourceManager.GetString("String_SignalA_Emission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Excitation Signal ähnelt.
        /// </summary>
        internal static string String_SignalA_Excitation {
            get {
                return ResourceManager.GetString("String_SignalA_Excitation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Signal B ähnelt.
        /// </summary>
        internal static string String_SignalB {
            get {
                return ResourceManager.GetString("String_SignalB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Signal C ähnelt.
        /// </summary>
        internal static string String_SignalC {
            get {
                return ResourceManager.GetString("String_SignalC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Signal D ähnelt.
        /// </summary>
        internal static string String_SignalD {
            get {
                return ResourceManager.GetString("String_SignalD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Spectrum ähnelt.
        /// </summary>
        internal static string String_Spectrum {
            get {
                return ResourceManager.GetString("String_Spectrum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die LU ähnelt.
        /// </summary>
        internal static string String_UnitLU {
            get {
                return ResourceManager.GetString("String_UnitLU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die mAU ähnelt.
        /// </summary>
        internal static string String_UnitmAU {
            get {
                return ResourceManager.GetString("String_UnitmAU", resourceCulture);
            }
        }
    }
}
