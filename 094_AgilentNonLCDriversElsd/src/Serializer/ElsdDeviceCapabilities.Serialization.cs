namespace Agilent.NonLCDrivers.Elsd.Serializer {
    using System.Xml.Serialization;
    using Agilent.DriverBase.DriverBaseBO.Serializer;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ElsdDeviceCapabilities", Namespace="", IsNullable=false)]
    public class ElsdDeviceCapabilitiesType : Agilent.DriverBase.DriverBaseBO.Serializer.CapabilitiesBaseType {
    }
}
