using Agilent.LCDrivers.LCBaseBO.Serializer;
using Agilent.DriverBase.DriverBaseBO.Serializer;
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;

namespace Agilent.LCDrivers.Vwd.Serializer
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    public class VwdDiagnosticsType
    {

        private LCIntensityLimitType lampIntensityLimitsField;

        private List<LCHolmiumWavelengthLimitType> holmiumLimitsField;

        /// <remarks/>
        public LCIntensityLimitType LampIntensityLimits
        {
            get
            {
                return this.lampIntensityLimitsField;
            }
            set
            {
                this.lampIntensityLimitsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HolmiumLimits")]
        public List<LCHolmiumWavelengthLimitType> HolmiumLimits
        {
            get
            {
                return this.holmiumLimitsField;
            }
            set
            {
                this.holmiumLimitsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    public class SupportedVwdCapabilitiesType
    {

        private bool isExternalContactsBoardSupportedField;

        private List<DetectorPeakwidthEntry> peakwidthEntriesField;

        private bool isAnalogOutputSupportedField;

        private bool isOutputDataDelaySupportedField;

        private bool isOutputDataRateSupportedField;

        private bool isLampTagSupportedField;

        private bool isCellTagSupportedField;

        private bool isTemperatureControlSupportedField;

        private bool isPrepareModeSupportedField;

        /// <remarks/>
        public bool IsExternalContactsBoardSupported
        {
            get
            {
                return this.isExternalContactsBoardSupportedField;
            }
            set
            {
                this.isExternalContactsBoardSupportedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PeakwidthEntries")]
        public List<DetectorPeakwidthEntry> PeakwidthEntries
        {
            get
            {
                return this.peakwidthEntriesField;
            }
            set
            {
                this.peakwidthEntriesField = value;
            }
        }

        /// <remarks/>
        public bool IsAnalogOutputSupported
        {
            get
            {
                return this.isAnalogOutputSupportedField;
            }
            set
            {
                this.isAnalogOutputSupportedField = value;
            }
        }

        /// <remarks/>
        public bool IsOutputDataDelaySupported
        {
            get
            {
                return this.isOutputDataDelaySupportedField;
            }
            set
            {
                this.isOutputDataDelaySupportedField = value;
            }
        }

        /// <remarks/>
        public bool IsOutputDataRateSupported
        {
            get
            {
                return this.isOutputDataRateSupportedField;
            }
            set
            {
                this.isOutputDataRateSupportedField = value;
            }
        }

        /// <remarks/>
        public bool IsLampTagSupported
        {
            get
            {
                return this.isLampTagSupportedField;
            }
            set
            {
                this.isLampTagSupportedField = value;
            }
        }

        /// <remarks/>
        public bool IsCellTagSupported
        {
            get
            {
                return this.isCellTagSupportedField;
            }
            set
            {
                this.isCellTagSupportedField = value;
            }
        }

        /// <remarks/>
        public bool IsTemperatureControlSupported
        {
            get
            {
                return this.isTemperatureControlSupportedField;
            }
            set
            {
                this.isTemperatureControlSupportedField = value;
            }
        }

        /// <remarks/>
        public bool IsPrepareModeSupported
        {
            get
            {
                return this.isPrepareModeSupportedField;
            }
            set
            {
                this.isPrepareModeSupportedField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    public class VwdDeviceCapabilityType : LCDeviceCapabilityBaseType
    {

        private List<SpectrumProperties> spectraField;

        private List<SpectrumProperties> spectraMonitorField;

        private SupportedVwdCapabilitiesType supportedVwdCapabilitiesField;

        private VwdDiagnosticsType diagnosticsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Spectra")]
        public List<SpectrumProperties> Spectra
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
        public List<SpectrumProperties> SpectraMonitor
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
        public SupportedVwdCapabilitiesType SupportedVwdCapabilities
        {
            get
            {
                return this.supportedVwdCapabilitiesField;
            }
            set
            {
                this.supportedVwdCapabilitiesField = value;
            }
        }

        /// <remarks/>
        public VwdDiagnosticsType Diagnostics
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
