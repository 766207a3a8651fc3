using System;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ApplicationCustomization;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    /// <summary>
    /// The class implements the IModuleUnitHelper. This class helps to convert the units as per the configuration.
    /// Added to make module units based on configuration.
    /// </summary>
    class PumpModuleUnitHelper : IModuleUnitHelper
    {
        /// <summary>
        /// Gives the display unit based on the configuration.
        /// </summary>
        /// <param name="dataUnit">input unit</param>
        /// <param name="config">input configuration</param>
        /// <returns>Returns the display unit as per the configuration. This is input unit if the configuration is 'not'
        /// to make the signal units configurable per device or one demanded by the configuration.</returns>
        public UnitEnum GetDisplayUnit(UnitEnum dataUnit, ILCConfiguration config)
        {
            // When units are not configurable per device, every unit passes through unchanged.
            if (ApplicationCustomization.ApplicationCustomization.Settings.SignalDataUnitsConfigurable)
                switch (dataUnit)
                {
                    case (UnitEnum.Bar):
                    case (UnitEnum.psi):
                    case (UnitEnum.mbar):
                    case (UnitEnum.MPa):
                        // Only pressure units are remapped; mbar data is also shown in the
                        // configured unit, because the configuration offers no mbar choice. The
                        // config is cast to PumpConfig, so a pressure unit requires a pump
                        // configuration.
                        switch (((PumpConfig)config).PressureUnit)
                        {
                            case (PumpConfigPressureUnit.Bar):
                                return UnitEnum.Bar;
                            case (PumpConfigPressureUnit.psi):
                                return UnitEnum.psi;
                            case (PumpConfigPressureUnit.MPa):
                                return UnitEnum.MPa;
                            default:
                                // A configured pressure unit other than bar, psi or MPa throws
                                // instead of falling back to the data unit.
                                throw new ArgumentException(string.Format("Unit Enum value {0} not supported", ((PumpConfig)config).PressureUnit.ToString()));
                        }
                }

            return dataUnit;
        }

        /// <summary>
        /// Converts the input values from the input unit to the display unit as per the configuration.
        /// If input unit is already the display unit then this method does not change the input unit.
        /// </summary>
        /// <param name="dataUnit">input units</param>
        /// <param name="data">input values</param>
        /// <param name="config">input configuration</param>
        public void ConvertUnitsForDisplay(UnitEnum dataUnit, double[] data, ILCConfiguration config)
        {
            UnitEnum resultUnits = GetDisplayUnit(dataUnit, config);
            // Values are converted in place, and only when the units differ; an empty array leaves
            // nothing to do.
            if (resultUnits != dataUnit)
            {
                for (int i = 0; i < data.Length; i++)
                {
                    data[i] = (double)UnitConversion.ConvertUnitValue(dataUnit, resultUnits, data[i]);
                }
            }
        } 
    }
}
