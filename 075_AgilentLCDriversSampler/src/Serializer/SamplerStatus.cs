namespace Agilent.LCDrivers.Sampler.Serializer {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SamplerStatus : Agilent.LCDrivers.LCBaseBO.Serializer.LCStatusBaseType {
        
        private SampleInformationType sampleInformationField;
        
        private InjectionModeStatusEnum injectionModeField;
        
        private InjectionStateEnum injectionStateField;
        
        private OverlapStateEnum overlapStateField;
        
        private PretreatmentInformationType pretreatmentInformationField;
        
        private bool thermostatPowerOnField;
        
        private bool thermostatControlOnField;
        
        private double thermostatTemperatureField;
        
        private ValvePositionEnum valvePositionField;
        
        private System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType> trayDefinitionField;
        
        private bool isTrayIlluminationOnField;
        
        private bool isTrayIlluminationOnFieldSpecified;
        
        private bool flexcubeAutoCleanRunningField;
        
        private bool flexcubeAutoCleanRunningFieldSpecified;
        
        private bool flexcubePrimeRunningField;
        
        private bool flexcubePrimeRunningFieldSpecified;
        
        private FlexcubeAutocleanStateEnum flexcubeAutocleanStateField;
        
        private bool flexcubeAutocleanStateFieldSpecified;
        
        private bool isInParkPositionField;
        
        private bool isInParkPositionFieldSpecified;
        
        private WorkingLoopEnum workingLoopField;
        
        private bool workingLoopFieldSpecified;
        
        /// <remarks/>
        public SampleInformationType SampleInformation {
            get {
                return this.sampleInformationField;
            }
            set {
                this.sampleInformationField = value;
            }
        }
        
        /// <remarks/>
        public InjectionModeStatusEnum InjectionMode {
            get {
                return this.injectionModeField;
            }
            set {
                this.injectionModeField = value;
            }
        }
        
        /// <remarks/>
        public InjectionStateEnum InjectionState {
            get {
                return this.injectionStateField;
            }
            set {
                this.injectionStateField = value;
            }
        }
        
        /// <remarks/>
        public OverlapStateEnum OverlapState {
            get {
                return this.overlapStateField;
            }
            set {
                this.overlapStateField = value;
            }
        }
        
        /// <remarks/>
        public PretreatmentInformationType PretreatmentInformation {
            get {
                return this.pretreatmentInformationField;
            }
            set {
                this.pretreatmentInformationField = value;
            }
        }
        
        /// <remarks/>
        public bool ThermostatPowerOn {
            get {
                return this.thermostatPowerOnField;
            }
            set {
                this.thermostatPowerOnField = value;
            }
        }
        
        /// <remarks/>
        public bool ThermostatControlOn {
            get {
                return this.thermostatControlOnField;
            }
            set {
                this.thermostatControlOnField = value;
            }
        }
        
        /// <remarks/>
        public double ThermostatTemperature {
            get {
                return this.thermostatTemperatureField;
            }
            set {
                this.thermostatTemperatureField = value;
            }
        }
        
        /// <remarks/>
        public ValvePositionEnum ValvePosition {
            get {
                return this.valvePositionField;
            }
            set {
                this.valvePositionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TrayDefinition")]
        public System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType> TrayDefinition {
            get {
                return this.trayDefinitionField;
            }
            set {
                this.trayDefinitionField = value;
            }
        }
        
        /// <remarks/>
        public bool IsTrayIlluminationOn {
            get {
                return this.isTrayIlluminationOnField;
            }
            set {
                this.isTrayIlluminationOnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsTrayIlluminationOnSpecified {
            get {
                return this.isTrayIlluminationOnFieldSpecified;
            }
            set {
                this.isTrayIlluminationOnFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool FlexcubeAutoCleanRunning {
            get {
                return this.flexcubeAutoCleanRunningField;
            }
            set {
                this.flexcubeAutoCleanRunningField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlexcubeAutoCleanRunningSpecified {
            get {
                return this.flexcubeAutoCleanRunningFieldSpecified;
            }
            set {
                this.flexcubeAutoCleanRunningFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool FlexcubePrimeRunning {
            get {
                return this.flexcubePrimeRunningField;
            }
            set {
                this.flexcubePrimeRunningField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlexcubePrimeRunningSpecified {
            get {
                return this.flexcubePrimeRunningFieldSpecified;
            }
            set {
                this.flexcubePrimeRunningFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public FlexcubeAutocleanStateEnum FlexcubeAutocleanState {
            get {
                return this.flexcubeAutocleanStateField;
            }
            set {
                this.flexcubeAutocleanStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlexcubeAutocleanStateSpecified {
            get {
                return this.flexcubeAutocleanStateFieldSpecified;
            }
            set {
                this.flexcubeAutocleanStateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool IsInParkPosition {
            get {
                return this.isInParkPositionField;
            }
            set {
                this.isInParkPositionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsInParkPositionSpecified {
            get {
                return this.isInParkPositionFieldSpecified;
            }
            set {
                this.isInParkPositionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public WorkingLoopEnum WorkingLoop {
            get {
                return this.workingLoopField;
            }
            set {
                this.workingLoopField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkingLoopSpecified {
            get {
                return this.workingLoopFieldSpecified;
            }
            set {
                this.workingLoopFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SampleInformationType {
        
        private string positionField;
        
        private double volumeField;
        
        /// <remarks/>
        public string Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        /// <remarks/>
        public double Volume {
            get {
                return this.volumeField;
            }
            set {
                this.volumeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PretreatmentInformationType {
        
        private InjectorProgramStateEnum stateField;
        
        private string currentCommandField;
        
        /// <remarks/>
        public InjectorProgramStateEnum State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        public string CurrentCommand {
            get {
                return this.currentCommandField;
            }
            set {
                this.currentCommandField = value;
            }
        }
    }
}
