namespace Agilent.LCDrivers.Dashboard.PlugInProvider.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Agilent.LCDrivers.Dashboard.PlugInProvider.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        ///   The plug-in mapping table: one DeviceInfo row per dashboard plug-in class.
        /// </summary>
        internal static string AgilentLCDriverDashboardPluginsInformationXml {
            get { return ResourceManager.GetString("AgilentLCDriverDashboardPluginsInformationXml", resourceCulture); }
        }

        /// <summary>
        ///   The schema of the plug-in mapping table.
        /// </summary>
        internal static string AgilentLCDriverDashboardPluginsInformationXsd {
            get { return ResourceManager.GetString("AgilentLCDriverDashboardPluginsInformationXsd", resourceCulture); }
        }
    }
}
