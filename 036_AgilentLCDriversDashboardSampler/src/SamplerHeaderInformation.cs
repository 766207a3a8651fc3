/*
 * Builds the sampler header by giving the base header class a SamplerDeviceDescription. Whenever a
 * configuration is set or updated, the base handling runs first. The description then stores the
 * thermostat module identifier under the Thermostat resource key, or removes that entry when no
 * thermostat is configured, so the header follows thermostat changes in both directions.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Sampler
{
    //
    // Summary:
    //     This Class presents the Sampler header section.
    internal class SamplerHeaderInformation : LCDeviceHeaderInformation
    {
        public SamplerHeaderInformation() 
        : base(new SamplerDeviceDescription())
        {   
        }
    }

    //
    // Summary:
    //     This Class presents the Sampler device description in the header section.
    public class SamplerDeviceDescription: LCDeviceDescription
    {
        protected override void OnSetConfiguration(IConfiguration config)
        {
            base.OnSetConfiguration(config);
            // Throws InvalidCastException for a configuration that is not ISamplerConfiguration;
            // the same cast guards OnUpdateConfiguration.
            UpdateConfigInformation((ISamplerConfiguration)config);
        }

        protected override void OnUpdateConfiguration(IConfiguration config)
        {
            base.OnUpdateConfiguration(config);
            UpdateConfigInformation((ISamplerConfiguration)config);
        }

        private void UpdateConfigInformation(ISamplerConfiguration config)
        {
            // The Specified flag, not a null check, decides whether ThermostatConfig is read.
            if (config.ThermostatConfigSpecified)
            {
                AdditionalDescriptions[Properties.Resources.Thermostat] = config.ThermostatConfig.ModuleIdentifier;
            }
            else
            {
                AdditionalDescriptions.Remove(Properties.Resources.Thermostat);
            }
        }
    }
}
