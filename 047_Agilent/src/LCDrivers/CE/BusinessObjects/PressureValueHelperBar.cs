/*
 * Chooses the display unit for one pressure property from the CE configuration: bar when the
 * configured pressure unit is Bar, psi when it is Psi. The configuration, host object and property
 * name are passed unchanged to the DisplayValueHelper base.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO.Resources;
using System;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    internal sealed class PressureValueHelperBar : DisplayValueHelper
    {
        public PressureValueHelperBar(
            IConfiguration config,
            IBusinessObjectWithUnits host, 
            string propertyName)
            : base(config, host, propertyName)
        {
        }

        protected override UnitEnum GetDisplayUnit()
        {
            // If Configuration is not an ICEConfiguration, the as-cast gives null and reading
            // PressureUnit throws NullReferenceException.
            switch ((Configuration as ICEConfiguration).PressureUnit)
            {
                case PressureUnitEnum.Bar:
                    return UnitEnum.Pressure_bar;
                case PressureUnitEnum.Psi:
                    return UnitEnum.Pressure_psi;
                default:
                    throw new ArgumentException(
                        string.Format("Unknown unit enum {0} used", (Configuration as ICEConfiguration).PressureUnit.ToString()));
            }
        }
    }

}
