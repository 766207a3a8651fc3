/*
 * Chooses the unit that signal data is shown in and converts data arrays in place to it. When
 * application settings disable configurable units, GetDisplayUnit returns the data unit as is;
 * otherwise the four pump pressure-related units follow the CE configuration's pressure unit.
 * ConvertUnitsForDisplay asks GetDisplayUnit for the target unit.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;

namespace Agilent.LCDrivers.RapidControl.CE
{
    internal class CEModuleUnitHelper : IModuleUnitHelper
    {
        public UnitEnum GetDisplayUnit(UnitEnum dataUnit, ILCConfiguration configBO)
        {
            if (ApplicationCustomization.ApplicationCustomization.Settings.SignalDataUnitsConfigurable == false)
                return dataUnit;

            switch (dataUnit)
            {
                case UnitEnum.PUMPPRESSURE_BAR:
                case UnitEnum.PUMPPRESSURE_PSI:
                case UnitEnum.PUMPTORQUE:
                case UnitEnum.PUMPEXITPRESSURE:
                    // configBO must be a CEConfig here, or the cast throws.
                    switch (((CEConfig)configBO).PressureUnit)
                    {
                        case PressureUnitEnum.PSI:
                            return UnitEnum.PUMPPRESSURE_PSI;
                        case PressureUnitEnum.Bar:
                            // With bar selected, bar, PSI, torque and exit pressure data are all
                            // shown as PUMPPRESSURE_BAR.
                            return UnitEnum.PUMPPRESSURE_BAR;
                    }
                    // Any pressure unit other than PSI or Bar leaves the data unit unchanged.
                    break;
            }
            return dataUnit;
        }

        public void ConvertUnitsForDisplay(UnitEnum dataUnit, double[] data ,ILCConfiguration configBO)
        {
            var displayUnit = GetDisplayUnit(dataUnit, configBO);
            // Example: PUMPPRESSURE_BAR data with PSI configured maps to PUMPPRESSURE_PSI, so
            // every element is converted; with Bar configured the units match and the array is
            // left as is.
            if (displayUnit != dataUnit)
            {
                for (int i = 0; i < data.Length; i++)
                {
                    data[i] = (double)UnitConversion.ConvertUnitValue(dataUnit, displayUnit, data[i]);
                }
            }
        }
    }
}
