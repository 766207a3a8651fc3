using Agilent.ChemStation.OfflineMethodAccess.Interface;

namespace Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing
{
    /// <summary>
    /// Defines the kinds of settings that can be resolved.
    /// </summary>
    public enum SettingsType
    {
        /// <summary>
        /// Method is 0, so an unset SettingsType reads as Method.
        /// </summary>
        Method = 0,
        /// <summary>
        /// Value 1; these are the only two kinds that SettingsType exposes.
        /// </summary>
        Pretreatment = 1,
        Methods = Method
    }

    /// <summary>
    /// Module settings that can be resolved against the current configuration.
    /// </summary>
    public interface IInternalResolvableSettings : IResolvableModuleSettings, IModuleSettings
    {
        /// <summary>
        /// The configuration used for resolving the settings.
        /// </summary>
        string ConfigXml { get; }

        /// <summary>
        /// Indicates whether consistent settings are available.
        /// </summary>
        bool ConsistentSettingsAvailable { get; }

        /// <summary>
        /// The consistent settings.
        /// </summary>
        string ConsistentSettingsXml { get; }

        /// <summary>
        /// The modified settings.
        /// </summary>
        string ModifiedSettingsXml { get; }

        /// <summary>
        /// The original settings.
        /// </summary>
        string OriginalSettingsXml { get; }

        /// <summary>
        /// The kind of settings.
        /// </summary>
        SettingsType SettingsType { get; }

        /// <summary>
        /// Sets the result of a manual resolution.
        /// </summary>
        /// <param name="resolvedSettings">The resolved settings.</param>
        /// <param name="resolutionResult">The resolution state.</param>
        void SetManualResolutionResult(string resolvedSettings, EResolutionState resolutionResult);
    }
}
