namespace Agilent.LCDrivers.Rid.BusinessObjects {
    using System.Reflection;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class XmlResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal XmlResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.LCDrivers.Rid.BusinessObjects.Serializer.XmlResources", typeof(XmlResources).Assembly);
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
        
        internal static string G1362_CONFIG_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G1362_CONFIG_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G1362_STATUS_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G1362_STATUS_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G1362A_METHOD_DEFAULT_XML {
            get {
                return ResourceManager.GetString("G1362A_METHOD_DEFAULT_XML", resourceCulture);
            }
        }
        
        internal static string G1362A_METHOD_LOWER_XML {
            get {
                return ResourceManager.GetString("G1362A_METHOD_LOWER_XML", resourceCulture);
            }
        }
        
        internal static string G1362A_METHOD_UPPER_XML {
            get {
                return ResourceManager.GetString("G1362A_METHOD_UPPER_XML", resourceCulture);
            }
        }
        
        internal static string RIDCONFIGDRIVERITEMS_XML {
            get {
                return ResourceManager.GetString("RIDCONFIGDRIVERITEMS_XML", resourceCulture);
            }
        }
        
        internal static string RidDeviceCapabilities_XML {
            get {
                return ResourceManager.GetString("RidDeviceCapabilities_XML", resourceCulture);
            }
        }
        
        internal static string RIDDEVICECAPABILITIESDRIVERITEMS_XML {
            get {
                return ResourceManager.GetString("RIDDEVICECAPABILITIESDRIVERITEMS_XML", resourceCulture);
            }
        }
        
        internal static string RIDDIAGDRIVERITEMS_XML {
            get {
                return ResourceManager.GetString("RIDDIAGDRIVERITEMS_XML", resourceCulture);
            }
        }
        
        internal static string RIDMETHODDRIVERITEMS_XML {
            get {
                return ResourceManager.GetString("RIDMETHODDRIVERITEMS_XML", resourceCulture);
            }
        }
        
        internal static string RIDSTATUSDRIVERITEMS_XML {
            get {
                return ResourceManager.GetString("RIDSTATUSDRIVERITEMS_XML", resourceCulture);
            }
        }
    }
}
