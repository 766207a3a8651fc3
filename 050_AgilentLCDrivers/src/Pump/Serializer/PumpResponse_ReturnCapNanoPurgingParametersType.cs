namespace Agilent.LCDrivers.Pump.Serializer {
    using System;
    using System.ComponentModel;
    using Agilent.DriverBase.DriverBaseBO.Serializer;
    
    
    /// <summary>
    ///The current parameters used for cap nano pump purging 
    ///</summary>
    [DesignerCategoryAttribute("code")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    public class PumpResponse_ReturnCapNanoPurgingParametersType : ResponseBaseType {
        
        private string capNanoPurgingParametersSettingsField;
        
        /// <summary>
        ///The description and values of the cap nano pump purging parameters, JSON string
        ///</summary>
        public string CapNanoPurgingParametersSettings {
            get {
                return this.capNanoPurgingParametersSettingsField;
            }
            set {
                this.capNanoPurgingParametersSettingsField = value;
            }
        }
    }
}
