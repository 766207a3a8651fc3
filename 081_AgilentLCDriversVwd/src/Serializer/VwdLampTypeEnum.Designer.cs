namespace Agilent.LCDrivers.Vwd.Serializer {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum VwdLampTypeEnum {
        
        [System.Xml.Serialization.XmlEnumAttribute("G1314-60100")]
        G131460100,
        
        [System.Xml.Serialization.XmlEnumAttribute("2140-0590")]
        Item21400590,
    }
}
