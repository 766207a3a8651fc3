#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.Serializer
{
    using System;
    
    
    /// <summary>
    /// Simple Type DeviceTypeEnum.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum DeviceTypeEnum
    {
        
        /// <remarks/>
        IsoPump,
        
        /// <remarks/>
        GradPump,
        
        /// <remarks/>
        BinPump,
        
        /// <remarks/>
        QuatPump,
        
        /// <remarks/>
        CapPump,
        
        /// <remarks/>
        PrepPump,
    }
}

#pragma warning restore 1591
