namespace Agilent.LCDrivers.FlexCube.Serializer {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlexCubeStatusRemoteServiceInfoType {
        
        private bool isMasterField;
        
        private System.Collections.Generic.List<FlexCubeStatusRemotePartnerType> partnersField;
        
        /// <remarks/>
        public bool IsMaster {
            get {
                return this.isMasterField;
            }
            set {
                this.isMasterField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Partners")]
        public System.Collections.Generic.List<FlexCubeStatusRemotePartnerType> Partners {
            get {
                return this.partnersField;
            }
            set {
                this.partnersField = value;
            }
        }
    }
}
