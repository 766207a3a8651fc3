/*
 * Gives typed access to four localized strings in the PretreatmentBaseResources resource. All of
 * them are error or notice texts. They share one ResourceManager, created lazily by the getter
 * below, and one static Culture, so setting Culture once changes the language of every property.
 */
namespace Agilent.LCDrivers.LCBaseBO.Resources
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    ///   A strongly-typed resource class for the strings of PretreatmentBaseResources.resx.
    /// </summary>
    internal class PretreatmentBaseResources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must be the namespace-qualified name of the resource embedded
                    // in this assembly. If it is not, every lookup throws
                    // MissingManifestResourceException instead of returning a string.
                    resourceMan = new ResourceManager("Agilent.LCDrivers.LCBaseBO.Resources.PretreatmentBaseResources", typeof(PretreatmentBaseResources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static string Error_Invalid_Enum_Value
        {
            // The text is returned exactly as stored, and no arguments are inserted here.
            get { return ResourceManager.GetString("Error_Invalid_Enum_Value", Culture); }
        }

        internal static string PretreatmentVerificationError_ParameterNotSet
        {
            get { return ResourceManager.GetString("PretreatmentVerificationError_ParameterNotSet", Culture); }
        }

        internal static string PretreatmentVerificationError_UnsupportedParamSet
        {
            get { return ResourceManager.GetString("PretreatmentVerificationError_UnsupportedParamSet", Culture); }
        }

        /// <summary>
        /// Like the other properties, this reads through the manager on every access, so a change
        /// to Culture takes effect on the next read.
        /// </summary>
        internal static string String_ConfigurationSchemaChanged
        {
            get { return ResourceManager.GetString("String_ConfigurationSchemaChanged", Culture); }
        }
    }
}
