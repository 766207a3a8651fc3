namespace Agilent.LCDrivers.Valve.Serializer {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ValveCommand_PreviousPositionType : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        public ValveCommand_PreviousPositionType() {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ValveCommand_NextPositionType : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        public ValveCommand_NextPositionType() {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ValveCommand_SwitchPositionType : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private int positionField;

        /// <remarks/>
        public int Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }

        public ValveCommand_SwitchPositionType() {
        }
    }
}
