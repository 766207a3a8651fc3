/*
 * Holds the prep pump cluster's device settings: four nested sub-objects, a solvent-limit error
 * flag, a pump power value and three "specified" flags. The constructor creates the sub-objects
 * with this object as parent and registers them. Each settable property raises a change
 * notification only when its value really changes. OnCopyFrom, OnCopyFromSerializer and
 * OnCopyToSerializer move the same set of values between two instances, or between this object and
 * the serializer object. On the way to and from the serializer, the pump power is mapped between
 * two enums. OnValidate adds one cross-field rule to the inherited validation.
 */
using System;
using System.Collections.Generic;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Resources;

using EnumerationValue = Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue;
using SerPrepPumpClusterDevSettings = Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterDeviceSettings;
using SerDeviceSettingsPumpPowerEnum = Agilent.LCDrivers.PrepPumpCluster.Serializer.DeviceSettingsPumpPowerEnum;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public sealed class PrepPumpClusterDeviceSettings : PrepPumpClusterDeviceSettingsType,
                                                        IPrepPumpClusterDeviceSettings
    {
        #region Private fields
        private PumpSubDeviceSettingsType pumpSubDeviceSettingsField;
        private BottleFillingsType bottleFillingsField;
        private BottleSolventNotReadyLimitType bottleSolventNotReadyLimitField;
        private bool bottleSolventLimitErrorOnField;
        private PurgeType purgeField;
        /// <summary>
        /// The three Specified flags travel to and from the serializer's matching
        /// "...SpecifiedInDeviceSettings" fields, separately from the values they describe.
        /// </summary>
        private bool bottleFillingsSpecifiedField;
        private bool purgeSpecifiedField;
        private DeviceSettingsPumpPowerEnum m_pumpPowerField;
        private bool pumpPowerSpecifiedField;
        #endregion Private fields

        #region Construction
        public PrepPumpClusterDeviceSettings(PrepPumpClusterConfig configuration)
            : base(configuration)
        {
            // Each sub-object receives this instance as its parent, and then is registered with
            // the base object below.
            this.pumpSubDeviceSettingsField = new PumpSubDeviceSettingsType(this);
            this.bottleFillingsField = new BottleFillingsType(this);
            this.bottleSolventNotReadyLimitField = new BottleSolventNotReadyLimitType(this);
            this.purgeField = new PurgeType(this);

            RegisterNestedObject(this.pumpSubDeviceSettingsField);
            RegisterNestedObject(this.bottleFillingsField);
            RegisterNestedObject(this.bottleSolventNotReadyLimitField);
            RegisterNestedObject(this.purgeField);
        }
        #endregion Construction

        #region Public properties
        public PumpSubDeviceSettingsType PumpSubDeviceSettings
        {
            get { return this.pumpSubDeviceSettingsField; }
        }
        IPumpSubDeviceSettingsType IPrepPumpClusterDeviceSettings.PumpSubDeviceSettings
        {
            get { return this.PumpSubDeviceSettings; }
        }
        public BottleFillingsType BottleFillings
        {
            get { return this.bottleFillingsField; }
        }
        IBottleFillingsType IPrepPumpClusterDeviceSettings.BottleFillings
        {
            get { return this.BottleFillings; }
        }
        public bool BottleSolventLimitErrorOn
        {
            get { return this.bottleSolventLimitErrorOnField; }
            set
            {
                // The comparison keeps redundant assignments, such as those made by the copy
                // methods, from raising PropertyChanged.
                if (this.bottleSolventLimitErrorOnField != value)
                {
                    this.bottleSolventLimitErrorOnField = value;
                    OnPropertyChanged("BottleSolventLimitErrorOn");
                }
            }
        }
        public BottleSolventNotReadyLimitType BottleSolventNotReadyLimit
        {
            get { return this.bottleSolventNotReadyLimitField; }
        }
        IBottleSolventNotReadyLimitType IPrepPumpClusterDeviceSettings.BottleSolventNotReadyLimit
        {
            get { return this.BottleSolventNotReadyLimit; }
        }
        public PurgeType Purge
        {
            get { return this.purgeField; }
        }
        IPurgeType IPrepPumpClusterDeviceSettings.Purge
        {
            get { return this.Purge; }
        }
        public bool BottleFillingsSpecified
        {
            get { return this.bottleFillingsSpecifiedField; }
            set
            {
                if (this.bottleFillingsSpecifiedField != value)
                {
                    this.bottleFillingsSpecifiedField = value;
                    OnPropertyChanged("BottleFillingsSpecified");
                }
            }
        }
        public bool PurgeSpecified
        {
            get { return this.purgeSpecifiedField; }
            set
            {
                if (this.purgeSpecifiedField != value)
                {
                    this.purgeSpecifiedField = value;
                    OnPropertyChanged("PurgeSpecified");
                }
            }
        }

        public DeviceSettingsPumpPowerEnum PumpPower
        {
            get { return m_pumpPowerField; }
            set
            {
                if (m_pumpPowerField != value)
                {
                    m_pumpPowerField = value;
                    OnPropertyChanged("PumpPower");
                }
            }
        }

        public bool PumpPowerSpecified
        {
            get { return pumpPowerSpecifiedField; }
            set
            {
                if (pumpPowerSpecifiedField != value)
                {
                    pumpPowerSpecifiedField = value;
                    OnPropertyChanged("PumpPowerSpecified");
                }
            }
        }
        #endregion Public properties

        #region Public methods
        #region GetPumpPowerMode
        /// <summary>
        /// Static, so the list can be built without an instance. It holds exactly two pairs, On
        /// then Off, each pairing a resource display string with its enum value.
        /// </summary>
        public static List<EnumerationValue> GetPumpPowerModeEnumStringList()
        {
            List<EnumerationValue> list = new List<EnumerationValue>();
            list.Add(new EnumerationValue(
                PrepPumpClusterStatusResources.Enum_PumpPower_On, DeviceSettingsPumpPowerEnum.On));
            list.Add(new EnumerationValue(
                PrepPumpClusterStatusResources.Enum_PumpPower_Off, DeviceSettingsPumpPowerEnum.Off));
            return list;
        }

        /// <summary>
        /// Converts the serializer's pump power enum into the business-object enum. Only On and Off
        /// are handled. Any other value, such as an undefined numeric cast, throws
        /// ArgumentException with the value in the message.
        /// </summary>
        private DeviceSettingsPumpPowerEnum MapPumpPowerEnum(SerDeviceSettingsPumpPowerEnum src)
        {
            switch (src)
            {
                case SerDeviceSettingsPumpPowerEnum.On: return DeviceSettingsPumpPowerEnum.On;
                case SerDeviceSettingsPumpPowerEnum.Off: return DeviceSettingsPumpPowerEnum.Off;
                default: throw new ArgumentException(String.Format(
                    "Enum value {0} not supported", src.ToString()));
            }
        }
        /// <summary>
        /// Reverse of the overload above, used when writing to the serializer. It throws in the
        /// same way for any value other than On or Off.
        /// </summary>
        private SerDeviceSettingsPumpPowerEnum MapPumpPowerEnum(DeviceSettingsPumpPowerEnum src)
        {
            switch (src)
            {
                case DeviceSettingsPumpPowerEnum.On: return SerDeviceSettingsPumpPowerEnum.On;
                case DeviceSettingsPumpPowerEnum.Off: return SerDeviceSettingsPumpPowerEnum.Off;
                default: throw new ArgumentException(String.Format(
                    "Enum value {0} not supported", src.ToString()));
            }
        }
        #endregion GetPumpPowerMode
        #endregion Public methods

        #region Base implementation
        protected override object CreateSerializerObject()
        {
            return new SerPrepPumpClusterDevSettings();
        }

        /// <summary>
        /// Nested sub-objects are filled through CopyFrom rather than being replaced, so the
        /// instances registered in the constructor stay in place. Scalar values go through their
        /// setters, so only values that differ raise notifications.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // Throws InvalidCastException if src is any other business object type.
            PrepPumpClusterDeviceSettings settings = (PrepPumpClusterDeviceSettings)src;

            PumpSubDeviceSettings.CopyFrom(settings.PumpSubDeviceSettings);
            BottleSolventLimitErrorOn = settings.BottleSolventLimitErrorOn;
            BottleSolventNotReadyLimit.CopyFrom(settings.BottleSolventNotReadyLimit);
            Purge.CopyFrom(settings.Purge);
            BottleFillings.CopyFrom(settings.BottleFillings);
            PumpPower = settings.PumpPower;
            PumpPowerSpecified = settings.PumpPowerSpecified;

            BottleFillingsSpecified = settings.BottleFillingsSpecified;
            PurgeSpecified = settings.PurgeSpecified;
        }

        /// <summary>
        /// The base call returns the inherited errors, including those from nested objects that
        /// implement the validation interface. The purge rule is appended after them.
        /// </summary>
        protected override List<BOValidationError> OnValidate()
        {
            List<BOValidationError> errors = base.OnValidate();

            // Validate the other values.
            if (Purge.PurgeMode != PurgeModeEnum.Off &&
                PumpPower == DeviceSettingsPumpPowerEnum.Off)
            {
                string tag = PrepPumpClusterDeviceSettingsResources.Validation_PumpPower;
                // The error is reported against the PurgeMode property of the Purge sub-object, so
                // it attaches to that nested object rather than to this one.
                errors.Add(new BOValidationError("PurgeMode", "PurgeMode", null, tag, Purge, Root));
            }
            return errors;
        }

        /// <summary>
        /// The serializer calls the bottle fillings "BottleSolvents"; here they are read into
        /// BottleFillings. PumpPower is assigned last. If its mapping throws, every field read
        /// before it has already been overwritten.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            var dev = (SerPrepPumpClusterDevSettings)serObj;

            FromSerObject(PumpSubDeviceSettings, dev.PumpSubDeviceSettings);
            FromSerObject(BottleFillings, dev.BottleSolvents);
            BottleSolventLimitErrorOn = FromSerBool(dev.BottleSolventLimitErrorOn);
            FromSerObject(BottleSolventNotReadyLimit, dev.BottleSolventNotReadyLimit);
            FromSerObject(Purge, dev.Purge);
            PumpPowerSpecified = FromSerBool(dev.PumpPowerSpecifiedInDeviceSettings);
            BottleFillingsSpecified = FromSerBool(dev.BottleSolventsSpecifiedInDeviceSettings);
            PurgeSpecified = FromSerBool(dev.PurgeSpecifiedInDeviceSettings);
            PumpPower = FromSerEnum(MapPumpPowerEnum(dev.PumpPower));
        }

        /// <summary>
        /// Mirrors OnCopyFromSerializer field for field. PumpPower is written whatever the value of
        /// PumpPowerSpecified; the flag travels in its own field.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            var settingsSer = (SerPrepPumpClusterDevSettings)serObj;

            settingsSer.PumpSubDeviceSettings = ToSerObject<Serializer.PrepPumpClusterDeviceSettingsPumpSubDeviceSettings>(PumpSubDeviceSettings);
            // The serializer names this collection BottleSolvents, while this class calls it
            // BottleFillings.
            settingsSer.BottleSolvents = ToSerObject<Serializer.PrepPumpClusterDeviceSettingsBottleSolvents>(BottleFillings);
            settingsSer.BottleSolventLimitErrorOn = BottleSolventLimitErrorOn;
            settingsSer.BottleSolventNotReadyLimit = ToSerObject<Serializer.BottleSolventNotReadyLimitType>(BottleSolventNotReadyLimit);
            settingsSer.Purge = ToSerObject<Serializer.PurgeType>(Purge);
            settingsSer.PumpPowerSpecifiedInDeviceSettings = this.PumpPowerSpecified;
            settingsSer.BottleSolventsSpecifiedInDeviceSettings = BottleFillingsSpecified;
            settingsSer.PurgeSpecifiedInDeviceSettings = PurgeSpecified;
            settingsSer.PumpPower = MapPumpPowerEnum(PumpPower);
        }
        #endregion Base implementation
    }
}
