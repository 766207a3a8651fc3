namespace Agilent.LCDrivers.CE.Serializer {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class CEStatus : Agilent.LCDrivers.LCBaseBO.Serializer.LCStatusBaseType {
        
        private double cassetteTemperatureField;
        
        private double trayTemperatureField;
        
        private double internalPressureField;
        
        private double externalPressureField;
        
        private VialInfoType inletVialField;
        
        private VialInfoType outletVialField;
        
        private VialInfoType replenishVialField;
        
        private VoltageInfoType voltageInfoField;
        
        private CurrentInfoType currentInfoField;
        
        private PowerInfoType powerInfoField;
        
        private ExecutionStateType executionStateField;
        
        private bool isSystemInCassetteChangeModeField;
        
        private bool isSystemInBottleChangeModeField;
        
        private ActionExecutionInfoType actionExecutionInfoField;
        
        private ReplenishSystemStateEnum replenishSystemStateField;
        
        private PressureSystemStateEnum pressureSystemStateField;
        
        private HighVoltageSystemStateEnum highVoltageSystemStateField;
        
        private System.Collections.Generic.List<bool> vialPositionFilledStatesField;
        
        public double CassetteTemperature {
            get {
                return this.cassetteTemperatureField;
            }
            set {
                this.cassetteTemperatureField = value;
            }
        }
        
        public double TrayTemperature {
            get {
                return this.trayTemperatureField;
            }
            set {
                this.trayTemperatureField = value;
            }
        }
        
        public double InternalPressure {
            get {
                return this.internalPressureField;
            }
            set {
                this.internalPressureField = value;
            }
        }
        
        public double ExternalPressure {
            get {
                return this.externalPressureField;
            }
            set {
                this.externalPressureField = value;
            }
        }
        
        public VialInfoType InletVial {
            get {
                return this.inletVialField;
            }
            set {
                this.inletVialField = value;
            }
        }
        
        public VialInfoType OutletVial {
            get {
                return this.outletVialField;
            }
            set {
                this.outletVialField = value;
            }
        }
        
        public VialInfoType ReplenishVial {
            get {
                return this.replenishVialField;
            }
            set {
                this.replenishVialField = value;
            }
        }
        
        public VoltageInfoType VoltageInfo {
            get {
                return this.voltageInfoField;
            }
            set {
                this.voltageInfoField = value;
            }
        }
        
        public CurrentInfoType CurrentInfo {
            get {
                return this.currentInfoField;
            }
            set {
                this.currentInfoField = value;
            }
        }
        
        public PowerInfoType PowerInfo {
            get {
                return this.powerInfoField;
            }
            set {
                this.powerInfoField = value;
            }
        }
        
        public ExecutionStateType ExecutionState {
            get {
                return this.executionStateField;
            }
            set {
                this.executionStateField = value;
            }
        }
        
        public bool IsSystemInCassetteChangeMode {
            get {
                return this.isSystemInCassetteChangeModeField;
            }
            set {
                this.isSystemInCassetteChangeModeField = value;
            }
        }
        
        public bool IsSystemInBottleChangeMode {
            get {
                return this.isSystemInBottleChangeModeField;
            }
            set {
                this.isSystemInBottleChangeModeField = value;
            }
        }
        
        public ActionExecutionInfoType ActionExecutionInfo {
            get {
                return this.actionExecutionInfoField;
            }
            set {
                this.actionExecutionInfoField = value;
            }
        }
        
        public ReplenishSystemStateEnum ReplenishSystemState {
            get {
                return this.replenishSystemStateField;
            }
            set {
                this.replenishSystemStateField = value;
            }
        }
        
        public PressureSystemStateEnum PressureSystemState {
            get {
                return this.pressureSystemStateField;
            }
            set {
                this.pressureSystemStateField = value;
            }
        }
        
        public HighVoltageSystemStateEnum HighVoltageSystemState {
            get {
                return this.highVoltageSystemStateField;
            }
            set {
                this.highVoltageSystemStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VialPositionFilledStates")]
        public System.Collections.Generic.List<bool> VialPositionFilledStates {
            get {
                return this.vialPositionFilledStatesField;
            }
            set {
                this.vialPositionFilledStatesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VialInfoType {
        
        private int vialNumberField;
        
        private string vialContentField;
        
        public int VialNumber {
            get {
                return this.vialNumberField;
            }
            set {
                this.vialNumberField = value;
            }
        }
        
        public string VialContent {
            get {
                return this.vialContentField;
            }
            set {
                this.vialContentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ActionExecutionInfoType {
        
        private bool isRunningField;
        
        private double executionTimeField;
        
        private double remainingExecutionTimeField;
        
        public bool IsRunning {
            get {
                return this.isRunningField;
            }
            set {
                this.isRunningField = value;
            }
        }
        
        public double ExecutionTime {
            get {
                return this.executionTimeField;
            }
            set {
                this.executionTimeField = value;
            }
        }
        
        public double RemainingExecutionTime {
            get {
                return this.remainingExecutionTimeField;
            }
            set {
                this.remainingExecutionTimeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProgramExecutionStateType {
        
        private int numberOfStepsField;
        
        private int currentStepField;
        
        private double programExecutionTimeField;
        
        private double elapsedExecutionTimeField;
        
        private string programStepDescriptionField;
        
        private bool isRunningField;
        
        public int NumberOfSteps {
            get {
                return this.numberOfStepsField;
            }
            set {
                this.numberOfStepsField = value;
            }
        }
        
        public int CurrentStep {
            get {
                return this.currentStepField;
            }
            set {
                this.currentStepField = value;
            }
        }
        
        public double ProgramExecutionTime {
            get {
                return this.programExecutionTimeField;
            }
            set {
                this.programExecutionTimeField = value;
            }
        }
        
        public double ElapsedExecutionTime {
            get {
                return this.elapsedExecutionTimeField;
            }
            set {
                this.elapsedExecutionTimeField = value;
            }
        }
        
        public string ProgramStepDescription {
            get {
                return this.programStepDescriptionField;
            }
            set {
                this.programStepDescriptionField = value;
            }
        }
        
        public bool IsRunning {
            get {
                return this.isRunningField;
            }
            set {
                this.isRunningField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ExecutionStateType {
        
        private bool parallelReplenishPreconditioningField;
        
        private ProgramExecutionStateType replenishExecutionStateField;
        
        private ProgramExecutionStateType preConditioningExecutionStateField;
        
        private ProgramExecutionStateType injectionExecutionStateField;
        
        private ProgramExecutionStateType acquisitionExecutionStateField;
        
        private ProgramExecutionStateType postConditioningExecutionStateField;
        
        public bool ParallelReplenishPreconditioning {
            get {
                return this.parallelReplenishPreconditioningField;
            }
            set {
                this.parallelReplenishPreconditioningField = value;
            }
        }
        
        public ProgramExecutionStateType ReplenishExecutionState {
            get {
                return this.replenishExecutionStateField;
            }
            set {
                this.replenishExecutionStateField = value;
            }
        }
        
        public ProgramExecutionStateType PreConditioningExecutionState {
            get {
                return this.preConditioningExecutionStateField;
            }
            set {
                this.preConditioningExecutionStateField = value;
            }
        }
        
        public ProgramExecutionStateType InjectionExecutionState {
            get {
                return this.injectionExecutionStateField;
            }
            set {
                this.injectionExecutionStateField = value;
            }
        }
        
        public ProgramExecutionStateType AcquisitionExecutionState {
            get {
                return this.acquisitionExecutionStateField;
            }
            set {
                this.acquisitionExecutionStateField = value;
            }
        }
        
        public ProgramExecutionStateType PostConditioningExecutionState {
            get {
                return this.postConditioningExecutionStateField;
            }
            set {
                this.postConditioningExecutionStateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PowerInfoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurrentInfoType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VoltageInfoType))]
    public abstract class LimitSetpointInfoType {
        
        private double valueField;
        
        private double methodLimitField;
        
        private double systemLimitField;
        
        public double Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        public double MethodLimit {
            get {
                return this.methodLimitField;
            }
            set {
                this.methodLimitField = value;
            }
        }
        
        public double SystemLimit {
            get {
                return this.systemLimitField;
            }
            set {
                this.systemLimitField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PowerInfoType : LimitSetpointInfoType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VoltageInfoType : LimitSetpointInfoType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CurrentInfoType : LimitSetpointInfoType {
        
        private double leakCurrentValueField;
        
        public double LeakCurrentValue {
            get {
                return this.leakCurrentValueField;
            }
            set {
                this.leakCurrentValueField = value;
            }
        }
    }
}
