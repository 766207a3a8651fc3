namespace Agilent.LCDrivers.Pump.Serializer {
    using System;
    using System.ComponentModel;
    using Agilent.LCDrivers.LCBaseBO.Serializer;
    
    
    /// <summary>
    ///CFR: AfEqpA0228, AfEqpA0211
    ///Equipment (LC device) specific configuration (Pump).
    ///</summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [DesignerCategoryAttribute("code")]
    [Serializable()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    public class PumpConfig : LCConfigBaseType {
        
        private bool isExternalContactsBoardInstalledField;
        
        private bool isSealWashInstalledField;
        
        private bool isSolventSelectionValveInstalledField;
        
        private bool isFlowSensorInstalledField;
        
        private FlowSensorEnum flowSensorVersionField;
        
        private PumpConfigPressureUnit pressureUnitField;
        
        private double mixerVolumeField;
        
        private bool mixerVolumeFieldSpecified;
        
        private double filterVolumeField;
        
        private bool filterVolumeFieldSpecified;
        
        private LCDeviceType linkedSamplerField;

        private System.Collections.Generic.List<LCDeviceType> availableSamplerPartnerField;

        private FastCompositionChangeType fastCompositionChangeField;
        
        private bool isEmulationModeEnabledField;
        
        private bool isEmulationModeEnabledFieldSpecified;
        
        private InstalledMixerType installedMixerField;

        private EmulationTargetSamplerType emulationTargetSamplerField;
        
        /// <summary>
        ///CFR: AfEqpA0229
        ///If true the external contacts board for start, stop, and error-in / -out signals is installed and can be used. 
	    ///
        ///</summary>
        public bool IsExternalContactsBoardInstalled {
            get {
                return this.isExternalContactsBoardInstalledField;
            }
            set {
                this.isExternalContactsBoardInstalledField = value;
            }
        }
        
        /// <summary>
        ///CFR: AfEqpA0230
        ///If false the wash connection is not installed and the function seal wash pump is disabled
        ///</summary>
        public bool IsSealWashInstalled {
            get {
                return this.isSealWashInstalledField;
            }
            set {
                this.isSealWashInstalledField = value;
            }
        }
        
        /// <summary>
        ///CFR: AfEqpA0091
        ///If true the solvent selection valve function is possible. Otherwise, the valve is not installed and the function is disabled.
        ///</summary>
        public bool IsSolventSelectionValveInstalled {
            get {
                return this.isSolventSelectionValveInstalledField;
            }
            set {
                this.isSolventSelectionValveInstalledField = value;
            }
        }
        
        /// <summary>
        ///CFR: AfEqpA0239
        ///Flow sensor information xitem nr 1177: PFM237 (xitem nr 3690)
        ///</summary>
        public bool IsFlowSensorInstalled {
            get {
                return this.isFlowSensorInstalledField;
            }
            set {
                this.isFlowSensorInstalledField = value;
            }
        }
        
        /// <summary>
        ///FlowSensorVersion as defined in Pump state machine
        ///</summary>
        public FlowSensorEnum FlowSensorVersion {
            get {
                return this.flowSensorVersionField;
            }
            set {
                this.flowSensorVersionField = value;
            }
        }

        /// <summary>
        ///CFR: AfEqpA0254
        ///Use to display units externaly
        ///</summary>
        public PumpConfigPressureUnit PressureUnit {
            get {
                return this.pressureUnitField;
            }
            set {
                this.pressureUnitField = value;
            }
        }
        
        /// <summary>
        ///Volume of installed mixer
        ///</summary>
        public double MixerVolume {
            get {
                return this.mixerVolumeField;
            }
            set {
                this.mixerVolumeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MixerVolumeSpecified {
            get {
                return this.mixerVolumeFieldSpecified;
            }
            set {
                this.mixerVolumeFieldSpecified = value;
            }
        }
        
        /// <summary>
        ///Volume of installed filter
        ///</summary>
        public double FilterVolume {
            get {
                return this.filterVolumeField;
            }
            set {
                this.filterVolumeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FilterVolumeSpecified {
            get {
                return this.filterVolumeFieldSpecified;
            }
            set {
                this.filterVolumeFieldSpecified = value;
            }
        }
        
        /// <summary>
        ///Linked sampler 
        ///</summary>
        public LCDeviceType LinkedSampler {
            get {
                return this.linkedSamplerField;
            }
            set {
                this.linkedSamplerField = value;
            }
        }
        
        /// <summary>
        ///List of available linked sampler
        ///</summary>
        [System.Xml.Serialization.XmlElementAttribute("AvailableSamplerPartner")]
        public System.Collections.Generic.List<LCDeviceType> AvailableSamplerPartner {
            get {
                return this.availableSamplerPartnerField;
            }
            set {
                this.availableSamplerPartnerField = value;
            }
        }
        
        /// <summary>
        ///Enable or disable Fast-Composition-Change feature
        ///</summary>
        public FastCompositionChangeType FastCompositionChange{
            get {
                return this.fastCompositionChangeField;
            }
            set {
                this.fastCompositionChangeField = value;
            }
        }
        
        /// <summary>
        ///Emulation mode enabled
        ///</summary>
        public bool IsEmulationModeEnabled {
            get {
                return this.isEmulationModeEnabledField;
            }
            set {
                this.isEmulationModeEnabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsEmulationModeEnabledSpecified {
            get {
                return this.isEmulationModeEnabledFieldSpecified;
            }
            set {
                this.isEmulationModeEnabledFieldSpecified = value;
            }
        }
        
        /// <summary>
        ///Installed mixer
        ///</summary>
        public InstalledMixerType InstalledMixer {
            get {
                return this.installedMixerField;
            }
            set {
                this.installedMixerField = value;
            }
        }
        
        /// <summary>
        ///EmulationTargetSampler defined by Type, Syringe and Seat
        ///</summary>
        public EmulationTargetSamplerType EmulationTargetSampler {
            get {
                return this.emulationTargetSamplerField;
            }
            set {
                this.emulationTargetSamplerField = value;
            }
        }
    }
}
