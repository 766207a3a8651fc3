namespace Agilent.LCDrivers.Sampler.Serializer {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetTrayUnitType {
        
        private int trayField;
        
        private int trayUnitField;
        
        private string plateIDField;
        
        private bool backToFrontOrientationField;
        
        public SetTrayUnitType() {
            this.backToFrontOrientationField = false;
        }

        public int Tray {
            get {
                return this.trayField;
            }
            set {
                this.trayField = value;
            }
        }

        public int TrayUnit {
            get {
                return this.trayUnitField;
            }
            set {
                this.trayUnitField = value;
            }
        }

        public string PlateID {
            get {
                return this.plateIDField;
            }
            set {
                this.plateIDField = value;
            }
        }

        public bool BackToFrontOrientation {
            get {
                return this.backToFrontOrientationField;
            }
            set {
                this.backToFrontOrientationField = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SamplerCommand_SwitchParkPosition : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private bool moveToParkPositionField;

        public bool MoveToParkPosition {
            get {
                return this.moveToParkPositionField;
            }
            set {
                this.moveToParkPositionField = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SamplerCommand_UpdatePretreatmentType : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private int cookieField;
        
        private string pretreatmentField;

        public int Cookie {
            get {
                return this.cookieField;
            }
            set {
                this.cookieField = value;
            }
        }

        public string Pretreatment {
            get {
                return this.pretreatmentField;
            }
            set {
                this.pretreatmentField = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SamplerCommand_FlexcubeAutocleanFLIType : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private bool metering_DoPurgeField;
        
        private int metering_FlushFactorField;
        
        private bool metering_FlushFactorFieldSpecified;
        
        private double metering_FlowField;

        private bool metering_FlowFieldSpecified;
        
        private FlexCubeSolventType metering_SolventField;
        
        private bool metering_SolventFieldSpecified;
        
        private bool solvent1_DoPurgeField;
        
        private int solvent1_FlushFactorField;
        
        private bool solvent1_FlushFactorFieldSpecified;
        
        private double solvent1_FlowField;

        private bool solvent1_FlowFieldSpecified;
        
        private bool solvent2_DoPurgeField;
        
        private int solvent2_FlushFactorField;
        
        private bool solvent2_FlushFactorFieldSpecified;
        
        private double solvent2_FlowField;

        private bool solvent2_FlowFieldSpecified;
        
        private bool solvent3_DoPurgeField;
        
        private int solvent3_FlushFactorField;
        
        private bool solvent3_FlushFactorFieldSpecified;
        
        private double solvent3_FlowField;

        private bool solvent3_FlowFieldSpecified;
        
        private bool needleWash_DoWashField;
        
        private double needleWash_DurationField;
        
        private bool needleWash_DurationFieldSpecified;
        
        private double needleSeatbackFlush_FlowField;

        private bool needleSeatbackFlush_FlowFieldSpecified;
        
        private double needleSeatbackFlush_DurationField;
        
        private bool needleSeatbackFlush_DurationFieldSpecified;

        public bool Metering_DoPurge {
            get {
                return this.metering_DoPurgeField;
            }
            set {
                this.metering_DoPurgeField = value;
            }
        }

        public int Metering_FlushFactor {
            get {
                return this.metering_FlushFactorField;
            }
            set {
                this.metering_FlushFactorField = value;
            }
        }

        [XmlIgnore]
        public bool Metering_FlushFactorSpecified {
            get {
                return this.metering_FlushFactorFieldSpecified;
            }
            set {
                this.metering_FlushFactorFieldSpecified = value;
            }
        }

        public double Metering_Flow {
            get {
                return this.metering_FlowField;
            }
            set {
                this.metering_FlowField = value;
            }
        }

        [XmlIgnore]
        public bool Metering_FlowSpecified {
            get {
                return this.metering_FlowFieldSpecified;
            }
            set {
                this.metering_FlowFieldSpecified = value;
            }
        }

        public FlexCubeSolventType Metering_Solvent {
            get {
                return this.metering_SolventField;
            }
            set {
                this.metering_SolventField = value;
            }
        }

        [XmlIgnore]
        public bool Metering_SolventSpecified {
            get {
                return this.metering_SolventFieldSpecified;
            }
            set {
                this.metering_SolventFieldSpecified = value;
            }
        }

        public bool Solvent1_DoPurge {
            get {
                return this.solvent1_DoPurgeField;
            }
            set {
                this.solvent1_DoPurgeField = value;
            }
        }

        public int Solvent1_FlushFactor {
            get {
                return this.solvent1_FlushFactorField;
            }
            set {
                this.solvent1_FlushFactorField = value;
            }
        }

        [XmlIgnore]
        public bool Solvent1_FlushFactorSpecified {
            get {
                return this.solvent1_FlushFactorFieldSpecified;
            }
            set {
                this.solvent1_FlushFactorFieldSpecified = value;
            }
        }

        public double Solvent1_Flow {
            get {
                return this.solvent1_FlowField;
            }
            set {
                this.solvent1_FlowField = value;
            }
        }

        [XmlIgnore]
        public bool Solvent1_FlowSpecified {
            get {
                return this.solvent1_FlowFieldSpecified;
            }
            set {
                this.solvent1_FlowFieldSpecified = value;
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

        public int Solvent2_FlushFactor {
            get {
                return this.solvent2_FlushFactorField;
            }
            set {
                this.solvent2_FlushFactorField = value;
            }
        }

        [XmlIgnore]
        public bool Solvent2_FlushFactorSpecified {
            get {
                return this.solvent2_FlushFactorFieldSpecified;
            }
            set {
                this.solvent2_FlushFactorFieldSpecified = value;
            }
        }

        public double Solvent2_Flow {
            get {
                return this.solvent2_FlowField;
            }
            set {
                this.solvent2_FlowField = value;
            }
        }

        [XmlIgnore]
        public bool Solvent2_FlowSpecified {
            get {
                return this.solvent2_FlowFieldSpecified;
            }
            set {
                this.solvent2_FlowFieldSpecified = value;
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

        public int Solvent3_FlushFactor {
            get {
                return this.solvent3_FlushFactorField;
            }
            set {
                this.solvent3_FlushFactorField = value;
            }
        }

        [XmlIgnore]
        public bool Solvent3_FlushFactorSpecified {
            get {
                return this.solvent3_FlushFactorFieldSpecified;
            }
            set {
                this.solvent3_FlushFactorFieldSpecified = value;
            }
        }

        public double Solvent3_Flow {
            get {
                return this.solvent3_FlowField;
            }
            set {
                this.solvent3_FlowField = value;
            }
        }

        [XmlIgnore]
        public bool Solvent3_FlowSpecified {
            get {
                return this.solvent3_FlowFieldSpecified;
            }
            set {
                this.solvent3_FlowFieldSpecified = value;
            }
        }

        public bool NeedleWash_DoWash {
            get {
                return this.needleWash_DoWashField;
            }
            set {
                this.needleWash_DoWashField = value;
            }
        }

        public double NeedleWash_Duration {
            get {
                return this.needleWash_DurationField;
            }
            set {
                this.needleWash_DurationField = value;
            }
        }

        [XmlIgnore]
        public bool NeedleWash_DurationSpecified {
            get {
                return this.needleWash_DurationFieldSpecified;
            }
            set {
                this.needleWash_DurationFieldSpecified = value;
            }
        }

        public double NeedleSeatbackFlush_Flow {
            get {
                return this.needleSeatbackFlush_FlowField;
            }
            set {
                this.needleSeatbackFlush_FlowField = value;
            }
        }

        [XmlIgnore]
        public bool NeedleSeatbackFlush_FlowSpecified {
            get {
                return this.needleSeatbackFlush_FlowFieldSpecified;
            }
            set {
                this.needleSeatbackFlush_FlowFieldSpecified = value;
            }
        }

        public double NeedleSeatbackFlush_Duration {
            get {
                return this.needleSeatbackFlush_DurationField;
            }
            set {
                this.needleSeatbackFlush_DurationField = value;
            }
        }

        [XmlIgnore]
        public bool NeedleSeatbackFlush_DurationSpecified {
            get {
                return this.needleSeatbackFlush_DurationFieldSpecified;
            }
            set {
                this.needleSeatbackFlush_DurationFieldSpecified = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SamplerCommand_FlexcubeAutocleanStopType : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SamplerCommand_FlexcubeAutocleanNSBFType : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private bool needleWash_DoWashField;
        
        private double needleWash_DurationField;
        
        private bool needleWash_DurationFieldSpecified;
        
        private bool solvent1_DoPurgeField;
        
        private bool solvent2_DoPurgeField;
        
        private bool solvent3_DoPurgeField;
        
        private double purgeFlowField;
        
        private bool purgeFlowFieldSpecified;
        
        private double purgeDurationField;
        
        private bool purgeDurationFieldSpecified;
        
        private bool injectionValve_DoSwitchingField;

        public bool NeedleWash_DoWash {
            get {
                return this.needleWash_DoWashField;
            }
            set {
                this.needleWash_DoWashField = value;
            }
        }

        public double NeedleWash_Duration {
            get {
                return this.needleWash_DurationField;
            }
            set {
                this.needleWash_DurationField = value;
            }
        }

        [XmlIgnore]
        public bool NeedleWash_DurationSpecified {
            get {
                return this.needleWash_DurationFieldSpecified;
            }
            set {
                this.needleWash_DurationFieldSpecified = value;
            }
        }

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

        [XmlIgnore]
        public bool PurgeFlowSpecified {
            get {
                return this.purgeFlowFieldSpecified;
            }
            set {
                this.purgeFlowFieldSpecified = value;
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

        [XmlIgnore]
        public bool PurgeDurationSpecified {
            get {
                return this.purgeDurationFieldSpecified;
            }
            set {
                this.purgeDurationFieldSpecified = value;
            }
        }

        public bool InjectionValve_DoSwitching {
            get {
                return this.injectionValve_DoSwitchingField;
            }
            set {
                this.injectionValve_DoSwitchingField = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SamplerCommand_FlexcubePrimeStopType : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SamplerCommand_FlexcubePrimeType : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private bool needleWashField;
        
        private bool washSolvent1Field;
        
        private bool washSolvent2Field;
        
        private bool washSolvent3Field;

        public bool NeedleWash {
            get {
                return this.needleWashField;
            }
            set {
                this.needleWashField = value;
            }
        }

        public bool WashSolvent1 {
            get {
                return this.washSolvent1Field;
            }
            set {
                this.washSolvent1Field = value;
            }
        }

        public bool WashSolvent2 {
            get {
                return this.washSolvent2Field;
            }
            set {
                this.washSolvent2Field = value;
            }
        }

        public bool WashSolvent3 {
            get {
                return this.washSolvent3Field;
            }
            set {
                this.washSolvent3Field = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SamplerCommand_HipNeedleUp : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SamplerCommand_ReleaseVial : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SamplerCommand_ValvePosition : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private SetValvePositionType valvePositionField;
        
        public SamplerCommand_ValvePosition() {
            this.valvePositionField = SetValvePositionType.Bypass;
        }

        public SetValvePositionType ValvePosition {
            get {
                return this.valvePositionField;
            }
            set {
                this.valvePositionField = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SamplerCommand_HipWashNeedle : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SamplerCommand_PrimePump : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private int flushDurationField;
        
        public SamplerCommand_PrimePump() {
            this.flushDurationField = 0;
        }

        public int FlushDuration {
            get {
                return this.flushDurationField;
            }
            set {
                this.flushDurationField = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SamplerCommand_SetTrayUnits : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private System.Collections.Generic.List<SetTrayUnitType> trayUnitsField;

        [XmlElement("TrayUnits")]
        public System.Collections.Generic.List<SetTrayUnitType> TrayUnits {
            get {
                return this.trayUnitsField;
            }
            set {
                this.trayUnitsField = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SamplerCommand_SwitchThermostatType : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private bool switchOnField;

        public bool SwitchOn {
            get {
                return this.switchOnField;
            }
            set {
                this.switchOnField = value;
            }
        }
    }
}
