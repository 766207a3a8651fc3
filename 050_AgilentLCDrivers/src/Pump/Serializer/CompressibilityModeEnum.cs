#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.Serializer
{
    using System;
    
    
    /// <summary>
    /// Simple Type CompressibilityModeEnum.
    /// </summary>
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum CompressibilityModeEnum
    {
        
        /// <remarks/>
        AutomaticCompensation,
        
        /// <remarks/>
        CompressibilityValueSet,
        
        /// <remarks/>
        NoCompensation,
    }
}

#pragma warning restore 1591
