namespace Agilent.LCDrivers.Pump.Serializer {
    
    
    /// <summary>
    ///&lt;CFR: AfEqpA0295
    ///Description of Fast-Composition-Change configuration.
    ///&gt;
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FastCompositionChangeType {
        
        private bool fastCompositionChangeEnabledField;
        
        private double flushTimeField;

        private double condTimeField;
        
        /// <summary>
        ///&lt;CFR: AfEqpA0296
        ///Enable or disable Fast-Composition-Change feature.
        ///&gt;
        ///</summary>
        public bool FastCompositionChangeEnabled {
            get {
                return this.fastCompositionChangeEnabledField;
            }
            set {
                this.fastCompositionChangeEnabledField = value;
            }
        }
        
        /// <summary>
        ///&lt;CFR: AfEqpA0297
        ///Delay time set for system flush during FCC in minutes.
        ///&gt;
        ///</summary>
        public double FlushTime {
            get {
                return this.flushTimeField;
            }
            set {
                this.flushTimeField = value;
            }
        }
        
        /// <summary>
        ///&lt;CFR: AfEqpA0298
        ///Delay time set for column conditioning during FCC in minutes.
        ///&gt;
        ///</summary>
        public double CondTime {
            get {
                return this.condTimeField;
            }
            set {
                this.condTimeField = value;
            }
        }
    }
}
