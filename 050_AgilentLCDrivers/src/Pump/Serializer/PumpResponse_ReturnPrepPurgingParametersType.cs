namespace Agilent.LCDrivers.Pump.Serializer {
    using System;
    using System.ComponentModel;
    using Agilent.DriverBase.DriverBaseBO.Serializer;
    
    
    /// <summary>
    ///The current parameters used for preparative nano pump purging 
    ///</summary>
    [DesignerCategoryAttribute("code")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    public class PumpResponse_ReturnPrepPurgingParametersType : ResponseBaseType {
        
        private string prepPurgingParametersSettingsField;
        
        /// <summary>
        ///The description and values of the prep pump purging parameters, JSON string
        ///</summary>
        public string PrepPurgingParametersSettings {
            get {
                return this.prepPurgingParametersSettingsField;
            }
            set {
                this.prepPurgingParametersSettingsField = value;
            }
        }
    }
}
