/*
 * Looks up localized strings by key through a ResourceManager that is created on first use for the
 * SharedResources resources embedded in this assembly. While Culture is null, each lookup uses the
 * current UI culture.
 */
namespace Agilent.DriverBase.DriverBaseBO.Resources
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
                    resourceMan = new ResourceManager("Agilent.DriverBase.DriverBaseBO.Resources.SharedResources", typeof(SharedResources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static string Boolean_True
        {
            // Each read looks the string up again, so a change of Culture applies from the next
            // read on.
            get { return ResourceManager.GetString("Boolean_True", Culture); }
        }

        internal static string Boolean_False
        {
            get { return ResourceManager.GetString("Boolean_False", Culture); }
        }
    }
}
