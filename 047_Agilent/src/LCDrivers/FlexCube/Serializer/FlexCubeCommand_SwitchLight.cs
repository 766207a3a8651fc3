namespace Agilent.LCDrivers.FlexCube.Serializer {
    using System.Xml.Serialization;
    using Agilent.DriverBase.DriverBaseBO.Serializer;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FlexCubeCommand_SwitchLight : CommandBaseType {
        
        private bool stateField;
        
        /// <remarks/>
        public bool State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
    }
}
