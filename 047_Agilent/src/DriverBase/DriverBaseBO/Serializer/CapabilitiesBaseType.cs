namespace Agilent.DriverBase.DriverBaseBO.Serializer
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CapabilitiesBaseType
    {
        private System.Collections.Generic.List<DeviceCapabilityBaseType> deviceCapabilityField;

        private DeviceUnitsType deviceUnitsField;

        private string schemaVersionField;

        [System.Xml.Serialization.XmlElementAttribute("DeviceCapability")]
        public System.Collections.Generic.List<DeviceCapabilityBaseType> DeviceCapability
        {
            get
            {
                return this.deviceCapabilityField;
            }
            set
            {
                this.deviceCapabilityField = value;
            }
        }

        public DeviceUnitsType DeviceUnits
        {
            get
            {
                return this.deviceUnitsField;
            }
            set
            {
                this.deviceUnitsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string schemaVersion
        {
            get
            {
                return this.schemaVersionField;
            }
            set
            {
                this.schemaVersionField = value;
            }
        }
    }
}
