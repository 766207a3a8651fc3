/*
 * Holds the valve-specific capabilities of a device: its type, its counts of positions and ports,
 * its default position names, and two support flags. Each setter raises a property-change
 * notification only when the value actually changes. Data arrives either from another instance
 * through OnCopyFrom or from a serializer object through OnCopyFromSerializer. The serializer path
 * maps the device type, converts the scalars with the base helpers, and replaces each position
 * name with its resource lookup. The name list is created once and registered with the base as a
 * nested scalar list, and copies fill that same list object.
 */
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Valve.BusinessObjects.Resources;
using Serializer = Agilent.LCDrivers.Valve.Serializer;


namespace Agilent.LCDrivers.Valve.BusinessObjects
{
	/// <summary>
	/// TheDevicecapability
	/// </summary>
	public sealed class SupportedValveCapabilitiesType : DeviceCapabilitiesPart, ISupportedValveCapabilities
	{
		private DeviceTypeEnum m_deviceType;
		private int m_numberOfPositions;
		private int m_numberOfPorts;
        /// <summary>
        /// This field is readonly and never replaced. The public BindingList property and the
        /// interface's IEnumerable view both return this same instance, so any change made by the
        /// copy methods is visible through both.
        /// </summary>
        private readonly System.ComponentModel.BindingList<string> m_defaultPositionNames;
        private bool m_isExchangableValveHeadSuppported;
        private bool m_isPressureClusterPartnerSupported;

		
		public SupportedValveCapabilitiesType (ValveDeviceCapabilities root) 
			: base (root)
		{
			m_defaultPositionNames = new System.ComponentModel.BindingList<string>();
            // Registers the list with the base part right after it is created, before any copy can
            // fill it.
            RegisterNestedScalarList(m_defaultPositionNames);
		}

        /// <summary>
        /// Translates the serialized device type. LowFlowValve and StandardValve map to their
        /// counterparts, and any other value falls back to StandardValve instead of throwing.
        /// </summary>
        private static DeviceTypeEnum MapDeviceType(Serializer.DeviceTypeEnum src)
        {
            switch (src) 
            {
                case Serializer.DeviceTypeEnum.LowFlowValve:
                    return DeviceTypeEnum.LowFlowValve;
                case Serializer.DeviceTypeEnum.StandardValve:
                    return DeviceTypeEnum.StandardValve;
            }
            return DeviceTypeEnum.StandardValve;
        }

		
		#region Properties
		
		public DeviceTypeEnum DeviceType
		{
			get 
            {
                return m_deviceType; 
            }
            // The setter is private, so DeviceType changes only through the copy methods below.
            private set
            {
                if (m_deviceType == value) { return; }
                m_deviceType = value;
                OnPropertyChanged("DeviceType");
            }
		}
		
		public bool IsExchangableValveHeadSuppported
		{
			get 
            {
                return m_isExchangableValveHeadSuppported; 
            }
            set
            {
                if (m_isExchangableValveHeadSuppported == value) { return; }
                m_isExchangableValveHeadSuppported = value;
                OnPropertyChanged("IsExchangableValveHeadSuppported");
            }
		}
		
		public int NumberOfPositions
		{
			get 
            {
                return m_numberOfPositions; 
            }
            set
            {
                if (m_numberOfPositions == value) { return; }
                m_numberOfPositions = value;
                OnPropertyChanged("NumberOfPositions");
            }
		}
		
		public int NumberOfPorts
		{
			get 
            {
                return m_numberOfPorts; 
            }
            set
            {
                if (m_numberOfPorts == value) { return; }
                m_numberOfPorts = value;
                OnPropertyChanged("NumberOfPorts");
            }
		}
		
		public System.ComponentModel.BindingList<string> DefaultPositionNames
		{
			get 
            {
                return m_defaultPositionNames; 
            }
		}

        System.Collections.Generic.IEnumerable<string> ISupportedValveCapabilities.DefaultPositionNames
        {
            get
            {
                return m_defaultPositionNames;
            }
        }
		
        public bool IsPressureClusterPartnerSupported
		{
			get 
            {
                return m_isPressureClusterPartnerSupported; 
            }
            // The setter is private, so this flag is set only by OnCopyFrom and
            // OnCopyFromSerializer.
            private set
            {
                if (m_isPressureClusterPartnerSupported == value) { return; }
                m_isPressureClusterPartnerSupported = value;
                OnPropertyChanged("IsPressureClusterPartnerSupported");
            }
		}
		#endregion Properties
		
		#region Methods
		
        /// <summary>
        /// copy from object.
        /// </summary>
        /// <param name="src">source object</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
			
            // The cast throws InvalidCastException if src is a different business-object type, so
            // callers must pass a SupportedValveCapabilitiesType.
            SupportedValveCapabilitiesType o = (SupportedValveCapabilitiesType) src;
			
			DeviceType = o.DeviceType;
			IsExchangableValveHeadSuppported = o.IsExchangableValveHeadSuppported;
			NumberOfPositions = o.NumberOfPositions;
			NumberOfPorts = o.NumberOfPorts;
			// The list itself is kept and only its entries are copied, because the field is
			// readonly.
			ListHelper.Copy(DefaultPositionNames, o.DefaultPositionNames);
			IsPressureClusterPartnerSupported = o.IsPressureClusterPartnerSupported;
		}
		
        /// <summary>
        /// copies from serializer.
        /// </summary>
        /// <param name="serObj">the serialized object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer (serObj);
            Serializer.SupportedValveCapabilitiesType serType = (Serializer.SupportedValveCapabilitiesType) serObj;
			
			// Unknown serialized device types become StandardValve here rather than failing the
			// copy.
			DeviceType = MapDeviceType(serType.DeviceType);
			IsExchangableValveHeadSuppported = FromSerBool(serType.IsExchangableValveHeadSuppported);
			NumberOfPositions = FromSerInt(serType.NumberOfPositions);
			NumberOfPorts = FromSerInt(serType.NumberOfPorts);
			
            //copy all entries
            ListHelper.Copy(DefaultPositionNames, serType.PositionName);

            // The copied entries are treated as resource keys and each is replaced in place by its
            // localized text from ValveCapabilityResources. ResourceManager.GetString returns null
            // for a key with no resource, so such an entry becomes null. Each indexed assignment
            // raises a BindingList item-changed notification.
            for (int i=0; i < DefaultPositionNames.Count; i++)
            {
                DefaultPositionNames[i] = ValveCapabilityResources.ResourceManager.GetString(DefaultPositionNames[i]);
            }
			
			IsPressureClusterPartnerSupported = FromSerBool(serType.IsPressureClusterPartnerSupported);
        }
		
		#endregion Methods
	}
}
