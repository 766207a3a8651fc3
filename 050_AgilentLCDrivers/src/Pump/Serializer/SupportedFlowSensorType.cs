namespace Agilent.LCDrivers.Pump.Serializer {
    using Agilent.DriverBase.DriverBaseBO.Serializer;
    
    
    /// <summary>
    ///Information regarding supported flow sensor types and max column flow rates
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SupportedFlowSensorType {
        
        private FlowSensorTypeEnum flowSensorTypeField;
        
        private string flowSensorTypeFwStringField;
        
        private string flowSensorTypeResourceStringField;
        
        private double maxColumnFlowRateField;
        
        private UnitEnum displayUnitField;
        
        /// <summary>
        ///Identifies a supported SupportedFlowSensor
        ///</summary>
        public FlowSensorTypeEnum FlowSensorType {
            get {
                return this.flowSensorTypeField;
            }
            set {
                this.flowSensorTypeField = value;
            }
        }
        
        /// <summary>
        ///SupportedFlowSensor type identifier send from firmware 
        ///</summary>
        public string FlowSensorTypeFwString {
            get {
                return this.flowSensorTypeFwStringField;
            }
            set {
                this.flowSensorTypeFwStringField = value;
            }
        }
        
        /// <summary>
        ///Device driver resource string defining display unit configuration drepending on this id 
        ///</summary>
        public string FlowSensorTypeResourceString {
            get {
                return this.flowSensorTypeResourceStringField;
            }
            set {
                this.flowSensorTypeResourceStringField = value;
            }
        }
        
        /// <summary>
        ///The max column flow rate apt for the configured flow sensor 
        ///</summary>
        public double MaxColumnFlowRate {
            get {
                return this.maxColumnFlowRateField;
            }
            set {
                this.maxColumnFlowRateField = value;
            }
        }
        
        /// <summary>
        ///The display unit of the max column flow rate 
        ///</summary>
        public UnitEnum DisplayUnit {
            get {
                return this.displayUnitField;
            }
            set {
                this.displayUnitField = value;
            }
        }
    }
}
