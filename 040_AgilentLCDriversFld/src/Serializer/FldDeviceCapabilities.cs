namespace Agilent.LCDrivers.Fld.Serializer {
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SupportedFldCapabilitiesType {
        
        private bool isExternalContactsBoardSupportedField;
        
        private FWAcquisitionModeCommand fWAcquisitionModeCommandField;
        
        private System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.DetectorPeakwidthEntry> peakwidthEntriesField;
        
        /// <remarks/>
        public bool IsExternalContactsBoardSupported {
            get {
                return this.isExternalContactsBoardSupportedField;
            }
            set {
                this.isExternalContactsBoardSupportedField = value;
            }
        }
        
        /// <remarks/>
        public FWAcquisitionModeCommand FWAcquisitionModeCommand {
            get {
                return this.fWAcquisitionModeCommandField;
            }
            set {
                this.fWAcquisitionModeCommandField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PeakwidthEntries")]
        public System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.DetectorPeakwidthEntry> PeakwidthEntries {
            get {
                return this.peakwidthEntriesField;
            }
            set {
                this.peakwidthEntriesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FldDeviceCapabilityType : Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType {
        
        private System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties> spectraField;

        private System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties> spectraMonitorField;
        
        private SupportedFldCapabilitiesType supportedFldCapabilitiesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Spectra")]
        public System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties> Spectra {
            get {
                return this.spectraField;
            }
            set {
                this.spectraField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpectraMonitor")]
        public System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties> SpectraMonitor {
            get {
                return this.spectraMonitorField;
            }
            set {
                this.spectraMonitorField = value;
            }
        }
        
        /// <remarks/>
        public SupportedFldCapabilitiesType SupportedFldCapabilities {
            get {
                return this.supportedFldCapabilitiesField;
            }
            set {
                this.supportedFldCapabilitiesField = value;
            }
        }
    }
}
