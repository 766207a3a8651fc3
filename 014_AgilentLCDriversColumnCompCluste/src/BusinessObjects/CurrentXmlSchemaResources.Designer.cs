namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects {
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.CurrentXmlSchemaResources", typeof(CurrentXmlSchemaResources).Assembly);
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

        internal static string COLUMNCOMPCLUSTER_CAPABILITIES_XSD {
            get {
                return ResourceManager.GetString("COLUMNCOMPCLUSTER_CAPABILITIES_XSD", resourceCulture);
            }
        }

        internal static string COLUMNCOMPCLUSTER_COMMANDS_XSD {
            get {
                return ResourceManager.GetString("COLUMNCOMPCLUSTER_COMMANDS_XSD", resourceCulture);
            }
        }

        internal static string COLUMNCOMPCLUSTER_CONFIG_XSD {
            get {
                return ResourceManager.GetString("COLUMNCOMPCLUSTER_CONFIG_XSD", resourceCulture);
            }
        }

        internal static string COLUMNCOMPCLUSTER_DIAG_XSD {
            get {
                return ResourceManager.GetString("COLUMNCOMPCLUSTER_DIAG_XSD", resourceCulture);
            }
        }

        internal static string COLUMNCOMPCLUSTER_METHOD_XSD {
            get {
                return ResourceManager.GetString("COLUMNCOMPCLUSTER_METHOD_XSD", resourceCulture);
            }
        }

        internal static string COLUMNCOMPCLUSTER_SETTINGS_XSD {
            get {
                return ResourceManager.GetString("COLUMNCOMPCLUSTER_SETTINGS_XSD", resourceCulture);
            }
        }

        internal static string COLUMNCOMPCLUSTER_STATUS_XSD {
            get {
                return ResourceManager.GetString("COLUMNCOMPCLUSTER_STATUS_XSD", resourceCulture);
            }
        }
    }
}
