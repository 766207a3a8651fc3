namespace Agilent.LCDrivers.CE.Serializer {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProgramInstructionWaitType : Agilent.DriverBase.DriverBaseBO.Serializer.ProgramInstructionBaseType {
        
        private double durationField;
        
        public double Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProgramInstructionLoadOutletType : Agilent.DriverBase.DriverBaseBO.Serializer.ProgramInstructionBaseType {
        
        private VialType outletVialField;
        
        public VialType OutletVial {
            get {
                return this.outletVialField;
            }
            set {
                this.outletVialField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProgramInstructionLoadInletType : Agilent.DriverBase.DriverBaseBO.Serializer.ProgramInstructionBaseType {
        
        private VialType inletVialField;
        
        public VialType InletVial {
            get {
                return this.inletVialField;
            }
            set {
                this.inletVialField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProgramInstructionHighFlushType : Agilent.DriverBase.DriverBaseBO.Serializer.ProgramInstructionBaseType {
        
        private double durationField;
        
        private double voltageField;
        
        private double currentField;
        
        private double powerField;
        
        private double pressureField;

        private bool pressureFieldSpecified;

        private VialType inletVialField;
        
        private VialType outletVialField;
        
        private ExternalPressureModeEnum externalPressureModeField;
        
        private CEMethod_HighPressureValueModeEnum highPressureValueModeField;
        
        public double Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        public double Voltage {
            get {
                return this.voltageField;
            }
            set {
                this.voltageField = value;
            }
        }
        
        public double Current {
            get {
                return this.currentField;
            }
            set {
                this.currentField = value;
            }
        }
        
        public double Power {
            get {
                return this.powerField;
            }
            set {
                this.powerField = value;
            }
        }
        
        public double Pressure {
            get {
                return this.pressureField;
            }
            set {
                this.pressureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PressureSpecified {
            get {
                return this.pressureFieldSpecified;
            }
            set {
                this.pressureFieldSpecified = value;
            }
        }
        
        public VialType InletVial {
            get {
                return this.inletVialField;
            }
            set {
                this.inletVialField = value;
            }
        }
        
        public VialType OutletVial {
            get {
                return this.outletVialField;
            }
            set {
                this.outletVialField = value;
            }
        }
        
        public ExternalPressureModeEnum ExternalPressureMode {
            get {
                return this.externalPressureModeField;
            }
            set {
                this.externalPressureModeField = value;
            }
        }
        
        public CEMethod_HighPressureValueModeEnum HighPressureValueMode {
            get {
                return this.highPressureValueModeField;
            }
            set {
                this.highPressureValueModeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProgramInstructionFlushType : Agilent.DriverBase.DriverBaseBO.Serializer.ProgramInstructionBaseType {
        
        private double durationField;
        
        private VialType inletVialField;
        
        private VialType outletVialField;
        
        public double Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        public VialType InletVial {
            get {
                return this.inletVialField;
            }
            set {
                this.inletVialField = value;
            }
        }
        
        public VialType OutletVial {
            get {
                return this.outletVialField;
            }
            set {
                this.outletVialField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProgramInstructionApplyPressureType : Agilent.DriverBase.DriverBaseBO.Serializer.ProgramInstructionBaseType {
        
        private double durationField;
        
        private double pressureField;
        
        private VialType inletVialField;
        
        private VialType outletVialField;
        
        public double Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        public double Pressure {
            get {
                return this.pressureField;
            }
            set {
                this.pressureField = value;
            }
        }
        
        public VialType InletVial {
            get {
                return this.inletVialField;
            }
            set {
                this.inletVialField = value;
            }
        }
        
        public VialType OutletVial {
            get {
                return this.outletVialField;
            }
            set {
                this.outletVialField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProgramInstructionApplyVoltageType : Agilent.DriverBase.DriverBaseBO.Serializer.ProgramInstructionBaseType {
        
        private double durationField;
        
        private double voltageField;
        
        private double currentField;
        
        private double powerField;
        
        private VialType inletVialField;
        
        private VialType outletVialField;
        
        public double Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        public double Voltage {
            get {
                return this.voltageField;
            }
            set {
                this.voltageField = value;
            }
        }
        
        public double Current {
            get {
                return this.currentField;
            }
            set {
                this.currentField = value;
            }
        }
        
        public double Power {
            get {
                return this.powerField;
            }
            set {
                this.powerField = value;
            }
        }
        
        public VialType InletVial {
            get {
                return this.inletVialField;
            }
            set {
                this.inletVialField = value;
            }
        }
        
        public VialType OutletVial {
            get {
                return this.outletVialField;
            }
            set {
                this.outletVialField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CurrentLowerLimitAlarmType {
        
        private CurrentLowerLimitAlarmModeEnum currentLowerLimitAlarmModeField;
        
        private double currentLowerLimitValueField;

        private bool currentLowerLimitValueFieldSpecified;
        
        public CurrentLowerLimitAlarmModeEnum CurrentLowerLimitAlarmMode {
            get {
                return this.currentLowerLimitAlarmModeField;
            }
            set {
                this.currentLowerLimitAlarmModeField = value;
            }
        }
        
        public double CurrentLowerLimitValue {
            get {
                return this.currentLowerLimitValueField;
            }
            set {
                this.currentLowerLimitValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentLowerLimitValueSpecified {
            get {
                return this.currentLowerLimitValueFieldSpecified;
            }
            set {
                this.currentLowerLimitValueFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CurrentType {
        
        private double currentValueField;
        
        public double CurrentValue {
            get {
                return this.currentValueField;
            }
            set {
                this.currentValueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VoltageType {
        
        private double voltageValueField;
        
        public double VoltageValue {
            get {
                return this.voltageValueField;
            }
            set {
                this.voltageValueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PowerType {
        
        private double powerValueField;
        
        public double PowerValue {
            get {
                return this.powerValueField;
            }
            set {
                this.powerValueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PressureType {
        
        private PressureModeEnum pressureModeField;
        
        private double pressureValueField;

        private bool pressureValueFieldSpecified;

        private double pressureValueExternalField;

        private bool pressureValueExternalFieldSpecified;

        private ExternalPressureModeEnum externalPressureModeField;

        private bool externalPressureModeFieldSpecified;
        
        public PressureModeEnum PressureMode {
            get {
                return this.pressureModeField;
            }
            set {
                this.pressureModeField = value;
            }
        }
        
        public double PressureValue {
            get {
                return this.pressureValueField;
            }
            set {
                this.pressureValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PressureValueSpecified {
            get {
                return this.pressureValueFieldSpecified;
            }
            set {
                this.pressureValueFieldSpecified = value;
            }
        }
        
        public double PressureValueExternal {
            get {
                return this.pressureValueExternalField;
            }
            set {
                this.pressureValueExternalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PressureValueExternalSpecified {
            get {
                return this.pressureValueExternalFieldSpecified;
            }
            set {
                this.pressureValueExternalFieldSpecified = value;
            }
        }
        
        public ExternalPressureModeEnum ExternalPressureMode {
            get {
                return this.externalPressureModeField;
            }
            set {
                this.externalPressureModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExternalPressureModeSpecified {
            get {
                return this.externalPressureModeFieldSpecified;
            }
            set {
                this.externalPressureModeFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ChangeOutletVialType : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
        
        private VialType outletVialField;
        
        public VialType OutletVial {
            get {
                return this.outletVialField;
            }
            set {
                this.outletVialField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ChangeInletVialType : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
        
        private VialType inletVialField;
        
        public VialType InletVial {
            get {
                return this.inletVialField;
            }
            set {
                this.inletVialField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ChangeCurrentLowerLimitAlarmType : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
        
        private CurrentLowerLimitAlarmType currentLowerLimitAlarmField;
        
        public CurrentLowerLimitAlarmType CurrentLowerLimitAlarm {
            get {
                return this.currentLowerLimitAlarmField;
            }
            set {
                this.currentLowerLimitAlarmField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ChangeCurrentType : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
        
        private CurrentType currentField;
        
        public CurrentType Current {
            get {
                return this.currentField;
            }
            set {
                this.currentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ChangeVoltageType : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
        
        private VoltageType voltageField;
        
        public VoltageType Voltage {
            get {
                return this.voltageField;
            }
            set {
                this.voltageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ChangePowerType : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
        
        private PowerType powerField;
        
        public PowerType Power {
            get {
                return this.powerField;
            }
            set {
                this.powerField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ChangePressureType : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
        
        private PressureType pressureField;
        
        public PressureType Pressure {
            get {
                return this.pressureField;
            }
            set {
                this.pressureField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ChangeCassetteTemperatureType : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
        
        private CassetteTemperatureType cassetteTemperatureField;
        
        public CassetteTemperatureType CassetteTemperature {
            get {
                return this.cassetteTemperatureField;
            }
            set {
                this.cassetteTemperatureField = value;
            }
        }
    }
}
