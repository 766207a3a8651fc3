using System.Windows;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Sampler
{
    /// <summary>
    /// Extends the icon control to override its
    /// visibility according to the config framework.
    /// If flexCubeInstalled = false, this control will
    /// not be visible.
    /// </summary>
    internal class FlexCubeInstalledControlViewModel:IconViewModelBase
    {
        #region Overriden Functions
        /// <summary>
        /// Sets the configuration field
        /// </summary>
        /// <param name="config">sampler's configuration</param>
        /// <param name="status">sampler's status</param>
        protected override void OnSetConfiguration(IConfiguration config, IStatus status)
        {
            // Visibility is computed once at setup and again on every configuration update, so the
            // icon follows the module being installed or removed.
            base.OnSetConfiguration(config, status);
            UpdateConfigurationInformation(config);
        }
        /// <summary>
        /// Update configuration. Updates the visibility
        /// according to the config framework.
        /// </summary>
        /// <param name="config">sampler's configuration</param>
        /// <param name="status">sampler's status</param>
        protected override void OnUpdateConfiguration(IConfiguration config, IStatus status)
        {
            base.OnUpdateConfiguration(config, status);
            UpdateConfigurationInformation(config);
        }
        #endregion

        #region private functions
        private void UpdateConfigurationInformation(IConfiguration config)
        {
            // The icon is visible only when the value is specified and also true; an unspecified
            // value hides it just as false does.
            Visibility = ((ISamplerConfiguration)config).FlexCubeInstalledSpecified 
            && ((ISamplerConfiguration)config).FlexCubeInstalled
                ? Visibility.Visible : Visibility.Collapsed;
        }
        #endregion

    }
}
