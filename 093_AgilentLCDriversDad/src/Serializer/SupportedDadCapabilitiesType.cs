namespace Agilent.LCDrivers.Dad.Serializer {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SupportedDadCapabilitiesType {
        
        private DeviceTypeEnum deviceTypeField;
        
        private bool isExternalContactsBoardSupportedField;
        
        private bool isSpectraAcquisitionSupportedField;
        
        private PeakwidthRangeEnum peakwidthRangeField;
        
        private bool isLampTagSupportedField;
        
        private bool isCellTagSupportedField;
        
        private bool isSignalNormalizationSupportedField;
        
        private bool isTemperatureControlSupportedField;
        
        private bool isVisLampSupportedField;
        
        private int numberOfAnalogOutputChannelsField;
        
        private SlitRangeEnum slitRangeField;
        
        private bool isHighBrightnessLampSupportedField;
        
        private bool isCellTagRequiredField;
        
        private bool isExtendedCellInfoSupportedField;
        
        private bool isHolmiumTestSupportedField;
        
        public DeviceTypeEnum DeviceType {
            get {
                return this.deviceTypeField;
            }
            set {
                this.deviceTypeField = value;
            }
        }
        
        public bool IsExternalContactsBoardSupported {
            get {
                return this.isExternalContactsBoardSupportedField;
            }
            set {
                this.isExternalContactsBoardSupportedField = value;
            }
        }
        
        public bool IsSpectraAcquisitionSupported {
            get {
                return this.isSpectraAcquisitionSupportedField;
            }
            set {
                this.isSpectraAcquisitionSupportedField = value;
            }
        }
        
        public PeakwidthRangeEnum PeakwidthRange {
            get {
                return this.peakwidthRangeField;
            }
            set {
                this.peakwidthRangeField = value;
            }
        }
        
        public bool IsLampTagSupported {
            get {
                return this.isLampTagSupportedField;
            }
            set {
                this.isLampTagSupportedField = value;
            }
        }
        
        public bool IsCellTagSupported {
            get {
                return this.isCellTagSupportedField;
            }
            set {
                this.isCellTagSupportedField = value;
            }
        }
        
        public bool IsSignalNormalizationSupported {
            get {
                return this.isSignalNormalizationSupportedField;
            }
            set {
                this.isSignalNormalizationSupportedField = value;
            }
        }
        
        public bool IsTemperatureControlSupported {
            get {
                return this.isTemperatureControlSupportedField;
            }
            set {
                this.isTemperatureControlSupportedField = value;
            }
        }
        
        public bool IsVisLampSupported {
            get {
                return this.isVisLampSupportedField;
            }
            set {
                this.isVisLampSupportedField = value;
            }
        }
        
        public int NumberOfAnalogOutputChannels {
            get {
                return this.numberOfAnalogOutputChannelsField;
            }
            set {
                this.numberOfAnalogOutputChannelsField = value;
            }
        }
        
        public SlitRangeEnum SlitRange {
            get {
                return this.slitRangeField;
            }
            set {
                this.slitRangeField = value;
            }
        }
        
        public bool IsHighBrightnessLampSupported {
            get {
                return this.isHighBrightnessLampSupportedField;
            }
            set {
                this.isHighBrightnessLampSupportedField = value;
            }
        }
        
        public bool IsCellTagRequired {
            get {
                return this.isCellTagRequiredField;
            }
            set {
                this.isCellTagRequiredField = value;
            }
        }
        
        public bool IsExtendedCellInfoSupported {
            get {
                return this.isExtendedCellInfoSupportedField;
            }
            set {
                this.isExtendedCellInfoSupportedField = value;
            }
        }
        
        public bool IsHolmiumTestSupported {
            get {
                return this.isHolmiumTestSupportedField;
            }
            set {
                this.isHolmiumTestSupportedField = value;
            }
        }
    }
}
