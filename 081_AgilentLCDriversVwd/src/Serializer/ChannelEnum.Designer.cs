namespace Agilent.LCDrivers.Vwd.Serializer {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum ChannelEnum {
        
        ChannelA,
        
        ChannelB,
        
        ChannelC,
        
        ChannelD,
        
        ChannelE,
        
        ChannelF,
        
        ChannelG,
        
        ChannelH,
    }
}
