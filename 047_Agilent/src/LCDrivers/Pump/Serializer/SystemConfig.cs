namespace Agilent.LCDrivers.Pump.Serializer
{
    using System.Xml.Serialization;
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PumpCharacterization : BaseCharacterization
    {
        
        private string solvent1Field;
        
        private string solvent2Field;
        
        private string mixerField;
        
        public string Solvent1
        {
            get
            {
                return this.solvent1Field;
            }
            set
            {
                this.solvent1Field = value;
            }
        }
        
        public string Solvent2
        {
            get
            {
                return this.solvent2Field;
            }
            set
            {
                this.solvent2Field = value;
            }
        }
        
        public string Mixer
        {
            get
            {
                return this.mixerField;
            }
            set
            {
                this.mixerField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PumpParameterType
    {
        
        private double compressibility1Field;
        
        private bool compressibility1FieldSpecified;
        
        private double compressibility2Field;
        
        private bool compressibility2FieldSpecified;
        
        private double pressureField;
        
        private bool pressureFieldSpecified;
        
        public double Compressibility1
        {
            get
            {
                return this.compressibility1Field;
            }
            set
            {
                this.compressibility1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Compressibility1Specified
        {
            get
            {
                return this.compressibility1FieldSpecified;
            }
            set
            {
                this.compressibility1FieldSpecified = value;
            }
        }
        
        public double Compressibility2
        {
            get
            {
                return this.compressibility2Field;
            }
            set
            {
                this.compressibility2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Compressibility2Specified
        {
            get
            {
                return this.compressibility2FieldSpecified;
            }
            set
            {
                this.compressibility2FieldSpecified = value;
            }
        }
        
        public double Pressure
        {
            get
            {
                return this.pressureField;
            }
            set
            {
                this.pressureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PressureSpecified
        {
            get
            {
                return this.pressureFieldSpecified;
            }
            set
            {
                this.pressureFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PumpDescription
    {
        
        private DescriptionID descriptionIDField;
        
        private PumpParameterType defaultParamsField;
        
        private PumpParameterType lowerLimitParamsField;
        
        private PumpParameterType upperLimitParamsField;
        
        private PumpCharacterization characterizationField;
        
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
        
        public PumpParameterType DefaultParams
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
        
        public PumpParameterType LowerLimitParams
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
        
        public PumpParameterType UpperLimitParams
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
        
        public PumpCharacterization Characterization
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
}
