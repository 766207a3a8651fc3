namespace Agilent.LCDrivers.ColumnCompCluster.Serializer
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ColumnCompStatus : Agilent.LCDrivers.LCBaseBO.Serializer.LCStatusBaseType {
        
        private bool thermostatOnField;
        
        private TemperatureStatusType leftTemperatureField;
        
        private TemperatureStatusType rightTemperatureField;
        
        private ColumnValvePositionStateEnum columnSwitchingValvePositionField;
        
        private ColumnCompTagType leftColumnTagField;
        
        private ColumnCompTagType rightColumnTagField;

    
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
}
