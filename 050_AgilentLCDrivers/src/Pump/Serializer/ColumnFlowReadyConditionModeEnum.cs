#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.Serializer
{
    using System;
    
    
    /// <summary>
    /// Simple Type ColumnFlowReadyConditionMode.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum ColumnFlowReadyConditionModeEnum
    {
        
        /// <remarks/>
        Always_Ready,
        
        /// <remarks/>
        Deviation_Set,
    }
}

#pragma warning restore 1591
