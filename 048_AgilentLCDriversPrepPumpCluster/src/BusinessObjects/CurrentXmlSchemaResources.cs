/*
 * Gives the XSD schema texts of the prep pump cluster documents (capabilities, commands, config,
 * device settings, diag, method and status) by key from this assembly's embedded resources. The
 * schema properties share one ResourceManager that is created on first use, and one Culture
 * setting.
 */
namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    ///   A strongly-typed resource class for the entries of CurrentXmlSchemaResources.resx.
    /// </summary>
    internal class CurrentXmlSchemaResources
    {
        /// <summary>
        /// Filled on the first read of ResourceManager; the base name given there must match the
        /// embedded resource name, or GetString throws MissingManifestResourceException.
        /// </summary>
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.CurrentXmlSchemaResources", typeof(CurrentXmlSchemaResources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// While null, lookups use the current UI culture; setting it changes the lookups of every
        /// schema property below.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// Key and property name are the same; a key missing from the resources gives null.
        /// </summary>
        internal static string PREPPUMPCLUSTERCAPABILITIES_XSD
        {
            get { return ResourceManager.GetString("PREPPUMPCLUSTERCAPABILITIES_XSD", Culture); }
        }

        internal static string PREPPUMPCLUSTERCOMMANDS_XSD
        {
            get { return ResourceManager.GetString("PREPPUMPCLUSTERCOMMANDS_XSD", Culture); }
        }

        internal static string PREPPUMPCLUSTERCONFIG_XSD
        {
            get { return ResourceManager.GetString("PREPPUMPCLUSTERCONFIG_XSD", Culture); }
        }

        internal static string PREPPUMPCLUSTERDEVICESETTINGS_XSD
        {
            get { return ResourceManager.GetString("PREPPUMPCLUSTERDEVICESETTINGS_XSD", Culture); }
        }

        internal static string PREPPUMPCLUSTERDIAG_XSD
        {
            get { return ResourceManager.GetString("PREPPUMPCLUSTERDIAG_XSD", Culture); }
        }

        internal static string PREPPUMPCLUSTERMETHOD_XSD
        {
            get { return ResourceManager.GetString("PREPPUMPCLUSTERMETHOD_XSD", Culture); }
        }

        internal static string PREPPUMPCLUSTERSTATUS_XSD
        {
            get { return ResourceManager.GetString("PREPPUMPCLUSTERSTATUS_XSD", Culture); }
        }
    }
}
