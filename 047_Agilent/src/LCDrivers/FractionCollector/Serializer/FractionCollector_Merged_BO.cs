using System;
using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO.Serializer;
namespace Agilent.LCDrivers.FractionCollector.Serializer
{
    /// <summary>
    /// This device supports the specific hardware options of the fraction collector driver.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SupportedFractionCollectorCapabilitiesType {
        
        private bool isExternalContactsBoardSupportedField;
        
        private bool isMicroScaleSupportedField;
        
        private bool isPreparativeScaleSupportedField;
        
        private bool isAnalyticalScaleSupportedField;
        
        private TrayIlluminationSupportEnum trayIlluminationSupportField;
        
        private bool isThermostatSupportedField;
        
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
        public bool IsMicroScaleSupported {
            get {
                return this.isMicroScaleSupportedField;
            }
            set {
                this.isMicroScaleSupportedField = value;
            }
        }
        
        /// <remarks/>
        public bool IsPreparativeScaleSupported {
            get {
                return this.isPreparativeScaleSupportedField;
            }
            set {
                this.isPreparativeScaleSupportedField = value;
            }
        }
        
        /// <remarks/>
        public bool IsAnalyticalScaleSupported {
            get {
                return this.isAnalyticalScaleSupportedField;
            }
            set {
                this.isAnalyticalScaleSupportedField = value;
            }
        }
        
        /// <remarks/>
        public TrayIlluminationSupportEnum TrayIlluminationSupport {
            get {
                return this.trayIlluminationSupportField;
            }
            set {
                this.trayIlluminationSupportField = value;
            }
        }
        
        /// <remarks/>
        public bool IsThermostatSupported {
            get {
                return this.isThermostatSupportedField;
            }
            set {
                this.isThermostatSupportedField = value;
            }
        }
    }
    
    /// <remarks/>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FractionCollectorDeviceCapabilityType : Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType {
        
        private SupportedFractionCollectorCapabilitiesType supportedFractionCollectorCapabilitiesField;
        
        private FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources installedWellplatesResourcesField;
        
        private System.Collections.Generic.List<PeakDetectorCapabilityType> supportedPeakDetectorsField;
        
        /// <remarks/>
        public SupportedFractionCollectorCapabilitiesType SupportedFractionCollectorCapabilities {
            get {
                return this.supportedFractionCollectorCapabilitiesField;
            }
            set {
                this.supportedFractionCollectorCapabilitiesField = value;
            }
        }
        
        /// <remarks/>
        public FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources InstalledWellplatesResources {
            get {
                return this.installedWellplatesResourcesField;
            }
            set {
                this.installedWellplatesResourcesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SupportedPeakDetectors")]
        public System.Collections.Generic.List<PeakDetectorCapabilityType> SupportedPeakDetectors {
            get {
                return this.supportedPeakDetectorsField;
            }
            set {
                this.supportedPeakDetectorsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources {
        
        private string installedWellplatesDriverItemsField;
        
        /// <remarks/>
        public string InstalledWellplatesDriverItems {
            get {
                return this.installedWellplatesDriverItemsField;
            }
            set {
                this.installedWellplatesDriverItemsField = value;
            }
        }
    }
}
