namespace Agilent.DriverBase.DriverBaseBO.Serializer
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeviceCapabilityBaseType
    {
        private string moduleTypeField;

        private XMLResourcesType xMLResourcesField;

        private System.Collections.Generic.List<SignalProperties> chromTracesField;

        private System.Collections.Generic.List<SignalProperties> auxTracesField;

        private System.Collections.Generic.List<SignalProperties> monitorTracesField;

        private System.Collections.Generic.List<ExpectedTracesProperties> expectedTracesField;

        private string moduleShortNameField;

        private int maxTimeTableEntriesField;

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

        public XMLResourcesType XMLResources
        {
            get
            {
                return this.xMLResourcesField;
            }
            set
            {
                this.xMLResourcesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ChromTraces")]
        public System.Collections.Generic.List<SignalProperties> ChromTraces
        {
            get
            {
                return this.chromTracesField;
            }
            set
            {
                this.chromTracesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("AuxTraces")]
        public System.Collections.Generic.List<SignalProperties> AuxTraces
        {
            get
            {
                return this.auxTracesField;
            }
            set
            {
                this.auxTracesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MonitorTraces")]
        public System.Collections.Generic.List<SignalProperties> MonitorTraces
        {
            get
            {
                return this.monitorTracesField;
            }
            set
            {
                this.monitorTracesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ExpectedTraces")]
        public System.Collections.Generic.List<ExpectedTracesProperties> ExpectedTraces
        {
            get
            {
                return this.expectedTracesField;
            }
            set
            {
                this.expectedTracesField = value;
            }
        }

        public string ModuleShortName
        {
            get
            {
                return this.moduleShortNameField;
            }
            set
            {
                this.moduleShortNameField = value;
            }
        }

        public int MaxTimeTableEntries
        {
            get
            {
                return this.maxTimeTableEntriesField;
            }
            set
            {
                this.maxTimeTableEntriesField = value;
            }
        }
    }
}
