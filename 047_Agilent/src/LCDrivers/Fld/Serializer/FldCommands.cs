using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using DriverBaseBO = Agilent.DriverBase.DriverBaseBO.Serializer;

namespace Agilent.LCDrivers.Fld.Serializer
{
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [SerializableAttribute()]
    public class FldCommand_AbortScanType : DriverBaseBO.CommandBaseType
    {
    }

    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [SerializableAttribute()]
    public class FldCommand_Take3DScanType : DriverBaseBO.CommandBaseType
    {
    }

    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [SerializableAttribute()]
    public class FldCommand_SwitchUVLampType : DriverBaseBO.CommandBaseType
    {
        private bool switchOnField;

        /// <remarks/>
        public bool SwitchOn
        {
            get
            {
                return this.switchOnField;
            }
            set
            {
                this.switchOnField = value;
            }
        }
    }

    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [SerializableAttribute()]
    public class FldCommand_BalanceType : DriverBaseBO.CommandBaseType
    {
    }
}
