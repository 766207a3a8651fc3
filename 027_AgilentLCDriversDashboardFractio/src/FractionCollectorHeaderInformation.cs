/*
 * Keeps a thermostat entry in the fraction collector's header descriptions in line with the
 * current configuration. The header class only hands a new device description to its base. Each
 * time a configuration is set or updated, the description runs the base handling first and then
 * applies the thermostat rule.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.FractionCollector
{
    /// <summary>
    /// This is the Header Info core extension for the Fraction Collector
    /// </summary>
    class FractionCollectorHeaderInformation : LCDeviceHeaderInformation
    {
        #region ImportedProperty Implementation
        /// <summary>
        /// Creates the header description for the Fraction Collector
        /// </summary>
        public FractionCollectorHeaderInformation()
            : base(new FractionCollectorDeviceDescription())
        {
        }
        #endregion

    }

    /// <summary>
    /// This is the Device description for the Fraction Collector
    /// </summary>
    public class FractionCollectorDeviceDescription : LCDeviceDescription
    {
        #region LCDeviceDescription Implementation
        /// <summary>
        /// Initial and later configurations share UpdateConfigInformation, so both give the same
        /// thermostat entry.
        /// </summary>
        protected override void OnSetConfiguration(DriverBase.DriverBaseBO.IConfiguration config)
        {
            base.OnSetConfiguration(config);
            // The config must implement IFractionCollectorConfiguration; otherwise the cast throws
            // InvalidCastException.
            UpdateConfigInformation((IFractionCollectorConfiguration)config);
        }

        protected override void OnUpdateConfiguration(DriverBase.DriverBaseBO.IConfiguration config)
        {
            base.OnUpdateConfiguration(config);
            UpdateConfigInformation((IFractionCollectorConfiguration)config);

        }
        #endregion

        /// <summary>
        /// If the thermostat is specified, its module identifier is written under the Thermostat
        /// resource key; otherwise that key is removed.
        /// </summary>
        private void UpdateConfigInformation(IFractionCollectorConfiguration config)
        {
            if (config.ThermostatConfigSpecified)
            {
                // Assigning by key, rather than adding, lets a later update overwrite the
                // identifier already stored under the key.
                AdditionalDescriptions[Properties.Resources.Thermostat] = config.ThermostatConfig.ModuleIdentifier;

            }
            else
            {
                // Removal drops an identifier left from an earlier configuration once the
                // thermostat is no longer specified.
                AdditionalDescriptions.Remove(Properties.Resources.Thermostat);
            }
        }
    }
}
