namespace Agilent.LCDrivers.Pump.Serializer
{
    using System.Xml.Serialization;


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CapNanoPurgeChannelType
    {

        private bool enabledField;

        private double flowField;

        private double durationField;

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

        public double Flow
        {
            get
            {
                return this.flowField;
            }
            set
            {
                this.flowField = value;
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
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CapNanoPurgeType
    {
        private CapNanoPurgeChannelType purgeChannelA1Field;
        private CapNanoPurgeChannelType purgeChannelA2Field;

        private CapNanoPurgeChannelType purgeChannelB1Field;

        private CapNanoPurgeChannelType purgeChannelB2Field;

        private CapNanoPurgeChannelType purgePumpField;

        private bool purgeOnField;

        public CapNanoPurgeChannelType PurgeChannelA1
        {
            get
            {
                return this.purgeChannelA1Field;
            }
            set
            {
                this.purgeChannelA1Field = value;
            }
        }

        public CapNanoPurgeChannelType PurgeChannelA2
        {
            get
            {
                return this.purgeChannelA2Field;
            }
            set
            {
                this.purgeChannelA2Field = value;
            }
        }

        public CapNanoPurgeChannelType PurgeChannelB1
        {
            get
            {
                return this.purgeChannelB1Field;
            }
            set
            {
                this.purgeChannelB1Field = value;
            }
        }

        public CapNanoPurgeChannelType PurgeChannelB2
        {
            get
            {
                return this.purgeChannelB2Field;
            }
            set
            {
                this.purgeChannelB2Field = value;
            }
        }

        public CapNanoPurgeChannelType PurgePump
        {
            get
            {
                return this.purgePumpField;
            }
            set
            {
                this.purgePumpField = value;
            }
        }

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

    }
}
