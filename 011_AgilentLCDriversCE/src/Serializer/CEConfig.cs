using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.CE.Serializer {
[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class CEConfig : LCConfigBaseType {
    
    private bool isExternalPressureInstalledField;
    
    private bool isMSInstalledField;
    
    private CEModeEnum cEModeField;
    
    private PressureUnitEnum pressureUnitField;
    
    private bool enableAnalysisWithTemperatureOutOfRangeField;

    private AnalogInputSignalConfigurationType analogInputSignalConfigurationField;

    public bool IsExternalPressureInstalled {
        get {
            return this.isExternalPressureInstalledField;
        }
        set {
            this.isExternalPressureInstalledField = value;
        }
    }
    
    public bool IsMSInstalled {
        get {
            return this.isMSInstalledField;
        }
        set {
            this.isMSInstalledField = value;
        }
    }
    
    public CEModeEnum CEMode {
        get {
            return this.cEModeField;
        }
        set {
            this.cEModeField = value;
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
    
    public bool EnableAnalysisWithTemperatureOutOfRange {
        get {
            return this.enableAnalysisWithTemperatureOutOfRangeField;
        }
        set {
            this.enableAnalysisWithTemperatureOutOfRangeField = value;
        }
    }

    public AnalogInputSignalConfigurationType AnalogInputSignalConfiguration {
        get {
            return this.analogInputSignalConfigurationField;
        }
        set {
            this.analogInputSignalConfigurationField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class AnalogInputSignalConfigurationType {
    
    private bool enabledField;
    
    private string signalNameField;
    
    private string signalUnitField;
    
    private double multiplierField;
    
    private bool multiplierFieldSpecified;
    
    public bool Enabled {
        get {
            return this.enabledField;
        }
        set {
            this.enabledField = value;
        }
    }
    
    public string SignalName {
        get {
            return this.signalNameField;
        }
        set {
            this.signalNameField = value;
        }
    }
    
    public string SignalUnit {
        get {
            return this.signalUnitField;
        }
        set {
            this.signalUnitField = value;
        }
    }
    
    public double Multiplier {
        get {
            return this.multiplierField;
        }
        set {
            this.multiplierField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MultiplierSpecified {
        get {
            return this.multiplierFieldSpecified;
        }
        set {
            this.multiplierFieldSpecified = value;
        }
    }
}
}
