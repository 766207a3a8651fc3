namespace Agilent.LCDrivers.CE.Serializer {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProgramInstructionFlushReplenishmentType : Agilent.DriverBase.DriverBaseBO.Serializer.ProgramInstructionBaseType {
        
        private VialType vialField;

        public VialType @Vial {
            get {
                return this.vialField;
            }
            set {
                this.vialField = value;
            }
        }
    }
}
