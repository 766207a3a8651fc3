namespace Agilent.LCDrivers.CE.Serializer {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VialType {
        
        private int vialnumberField;

        public int @Vialnumber {
            get {
                return this.vialnumberField;
            }
            set {
                this.vialnumberField = value;
            }
        }
    }
}
