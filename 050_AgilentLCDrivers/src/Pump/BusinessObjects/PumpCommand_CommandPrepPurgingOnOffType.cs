/*
 * Holds a single on/off purge flag for a prep-pump command and maps it to and from its serializer
 * counterpart. The setter raises a change notification only when the value really changes, so the
 * copy methods can assign PurgeOn unconditionally without producing redundant events. OnCopyFrom
 * clones the flag from another instance of this class. OnCopyFromSerializer and OnCopyToSerializer
 * move it between this object and the SER.CommandPrepPurgingOnOffType built by
 * CreateSerializerObject. Each copy method calls its base first, so inherited command state is
 * copied before PurgeOn.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using SER = Agilent.LCDrivers.Pump.Serializer;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Business object class for <see cref="SER.CommandPrepPurgingOnOffType"/>.
    /// </summary>
    /// <exclude/>
    public sealed class PumpCommand_CommandPrepPurgingOnOffType : CommandBaseType, ICommandPrepPurgingOnOffParametersType
    {
        private bool m_purgeOn;

        /// <summary>
        /// Builds a new list on every call, pairing a display string from
        /// PumpDeviceSettingsResources with each purge mode in the order Off, DefinedDuration,
        /// NoTimeLimit. A caller can therefore change its copy without affecting other callers.
        /// </summary>
        public static List<EnumerationValue> GetPrepPurgeModeEnumStringList()
        {
            return new List<EnumerationValue>(new EnumerationValue[]
                {
                    new EnumerationValue(PumpDeviceSettingsResources.Enum_PumpDeviceSettings_PurgeMode_Off, CommandPrepPurgeModeEnum.Off),
                    new EnumerationValue(PumpDeviceSettingsResources.Enum_PumpDeviceSettings_PurgeMode_DefinedDuration, CommandPrepPurgeModeEnum.DefinedDuration),
                    new EnumerationValue(PumpDeviceSettingsResources.Enum_PumpDeviceSettings_PurgeMode_NoTimeLimit, CommandPrepPurgeModeEnum.NoTimeLimit),
                });
        }

        public PumpCommand_CommandPrepPurgingOnOffType(PumpConfig configuration)
            : base(configuration)
        {

        }

        /// <summary>
        /// Get/set for <c>PurgeOn</c> data member.
        /// </summary>
        public bool PurgeOn
        {
            get { return m_purgeOn; }
            set
            {
                if (m_purgeOn != value)
                {
                    m_purgeOn = value;
                    OnPropertyChanged("PurgeOn");
                }
            }
        }

        // --- serializer mapping ---------------------------------------

        #region serializer mapping

        /// <summary>
        /// Creates the serializer object.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new SER.CommandPrepPurgingOnOffType();
        }

        /// <summary>
        /// Copies this object from <paramref name="src"/>.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws InvalidCastException if src is any other business object type, so
            // this copy works only between instances of this class.
            PumpCommand_CommandPrepPurgingOnOffType s = (PumpCommand_CommandPrepPurgingOnOffType)src;

            this.PurgeOn = s.PurgeOn;
        }

        /// <summary>
        /// Copies from serializer object <paramref name="serObj"/>.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            SER.CommandPrepPurgingOnOffType src = (SER.CommandPrepPurgingOnOffType)serObj;
            // The serializer value is passed through FromSerBool on the way in, while
            // OnCopyToSerializer assigns the bool back directly.
            this.PurgeOn = FromSerBool(src.PurgeOn);
        }

        /// <summary>
        /// Copies to serializer object <paramref name="serObj"/>.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            SER.CommandPrepPurgingOnOffType dst = (SER.CommandPrepPurgingOnOffType)serObj;
            dst.PurgeOn = this.PurgeOn;
        }
        #endregion serializer mapping
    }
}
