using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Agilent.LCDrivers.PrepPumpCluster.Serializer
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class PrepPumpClusterConfig : Agilent.LCDrivers.LCBaseBO.Serializer.LCConfigBaseType {
    
    private PrepPumpClusterConfigPumpSubConfigs pumpSubConfigsField;

    private PressureUnitEnum pressureUnitField;

    public PrepPumpClusterConfigPumpSubConfigs PumpSubConfigs {
        get {
            return pumpSubConfigsField;
        }
        set {
            pumpSubConfigsField = value;
        }
    }
    
    public PressureUnitEnum PressureUnit {
        get {
            return this.pressureUnitField;
        }
        set {
            this.pressureUnitField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class PrepPumpClusterConfigPumpSubConfigs {
    
    private System.Collections.Generic.List<PumpSubConfigType> pumpSubConfigField;
    
    [System.Xml.Serialization.XmlElementAttribute("PumpSubConfig")]
    public System.Collections.Generic.List<PumpSubConfigType> PumpSubConfig {
        get {
            return this.pumpSubConfigField;
        }
        set {
            this.pumpSubConfigField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class PumpSubConfigType : Agilent.LCDrivers.LCBaseBO.Serializer.SubConfigBaseType {
    
    private bool isExternalContactsBoardInstalledField;
    
    private bool isSealWashInstalledField;
    
    private int pumpChannelField;

    public bool IsExternalContactsBoardInstalled {
        get {
            return isExternalContactsBoardInstalledField;
        }
        set {
            isExternalContactsBoardInstalledField = value;
        }
    }
    
    public bool IsSealWashInstalled {
        get {
            return isSealWashInstalledField;
        }
        set {
            isSealWashInstalledField = value;
        }
    }
    
    public int PumpChannel {
        get {
            return this.pumpChannelField;
        }
        set {
            this.pumpChannelField = value;
        }
    }
}
}
