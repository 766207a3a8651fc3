namespace Agilent.LCDrivers.CE.Serializer {
    using Agilent.DriverBase.DriverBaseBO;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CECommand_FinalizeCassetteChange : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        public CECommand_FinalizeCassetteChange() {
        }

    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CECommand_PrepareCassetteChange : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        public CECommand_PrepareCassetteChange() {
        }

    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CECommand_FinalizeBottleChange : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        public CECommand_FinalizeBottleChange() {
        }

    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CECommand_PrepareBottleChange : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        public CECommand_PrepareBottleChange() {
        }

    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CECommand_SetTemperature : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private double temperatureField;
        
        public double Temperature {
            get {
                return this.temperatureField;
            }
            set {
                this.temperatureField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CECommand_CleanTubes : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private int vialNumberField;
        
        public int VialNumber {
            get {
                return this.vialNumberField;
            }
            set {
                this.vialNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CECommand_EmptyVial : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private int vialNumberField;
        
        public int VialNumber {
            get {
                return this.vialNumberField;
            }
            set {
                this.vialNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CECommand_Abort : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        public CECommand_Abort() {
        }

    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CECommand_RefillVial : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private double levelField;
        
        private int vialNumberField;
        
        public double Level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
        
        public int VialNumber {
            get {
                return this.vialNumberField;
            }
            set {
                this.vialNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CECommand_FillVial : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private double levelField;
        
        private int vialNumberField;
        
        public double Level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
        
        public int VialNumber {
            get {
                return this.vialNumberField;
            }
            set {
                this.vialNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CECommand_Flush : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private double durationField;
        
        public double Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CECommand_ApplyVoltage : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private double durationField;
        
        private double voltageField;
        
        private double currentField;
        
        private double powerField;
        
        public double Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        public double Voltage {
            get {
                return this.voltageField;
            }
            set {
                this.voltageField = value;
            }
        }
        
        public double Current {
            get {
                return this.currentField;
            }
            set {
                this.currentField = value;
            }
        }
        
        public double Power {
            get {
                return this.powerField;
            }
            set {
                this.powerField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CECommand_ApplyHighPressure : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private CECommand_HighPressureValueModeEnum highPressureValueModeField;
        
        private double durationField;
        
        private double voltageField;
        
        private double currentField;
        
        private double powerField;
        
        private double pressureField;
        
        private bool pressureFieldSpecified;
        
        private HighPressureModeEnum highPressureModeField;
        
        public CECommand_HighPressureValueModeEnum HighPressureValueMode {
            get {
                return this.highPressureValueModeField;
            }
            set {
                this.highPressureValueModeField = value;
            }
        }
        
        public double Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        public double Voltage {
            get {
                return this.voltageField;
            }
            set {
                this.voltageField = value;
            }
        }
        
        public double Current {
            get {
                return this.currentField;
            }
            set {
                this.currentField = value;
            }
        }
        
        public double Power {
            get {
                return this.powerField;
            }
            set {
                this.powerField = value;
            }
        }
        
        public double Pressure {
            get {
                return this.pressureField;
            }
            set {
                this.pressureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PressureSpecified {
            get {
                return this.pressureFieldSpecified;
            }
            set {
                this.pressureFieldSpecified = value;
            }
        }
        
        public HighPressureModeEnum HighPressureMode {
            get {
                return this.highPressureModeField;
            }
            set {
                this.highPressureModeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CECommand_ApplyPressure : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private double durationField;
        
        private double pressureField;
        
        public double Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        public double Pressure {
            get {
                return this.pressureField;
            }
            set {
                this.pressureField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CECommand_GetVialToFront : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private int vialNumberField;
        
        public int VialNumber {
            get {
                return this.vialNumberField;
            }
            set {
                this.vialNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CECommand_SetReplenishVial : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private int vialNumberField;
        
        public int VialNumber {
            get {
                return this.vialNumberField;
            }
            set {
                this.vialNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CECommand_SetOutletVial : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private int vialNumberField;
        
        public int VialNumber {
            get {
                return this.vialNumberField;
            }
            set {
                this.vialNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CECommand_SetInletVial : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private int vialNumberField;
        
        public int VialNumber {
            get {
                return this.vialNumberField;
            }
            set {
                this.vialNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CECommand_UnloadReplenish : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        public CECommand_UnloadReplenish() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CECommand_UnloadOutlet : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        public CECommand_UnloadOutlet() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CECommand_UnloadInlet : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        public CECommand_UnloadInlet() {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CECommand_LoadVials : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {

        public CECommand_LoadVials()
        {
        }
    }
}
