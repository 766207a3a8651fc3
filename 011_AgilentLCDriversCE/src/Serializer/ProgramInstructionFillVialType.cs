namespace Agilent.LCDrivers.CE.Serializer {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProgramInstructionFillVialType : Agilent.DriverBase.DriverBaseBO.Serializer.ProgramInstructionBaseType {
        
        private double levelField;

        private VialType vialField;

        public double @Level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }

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
