namespace Agilent.LCDrivers.FractionCollector.Serializer {
    /// <summary>
    /// Configuration of a possible thermostat module at the needle carrier.
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ThermostatConfigType {
        
        private string typeField;
        
        private string serialNumberField;
        
        private string revisionField;

        /// <summary>
        /// Type of module.
        /// </summary>
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <summary>
        /// Serial number of module.
        /// </summary>
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        /// <summary>
        /// Firmware revision of module.
        /// </summary>
        public string Revision {
            get {
                return this.revisionField;
            }
            set {
                this.revisionField = value;
            }
        }
    }
}
