namespace Agilent.LCDrivers.UID.Serializer {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class UIDConfig : Agilent.LCDrivers.LCBaseBO.Serializer.LCConfigBaseType {
        
        private bool isExternalContactsBoardInstalledField;

        private ExtContactRestorationType extContactRestorationField;

        private ExtContactNamesType extContactNamesField;
        
        private AnalogOutSourceType analogOutSourceField;

        private System.Collections.Generic.List<AnalogOutSourceType> availableAnalogOutSourceField;

        private AnalogInSourceType analogInSourceField;
        
        private VoltageOutPortsType voltageOutPortsField;
        
        public bool IsExternalContactsBoardInstalled {
            get { return this.isExternalContactsBoardInstalledField; }
            set { this.isExternalContactsBoardInstalledField = value; }
        }
        
        public ExtContactRestorationType ExtContactRestoration {
            get { return this.extContactRestorationField; }
            set { this.extContactRestorationField = value; }
        }
        
        public ExtContactNamesType ExtContactNames {
            get { return this.extContactNamesField; }
            set { this.extContactNamesField = value; }
        }
        
        public AnalogOutSourceType AnalogOutSource {
            get { return this.analogOutSourceField; }
            set { this.analogOutSourceField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AvailableAnalogOutSource")]
        public System.Collections.Generic.List<AnalogOutSourceType> AvailableAnalogOutSource {
            get { return this.availableAnalogOutSourceField; }
            set { this.availableAnalogOutSourceField = value; }
        }
        
        public AnalogInSourceType AnalogInSource {
            get { return this.analogInSourceField; }
            set { this.analogInSourceField = value; }
        }
        
        public VoltageOutPortsType VoltageOutPorts {
            get { return this.voltageOutPortsField; }
            set { this.voltageOutPortsField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExtContactRestorationType {
        
        private RestorationEnum contact1Field;
        
        private RestorationEnum contact2Field;
        
        private RestorationEnum contact3Field;
        
        private RestorationEnum contact4Field;
        
        public RestorationEnum Contact1 {
            get { return this.contact1Field; }
            set { this.contact1Field = value; }
        }
        
        public RestorationEnum Contact2 {
            get { return this.contact2Field; }
            set { this.contact2Field = value; }
        }
        
        public RestorationEnum Contact3 {
            get { return this.contact3Field; }
            set { this.contact3Field = value; }
        }
        
        public RestorationEnum Contact4 {
            get { return this.contact4Field; }
            set { this.contact4Field = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VoltageOutPortsType {
        
        private bool voltageOut5VEnabledAtStartField;
        
        private bool voltageOut24VEnabledAtStartField;
        
        public bool VoltageOut5VEnabledAtStart {
            get { return this.voltageOut5VEnabledAtStartField; }
            set { this.voltageOut5VEnabledAtStartField = value; }
        }
        
        public bool VoltageOut24VEnabledAtStart {
            get { return this.voltageOut24VEnabledAtStartField; }
            set { this.voltageOut24VEnabledAtStartField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnalogInSourceType {
        
        private string analogInSignalUnitField;
        
        public string AnalogInSignalUnit {
            get { return this.analogInSignalUnitField; }
            set { this.analogInSignalUnitField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnalogOutSourceType {
        
        private string moduleTypeField;
        
        private string serialNumberField;
        
        private int signalNumberField;
        
        private string nameField;
        
        private string unitField;
        
        private double lowerLimitField;
        
        private double upperLimitField;
        
        private double stepField;
        
        public string ModuleType {
            get { return this.moduleTypeField; }
            set { this.moduleTypeField = value; }
        }
        
        public string SerialNumber {
            get { return this.serialNumberField; }
            set { this.serialNumberField = value; }
        }
        
        public int SignalNumber {
            get { return this.signalNumberField; }
            set { this.signalNumberField = value; }
        }
        
        public string Name {
            get { return this.nameField; }
            set { this.nameField = value; }
        }
        
        public string Unit {
            get { return this.unitField; }
            set { this.unitField = value; }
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
    public partial class ExtContactNamesType {
        
        private string contact1Field;
        
        private string contact2Field;
        
        private string contact3Field;
        
        private string contact4Field;
        
        public string Contact1 {
            get { return this.contact1Field; }
            set { this.contact1Field = value; }
        }
        
        public string Contact2 {
            get { return this.contact2Field; }
            set { this.contact2Field = value; }
        }
        
        public string Contact3 {
            get { return this.contact3Field; }
            set { this.contact3Field = value; }
        }
        
        public string Contact4 {
            get { return this.contact4Field; }
            set { this.contact4Field = value; }
        }
    } 
}
