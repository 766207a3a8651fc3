namespace Agilent.LCDrivers.Pump.Serializer {
    
    
    /// <summary>
    ///At high pressures (higher than a specified Pressurelimit) the max flow may not exceed a specified maxFlow
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HighPressureFlowLimitPlausibilityType {
        
        private double maxFlowField;
        
        private double highPressureLimitField;
        
        /// <summary>
        ///flow, that may not be exceeded at pressures higher than specified hightPressureLimit
        ///</summary>
        public double MaxFlow {
            get {
                return this.maxFlowField;
            }
            set {
                this.maxFlowField = value;
            }
        }
        
        /// <summary>
        ///pressure limit above which maxFlow may not be exceeded
        ///</summary>
        public double HighPressureLimit {
            get {
                return this.highPressureLimitField;
            }
            set {
                this.highPressureLimitField = value;
            }
        }
    }
}
