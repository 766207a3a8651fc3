#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.Serializer
{
    using System;
    
    
    /// <summary>
    /// Simple Type ConcentrationModeEnum.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum ConcentrationMode
    {
        
        /// <remarks/>
        Percent,
        
        /// <remarks/>
        Mol,
    }
}

#pragma warning restore 1591
