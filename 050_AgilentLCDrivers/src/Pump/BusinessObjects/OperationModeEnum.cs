#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public enum OperationModeEnum
    {
        
        /// <summary>
        /// Configured mode; StatusOperationModeEnum adds Test_Mode for reported status.
        /// </summary>
        Normal_Mode,
        
        Micro_Mode,

        // Names the module access uses for these values.
        Continuous = Normal_Mode,
        // Names the method migration uses for these modes: column flow control is the micro mode.
        OperationModeColumnFlow = Micro_Mode, OperationModeCapillary = Normal_Mode
    }
}

#pragma warning restore 1591
