using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;

namespace Agilent.NonLCDrivers.RapidControl.Elsd
{
    /// <summary>
    /// Unit selection and Y-axis scaling for pressure traces, both driven by the configured
    /// pressure unit.
    /// </summary>
    class ElsdHelper
    {
        /// <summary>
        /// Get the display unit from the pressure setting in configuration object.
        /// </summary>
        /// <param name="dataUnit">Pressure data unit</param>
        /// <param name="configBO"></param>
        /// <returns></returns>
        public static UnitEnum GetDisplayUnit(UnitEnum dataUnit, ElsdConfigBO configBO)
        {
            // Only pressure units are remapped to the configured unit; any other unit passes
            // through unchanged.
            switch (dataUnit)
            {
                case UnitEnum.Bar:
                case UnitEnum.psi:
                case UnitEnum.inHg:
                case UnitEnum.Ntrm:
                    switch (configBO.Config.PressureUnit)
                    {
                        case ElsdConfigPressureUnit.Bar:
                            return UnitEnum.Bar;
                        case ElsdConfigPressureUnit.InHgHigh:
                            return UnitEnum.inHg;
                        case ElsdConfigPressureUnit.Psi:
                            return UnitEnum.psi;
                        // An unrecognised configured unit keeps the unit of the data.
                        default:
                            return dataUnit;
                    }
                default:
                    return dataUnit;
            }
        }

        /// <summary>
        /// Get the pressure display multiplier to convert to correct display unit
        /// </summary>
        /// <param name="nIndex">Trace Index</param>
        /// <param name="configBO"></param>
        /// <returns></returns>
        public static double GetMonitorTraceYMultiplier(int nIndex, ElsdConfigBO configBO)
        {
            // Monitor trace index 1 is the pressure trace; every other index uses its stored
            // multiplier and must be within MonitorTraces.
            if (nIndex != 1)
                return configBO.Config.MonitorTraces[nIndex].YAxisMultiplier;
            else
                return GetPressureConvertionMultiplier(configBO);
        }

        /// <summary>
        /// Get the pressure display multiplier to convert to correct display unit
        /// </summary>
        /// <param name="nIndex"></param>
        /// <param name="configBO"></param>
        /// <returns></returns>
        public static double GetAuxTraceYMultiplier(int nIndex, ElsdConfigBO configBO)
        {
            // On the aux traces, pressure is index 0, unlike the monitor traces.
            if (nIndex != 0)
                return configBO.Config.AuxTraces[nIndex].YAxisMultiplier;            
            else
                return GetPressureConvertionMultiplier(configBO);
        }

        private static double GetPressureConvertionMultiplier(ElsdConfigBO configBO)
        {
            // The bar multiplier is 4.656612875245797E-09. InHgHigh is exactly 100 times that, and
            // psi is about 14.5 times it. Any unit not listed here falls back to the bar value.
            switch (configBO.Config.PressureUnit)
            {
                case ElsdConfigPressureUnit.InHgHigh:
                    return 4.656612875245797E-07;
                case ElsdConfigPressureUnit.Psi:
                    return 6.753951314256503E-08;
                default:
                    return 4.656612875245797E-09;
            }
        }
    }
}
