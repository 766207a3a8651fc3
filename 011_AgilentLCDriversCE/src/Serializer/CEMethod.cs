namespace Agilent.LCDrivers.CE.Serializer {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class CEMethod : Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseType {
        
        private double liftOffsetField;

        private CassetteTemperatureType cassetteTemperatureField;

        private PressureType pressureField;

        private VialType inletVialField;

        private VialType outletVialField;

        private ReplenishExecutionModeEnum replenishExecutionModeField;

        private bool useElectricField;

        private PowerType powerField;

        private VoltageType voltageField;

        private CurrentType currentField;

        private CurrentLowerLimitAlarmType currentLowerLimitAlarmField;

        private Agilent.DriverBase.DriverBaseBO.Serializer.ProgramType replenishProgramField;

        private Agilent.DriverBase.DriverBaseBO.Serializer.ProgramType preconditioningProgramField;

        private Agilent.DriverBase.DriverBaseBO.Serializer.ProgramType injectionProgramField;

        private Agilent.DriverBase.DriverBaseBO.Serializer.ProgramType postconditioningProgramField;

        public double @LiftOffset {
            get {
                return this.liftOffsetField;
            }
            set {
                this.liftOffsetField = value;
            }
        }

        public CassetteTemperatureType @CassetteTemperature {
            get {
                return this.cassetteTemperatureField;
            }
            set {
                this.cassetteTemperatureField = value;
            }
        }

        public PressureType @Pressure {
            get {
                return this.pressureField;
            }
            set {
                this.pressureField = value;
            }
        }

        public VialType @InletVial {
            get {
                return this.inletVialField;
            }
            set {
                this.inletVialField = value;
            }
        }

        public VialType @OutletVial {
            get {
                return this.outletVialField;
            }
            set {
                this.outletVialField = value;
            }
        }

        public ReplenishExecutionModeEnum @ReplenishExecutionMode {
            get {
                return this.replenishExecutionModeField;
            }
            set {
                this.replenishExecutionModeField = value;
            }
        }

        public bool @UseElectric {
            get {
                return this.useElectricField;
            }
            set {
                this.useElectricField = value;
            }
        }

        public PowerType @Power {
            get {
                return this.powerField;
            }
            set {
                this.powerField = value;
            }
        }

        public VoltageType @Voltage {
            get {
                return this.voltageField;
            }
            set {
                this.voltageField = value;
            }
        }

        public CurrentType @Current {
            get {
                return this.currentField;
            }
            set {
                this.currentField = value;
            }
        }

        public CurrentLowerLimitAlarmType @CurrentLowerLimitAlarm {
            get {
                return this.currentLowerLimitAlarmField;
            }
            set {
                this.currentLowerLimitAlarmField = value;
            }
        }

        public Agilent.DriverBase.DriverBaseBO.Serializer.ProgramType @ReplenishProgram {
            get {
                return this.replenishProgramField;
            }
            set {
                this.replenishProgramField = value;
            }
        }

        public Agilent.DriverBase.DriverBaseBO.Serializer.ProgramType @PreconditioningProgram {
            get {
                return this.preconditioningProgramField;
            }
            set {
                this.preconditioningProgramField = value;
            }
        }

        public Agilent.DriverBase.DriverBaseBO.Serializer.ProgramType @InjectionProgram {
            get {
                return this.injectionProgramField;
            }
            set {
                this.injectionProgramField = value;
            }
        }

        public Agilent.DriverBase.DriverBaseBO.Serializer.ProgramType @PostconditioningProgram {
            get {
                return this.postconditioningProgramField;
            }
            set {
                this.postconditioningProgramField = value;
            }
        }
    }
}
