namespace Agilent.LCDrivers.Sampler.BusinessObjects.Upgrade.VersionUpgrade1
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class UpgradeResources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal UpgradeResources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Agilent.LCDrivers.Sampler.BusinessObjects.Upgrade.VersionUpgrade1.UpgradeResources", typeof(UpgradeResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string LCCOMMON_XSD
        {
            get
            {
                return ResourceManager.GetString("LCCOMMON_XSD", resourceCulture);
            }
        }

        internal static string MethodUpgrade_XSL
        {
            get
            {
                return ResourceManager.GetString("MethodUpgrade_XSL", resourceCulture);
            }
        }

        internal static string SAMPLERMETHOD_XSD
        {
            get
            {
                return ResourceManager.GetString("SAMPLERMETHOD_XSD", resourceCulture);
            }
        }
    }
}
