namespace Agilent.LCDrivers.Fld.BusinessObjects.Upgrade.VersionUpgrade1
{
   
    
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class UpgradeResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal UpgradeResources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.LCDrivers.Fld.BusinessObjects.Upgrade.VersionUpgrade1.UpgradeResources" +
                            "", typeof(UpgradeResources).Assembly);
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
        
        internal static string FLDMETHOD_XSD {
            get {
                return ResourceManager.GetString("FLDMETHOD_XSD", resourceCulture);
            }
        }
        
        internal static string LCCOMMON_XSD {
            get {
                return ResourceManager.GetString("LCCOMMON_XSD", resourceCulture);
            }
        }
        
        internal static string MethodUpgrade_XSL {
            get {
                return ResourceManager.GetString("MethodUpgrade_XSL", resourceCulture);
            }
        }
    }
}
