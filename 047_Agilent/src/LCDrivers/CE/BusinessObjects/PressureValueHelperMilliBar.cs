/*
 * Chooses the display unit for one pressure property from the CE configuration. It differs from
 * PressureValueHelperBar only in Bar mode, where it shows millibar instead of bar; Psi mode still
 * shows psi.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO.Resources;
using System;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    internal sealed class PressureValueHelperMilliBar : DisplayValueHelper
    {
        public PressureValueHelperMilliBar(IConfiguration config, 
            IBusinessObjectWithUnits host, 
            string propertyName)
            : base(config, host, propertyName)
        {
        }

        protected override UnitEnum GetDisplayUnit()
        {
            // An enum value other than Bar or Psi throws ArgumentException. A Configuration that
            // is not an ICEConfiguration makes the as-cast null, and reading PressureUnit then
            // throws NullReferenceException.
            switch ((Configuration as ICEConfiguration).PressureUnit)
            {
                case PressureUnitEnum.Bar:
                    return UnitEnum.Pressure_mbar;
                case PressureUnitEnum.Psi:
                    return UnitEnum.Pressure_psi;
                default:
                    throw new ArgumentException(
                        string.Format("Unknown unit enum {0} used", (Configuration as ICEConfiguration).PressureUnit.ToString()));
            }
        }
    }
}
