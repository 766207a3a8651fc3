/*
 * Serves the application customization settings schema, an XSD kept as a string resource, through
 * a resource manager built on first use; Culture picks the localized copy, and when it is null the
 * current UI culture is used.
 */
namespace Agilent.LCDrivers.ApplicationCustomization.Misc
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    ///   A strongly-typed resource class for the schemas of CurrentXmlSchemaResources.resx.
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
                    // The base name must match the embedded resource's full name, or GetString
                    // finds no resources.
                    resourceMan = new ResourceManager("Agilent.LCDrivers.ApplicationCustomization.Misc.CurrentXmlSchemaResources", typeof(CurrentXmlSchemaResources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static string APPLICATIONCUSTOMIZATIONSETTINGS_XSD
        {
            get { return ResourceManager.GetString("APPLICATIONCUSTOMIZATIONSETTINGS_XSD", Culture); }
        }
    }
}
