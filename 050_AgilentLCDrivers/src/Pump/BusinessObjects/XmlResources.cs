/*
 * Gives the pump business objects typed access to XML data texts stored as resources. It follows
 * the schema resource class: one lazily created ResourceManager, keyed lookups and a shared
 * Culture.
 */
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    ///   A strongly-typed resource class for the entries of XmlResources.resx.
    /// </summary>
    internal class XmlResources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The manager is created on the first read under this base name and then
                    // reused; a name that does not match the embedded resources only fails at the
                    // first GetString.
                    resourceMan = new ResourceManager("Agilent.LCDrivers.Pump.BusinessObjects.XmlResources", typeof(XmlResources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// A null culture means the current UI culture is used for each lookup below.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        internal static string EXTENDEDSOLVENTTYPEDEFINITIONS_XML
        {
            get { return ResourceManager.GetString("EXTENDEDSOLVENTTYPEDEFINITIONS_XML", Culture); }
        }

        internal static string FLOWSENSORSOLVENTCALIBRATIONTYPEDEFINITIONS_LOWER
        {
            // This key and the following UPPER key are separate entries, each fetched on its own.
            get { return ResourceManager.GetString("FLOWSENSORSOLVENTCALIBRATIONTYPEDEFINITIONS_LOWER", Culture); }
        }

        internal static string FLOWSENSORSOLVENTCALIBRATIONTYPEDEFINITIONS_UPPER
        {
            get { return ResourceManager.GetString("FLOWSENSORSOLVENTCALIBRATIONTYPEDEFINITIONS_UPPER", Culture); }
        }

        internal static string FLOWSENSORSOLVENTCALIBRATIONTYPEDEFINITIONS_XML
        {
            get { return ResourceManager.GetString("FLOWSENSORSOLVENTCALIBRATIONTYPEDEFINITIONS_XML", Culture); }
        }

        internal static string ISET1SYSTEMDESCRIPTIONS_XML
        {
            get { return ResourceManager.GetString("ISET1SYSTEMDESCRIPTIONS_XML", Culture); }
        }

        internal static string PumpDeviceCapabilities_XML
        {
            get { return ResourceManager.GetString("PumpDeviceCapabilities_XML", Culture); }
        }

        internal static string SolventTypeDefintions_XML
        {
            // The key is the literal string exactly as written; lookups are case-sensitive by
            // default, so its spelling and casing must match the resource entry.
            get { return ResourceManager.GetString("SolventTypeDefintions_XML", Culture); }
        }
    }
}
