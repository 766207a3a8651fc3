#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public enum PumpPowerEnum
    {
        
        /// <summary>
        /// Pump_Init is a reported state; PumpSwitchType offers only On, Off and Standby.
        /// </summary>
        Pump_Off,
        
        Pump_On,
        
        Pump_Standby,
        
        Pump_Init,

        // Names the module access uses for these values.
        Standby = Pump_Standby, Switching = Pump_Init, Ready = Pump_On, Delayed = Pump_Init,
        // Names the prep pump cluster module access uses for these values.
        Off = Pump_Off, OnRun = Pump_On, OnNoRun = Pump_Init,
        On = Pump_On, AuxPwr = Pump_Standby, Error = Pump_Init,
        // Names the pump driver (065) uses for these values.
        PowerOn = Pump_On, Transitioning = Pump_Init
    }
}

#pragma warning restore 1591
