namespace Agilent.LCDrivers.Pump.Serializer
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PurgeType
    {
        private bool purgeOnField;
        private double durationField;

        public bool PurgeOn
        {
            get
            {
                return this.purgeOnField;
            }
            set
            {
                this.purgeOnField = value;
            }
        }

        public double Duration
        {
            get
            {
                return this.durationField;
            }
            set
            {
                this.durationField = value;
            }
        }
    }
}
