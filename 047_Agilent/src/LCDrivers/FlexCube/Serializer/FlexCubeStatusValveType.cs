namespace Agilent.LCDrivers.FlexCube.Serializer {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlexCubeStatusValveType {
        
        private FlexCubeStatusLockStateType lockStateField;
        
        private int positionField;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.LCValveTagInfoType valveTagField;
        
        private System.Collections.Generic.List<FlexCubeStatusPositionDescriptionType> positionDescriptionField;
        
        private FlexCubeStatusRemoteServiceInfoType positionClusterField;
        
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
        public int Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        /// <remarks/>
        public Agilent.LCDrivers.LCBaseBO.Serializer.LCValveTagInfoType ValveTag {
            get {
                return this.valveTagField;
            }
            set {
                this.valveTagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PositionDescription")]
        public System.Collections.Generic.List<FlexCubeStatusPositionDescriptionType> PositionDescription {
            get {
                return this.positionDescriptionField;
            }
            set {
                this.positionDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public FlexCubeStatusRemoteServiceInfoType PositionCluster {
            get {
                return this.positionClusterField;
            }
            set {
                this.positionClusterField = value;
            }
        }
    }
}
