namespace Agilent.LCDrivers.CE.Serializer {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProgramInstructionWashElectrodeType : Agilent.DriverBase.DriverBaseBO.Serializer.ProgramInstructionBaseType {
        
        private VialType inletVialField;

        private VialType outletVialField;

        public VialType @InletVial {
            get {
                return this.inletVialField;
            }
            set {
                this.inletVialField = value;
            }
        }

        public VialType @OutletVial {
            get {
                return this.outletVialField;
            }
            set {
                this.outletVialField = value;
            }
        }
    }
}
