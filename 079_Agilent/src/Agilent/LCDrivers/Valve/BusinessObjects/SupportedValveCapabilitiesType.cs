using System;
using System.ComponentModel;
using System.Diagnostics;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Valve.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    /// <summary>
    /// Business object that represents SupportedValveCapabilitiesType
    /// </summary>
    public sealed class SupportedValveCapabilitiesType : DeviceCapabilitiesPart, ISupportedValveCapabilities
    {
        private DeviceTypeEnum m_deviceType;
        private int m_numberOfPositions;
        private int m_numberOfPorts;
        private readonly BindingList<string> m_defaultPositionNames = new BindingList<string>();
        private bool m_isExchangableValveHeadSuppported;
        private bool m_isPressureClusterPartnerSupported;

        /// <summary>
        /// Initializes a new instance of the SupportedValveCapabilitiesType class.
        /// </summary>
        /// <param name="root">Reference to the root object</param>
        public SupportedValveCapabilitiesType(ValveDeviceCapabilities root)
            : base(root)
        {
            // The position-name list is registered as a nested scalar list so the base class
            // handles it with the other nested data; the list instance is readonly and is refilled
            // in place, never replaced.
            RegisterNestedScalarList(m_defaultPositionNames);
        }

        /// <summary>
        /// Maps the serializer enum onto the business enum. Any value other than the two known ones
        /// asserts in debug builds and falls back to StandardValve in release builds rather than
        /// throwing.
        /// </summary>
        private static DeviceTypeEnum MapDeviceType(Serializer.DeviceTypeEnum src)
        {
            switch (src)
            {
                case Serializer.DeviceTypeEnum.LowFlowValve:
                    return DeviceTypeEnum.LowFlowValve;
                case Serializer.DeviceTypeEnum.StandardValve:
                    return DeviceTypeEnum.StandardValve;
                default:
                    Debug.Fail("Unknown ValveType");
                    return DeviceTypeEnum.StandardValve;
            }
        }

        /// <summary>
        /// ValveDevice Type.
        /// </summary>
        public DeviceTypeEnum DeviceType
        {
            get { return m_deviceType; }
            private set
            {
                // Setting an equal value raises no PropertyChanged, so bound views are only
                // notified of real changes; the other setters follow the same rule.
                if (value == m_deviceType)
                {
                    return;
                }
                m_deviceType = value;
                OnPropertyChanged("DeviceType");
            }
        }

        /// <summary>
        /// Exchangable ValveHead Supported.
        /// </summary>
        public bool IsExchangableValveHeadSuppported
        {
            get { return m_isExchangableValveHeadSuppported; }
            set
            {
                if (value == m_isExchangableValveHeadSuppported)
                {
                    return;
                }
                m_isExchangableValveHeadSuppported = value;
                OnPropertyChanged("IsExchangableValveHeadSuppported");
            }
        }

        /// <summary>
        /// Get the number of positions for the device.
        /// </summary>
        public int NumberOfPositions
        {
            get { return m_numberOfPositions; }
            set
            {
                if (value == m_numberOfPositions)
                {
                    return;
                }
                m_numberOfPositions = value;
                OnPropertyChanged("NumberOfPositions");
            }    
        }

        /// <summary>
        /// Get the number of ports for the device.
        /// </summary>
        public int NumberOfPorts
        {
            get { return m_numberOfPorts; }
            set
            {
                if (value == m_numberOfPorts)
                {
                    return;
                }
                m_numberOfPorts = value;
                OnPropertyChanged("NumberOfPorts");
            }
        }

        /// <summary>
        /// String list containing default names for supported positions.
        /// </summary>
        public BindingList<string> DefaultPositionNames { get { return m_defaultPositionNames; } }
        /// <summary>
        /// The interface exposes the names only as a read-only sequence, while the public property
        /// hands out the live BindingList.
        /// </summary>
        System.Collections.Generic.IEnumerable<string> ISupportedValveCapabilities.DefaultPositionNames { get { return m_defaultPositionNames; } }

        /// <summary>
        /// Pressure Cluster Partners Supported: if true, the valve appears in instrument topology, where devices (Pumps) could be setup as interacting cluster partners.
        /// </summary>
        public bool IsPressureClusterPartnerSupported
        {
            get { return m_isPressureClusterPartnerSupported; }
            private set
            {
                if (value == m_isPressureClusterPartnerSupported)
                {
                    return;
                }
                m_isPressureClusterPartnerSupported = value;
                OnPropertyChanged("IsPressureClusterPartnerSupported");
            }
        }
        #region BusinessObject members

        /// <summary>
        /// Copies the data from the given object to this object.
        /// </summary>
        /// <param name="src">The source object.</param>
        /// <remarks>CopyFrom ensures that IsInEdit is handled and also checks the type of the object.</remarks>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            SupportedValveCapabilitiesType s = (SupportedValveCapabilitiesType)src;
            DeviceType = s.DeviceType;
            IsExchangableValveHeadSuppported = s.IsExchangableValveHeadSuppported;
            NumberOfPositions = s.NumberOfPositions;
            NumberOfPorts = s.NumberOfPorts;
            // The names are copied into the existing list instead of sharing the source list, so
            // the two objects never alias one list.
            ListHelper.Copy(DefaultPositionNames, s.DefaultPositionNames);
            IsPressureClusterPartnerSupported = s.IsPressureClusterPartnerSupported;
        }

        /// <summary>
        /// Copies data from the serializer object to this business object.
        /// </summary>
        /// <param name="serObj">The serializer object.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Valve.Serializer.SupportedValveCapabilitiesType s =
                (Agilent.LCDrivers.Valve.Serializer.SupportedValveCapabilitiesType) serObj;
            DeviceType = MapDeviceType(s.DeviceType);
            IsExchangableValveHeadSuppported = FromSerBool(s.IsExchangableValveHeadSuppported);
            NumberOfPositions = FromSerInt(s.NumberOfPositions);
            NumberOfPorts = FromSerInt(s.NumberOfPorts);
            // The serializer's PositionName entries are resource keys at this point; the loop
            // below replaces each one with the localized text.
            ListHelper.Copy(DefaultPositionNames, s.PositionName);
            // Each entry is replaced in place, so the count never changes. A key with no resource
            // entry makes GetString return null, and that slot becomes null.
            for (int i = 0; i < DefaultPositionNames.Count; ++i)
            {
                DefaultPositionNames[i] = ValveCapabilityResources.ResourceManager.GetString(DefaultPositionNames[i]);
            }
            // This flag also decides whether ValveDeviceSettings reads and writes its
            // pressure-cluster partner data.
            IsPressureClusterPartnerSupported = FromSerBool(s.IsPressureClusterPartnerSupported);
        }
        #endregion
    }
}
