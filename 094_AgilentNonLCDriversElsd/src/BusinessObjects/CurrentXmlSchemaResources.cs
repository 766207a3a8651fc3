/*
 * Gives the detector's schema texts by key from the resource set embedded in this assembly. The
 * ResourceManager is created on first use and then reused by every property. Each string property
 * looks its key up with Culture, so a Culture set beforehand applies to all later reads.
 * ElsdMethodResolutionEngine builds its schema set from ELSDMETHOD_XSD.
 */
namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    ///   A strongly-typed resource class for the entries of CurrentXmlSchemaResources.resx.
    /// </summary>
    internal class CurrentXmlSchemaResources
    {
        private static ResourceManager resourceMan;

        /// <summary>
        /// Stays null until Culture is set; a null culture makes lookups use the current UI
        /// culture.
        /// </summary>
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // The manager is built only on the first read; later reads return the same
                // instance.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("Agilent.NonLCDrivers.Elsd.BusinessObjects.CurrentXmlSchemaResources", typeof(CurrentXmlSchemaResources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string ELSDCAPABILITIES_XSD
        {
            // GetString yields null if the key is absent.
            get { return ResourceManager.GetString("ELSDCAPABILITIES_XSD", resourceCulture); }
        }

        internal static string ELSDCOMMANDS_XSD
        {
            get { return ResourceManager.GetString("ELSDCOMMANDS_XSD", resourceCulture); }
        }

        internal static string ELSDCONFIG_XSD
        {
            get { return ResourceManager.GetString("ELSDCONFIG_XSD", resourceCulture); }
        }

        internal static string ELSDDEVICESETTINGS_XSD
        {
            get { return ResourceManager.GetString("ELSDDEVICESETTINGS_XSD", resourceCulture); }
        }

        internal static string ELSDMETHOD_XSD
        {
            get { return ResourceManager.GetString("ELSDMETHOD_XSD", resourceCulture); }
        }

        internal static string ELSDSTATUS_XSD
        {
            get { return ResourceManager.GetString("ELSDSTATUS_XSD", resourceCulture); }
        }
    }
}
