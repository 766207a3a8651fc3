/*
 * Display-value helper like the bar variant, except that the Bar setting shows the property in
 * millibar. The Psi setting still shows psi.
 */
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.CE.BusinessObjects
{
    internal sealed class PressureValueHelperMilliBar : DisplayValueHelper
    {
        public PressureValueHelperMilliBar(IConfiguration config, IBusinessObjectWithUnits host, string propertyName)
            : base(config, host, propertyName)
        {
        }

        protected override UnitEnum GetDisplayUnit()
        {
            // As in the bar helper, Configuration has to be an ICEConfiguration and unknown
            // settings throw ArgumentException. Only the Bar branch differs, returning
            // Pressure_mbar.
            switch (((ICEConfiguration)Configuration).PressureUnit)
            {
                case PressureUnitEnum.Bar:
                    return UnitEnum.Pressure_mbar;
                case PressureUnitEnum.Psi:
                    return UnitEnum.Pressure_psi;
                default:
                    throw new System.ArgumentException(string.Format("Unknown unit enum {0} used", ((ICEConfiguration)Configuration).PressureUnit.ToString()));
            }                                
        }

    }
}
