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
    }
}

#pragma warning restore 1591
