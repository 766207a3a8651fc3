namespace Agilent.LCDrivers.UID.Serializer {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SupportedERIModeType {
        
        private ERIModeEnum eRIModeField;
        
        private string eRIModeFwStringField;
        
        public ERIModeEnum ERIMode {
            get { return this.eRIModeField; }
            set { this.eRIModeField = value; }
        }
        
        public string ERIModeFwString {
            get { return this.eRIModeFwStringField; }
            set { this.eRIModeFwStringField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PossibleAnalogOutSourceType {
        
        private string moduleTypeField;
        
        private int signalNumberField;

        private string signalNameResourceIDField;        

        private string unitResourceIDField;

        private double lowerLimitField;
        
        private double upperLimitField;
        
        private double stepField;
        
        public string ModuleType {
            get { return this.moduleTypeField; }
            set { this.moduleTypeField = value; }
        }
        
        public int SignalNumber {
            get { return this.signalNumberField; }
            set { this.signalNumberField = value; }
        }
        
        public string SignalNameResourceID
        {
            get { return signalNameResourceIDField; }
            set { signalNameResourceIDField = value; }
        }
        
        public string UnitResourceID
        {
            get { return unitResourceIDField; }
            set { unitResourceIDField = value; }
        }
        
        public double LowerLimit {
            get { return this.lowerLimitField; }
            set { this.lowerLimitField = value; }
        }
        
        public double UpperLimit {
            get { return this.upperLimitField; }
            set { this.upperLimitField = value; }
        }
        
        public double Step {
            get { return this.stepField; }
            set { this.stepField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnalogOutSourceLimitsType {
        
        private double lowerLimitField;
        
        private double upperLimitField;
        
        private double stepField;
        
        public double LowerLimit {
            get { return this.lowerLimitField; }
            set { this.lowerLimitField = value; }
        }
        
        public double UpperLimit {
            get { return this.upperLimitField; }
            set { this.upperLimitField = value; }
        }
        
        public double Step {
            get { return this.stepField; }
            set { this.stepField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SupportedUIDCapabilitiesType {
        
        private AnalogOutSourceLimitsType analogOutSourceLimitsField;
        
        public AnalogOutSourceLimitsType AnalogOutSourceLimits {
            get { return this.analogOutSourceLimitsField; }
            set { this.analogOutSourceLimitsField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UIDDeviceCapabilityType : Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType {
        
        private SupportedUIDCapabilitiesType supportedUIDCapabilitiesField;

        private System.Collections.Generic.List<PossibleAnalogOutSourceType> possibleAnalogOutSourcesField;

        private System.Collections.Generic.List<SupportedERIModeType> supportedERIModesField;

        public SupportedUIDCapabilitiesType SupportedUIDCapabilities {
            get { return this.supportedUIDCapabilitiesField; }
            set { this.supportedUIDCapabilitiesField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PossibleAnalogOutSources")]
        public System.Collections.Generic.List<PossibleAnalogOutSourceType> PossibleAnalogOutSources {
            get { return this.possibleAnalogOutSourcesField; }
            set { this.possibleAnalogOutSourcesField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SupportedERIModes")]
        public System.Collections.Generic.List<SupportedERIModeType> SupportedERIModes {
            get { return this.supportedERIModesField; }
            set { this.supportedERIModesField = value; }
        }
    }
}
