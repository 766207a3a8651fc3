#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.Serializer
{
    using System;
    
    
    /// <summary>
    /// Simple Type CapNanoPurgeChannelEnum.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum CapNanoPurgeChannelEnum
    {
        
        /// <remarks/>
        PurgeChannel_ChannelA1,
        
        /// <remarks/>
        PurgeChannel_ChannelA2,
        
        /// <remarks/>
        PurgeChannel_ChannelB1,
        
        /// <remarks/>
        PurgeChannel_ChannelB2,
        
        /// <remarks/>
        PurgeChannel_Pump,
        
        /// <remarks/>
        PurgeChannel_System,
    }
}

#pragma warning restore 1591
