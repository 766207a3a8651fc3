namespace Agilent.DriverBase.DriverBaseBO.Serializer
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeviceUnitsTypeModuleUnits : UnitDictionaryType
    {
    }
}
