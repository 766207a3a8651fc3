/*
 * Returns the detector method schema for this upgrade step from an embedded string resource, using
 * a ResourceManager created on first access and cached in a static field.
 */
namespace Agilent.LCDrivers.Vwd.BusinessObjects.Upgrade.VersionUpgrade3
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    ///   A strongly-typed resource class for the entries of UpgradeResources.resx.
    /// </summary>
    internal class UpgradeResources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("Agilent.LCDrivers.Vwd.BusinessObjects.Upgrade.VersionUpgrade3.UpgradeResources", typeof(UpgradeResources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// When null, the string is read for the current UI culture; any value set here applies to
        /// all later reads.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        internal static string VWDMETHOD_XSD
        {
            get { return ResourceManager.GetString("VWDMETHOD_XSD", Culture); }
        }
    }
}
