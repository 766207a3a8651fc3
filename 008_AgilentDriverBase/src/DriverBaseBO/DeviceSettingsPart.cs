using Agilent.DriverBase.DriverBaseBO.Serializer;

namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// The base class for the business object HCNormDeviceSettingsType.
    /// </summary>
    /// <remarks>
    /// This is the place where you find all the additional methods for the business object class.
    /// </remarks>
    public abstract class DeviceSettingsPart : BusinessObjectWithUnits, IDeviceSettingsPart
    {
        readonly DeviceSettingsBaseType m_root;

        /// <summary>
        /// A null root marks this instance as the root itself. See Root.
        /// </summary>
        public DeviceSettingsPart(DeviceSettingsBaseType root)
        {
            m_root = root;
        }

        protected override IConfiguration GetConfiguration()
        {
            return Root.Configuration;
        }

        /// <summary>
        /// The property Root is used to give access to the root object
        /// of the complete business object.
        /// </summary>
        /// <remarks>
        /// The property is read-only in all derived classes of the business object hierarchy.
        /// </remarks>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public DeviceSettingsBaseType Root
        {
            // Falls back to this instance when no root was given. The cast succeeds only when this
            // object is a DeviceSettingsBaseType.
            get { return m_root ?? (DeviceSettingsBaseType)this; }
        }

        /// <summary>
        /// The property Root is used to give access to the root object
        /// of the complete business object.
        /// </summary>
        /// <remarks>
        /// The property is read-only in all derived classes of the business object hierarchy.
        /// </remarks>
        IDeviceSettings IDeviceSettingsPart.Root
        {
            get { return Root; }
        }
    }
}
