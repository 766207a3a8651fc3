#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Possible pump switch types
    /// </summary>
    public enum PumpSwitchType
    {
        
        /// <summary>
        /// Pump switch type value On
        /// </summary>
        On,
        
        /// <summary>
        /// Pump switch type value Off (O)
        /// </summary>
        Off,
        
        /// <summary>
        /// Pump switch type value Standby
        /// </summary>
        Standby,

        // Names the module access uses for these values.
        Stand_By = Standby,
        AuxPwr = Standby
    }
}

#pragma warning restore 1591
