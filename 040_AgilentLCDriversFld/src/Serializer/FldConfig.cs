namespace Agilent.LCDrivers.Fld.Serializer {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class FldConfig : Agilent.LCDrivers.LCBaseBO.Serializer.LCConfigBaseType {
        
        private bool isExternalContactsBoardInstalledField;
        
        /// <remarks/>
        public bool IsExternalContactsBoardInstalled {
            get {
                return this.isExternalContactsBoardInstalledField;
            }
            set {
                this.isExternalContactsBoardInstalledField = value;
            }
        }
    }
}
