#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.Serializer
{
    using System;
    
    
    /// <summary>
    /// Simple Type AutomaticPurgeModeEnum.
    /// </summary>
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum AutomaticPurgeModeEnum
    {
        
        /// <remarks/>
        AutomaticPurgeValueSet,
        
        /// <remarks/>
        NoAutomaticPurge,
    }
}

#pragma warning restore 1591
