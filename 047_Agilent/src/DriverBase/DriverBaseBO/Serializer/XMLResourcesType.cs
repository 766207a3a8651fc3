namespace Agilent.DriverBase.DriverBaseBO.Serializer
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class XMLResourcesType
    {
        private string methodDefaultField;

        private string methodLowerField;

        private string methodUpperField;

        private string configDefaultField;

        private string statusDefaultField;

        private string configDriverItemsField;

        private string deviceCapabilityDriverItemsField;

        private string statusDriverItemsField;

        private string diagDriverItemsField;

        private string methodDriverItemsField;

        public string MethodDefault
        {
            get
            {
                return this.methodDefaultField;
            }
            set
            {
                this.methodDefaultField = value;
            }
        }

        public string MethodLower
        {
            get
            {
                return this.methodLowerField;
            }
            set
            {
                this.methodLowerField = value;
            }
        }

        public string MethodUpper
        {
            get
            {
                return this.methodUpperField;
            }
            set
            {
                this.methodUpperField = value;
            }
        }

        public string ConfigDefault
        {
            get
            {
                return this.configDefaultField;
            }
            set
            {
                this.configDefaultField = value;
            }
        }

        public string StatusDefault
        {
            get
            {
                return this.statusDefaultField;
            }
            set
            {
                this.statusDefaultField = value;
            }
        }

        public string ConfigDriverItems
        {
            get
            {
                return this.configDriverItemsField;
            }
            set
            {
                this.configDriverItemsField = value;
            }
        }

        public string DeviceCapabilityDriverItems
        {
            get
            {
                return this.deviceCapabilityDriverItemsField;
            }
            set
            {
                this.deviceCapabilityDriverItemsField = value;
            }
        }

        public string StatusDriverItems
        {
            get
            {
                return this.statusDriverItemsField;
            }
            set
            {
                this.statusDriverItemsField = value;
            }
        }

        public string DiagDriverItems
        {
            get
            {
                return this.diagDriverItemsField;
            }
            set
            {
                this.diagDriverItemsField = value;
            }
        }

        public string MethodDriverItems
        {
            get
            {
                return this.methodDriverItemsField;
            }
            set
            {
                this.methodDriverItemsField = value;
            }
        }
    }
}
