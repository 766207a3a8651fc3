#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public enum SealWashRunModeEnum
    {
        
        /// <summary>
        /// WhenPumpIsOn ties washing to the pump power state; AllTheTime does not.
        /// </summary>
        Off,
        
        WhenPumpIsOn,
        
        AllTheTime,

        // Names the module access uses for these values.
        NormalFlow = Off, Auto = WhenPumpIsOn, Washmode = AllTheTime,
        Inhibit = Off, Automatic = WhenPumpIsOn, Force = AllTheTime
    }
}

#pragma warning restore 1591
