#pragma warning disable 1591


namespace Agilent.LCDrivers.CE.Serializer {
    
    #region ReplenishSystemStateEnum
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum ReplenishSystemStateEnum {
        
        /// <remarks/>
        Off,
        
        /// <remarks/>
        EmptyVial,
        
        /// <remarks/>
        FillVial,
    }
    #endregion
}
#pragma warning restore 1591
