namespace Agilent.LCDrivers.Dad.Serializer {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DadCommand_BalanceType : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
    }
}
