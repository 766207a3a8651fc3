namespace Agilent.LCDrivers.Pump.Serializer
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BottleSolventNotReadyLimitType
    {

        private bool notReadyLimitOnField;

        private double notReadyLimitValueField;

        public bool NotReadyLimitOn
        {
            get
            {
                return this.notReadyLimitOnField;
            }
            set
            {
                this.notReadyLimitOnField = value;
            }
        }

        public double NotReadyLimitValue
        {
            get
            {
                return this.notReadyLimitValueField;
            }
            set
            {
                this.notReadyLimitValueField = value;
            }
        }
    }
}
