namespace Agilent.LCDrivers.Vwd.Serializer {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum BalanceModeEnum {
        
        Balance_AutomaticGain,
        
        Balance_FixedGain,
        
        Balance_NoGain,
    }
}
