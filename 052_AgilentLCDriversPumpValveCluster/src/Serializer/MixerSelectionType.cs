using System;

namespace Agilent.LCDrivers.PumpValveCluster.Serializer
{
    /// <summary>
    /// Mixer selection of the method document.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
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
