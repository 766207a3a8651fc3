namespace Agilent.DriverBase.DriverBaseBO.Serializer {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BaseTypes {
        
        private StatusBaseType baseTypesDummyElement01Field;
        
        private DiagBaseType baseTypesDummyElement02Field;
        
        private XMLResourcesType baseTypesDummyElement03Field;
        
        private SignalProperties baseTypesDummyElement04Field;
        
        private MethodBaseType baseTypesDummyElement05Field;
        
        private StatusBaseType baseTypesDummyElement06Field;
        
        private DeviceUnitsType baseTypesDummyElement07Field;
        
        private ConfigBaseType baseTypesDummyElement08Field;
        
        private ExpectedTracesProperties baseTypesDummyElement09Field;
        
        private SpectrumProperties baseTypesDummyElement10Field;
        
        private CapabilitiesBaseType baseTypesDummyElement11Field;
        
        private CommandBaseType baseTypesDummyElement12Field;
        
        private ProgramType baseTypesDummyElement13Field;
        
        private SpectrumTypeEnum baseTypesDummyElement14Field;
        
        /// <remarks/>
        public StatusBaseType BaseTypesDummyElement01 {
            get {
                return this.baseTypesDummyElement01Field;
            }
            set {
                this.baseTypesDummyElement01Field = value;
            }
        }
        
        /// <remarks/>
        public DiagBaseType BaseTypesDummyElement02 {
            get {
                return this.baseTypesDummyElement02Field;
            }
            set {
                this.baseTypesDummyElement02Field = value;
            }
        }
        
        /// <remarks/>
        public XMLResourcesType BaseTypesDummyElement03 {
            get {
                return this.baseTypesDummyElement03Field;
            }
            set {
                this.baseTypesDummyElement03Field = value;
            }
        }
        
        /// <remarks/>
        public SignalProperties BaseTypesDummyElement04 {
            get {
                return this.baseTypesDummyElement04Field;
            }
            set {
                this.baseTypesDummyElement04Field = value;
            }
        }
        
        /// <remarks/>
        public MethodBaseType BaseTypesDummyElement05 {
            get {
                return this.baseTypesDummyElement05Field;
            }
            set {
                this.baseTypesDummyElement05Field = value;
            }
        }
        
        /// <remarks/>
        public StatusBaseType BaseTypesDummyElement06 {
            get {
                return this.baseTypesDummyElement06Field;
            }
            set {
                this.baseTypesDummyElement06Field = value;
            }
        }
        
        /// <remarks/>
        public DeviceUnitsType BaseTypesDummyElement07 {
            get {
                return this.baseTypesDummyElement07Field;
            }
            set {
                this.baseTypesDummyElement07Field = value;
            }
        }
        
        /// <remarks/>
        public ConfigBaseType BaseTypesDummyElement08 {
            get {
                return this.baseTypesDummyElement08Field;
            }
            set {
                this.baseTypesDummyElement08Field = value;
            }
        }
        
        /// <remarks/>
        public ExpectedTracesProperties BaseTypesDummyElement09 {
            get {
                return this.baseTypesDummyElement09Field;
            }
            set {
                this.baseTypesDummyElement09Field = value;
            }
        }
        
        /// <remarks/>
        public SpectrumProperties BaseTypesDummyElement10 {
            get {
                return this.baseTypesDummyElement10Field;
            }
            set {
                this.baseTypesDummyElement10Field = value;
            }
        }
        
        /// <remarks/>
        public CapabilitiesBaseType BaseTypesDummyElement11 {
            get {
                return this.baseTypesDummyElement11Field;
            }
            set {
                this.baseTypesDummyElement11Field = value;
            }
        }
        
        /// <remarks/>
        public CommandBaseType BaseTypesDummyElement12 {
            get {
                return this.baseTypesDummyElement12Field;
            }
            set {
                this.baseTypesDummyElement12Field = value;
            }
        }
        
        /// <remarks/>
        public ProgramType BaseTypesDummyElement13 {
            get {
                return this.baseTypesDummyElement13Field;
            }
            set {
                this.baseTypesDummyElement13Field = value;
            }
        }
        
        /// <remarks/>
        public SpectrumTypeEnum BaseTypesDummyElement14 {
            get {
                return this.baseTypesDummyElement14Field;
            }
            set {
                this.baseTypesDummyElement14Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StatusBaseType {
        
        private string schemaVersionField;
        
        private int schemaSIField;
        
        private bool schemaSIFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string schemaVersion {
            get {
                return this.schemaVersionField;
            }
            set {
                this.schemaVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int schemaSI {
            get {
                return this.schemaSIField;
            }
            set {
                this.schemaSIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool schemaSISpecified {
            get {
                return this.schemaSIFieldSpecified;
            }
            set {
                this.schemaSIFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract partial class ProgramInstructionBaseType {
        
        private string objectIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ObjectID {
            get {
                return this.objectIDField;
            }
            set {
                this.objectIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ProgramType {
        
        private System.Collections.Generic.List<ProgramInstructionBaseType> programInstructionsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProgramInstructions")]
        public System.Collections.Generic.List<ProgramInstructionBaseType> ProgramInstructions {
            get {
                return this.programInstructionsField;
            }
            set {
                this.programInstructionsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseBaseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestBaseType))]
    public partial class CommandBaseType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ResponseBaseType : CommandBaseType {
        
        private int requestIDField;
        
        /// <remarks/>
        public int RequestID {
            get {
                return this.requestIDField;
            }
            set {
                this.requestIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RequestBaseType : CommandBaseType {
        
        private int requestIDField;
        
        /// <remarks/>
        public int RequestID {
            get {
                return this.requestIDField;
            }
            set {
                this.requestIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SpectrumProperties))]
    public partial class SignalProperties {
        
        private int rawdataChannelField;
        
        private int traceTypeField;
        
        private bool traceTypeFieldSpecified;
        
        private string detectorNameField;
        
        private string traceNameField;
        
        private UnitEnum yAxisUnitField;
        
        private double yAxisMultiplierField;
        
        private bool collectTraceField;
        
        private bool collectTraceFieldSpecified;
        
        private double sampleIntervalField;
        
        private bool sampleIntervalFieldSpecified;
        
        private int signalIndexField;
        
        private bool signalIndexFieldSpecified;
        
        /// <remarks/>
        public int RawdataChannel {
            get {
                return this.rawdataChannelField;
            }
            set {
                this.rawdataChannelField = value;
            }
        }
        
        /// <remarks/>
        public int TraceType {
            get {
                return this.traceTypeField;
            }
            set {
                this.traceTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TraceTypeSpecified {
            get {
                return this.traceTypeFieldSpecified;
            }
            set {
                this.traceTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string DetectorName {
            get {
                return this.detectorNameField;
            }
            set {
                this.detectorNameField = value;
            }
        }
        
        /// <remarks/>
        public string TraceName {
            get {
                return this.traceNameField;
            }
            set {
                this.traceNameField = value;
            }
        }
        
        /// <remarks/>
        public UnitEnum YAxisUnit {
            get {
                return this.yAxisUnitField;
            }
            set {
                this.yAxisUnitField = value;
            }
        }
        
        /// <remarks/>
        public double YAxisMultiplier {
            get {
                return this.yAxisMultiplierField;
            }
            set {
                this.yAxisMultiplierField = value;
            }
        }
        
        /// <remarks/>
        public bool CollectTrace {
            get {
                return this.collectTraceField;
            }
            set {
                this.collectTraceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CollectTraceSpecified {
            get {
                return this.collectTraceFieldSpecified;
            }
            set {
                this.collectTraceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double SampleInterval {
            get {
                return this.sampleIntervalField;
            }
            set {
                this.sampleIntervalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SampleIntervalSpecified {
            get {
                return this.sampleIntervalFieldSpecified;
            }
            set {
                this.sampleIntervalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int SignalIndex {
            get {
                return this.signalIndexField;
            }
            set {
                this.signalIndexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignalIndexSpecified {
            get {
                return this.signalIndexFieldSpecified;
            }
            set {
                this.signalIndexFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SpectrumProperties : SignalProperties {
        
        private UnitEnum xAxisUnitField;
        
        private double xAxisMultiplierField;
        
        private UnitEnum x2AxisUnitField;
        
        private bool x2AxisUnitFieldSpecified;
        
        private double x2AxisMultiplierField;
        
        private bool x2AxisMultiplierFieldSpecified;
        
        private SpectrumTypeEnum spectrumTypeField;
        
        private bool spectrumTypeFieldSpecified;
        
        /// <remarks/>
        public UnitEnum XAxisUnit {
            get {
                return this.xAxisUnitField;
            }
            set {
                this.xAxisUnitField = value;
            }
        }
        
        /// <remarks/>
        public double XAxisMultiplier {
            get {
                return this.xAxisMultiplierField;
            }
            set {
                this.xAxisMultiplierField = value;
            }
        }
        
        /// <remarks/>
        public UnitEnum X2AxisUnit {
            get {
                return this.x2AxisUnitField;
            }
            set {
                this.x2AxisUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X2AxisUnitSpecified {
            get {
                return this.x2AxisUnitFieldSpecified;
            }
            set {
                this.x2AxisUnitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double X2AxisMultiplier {
            get {
                return this.x2AxisMultiplierField;
            }
            set {
                this.x2AxisMultiplierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool X2AxisMultiplierSpecified {
            get {
                return this.x2AxisMultiplierFieldSpecified;
            }
            set {
                this.x2AxisMultiplierFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public SpectrumTypeEnum SpectrumType {
            get {
                return this.spectrumTypeField;
            }
            set {
                this.spectrumTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpectrumTypeSpecified {
            get {
                return this.spectrumTypeFieldSpecified;
            }
            set {
                this.spectrumTypeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExpectedTracesProperties {
        
        private string tTEntryTypeField;
        
        private string tTEntryPropertyField;
        
        private string methodProperty_HomeField;
        
        private ExpectedTracesPropertiesTraceRampType traceRampTypeField;
        
        private string traceNameField;
        
        private UnitEnum yAxisUnitField;
        
        private double yAxisMultiplierField;
        
        /// <remarks/>
        public string TTEntryType {
            get {
                return this.tTEntryTypeField;
            }
            set {
                this.tTEntryTypeField = value;
            }
        }
        
        /// <remarks/>
        public string TTEntryProperty {
            get {
                return this.tTEntryPropertyField;
            }
            set {
                this.tTEntryPropertyField = value;
            }
        }
        
        /// <remarks/>
        public string MethodProperty_Home {
            get {
                return this.methodProperty_HomeField;
            }
            set {
                this.methodProperty_HomeField = value;
            }
        }
        
        /// <remarks/>
        public ExpectedTracesPropertiesTraceRampType TraceRampType {
            get {
                return this.traceRampTypeField;
            }
            set {
                this.traceRampTypeField = value;
            }
        }
        
        /// <remarks/>
        public string TraceName {
            get {
                return this.traceNameField;
            }
            set {
                this.traceNameField = value;
            }
        }
        
        /// <remarks/>
        public UnitEnum YAxisUnit {
            get {
                return this.yAxisUnitField;
            }
            set {
                this.yAxisUnitField = value;
            }
        }
        
        /// <remarks/>
        public double YAxisMultiplier {
            get {
                return this.yAxisMultiplierField;
            }
            set {
                this.yAxisMultiplierField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CapabilitiesBaseType {
        
        private System.Collections.Generic.List<DeviceCapabilityBaseType> deviceCapabilityField;
        
        private DeviceUnitsType deviceUnitsField;
        
        private string schemaVersionField;
        
        private int schemaSIField;
        
        private bool schemaSIFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeviceCapability")]
        public System.Collections.Generic.List<DeviceCapabilityBaseType> DeviceCapability {
            get {
                return this.deviceCapabilityField;
            }
            set {
                this.deviceCapabilityField = value;
            }
        }
        
        /// <remarks/>
        public DeviceUnitsType DeviceUnits {
            get {
                return this.deviceUnitsField;
            }
            set {
                this.deviceUnitsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string schemaVersion {
            get {
                return this.schemaVersionField;
            }
            set {
                this.schemaVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int schemaSI {
            get {
                return this.schemaSIField;
            }
            set {
                this.schemaSIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool schemaSISpecified {
            get {
                return this.schemaSIFieldSpecified;
            }
            set {
                this.schemaSIFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DeviceUnitsTypeModuleUnits : UnitDictionaryType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class XMLResourcesType {
        
        private string methodDefaultField;
        
        private string methodLowerField;
        
        private string methodUpperField;
        
        private string configDefaultField;
        
        private string statusDefaultField;
        
        private string configDriverItemsField;
        
        private string deviceCapabilityDriverItemsField;
        
        private string statusDriverItemsField;
        
        private string diagDriverItemsField;
        
        private string methodDriverItemsField;
        
        /// <remarks/>
        public string MethodDefault {
            get {
                return this.methodDefaultField;
            }
            set {
                this.methodDefaultField = value;
            }
        }
        
        /// <remarks/>
        public string MethodLower {
            get {
                return this.methodLowerField;
            }
            set {
                this.methodLowerField = value;
            }
        }
        
        /// <remarks/>
        public string MethodUpper {
            get {
                return this.methodUpperField;
            }
            set {
                this.methodUpperField = value;
            }
        }
        
        /// <remarks/>
        public string ConfigDefault {
            get {
                return this.configDefaultField;
            }
            set {
                this.configDefaultField = value;
            }
        }
        
        /// <remarks/>
        public string StatusDefault {
            get {
                return this.statusDefaultField;
            }
            set {
                this.statusDefaultField = value;
            }
        }
        
        /// <remarks/>
        public string ConfigDriverItems {
            get {
                return this.configDriverItemsField;
            }
            set {
                this.configDriverItemsField = value;
            }
        }
        
        /// <remarks/>
        public string DeviceCapabilityDriverItems {
            get {
                return this.deviceCapabilityDriverItemsField;
            }
            set {
                this.deviceCapabilityDriverItemsField = value;
            }
        }
        
        /// <remarks/>
        public string StatusDriverItems {
            get {
                return this.statusDriverItemsField;
            }
            set {
                this.statusDriverItemsField = value;
            }
        }
        
        /// <remarks/>
        public string DiagDriverItems {
            get {
                return this.diagDriverItemsField;
            }
            set {
                this.diagDriverItemsField = value;
            }
        }
        
        /// <remarks/>
        public string MethodDriverItems {
            get {
                return this.methodDriverItemsField;
            }
            set {
                this.methodDriverItemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UnitDictionaryType {
        
        private System.Collections.Generic.List<UnitDefinitionType> unitDefinitionField;
        
        private string moduleTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UnitDefinition")]
        public System.Collections.Generic.List<UnitDefinitionType> UnitDefinition {
            get {
                return this.unitDefinitionField;
            }
            set {
                this.unitDefinitionField = value;
            }
        }
        
        /// <remarks/>
        public string ModuleType {
            get {
                return this.moduleTypeField;
            }
            set {
                this.moduleTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UnitDefinitionType {
        
        private string typeField;
        
        private string propertyNameField;
        
        private UnitDescriptionType baseUnitField;
        
        private System.Collections.Generic.List<UnitDescriptionType> conversionUnitsField;
        
        /// <remarks/>
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public string PropertyName {
            get {
                return this.propertyNameField;
            }
            set {
                this.propertyNameField = value;
            }
        }
        
        /// <remarks/>
        public UnitDescriptionType BaseUnit {
            get {
                return this.baseUnitField;
            }
            set {
                this.baseUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ConversionUnits")]
        public System.Collections.Generic.List<UnitDescriptionType> ConversionUnits {
            get {
                return this.conversionUnitsField;
            }
            set {
                this.conversionUnitsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UnitDescriptionType {
        
        private UnitEnum unitField;
        
        private string formatStringField;
        
        private string maskStringField;
        
        private string firmwareFormatStringField;
        
        /// <remarks/>
        public UnitEnum Unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
        
        /// <remarks/>
        public string FormatString {
            get {
                return this.formatStringField;
            }
            set {
                this.formatStringField = value;
            }
        }
        
        /// <remarks/>
        public string MaskString {
            get {
                return this.maskStringField;
            }
            set {
                this.maskStringField = value;
            }
        }
        
        /// <remarks/>
        public string FirmwareFormatString {
            get {
                return this.firmwareFormatStringField;
            }
            set {
                this.firmwareFormatStringField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeviceCapabilityBaseType {
        
        private string moduleTypeField;
        
        private XMLResourcesType xMLResourcesField;
        
        private System.Collections.Generic.List<SignalProperties> chromTracesField;
        
        private System.Collections.Generic.List<SignalProperties> auxTracesField;
        
        private System.Collections.Generic.List<SignalProperties> monitorTracesField;
        
        private System.Collections.Generic.List<ExpectedTracesProperties> expectedTracesField;
        
        private string moduleShortNameField;
        
        private int maxTimeTableEntriesField;
        
        /// <remarks/>
        public string ModuleType {
            get {
                return this.moduleTypeField;
            }
            set {
                this.moduleTypeField = value;
            }
        }
        
        /// <remarks/>
        public XMLResourcesType XMLResources {
            get {
                return this.xMLResourcesField;
            }
            set {
                this.xMLResourcesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ChromTraces")]
        public System.Collections.Generic.List<SignalProperties> ChromTraces {
            get {
                return this.chromTracesField;
            }
            set {
                this.chromTracesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AuxTraces")]
        public System.Collections.Generic.List<SignalProperties> AuxTraces {
            get {
                return this.auxTracesField;
            }
            set {
                this.auxTracesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MonitorTraces")]
        public System.Collections.Generic.List<SignalProperties> MonitorTraces {
            get {
                return this.monitorTracesField;
            }
            set {
                this.monitorTracesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ExpectedTraces")]
        public System.Collections.Generic.List<ExpectedTracesProperties> ExpectedTraces {
            get {
                return this.expectedTracesField;
            }
            set {
                this.expectedTracesField = value;
            }
        }
        
        /// <remarks/>
        public string ModuleShortName {
            get {
                return this.moduleShortNameField;
            }
            set {
                this.moduleShortNameField = value;
            }
        }
        
        /// <remarks/>
        public int MaxTimeTableEntries {
            get {
                return this.maxTimeTableEntriesField;
            }
            set {
                this.maxTimeTableEntriesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeviceUnitsType {
        
        private UnitDictionaryType defaultUnitsField;
        
        private System.Collections.Generic.List<DeviceUnitsTypeModuleUnits> moduleUnitsField;
        
        /// <remarks/>
        public UnitDictionaryType DefaultUnits {
            get {
                return this.defaultUnitsField;
            }
            set {
                this.defaultUnitsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ModuleUnits")]
        public System.Collections.Generic.List<DeviceUnitsTypeModuleUnits> ModuleUnits {
            get {
                return this.moduleUnitsField;
            }
            set {
                this.moduleUnitsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DiagTraceProperty {
        
        private int rawdataChannelField;
        
        private string traceNameField;
        
        private double yAxisMultiplierField;
        
        private double sampleIntervalField;
        
        /// <remarks/>
        public int RawdataChannel {
            get {
                return this.rawdataChannelField;
            }
            set {
                this.rawdataChannelField = value;
            }
        }
        
        /// <remarks/>
        public string TraceName {
            get {
                return this.traceNameField;
            }
            set {
                this.traceNameField = value;
            }
        }
        
        /// <remarks/>
        public double YAxisMultiplier {
            get {
                return this.yAxisMultiplierField;
            }
            set {
                this.yAxisMultiplierField = value;
            }
        }
        
        /// <remarks/>
        public double SampleInterval {
            get {
                return this.sampleIntervalField;
            }
            set {
                this.sampleIntervalField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ConfigBaseType {
        
        private string displayNameField;
        
        private string serialNumberField;
        
        private string moduleTypeField;
        
        private string moduleDisplayTypeField;
        
        private System.Collections.Generic.List<DiagTraceProperty> diagTracePropertiesField;
        
        private string schemaVersionField;
        
        private int schemaSIField;
        
        private bool schemaSIFieldSpecified;
        
        /// <remarks/>
        public string DisplayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
        
        /// <remarks/>
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        /// <remarks/>
        public string ModuleType {
            get {
                return this.moduleTypeField;
            }
            set {
                this.moduleTypeField = value;
            }
        }
        
        /// <remarks/>
        public string ModuleDisplayType {
            get {
                return this.moduleDisplayTypeField;
            }
            set {
                this.moduleDisplayTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DiagTraceProperties")]
        public System.Collections.Generic.List<DiagTraceProperty> DiagTraceProperties {
            get {
                return this.diagTracePropertiesField;
            }
            set {
                this.diagTracePropertiesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string schemaVersion {
            get {
                return this.schemaVersionField;
            }
            set {
                this.schemaVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int schemaSI {
            get {
                return this.schemaSIField;
            }
            set {
                this.schemaSIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool schemaSISpecified {
            get {
                return this.schemaSIFieldSpecified;
            }
            set {
                this.schemaSIFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract partial class TimeTableEntryBaseType {
        
        private double timeField;
        
        private string objectIDField;
        
        /// <remarks/>
        public double Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ObjectID {
            get {
                return this.objectIDField;
            }
            set {
                this.objectIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DiagBaseType {
        
        private bool methodChangeExpectedField;
        
        private string schemaVersionField;
        
        private int schemaSIField;
        
        private bool schemaSIFieldSpecified;
        
        /// <remarks/>
        public bool MethodChangeExpected {
            get {
                return this.methodChangeExpectedField;
            }
            set {
                this.methodChangeExpectedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string schemaVersion {
            get {
                return this.schemaVersionField;
            }
            set {
                this.schemaVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int schemaSI {
            get {
                return this.schemaSIField;
            }
            set {
                this.schemaSIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool schemaSISpecified {
            get {
                return this.schemaSIFieldSpecified;
            }
            set {
                this.schemaSIFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MethodBaseType {
        
        private string configurationXmlField;
        
        private MethodBaseTypeTimetable timetableField;
        
        private string moduleTypeField;
        
        private string schemaVersionField;
        
        private int schemaSIField;
        
        private bool schemaSIFieldSpecified;
        
        /// <remarks/>
        public string ConfigurationXml {
            get {
                return this.configurationXmlField;
            }
            set {
                this.configurationXmlField = value;
            }
        }
        
        /// <remarks/>
        public MethodBaseTypeTimetable Timetable {
            get {
                return this.timetableField;
            }
            set {
                this.timetableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ModuleType {
            get {
                return this.moduleTypeField;
            }
            set {
                this.moduleTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string schemaVersion {
            get {
                return this.schemaVersionField;
            }
            set {
                this.schemaVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int schemaSI {
            get {
                return this.schemaSIField;
            }
            set {
                this.schemaSIField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool schemaSISpecified {
            get {
                return this.schemaSIFieldSpecified;
            }
            set {
                this.schemaSIFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class MethodBaseTypeTimetable {
        
        private System.Collections.Generic.List<TimeTableEntryBaseType> timetableEntryField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TimetableEntry")]
        public System.Collections.Generic.List<TimeTableEntryBaseType> TimetableEntry {
            get {
                return this.timetableEntryField;
            }
            set {
                this.timetableEntryField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SectionType {
        
        private string nameField;
        
        private string idField;
        
        private System.Collections.Generic.List<SectionType> sectionField;
        
        private System.Collections.Generic.List<ParameterType> parameterField;
        
        private System.Collections.Generic.List<TableType> tableField;
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Section")]
        public System.Collections.Generic.List<SectionType> Section {
            get {
                return this.sectionField;
            }
            set {
                this.sectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Parameter")]
        public System.Collections.Generic.List<ParameterType> Parameter {
            get {
                return this.parameterField;
            }
            set {
                this.parameterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Table")]
        public System.Collections.Generic.List<TableType> Table {
            get {
                return this.tableField;
            }
            set {
                this.tableField = value;
            }
        }
    }
}
