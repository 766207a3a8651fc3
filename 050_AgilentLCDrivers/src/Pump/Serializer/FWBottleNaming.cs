#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.Serializer
{
    using System;
    
    
    /// <summary>
    /// Simple Type FWBottleNaming.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum FWBottleNaming
    {
        
        /// <remarks/>
        ABCD,
        
        /// <remarks/>
        AA1A2,
    }
}

#pragma warning restore 1591
