namespace Agilent.LCDrivers.Dad.Serializer
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using Agilent.LCDrivers.LCBaseBO.Serializer;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DadDeviceCapabilityType : LCDeviceCapabilityBaseType
    {
        
        private List<Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties> spectraField;
        
        private List<Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties> spectraMonitorField;
        
        private SupportedDadCapabilitiesType supportedDadCapabilitiesField;
        
        private DadDiagnosticsType diagnosticsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Spectra")]
        public List<Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties> Spectra
        {
            get
            {
                return this.spectraField;
            }
            set
            {
                this.spectraField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpectraMonitor")]
        public List<Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties> SpectraMonitor
        {
            get
            {
                return this.spectraMonitorField;
            }
            set
            {
                this.spectraMonitorField = value;
            }
        }
        
        /// <remarks/>
        public SupportedDadCapabilitiesType SupportedDadCapabilities
        {
            get
            {
                return this.supportedDadCapabilitiesField;
            }
            set
            {
                this.supportedDadCapabilitiesField = value;
            }
        }
        
        /// <remarks/>
        public DadDiagnosticsType Diagnostics
        {
            get
            {
                return this.diagnosticsField;
            }
            set
            {
                this.diagnosticsField = value;
            }
        }
    }
}
