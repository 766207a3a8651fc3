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
    public class FractionTriggerModeType {
        
        private FractionTriggerModeEnum modeField;
        
        private double maximumPeakDurationField;
        
        private bool maximumPeakDurationFieldSpecified;
        
        private int numberOfFractionsField;
        
        private bool numberOfFractionsFieldSpecified;
        
        private double timeslicesField;
        
        private bool timeslicesFieldSpecified;
        
        /// <remarks/>
        public FractionTriggerModeEnum Mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        /// <remarks/>
        public double MaximumPeakDuration {
            get {
                return this.maximumPeakDurationField;
            }
            set {
                this.maximumPeakDurationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumPeakDurationSpecified {
            get {
                return this.maximumPeakDurationFieldSpecified;
            }
            set {
                this.maximumPeakDurationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int NumberOfFractions {
            get {
                return this.numberOfFractionsField;
            }
            set {
                this.numberOfFractionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfFractionsSpecified {
            get {
                return this.numberOfFractionsFieldSpecified;
            }
            set {
                this.numberOfFractionsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double Timeslices {
            get {
                return this.timeslicesField;
            }
            set {
                this.timeslicesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeslicesSpecified {
            get {
                return this.timeslicesFieldSpecified;
            }
            set {
                this.timeslicesFieldSpecified = value;
            }
        }

    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ThermostatControlType {
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum notReadyTemperatureModeField;
        
        private ThermostatControlEnum thermostatControlField;
        
        private double thermostatTemperatureField;
        
        private bool thermostatTemperatureFieldSpecified;
        
        /// <remarks/>
        public Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum NotReadyTemperatureMode {
            get {
                return this.notReadyTemperatureModeField;
            }
            set {
                this.notReadyTemperatureModeField = value;
            }
        }

        /// <remarks/>
        public ThermostatControlEnum ThermostatControl {
            get {
                return this.thermostatControlField;
            }
            set {
                this.thermostatControlField = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThermostatTemperatureSpecified {
            get {
                return this.thermostatTemperatureFieldSpecified;
            }
            set {
                this.thermostatTemperatureFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PeakDetectorMethodType {
        
        private DetectorMethodTypeEnum detectorTypeField;
        
        private int detectorOrdinalField;
        
        private PeakDetectionModeEnum modeField;
        
        private double upSlopeField;
        
        private double downSlopeField;
        
        private double thresholdField;
        
        private double upperThresholdField;
        
        /// <remarks/>
        public DetectorMethodTypeEnum DetectorType {
            get {
                return this.detectorTypeField;
            }
            set {
                this.detectorTypeField = value;
            }
        }

        /// <remarks/>
        public int DetectorOrdinal {
            get {
                return this.detectorOrdinalField;
            }
            set {
                this.detectorOrdinalField = value;
            }
        }
        
        /// <remarks/>
        public PeakDetectionModeEnum Mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        /// <remarks/>
        public double UpSlope {
            get {
                return this.upSlopeField;
            }
            set {
                this.upSlopeField = value;
            }
        }
        
        /// <remarks/>
        public double DownSlope {
            get {
                return this.downSlopeField;
            }
            set {
                this.downSlopeField = value;
            }
        }
        
        /// <remarks/>
        public double Threshold {
            get {
                return this.thresholdField;
            }
            set {
                this.thresholdField = value;
            }
        }
        
        /// <remarks/>
        public double UpperThreshold {
            get {
                return this.upperThresholdField;
            }
            set {
                this.upperThresholdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FillVolumeType {
        
        private FillVolumeEnum modeField;
        
        private double maximumFillVolumeField;
        
        private bool maximumFillVolumeFieldSpecified;
        
        /// <remarks/>
        public FillVolumeEnum Mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        /// <remarks/>
        public double MaximumFillVolume {
            get {
                return this.maximumFillVolumeField;
            }
            set {
                this.maximumFillVolumeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumFillVolumeSpecified {
            get {
                return this.maximumFillVolumeFieldSpecified;
            }
            set {
                this.maximumFillVolumeFieldSpecified = value;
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
    public class FractionCollectorMethod : Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseType {
        
        private bool useMassBasedFractionCollectionField;
        
        private bool useMassBasedFractionCollectionFieldSpecified;
        
        private bool rinseNeedleAtStartOfCollectionField;
        
        private bool rinseNeedleAtStartOfCollectionFieldSpecified;
        
        private bool rinseNeedleBetweenCollectionField;
        
        private bool rinseNeedleBetweenCollectionFieldSpecified;
        
        private FractionTriggerModeType fractionTriggerModeField;
        
        private FillVolumeType fillVolumeField;
        
        private PeakDetectorModeEnum peakDetectorModeField;
        
        private bool recoveryOnTheTrackField;
        
        private bool recoveryOnTheTrackFieldSpecified;
        
        private double contactControlAdjustmentField;
        
        private bool contactControlAdjustmentFieldSpecified;
        
        private FractionCollectorMethodPeakDetectors peakDetectorsField;
        
        private ThermostatControlType thermostatField;
        
        /// <remarks/>
        public bool UseMassBasedFractionCollection {
            get {
                return this.useMassBasedFractionCollectionField;
            }
            set {
                this.useMassBasedFractionCollectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UseMassBasedFractionCollectionSpecified {
            get {
                return this.useMassBasedFractionCollectionFieldSpecified;
            }
            set {
                this.useMassBasedFractionCollectionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool RinseNeedleAtStartOfCollection {
            get {
                return this.rinseNeedleAtStartOfCollectionField;
            }
            set {
                this.rinseNeedleAtStartOfCollectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RinseNeedleAtStartOfCollectionSpecified {
            get {
                return this.rinseNeedleAtStartOfCollectionFieldSpecified;
            }
            set {
                this.rinseNeedleAtStartOfCollectionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool RinseNeedleBetweenCollection {
            get {
                return this.rinseNeedleBetweenCollectionField;
            }
            set {
                this.rinseNeedleBetweenCollectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RinseNeedleBetweenCollectionSpecified {
            get {
                return this.rinseNeedleBetweenCollectionFieldSpecified;
            }
            set {
                this.rinseNeedleBetweenCollectionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public FractionTriggerModeType FractionTriggerMode {
            get {
                return this.fractionTriggerModeField;
            }
            set {
                this.fractionTriggerModeField = value;
            }
        }
        
        /// <remarks/>
        public FillVolumeType FillVolume {
            get {
                return this.fillVolumeField;
            }
            set {
                this.fillVolumeField = value;
            }
        }
        
        /// <remarks/>
        public PeakDetectorModeEnum PeakDetectorMode {
            get {
                return this.peakDetectorModeField;
            }
            set {
                this.peakDetectorModeField = value;
            }
        }
        
        /// <remarks/>
        public bool RecoveryOnTheTrack {
            get {
                return this.recoveryOnTheTrackField;
            }
            set {
                this.recoveryOnTheTrackField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RecoveryOnTheTrackSpecified {
            get {
                return this.recoveryOnTheTrackFieldSpecified;
            }
            set {
                this.recoveryOnTheTrackFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double ContactControlAdjustment {
            get {
                return this.contactControlAdjustmentField;
            }
            set {
                this.contactControlAdjustmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContactControlAdjustmentSpecified {
            get {
                return this.contactControlAdjustmentFieldSpecified;
            }
            set {
                this.contactControlAdjustmentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public FractionCollectorMethodPeakDetectors PeakDetectors {
            get {
                return this.peakDetectorsField;
            }
            set {
                this.peakDetectorsField = value;
            }
        }
        
        /// <remarks/>
        public ThermostatControlType Thermostat {
            get {
                return this.thermostatField;
            }
            set {
                this.thermostatField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ChangeTriggerMode : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
        
        private MethodTriggerModeEnum modeField;
        
        private double maximumPeakDurationField;
        
        private bool maximumPeakDurationFieldSpecified;
        
        private int numberOfFractionsField;
        
        private bool numberOfFractionsFieldSpecified;
        
        private double timeslicesField;
        
        private bool timeslicesFieldSpecified;
        
        /// <remarks/>
        public MethodTriggerModeEnum Mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        /// <remarks/>
        public double MaximumPeakDuration {
            get {
                return this.maximumPeakDurationField;
            }
            set {
                this.maximumPeakDurationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumPeakDurationSpecified {
            get {
                return this.maximumPeakDurationFieldSpecified;
            }
            set {
                this.maximumPeakDurationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int NumberOfFractions {
            get {
                return this.numberOfFractionsField;
            }
            set {
                this.numberOfFractionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfFractionsSpecified {
            get {
                return this.numberOfFractionsFieldSpecified;
            }
            set {
                this.numberOfFractionsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double Timeslices {
            get {
                return this.timeslicesField;
            }
            set {
                this.timeslicesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeslicesSpecified {
            get {
                return this.timeslicesFieldSpecified;
            }
            set {
                this.timeslicesFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ChangeContactControlAdjustment : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
        
        private double contactControlAdjustmentField;
        
        /// <remarks/>
        public double ContactControlAdjustment {
            get {
                return this.contactControlAdjustmentField;
            }
            set {
                this.contactControlAdjustmentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class FractionCollectorMethodPeakDetectors {
        
        private List<PeakDetectorMethodType> peakDetectorField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PeakDetector")]
        public List<PeakDetectorMethodType> PeakDetector {
            get {
                return this.peakDetectorField;
            }
            set {
                this.peakDetectorField = value;
            }
        }
    }
}
