namespace Agilent.LCDrivers.Dad.Serializer {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DadCommand_SwitchVisLampType : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private bool switchOnField;
        
        public bool SwitchOn {
            get {
                return this.switchOnField;
            }
            set {
                this.switchOnField = value;
            }
        }
    }
}
