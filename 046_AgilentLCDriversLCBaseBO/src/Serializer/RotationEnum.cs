namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
    using System.Xml.Serialization;

    
    /// <summary>
    /// Allowed rotation values in degrees.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum RotationEnum
    {
        
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0 = 0,
        
        [System.Xml.Serialization.XmlEnumAttribute("90")]
        Item90 = 1,
        
        [System.Xml.Serialization.XmlEnumAttribute("180")]
        Item180 = 2,
        
        [System.Xml.Serialization.XmlEnumAttribute("270")]
        Item270 = 3,
    }
}
