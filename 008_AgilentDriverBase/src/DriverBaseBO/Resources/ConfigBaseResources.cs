/*
 * Looks up localized strings by key through a ResourceManager that is created on first use for the
 * ConfigBaseResources resources embedded in this assembly. While Culture is null, each lookup uses
 * the current UI culture.
 */
namespace Agilent.DriverBase.DriverBaseBO.Resources
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    ///   A strongly-typed resource class for the strings of ConfigBaseResources.resx.
    /// </summary>
    internal class ConfigBaseResources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("Agilent.DriverBase.DriverBaseBO.Resources.ConfigBaseResources", typeof(ConfigBaseResources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static string Property_ModuleType
        {
            // Returns null when no resources of any culture contain the key.
            get { return ResourceManager.GetString("Property_ModuleType", Culture); }
        }
    }
}
