namespace Agilent.NonLCDrivers.Elsd.Serializer {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ChangeTemperatureType : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
        
        private double temperatureField;
        
        /// <remarks/>
        public double Temperature {
            get {
                return this.temperatureField;
            }
            set {
                this.temperatureField = value;
            }
        }
    }
}
