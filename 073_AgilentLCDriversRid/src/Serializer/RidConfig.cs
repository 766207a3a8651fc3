namespace Agilent.LCDrivers.Rid.Serializer {
    using System.Xml.Serialization;
    using Agilent.LCDrivers.LCBaseBO.Serializer;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class RidConfig : Agilent.LCDrivers.LCBaseBO.Serializer.LCConfigBaseType {
        
        private bool isExternalContactsBoardInstalledField;
        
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
