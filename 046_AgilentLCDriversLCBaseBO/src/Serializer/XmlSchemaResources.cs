/*
 * Gives typed access to five XML schema documents stored as strings in the XmlSchemaResources
 * resource. The ResourceManager is created on first access and kept in a static field. Each
 * property then returns the full schema text under its key, read again on every access and
 * selected by Culture.
 */
namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    ///   A strongly-typed resource class for the schemas of XmlSchemaResources.resx.
    /// </summary>
    internal class XmlSchemaResources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("Agilent.LCDrivers.LCBaseBO.Serializer.XmlSchemaResources", typeof(XmlSchemaResources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Applies to the schema lookups too, so a culture-specific resource set could supply
        /// different schema text.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// Returns the whole schema document as one string, or null if the key is missing.
        /// </summary>
        internal static string AUTOCONFIGRESULT_XSD
        {
            get { return ResourceManager.GetString("AUTOCONFIGRESULT_XSD", Culture); }
        }

        internal static string AUTOCONFIGSETTINGS_XSD
        {
            get { return ResourceManager.GetString("AUTOCONFIGSETTINGS_XSD", Culture); }
        }

        internal static string EMPTYDIAG_XSD
        {
            get { return ResourceManager.GetString("EMPTYDIAG_XSD", Culture); }
        }

        internal static string TRAYDEFINITIONS_XSD
        {
            get { return ResourceManager.GetString("TRAYDEFINITIONS_XSD", Culture); }
        }

        internal static string TRAYUNITDEFINITIONS_XSD
        {
            get { return ResourceManager.GetString("TRAYUNITDEFINITIONS_XSD", Culture); }
        }
    }
}
