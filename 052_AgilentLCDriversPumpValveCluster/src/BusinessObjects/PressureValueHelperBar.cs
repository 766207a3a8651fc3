using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// This helper class is used by properties of type pressure, that have 
    /// to be configured in Bar, Psi, or MPa by the configuration.
    /// This class is needed by the setup to show the pressure
    /// values depending on the unit set in config.
    /// Values are show an edited in bar, psi or MPa depending on the unit
    /// stored in the config data (this is not dependent on the unit set in
    /// the Lab Advisor).
    /// </summary>
    public sealed class PressureValueHelperBar : DisplayValueHelper
    {
        /// <summary>
        /// Constructor, passing the configuration, host, and propertyname
        /// </summary>
        /// <param name="config">PumpConfig object</param>
        /// <param name="host">The object with the pressure property to be shown and edited</param>
        /// <param name="propertyName">property to be shown and edited</param>
        public PressureValueHelperBar(IConfiguration config, IBusinessObjectWithUnits host, string propertyName)
            : base(config, host, propertyName)
        {
        }

        /// <summary>
        /// Gives the correct unit of the configuration
        /// </summary>
        protected override UnitEnum GetDisplayUnit()
        {
            // The display unit comes from the stored pump configuration, so it always follows the
            // config and not any user display preference.
            switch (((IPumpValveClusterConfig)Configuration).PumpConfig.PressureUnit)
            {
                case PumpSubConfigPressureUnit.Unit_Bar:
                    return UnitEnum.Pressure_bar;
                case PumpSubConfigPressureUnit.Unit_Psi:
                    return UnitEnum.Pressure_psi;
                case PumpSubConfigPressureUnit.Unit_MPa:
                    return UnitEnum.Pressure_MPa;
                default:
                    {
                        // A pressure unit outside bar, psi and MPa is a configuration error and is
                        // not given a silent fallback.
                        throw new ArgumentException(
                            string.Format("Unknown unit enum {0} used",
                            ((IPumpValveClusterConfig)
                            Configuration).PumpConfig.PressureUnit.ToString()));
                    }

            }
        }
    }
}
