namespace Agilent.LCDrivers.FractionCollector.Serializer {
    /// <summary>
    /// A peak detector.
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PeakDetectorType {
        
        private string moduleTypeField;
        
        private string serialNumberField;
        
        private double delayVolumeField;

        /// <summary>
        /// The type of the peak detector.
        /// </summary>
        public string ModuleType {
            get {
                return this.moduleTypeField;
            }
            set {
                this.moduleTypeField = value;
            }
        }
        
        /// <summary>
        /// The serial number of the peak detector.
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
        /// Delay volume for this peak detector.
        /// </summary>
        public double DelayVolume {
            get {
                return this.delayVolumeField;
            }
            set {
                this.delayVolumeField = value;
            }
        }
    }
}
