namespace Agilent.LCDrivers.Fld.Serializer {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    


    #region FldCommand_AbortScanType
    /// <summary>
    /// Aborts a running scan.
    /// </summary>
    [Serializable()]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    public class FldCommand_AbortScanType : DriverBase.DriverBaseBO.Serializer.CommandBaseType {
    }
    #endregion

    #region FldCommand_Take3DScanType
    /// <summary>
    /// Takes a 3D scan.
    /// </summary>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    public class FldCommand_Take3DScanType : DriverBase.DriverBaseBO.Serializer.CommandBaseType {
    }
    #endregion

    #region FldCommand_SwitchUVLampType
    /// <summary>
    /// Turns the UV lamp on or off.
    /// <para>Emits mod command for setting LampOn with the given setting.</para>
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [Serializable()]
    public class FldCommand_SwitchUVLampType : DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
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
    #endregion

    #region FldCommand_BalanceType
    /// <summary>
    /// Starts balancing of the FLD.
    /// </summary>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    public class FldCommand_BalanceType : DriverBase.DriverBaseBO.Serializer.CommandBaseType {
    }
    #endregion
}
