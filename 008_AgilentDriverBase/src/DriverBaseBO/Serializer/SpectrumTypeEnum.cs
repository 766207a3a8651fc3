namespace Agilent.DriverBase.DriverBaseBO.Serializer {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum SpectrumTypeEnum {
        
        [System.Xml.Serialization.XmlEnumAttribute("2DSpectrum")]
        Item2DSpectrum,
        
        [System.Xml.Serialization.XmlEnumAttribute("3DSpectrum")]
        Item3DSpectrum,
    }
}
