/*
 * Shows pressure values in the unit chosen in the pump configuration's PressureUnit, mapping Bar,
 * Psi and MPa to matching pressure units, the same three cases ConversionHelper handles.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects {
    public sealed class PressureValueHelperBar : DisplayValueHelper {
        public PressureValueHelperBar(IConfiguration config, IBusinessObjectWithUnits host, string propertyName) : base(config, host, propertyName){}

        protected override UnitEnum GetDisplayUnit() {
            // Configuration is cast to IPumpConfig here, not to PumpConfig as in the other
            // helpers. An unlisted unit throws ArgumentException instead of defaulting to bar.
            switch(((IPumpConfig)Configuration).PressureUnit) {
                case PumpConfigPressureUnit.Unit_Bar: {
                    return UnitEnum.Pressure_bar;
                }
                case PumpConfigPressureUnit.Unit_Psi: {
                    return UnitEnum.Pressure_psi;
                }
                case PumpConfigPressureUnit.Unit_MPa: {
                    return UnitEnum.Pressure_MPa;
                }
                default: {
                    throw new ArgumentException(string.Format("Unknown unit enum {0} used", ((IPumpConfig)Configuration).PressureUnit));
                }
            }
        }
    }
}
