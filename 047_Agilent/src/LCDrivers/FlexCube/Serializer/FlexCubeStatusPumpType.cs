namespace Agilent.LCDrivers.FlexCube.Serializer {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlexCubeStatusPumpType {
        
        private FlexCubeStatusLockStateType lockStateField;
        
        private FlexCubeStatusPumpStateEnum stateField;
        
        private double flowField;
        
        private bool autoInitializeField;
        
        /// <remarks/>
        public FlexCubeStatusLockStateType LockState {
            get {
                return this.lockStateField;
            }
            set {
                this.lockStateField = value;
            }
        }
        
        /// <remarks/>
        public FlexCubeStatusPumpStateEnum State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        public double Flow {
            get {
                return this.flowField;
            }
            set {
                this.flowField = value;
            }
        }
        
        /// <remarks/>
        public bool AutoInitialize {
            get {
                return this.autoInitializeField;
            }
            set {
                this.autoInitializeField = value;
            }
        }
    }
}
