namespace Agilent.LCDrivers.Pump.Serializer
{
    using System.Xml.Serialization;
    using System.Collections.Generic;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class QuickMixSolventChannelType
    {
        private bool usedField;
        private double percentField;

        public bool Used
        {
            get
            {
                return this.usedField;
            }
            set
            {
                this.usedField = value;
            }
        }

        public double Percent
        {
            get
            {
                return this.percentField;
            }
            set
            {
                this.percentField = value;
            }
        }

    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class QuickMixSolventCompositionType
    {
        private System.Collections.Generic.List<QuickMixSolventChannelType> quickMixSolventChannelsField;

        [System.Xml.Serialization.XmlArrayItemAttribute("QuickMixSolventChannel", IsNullable = false)]
        public System.Collections.Generic.List<QuickMixSolventChannelType> QuickMixSolventChannels
        {
            get
            {
                return this.quickMixSolventChannelsField;
            }
            set
            {
                this.quickMixSolventChannelsField = value;
            }
        }
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VirtualChannelType
    {

        private SolventChannelEnum channelField;

        private VirtualChannelEnum virtualSolventChannelField;

        private ExtendedSolventType extendedSolventTypeField;

        private string nameField;

        private double stockConcentrationField;

        private bool stockConcentrationFieldSpecified;

        private double finalConcentrationField;

        private bool finalConcentrationFieldSpecified;

        private ConcentrationMode concentrationModeField;

        private bool concentrationModeFieldSpecified;

        public SolventChannelEnum Channel
        {
            get
            {
                return this.channelField;
            }
            set
            {
                this.channelField = value;
            }
        }

        public VirtualChannelEnum VirtualSolventChannel
        {
            get
            {
                return this.virtualSolventChannelField;
            }
            set
            {
                this.virtualSolventChannelField = value;
            }
        }

        public ExtendedSolventType ExtendedSolventType
        {
            get
            {
                return this.extendedSolventTypeField;
            }
            set
            {
                this.extendedSolventTypeField = value;
            }
        }

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        public double StockConcentration
        {
            get
            {
                return this.stockConcentrationField;
            }
            set
            {
                this.stockConcentrationField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StockConcentrationSpecified
        {
            get
            {
                return this.stockConcentrationFieldSpecified;
            }
            set
            {
                this.stockConcentrationFieldSpecified = value;
            }
        }

        public double FinalConcentration
        {
            get
            {
                return this.finalConcentrationField;
            }
            set
            {
                this.finalConcentrationField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FinalConcentrationSpecified
        {
            get
            {
                return this.finalConcentrationFieldSpecified;
            }
            set
            {
                this.finalConcentrationFieldSpecified = value;
            }
        }

        public ConcentrationMode ConcentrationMode
        {
            get
            {
                return this.concentrationModeField;
            }
            set
            {
                this.concentrationModeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConcentrationModeSpecified
        {
            get
            {
                return this.concentrationModeFieldSpecified;
            }
            set
            {
                this.concentrationModeFieldSpecified = value;
            }
        }
    }
}
