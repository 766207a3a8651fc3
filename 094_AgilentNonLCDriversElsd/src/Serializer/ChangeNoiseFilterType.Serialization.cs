namespace Agilent.NonLCDrivers.Elsd.Serializer {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ChangeNoiseFilterType : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
        
        private NoiseFilterEnumType noiseFilterField;
        
        /// <remarks/>
        public NoiseFilterEnumType NoiseFilter {
            get {
                return this.noiseFilterField;
            }
            set {
                this.noiseFilterField = value;
            }
        }
    }
}
