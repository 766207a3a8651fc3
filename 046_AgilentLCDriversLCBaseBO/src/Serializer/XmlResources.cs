/*
 * Looks up the default XML of the tray and tray unit definitions (plain, lower, upper and default
 * variants) by key among this assembly's embedded resources, through one ResourceManager created
 * on first use and shared by every property.
 */
namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    ///   A strongly-typed resource class for the default XML of XmlResources.resx.
    /// </summary>
    internal class XmlResources
    {
        /// <summary>
        /// Null until the first read of ResourceManager creates it; every later lookup reuses this
        /// instance.
        /// </summary>
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("Agilent.LCDrivers.LCBaseBO.Serializer.XmlResources", typeof(XmlResources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Passed to each lookup; while it is null, ResourceManager resolves strings for the
        /// current UI culture.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// Each property returns the string stored under the key equal to its own name, or null
        /// when the resource set has no such key.
        /// </summary>
        internal static string TRAYDEFINITIONS_XML
        {
            get { return ResourceManager.GetString("TRAYDEFINITIONS_XML", Culture); }
        }

        internal static string TRAYUNITDEFINITIONS_XML
        {
            get { return ResourceManager.GetString("TRAYUNITDEFINITIONS_XML", Culture); }
        }

        internal static string TRAYUNITDEFINITIONS_LOWER_XML
        {
            get { return ResourceManager.GetString("TRAYUNITDEFINITIONS_LOWER_XML", Culture); }
        }

        internal static string TRAYUNITDEFINITIONS_UPPER_XML
        {
            get { return ResourceManager.GetString("TRAYUNITDEFINITIONS_UPPER_XML", Culture); }
        }

        internal static string TRAYUNITDEFINITIONS_DEFAULT_XML
        {
            get { return ResourceManager.GetString("TRAYUNITDEFINITIONS_DEFAULT_XML", Culture); }
        }
    }
}
