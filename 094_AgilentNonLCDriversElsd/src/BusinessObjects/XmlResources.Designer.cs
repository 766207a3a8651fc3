namespace Agilent.NonLCDrivers.Elsd.BusinessObjects {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class XmlResources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal XmlResources() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.NonLCDrivers.Elsd.BusinessObjects.Serializer.XmlResources", typeof(XmlResources).Assembly);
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
        internal static string ELSD_CONFIG_DEFAULT_XML {
            get {
                return ResourceManager.GetString("ELSD_CONFIG_DEFAULT_XML", resourceCulture);
            }
        }
        internal static string ELSD_METHOD_DEFAULT_XML {
            get {
                return ResourceManager.GetString("ELSD_METHOD_DEFAULT_XML", resourceCulture);
            }
        }
        internal static string ELSD_METHOD_LOWER_XML {
            get {
                return ResourceManager.GetString("ELSD_METHOD_LOWER_XML", resourceCulture);
            }
        }
        internal static string ELSD_METHOD_UPPER_XML {
            get {
                return ResourceManager.GetString("ELSD_METHOD_UPPER_XML", resourceCulture);
            }
        }
        internal static string ELSD_STATUS_DEFAULT_XML {
            get {
                return ResourceManager.GetString("ELSD_STATUS_DEFAULT_XML", resourceCulture);
            }
        }
        internal static string ElsdDeviceCapabilities_XML {
            get {
                return ResourceManager.GetString("ElsdDeviceCapabilities_XML", resourceCulture);
            }
        }
    }
}
