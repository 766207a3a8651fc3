using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// Generated partial business object class for XMLResourcesType
    /// </summary>
    public sealed class XMLResourcesType : DeviceCapabilitiesPart, IXMLResources

    {
        #region Constructors and Init

        /// <summary>
        /// Only code in this assembly creates instances. Values are filled in through
        /// InitFromSerializer or InitFromBO, because every property setter is private.
        /// </summary>
        internal XMLResourcesType(CapabilitiesBaseType root)
            : base (root)
        {
            // BOG does not generate any additional code here - default code
        }

        /// <summary>
        /// Internal method to initialize this object from serializer data.
        /// </summary>
        internal void InitFromSerializer(object _serXMLResourcesType)
        {
            // Goes through the FromSerializer pipeline of the base class, which ends up in
            // OnCopyFromSerializer below.
            FromSerializer(_serXMLResourcesType);
        }

        /// <summary>
        /// Copies all resource paths from src through CopyFrom, which calls OnCopyFrom.
        /// </summary>
        internal void InitFromBO(XMLResourcesType src)
        {
            CopyFrom(src);
        }

        #endregion

        /// <summary>
        /// Relative path name from <!DriverInstallLoc!>) to the xml file for default method for this driver type and driver version.
        /// </summary>
        private string m_methodDefault;
        /// <summary>
        /// Gets the MethodDefault.
        /// 
        /// </summary>
        public string MethodDefault
        {
            get
            {
                return m_methodDefault;
            }
            private set
            {
                // The setter raises PropertyChanged only when the value actually changes.
                // Assigning the same path again raises nothing. The setters below follow the same
                // pattern.
                if (m_methodDefault != value)
                {
                    m_methodDefault = value;
                    OnPropertyChanged("MethodDefault");
                }
            }
        }

        /// <summary>
        /// Relative path name from <!DriverInstallLoc!>) to the xml file for the method with lower limits for this driver type and driver version.
        /// </summary>
        private string m_methodLower;
        /// <summary>
        /// Gets the MethodLower.
        /// 
        /// </summary>
        public string MethodLower
        {
            get
            {
                return m_methodLower;
            }
            private set
            {
                if (m_methodLower != value)
                {
                    m_methodLower = value;
                    OnPropertyChanged("MethodLower");
                }
            }
        }

        /// <summary>
        /// Relative path name from <!DriverInstallLoc!>) to the xml file for the method with upper limits for this driver type and driver version.
        /// </summary>
        private string m_methodUpper;
        /// <summary>
        /// Gets the MethodUpper.
        /// 
        /// </summary>
        public string MethodUpper
        {
            get
            {
                return m_methodUpper;
            }
            private set
            {
                if (m_methodUpper != value)
                {
                    m_methodUpper = value;
                    OnPropertyChanged("MethodUpper");
                }
            }
        }

        /// <summary>
        /// Relative path name from <!DriverInstallLoc!>) to the configuration xml file for this driver type version.
        /// </summary>
        private string m_configDefault;
        /// <summary>
        /// Gets the ConfigDefault.
        /// 
        /// </summary>
        public string ConfigDefault
        {
            get
            {
                return m_configDefault;
            }
            private set
            {
                if (m_configDefault != value)
                {
                    m_configDefault = value;
                    OnPropertyChanged("ConfigDefault");
                }
            }
        }

        /// <summary>
        /// Relative path name from <!DriverInstallLoc!>) to the status xml file  for this driver type version.
        /// </summary>
        private string m_statusDefault;
        /// <summary>
        /// Gets the StatusDefault.
        /// 
        /// </summary>
        public string StatusDefault
        {
            get
            {
                return m_statusDefault;
            }
            private set
            {
                if (m_statusDefault != value)
                {
                    m_statusDefault = value;
                    OnPropertyChanged("StatusDefault");
                }
            }
        }

        /// <summary>
        /// Relative path name from <!DriverInstallLoc!>) to the driver items based configuration property list.
        /// </summary>
        private string m_configDriverItems;
        /// <summary>
        /// Gets the ConfigDriverItems.
        /// 
        /// </summary>
        public string ConfigDriverItems
        {
            get
            {
                return m_configDriverItems;
            }
            private set
            {
                if (m_configDriverItems != value)
                {
                    m_configDriverItems = value;
                    OnPropertyChanged("ConfigDriverItems");
                }
            }
        }

        /// <summary>
        /// Relative path name from <!DriverInstallLoc!>) to the driver items based device capability property list.
        /// </summary>
        private string m_deviceCapabilityDriverItems;
        /// <summary>
        /// Gets the DeviceCapabilityDriverItems.
        /// 
        /// </summary>
        public string DeviceCapabilityDriverItems
        {
            get
            {
                return m_deviceCapabilityDriverItems;
            }
            private set
            {
                if (m_deviceCapabilityDriverItems != value)
                {
                    m_deviceCapabilityDriverItems = value;
                    OnPropertyChanged("DeviceCapabilityDriverItems");
                }
            }
        }

        /// <summary>
        /// Relative path name from <!DriverInstallLoc!>) to the driver items based device status property list.
        /// </summary>
        private string m_statusDriverItems;
        /// <summary>
        /// Gets the StatusDriverItems.
        /// 
        /// </summary>
        public string StatusDriverItems
        {
            get
            {
                return m_statusDriverItems;
            }
            private set
            {
                if (m_statusDriverItems != value)
                {
                    m_statusDriverItems = value;
                    OnPropertyChanged("StatusDriverItems");
                }
            }
        }

        /// <summary>
        /// Relative path name from <!DriverInstallLoc!>) to the driver diagnostic specification.
        /// </summary>
        private string m_diagDriverItems;
        /// <summary>
        /// Gets the DiagDriverItems.
        /// 
        /// </summary>
        public string DiagDriverItems
        {
            get
            {
                return m_diagDriverItems;
            }
            private set
            {
                if (m_diagDriverItems != value)
                {
                    m_diagDriverItems = value;
                    OnPropertyChanged("DiagDriverItems");
                }
            }
        }

        /// <summary>
        /// Relative path name from &lt;!DriverInstallLoc!&gt;) to the driver items based method property list.
        /// </summary>
        private string m_methodDriverItems;
        /// <summary>
        /// Gets the MethodDriverItems.
        /// 
        /// </summary>
        public string MethodDriverItems
        {
            get
            {
                return m_methodDriverItems;
            }
            private set
            {
                if (m_methodDriverItems != value)
                {
                    m_methodDriverItems = value;
                    OnPropertyChanged("MethodDriverItems");
                }
            }
        }

        /// <summary>
        /// Copies the ten resource paths one to one from the serializer object. serObj must be a
        /// Serializer.XMLResourcesType, or the cast throws. No value is checked, so a null path in
        /// the data stays null here. The base implementation is not called.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType _ser = (Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)serObj;

            MethodDefault = _ser.MethodDefault;
            MethodLower = _ser.MethodLower;
            MethodUpper = _ser.MethodUpper;
            ConfigDefault = _ser.ConfigDefault;
            StatusDefault = _ser.StatusDefault;

            ConfigDriverItems = _ser.ConfigDriverItems;
            DeviceCapabilityDriverItems = _ser.DeviceCapabilityDriverItems;
            StatusDriverItems = _ser.StatusDriverItems;
            DiagDriverItems = _ser.DiagDriverItems;
            MethodDriverItems = _ser.MethodDriverItems;
        }

        /// <summary>
        /// Mirrors OnCopyFromSerializer for business object sources. src must be an
        /// XMLResourcesType. Each assignment raises PropertyChanged only for the paths that differ.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            XMLResourcesType _src = (XMLResourcesType)src;

            MethodDefault = _src.MethodDefault;
            MethodLower = _src.MethodLower;
            MethodUpper = _src.MethodUpper;
            ConfigDefault = _src.ConfigDefault;
            StatusDefault = _src.StatusDefault;

            ConfigDriverItems = _src.ConfigDriverItems;
            DeviceCapabilityDriverItems = _src.DeviceCapabilityDriverItems;
            StatusDriverItems = _src.StatusDriverItems;
            DiagDriverItems = _src.DiagDriverItems;
            MethodDriverItems = _src.MethodDriverItems;
        }
    }
}
