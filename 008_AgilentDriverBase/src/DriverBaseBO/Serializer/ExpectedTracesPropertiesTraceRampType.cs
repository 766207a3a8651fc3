namespace Agilent.DriverBase.DriverBaseBO.Serializer {
    using System.Xml.Serialization;
    using System;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum ExpectedTracesPropertiesTraceRampType {
        
        RampUp,
        
        StepUp,
    }
}
