/*
 * Looks up string resources by key through a ResourceManager that is created on first use for the
 * XmlSchemaResources resources embedded in this assembly, with Culture choosing the localized set.
 */
namespace Agilent.DriverBase.DriverBaseBO.Resources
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
                    resourceMan = new ResourceManager("Agilent.DriverBase.DriverBaseBO.Resources.XmlSchemaResources", typeof(XmlSchemaResources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static string DriverItems_XSD
        {
            // Returns the schema text whole as a single string, or null if the key is missing.
            get { return ResourceManager.GetString("DriverItems_XSD", Culture); }
        }
    }
}
