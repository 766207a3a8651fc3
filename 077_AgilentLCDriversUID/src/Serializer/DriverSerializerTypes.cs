namespace Agilent.LCDrivers.UID.Serializer
{
    /// <summary>
    /// Device Specific Device Information Model
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class UIDDeviceCapabilityType : Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType
    {
        
        private SupportedUIDCapabilitiesType supportedUIDCapabilitiesField;
        
        private System.Collections.Generic.List<PossibleAnalogOutSourceType> possibleAnalogOutSourcesField;
        
        private System.Collections.Generic.List<SupportedERIModeType> supportedERIModesField;
        
        /// <remarks/>
        public SupportedUIDCapabilitiesType SupportedUIDCapabilities
        {
            get
            {
                return this.supportedUIDCapabilitiesField;
            }
            set
            {
                this.supportedUIDCapabilitiesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PossibleAnalogOutSources")]
        public System.Collections.Generic.List<PossibleAnalogOutSourceType> PossibleAnalogOutSources
        {
            get
            {
                return this.possibleAnalogOutSourcesField;
            }
            set
            {
                this.possibleAnalogOutSourcesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SupportedERIModes")]
        public System.Collections.Generic.List<SupportedERIModeType> SupportedERIModes
        {
            get
            {
                return this.supportedERIModesField;
            }
            set
            {
                this.supportedERIModesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class UIDMethod : Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseType
    {
        
        private UIDMethodAdvancedExtContacts advancedExtContactsField;
        
        private AnalogOutSourceMethodType analogOutSourceField;
        
        private AnalogInSourceMethodType analogInSourceField;
        
        private VoltageOutPortsMethodType voltageOutPortsField;
        
        private int peakwidthField;
        
        private ERIModeEnum expectedERIModeField;
        
        /// <remarks/>
        public UIDMethodAdvancedExtContacts AdvancedExtContacts
        {
            get
            {
                return this.advancedExtContactsField;
            }
            set
            {
                this.advancedExtContactsField = value;
            }
        }
        
        /// <remarks/>
        public AnalogOutSourceMethodType AnalogOutSource
        {
            get
            {
                return this.analogOutSourceField;
            }
            set
            {
                this.analogOutSourceField = value;
            }
        }
        
        /// <remarks/>
        public AnalogInSourceMethodType AnalogInSource
        {
            get
            {
                return this.analogInSourceField;
            }
            set
            {
                this.analogInSourceField = value;
            }
        }
        
        /// <remarks/>
        public VoltageOutPortsMethodType VoltageOutPorts
        {
            get
            {
                return this.voltageOutPortsField;
            }
            set
            {
                this.voltageOutPortsField = value;
            }
        }
        
        /// <remarks/>
        public int Peakwidth
        {
            get
            {
                return this.peakwidthField;
            }
            set
            {
                this.peakwidthField = value;
            }
        }
        
        /// <remarks/>
        public ERIModeEnum ExpectedERIMode
        {
            get
            {
                return this.expectedERIModeField;
            }
            set
            {
                this.expectedERIModeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class UIDMethodAdvancedExtContacts
    {
        
        private AdvancedExtContactsModeEnum contact1Field;
        
        private AdvancedExtContactsModeEnum contact2Field;
        
        private AdvancedExtContactsModeEnum contact3Field;
        
        private AdvancedExtContactsModeEnum contact4Field;
        
        /// <remarks/>
        public AdvancedExtContactsModeEnum Contact1
        {
            get
            {
                return this.contact1Field;
            }
            set
            {
                this.contact1Field = value;
            }
        }
        
        /// <remarks/>
        public AdvancedExtContactsModeEnum Contact2
        {
            get
            {
                return this.contact2Field;
            }
            set
            {
                this.contact2Field = value;
            }
        }
        
        /// <remarks/>
        public AdvancedExtContactsModeEnum Contact3
        {
            get
            {
                return this.contact3Field;
            }
            set
            {
                this.contact3Field = value;
            }
        }
        
        /// <remarks/>
        public AdvancedExtContactsModeEnum Contact4
        {
            get
            {
                return this.contact4Field;
            }
            set
            {
                this.contact4Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class VoltageOutPortsMethodType
    {
        
        private bool need5VOutPortField;
        
        private bool need24VOutPortField;
        
        /// <remarks/>
        public bool Need5VOutPort
        {
            get
            {
                return this.need5VOutPortField;
            }
            set
            {
                this.need5VOutPortField = value;
            }
        }
        
        /// <remarks/>
        public bool Need24VOutPort
        {
            get
            {
                return this.need24VOutPortField;
            }
            set
            {
                this.need24VOutPortField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class AnalogInSourceMethodType
    {
        
        private double minValueField;
        
        private double maxValueField;
        
        private bool storeAnalogInSignalField;
        
        /// <remarks/>
        public double MinValue
        {
            get
            {
                return this.minValueField;
            }
            set
            {
                this.minValueField = value;
            }
        }
        
        /// <remarks/>
        public double MaxValue
        {
            get
            {
                return this.maxValueField;
            }
            set
            {
                this.maxValueField = value;
            }
        }
        
        /// <remarks/>
        public bool StoreAnalogInSignal
        {
            get
            {
                return this.storeAnalogInSignalField;
            }
            set
            {
                this.storeAnalogInSignalField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class AnalogOutSourceMethodType
    {
        
        private string moduleTypeField;
        
        private int signalNumberField;
        
        private double minValueField;
        
        private double maxValueField;
        
        /// <remarks/>
        public string ModuleType
        {
            get
            {
                return this.moduleTypeField;
            }
            set
            {
                this.moduleTypeField = value;
            }
        }
        
        /// <remarks/>
        public int SignalNumber
        {
            get
            {
                return this.signalNumberField;
            }
            set
            {
                this.signalNumberField = value;
            }
        }
        
        /// <remarks/>
        public double MinValue
        {
            get
            {
                return this.minValueField;
            }
            set
            {
                this.minValueField = value;
            }
        }
        
        /// <remarks/>
        public double MaxValue
        {
            get
            {
                return this.maxValueField;
            }
            set
            {
                this.maxValueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class ChangeAdvancedExternalContacts : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType
    {
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum contactField;
        
        private AdvancedExtContactsModeEnum advancedContactStateField;
        
        /// <remarks/>
        public Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum Contact
        {
            get
            {
                return this.contactField;
            }
            set
            {
                this.contactField = value;
            }
        }
        
        /// <remarks/>
        public AdvancedExtContactsModeEnum AdvancedContactState
        {
            get
            {
                return this.advancedContactStateField;
            }
            set
            {
                this.advancedContactStateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class GeneratePulseOnExtContactType : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType
    {
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum contactField;
        
        private double durationField;
        
        /// <remarks/>
        public Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum Contact
        {
            get
            {
                return this.contactField;
            }
            set
            {
                this.contactField = value;
            }
        }
        
        /// <remarks/>
        public double Duration
        {
            get
            {
                return this.durationField;
            }
            set
            {
                this.durationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class UIDStatus : Agilent.LCDrivers.LCBaseBO.Serializer.LCStatusBaseType
    {
        
        private bool analogOutTestSignalEnabledField;
        
        private UIDStatusExtContactStates extContactStatesField;
        
        private AnalogInStatusType analogInStatusField;
        
        private VoltageOutPortsStatusType voltageOutPortsStatusField;
        
        private string gPIORemoteLockingPartnerField;
        
        private string voltageOutRemoteLockingPartnerField;
        
        private string eRIModeField;
        
        /// <remarks/>
        public bool AnalogOutTestSignalEnabled
        {
            get
            {
                return this.analogOutTestSignalEnabledField;
            }
            set
            {
                this.analogOutTestSignalEnabledField = value;
            }
        }
        
        /// <remarks/>
        public UIDStatusExtContactStates ExtContactStates
        {
            get
            {
                return this.extContactStatesField;
            }
            set
            {
                this.extContactStatesField = value;
            }
        }
        
        /// <remarks/>
        public AnalogInStatusType AnalogInStatus
        {
            get
            {
                return this.analogInStatusField;
            }
            set
            {
                this.analogInStatusField = value;
            }
        }
        
        /// <remarks/>
        public VoltageOutPortsStatusType VoltageOutPortsStatus
        {
            get
            {
                return this.voltageOutPortsStatusField;
            }
            set
            {
                this.voltageOutPortsStatusField = value;
            }
        }
        
        /// <remarks/>
        public string GPIORemoteLockingPartner
        {
            get
            {
                return this.gPIORemoteLockingPartnerField;
            }
            set
            {
                this.gPIORemoteLockingPartnerField = value;
            }
        }
        
        /// <remarks/>
        public string VoltageOutRemoteLockingPartner
        {
            get
            {
                return this.voltageOutRemoteLockingPartnerField;
            }
            set
            {
                this.voltageOutRemoteLockingPartnerField = value;
            }
        }
        
        /// <remarks/>
        public string ERIMode
        {
            get
            {
                return this.eRIModeField;
            }
            set
            {
                this.eRIModeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class UIDStatusExtContactStates
    {
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum contact1Field;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum contact2Field;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum contact3Field;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum contact4Field;
        
        /// <remarks/>
        public Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum Contact1
        {
            get
            {
                return this.contact1Field;
            }
            set
            {
                this.contact1Field = value;
            }
        }
        
        /// <remarks/>
        public Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum Contact2
        {
            get
            {
                return this.contact2Field;
            }
            set
            {
                this.contact2Field = value;
            }
        }
        
        /// <remarks/>
        public Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum Contact3
        {
            get
            {
                return this.contact3Field;
            }
            set
            {
                this.contact3Field = value;
            }
        }
        
        /// <remarks/>
        public Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum Contact4
        {
            get
            {
                return this.contact4Field;
            }
            set
            {
                this.contact4Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class VoltageOutPortsStatusType
    {
        
        private bool voltageOut5VEnabledField;
        
        private bool voltageOut24VEnabledField;
        
        /// <remarks/>
        public bool VoltageOut5VEnabled
        {
            get
            {
                return this.voltageOut5VEnabledField;
            }
            set
            {
                this.voltageOut5VEnabledField = value;
            }
        }
        
        /// <remarks/>
        public bool VoltageOut24VEnabled
        {
            get
            {
                return this.voltageOut24VEnabledField;
            }
            set
            {
                this.voltageOut24VEnabledField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public partial class AnalogInStatusType
    {
        
        private double currentAnalogInValueUserdefinedUnitField;
        
        private double currentAnalogInValueField;
        
        /// <remarks/>
        public double CurrentAnalogInValueUserdefinedUnit
        {
            get
            {
                return this.currentAnalogInValueUserdefinedUnitField;
            }
            set
            {
                this.currentAnalogInValueUserdefinedUnitField = value;
            }
        }
        
        /// <remarks/>
        public double CurrentAnalogInValue
        {
            get
            {
                return this.currentAnalogInValueField;
            }
            set
            {
                this.currentAnalogInValueField = value;
            }
        }
    }
}
