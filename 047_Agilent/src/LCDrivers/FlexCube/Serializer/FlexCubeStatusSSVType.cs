namespace Agilent.LCDrivers.FlexCube.Serializer {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlexCubeStatusSSVType {
        
        private FlexCubeStatusLockStateType lockStateField;
        
        private FlexCubeStatusSSValveType sSVAField;
        
        private FlexCubeStatusSSValveType sSVBField;
        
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
        public FlexCubeStatusSSValveType SSVA {
            get {
                return this.sSVAField;
            }
            set {
                this.sSVAField = value;
            }
        }
        
        /// <remarks/>
        public FlexCubeStatusSSValveType SSVB {
            get {
                return this.sSVBField;
            }
            set {
                this.sSVBField = value;
            }
        }
    }
}
