/*
 * One row of the minimum-firmware table: it pairs a module type string with the lowest firmware
 * revision that module needs. The device capability creates rows bound to its capabilities root
 * when it copies its list, then fills each row either from another row or from
 * SER.MinimumRequiredFirmwareRevisionMapType.
 */
using Agilent.DriverBase.DriverBaseBO;
using SER = Agilent.LCDrivers.ColumnCompCluster.Serializer;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    public sealed class MinimumRequiredFirmwareRevisionMapType : DeviceCapabilitiesPart, IMinimumRequiredFirmwareRevisionMapType
    {
        private string m_moduleType;
        private string m_minimumRequiredFirmwareRevision;

        public MinimumRequiredFirmwareRevisionMapType(ColumnCompClusterCapabilities capabilities) : base(capabilities) { }

        /// <summary>
        /// Stored as given; the string is neither checked nor normalised, and a change notification
        /// fires only when the new value differs.
        /// </summary>
        public string ModuleType
        {
            set
            {
                if (m_moduleType != value)
                {
                    m_moduleType = value;
                    OnPropertyChanged("ModuleType");
                }
            }
            get { return m_moduleType; }
        }

        /// <summary>
        /// The revision is kept as plain text, so comparing it with a module's actual firmware is
        /// left to whoever reads this row.
        /// </summary>
        public string MinimumRequiredFirmwareRevision
        {
            set
            {
                if (m_minimumRequiredFirmwareRevision != value)
                {
                    m_minimumRequiredFirmwareRevision = value;
                    OnPropertyChanged("MinimumRequiredFirmwareRevision");
                }
            }
            get { return m_minimumRequiredFirmwareRevision; }
        }

        /// <inheritdoc/>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var srcType = (MinimumRequiredFirmwareRevisionMapType)src;

            // Both fields are copied after the base step, so the copied row matches the source in
            // full.
            ModuleType = srcType.ModuleType;
            MinimumRequiredFirmwareRevision = srcType.MinimumRequiredFirmwareRevision;
        }

        /// <inheritdoc/>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var srcType = (SER.MinimumRequiredFirmwareRevisionMapType)serObj;

            // Both values pass through FromSerString before being stored.
            ModuleType = FromSerString(srcType.ModuleType);
            this.MinimumRequiredFirmwareRevision = FromSerString(srcType.MinimumRequiredFirmwareRevision);
        }
    }
}
