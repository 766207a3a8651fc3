namespace Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources {
    using System;


    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class CurrentXmlSchemaResources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal CurrentXmlSchemaResources() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources.CurrentXmlSchemaResources", typeof(CurrentXmlSchemaResources).Assembly);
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

        internal static string COLUMNCOMPCOMMANDS_XSD {
            get {
                return ResourceManager.GetString("COLUMNCOMPCOMMANDS_XSD", resourceCulture);
            }
        }

        internal static string COLUMNCOMPCONFIG_XSD {
            get {
                return ResourceManager.GetString("COLUMNCOMPCONFIG_XSD", resourceCulture);
            }
        }

        internal static string COLUMNCOMPDEVICECAPABILITIES_XSD {
            get {
                return ResourceManager.GetString("COLUMNCOMPDEVICECAPABILITIES_XSD", resourceCulture);
            }
        }

        internal static string COLUMNCOMPDEVICESETTINGS_XSD {
            get {
                return ResourceManager.GetString("COLUMNCOMPDEVICESETTINGS_XSD", resourceCulture);
            }
        }

        internal static string COLUMNCOMPDIAG_XSD {
            get {
                return ResourceManager.GetString("COLUMNCOMPDIAG_XSD", resourceCulture);
            }
        }

        internal static string COLUMNCOMPMETHOD_XSD {
            get {
                return ResourceManager.GetString("COLUMNCOMPMETHOD_XSD", resourceCulture);
            }
        }

        internal static string COLUMNCOMPSTATUS_XSD {
            get {
                return ResourceManager.GetString("COLUMNCOMPSTATUS_XSD", resourceCulture);
            }
        }
    }
}
