#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.Serializer
{
    using System;
    
    
    /// <summary>
    /// Simple Type FlowSensorEnum.
    /// </summary>
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum FlowSensorEnum
    {
        
        /// <remarks/>
        FS1_20microl,
        
        /// <remarks/>
        FS2_100microl,

        /// <remarks/>
        FS3_4microl,
    }
}

#pragma warning restore 1591
