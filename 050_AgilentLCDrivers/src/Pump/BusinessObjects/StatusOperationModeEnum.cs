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
    }
}

#pragma warning restore 1591
