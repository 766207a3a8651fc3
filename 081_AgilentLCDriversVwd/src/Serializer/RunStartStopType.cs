namespace Agilent.LCDrivers.Vwd.Serializer {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RunStartStopType {
        
        private double lampOnTimeField;
        
        private double lampBurnTimeField;
        
        public double LampOnTime {
            get {
                return this.lampOnTimeField;
            }
            set {
                this.lampOnTimeField = value;
            }
        }
        
        public double LampBurnTime {
            get {
                return this.lampBurnTimeField;
            }
            set {
                this.lampBurnTimeField = value;
            }
        }
    }
}
