/*
 * One entry of the cluster's minimum-firmware map: a module type string paired with the firmware
 * revision string that type requires. ColumnCompClusterDeviceCapabilityType creates these entries
 * for its list through its element factory. An entry is filled from another entry via OnCopyFrom,
 * or from the serializer type of the same name via OnCopyFromSerializer. Both setters raise a
 * change event only when the value really changes.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    public sealed class MinimumRequiredFirmwareRevisionMapType : DeviceCapabilitiesPart, IMinimumRequiredFirmwareRevisionMapType
    {
        public MinimumRequiredFirmwareRevisionMapType(ColumnCompClusterCapabilities capabilities)
            : base(capabilities)
        {
        }

        private string m_moduleType;

        public string ModuleType
        {
            get
            {
                return m_moduleType;
            }
            set
            {
                if (m_moduleType != value)
                {
                    m_moduleType = value;
                    OnPropertyChanged("ModuleType");
                }
            }
        }

        private string m_minimumRequiredFirmwareRevision;

        /// <summary>
        /// The revision is kept as plain text; nothing here parses or compares revisions.
        /// </summary>
        public string MinimumRequiredFirmwareRevision
        {
            get
            {
                return m_minimumRequiredFirmwareRevision;
            }
            set
            {
                if (m_minimumRequiredFirmwareRevision != value)
                {
                    m_minimumRequiredFirmwareRevision = value;
                    OnPropertyChanged("MinimumRequiredFirmwareRevision");
                }
            }
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base copy runs first. The cast then throws for any src that is not an entry of
            // this type.
            base.OnCopyFrom(src);
            MinimumRequiredFirmwareRevisionMapType srcCaps
                = (MinimumRequiredFirmwareRevisionMapType)src;

            ModuleType = srcCaps.ModuleType;
            MinimumRequiredFirmwareRevision = srcCaps.MinimumRequiredFirmwareRevision;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // Fully qualified because the serializer type shares this class's name.
            Agilent.LCDrivers.ColumnCompCluster.Serializer.MinimumRequiredFirmwareRevisionMapType serCaps
                = (Agilent.LCDrivers.ColumnCompCluster.Serializer.MinimumRequiredFirmwareRevisionMapType)serObj;

            // Both strings pass through FromSerString before the setters, so only differing values
            // raise change events.
            ModuleType = FromSerString(serCaps.ModuleType);
            MinimumRequiredFirmwareRevision = FromSerString(serCaps.MinimumRequiredFirmwareRevision);
        }
    }
}
