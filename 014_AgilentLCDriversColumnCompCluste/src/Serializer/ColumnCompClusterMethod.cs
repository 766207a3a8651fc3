#pragma warning disable 1591

namespace Agilent.LCDrivers.ColumnCompCluster.Serializer {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ColumnCompClusterMethod : Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseType {
        
        private ColumnIdSelector selectedColumnField;
        
        private ColumnCompMethod columnCompMethodField;
        
        public ColumnIdSelector SelectedColumn {
            get {
                return this.selectedColumnField;
            }
            set {
                this.selectedColumnField = value;
            }
        }
        
        public ColumnCompMethod ColumnCompMethod {
            get {
                return this.columnCompMethodField;
            }
            set {
                this.columnCompMethodField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ColumnIdSelector {
        
        private string columnIdField;
        
        private ColumnTypeMethodEnum columnTypeField;
        
        public string ColumnId {
            get {
                return this.columnIdField;
            }
            set {
                this.columnIdField = value;
            }
        }
        
        public ColumnTypeMethodEnum ColumnType {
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
    public class TemperatureCorrectionType {
        
        private double linearField;
        
        private double offsetField;
        
        public double Linear {
            get {
                return this.linearField;
            }
            set {
                this.linearField = value;
            }
        }
        
        public double Offset {
            get {
                return this.offsetField;
            }
            set {
                this.offsetField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ColumnCompMethod {
        
        private TemperatureCorrectionType temperatureCorrectionField;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlType temperatureControlField;
        
        private bool readyWhenFrontDoorOpenField;

        private bool readyWhenFrontDoorOpenFieldSpecified;

        public TemperatureCorrectionType TemperatureCorrection {
            get {
                return this.temperatureCorrectionField;
            }
            set {
                this.temperatureCorrectionField = value;
            }
        }
        
        public Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlType TemperatureControl {
            get {
                return this.temperatureControlField;
            }
            set {
                this.temperatureControlField = value;
            }
        }

        public bool ReadyWhenFrontDoorOpen {
            get {
                return this.readyWhenFrontDoorOpenField;
            }
            set {
                this.readyWhenFrontDoorOpenField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReadyWhenFrontDoorOpenSpecified {
            get {
                return this.readyWhenFrontDoorOpenFieldSpecified;
            }
            set {
                this.readyWhenFrontDoorOpenFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TemperatureControlType {
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum temperatureControlModeField;
        
        private double temperatureField;

        private bool temperatureFieldSpecified;

        public Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum TemperatureControlMode {
            get {
                return this.temperatureControlModeField;
            }
            set {
                this.temperatureControlModeField = value;
            }
        }

        public double Temperature {
            get {
                return this.temperatureField;
            }
            set {
                this.temperatureField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TemperatureSpecified {
            get {
                return this.temperatureFieldSpecified;
            }
            set {
                this.temperatureFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ChangeTemperature : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
        
        private TemperatureControlType temperatureControlField;
        
        public TemperatureControlType TemperatureControl {
            get {
                return this.temperatureControlField;
            }
            set {
                this.temperatureControlField = value;
            }
        }
    }
}

#pragma warning restore 1591
