namespace Agilent.LCDrivers.Pump.Serializer
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FastCompositionChangeSettingsType
    {

        private bool fastCompositionChangeOnField;

        public bool FastCompositionChangeOn
        {
            get
            {
                return this.fastCompositionChangeOnField;
            }
            set
            {
                this.fastCompositionChangeOnField = value;
            }
        }
    }
}
