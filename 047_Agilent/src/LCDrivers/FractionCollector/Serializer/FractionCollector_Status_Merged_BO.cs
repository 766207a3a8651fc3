using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using Agilent.LCDrivers.LCBaseBO.Serializer;
namespace Agilent.LCDrivers.FractionCollector.Serializer
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TemperatureStatusType {
        
        private double actualTemperatureField;
        
        private TemperatureControlModeStatusEnum temperatureControlModeField;
        
        private double setTemperatureField;
        
        private bool setTemperatureFieldSpecified;
        
        /// <remarks/>
        public double ActualTemperature {
            get {
                return this.actualTemperatureField;
            }
            set {
                this.actualTemperatureField = value;
            }
        }
        
        /// <remarks/>
        public TemperatureControlModeStatusEnum TemperatureControlMode {
            get {
                return this.temperatureControlModeField;
            }
            set {
                this.temperatureControlModeField = value;
            }
        }
        
        /// <remarks/>
        public double SetTemperature {
            get {
                return this.setTemperatureField;
            }
            set {
                this.setTemperatureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SetTemperatureSpecified {
            get {
                return this.setTemperatureFieldSpecified;
            }
            set {
                this.setTemperatureFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PeakDetectorStatusType {
        
        private string moduleTypeField;
        
        private string serialNumberField;
        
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
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class FractionCollectorStatus : Agilent.LCDrivers.LCBaseBO.Serializer.LCStatusBaseType {
        
        private TriggerModeEnum triggerModeField;
        
        private bool isTrayIlluminationOnField;
        
        private bool isTrayIlluminationOnFieldSpecified;
        
        private bool thermostatPowerOnField;

        private bool thermostatControlOnField;
        
        private TemperatureStatusType thermostatTemperatureField;
        
        private string currentFractionLocationField;
        
        private string nextFractionLocationField;
        
        private FractionCollectorStatusPeakDetectors peakDetectorsField;

        private bool recoveryOnField;
        
        /// <remarks/>
        public TriggerModeEnum TriggerMode {
            get {
                return this.triggerModeField;
            }
            set {
                this.triggerModeField = value;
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
        public TemperatureStatusType ThermostatTemperature {
            get {
                return this.thermostatTemperatureField;
            }
            set {
                this.thermostatTemperatureField = value;
            }
        }
        
        /// <remarks/>
        public string CurrentFractionLocation {
            get {
                return this.currentFractionLocationField;
            }
            set {
                this.currentFractionLocationField = value;
            }
        }
        
        /// <remarks/>
        public string NextFractionLocation {
            get {
                return this.nextFractionLocationField;
            }
            set {
                this.nextFractionLocationField = value;
            }
        }
        
        /// <remarks/>
        public FractionCollectorStatusPeakDetectors PeakDetectors {
            get {
                return this.peakDetectorsField;
            }
            set {
                this.peakDetectorsField = value;
            }
        }
        
        /// <remarks/>
        public bool RecoveryOn {
            get {
                return this.recoveryOnField;
            }
            set {
                this.recoveryOnField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class FractionCollectorStatusPeakDetectors {
        
        private List<PeakDetectorStatusType> peakDetectorField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PeakDetector")]
        public List<PeakDetectorStatusType> PeakDetector {
            get {
                return this.peakDetectorField;
            }
            set {
                this.peakDetectorField = value;
            }
        }
    }
}
