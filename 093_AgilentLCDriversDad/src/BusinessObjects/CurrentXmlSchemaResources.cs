/*
 * Serves the detector's XML schema texts, stored as named string resources in this assembly. Each
 * property reads its entry through one shared, lazily created ResourceManager, under the culture
 * set in Culture.
 */
namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    ///   A strongly-typed resource class for the entries of CurrentXmlSchemaResources.resx: the
    ///   schemas of the detector's current XML documents.
    /// </summary>
    internal class CurrentXmlSchemaResources
    {
        /// <summary>
        /// Stays null until the first read of ResourceManager creates it; later reads reuse it.
        /// </summary>
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // ReferenceEquals checks for null without calling any overloaded equality
                // operator.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("Agilent.LCDrivers.Dad.BusinessObjects.CurrentXmlSchemaResources", typeof(CurrentXmlSchemaResources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// If left null, GetString looks up entries with the current thread's UI culture.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        internal static string DADCOMMANDS_XSD
        {
            // The key must match the resource entry name exactly; if it does not, GetString
            // returns null.
            get { return ResourceManager.GetString("DADCOMMANDS_XSD", Culture); }
        }

        internal static string DADCONFIG_XSD
        {
            get { return ResourceManager.GetString("DADCONFIG_XSD", Culture); }
        }

        internal static string DADDEVICECAPABILITIES_XSD
        {
            get { return ResourceManager.GetString("DADDEVICECAPABILITIES_XSD", Culture); }
        }

        internal static string DADDEVICESETTINGS_XSD
        {
            get { return ResourceManager.GetString("DADDEVICESETTINGS_XSD", Culture); }
        }

        internal static string DADDIAG_XSD
        {
            get { return ResourceManager.GetString("DADDIAG_XSD", Culture); }
        }

        internal static string DADMETHOD_XSD
        {
            get { return ResourceManager.GetString("DADMETHOD_XSD", Culture); }
        }

        internal static string DADSTATUS_XSD
        {
            get { return ResourceManager.GetString("DADSTATUS_XSD", Culture); }
        }
    }
}
