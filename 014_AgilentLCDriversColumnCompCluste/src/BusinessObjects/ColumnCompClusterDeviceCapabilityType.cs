/*
 * Device capability for the cluster, built from three nested parts: the supported-capabilities
 * limits, the column resources, and a list that maps module types to minimum firmware revisions.
 * The constructor creates each part against the capabilities root and registers it with the base
 * type. OnCopyFrom then fills the parts from another instance, and OnCopyFromSerializer fills them
 * from a serializer ColumnCompClusterCapability. The firmware list lives in a wrapper.
 * IColumnCompClusterCapability sees the wrapper as an IReadOnlyBindingList, while the public
 * property hands out the wrapper's inner BindingList.
 */
using System;
using System.ComponentModel;

using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    public sealed class ColumnCompClusterDeviceCapabilityType
        : LCDeviceCapabilityBaseType, IColumnCompClusterCapability
    {
        private readonly SupportedColumnCompClusterCapabilitiesType m_supportedClusterCapabilities;
        private readonly ColumnResourcesType m_columnResources;

        /// <summary>
        /// The wrapper holds the entries once, so the read-only view below and the editable
        /// InnerList property always show the same entries.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface
            <MinimumRequiredFirmwareRevisionMapType, IMinimumRequiredFirmwareRevisionMapType>
            m_minimumRequiredFirmwareRevisionMap;

        internal ColumnCompClusterDeviceCapabilityType(ColumnCompClusterCapabilities capabilities)
            : base(capabilities)
        {
            m_supportedClusterCapabilities = new SupportedColumnCompClusterCapabilitiesType(capabilities);
            m_columnResources = new ColumnResourcesType(capabilities);


            m_minimumRequiredFirmwareRevisionMap =
                new BindingListWithReadOnlyInterface<MinimumRequiredFirmwareRevisionMapType,
                    IMinimumRequiredFirmwareRevisionMapType>();

            // Registered right after creation so the base object tracks all three parts before any
            // copy fills them.
            RegisterNestedObject(m_supportedClusterCapabilities);
            RegisterNestedObject(m_columnResources);

            RegisterNestedObjectList(m_minimumRequiredFirmwareRevisionMap);
        }

        /// <summary>
        /// The sample interval (in seconds) of an aux trace whose configuration names none. The
        /// cluster's capabilities name no such interval, so its aux traces carry their own.
        /// </summary>
        public string DefaultSampleIntervalStr
        {
            get { return null; }
        }

        public double DefaultSampleInterval
        {
            get { return System.Convert.ToDouble(DefaultSampleIntervalStr, System.Globalization.CultureInfo.InvariantCulture); }
        }

        public SupportedColumnCompClusterCapabilitiesType SupportedCapabilities
        {
            get
            {
                return m_supportedClusterCapabilities;
            }
        }

        ISupportedColumnCompClusterCapabilities IColumnCompClusterCapability.SupportedCapabilities
        {
            get
            {
                return SupportedCapabilities;
            }
        }


        public ColumnResourcesType ColumnResources
        {
            get
            {
                return m_columnResources;
            }
        }

        public override Boolean IsExternalContactsBoardSupported
        {
            get
            {
                return false;
            }
        }

        IReadOnlyBindingList<IMinimumRequiredFirmwareRevisionMapType> IColumnCompClusterCapability.MinimumRequiredFirmwareRevisionMap
        {
            get
            {
                return m_minimumRequiredFirmwareRevisionMap;
            }
        }

        /// <summary>
        /// Returns the inner list, so adding or removing entries here changes what the read-only
        /// interface view shows.
        /// </summary>
        public BindingList<MinimumRequiredFirmwareRevisionMapType> MinimumRequiredFirmwareRevisionMap
        {
            get
            {
                return m_minimumRequiredFirmwareRevisionMap.InnerList;
            }
        }


        /// <summary>
        /// Clone factory. The root is cast to ColumnCompClusterCapabilities, so a root of any other
        /// type throws InvalidCastException.
        /// </summary>
        protected override DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root)
        {
            return new ColumnCompClusterDeviceCapabilityType(((ColumnCompClusterCapabilities)root));
        }

        /// <summary>
        /// Element factory passed to ListHelper. Both type and index are ignored, and every new
        /// entry is bound to this object's Root.
        /// </summary>
        private MinimumRequiredFirmwareRevisionMapType CreateMinimumRequiredFirmwareElement(Type type, int index)
        {
            return new MinimumRequiredFirmwareRevisionMapType(Root);
        }

        /// <summary>
        /// The base copy runs first. Then src is cast to this type, which throws for any other
        /// type, and each nested part copies from its counterpart.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ColumnCompClusterDeviceCapabilityType clusterDeviceCapability
                = ((ColumnCompClusterDeviceCapabilityType)src);
            SupportedCapabilities.CopyFrom(clusterDeviceCapability.SupportedCapabilities);
            ColumnResources.CopyFrom(clusterDeviceCapability.ColumnResources);

            // The firmware list is copied through ListHelper, which receives
            // CreateMinimumRequiredFirmwareElement as the factory for new entries.
            ListHelper.CopyFrom(MinimumRequiredFirmwareRevisionMap,
                clusterDeviceCapability.MinimumRequiredFirmwareRevisionMap,
                CreateMinimumRequiredFirmwareElement);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            ColumnCompClusterCapability serDeviceCapability
                = (ColumnCompClusterCapability)serObj;

            BusinessObject.FromSerObject(SupportedCapabilities, serDeviceCapability.SupportedCapabilities);

            // ColumnResources may be null in the serializer object. In that case the current
            // column resources are left unchanged, whereas SupportedCapabilities above is always
            // passed on.
            if (serDeviceCapability.ColumnResources != null)
            {
                ColumnResources.FromSerializer(serDeviceCapability.ColumnResources);
            }

            ListHelper.CopyFromSerializer(MinimumRequiredFirmwareRevisionMap,
                serDeviceCapability.MinimumRequiredFirmwareRevisionMap,
                CreateMinimumRequiredFirmwareElement);
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public ColumnCompClusterCapabilities Root
        {
            get
            {
                // Narrows base.Root to the cluster capabilities type. The cast throws if the root
                // is of another type.
                return (ColumnCompClusterCapabilities)base.Root;
            }
        }
    }
}
