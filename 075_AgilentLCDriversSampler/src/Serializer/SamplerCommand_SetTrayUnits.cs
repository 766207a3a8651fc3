using System;
using System.Collections.Generic;


namespace Agilent.LCDrivers.Sampler.Serializer {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SamplerCommand_SetTrayUnits : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType {
        
        private System.Collections.Generic.List<Agilent.LCDrivers.Sampler.Serializer.SetTrayUnitType> trayUnitsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TrayUnits")]
        public System.Collections.Generic.List<Agilent.LCDrivers.Sampler.Serializer.SetTrayUnitType> TrayUnits {
            get {
                return this.trayUnitsField;
            }
            set {
                this.trayUnitsField = value;
            }
        }
    }
}
