using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using System;
using Agilent.LCDrivers.ApplicationCustomization;

namespace Agilent.LCDrivers.RapidControl.PrepPumpCluster
{
    class PrepPumpClusterModuleUnitHelperHelpers: IModuleUnitHelper
    {
        #region Implementation of IModuleUnitHelper

        /// <summary>
        /// Used by clients to get display unit based on passed in data unit and config
        /// </summary>
        /// <param name="dataUnit"></param>
        /// <param name="configBO"></param>
        /// <returns></returns>
        public UnitEnum GetDisplayUnit(UnitEnum dataUnit, ILCConfiguration configBO)
        {
            // When units are not configurable, every signal keeps its data unit and no conversion
            // happens.
            if (ApplicationCustomization.ApplicationCustomization.Settings.SignalDataUnitsConfigurable)
            {
                // These are the pressure units that can be configured
                switch (dataUnit)
                {
                    case UnitEnum.Bar:
                    case UnitEnum.hPa:
                    case UnitEnum.kPa:
                    case UnitEnum.MPa:
                    case UnitEnum.PSI:
                        // Casts without a check, so a configuration of any other type throws
                        // InvalidCastException for pressure units.
                        switch (((PrepPumpClusterConfig)configBO).PressureUnit)
                        {
                            // bar_10MPa is the MPa setting, as the cluster's own pressure values
                            // show it.
                            case PressureUnitEnum.bar:
                                return UnitEnum.Bar;
                            case PressureUnitEnum.PSI:
                                return UnitEnum.PSI;
                            case PressureUnitEnum.bar_10MPa:
                                return UnitEnum.MPa;
                            default:
                                // An unlisted pressure setting fails loudly instead of showing
                                // unconverted values under a wrong unit.
                                throw new ArgumentException(string.Format("Unit Enum value {0} not supported",((PrepPumpClusterConfig)configBO).PressureUnit.ToString()));
                        }
                }
                // Non-pressure signals keep their data unit.
                return dataUnit;
            }
            return dataUnit;
        }


        /// <summary>
        /// Used by clients to convert data to display units based on passed in data unit and config
        /// </summary>
        /// <param name="dataUnit"></param>
        /// <param name="data"></param>
        /// <param name="configBO"></param>
        public void ConvertUnitsForDisplay(UnitEnum dataUnit, double[] data, ILCConfiguration configBO)
        {
            var displayUnit = GetDisplayUnit(dataUnit, configBO);
            // Skips the loop when units already match, leaving data untouched.
            if (displayUnit != dataUnit)
            {
                // need to convert the values
                for (int i = 0; i < data.Length; i++)
                {
                    // Converts in place: the caller's array is overwritten, so it must not be
                    // reused as raw data afterwards. An empty array is left as is.
                    data[i] = (double)UnitConversion.ConvertUnitValue(dataUnit, displayUnit, data[i]);
                }
            }
        }
        #endregion
    }
}
