using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO.Serializer;
using Agilent.LCDrivers.LCBaseBO;
using System;
using Serializer = Agilent.LCDrivers.Dad.Serializer;
using CommandBaseType = Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType;

namespace Agilent.LCDrivers.Dad.Serializer
{
    #pragma warning disable 1591

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DadCommand_SwitchUVLampType : CommandBaseType {
        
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

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DadCommand_SwitchVisLampType : CommandBaseType {
        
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

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DadCommand_BalanceType : CommandBaseType {
    }
    #pragma warning restore 1591
}
