namespace Agilent.LCDrivers.Pump.Serializer
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MixerSelectionType
    {
        private MixerTypeEnum selectedMixerField;

        private string customMixerTypeField;
        
        public MixerTypeEnum SelectedMixer
        {
            get
            {
                return this.selectedMixerField;
            }
            set
            {
                this.selectedMixerField = value;
            }
        }

        public string CustomMixerType
        {
            get
            {
                return this.customMixerTypeField;
            }
            set
            {
                this.customMixerTypeField = value;
            }
        }
    }
}
