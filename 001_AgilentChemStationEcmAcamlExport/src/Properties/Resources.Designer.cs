namespace Agilent.ChemStation.Ecm.AcamlExport.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.ChemStation.Ecm.AcamlExport.Properties.Resources", typeof(Resources).Assembly);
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
        
        /// <summary>
        ///   Looks up a localized string similar to Autosampler.
        /// </summary>
        internal static string DeviceType_AutoSampler {
            get {
                return ResourceManager.GetString("DeviceType_AutoSampler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column Compartment.
        /// </summary>
        internal static string DeviceType_ColumnCompartment {
            get {
                return ResourceManager.GetString("DeviceType_ColumnCompartment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detector.
        /// </summary>
        internal static string DeviceType_Detector {
            get {
                return ResourceManager.GetString("DeviceType_Detector", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fraction Collector.
        /// </summary>
        internal static string DeviceType_FractionCollector {
            get {
                return ResourceManager.GetString("DeviceType_FractionCollector", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pump.
        /// </summary>
        internal static string DeviceType_Pump {
            get {
                return ResourceManager.GetString("DeviceType_Pump", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown.
        /// </summary>
        internal static string DeviceType_Unknown {
            get {
                return ResourceManager.GetString("DeviceType_Unknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Twelve Tone.
        /// </summary>
        internal static string Integrator_TwelveTone {
            get {
                return ResourceManager.GetString("Integrator_TwelveTone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Method Configuration.
        /// </summary>
        internal static string MethodConfiguration {
            get {
                return ResourceManager.GetString("MethodConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Acquisition Method.
        /// </summary>
        internal static string Method_Acquisition {
            get {
                return ResourceManager.GetString("Method_Acquisition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Analysis Method.
        /// </summary>
        internal static string Method_DataAnalysis {
            get {
                return ResourceManager.GetString("Method_DataAnalysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Version {0}.
        /// </summary>
        internal static string SoftwareVersion {
            get {
                return ResourceManager.GetString("SoftwareVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to µm.
        /// </summary>
        internal static string Unit_Length_MicroMeters_Symbol {
            get {
                return ResourceManager.GetString("Unit_Length_MicroMeters_Symbol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mm.
        /// </summary>
        internal static string Unit_Length_MilliMeters_Symbol {
            get {
                return ResourceManager.GetString("Unit_Length_MilliMeters_Symbol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to %.
        /// </summary>
        internal static string Unit_Percent_Symbol {
            get {
                return ResourceManager.GetString("Unit_Percent_Symbol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bar.
        /// </summary>
        internal static string Unit_Pressure_Bar_Symbol {
            get {
                return ResourceManager.GetString("Unit_Pressure_Bar_Symbol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to °C.
        /// </summary>
        internal static string Unit_Temperature_Centrigrades_Symbol {
            get {
                return ResourceManager.GetString("Unit_Temperature_Centrigrades_Symbol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to mL.
        /// </summary>
        internal static string Unit_Volume_MilliLiters_Symbol {
            get {
                return ResourceManager.GetString("Unit_Volume_MilliLiters_Symbol", resourceCulture);
            }
        }
    }
}
