namespace Agilent.LCDrivers.Rid.Serializer {
    using System.Xml.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    public partial class RidCommand_BalanceType : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
    }
}
