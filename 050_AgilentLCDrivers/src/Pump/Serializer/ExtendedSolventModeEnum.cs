#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.Serializer
{
    using System;
    
    
    /// <summary>
    /// Simple Type ExtendedSolventModeEnum.
    /// </summary>
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum ExtendedSolventModeEnum
    {
        
        /// <remarks/>
        Generic,
        
        /// <remarks/>
        Solventtype,
    }
}

#pragma warning restore 1591
