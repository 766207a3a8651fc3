namespace Agilent.LCDrivers.FractionCollector.BusinessObjects.Serializer {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class CurrentXmlSchemaResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CurrentXmlSchemaResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.LCDrivers.FractionCollector.BusinessObjects.Serializer.CurrentXmlSc" +
                            "hemaResources", typeof(CurrentXmlSchemaResources).Assembly);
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
        
        /// <summary>
        ///   Looks up the fraction collector commands schema.
        /// </summary>
        internal static string FRACTIONCOLLECTORCOMMANDS_XSD {
            get {
                return ResourceManager.GetString("FRACTIONCOLLECTORCOMMANDS_XSD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the fraction collector configuration schema.
        /// </summary>
        internal static string FRACTIONCOLLECTORCONFIG_XSD {
            get {
                return ResourceManager.GetString("FRACTIONCOLLECTORCONFIG_XSD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the fraction collector device capabilities schema.
        /// </summary>
        internal static string FRACTIONCOLLECTORDEVICECAPABILITIES_XSD {
            get {
                return ResourceManager.GetString("FRACTIONCOLLECTORDEVICECAPABILITIES_XSD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the fraction collector device settings schema.
        /// </summary>
        internal static string FRACTIONCOLLECTORDEVICESETTINGS_XSD {
            get {
                return ResourceManager.GetString("FRACTIONCOLLECTORDEVICESETTINGS_XSD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the fraction collector diagnostics history log schema.
        /// </summary>
        internal static string FRACTIONCOLLECTORDIAG_XSD {
            get {
                return ResourceManager.GetString("FRACTIONCOLLECTORDIAG_XSD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the fraction collector method schema.
        /// </summary>
        internal static string FRACTIONCOLLECTORMETHOD_XSD {
            get {
                return ResourceManager.GetString("FRACTIONCOLLECTORMETHOD_XSD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the fraction collector status schema.
        /// </summary>
        internal static string FRACTIONCOLLECTORSTATUS_XSD {
            get {
                return ResourceManager.GetString("FRACTIONCOLLECTORSTATUS_XSD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the well plate type definitions schema.
        /// </summary>
        internal static string WELLPLATETYPEDEFINITIONS_XSD {
            get {
                return ResourceManager.GetString("WELLPLATETYPEDEFINITIONS_XSD", resourceCulture);
            }
        }
    }
}
