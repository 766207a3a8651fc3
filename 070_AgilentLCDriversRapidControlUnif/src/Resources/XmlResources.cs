/*
 * Gives typed access to one embedded string resource that holds the unified control's driver
 * settings as XML. The resource manager is created on first use and reused after that.
 */
namespace Agilent.LCDrivers.RapidControl.UnifiedControl.Resources {
    
    
    /// <summary>
    ///   The unified control's driver table (the module types and the driver control class of each).
    /// </summary>
    internal class XmlResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal XmlResources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // The first access creates the manager for this base name in this assembly; later
                // accesses return the same instance.
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Agilent.LCDrivers.RapidControl.UnifiedControl.Resources.XmlResources", typeof(XmlResources).Assembly);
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
        
        internal static string UNIFIEDCONTROLSETTINGS_XML {
            get {
                // With Culture unset, resourceCulture is null and GetString looks up with the
                // current UI culture; a resource name that is not found yields null.
                return ResourceManager.GetString("UNIFIEDCONTROLSETTINGS_XML", resourceCulture);
            }
        }
    }
}
