namespace Agilent.NonLCDrivers.Elsd.Serializer {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SupportedElsdCapabilitiesType {
        
        private bool isExternalContactsBoardSupportedField;
        
        /// <remarks/>
        public bool IsExternalContactsBoardSupported {
            get {
                return this.isExternalContactsBoardSupportedField;
            }
            set {
                this.isExternalContactsBoardSupportedField = value;
            }
        }
    }
}
