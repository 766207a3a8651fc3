/*
 * Holds ten strings from device capabilities: method default, lower and upper values,
 * configuration and status defaults, and driver-item entries for configuration, capabilities,
 * status, diagnostics and methods. The values are read-only to callers, and the internal Init
 * methods let the owning assembly fill an instance from a serializer object or from another
 * instance. The two copy overrides assign the same ten properties in the same order, so a new
 * property must be added to both.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
    // class to store XML resources
    public sealed class XMLResourcesType : DeviceCapabilitiesPart, IXMLResources
    {
        
        /// <summary>
        /// Internal, so only code in this assembly creates these parts. The root is handed on to
        /// DeviceCapabilitiesPart.
        /// </summary>
        internal XMLResourcesType(CapabilitiesBaseType root) : base(root)
        { }

        /// <summary>
        /// These entry points wrap the protected FromSerializer and CopyFrom of the base hierarchy,
        /// which code outside the hierarchy cannot call directly.
        /// </summary>
        internal void InitFromSerializer(object serObj)
        {
            FromSerializer(serObj);
        }

        internal void InitFromBO(XMLResourcesType src)
        {
            CopyFrom(src);
        }

        /// <summary>
        /// Each string is null until loaded. Each setter raises a change notification only when the
        /// new value differs under ordinal comparison.
        /// </summary>
        private string m_methodDefault = null;
        public string MethodDefault
        {
            get { return m_methodDefault; }
            private set
            {
                if (m_methodDefault != value)
                {
                    m_methodDefault = value;
                    this.OnPropertyChanged("MethodDefault");
                }
            }
        }

        private string m_methodLower = null;
        public string MethodLower
        {
            get { return m_methodLower; }
            private set
            {
                if (m_methodLower != value)
                {
                    m_methodLower = value;
                    this.OnPropertyChanged("MethodLower");
                }
            }
        }

        private string m_methodUpper = null;
        public string MethodUpper
        {
            get { return m_methodUpper; }
            private set
            {
                if (m_methodUpper != value)
                {
                    m_methodUpper = value;
                    this.OnPropertyChanged("MethodUpper");
                }
            }
        }

        private string m_configDefault = null;
        public string ConfigDefault
        {
            get { return m_configDefault; }
            private set
            {
                if (m_configDefault != value)
                {
                    m_configDefault = value;
                    this.OnPropertyChanged("ConfigDefault");
                }
            }
        }

        private string m_statusDefault = null;
        public string StatusDefault
        {
            get { return m_statusDefault; }
            private set
            {
                if (m_statusDefault != value)
                {
                    m_statusDefault = value;
                    this.OnPropertyChanged("StatusDefault");
                }
            }
        }

        private string m_configDriverItems = null;
        public string ConfigDriverItems
        {
            get { return m_configDriverItems; }
            private set
            {
                if (m_configDriverItems != value)
                {
                    m_configDriverItems = value;
                    this.OnPropertyChanged("ConfigDriverItems");
                }
            }
        }

        private string m_deviceCapabilityDriverItems = null;
        public string DeviceCapabilityDriverItems
        {
            get { return m_deviceCapabilityDriverItems; }
            private set
            {
                if (m_deviceCapabilityDriverItems != value)
                {
                    m_deviceCapabilityDriverItems = value;
                    this.OnPropertyChanged("DeviceCapabilityDriverItems");
                }
            }
        }

        private string m_statusDriverItems = null;
        public string StatusDriverItems
        {
            get { return m_statusDriverItems; }
            private set
            {
                if (m_statusDriverItems != value)
                {
                    m_statusDriverItems = value;
                    this.OnPropertyChanged("StatusDriverItems");
                }
            }
        }

        private string m_diagDriverItems = null;
        public string DiagDriverItems
        {
            get { return m_diagDriverItems; }
            private set
            {
                if (m_diagDriverItems != value)
                {
                    m_diagDriverItems = value;
                    this.OnPropertyChanged("DiagDriverItems");
                }
            }
        }

        private string m_methodDriverItems = null;
        public string MethodDriverItems
        {
            get { return m_methodDriverItems; }
            private set
            {
                if (m_methodDriverItems != value)
                {
                    m_methodDriverItems = value;
                    this.OnPropertyChanged("MethodDriverItems");
                }
            }
        }

        /// <summary>
        /// Unlike SignalPropertiesBase, this override does not call the base implementation. It
        /// assigns every property, so a null entry in the serializer object clears the stored
        /// value, and the cast requires a Serializer.XMLResourcesType.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            Serializer.XMLResourcesType xmlResType = (Serializer.XMLResourcesType) serObj;
            MethodDefault = xmlResType.MethodDefault;
            MethodLower = xmlResType.MethodLower;
            MethodUpper = xmlResType.MethodUpper;
            ConfigDefault = xmlResType.ConfigDefault;
            StatusDefault = xmlResType.StatusDefault;
            ConfigDriverItems = xmlResType.ConfigDriverItems;
            DeviceCapabilityDriverItems = xmlResType.DeviceCapabilityDriverItems;
            StatusDriverItems = xmlResType.StatusDriverItems;
            DiagDriverItems = xmlResType.DiagDriverItems;
            MethodDriverItems = xmlResType.MethodDriverItems;
        }

        /// <summary>
        /// Copies all ten strings from another instance, again without the base call. Because .NET
        /// strings are immutable, later reassignment in the source does not reach this copy.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            XMLResourcesType srcObj = (XMLResourcesType) src;
            MethodDefault = srcObj.MethodDefault;
            MethodLower = srcObj.MethodLower;
            MethodUpper = srcObj.MethodUpper;
            ConfigDefault = srcObj.ConfigDefault;
            StatusDefault = srcObj.StatusDefault;
            ConfigDriverItems = srcObj.ConfigDriverItems;
            DeviceCapabilityDriverItems = srcObj.DeviceCapabilityDriverItems;
            StatusDriverItems = srcObj.StatusDriverItems;
            DiagDriverItems = srcObj.DiagDriverItems;
            MethodDriverItems = srcObj.MethodDriverItems;
        }
    }
}
