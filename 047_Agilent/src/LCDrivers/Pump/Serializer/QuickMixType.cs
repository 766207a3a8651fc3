namespace Agilent.LCDrivers.Pump.Serializer
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class QuickMixType
    {
        private bool enabledField;

        private QuickMixSolventSetupType solventSetupField;

        private QuickMixSolventCompositionType solventCompositionField;

        public bool Enabled
        {
            get
            {
                return this.enabledField;
            }
            set
            {
                this.enabledField = value;
            }
        }

        public QuickMixSolventSetupType SolventSetup
        {
            get
            {
                return this.solventSetupField;
            }
            set
            {
                this.solventSetupField = value;
            }
        }

        public QuickMixSolventCompositionType SolventComposition
        {
            get
            {
                return this.solventCompositionField;
            }
            set
            {
                this.solventCompositionField = value;
            }
        }
    }
}
