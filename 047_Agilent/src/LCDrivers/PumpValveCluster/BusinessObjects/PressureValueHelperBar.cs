/*
 * Supplies the display unit for a pressure property by reading the pump's configured pressure
 * unit, so the DisplayValueHelper base works with bar, psi or MPa as configured.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    internal sealed class PressureValueHelperBar : DisplayValueHelper
    {
        public PressureValueHelperBar (IConfiguration config, IBusinessObjectWithUnits host, string propertyName) 
            : base (config, host, propertyName)
        {}

        /// <summary>
        /// Return user configured display unit.
        /// </summary>
        protected override UnitEnum GetDisplayUnit()
        {
            // Configuration must implement IPumpValveClusterConfig, or the explicit cast throws
            // InvalidCastException. An unhandled enum value throws ArgumentException.
            switch (((IPumpValveClusterConfig)Configuration).PumpConfig.PressureUnit)
            {
                case PumpSubConfigPressureUnit.Unit_Bar:
                    return UnitEnum.Pressure_bar;
                case PumpSubConfigPressureUnit.Unit_Psi:
                    return UnitEnum.Pressure_psi;
                case PumpSubConfigPressureUnit.Unit_MPa:
                    return UnitEnum.Pressure_MPa;
                default:
                    throw new ArgumentException(string.Format("Unknown unit enum {0} used", 
                         ((IPumpValveClusterConfig)Configuration).PumpConfig.PressureUnit.ToString()));
            }
        }
    }   // PressureValueHelperBar
}
