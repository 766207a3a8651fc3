/*
 * Looks up localized message strings by key through a ResourceManager that is created on first use
 * for this assembly's embedded SharedResources. Every property looks its string up again on each
 * read, so a change of Culture takes effect on the next access.
 */
namespace Agilent.DriverBase.DriverLibrary
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    ///   A strongly-typed resource class for the strings of SharedResources.resx.
    /// </summary>
    internal class SharedResources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must match the embedded resource name; otherwise lookups throw
                    // MissingManifestResourceException instead of returning text.
                    resourceMan = new ResourceManager("Agilent.DriverBase.DriverLibrary.SharedResources", typeof(SharedResources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Null by default, meaning the current UI culture at each lookup; setting it fixes the
        /// language of all these strings.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        internal static string InternalError
        {
            // Returns null when no resources of any culture contain the key.
            get { return ResourceManager.GetString("InternalError", Culture); }
        }

        internal static string String_InvalidXml
        {
            get { return ResourceManager.GetString("String_InvalidXml", Culture); }
        }

        internal static string String_SchemaVersionMismatch
        {
            get { return ResourceManager.GetString("String_SchemaVersionMismatch", Culture); }
        }

        internal static string String_SchemaVersionUpgrade
        {
            get { return ResourceManager.GetString("String_SchemaVersionUpgrade", Culture); }
        }

        internal static string String_SchemaVersionUpgradeNotSupported
        {
            get { return ResourceManager.GetString("String_SchemaVersionUpgradeNotSupported", Culture); }
        }
    }
}
