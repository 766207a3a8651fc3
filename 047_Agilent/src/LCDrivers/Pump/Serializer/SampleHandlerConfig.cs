namespace Agilent.LCDrivers.Pump.Serializer
{
    using System.Xml.Serialization;
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SamplerParameterType
    {
        
        private double seatCapVolumeField;
        
        private bool seatCapVolumeFieldSpecified;
        
        public double SeatCapVolume
        {
            get
            {
                return this.seatCapVolumeField;
            }
            set
            {
                this.seatCapVolumeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SeatCapVolumeSpecified
        {
            get
            {
                return this.seatCapVolumeFieldSpecified;
            }
            set
            {
                this.seatCapVolumeFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SamplerDescription
    {
        
        private DescriptionID descriptionIDField;
        
        private SamplerParameterType defaultParamsField;
        
        private SamplerParameterType lowerLimitParamsField;
        
        private SamplerParameterType upperLimitParamsField;
        
        private SamplerCharacterization characterizationField;
        
        public DescriptionID DescriptionID
        {
            get
            {
                return this.descriptionIDField;
            }
            set
            {
                this.descriptionIDField = value;
            }
        }
        
        public SamplerParameterType DefaultParams
        {
            get
            {
                return this.defaultParamsField;
            }
            set
            {
                this.defaultParamsField = value;
            }
        }
        
        public SamplerParameterType LowerLimitParams
        {
            get
            {
                return this.lowerLimitParamsField;
            }
            set
            {
                this.lowerLimitParamsField = value;
            }
        }
        
        public SamplerParameterType UpperLimitParams
        {
            get
            {
                return this.upperLimitParamsField;
            }
            set
            {
                this.upperLimitParamsField = value;
            }
        }
        
        public SamplerCharacterization Characterization
        {
            get
            {
                return this.characterizationField;
            }
            set
            {
                this.characterizationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DescriptionID
    {
        
        private string moduleTypeField;
        
        private string versionField;
        
        public string ModuleType
        {
            get
            {
                return this.moduleTypeField;
            }
            set
            {
                this.moduleTypeField = value;
            }
        }
        
        public string Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }
    }
}
