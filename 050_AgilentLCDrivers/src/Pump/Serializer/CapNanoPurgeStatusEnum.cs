#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.Serializer
{
    using System;
    
    
    /// <summary>
    /// Simple Type CapNanoPurgeStatusEnum.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum CapNanoPurgeStatusEnum
    {
        
        /// <remarks/>
        PurgeStatus_Idle,
        
        /// <remarks/>
        PurgeStatus_Purging,
    }
}

#pragma warning restore 1591
