namespace Agilent.LCDrivers.Dad.Serializer {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DadDeviceCapabilityType : Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType {
        
        private System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties> spectraField;
        
        private System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties> spectraMonitorField;
        
        private SupportedDadCapabilitiesType supportedDadCapabilitiesField;
        
        private DadDiagnosticsType diagnosticsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Spectra")]
        public System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties> Spectra {
            get {
                return this.spectraField;
            }
            set {
                this.spectraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SpectraMonitor")]
        public System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties> SpectraMonitor {
            get {
                return this.spectraMonitorField;
            }
            set {
                this.spectraMonitorField = value;
            }
        }
        
        public SupportedDadCapabilitiesType SupportedDadCapabilities {
            get {
                return this.supportedDadCapabilitiesField;
            }
            set {
                this.supportedDadCapabilitiesField = value;
            }
        }
        
        public DadDiagnosticsType Diagnostics {
            get {
                return this.diagnosticsField;
            }
            set {
                this.diagnosticsField = value;
            }
        }
    }
}
