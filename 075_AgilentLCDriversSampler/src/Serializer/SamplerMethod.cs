namespace Agilent.LCDrivers.Sampler.Serializer {
    using System.Xml.Serialization;
 
 
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SamplerMethod : Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseType {
        
        private AuxiliaryType auxiliaryField;
        
        private InjectionType injectionField;
        
        private HighThroughputType highThroughputField;
        
        private ThermostatControlType thermostatField;
        
        private RinseValveType rinseValveField;
        
        private ValveSwitchType valveSwitchingField;
        
        private bool completeLoopFillingEnabledField;
        
        private bool completeLoopFillingEnabledFieldSpecified;
        
        private PlugModeType plugModeField;
        
        private int workingLoopField;
        
        private bool workingLoopFieldSpecified;
        
        private bool enableNSBFField;
        
        private bool enableNSBFFieldSpecified;
        
        private NSBFSettingsType nSBFSettingsField;
        
        private DualLoopRinseType dualLoopRinseField;
        
        private PlugFillingType plugFillingField;
        
        public AuxiliaryType Auxiliary {
            get {
                return this.auxiliaryField;
            }
            set {
                this.auxiliaryField = value;
            }
        }
        
        public InjectionType Injection {
            get {
                return this.injectionField;
            }
            set {
                this.injectionField = value;
            }
        }
        
        public HighThroughputType HighThroughput {
            get {
                return this.highThroughputField;
            }
            set {
                this.highThroughputField = value;
            }
        }
        
        public ThermostatControlType Thermostat {
            get {
                return this.thermostatField;
            }
            set {
                this.thermostatField = value;
            }
        }
        
        public RinseValveType RinseValve {
            get {
                return this.rinseValveField;
            }
            set {
                this.rinseValveField = value;
            }
        }
        
        public ValveSwitchType ValveSwitching {
            get {
                return this.valveSwitchingField;
            }
            set {
                this.valveSwitchingField = value;
            }
        }
        
        public bool CompleteLoopFillingEnabled {
            get {
                return this.completeLoopFillingEnabledField;
            }
            set {
                this.completeLoopFillingEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompleteLoopFillingEnabledSpecified {
            get {
                return this.completeLoopFillingEnabledFieldSpecified;
            }
            set {
                this.completeLoopFillingEnabledFieldSpecified = value;
            }
        }
        
        public PlugModeType PlugMode {
            get {
                return this.plugModeField;
            }
            set {
                this.plugModeField = value;
            }
        }
        
        public int WorkingLoop {
            get {
                return this.workingLoopField;
            }
            set {
                this.workingLoopField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkingLoopSpecified {
            get {
                return this.workingLoopFieldSpecified;
            }
            set {
                this.workingLoopFieldSpecified = value;
            }
        }
        
        public bool EnableNSBF {
            get {
                return this.enableNSBFField;
            }
            set {
                this.enableNSBFField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableNSBFSpecified {
            get {
                return this.enableNSBFFieldSpecified;
            }
            set {
                this.enableNSBFFieldSpecified = value;
            }
        }
        
        public NSBFSettingsType NSBFSettings {
            get {
                return this.nSBFSettingsField;
            }
            set {
                this.nSBFSettingsField = value;
            }
        }
        
        public DualLoopRinseType DualLoopRinse {
            get {
                return this.dualLoopRinseField;
            }
            set {
                this.dualLoopRinseField = value;
            }
        }
        
        public PlugFillingType PlugFilling {
            get {
                return this.plugFillingField;
            }
            set {
                this.plugFillingField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AuxiliaryType {
        
        private double drawSpeedField;
        
        private double ejectSpeedField;
        
        private double drawPositionOffsetField;
        
        private double waitTimeAfterDrawingField;
        
        private bool waitTimeAfterDrawingFieldSpecified;
        
        private double sampleFlushOutFactorField;
        
        private bool sampleFlushOutFactorFieldSpecified;
        
        private bool drawPositionDetectionEnabledField;
        
        private bool drawPositionDetectionEnabledFieldSpecified;
        
        public double DrawSpeed {
            get {
                return this.drawSpeedField;
            }
            set {
                this.drawSpeedField = value;
            }
        }
        
        public double EjectSpeed {
            get {
                return this.ejectSpeedField;
            }
            set {
                this.ejectSpeedField = value;
            }
        }
        
        public double DrawPositionOffset {
            get {
                return this.drawPositionOffsetField;
            }
            set {
                this.drawPositionOffsetField = value;
            }
        }
        
        public double WaitTimeAfterDrawing {
            get {
                return this.waitTimeAfterDrawingField;
            }
            set {
                this.waitTimeAfterDrawingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WaitTimeAfterDrawingSpecified {
            get {
                return this.waitTimeAfterDrawingFieldSpecified;
            }
            set {
                this.waitTimeAfterDrawingFieldSpecified = value;
            }
        }
        
        public double SampleFlushOutFactor {
            get {
                return this.sampleFlushOutFactorField;
            }
            set {
                this.sampleFlushOutFactorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SampleFlushOutFactorSpecified {
            get {
                return this.sampleFlushOutFactorFieldSpecified;
            }
            set {
                this.sampleFlushOutFactorFieldSpecified = value;
            }
        }
        
        public bool DrawPositionDetectionEnabled {
            get {
                return this.drawPositionDetectionEnabledField;
            }
            set {
                this.drawPositionDetectionEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DrawPositionDetectionEnabledSpecified {
            get {
                return this.drawPositionDetectionEnabledFieldSpecified;
            }
            set {
                this.drawPositionDetectionEnabledFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PlugFillingType {
        
        private bool plugFillingEnabledField;
        
        private double volumeField;
        
        private PlugFillingSourceEnum sourceField;
        
        private string locationField;
        
        public bool PlugFillingEnabled {
            get {
                return this.plugFillingEnabledField;
            }
            set {
                this.plugFillingEnabledField = value;
            }
        }
        
        public double Volume {
            get {
                return this.volumeField;
            }
            set {
                this.volumeField = value;
            }
        }
        
        public PlugFillingSourceEnum Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DualLoopRinseType {
        
        private double rinseDrawSpeedField;
        
        private double rinseEjectSpeedField;
        
        private double rinseVolumeField;
        
        public double RinseDrawSpeed {
            get {
                return this.rinseDrawSpeedField;
            }
            set {
                this.rinseDrawSpeedField = value;
            }
        }
        
        public double RinseEjectSpeed {
            get {
                return this.rinseEjectSpeedField;
            }
            set {
                this.rinseEjectSpeedField = value;
            }
        }
        
        public double RinseVolume {
            get {
                return this.rinseVolumeField;
            }
            set {
                this.rinseVolumeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NSBFSettingsType {
        
        private bool solvent1_DoPurgeField;
        
        private bool solvent2_DoPurgeField;
        
        private bool solvent3_DoPurgeField;
        
        private double purgeFlowField;
        
        private double purgeDurationField;
        
        public bool Solvent1_DoPurge {
            get {
                return this.solvent1_DoPurgeField;
            }
            set {
                this.solvent1_DoPurgeField = value;
            }
        }
        
        public bool Solvent2_DoPurge {
            get {
                return this.solvent2_DoPurgeField;
            }
            set {
                this.solvent2_DoPurgeField = value;
            }
        }
        
        public bool Solvent3_DoPurge {
            get {
                return this.solvent3_DoPurgeField;
            }
            set {
                this.solvent3_DoPurgeField = value;
            }
        }
        
        public double PurgeFlow {
            get {
                return this.purgeFlowField;
            }
            set {
                this.purgeFlowField = value;
            }
        }
        
        public double PurgeDuration {
            get {
                return this.purgeDurationField;
            }
            set {
                this.purgeDurationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PlugModeType {
        
        private bool plugEnabledField;
        
        private double plugvolumeField;
        
        private string plugSourceField;
        
        private string plugPositionField;
        
        public bool PlugEnabled {
            get {
                return this.plugEnabledField;
            }
            set {
                this.plugEnabledField = value;
            }
        }
        
        public double Plugvolume {
            get {
                return this.plugvolumeField;
            }
            set {
                this.plugvolumeField = value;
            }
        }
        
        public string PlugSource {
            get {
                return this.plugSourceField;
            }
            set {
                this.plugSourceField = value;
            }
        }
        
        public string PlugPosition {
            get {
                return this.plugPositionField;
            }
            set {
                this.plugPositionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ValveSwitchTimesType {
        
        private bool switchTimeEnabledField;
        
        private double switchTimeField;
        
        private bool switchTimeFieldSpecified;
        
        public bool SwitchTimeEnabled {
            get {
                return this.switchTimeEnabledField;
            }
            set {
                this.switchTimeEnabledField = value;
            }
        }
        
        public double SwitchTime {
            get {
                return this.switchTimeField;
            }
            set {
                this.switchTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SwitchTimeSpecified {
            get {
                return this.switchTimeFieldSpecified;
            }
            set {
                this.switchTimeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ValveSwitchType {
        
        private ValveSwitchTimesType valveSwitchTime1Field;
        
        private ValveSwitchTimesType valveSwitchTime2Field;
        
        private ValveSwitchTimesType valveSwitchTime3Field;
        
        private ValveSwitchTimesType valveSwitchTime4Field;
        
        private int valveMovementsField;
        
        public ValveSwitchTimesType ValveSwitchTime1 {
            get {
                return this.valveSwitchTime1Field;
            }
            set {
                this.valveSwitchTime1Field = value;
            }
        }
        
        public ValveSwitchTimesType ValveSwitchTime2 {
            get {
                return this.valveSwitchTime2Field;
            }
            set {
                this.valveSwitchTime2Field = value;
            }
        }
        
        public ValveSwitchTimesType ValveSwitchTime3 {
            get {
                return this.valveSwitchTime3Field;
            }
            set {
                this.valveSwitchTime3Field = value;
            }
        }
        
        public ValveSwitchTimesType ValveSwitchTime4 {
            get {
                return this.valveSwitchTime4Field;
            }
            set {
                this.valveSwitchTime4Field = value;
            }
        }
        
        public int ValveMovements {
            get {
                return this.valveMovementsField;
            }
            set {
                this.valveMovementsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RinseValveType {
        
        private bool injectorPurgeKitEnabledField;
        
        private double rinseDrawSpeedField;
        
        private bool rinseDrawSpeedFieldSpecified;
        
        private double rinseEjectSpeedField;
        
        private bool rinseEjectSpeedFieldSpecified;
        
        private double rinseVolumeField;
        
        private bool rinseVolumeFieldSpecified;
        
        private double rinseVolume2Field;
        
        private bool rinseVolume2FieldSpecified;

        public bool InjectorPurgeKitEnabled {
            get {
                return this.injectorPurgeKitEnabledField;
            }
            set {
                this.injectorPurgeKitEnabledField = value;
            }
        }
        
        public double RinseDrawSpeed {
            get {
                return this.rinseDrawSpeedField;
            }
            set {
                this.rinseDrawSpeedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RinseDrawSpeedSpecified {
            get {
                return this.rinseDrawSpeedFieldSpecified;
            }
            set {
                this.rinseDrawSpeedFieldSpecified = value;
            }
        }
        
        public double RinseEjectSpeed {
            get {
                return this.rinseEjectSpeedField;
            }
            set {
                this.rinseEjectSpeedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RinseEjectSpeedSpecified {
            get {
                return this.rinseEjectSpeedFieldSpecified;
            }
            set {
                this.rinseEjectSpeedFieldSpecified = value;
            }
        }
        
        public double RinseVolume {
            get {
                return this.rinseVolumeField;
            }
            set {
                this.rinseVolumeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RinseVolumeSpecified {
            get {
                return this.rinseVolumeFieldSpecified;
            }
            set {
                this.rinseVolumeFieldSpecified = value;
            }
        }
        
        public double RinseVolume2 {
            get {
                return this.rinseVolume2Field;
            }
            set {
                this.rinseVolume2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RinseVolume2Specified {
            get {
                return this.rinseVolume2FieldSpecified;
            }
            set {
                this.rinseVolume2FieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ThermostatControlType {
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum notReadyTemperatureModeField;
        
        private ThermostatControlEnum thermostatControlField;
        
        private double thermostatTemperatureField;
        
        private bool thermostatTemperatureFieldSpecified;
        
        public Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum NotReadyTemperatureMode {
            get {
                return this.notReadyTemperatureModeField;
            }
            set {
                this.notReadyTemperatureModeField = value;
            }
        }
        
        public ThermostatControlEnum ThermostatControl {
            get {
                return this.thermostatControlField;
            }
            set {
                this.thermostatControlField = value;
            }
        }
        
        public double ThermostatTemperature {
            get {
                return this.thermostatTemperatureField;
            }
            set {
                this.thermostatTemperatureField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OverlappedInjectionType {
        
        private bool overlapEnabledField;
        
        private OverlapStartModeEnum overlapStartModeField;
        
        private bool overlapStartModeFieldSpecified;
        
        private double waitTimeField;
        
        private bool waitTimeFieldSpecified;
        
        public bool OverlapEnabled {
            get {
                return this.overlapEnabledField;
            }
            set {
                this.overlapEnabledField = value;
            }
        }
        
        public OverlapStartModeEnum OverlapStartMode {
            get {
                return this.overlapStartModeField;
            }
            set {
                this.overlapStartModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OverlapStartModeSpecified {
            get {
                return this.overlapStartModeFieldSpecified;
            }
            set {
                this.overlapStartModeFieldSpecified = value;
            }
        }
        
        public double WaitTime {
            get {
                return this.waitTimeField;
            }
            set {
                this.waitTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WaitTimeSpecified {
            get {
                return this.waitTimeFieldSpecified;
            }
            set {
                this.waitTimeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HighThroughputType {
        
        private bool valveToBypassAfterInjectionEnabledField;
        
        private bool valveToBypassAfterInjectionEnabledFieldSpecified;
        
        private OverlappedInjectionType overlappedInjectionField;
        
        public bool ValveToBypassAfterInjectionEnabled {
            get {
                return this.valveToBypassAfterInjectionEnabledField;
            }
            set {
                this.valveToBypassAfterInjectionEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValveToBypassAfterInjectionEnabledSpecified {
            get {
                return this.valveToBypassAfterInjectionEnabledFieldSpecified;
            }
            set {
                this.valveToBypassAfterInjectionEnabledFieldSpecified = value;
            }
        }
        
        public OverlappedInjectionType OverlappedInjection {
            get {
                return this.overlappedInjectionField;
            }
            set {
                this.overlappedInjectionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OverfillType {
        
        private LoopFillingEnum loopFillingField;
        
        private double factorField;
        
        public LoopFillingEnum LoopFilling {
            get {
                return this.loopFillingField;
            }
            set {
                this.loopFillingField = value;
            }
        }
        
        public double Factor {
            get {
                return this.factorField;
            }
            set {
                this.factorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NeedleWashType {
        
        private string washPositionField;
        
        private NeedleWashLocationEnum needleWashLocationField;
        
        private bool needleWashLocationFieldSpecified;
        
        private double washTimeField;
        
        private bool washTimeFieldSpecified;
        
        private int washCyclesField;
        
        private bool washCyclesFieldSpecified;

        public string WashPosition {
            get {
                return this.washPositionField;
            }
            set {
                this.washPositionField = value;
            }
        }
        
        public NeedleWashLocationEnum NeedleWashLocation {
            get {
                return this.needleWashLocationField;
            }
            set {
                this.needleWashLocationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NeedleWashLocationSpecified {
            get {
                return this.needleWashLocationFieldSpecified;
            }
            set {
                this.needleWashLocationFieldSpecified = value;
            }
        }
        
        public double WashTime {
            get {
                return this.washTimeField;
            }
            set {
                this.washTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WashTimeSpecified {
            get {
                return this.washTimeFieldSpecified;
            }
            set {
                this.washTimeFieldSpecified = value;
            }
        }
        
        public int WashCycles {
            get {
                return this.washCyclesField;
            }
            set {
                this.washCyclesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WashCyclesSpecified {
            get {
                return this.washCyclesFieldSpecified;
            }
            set {
                this.washCyclesFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InjectionType {
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.InjectionModeEnum injectionModeField;
        
        private double injectionVolumeField;
        
        private NeedleWashType needleWashField;
        
        private OverfillType overfillField;
        
        public Agilent.LCDrivers.LCBaseBO.Serializer.InjectionModeEnum InjectionMode {
            get {
                return this.injectionModeField;
            }
            set {
                this.injectionModeField = value;
            }
        }
        
        public double InjectionVolume {
            get {
                return this.injectionVolumeField;
            }
            set {
                this.injectionVolumeField = value;
            }
        }
        
        public NeedleWashType NeedleWash {
            get {
                return this.needleWashField;
            }
            set {
                this.needleWashField = value;
            }
        }
        
        public OverfillType Overfill {
            get {
                return this.overfillField;
            }
            set {
                this.overfillField = value;
            }
        }
    }
}
