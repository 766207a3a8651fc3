#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.Serializer
{
    using System;
    
    
    /// <summary>
    /// Simple Type FastCompositionChangeEnum.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum FastCompositionChangeEnum
    {
        
        /// <remarks/>
        FastCompositionChange_On,
        
        /// <remarks/>
        FastCompositionChange_Off,
    }
}

#pragma warning restore 1591
