/*
 * Gives typed, culture-aware access to the pump device settings' display strings. Each property
 * looks up one fixed key through a single ResourceManager, which is created on first use, using
 * Culture when it is set and the current UI culture when it is null.
 */
namespace Agilent.LCDrivers.Pump.BusinessObjects.Resources
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    ///   A strongly-typed resource class for the entries of PumpDeviceSettingsResources.resx.
    /// </summary>
    internal class PumpDeviceSettingsResources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must equal the full name of the embedded resource in this
                    // assembly, or every lookup fails with MissingManifestResourceException.
                    resourceMan = new ResourceManager("Agilent.LCDrivers.Pump.BusinessObjects.Resources.PumpDeviceSettingsResources", typeof(PumpDeviceSettingsResources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Left null, GetString falls back to the thread's current UI culture; setting it changes
        /// the language of every property below.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// Each key must match a .resx entry name exactly; a misspelled key returns null rather
        /// than throwing.
        /// </summary>
        internal static string Enum_PumpDeviceSettings_PurgeMode_DefinedDuration
        {
            get { return ResourceManager.GetString("Enum_PumpDeviceSettings_PurgeMode_DefinedDuration", Culture); }
        }

        internal static string Enum_PumpDeviceSettings_PurgeMode_NoTimeLimit
        {
            get { return ResourceManager.GetString("Enum_PumpDeviceSettings_PurgeMode_NoTimeLimit", Culture); }
        }

        internal static string Enum_PumpDeviceSettings_PurgeMode_Off
        {
            get { return ResourceManager.GetString("Enum_PumpDeviceSettings_PurgeMode_Off", Culture); }
        }

        internal static string Enum_PumpDeviceSettings_SealWashRunModeEnum_AllTheTime
        {
            get { return ResourceManager.GetString("Enum_PumpDeviceSettings_SealWashRunModeEnum_AllTheTime", Culture); }
        }

        internal static string Enum_PumpDeviceSettings_SealWashRunModeEnum_Off
        {
            get { return ResourceManager.GetString("Enum_PumpDeviceSettings_SealWashRunModeEnum_Off", Culture); }
        }

        internal static string Enum_PumpDeviceSettings_SealWashRunModeEnum_WhenPumpIsOn
        {
            get { return ResourceManager.GetString("Enum_PumpDeviceSettings_SealWashRunModeEnum_WhenPumpIsOn", Culture); }
        }
    }
}
