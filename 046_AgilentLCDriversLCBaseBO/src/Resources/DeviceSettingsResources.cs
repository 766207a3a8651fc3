/*
 * Gives typed access to three localized strings in the DeviceSettingsResources resource. The
 * ResourceManager is created on first use and then shared by every property. Each property looks
 * up one key under Culture; while Culture is null, the lookup uses the current thread's UI
 * culture.
 */
namespace Agilent.LCDrivers.LCBaseBO.Resources
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    ///   A strongly-typed resource class for the strings of DeviceSettingsResources.resx.
    /// </summary>
    internal class DeviceSettingsResources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("Agilent.LCDrivers.LCBaseBO.Resources.DeviceSettingsResources", typeof(DeviceSettingsResources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static string String_None
        {
            // GetString returns null when the key is found in no resource set it searches, so
            // callers may receive null here.
            get { return ResourceManager.GetString("String_None", Culture); }
        }

        internal static string String_AutoDetect
        {
            get { return ResourceManager.GetString("String_AutoDetect", Culture); }
        }

        internal static string String_UseSelected
        {
            get { return ResourceManager.GetString("String_UseSelected", Culture); }
        }
    }
}
