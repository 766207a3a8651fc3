using System.Xml.Serialization;
using System.ComponentModel;
using System;
namespace Agilent.LCDrivers.Vwd.Serializer {
    /// <summary>
    /// Command data
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VwdCommand_AbortScanType : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
    }
    
    /// <summary>
    /// Command data
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VwdCommand_TakeBlankScanType : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
    }
    
    /// <summary>
    /// Command data
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VwdCommand_TakeSampleScanType : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
    }
    
    /// <summary>
    /// Command data
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VwdCommand_SwitchUVLampType : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private bool switchOnField;
        
        public bool SwitchOn {
            get {
                return this.switchOnField;
            }
            set {
                this.switchOnField = value;
            }
        }
    }
    
    /// <summary>
    /// Command data
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VwdCommand_BalanceType : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
    }
}
