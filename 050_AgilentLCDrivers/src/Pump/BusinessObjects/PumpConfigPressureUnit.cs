#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public enum PumpConfigPressureUnit
    {
        
        /// <summary>
        /// Display unit choice; it does not change stored raw values.
        /// </summary>
        Unit_Bar,
        
        Unit_Psi,
        
        Unit_MPa,
        // Names the pump driver (065) uses for these values.
        Bar = Unit_Bar, psi = Unit_Psi, MPa = Unit_MPa
    }
}

#pragma warning restore 1591
