/*
 * Gives the pump valve cluster business objects typed access to their XML schema texts stored as
 * resources. It follows the pump's schema class but uses its own base name, so each assembly reads
 * only its own resource file.
 */
namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    ///   A strongly-typed resource class for the entries of CurrentXmlSchemaResources.resx.
    /// </summary>
    internal class CurrentXmlSchemaResources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // Scoped to this namespace; the pump class of the same name uses a different
                    // base name, so the two never share a manager or entries.
                    resourceMan = new ResourceManager("Agilent.LCDrivers.PumpValveCluster.BusinessObjects.CurrentXmlSchemaResources", typeof(CurrentXmlSchemaResources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Null means the current UI culture; a value set here applies to all seven lookups.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        internal static string PUMPVALVECLUSTERCAPABILITIES_XSD
        {
            // Returns null when the key is absent from the resource file rather than throwing.
            get { return ResourceManager.GetString("PUMPVALVECLUSTERCAPABILITIES_XSD", Culture); }
        }

        internal static string PUMPVALVECLUSTERCOMMANDS_XSD
        {
            get { return ResourceManager.GetString("PUMPVALVECLUSTERCOMMANDS_XSD", Culture); }
        }

        internal static string PUMPVALVECLUSTERCONFIG_XSD
        {
            get { return ResourceManager.GetString("PUMPVALVECLUSTERCONFIG_XSD", Culture); }
        }

        internal static string PUMPVALVECLUSTERDEVICESETTINGS_XSD
        {
            get { return ResourceManager.GetString("PUMPVALVECLUSTERDEVICESETTINGS_XSD", Culture); }
        }

        internal static string PUMPVALVECLUSTERDIAG_XSD
        {
            get { return ResourceManager.GetString("PUMPVALVECLUSTERDIAG_XSD", Culture); }
        }

        internal static string PUMPVALVECLUSTERMETHOD_XSD
        {
            get { return ResourceManager.GetString("PUMPVALVECLUSTERMETHOD_XSD", Culture); }
        }

        internal static string PUMPVALVECLUSTERSTATUS_XSD
        {
            // The same lookup pattern as the properties above; only the key differs.
            get { return ResourceManager.GetString("PUMPVALVECLUSTERSTATUS_XSD", Culture); }
        }
    }
}
