#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public enum StatusOperationModeEnum
    {
        
        /// <summary>
        /// Reported status; adds Test_Mode to OperationModeEnum.
        /// </summary>
        Normal_Mode,
        
        Micro_Mode,
        
        Test_Mode,

        // Names the module access uses for these values.
        Isocratic = Normal_Mode, Gradient = Normal_Mode, ControlModeLocked = Test_Mode,
        // Names the pump driver (065) uses for these values.
        Active = Normal_Mode, LowFlow = Micro_Mode
    }
}

#pragma warning restore 1591
