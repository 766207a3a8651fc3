#pragma warning disable 1591


namespace Agilent.LCDrivers.CE.Serializer {
    
    #region ReplenishExecutionModeEnum
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum ReplenishExecutionModeEnum {
        
        /// <remarks/>
        Serial,
        
        /// <remarks/>
        Parallel,
    }
    #endregion
}
#pragma warning restore 1591
