namespace Agilent.LCDrivers.PrepPumpCluster.Serializer
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Device capability of a prep pump cluster: which pump modules may form it.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PrepPumpClusterCapabilityType : Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType
    {
        private SupportedClusterCapabilitiesType supportedClusterCapabilitiesField;

        public SupportedClusterCapabilitiesType SupportedClusterCapabilities
        {
            get { return this.supportedClusterCapabilitiesField; }
            set { this.supportedClusterCapabilitiesField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SupportedClusterCapabilitiesType
    {
        private List<PossiblePumpType> possiblePumpTypesField;

        private int maxNumberOfPumpsField;

        [XmlElement("PossiblePumpTypes")]
        public List<PossiblePumpType> PossiblePumpTypes
        {
            get { return this.possiblePumpTypesField; }
            set { this.possiblePumpTypesField = value; }
        }

        public int MaxNumberOfPumps
        {
            get { return this.maxNumberOfPumpsField; }
            set { this.maxNumberOfPumpsField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PossiblePumpType
    {
        private string moduleTypeField;

        public string ModuleType
        {
            get { return this.moduleTypeField; }
            set { this.moduleTypeField = value; }
        }
    }
}
