namespace Agilent.LCDrivers.FlexCube.Serializer {
    using System.Xml.Serialization;
    using Agilent.LCDrivers.LCBaseBO.Serializer;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class FlexCubeDiag : LCDiagBaseType {

        private RunStartStopType runStartField;

        private RunStartStopType runStopField;

        public RunStartStopType RunStart {
            get {
                return this.runStartField;
            }
            set {
                this.runStartField = value;
            }
        }

        public RunStartStopType RunStop {
            get {
                return this.runStopField;
            }
            set {
                this.runStopField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RunStartStopType {

        private FlexCubeDiagPumpType pumpField;

        private FlexCubeDiagSSValvesType sSVField;

        private FlexCubeDiagValveType valveLeftField;

        private FlexCubeDiagValveType valveRightField;

        public FlexCubeDiagPumpType Pump {
            get {
                return this.pumpField;
            }
            set {
                this.pumpField = value;
            }
        }

        public FlexCubeDiagSSValvesType SSV {
            get {
                return this.sSVField;
            }
            set {
                this.sSVField = value;
            }
        }

        public FlexCubeDiagValveType ValveLeft {
            get {
                return this.valveLeftField;
            }
            set {
                this.valveLeftField = value;
            }
        }

        public FlexCubeDiagValveType ValveRight {
            get {
                return this.valveRightField;
            }
            set {
                this.valveRightField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlexCubeDiagPumpType {
        private FlexCubeDiagLockStateType lockStateField;
        private double flowField;

        public FlexCubeDiagLockStateType LockState {
            get {
                return this.lockStateField;
            }
            set {
                this.lockStateField = value;
            }
        }

        public double Flow {
            get {
                return this.flowField;
            }
            set {
                this.flowField = value;
            }
        }
    }
	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlexCubeDiagLockStateType {
        private string lockingDeviceNameField;
        private FlexCubeDiagLockStateEnum lockStateField;

        public string LockingDeviceName {
            get {
                return this.lockingDeviceNameField;
            }
            set {
                this.lockingDeviceNameField = value;
            }
        }

        public FlexCubeDiagLockStateEnum LockState {
            get {
                return this.lockStateField;
            }
            set {
                this.lockStateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlexCubeDiagValveType {
        private FlexCubeDiagLockStateType lockStateField;
        private int positionField;
        private string positionNameField;

        public FlexCubeDiagLockStateType LockState {
            get {
                return this.lockStateField;
            }
            set {
                this.lockStateField = value;
            }
        }

        public int Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }

        public string PositionName {
            get {
                return this.positionNameField;
            }
            set {
                this.positionNameField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlexCubeDiagSSValvesType {

        private FlexCubeDiagLockStateType lockStateField;

        private int sSVAPositionField;

        private int sSVBPositionField;

        public FlexCubeDiagLockStateType LockState {
            get {
                return this.lockStateField;
            }
            set {
                this.lockStateField = value;
            }
        }

        public int SSVAPosition {
            get {
                return this.sSVAPositionField;
            }
            set {
                this.sSVAPositionField = value;
            }
        }

        public int SSVBPosition {
            get {
                return this.sSVBPositionField;
            }
            set {
                this.sSVBPositionField = value;
            }
        }
    }
}
