namespace Agilent.LCDrivers.UID.Serializer {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class UIDDiag : Agilent.LCDrivers.LCBaseBO.Serializer.LCDiagBaseType {
        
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
}
