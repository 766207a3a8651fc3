namespace Agilent.LCDrivers.FlexCube.Serializer
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class LCClusterPartnerType
    {
        private bool isActiveField;

        private bool isSelectedField;

        private string moduleTypeField;

        private string serialNumberField;

        public bool IsActive
        {
            get
            {
                return this.isActiveField;
            }
            set
            {
                this.isActiveField = value;
            }
        }

        public bool IsSelected
        {
            get
            {
                return this.isSelectedField;
            }
            set
            {
                this.isSelectedField = value;
            }
        }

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

        public string SerialNumber
        {
            get
            {
                return this.serialNumberField;
            }
            set
            {
                this.serialNumberField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]        
    public partial class PositionClusterPartnerType
    {
        private System.Collections.Generic.List<LCClusterPartnerType> possiblePositionClusterPartnerField;

        private string missingPartnersField;

        [System.Xml.Serialization.XmlElementAttribute("PossiblePositionClusterPartner")]
        public System.Collections.Generic.List<LCClusterPartnerType> PossiblePositionClusterPartner
        {
            get
            {
                return this.possiblePositionClusterPartnerField;
            }
            set
            {
                this.possiblePositionClusterPartnerField = value;
            }
        }

        public string MissingPartners
        {
            get
            {
                return this.missingPartnersField;
            }
            set
            {
                this.missingPartnersField = value;
            }
        }
    }	
}
