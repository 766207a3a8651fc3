namespace Agilent.LCDrivers.Sampler.Serializer
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategory("code")]
    public class SamplerPretreatment : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentBaseType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class InjectionType
    {

        private Agilent.LCDrivers.LCBaseBO.Serializer.InjectionModeEnum injectionModeField;

        private double injectionVolumeField;

        private NeedleWashType needleWashField;

        public Agilent.LCDrivers.LCBaseBO.Serializer.InjectionModeEnum InjectionMode
        {
            get
            {
                return this.injectionModeField;
            }
            set
            {
                this.injectionModeField = value;
            }
        }

        public double InjectionVolume
        {
            get
            {
                return this.injectionVolumeField;
            }
            set
            {
                this.injectionVolumeField = value;
            }
        }

        public NeedleWashType NeedleWash
        {
            get
            {
                return this.needleWashField;
            }
            set
            {
                this.needleWashField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class NeedleWashType
    {

        private string washPositionField;

        private NeedleWashLocationEnum needleWashLocationField;

        private bool needleWashLocationFieldSpecified;

        private double washTimeField;

        private bool washTimeFieldSpecified;

        private int washCyclesField;

        private bool washCyclesFieldSpecified;

        public string WashPosition
        {
            get
            {
                return this.washPositionField;
            }
            set
            {
                this.washPositionField = value;
            }
        }

        public NeedleWashLocationEnum NeedleWashLocation
        {
            get
            {
                return this.needleWashLocationField;
            }
            set
            {
                this.needleWashLocationField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NeedleWashLocationSpecified
        {
            get
            {
                return this.needleWashLocationFieldSpecified;
            }
            set
            {
                this.needleWashLocationFieldSpecified = value;
            }
        }

        public double WashTime
        {
            get
            {
                return this.washTimeField;
            }
            set
            {
                this.washTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WashTimeSpecified
        {
            get
            {
                return this.washTimeFieldSpecified;
            }
            set
            {
                this.washTimeFieldSpecified = value;
            }
        }

        public int WashCycles
        {
            get
            {
                return this.washCyclesField;
            }
            set
            {
                this.washCyclesField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WashCyclesSpecified
        {
            get
            {
                return this.washCyclesFieldSpecified;
            }
            set
            {
                this.washCyclesFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class HighThroughputType
    {

        private bool valveToBypassAfterInjectionEnabledField;

        private bool valveToBypassAfterInjectionEnabledFieldSpecified;

        private OverlappedInjectionType overlappedInjectionField;

        public bool ValveToBypassAfterInjectionEnabled
        {
            get
            {
                return this.valveToBypassAfterInjectionEnabledField;
            }
            set
            {
                this.valveToBypassAfterInjectionEnabledField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValveToBypassAfterInjectionEnabledSpecified
        {
            get
            {
                return this.valveToBypassAfterInjectionEnabledFieldSpecified;
            }
            set
            {
                this.valveToBypassAfterInjectionEnabledFieldSpecified = value;
            }
        }

        public OverlappedInjectionType OverlappedInjection
        {
            get
            {
                return this.overlappedInjectionField;
            }
            set
            {
                this.overlappedInjectionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class OverlappedInjectionType
    {

        private bool overlapEnabledField;

        private OverlapStartModeEnum overlapStartModeField;

        private bool overlapStartModeFieldSpecified;

        private double waitTimeField;

        private bool waitTimeFieldSpecified;

        public bool OverlapEnabled
        {
            get
            {
                return this.overlapEnabledField;
            }
            set
            {
                this.overlapEnabledField = value;
            }
        }

        public OverlapStartModeEnum OverlapStartMode
        {
            get
            {
                return this.overlapStartModeField;
            }
            set
            {
                this.overlapStartModeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OverlapStartModeSpecified
        {
            get
            {
                return this.overlapStartModeFieldSpecified;
            }
            set
            {
                this.overlapStartModeFieldSpecified = value;
            }
        }

        public double WaitTime
        {
            get
            {
                return this.waitTimeField;
            }
            set
            {
                this.waitTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WaitTimeSpecified
        {
            get
            {
                return this.waitTimeFieldSpecified;
            }
            set
            {
                this.waitTimeFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class ThermostatControlType
    {

        private Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum notReadyTemperatureModeField;

        private ThermostatControlEnum thermostatControlField;

        private double thermostatTemperatureField;

        private bool thermostatTemperatureFieldSpecified;

        public Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum NotReadyTemperatureMode
        {
            get
            {
                return this.notReadyTemperatureModeField;
            }
            set
            {
                this.notReadyTemperatureModeField = value;
            }
        }

        public ThermostatControlEnum ThermostatControl
        {
            get
            {
                return this.thermostatControlField;
            }
            set
            {
                this.thermostatControlField = value;
            }
        }

        public double ThermostatTemperature
        {
            get
            {
                return this.thermostatTemperatureField;
            }
            set
            {
                this.thermostatTemperatureField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThermostatTemperatureSpecified
        {
            get
            {
                return this.thermostatTemperatureFieldSpecified;
            }
            set
            {
                this.thermostatTemperatureFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class RinseValveType
    {

        private bool injectorPurgeKitEnabledField;

        private double rinseDrawSpeedField;

        private bool rinseDrawSpeedFieldSpecified;

        private double rinseEjectSpeedField;

        private bool rinseEjectSpeedFieldSpecified;

        private double rinseVolumeField;

        private bool rinseVolumeFieldSpecified;

        private double rinseVolume2Field;

        private bool rinseVolume2FieldSpecified;

        public bool InjectorPurgeKitEnabled
        {
            get
            {
                return this.injectorPurgeKitEnabledField;
            }
            set
            {
                this.injectorPurgeKitEnabledField = value;
            }
        }

        public double RinseDrawSpeed
        {
            get
            {
                return this.rinseDrawSpeedField;
            }
            set
            {
                this.rinseDrawSpeedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RinseDrawSpeedSpecified
        {
            get
            {
                return this.rinseDrawSpeedFieldSpecified;
            }
            set
            {
                this.rinseDrawSpeedFieldSpecified = value;
            }
        }

        public double RinseEjectSpeed
        {
            get
            {
                return this.rinseEjectSpeedField;
            }
            set
            {
                this.rinseEjectSpeedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RinseEjectSpeedSpecified
        {
            get
            {
                return this.rinseEjectSpeedFieldSpecified;
            }
            set
            {
                this.rinseEjectSpeedFieldSpecified = value;
            }
        }

        public double RinseVolume
        {
            get
            {
                return this.rinseVolumeField;
            }
            set
            {
                this.rinseVolumeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RinseVolumeSpecified
        {
            get
            {
                return this.rinseVolumeFieldSpecified;
            }
            set
            {
                this.rinseVolumeFieldSpecified = value;
            }
        }

        public double RinseVolume2
        {
            get
            {
                return this.rinseVolume2Field;
            }
            set
            {
                this.rinseVolume2Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RinseVolume2Specified
        {
            get
            {
                return this.rinseVolume2FieldSpecified;
            }
            set
            {
                this.rinseVolume2FieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class ValveSwitchType
    {

        private ValveSwitchTimesType valveSwitchTime1Field;

        private ValveSwitchTimesType valveSwitchTime2Field;

        private ValveSwitchTimesType valveSwitchTime3Field;

        private ValveSwitchTimesType valveSwitchTime4Field;

        private int valveMovementsField;

        public ValveSwitchTimesType ValveSwitchTime1
        {
            get
            {
                return this.valveSwitchTime1Field;
            }
            set
            {
                this.valveSwitchTime1Field = value;
            }
        }

        public ValveSwitchTimesType ValveSwitchTime2
        {
            get
            {
                return this.valveSwitchTime2Field;
            }
            set
            {
                this.valveSwitchTime2Field = value;
            }
        }

        public ValveSwitchTimesType ValveSwitchTime3
        {
            get
            {
                return this.valveSwitchTime3Field;
            }
            set
            {
                this.valveSwitchTime3Field = value;
            }
        }

        public ValveSwitchTimesType ValveSwitchTime4
        {
            get
            {
                return this.valveSwitchTime4Field;
            }
            set
            {
                this.valveSwitchTime4Field = value;
            }
        }

        public int ValveMovements
        {
            get
            {
                return this.valveMovementsField;
            }
            set
            {
                this.valveMovementsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class ValveSwitchTimesType
    {

        private bool switchTimeEnabledField;

        private double switchTimeField;

        private bool switchTimeFieldSpecified;

        public bool SwitchTimeEnabled
        {
            get
            {
                return this.switchTimeEnabledField;
            }
            set
            {
                this.switchTimeEnabledField = value;
            }
        }

        public double SwitchTime
        {
            get
            {
                return this.switchTimeField;
            }
            set
            {
                this.switchTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SwitchTimeSpecified
        {
            get
            {
                return this.switchTimeFieldSpecified;
            }
            set
            {
                this.switchTimeFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class PlugModeType
    {

        private bool plugEnabledField;

        private double plugvolumeField;

        private string plugSourceField;

        private string plugPositionField;

        public bool PlugEnabled
        {
            get
            {
                return this.plugEnabledField;
            }
            set
            {
                this.plugEnabledField = value;
            }
        }

        public double Plugvolume
        {
            get
            {
                return this.plugvolumeField;
            }
            set
            {
                this.plugvolumeField = value;
            }
        }

        public string PlugSource
        {
            get
            {
                return this.plugSourceField;
            }
            set
            {
                this.plugSourceField = value;
            }
        }

        public string PlugPosition
        {
            get
            {
                return this.plugPositionField;
            }
            set
            {
                this.plugPositionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class InstructionOutput : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType
    {

        private int outputValueField;

        public int OutputValue
        {
            get
            {
                return this.outputValueField;
            }
            set
            {
                this.outputValueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class InstructionExtContacts : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType
    {

        private int contactField;

        private Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum contactModeField;

        public int Contact
        {
            get
            {
                return this.contactField;
            }
            set
            {
                this.contactField = value;
            }
        }

        public Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum ContactMode
        {
            get
            {
                return this.contactModeField;
            }
            set
            {
                this.contactModeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class InstructionMove : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType
    {

        private Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType fromVialField;

        private Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType toVialField;

        public Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType FromVial
        {
            get
            {
                return this.fromVialField;
            }
            set
            {
                this.fromVialField = value;
            }
        }

        public Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType ToVial
        {
            get
            {
                return this.toVialField;
            }
            set
            {
                this.toVialField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class InstructionComment : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType
    {

        private string commentField;

        public string Comment
        {
            get
            {
                return this.commentField;
            }
            set
            {
                this.commentField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class InstructionRepeatEnd : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class InstructionRepeat : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType
    {

        private int repetitionsField;

        public int Repetitions
        {
            get
            {
                return this.repetitionsField;
            }
            set
            {
                this.repetitionsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class InstructionWaitFor : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType
    {

        private RemoteLineEnum lineField;

        private bool levelField;

        private double timeoutField;

        public RemoteLineEnum Line
        {
            get
            {
                return this.lineField;
            }
            set
            {
                this.lineField = value;
            }
        }

        public bool Level
        {
            get
            {
                return this.levelField;
            }
            set
            {
                this.levelField = value;
            }
        }

        public double Timeout
        {
            get
            {
                return this.timeoutField;
            }
            set
            {
                this.timeoutField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class InstructionRemote : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType
    {

        private RemoteLineEnum lineField;

        private int durationField;

        private bool levelField;

        public RemoteLineEnum Line
        {
            get
            {
                return this.lineField;
            }
            set
            {
                this.lineField = value;
            }
        }

        public int Duration
        {
            get
            {
                return this.durationField;
            }
            set
            {
                this.durationField = value;
            }
        }

        public bool Level
        {
            get
            {
                return this.levelField;
            }
            set
            {
                this.levelField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class InstructionWash : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType
    {

        private int cyclesField;

        private bool cyclesFieldSpecified;

        private double timeField;

        private bool timeFieldSpecified;

        private WashSourceEnum washSourceField;

        private bool washSourceFieldSpecified;

        private SamplerPositionType samplerPositionField;

        private Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType vialPlusField;

        private Agilent.LCDrivers.LCBaseBO.Serializer.XYLocationType trayPlusField;

        private OffsetType offsetField;

        private int strokeField;

        private bool strokeFieldSpecified;

        public int Cycles
        {
            get
            {
                return this.cyclesField;
            }
            set
            {
                this.cyclesField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CyclesSpecified
        {
            get
            {
                return this.cyclesFieldSpecified;
            }
            set
            {
                this.cyclesFieldSpecified = value;
            }
        }

        public double Time
        {
            get
            {
                return this.timeField;
            }
            set
            {
                this.timeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeSpecified
        {
            get
            {
                return this.timeFieldSpecified;
            }
            set
            {
                this.timeFieldSpecified = value;
            }
        }

        public WashSourceEnum WashSource
        {
            get
            {
                return this.washSourceField;
            }
            set
            {
                this.washSourceField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WashSourceSpecified
        {
            get
            {
                return this.washSourceFieldSpecified;
            }
            set
            {
                this.washSourceFieldSpecified = value;
            }
        }

        public SamplerPositionType SamplerPosition
        {
            get
            {
                return this.samplerPositionField;
            }
            set
            {
                this.samplerPositionField = value;
            }
        }

        public Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType VialPlus
        {
            get
            {
                return this.vialPlusField;
            }
            set
            {
                this.vialPlusField = value;
            }
        }

        public Agilent.LCDrivers.LCBaseBO.Serializer.XYLocationType TrayPlus
        {
            get
            {
                return this.trayPlusField;
            }
            set
            {
                this.trayPlusField = value;
            }
        }

        public OffsetType Offset
        {
            get
            {
                return this.offsetField;
            }
            set
            {
                this.offsetField = value;
            }
        }

        public int Stroke
        {
            get
            {
                return this.strokeField;
            }
            set
            {
                this.strokeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StrokeSpecified
        {
            get
            {
                return this.strokeFieldSpecified;
            }
            set
            {
                this.strokeFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class OffsetType
    {

        private OffsetEnum offsetModeField;

        private double offsetValueField;

        private bool offsetValueFieldSpecified;

        public OffsetEnum OffsetMode
        {
            get
            {
                return this.offsetModeField;
            }
            set
            {
                this.offsetModeField = value;
            }
        }

        public double OffsetValue
        {
            get
            {
                return this.offsetValueField;
            }
            set
            {
                this.offsetValueField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OffsetValueSpecified
        {
            get
            {
                return this.offsetValueFieldSpecified;
            }
            set
            {
                this.offsetValueFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class SamplerPositionType
    {

        private string locationStringField;

        public string LocationString
        {
            get
            {
                return this.locationStringField;
            }
            set
            {
                this.locationStringField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class SpeedType
    {

        private SpeedModeEnum speedModeField;

        private double speedValueField;

        private bool speedValueFieldSpecified;

        public SpeedModeEnum SpeedMode
        {
            get
            {
                return this.speedModeField;
            }
            set
            {
                this.speedModeField = value;
            }
        }

        public double SpeedValue
        {
            get
            {
                return this.speedValueField;
            }
            set
            {
                this.speedValueField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpeedValueSpecified
        {
            get
            {
                return this.speedValueFieldSpecified;
            }
            set
            {
                this.speedValueFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class VolumeType
    {

        private VolumeModeEnum volumeModeField;

        private double volumeValueField;

        private bool volumeValueFieldSpecified;

        public VolumeModeEnum VolumeMode
        {
            get
            {
                return this.volumeModeField;
            }
            set
            {
                this.volumeModeField = value;
            }
        }

        public double VolumeValue
        {
            get
            {
                return this.volumeValueField;
            }
            set
            {
                this.volumeValueField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VolumeValueSpecified
        {
            get
            {
                return this.volumeValueFieldSpecified;
            }
            set
            {
                this.volumeValueFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class InstructionNeedle : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType
    {

        private NeedleFuncEnum needleFuncField;

        private SourceEnum sourceField;

        private SamplerPositionType samplerPositionField;

        private Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType vialPlusField;

        private Agilent.LCDrivers.LCBaseBO.Serializer.XYLocationType trayPlusField;

        private OffsetType offsetField;

        public NeedleFuncEnum NeedleFunc
        {
            get
            {
                return this.needleFuncField;
            }
            set
            {
                this.needleFuncField = value;
            }
        }

        public SourceEnum Source
        {
            get
            {
                return this.sourceField;
            }
            set
            {
                this.sourceField = value;
            }
        }

        public SamplerPositionType SamplerPosition
        {
            get
            {
                return this.samplerPositionField;
            }
            set
            {
                this.samplerPositionField = value;
            }
        }

        public Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType VialPlus
        {
            get
            {
                return this.vialPlusField;
            }
            set
            {
                this.vialPlusField = value;
            }
        }

        public Agilent.LCDrivers.LCBaseBO.Serializer.XYLocationType TrayPlus
        {
            get
            {
                return this.trayPlusField;
            }
            set
            {
                this.trayPlusField = value;
            }
        }

        public OffsetType Offset
        {
            get
            {
                return this.offsetField;
            }
            set
            {
                this.offsetField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class InstructionValve : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType
    {

        private ValveFuncEnum valveFuncField;

        private SourceEnum sourceField;

        private SamplerPositionType samplerPositionField;

        private Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType vialPlusField;

        private Agilent.LCDrivers.LCBaseBO.Serializer.XYLocationType trayPlusField;

        private OffsetType offsetField;

        private double timeField;

        public ValveFuncEnum ValveFunc
        {
            get
            {
                return this.valveFuncField;
            }
            set
            {
                this.valveFuncField = value;
            }
        }

        public SourceEnum Source
        {
            get
            {
                return this.sourceField;
            }
            set
            {
                this.sourceField = value;
            }
        }

        public SamplerPositionType SamplerPosition
        {
            get
            {
                return this.samplerPositionField;
            }
            set
            {
                this.samplerPositionField = value;
            }
        }

        public Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType VialPlus
        {
            get
            {
                return this.vialPlusField;
            }
            set
            {
                this.vialPlusField = value;
            }
        }

        public Agilent.LCDrivers.LCBaseBO.Serializer.XYLocationType TrayPlus
        {
            get
            {
                return this.trayPlusField;
            }
            set
            {
                this.trayPlusField = value;
            }
        }

        public OffsetType Offset
        {
            get
            {
                return this.offsetField;
            }
            set
            {
                this.offsetField = value;
            }
        }

        public double Time
        {
            get
            {
                return this.timeField;
            }
            set
            {
                this.timeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class InstructionInject : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    public class InstructionWait : Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType
    {

        private double waitTimeField;

        public double WaitTime
        {
            get
            {
                return this.waitTimeField;
            }
            set
            {
                this.waitTimeField = value;
            }
        }
    }
}
