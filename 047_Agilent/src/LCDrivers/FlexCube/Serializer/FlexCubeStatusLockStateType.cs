namespace Agilent.LCDrivers.FlexCube.Serializer {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlexCubeStatusLockStateType {
        
        private string lockingDeviceNameField;
        
        private FlexCubeStatusLockStateEnum lockStateField;
        
        /// <remarks/>
        public string LockingDeviceName {
            get {
                return this.lockingDeviceNameField;
            }
            set {
                this.lockingDeviceNameField = value;
            }
        }
        
        /// <remarks/>
        public FlexCubeStatusLockStateEnum LockState {
            get {
                return this.lockStateField;
            }
            set {
                this.lockStateField = value;
            }
        }
    }
}
