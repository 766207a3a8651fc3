namespace Agilent.LCDrivers.ColumnCompCluster.Serializer
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ColumnCompClusterStatus : Agilent.LCDrivers.LCBaseBO.Serializer.LCStatusBaseType {
        
        private System.Collections.Generic.List<SubModulesStatusSubModuleStatus> subModulesField;
        
        private ColumnIdSelectorStatus selectedColumnField;

    
        [System.Xml.Serialization.XmlArrayItemAttribute("SubModuleStatus", IsNullable=false)]
        public System.Collections.Generic.List<SubModulesStatusSubModuleStatus> SubModules {
            get {
                return this.subModulesField;
            }
            set {
                this.subModulesField = value;
            }
        }
    
        public ColumnIdSelectorStatus SelectedColumn {
            get {
                return this.selectedColumnField;
            }
            set {
                this.selectedColumnField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class SubModulesStatusSubModuleStatus {
        
        private StatusModuleIdEnum moduleIdField;
        
        private bool thermostatOnField;
        
        private TemperatureStatusType leftTemperatureField;
        
        private TemperatureStatusType rightTemperatureField;
        
        private ColumnValvePositionStateEnum columnSwitchingValvePositionField;
        
        private ColumnCompTagType leftColumnTagField;
        
        private ColumnCompTagType rightColumnTagField;

    
        public StatusModuleIdEnum ModuleId {
            get {
                return this.moduleIdField;
            }
            set {
                this.moduleIdField = value;
            }
        }
    
        public bool ThermostatOn {
            get {
                return this.thermostatOnField;
            }
            set {
                this.thermostatOnField = value;
            }
        }
    
        public TemperatureStatusType LeftTemperature {
            get {
                return this.leftTemperatureField;
            }
            set {
                this.leftTemperatureField = value;
            }
        }
    
        public TemperatureStatusType RightTemperature {
            get {
                return this.rightTemperatureField;
            }
            set {
                this.rightTemperatureField = value;
            }
        }
    
        public ColumnValvePositionStateEnum ColumnSwitchingValvePosition {
            get {
                return this.columnSwitchingValvePositionField;
            }
            set {
                this.columnSwitchingValvePositionField = value;
            }
        }
    
        public ColumnCompTagType LeftColumnTag {
            get {
                return this.leftColumnTagField;
            }
            set {
                this.leftColumnTagField = value;
            }
        }
    
        public ColumnCompTagType RightColumnTag {
            get {
                return this.rightColumnTagField;
            }
            set {
                this.rightColumnTagField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TemperatureStatusType {
        
        private double actualTemperatureField;
        
        private TemperatureControlModeStatusEnum temperatureControlModeField;
        
        private double setTemperatureField;
        
        private bool setTemperatureFieldSpecified;

    
        public double ActualTemperature {
            get {
                return this.actualTemperatureField;
            }
            set {
                this.actualTemperatureField = value;
            }
        }
    
        public TemperatureControlModeStatusEnum TemperatureControlMode {
            get {
                return this.temperatureControlModeField;
            }
            set {
                this.temperatureControlModeField = value;
            }
        }
    
        public double SetTemperature {
            get {
                return this.setTemperatureField;
            }
            set {
                this.setTemperatureField = value;
            }
        }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SetTemperatureSpecified {
            get {
                return this.setTemperatureFieldSpecified;
            }
            set {
                this.setTemperatureFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ColumnIdSelectorStatus {
        
        private string columnIdField;
        
        private ColumnTypeStatusEnum columnTypeField;

    
        public string ColumnId {
            get {
                return this.columnIdField;
            }
            set {
                this.columnIdField = value;
            }
        }
    
        public ColumnTypeStatusEnum ColumnType {
            get {
                return this.columnTypeField;
            }
            set {
                this.columnTypeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ColumnCompIdTagGeometryType {
        
        private int lengthField;
        
        private double diameterField;
        
        public ColumnCompIdTagGeometryType() {
            this.lengthField = 0;
            this.diameterField = 0D;
        }

        public int Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        public double Diameter {
            get {
                return this.diameterField;
            }
            set {
                this.diameterField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ColumnCompTagType {
        
        private ColumnCompIdTagStateEnum stateField;
        
        private string descriptionField;
        
        private ColumnCompIdTagGeometryType geometryField;
        
        private double particleSizeField;
        
        private string productNumberField;
        
        private string serialNumberField;
        
        private string batchNumberField;
        
        private double voidVolumeField;
        
        private int maxPressureField;
        
        private int maxTemperatureField;
        
        private double maxPHField;
        
        private int injectionsField;
        
        private string commentField;
        
        public ColumnCompTagType() {
            this.stateField = ColumnCompIdTagStateEnum.Undefined;
            this.descriptionField = "";
            this.particleSizeField = 0D;
            this.productNumberField = "";
            this.serialNumberField = "";
            this.batchNumberField = "";
            this.voidVolumeField = 0D;
            this.maxPressureField = 0;
            this.maxTemperatureField = 0;
            this.maxPHField = 0D;
            this.injectionsField = 0;
            this.commentField = "";
        }

        public ColumnCompIdTagStateEnum State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public ColumnCompIdTagGeometryType Geometry {
            get {
                return this.geometryField;
            }
            set {
                this.geometryField = value;
            }
        }
        
        public double ParticleSize {
            get {
                return this.particleSizeField;
            }
            set {
                this.particleSizeField = value;
            }
        }
        
        public string ProductNumber {
            get {
                return this.productNumberField;
            }
            set {
                this.productNumberField = value;
            }
        }
        
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        public string BatchNumber {
            get {
                return this.batchNumberField;
            }
            set {
                this.batchNumberField = value;
            }
        }
        
        public double VoidVolume {
            get {
                return this.voidVolumeField;
            }
            set {
                this.voidVolumeField = value;
            }
        }
        
        public int MaxPressure {
            get {
                return this.maxPressureField;
            }
            set {
                this.maxPressureField = value;
            }
        }
        
        public int MaxTemperature {
            get {
                return this.maxTemperatureField;
            }
            set {
                this.maxTemperatureField = value;
            }
        }
        
        public double MaxPH {
            get {
                return this.maxPHField;
            }
            set {
                this.maxPHField = value;
            }
        }
        
        public int Injections {
            get {
                return this.injectionsField;
            }
            set {
                this.injectionsField = value;
            }
        }
        
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
    }
}
