/*
 * Looks up the variable wavelength detector's XML schema texts, which are stored as string
 * resources. One ResourceManager is created when first needed and then shared. Each property asks
 * it for a fixed key, using the settable Culture. ResourceHierarchy adds this manager after the LC
 * base managers, so lookups try the base schemas first.
 */
namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    ///   A strongly-typed resource class for the entries of CurrentXmlSchemaResources.resx: the
    ///   schemas of the detector's current XML documents.
    /// </summary>
    internal class CurrentXmlSchemaResources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // The manager is built on first access, and every later property call reuses that
                // same instance.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("Agilent.LCDrivers.Vwd.BusinessObjects.CurrentXmlSchemaResources", typeof(CurrentXmlSchemaResources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// When Culture is left null, GetString uses the current thread's UI culture.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        internal static string VWDCOMMANDS_XSD
        {
            // GetString returns null when the resource file has no entry with this key.
            get { return ResourceManager.GetString("VWDCOMMANDS_XSD", Culture); }
        }

        internal static string VWDCONFIG_XSD
        {
            get { return ResourceManager.GetString("VWDCONFIG_XSD", Culture); }
        }

        internal static string VWDDEVICECAPABILITIES_XSD
        {
            get { return ResourceManager.GetString("VWDDEVICECAPABILITIES_XSD", Culture); }
        }

        internal static string VWDDEVICESETTINGS_XSD
        {
            get { return ResourceManager.GetString("VWDDEVICESETTINGS_XSD", Culture); }
        }

        internal static string VWDDIAG_XSD
        {
            get { return ResourceManager.GetString("VWDDIAG_XSD", Culture); }
        }

        internal static string VWDMETHOD_XSD
        {
            get { return ResourceManager.GetString("VWDMETHOD_XSD", Culture); }
        }

        internal static string VWDSTATUS_XSD
        {
            get { return ResourceManager.GetString("VWDSTATUS_XSD", Culture); }
        }
    }
}
