using System.ComponentModel;
using System.Xml.Serialization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;

using SER = Agilent.LCDrivers.ColumnCompCluster.Serializer;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    /// <summary>
    /// Business Object for device capabilities.
    /// This class aggregates the various parts that make up the configuration of a device capability.
    /// <para/>
    /// This class is normally created by the capability editor and by specific compare methods. Do not create instances of CapabilitiesType. Use CapabilitiesContext.Create() instead.<para/>
    /// It is extensible, you may add new properties with your device specific types.<para/>
    /// <para/>
    /// <example>
    /// Content: Device Capabilities Speicific Parts<br/>
    /// |_ Device Capabilities<br/>
    /// </example>
    /// </summary>
    public sealed class ColumnCompClusterDeviceCapabilityType : LCDeviceCapabilityBaseType, IColumnCompClusterCapability
    {
        private readonly SupportedColumnCompClusterCapabilitiesType m_supportedClusterCapabilities;
        private readonly ColumnResourcesType m_columnResources;
        private readonly BindingListWithReadOnlyInterface<MinimumRequiredFirmwareRevisionMapType, IMinimumRequiredFirmwareRevisionMapType> m_minimumRequiredFirmwareRevisionMap;

        internal ColumnCompClusterDeviceCapabilityType(ColumnCompClusterCapabilities capabilities) : base(capabilities)
        {
            // All parts share the capabilities root so they report to the same owner.
            m_supportedClusterCapabilities = new SupportedColumnCompClusterCapabilitiesType(capabilities);
            m_columnResources = new ColumnResourcesType(capabilities);
            m_minimumRequiredFirmwareRevisionMap = new BindingListWithReadOnlyInterface<MinimumRequiredFirmwareRevisionMapType, IMinimumRequiredFirmwareRevisionMapType>();
                

            // Register nested Business Objects
            RegisterNestedObject(m_supportedClusterCapabilities);
            RegisterNestedObject(m_columnResources);
            // The firmware map is registered as a list, so its elements are handled as nested
            // objects.
            RegisterNestedObjectList(m_minimumRequiredFirmwareRevisionMap);
        }

        /// <summary>
        /// ColumnCompCluster Capabilities.
        /// </summary>
        public SupportedColumnCompClusterCapabilitiesType SupportedCapabilities
        {
            get { return m_supportedClusterCapabilities; }
        }
        ISupportedColumnCompClusterCapabilities IColumnCompClusterCapability.SupportedCapabilities
        {
            get { return SupportedCapabilities; }
        }
        
        public ColumnResourcesType ColumnResources
        {
            get { return m_columnResources; }
        }

        /// <inheritdoc/>
        public override bool IsExternalContactsBoardSupported
        {
            // The cluster never reports an external contacts board.
            get { return false; }
        }

        IReadOnlyBindingList<IMinimumRequiredFirmwareRevisionMapType> IColumnCompClusterCapability.MinimumRequiredFirmwareRevisionMap
        {
            get { return m_minimumRequiredFirmwareRevisionMap; }
        }

        /// <summary>
        /// Minimum required firmware revision for each column clamp module.
        /// </summary>
        public  BindingList<MinimumRequiredFirmwareRevisionMapType> MinimumRequiredFirmwareRevisionMap
        {
            // Callers edit the inner list; the read-only interface shows the same elements.
            get { return m_minimumRequiredFirmwareRevisionMap.InnerList; }
        }


        /// <inheritdoc/>
        protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root)
        {
            return new ColumnCompClusterDeviceCapabilityType((ColumnCompClusterCapabilities)root);
        }

        /// <summary>
        /// Element factory for the list copy helpers; the type and index arguments are unused and
        /// each element is attached to this root.
        /// </summary>
        private MinimumRequiredFirmwareRevisionMapType CreateMinimumRequiredFirmwareElement(System.Type type, int index)
        {
            return new MinimumRequiredFirmwareRevisionMapType(this.Root);
        }



        /// <inheritdoc/>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            var srcType = (ColumnCompClusterDeviceCapabilityType)src;

            // Nested parts are copied into the existing instances so their registration stays
            // valid.
            SupportedCapabilities.CopyFrom(srcType.SupportedCapabilities);
            ColumnResources.CopyFrom(srcType.ColumnResources);
            ListHelper.CopyFrom(this.MinimumRequiredFirmwareRevisionMap, srcType.MinimumRequiredFirmwareRevisionMap, CreateMinimumRequiredFirmwareElement);
        }

        /// <inheritdoc/>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            var srcType = (SER.ColumnCompClusterCapability)serObj;

            BusinessObject.FromSerObject(SupportedCapabilities, srcType.SupportedCapabilities);
            // When the stored form has no ColumnResources, the current values are kept instead of
            // being cleared.
            if (srcType.ColumnResources != null)
            {
                this.ColumnResources.FromSerializer(srcType.ColumnResources);
            }
            ListHelper.CopyFromSerializer(this.MinimumRequiredFirmwareRevisionMap, srcType.MinimumRequiredFirmwareRevisionMap, CreateMinimumRequiredFirmwareElement);
        }

        /// <summary>
        /// The capabilities this device capability belongs to.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new ColumnCompClusterCapabilities Root
        {
            // The cast holds because the constructor only takes a ColumnCompClusterCapabilities.
            get { return (ColumnCompClusterCapabilities)base.Root; }
        }
    }
}
