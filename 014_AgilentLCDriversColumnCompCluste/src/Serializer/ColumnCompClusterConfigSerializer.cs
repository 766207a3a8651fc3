namespace Agilent.LCDrivers.ColumnCompCluster.Serializer
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class ColumnCompClusterConfig : Agilent.LCDrivers.LCBaseBO.Serializer.LCConfigBaseType
    {
        private System.Collections.Generic.List<SubModuleConfigType> subModulesField;

        private System.Collections.Generic.List<PlumbingTableRowType> plumbingTableField;

        private ColumnCompClusterConfigPostColumnCooling postColumnCoolingField;

        private System.Collections.Generic.List<ValvePosToColumnType> columnsConfigurationTableField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SubModules")]
        public System.Collections.Generic.List<SubModuleConfigType> SubModules
        {
            get
            {
                return this.subModulesField;
            }
            set
            {
                this.subModulesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PlumbingTable")]
        public System.Collections.Generic.List<PlumbingTableRowType> PlumbingTable
        {
            get
            {
                return this.plumbingTableField;
            }
            set
            {
                this.plumbingTableField = value;
            }
        }

        /// <remarks/>
        public ColumnCompClusterConfigPostColumnCooling PostColumnCooling
        {
            get
            {
                return this.postColumnCoolingField;
            }
            set
            {
                this.postColumnCoolingField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ColumnsConfigurationTable")]
        public System.Collections.Generic.List<ValvePosToColumnType> ColumnsConfigurationTable
        {
            get
            {
                return this.columnsConfigurationTableField;
            }
            set
            {
                this.columnsConfigurationTableField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SubModuleConfigType : Agilent.LCDrivers.LCBaseBO.Serializer.SubConfigBaseType
    {
        private ModuleIdEnum moduleIdField;

        private ModuleRoleEnum moduleRoleField;

        private int positionInTowerField;

        private bool isColumnSwitchingValveInstalledField;

        private ValveVersionEnum columnValveVersionField;

        private int maxPressureField;

        private bool maxPressureFieldSpecified;

        private int numColumnValvePositionsField;

        private bool numColumnValvePositionsFieldSpecified;

        private int genericValve_NumPortsField;

        private bool genericValve_NumPortsFieldSpecified;

        /// <remarks/>
        public ModuleIdEnum ModuleId
        {
            get
            {
                return this.moduleIdField;
            }
            set
            {
                this.moduleIdField = value;
            }
        }

        /// <remarks/>
        public ModuleRoleEnum ModuleRole
        {
            get
            {
                return this.moduleRoleField;
            }
            set
            {
                this.moduleRoleField = value;
            }
        }

        /// <remarks/>
        public int PositionInTower
        {
            get
            {
                return this.positionInTowerField;
            }
            set
            {
                this.positionInTowerField = value;
            }
        }

        /// <remarks/>
        public bool IsColumnSwitchingValveInstalled
        {
            get
            {
                return this.isColumnSwitchingValveInstalledField;
            }
            set
            {
                this.isColumnSwitchingValveInstalledField = value;
            }
        }

        /// <remarks/>
        public ValveVersionEnum ColumnValveVersion
        {
            get
            {
                return this.columnValveVersionField;
            }
            set
            {
                this.columnValveVersionField = value;
            }
        }

        /// <remarks/>
        public int MaxPressure
        {
            get
            {
                return this.maxPressureField;
            }
            set
            {
                this.maxPressureField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxPressureSpecified
        {
            get
            {
                return this.maxPressureFieldSpecified;
            }
            set
            {
                this.maxPressureFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int NumColumnValvePositions
        {
            get
            {
                return this.numColumnValvePositionsField;
            }
            set
            {
                this.numColumnValvePositionsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumColumnValvePositionsSpecified
        {
            get
            {
                return this.numColumnValvePositionsFieldSpecified;
            }
            set
            {
                this.numColumnValvePositionsFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int GenericValve_NumPorts
        {
            get
            {
                return this.genericValve_NumPortsField;
            }
            set
            {
                this.genericValve_NumPortsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenericValve_NumPortsSpecified
        {
            get
            {
                return this.genericValve_NumPortsFieldSpecified;
            }
            set
            {
                this.genericValve_NumPortsFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StandbyTemperatureControlType
    {
        private StandbyTemperatureControlMode temperatureControlModeField;

        private double temperatureField;

        private bool temperatureFieldSpecified;

        /// <remarks/>
        public StandbyTemperatureControlMode TemperatureControlMode
        {
            get
            {
                return this.temperatureControlModeField;
            }
            set
            {
                this.temperatureControlModeField = value;
            }
        }

        /// <remarks/>
        public double Temperature
        {
            get
            {
                return this.temperatureField;
            }
            set
            {
                this.temperatureField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TemperatureSpecified
        {
            get
            {
                return this.temperatureFieldSpecified;
            }
            set
            {
                this.temperatureFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ValvePosToColumnType
    {
        private ColumnValvePositionConfigEnum valvePositionField;

        private StandbyTemperatureControlType standbyTemperatureField;

        private string columnIdField;

        private string columnIdDisplayNameField;

        /// <remarks/>
        public ColumnValvePositionConfigEnum ValvePosition
        {
            get
            {
                return this.valvePositionField;
            }
            set
            {
                this.valvePositionField = value;
            }
        }

        /// <remarks/>
        public StandbyTemperatureControlType StandbyTemperature
        {
            get
            {
                return this.standbyTemperatureField;
            }
            set
            {
                this.standbyTemperatureField = value;
            }
        }

        /// <remarks/>
        public string ColumnId
        {
            get
            {
                return this.columnIdField;
            }
            set
            {
                this.columnIdField = value;
            }
        }

        /// <remarks/>
        public string ColumnIdDisplayName
        {
            get
            {
                return this.columnIdDisplayNameField;
            }
            set
            {
                this.columnIdDisplayNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PostColumnCoolingTemperatureControlType
    {
        private PostColumnCoolingTemperatureControlMode temperatureControlModeField;

        private double temperatureField;

        private bool temperatureFieldSpecified;

        /// <remarks/>
        public PostColumnCoolingTemperatureControlMode TemperatureControlMode
        {
            get
            {
                return this.temperatureControlModeField;
            }
            set
            {
                this.temperatureControlModeField = value;
            }
        }

        /// <remarks/>
        public double Temperature
        {
            get
            {
                return this.temperatureField;
            }
            set
            {
                this.temperatureField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TemperatureSpecified
        {
            get
            {
                return this.temperatureFieldSpecified;
            }
            set
            {
                this.temperatureFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LocationInColumnCompType
    {
        private LocationInColumnCompEnum locationField;

        /// <remarks/>
        public LocationInColumnCompEnum Location
        {
            get
            {
                return this.locationField;
            }
            set
            {
                this.locationField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PlumbingTableRowType
    {
        private ModuleIdEnum moduleIdField;

        private bool moduleIdFieldSpecified;

        private int colorCodeField;

        private bool colorCodeFieldSpecified;

        private ColumnTypeEnum columnTypeField;

        private LocationInColumnCompType locationInColumnCompField;

        private ColumnValvePositionConfigEnum valvePositionField;

        /// <remarks/>
        public ModuleIdEnum ModuleId
        {
            get
            {
                return this.moduleIdField;
            }
            set
            {
                this.moduleIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModuleIdSpecified
        {
            get
            {
                return this.moduleIdFieldSpecified;
            }
            set
            {
                this.moduleIdFieldSpecified = value;
            }
        }

        /// <remarks/>
        public int ColorCode
        {
            get
            {
                return this.colorCodeField;
            }
            set
            {
                this.colorCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ColorCodeSpecified
        {
            get
            {
                return this.colorCodeFieldSpecified;
            }
            set
            {
                this.colorCodeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public ColumnTypeEnum ColumnType
        {
            get
            {
                return this.columnTypeField;
            }
            set
            {
                this.columnTypeField = value;
            }
        }

        /// <remarks/>
        public LocationInColumnCompType LocationInColumnComp
        {
            get
            {
                return this.locationInColumnCompField;
            }
            set
            {
                this.locationInColumnCompField = value;
            }
        }

        /// <remarks/>
        public ColumnValvePositionConfigEnum ValvePosition
        {
            get
            {
                return this.valvePositionField;
            }
            set
            {
                this.valvePositionField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ColumnCompClusterConfigPostColumnCooling
    {
        private bool usePostColumnCoolingField;

        private ModuleIdEnum moduleIdField;

        private TemperatureZoneEnum temperatureZoneField;

        private PostColumnCoolingTemperatureControlType temperatureControlField;

        /// <remarks/>
        public bool UsePostColumnCooling
        {
            get
            {
                return this.usePostColumnCoolingField;
            }
            set
            {
                this.usePostColumnCoolingField = value;
            }
        }

        /// <remarks/>
        public ModuleIdEnum ModuleId
        {
            get
            {
                return this.moduleIdField;
            }
            set
            {
                this.moduleIdField = value;
            }
        }

        /// <remarks/>
        public TemperatureZoneEnum TemperatureZone
        {
            get
            {
                return this.temperatureZoneField;
            }
            set
            {
                this.temperatureZoneField = value;
            }
        }

        /// <remarks/>
        public PostColumnCoolingTemperatureControlType TemperatureControl
        {
            get
            {
                return this.temperatureControlField;
            }
            set
            {
                this.temperatureControlField = value;
            }
        }
    }
}
