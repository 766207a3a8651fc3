namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using Agilent.DriverBase.DriverBaseBO.Serializer;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class LCCommonDummy {
        
        private StopTimeParams lCCommonDummyElement01Field;
        
        private PostTimeParams lCCommonDummyElement02Field;
        
        private LCStatusBaseType lCCommonDummyElement03Field;
        
        private StopTimeModeEnum lCCommonDummyElement04Field;
        
        private PostTimeMode lCCommonDummyElement05Field;
        
        private FirmwarePlatformEnum lCCommonDummyElement06Field;
        
        private DeviceReadyStates lCCommonDummyElement10Field;
        
        private DeviceErrorStates lCCommonDummyElement11Field;
        
        private DeviceConnectionStates lCCommonDummyElement12Field;
        
        private DeviceRunStates lCCommonDummyElement13Field;
        
        private ExtContactsModeEnum lCCommonDummyElement14Field;
        
        private InjectionModeEnum lCCommonDummyElement15Field;
        
        private ColumnCompTemperatureControlType lCCommonDummyElement16Field;
        
        private LCMethodBaseType lCCommonDummyElement17Field;
        
        private CommonCommand_SetErrorMethodType lCCommonDummyElement18Field;
        
        private CommonCommand_SetInstrumentKeyboardlockType lCCommonDummyElement19Field;
        
        private CommonResponse_ReturnMethodType lCCommonDummyElement20Field;
        
        private CommonRequest_GetMethodType lCCommonDummyElement21Field;
        
        private AnalogOutputType lCCommonDummyElement22Field;
        
        private PretreatmentBaseType lCCommonDummyElement23Field;
        
        private CommonRequest_GetDeviceSettingsType lCCommonDummyElement24Field;
        
        private CommonResponse_ReturnDeviceSettingsType lCCommonDummyElement25Field;
        
        private CommonCommand_UpdateDeviceSettingsType lCCommonDummyElement26Field;
        
        private AnalogOutputRangeEnum lCCommonDummyElement27Field;
        
        private DeviceSettingsBaseType lCCommonDummyElement28Field;
        
        private PrepareAutomationType lCCommonDummyElement29Field;
        
        private NotReadyTemperatureModeEnum lCCommonDummyElement31Field;
        
        private RidTemperatureControlType lCCommonDummyElement32Field;
        
        private FldAcquisitionModeEnum lCCommonDummyElement33Field;
        
        private DeviceSeriesEnum lCCommonDummyElement34Field;
        
        private LCConfigBaseType lCCommonDummyElement35Field;
        
        private CommonCommand_GetSystemReady lCCommonDummyElement36Field;
        
        private CommonCommand_ShutdownSystem lCCommonDummyElement37Field;
        
        private EMFStatusType lCCommonDummyElement38Field;
        
        private LCCapabilitiesBaseType lCCommonDummyElement39Field;
        
        private DetectorPeakwidthEntry lCCommonDummyElement40Field;
        
        private LCDeviceCapabilityBaseType lCCommonDummyElement41Field;
        
        private LCDiagBaseType lCCommonDummyElement42Field;
        
        private CommonCommand_IdentifyDeviceType lCCommonDummyElement43Field;
        
        private SubConfigBaseType lCCommonDummyElement44Field;
        
        private PressureClusterPartnerType lCCommonDummyElement45Field;
        
        private LCDeviceType lCCommonDummyElement46Field;
        
        private LCSelectedDeviceType lCCommonDummyElement47Field;
        
        private LCValveTagInfoType lCCommonDummyElement48Field;
        
        private CommonRequest_GetDeviceState lCCommonDummyElement49Field;
        
        private CommonResponse_ReturnDeviceState lCCommonDummyElement50Field;

        private CommonCommand_DiagnosticHolmiumTest lCCommonDummyElement51Field;

        private CommonCommand_DiagnosticLampIntensity lCCommonDummyElement52Field;

        private LCIntensityLimitType lCCommonDummyElement53Field;

        private LCHolmiumWavelengthLimitType lCCommonDummyElement54Field;

        public StopTimeParams LCCommonDummyElement01 {
            get {
                return this.lCCommonDummyElement01Field;
            }
            set {
                this.lCCommonDummyElement01Field = value;
            }
        }
        
        public PostTimeParams LCCommonDummyElement02 {
            get {
                return this.lCCommonDummyElement02Field;
            }
            set {
                this.lCCommonDummyElement02Field = value;
            }
        }
        
        public LCStatusBaseType LCCommonDummyElement03 {
            get {
                return this.lCCommonDummyElement03Field;
            }
            set {
                this.lCCommonDummyElement03Field = value;
            }
        }
        
        public StopTimeModeEnum LCCommonDummyElement04 {
            get {
                return this.lCCommonDummyElement04Field;
            }
            set {
                this.lCCommonDummyElement04Field = value;
            }
        }
        
        public PostTimeMode LCCommonDummyElement05 {
            get {
                return this.lCCommonDummyElement05Field;
            }
            set {
                this.lCCommonDummyElement05Field = value;
            }
        }
        
        public FirmwarePlatformEnum LCCommonDummyElement06 {
            get {
                return this.lCCommonDummyElement06Field;
            }
            set {
                this.lCCommonDummyElement06Field = value;
            }
        }
        
        public DeviceReadyStates LCCommonDummyElement10 {
            get {
                return this.lCCommonDummyElement10Field;
            }
            set {
                this.lCCommonDummyElement10Field = value;
            }
        }
        
        public DeviceErrorStates LCCommonDummyElement11 {
            get {
                return this.lCCommonDummyElement11Field;
            }
            set {
                this.lCCommonDummyElement11Field = value;
            }
        }
        
        public DeviceConnectionStates LCCommonDummyElement12 {
            get {
                return this.lCCommonDummyElement12Field;
            }
            set {
                this.lCCommonDummyElement12Field = value;
            }
        }
        
        public DeviceRunStates LCCommonDummyElement13 {
            get {
                return this.lCCommonDummyElement13Field;
            }
            set {
                this.lCCommonDummyElement13Field = value;
            }
        }
        
        public ExtContactsModeEnum LCCommonDummyElement14 {
            get {
                return this.lCCommonDummyElement14Field;
            }
            set {
                this.lCCommonDummyElement14Field = value;
            }
        }
        
        public InjectionModeEnum LCCommonDummyElement15 {
            get {
                return this.lCCommonDummyElement15Field;
            }
            set {
                this.lCCommonDummyElement15Field = value;
            }
        }
        
        public ColumnCompTemperatureControlType LCCommonDummyElement16 {
            get {
                return this.lCCommonDummyElement16Field;
            }
            set {
                this.lCCommonDummyElement16Field = value;
            }
        }
        
        public LCMethodBaseType LCCommonDummyElement17 {
            get {
                return this.lCCommonDummyElement17Field;
            }
            set {
                this.lCCommonDummyElement17Field = value;
            }
        }
        
        public CommonCommand_SetErrorMethodType LCCommonDummyElement18 {
            get {
                return this.lCCommonDummyElement18Field;
            }
            set {
                this.lCCommonDummyElement18Field = value;
            }
        }
        
        public CommonCommand_SetInstrumentKeyboardlockType LCCommonDummyElement19 {
            get {
                return this.lCCommonDummyElement19Field;
            }
            set {
                this.lCCommonDummyElement19Field = value;
            }
        }
        
        public CommonResponse_ReturnMethodType LCCommonDummyElement20 {
            get {
                return this.lCCommonDummyElement20Field;
            }
            set {
                this.lCCommonDummyElement20Field = value;
            }
        }
        
        public CommonRequest_GetMethodType LCCommonDummyElement21 {
            get {
                return this.lCCommonDummyElement21Field;
            }
            set {
                this.lCCommonDummyElement21Field = value;
            }
        }
        
        public AnalogOutputType LCCommonDummyElement22 {
            get {
                return this.lCCommonDummyElement22Field;
            }
            set {
                this.lCCommonDummyElement22Field = value;
            }
        }
        
        public PretreatmentBaseType LCCommonDummyElement23 {
            get {
                return this.lCCommonDummyElement23Field;
            }
            set {
                this.lCCommonDummyElement23Field = value;
            }
        }
        
        public CommonRequest_GetDeviceSettingsType LCCommonDummyElement24 {
            get {
                return this.lCCommonDummyElement24Field;
            }
            set {
                this.lCCommonDummyElement24Field = value;
            }
        }
        
        public CommonResponse_ReturnDeviceSettingsType LCCommonDummyElement25 {
            get {
                return this.lCCommonDummyElement25Field;
            }
            set {
                this.lCCommonDummyElement25Field = value;
            }
        }
        
        public CommonCommand_UpdateDeviceSettingsType LCCommonDummyElement26 {
            get {
                return this.lCCommonDummyElement26Field;
            }
            set {
                this.lCCommonDummyElement26Field = value;
            }
        }
        
        public AnalogOutputRangeEnum LCCommonDummyElement27 {
            get {
                return this.lCCommonDummyElement27Field;
            }
            set {
                this.lCCommonDummyElement27Field = value;
            }
        }
        
        public DeviceSettingsBaseType LCCommonDummyElement28 {
            get {
                return this.lCCommonDummyElement28Field;
            }
            set {
                this.lCCommonDummyElement28Field = value;
            }
        }
        
        public PrepareAutomationType LCCommonDummyElement29 {
            get {
                return this.lCCommonDummyElement29Field;
            }
            set {
                this.lCCommonDummyElement29Field = value;
            }
        }
        
        public NotReadyTemperatureModeEnum LCCommonDummyElement31 {
            get {
                return this.lCCommonDummyElement31Field;
            }
            set {
                this.lCCommonDummyElement31Field = value;
            }
        }
        
        public RidTemperatureControlType LCCommonDummyElement32 {
            get {
                return this.lCCommonDummyElement32Field;
            }
            set {
                this.lCCommonDummyElement32Field = value;
            }
        }
        
        public FldAcquisitionModeEnum LCCommonDummyElement33 {
            get {
                return this.lCCommonDummyElement33Field;
            }
            set {
                this.lCCommonDummyElement33Field = value;
            }
        }
        
        public DeviceSeriesEnum LCCommonDummyElement34 {
            get {
                return this.lCCommonDummyElement34Field;
            }
            set {
                this.lCCommonDummyElement34Field = value;
            }
        }
        
        public LCConfigBaseType LCCommonDummyElement35 {
            get {
                return this.lCCommonDummyElement35Field;
            }
            set {
                this.lCCommonDummyElement35Field = value;
            }
        }
        
        public CommonCommand_GetSystemReady LCCommonDummyElement36 {
            get {
                return this.lCCommonDummyElement36Field;
            }
            set {
                this.lCCommonDummyElement36Field = value;
            }
        }
        
        public CommonCommand_ShutdownSystem LCCommonDummyElement37 {
            get {
                return this.lCCommonDummyElement37Field;
            }
            set {
                this.lCCommonDummyElement37Field = value;
            }
        }
        
        public EMFStatusType LCCommonDummyElement38 {
            get {
                return this.lCCommonDummyElement38Field;
            }
            set {
                this.lCCommonDummyElement38Field = value;
            }
        }
        
        public LCCapabilitiesBaseType LCCommonDummyElement39 {
            get {
                return this.lCCommonDummyElement39Field;
            }
            set {
                this.lCCommonDummyElement39Field = value;
            }
        }
        
        public DetectorPeakwidthEntry LCCommonDummyElement40 {
            get {
                return this.lCCommonDummyElement40Field;
            }
            set {
                this.lCCommonDummyElement40Field = value;
            }
        }
        
        public LCDeviceCapabilityBaseType LCCommonDummyElement41 {
            get {
                return this.lCCommonDummyElement41Field;
            }
            set {
                this.lCCommonDummyElement41Field = value;
            }
        }
        
        public LCDiagBaseType LCCommonDummyElement42 {
            get {
                return this.lCCommonDummyElement42Field;
            }
            set {
                this.lCCommonDummyElement42Field = value;
            }
        }
        
        public CommonCommand_IdentifyDeviceType LCCommonDummyElement43 {
            get {
                return this.lCCommonDummyElement43Field;
            }
            set {
                this.lCCommonDummyElement43Field = value;
            }
        }
        
        public SubConfigBaseType LCCommonDummyElement44 {
            get {
                return this.lCCommonDummyElement44Field;
            }
            set {
                this.lCCommonDummyElement44Field = value;
            }
        }
        
        public PressureClusterPartnerType LCCommonDummyElement45 {
            get {
                return this.lCCommonDummyElement45Field;
            }
            set {
                this.lCCommonDummyElement45Field = value;
            }
        }
        
        public LCDeviceType LCCommonDummyElement46 {
            get {
                return this.lCCommonDummyElement46Field;
            }
            set {
                this.lCCommonDummyElement46Field = value;
            }
        }
        
        public LCSelectedDeviceType LCCommonDummyElement47 {
            get {
                return this.lCCommonDummyElement47Field;
            }
            set {
                this.lCCommonDummyElement47Field = value;
            }
        }
        
        public LCValveTagInfoType LCCommonDummyElement48 {
            get {
                return this.lCCommonDummyElement48Field;
            }
            set {
                this.lCCommonDummyElement48Field = value;
            }
        }
        
        public CommonRequest_GetDeviceState LCCommonDummyElement49 {
            get {
                return this.lCCommonDummyElement49Field;
            }
            set {
                this.lCCommonDummyElement49Field = value;
            }
        }
        
        public CommonResponse_ReturnDeviceState LCCommonDummyElement50 {
            get {
                return this.lCCommonDummyElement50Field;
            }
            set {
                this.lCCommonDummyElement50Field = value;
            }
        }

        public CommonCommand_DiagnosticHolmiumTest LCCommonDummyElement51
        {
            get { return lCCommonDummyElement51Field; }
            set { lCCommonDummyElement51Field = value; }
        }

        public CommonCommand_DiagnosticLampIntensity LCCommonDummyElement52
        {
            get { return lCCommonDummyElement52Field; }
            set { lCCommonDummyElement52Field = value; }
        }

        public LCIntensityLimitType LCCommonDummyElement53
        {
            get { return lCCommonDummyElement53Field; }
            set { lCCommonDummyElement53Field = value; }
        }

        public LCHolmiumWavelengthLimitType LCCommonDummyElement54
        {
            get { return lCCommonDummyElement54Field; }
            set { lCCommonDummyElement54Field = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StopTimeParams {
        
        private StopTimeModeEnum stopTimeModeField;
        
        private double stopTimeValueField;

        private bool stopTimeValueFieldSpecified;


        public StopTimeModeEnum StopTimeMode {
            get {
                return this.stopTimeModeField;
            }
            set {
                this.stopTimeModeField = value;
            }
        }

        public double StopTimeValue {
            get {
                return this.stopTimeValueField;
            }
            set {
                this.stopTimeValueField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StopTimeValueSpecified {
            get {
                return this.stopTimeValueFieldSpecified;
            }
            set {
                this.stopTimeValueFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class LCHolmiumWavelengthLimitType {
        
        private double upperDeviationLimitField;
        
        private double lowerDeviationLimitField;

        private double certifiedWavelengthField;


        public double UpperDeviationLimit {
            get {
                return this.upperDeviationLimitField;
            }
            set {
                this.upperDeviationLimitField = value;
            }
        }
        
        public double LowerDeviationLimit {
            get {
                return this.lowerDeviationLimitField;
            }
            set {
                this.lowerDeviationLimitField = value;
            }
        }
        
        public double CertifiedWavelength {
            get {
                return this.certifiedWavelengthField;
            }
            set {
                this.certifiedWavelengthField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LCIntensityLimitType {
        
        private double lowerLimitField;
        
        private double averageLimitField;
        
        private double upperLimitField;
        
        private double rangeFloorField;

        private double rangeCeilingField;


        public double LowerLimit {
            get {
                return this.lowerLimitField;
            }
            set {
                this.lowerLimitField = value;
            }
        }
        
        public double AverageLimit {
            get {
                return this.averageLimitField;
            }
            set {
                this.averageLimitField = value;
            }
        }
        
        public double UpperLimit {
            get {
                return this.upperLimitField;
            }
            set {
                this.upperLimitField = value;
            }
        }
        
        public double RangeFloor {
            get {
                return this.rangeFloorField;
            }
            set {
                this.rangeFloorField = value;
            }
        }
        
        public double RangeCeiling {
            get {
                return this.rangeCeilingField;
            }
            set {
                this.rangeCeilingField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LCValveTagInfoType {
        
        private string idField;
        
        private string serialNumberField;
        
        private int numberOfPortsField;
        
        private int numberOfPositionsField;

        private double maximumPressureField;

        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        public int NumberOfPorts {
            get {
                return this.numberOfPortsField;
            }
            set {
                this.numberOfPortsField = value;
            }
        }
        
        public int NumberOfPositions {
            get {
                return this.numberOfPositionsField;
            }
            set {
                this.numberOfPositionsField = value;
            }
        }
        
        public double MaximumPressure {
            get {
                return this.maximumPressureField;
            }
            set {
                this.maximumPressureField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LCSelectedDeviceType))]
    public class LCDeviceType {
        
        private string moduleTypeField;
        
        private string serialNumberField;

        public string ModuleType {
            get {
                return this.moduleTypeField;
            }
            set {
                this.moduleTypeField = value;
            }
        }
        
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LCSelectedDeviceType : LCDeviceType {
        
        private bool isSelectedField;

        public bool IsSelected {
            get {
                return this.isSelectedField;
            }
            set {
                this.isSelectedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class PressureClusterPartnerType {
        
        private PressureClusterPartnerModeEnum modeField;

        private System.Collections.Generic.List<LCSelectedDeviceType> possiblePressureClusterPartnerField;

        public PressureClusterPartnerModeEnum Mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PossiblePressureClusterPartner")]
        public System.Collections.Generic.List<LCSelectedDeviceType> PossiblePressureClusterPartner {
            get {
                return this.possiblePressureClusterPartnerField;
            }
            set {
                this.possiblePressureClusterPartnerField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class SubConfigBaseType {
        
        private string serialNumberField;
        
        private string moduleDisplayTypeField;
        
        private string moduleTypeField;
        
        private string firmwareRevisionField;
        
        private System.Collections.Generic.List<DiagTraceProperty> diagTracePropertiesField;

        private string firmwareRevisionOfHostedModuleField;

        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        public string ModuleDisplayType {
            get {
                return this.moduleDisplayTypeField;
            }
            set {
                this.moduleDisplayTypeField = value;
            }
        }
        
        public string ModuleType {
            get {
                return this.moduleTypeField;
            }
            set {
                this.moduleTypeField = value;
            }
        }
        
        public string FirmwareRevision {
            get {
                return this.firmwareRevisionField;
            }
            set {
                this.firmwareRevisionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DiagTraceProperties")]
        public System.Collections.Generic.List<DiagTraceProperty> DiagTraceProperties {
            get {
                return this.diagTracePropertiesField;
            }
            set {
                this.diagTracePropertiesField = value;
            }
        }

        public string FirmwareRevisionOfHostedModule {
            get {
                return this.firmwareRevisionOfHostedModuleField;
            }
            set {
                this.firmwareRevisionOfHostedModuleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DetectorPeakwidthEntry {
        
        private int peakwidthIdField;
        
        private double peakwidthLowerLimitField;
        
        private double responseTimeField;
        
        private double samplingFrequencyField;

        private double highResSamplingFrequencyField;


        public int PeakwidthId {
            get {
                return this.peakwidthIdField;
            }
            set {
                this.peakwidthIdField = value;
            }
        }
        
        public double PeakwidthLowerLimit {
            get {
                return this.peakwidthLowerLimitField;
            }
            set {
                this.peakwidthLowerLimitField = value;
            }
        }
        
        public double ResponseTime {
            get {
                return this.responseTimeField;
            }
            set {
                this.responseTimeField = value;
            }
        }
        
        public double SamplingFrequency {
            get {
                return this.samplingFrequencyField;
            }
            set {
                this.samplingFrequencyField = value;
            }
        }
        
        public double HighResSamplingFrequency {
            get {
                return this.highResSamplingFrequencyField;
            }
            set {
                this.highResSamplingFrequencyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LCDeviceCapabilityBaseType : DeviceCapabilityBaseType {
        
        private FirmwarePlatformEnum firmwarePlatformField;
        
        private string minimumRequiredFirmwareRevisionField;

        private DeviceSeriesEnum deviceSeriesField;

        public FirmwarePlatformEnum FirmwarePlatform {
            get {
                return this.firmwarePlatformField;
            }
            set {
                this.firmwarePlatformField = value;
            }
        }
        
        public string MinimumRequiredFirmwareRevision {
            get {
                return this.minimumRequiredFirmwareRevisionField;
            }
            set {
                this.minimumRequiredFirmwareRevisionField = value;
            }
        }
        
        public DeviceSeriesEnum DeviceSeries {
            get {
                return this.deviceSeriesField;
            }
            set {
                this.deviceSeriesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LCCapabilitiesBaseType : CapabilitiesBaseType {

        private System.Collections.Generic.List<int> eMFEventsField;

        [System.Xml.Serialization.XmlElementAttribute("EMFEvents")]
        public System.Collections.Generic.List<int> EMFEvents {
            get {
                return this.eMFEventsField;
            }
            set {
                this.eMFEventsField = value;
            }
        }
    }
}
