namespace Agilent.LCDrivers.Pump.Serializer
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AutomaticPurgeType
    {
        private AutomaticPurgeModeEnum automaticPurgeModeField;

        private double automaticPurgeValueSetField;

        private bool automaticPurgeValueSetFieldSpecified;

        public AutomaticPurgeModeEnum AutomaticPurgeMode
        {
            get
            {
                return this.automaticPurgeModeField;
            }
            set
            {
                this.automaticPurgeModeField = value;
            }
        }

        public double AutomaticPurgeValueSet
        {
            get
            {
                return this.automaticPurgeValueSetField;
            }
            set
            {
                this.automaticPurgeValueSetField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutomaticPurgeValueSetSpecified
        {
            get
            {
                return this.automaticPurgeValueSetFieldSpecified;
            }
            set
            {
                this.automaticPurgeValueSetFieldSpecified = value;
            }
        }
    }
}
