namespace Agilent.LCDrivers.FractionCollector.Serializer
{
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PeakDetectorType
    {
        
        private string moduleTypeField;
        
        private string serialNumberField;
        
        private double delayVolumeField;
        
        public string ModuleType
        {
            get
            {
                return this.moduleTypeField;
            }
            set
            {
                this.moduleTypeField = value;
            }
        }
        
        public string SerialNumber
        {
            get
            {
                return this.serialNumberField;
            }
            set
            {
                this.serialNumberField = value;
            }
        }
        
        public double DelayVolume
        {
            get
            {
                return this.delayVolumeField;
            }
            set
            {
                this.delayVolumeField = value;
            }
        }
    }
}
