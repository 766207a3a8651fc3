namespace Agilent.LCDrivers.Pump.Serializer
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SolventElementType
    {
        
        private SolventChannelEnum channelField;
        
        private SolventTypeDefinitionType channel1SolventTypeField;
        
        private string channel1UserNameField;
        
        private SolventTypeDefinitionType channel2SolventTypeField;
        
        private string channel2UserNameField;
        
        private SelectedSolventChannelEnum selectedSolventChannelField;
        
        private bool usedField;
        
        private double percentageField;
        
        private ExtendedSolventType channel1ExtendedSolventTypeField;
        
        private ExtendedSolventType channel2ExtendedSolventTypeField;
        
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
        
        public SolventTypeDefinitionType Channel1SolventType
        {
            get
            {
                return this.channel1SolventTypeField;
            }
            set
            {
                this.channel1SolventTypeField = value;
            }
        }
        
        public string Channel1UserName
        {
            get
            {
                return this.channel1UserNameField;
            }
            set
            {
                this.channel1UserNameField = value;
            }
        }
        
        public SolventTypeDefinitionType Channel2SolventType
        {
            get
            {
                return this.channel2SolventTypeField;
            }
            set
            {
                this.channel2SolventTypeField = value;
            }
        }
        
        public string Channel2UserName
        {
            get
            {
                return this.channel2UserNameField;
            }
            set
            {
                this.channel2UserNameField = value;
            }
        }
        
        public SelectedSolventChannelEnum SelectedSolventChannel
        {
            get
            {
                return this.selectedSolventChannelField;
            }
            set
            {
                this.selectedSolventChannelField = value;
            }
        }
        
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
        
        public double Percentage
        {
            get
            {
                return this.percentageField;
            }
            set
            {
                this.percentageField = value;
            }
        }
        
        public ExtendedSolventType Channel1ExtendedSolventType
        {
            get
            {
                return this.channel1ExtendedSolventTypeField;
            }
            set
            {
                this.channel1ExtendedSolventTypeField = value;
            }
        }
        
        public ExtendedSolventType Channel2ExtendedSolventType
        {
            get
            {
                return this.channel2ExtendedSolventTypeField;
            }
            set
            {
                this.channel2ExtendedSolventTypeField = value;
            }
        }
    }
}
namespace Agilent.LCDrivers.Pump.Serializer
{
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SolventTypeDefinitionType
    {
        
        private int solventTypeIDField;
        
        private string solventNameField;
        
        private System.Collections.Generic.List<int> compressValuesField;
        
        private ThermalExpansionType thermalExpansionField;
        
        private CreateContextType contextField;
        
        public int SolventTypeID
        {
            get
            {
                return this.solventTypeIDField;
            }
            set
            {
                this.solventTypeIDField = value;
            }
        }
        
        public string SolventName
        {
            get
            {
                return this.solventNameField;
            }
            set
            {
                this.solventNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CompressValues")]
        public System.Collections.Generic.List<int> CompressValues
        {
            get
            {
                return this.compressValuesField;
            }
            set
            {
                this.compressValuesField = value;
            }
        }
        
        public ThermalExpansionType ThermalExpansion
        {
            get
            {
                return this.thermalExpansionField;
            }
            set
            {
                this.thermalExpansionField = value;
            }
        }
        
        public CreateContextType Context
        {
            get
            {
                return this.contextField;
            }
            set
            {
                this.contextField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ThermalExpansionType
    {
        private float fROField;
        
        private int fDELField;
        
        private int fDRField;
        
        public float FRO
        {
            get
            {
                return this.fROField;
            }
            set
            {
                this.fROField = value;
            }
        }
        
        public int FDEL
        {
            get
            {
                return this.fDELField;
            }
            set
            {
                this.fDELField = value;
            }
        }
        
        public int FDR
        {
            get
            {
                return this.fDRField;
            }
            set
            {
                this.fDRField = value;
            }
        }
    }
}
