/*
 * Chooses the display unit for a pressure property from the configured pressure unit. Bar, psi and
 * MPa map to their matching UnitEnum values. Any other configured value throws ArgumentException.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    internal sealed class PressureValueHelperBar : DisplayValueHelper
    {
        #region Constructors
        public PressureValueHelperBar(IConfiguration config, IBusinessObjectWithUnits host, string propertyName)
            : base(config, host, propertyName)
        {
        }
        #endregion

        #region Base overrides
        protected override UnitEnum GetDisplayUnit()
        {
            // This throws InvalidCastException if the configuration does not implement
            // IPrepPumpClusterConfig.
            switch (((IPrepPumpClusterConfig)Configuration).PressureUnit)
            {
                case PressureUnitEnum.Unit_Bar: return UnitEnum.Pressure_bar;
                case PressureUnitEnum.Unit_Psi: return UnitEnum.Pressure_psi;
                case PressureUnitEnum.Unit_MPa: return UnitEnum.Pressure_MPa;
                default: throw new ArgumentException(String.Format("Unknown unit enum {0} used",
                    ((IPrepPumpClusterConfig)Configuration).PressureUnit.ToString()));
            }
        }
        #endregion
    }
}
