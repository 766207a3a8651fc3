/*
 * Gives the pump business objects typed access to XML schema texts stored as string resources in
 * this assembly. Each property looks up its key through one ResourceManager that the class creates
 * on the first read and reuses afterwards, using the culture held in Culture.
 */
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    ///   A strongly-typed resource class for the entries of CurrentXmlSchemaResources.resx.
    /// </summary>
    internal class CurrentXmlSchemaResources
    {
        /// <summary>
        /// Null until ResourceManager is first read; it then holds the single instance that every
        /// property below uses.
        /// </summary>
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // The manager is built only on the first read; later reads return the same
                // instance, so the resource set is located once and not once per property.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must match the manifest name of the embedded resources; if it
                    // does not, the constructor still succeeds and the first GetString throws
                    // MissingManifestResourceException.
                    resourceMan = new ResourceManager("Agilent.LCDrivers.Pump.BusinessObjects.CurrentXmlSchemaResources", typeof(CurrentXmlSchemaResources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// While this stays null, GetString uses the thread's current UI culture; setting it
        /// changes the lookup for every property of this class at once.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        internal static string EXTENDEDSOLVENTCOMPRESSIBILITY_XSD
        {
            // GetString returns null when no entry has this exact key, so changing the literal
            // here without changing the resource file yields null rather than an exception.
            get { return ResourceManager.GetString("EXTENDEDSOLVENTCOMPRESSIBILITY_XSD", Culture); }
        }

        internal static string EXTENDEDSOLVENTTYPEDEFINITIONS_XSD
        {
            get { return ResourceManager.GetString("EXTENDEDSOLVENTTYPEDEFINITIONS_XSD", Culture); }
        }

        internal static string FLOWSENSORSOLVENTCALIBRATIONTYPEDEFINITIONS_XSD
        {
            get { return ResourceManager.GetString("FLOWSENSORSOLVENTCALIBRATIONTYPEDEFINITIONS_XSD", Culture); }
        }

        internal static string ISET1SYSTEMDESCRIPTIONS_XSD
        {
            get { return ResourceManager.GetString("ISET1SYSTEMDESCRIPTIONS_XSD", Culture); }
        }

        internal static string PUMPCOMMANDS_XSD
        {
            get { return ResourceManager.GetString("PUMPCOMMANDS_XSD", Culture); }
        }

        internal static string PUMPCONFIG_XSD
        {
            get { return ResourceManager.GetString("PUMPCONFIG_XSD", Culture); }
        }

        internal static string PUMPDEVICECAPABILITIES_XSD
        {
            get { return ResourceManager.GetString("PUMPDEVICECAPABILITIES_XSD", Culture); }
        }

        internal static string PUMPDEVICESETTINGS_XSD
        {
            get { return ResourceManager.GetString("PUMPDEVICESETTINGS_XSD", Culture); }
        }

        internal static string PUMPDIAG_XSD
        {
            get { return ResourceManager.GetString("PUMPDIAG_XSD", Culture); }
        }

        internal static string PUMPMETHOD_XSD
        {
            // The same lookup as every other property; only the key differs, and the returned text
            // is the whole schema as one string.
            get { return ResourceManager.GetString("PUMPMETHOD_XSD", Culture); }
        }

        internal static string PUMPSTATUS_XSD
        {
            get { return ResourceManager.GetString("PUMPSTATUS_XSD", Culture); }
        }

        internal static string QUICKMIX_XSD
        {
            get { return ResourceManager.GetString("QUICKMIX_XSD", Culture); }
        }

        internal static string SOLVENTBLENDINGIMPORT_XSD
        {
            get { return ResourceManager.GetString("SOLVENTBLENDINGIMPORT_XSD", Culture); }
        }

        internal static string SOLVENTCOMPRESSIBILITY_XSD
        {
            get { return ResourceManager.GetString("SOLVENTCOMPRESSIBILITY_XSD", Culture); }
        }

        internal static string SOLVENTTYPEDEFINITIONS_XSD
        {
            get { return ResourceManager.GetString("SOLVENTTYPEDEFINITIONS_XSD", Culture); }
        }
    }
}
