namespace Agilent.LCDrivers.ColumnCompCluster.Serializer {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ColumnCompClusterCommand_TemperatureControlType : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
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
