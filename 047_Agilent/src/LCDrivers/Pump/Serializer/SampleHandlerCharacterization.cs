namespace Agilent.LCDrivers.Pump.Serializer
{
    using System.Xml.Serialization;
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SamplerCharacterization))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PumpCharacterization))]
    public partial class BaseCharacterization
    {
        
        private string moduleCharacterizationField;
        
        public string ModuleCharacterization
        {
            get
            {
                return this.moduleCharacterizationField;
            }
            set
            {
                this.moduleCharacterizationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SamplerCharacterization : BaseCharacterization
    {
        private double syringeVolumeField;
        
        public double SyringeVolume
        {
            get
            {
                return this.syringeVolumeField;
            }
            set
            {
                this.syringeVolumeField = value;
            }
        }
    }
}
