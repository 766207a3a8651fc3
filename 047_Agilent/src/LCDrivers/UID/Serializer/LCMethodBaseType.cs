namespace Agilent.LCDrivers.UID.Serializer {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class UIDMethod : Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseType {
        
        private UIDMethodAdvancedExtContacts advancedExtContactsField;
        
        private AnalogOutSourceMethodType analogOutSourceField;
        
        private AnalogInSourceMethodType analogInSourceField;
        
        private VoltageOutPortsMethodType voltageOutPortsField;
        
        private int peakwidthField;
        
        private ERIModeEnum expectedERIModeField;
        
        public UIDMethodAdvancedExtContacts AdvancedExtContacts {
            get { return this.advancedExtContactsField; }
            set { this.advancedExtContactsField = value; }
        }
        
        public AnalogOutSourceMethodType AnalogOutSource {
            get { return this.analogOutSourceField; }
            set { this.analogOutSourceField = value; }
        }
        
        public AnalogInSourceMethodType AnalogInSource {
            get { return this.analogInSourceField; }
            set { this.analogInSourceField = value; }
        }
        
        public VoltageOutPortsMethodType VoltageOutPorts {
            get { return this.voltageOutPortsField; }
            set { this.voltageOutPortsField = value; }
        }
        
        public int Peakwidth {
            get { return this.peakwidthField; }
            set { this.peakwidthField = value; }
        }
        
        public ERIModeEnum ExpectedERIMode {
            get { return this.expectedERIModeField; }
            set { this.expectedERIModeField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class UIDMethodAdvancedExtContacts {
        
        private AdvancedExtContactsModeEnum contact1Field;
        
        private AdvancedExtContactsModeEnum contact2Field;
        
        private AdvancedExtContactsModeEnum contact3Field;
        
        private AdvancedExtContactsModeEnum contact4Field;
        
        public AdvancedExtContactsModeEnum Contact1 {
            get { return this.contact1Field; }
            set { this.contact1Field = value; }
        }
        
        public AdvancedExtContactsModeEnum Contact2 {
            get { return this.contact2Field; }
            set { this.contact2Field = value; }
        }
        
        public AdvancedExtContactsModeEnum Contact3 {
            get { return this.contact3Field; }
            set { this.contact3Field = value; }
        }
        
        public AdvancedExtContactsModeEnum Contact4 {
            get { return this.contact4Field; }
            set { this.contact4Field = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VoltageOutPortsMethodType {
        
        private bool need5VOutPortField;
        
        private bool need24VOutPortField;
        
        public bool Need5VOutPort {
            get { return this.need5VOutPortField; }
            set { this.need5VOutPortField = value; }
        }
        
        public bool Need24VOutPort {
            get { return this.need24VOutPortField; }
            set { this.need24VOutPortField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnalogInSourceMethodType {
        
        private double minValueField;
        
        private double maxValueField;
        
        private bool storeAnalogInSignalField;
        
        public double MinValue {
            get { return this.minValueField; }
            set { this.minValueField = value; }
        }
        
        public double MaxValue {
            get { return this.maxValueField; }
            set { this.maxValueField = value; }
        }
        
        public bool StoreAnalogInSignal {
            get { return this.storeAnalogInSignalField; }
            set { this.storeAnalogInSignalField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AnalogOutSourceMethodType {
        
        private string moduleTypeField;
        
        private int signalNumberField;
        
        private double minValueField;
        
        private double maxValueField;
        
        public string ModuleType {
            get { return this.moduleTypeField; }
            set { this.moduleTypeField = value; }
        }
        
        public int SignalNumber {
            get { return this.signalNumberField; }
            set { this.signalNumberField = value; }
        }
        
        public double MinValue {
            get { return this.minValueField; }
            set { this.minValueField = value; }
        }
        
        public double MaxValue {
            get { return this.maxValueField; }
            set { this.maxValueField = value; }
        }
    }
}
