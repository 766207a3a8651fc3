/*
 * Holds a pump's device settings as a business object built from nested setting objects (purge,
 * seal wash, solvent and waste bottles, extended and cap/nano purge, fast composition change, prep
 * purge valve) plus three flat values. The constructor creates each nested object with this
 * instance as its owner and registers it with the base class. The *Specified properties read
 * capability flags from the root configuration on every call. Those flags decide which nested
 * parts are read from a serializer object and are passed along when writing one. Copying from
 * another instance ignores the flags and copies every part.
 */
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	using Agilent.LCDrivers.Pump.BusinessObjects.Resources;
	using System;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.BaseTypes;
	using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
	using Agilent.LCDrivers.LCBaseBO;
	using Agilent.LCDrivers.Pump;
    using SerData = Agilent.LCDrivers.Pump.Serializer;

	/// <summary>
	/// Business object implementation of PumpDeviceSettings
	/// </summary>
	public sealed class PumpDeviceSettings : LCDeviceSettingsType, 
        IPumpDeviceSettings
	{
		#region Ctors
		/// <summary>
		/// The ctor
		/// </summary>
        public PumpDeviceSettings(PumpConfig configuration) : base(configuration)
		{
			// Every nested object receives this instance as its owner. The fields are set only
			// here, so each getter below returns the same non-null instance for the object's whole
			// life.
			this.purgeField = new PurgeType(this);
			this.sealWashField = new SealWashType(this);
			this.bottleSolventNotReadyLimitField = new BottleSolventNotReadyLimitType(this);
			this.bottleSolventsField = new BottleSolventsType(this);
			this.wasteBottleField = new WasteBottleType(this);
			// This reuses the solvent limit type but is a separate instance, so the waste-bottle
			// limit and the solvent limit change independently.
			this.wasteBottleNotReadyLimitField = new BottleSolventNotReadyLimitType(this);
			this.extendedPurgeField = new ExtendedPurgeType(this);
			this.capNanoPurgeField = new CapNanoPurgeType(this);
			this.fastCompositionChangeSettingsField = new FastCompositionChangeSettingsType(this);
			this.prepPurgeValveField = new PrepPurgeValveType(this);
			
            // Adding a nested setting takes four changes: create it above, register it here, and
            // handle it in OnCopyFrom, OnCopyFromSerializer and OnCopyToSerializer.
            RegisterNestedObject(this.purgeField);
			RegisterNestedObject(this.sealWashField);
			RegisterNestedObject(this.bottleSolventNotReadyLimitField);
			RegisterNestedObject(this.bottleSolventsField);
			RegisterNestedObject(this.wasteBottleField);
			RegisterNestedObject(this.wasteBottleNotReadyLimitField);
			RegisterNestedObject(this.extendedPurgeField);
			RegisterNestedObject(this.capNanoPurgeField);
			RegisterNestedObject(this.fastCompositionChangeSettingsField);
			RegisterNestedObject(this.prepPurgeValveField);
		}

		#endregion
		
        #region Properties
        private PurgeType purgeField;
        public PurgeType Purge { get { return this.purgeField; } }
        /// <summary>
        /// The explicit interface member returns the same instance as the public property, typed as
        /// the interface.
        /// </summary>
        IPurge IPumpDeviceSettings.Purge { get { return Purge; } }

        private SealWashType sealWashField;
        public SealWashType SealWash { get { return this.sealWashField; } }
        ISealWash IPumpDeviceSettings.SealWash { get { return SealWash; } }

        private BottleSolventNotReadyLimitType bottleSolventNotReadyLimitField;
        public BottleSolventNotReadyLimitType BottleSolventNotReadyLimit { get { return this.bottleSolventNotReadyLimitField; } }
        IBottleSolventNotReadyLimit IPumpDeviceSettings.BottleSolventNotReadyLimit { get { return BottleSolventNotReadyLimit; } }

        /// <summary>
        /// This plain flag lives outside the nested objects and is copied field by field in each
        /// copy method.
        /// </summary>
        private bool bottleSolventLimitErrorOnField;
        public bool BottleSolventLimitErrorOn
        {
            get { return this.bottleSolventLimitErrorOnField; }
            // The notification fires only when the value really changes, so assigning the current
            // value, as the copy methods may do, raises no event.
            set 
            {
                if (this.bottleSolventLimitErrorOnField != value)
                {
                    this.bottleSolventLimitErrorOnField = value;
                    this.OnPropertyChanged("BottleSolventLimitErrorOn");
                }
            }
        }

        private BottleSolventsType bottleSolventsField;
        public BottleSolventsType BottleSolvents { get { return this.bottleSolventsField; } }
        IBottleSolvents IPumpDeviceSettings.BottleSolvents { get { return BottleSolvents; } }

        private WasteBottleType wasteBottleField;
        public WasteBottleType WasteBottle { get { return this.wasteBottleField; } }
        IWasteBottle IPumpDeviceSettings.WasteBottle { get { return WasteBottle; } }

        /// <summary>
        /// Nothing is stored; the flag is recomputed from Root.Configuration on each call. The
        /// explicit cast throws InvalidCastException if the configured capability is not a
        /// PumpDeviceCapabilityType.
        /// </summary>
        public bool WasteBottleSpecified
        {
            get { return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsWasteBottleFillingSupported; }
        }


        private bool wasteBottleLimitErrorOnField;
        public bool WasteBottleLimitErrorOn
        {
            get { return this.wasteBottleLimitErrorOnField; }
            set
            {
                if (value != this.wasteBottleLimitErrorOnField)
                {
                    this.wasteBottleLimitErrorOnField = value;
                    this.OnPropertyChanged("WasteBottleLimitErrorOn");
                }
            }
        }

        /// <summary>
        /// It uses the same IsWasteBottleFillingSupported flag as WasteBottleSpecified and
        /// WasteBottleNotReadyLimitSpecified, so the three waste-bottle parts are always included
        /// or skipped together.
        /// </summary>
        public bool WasteBottleLimitErrorOnSpecified
        {
            get { return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsWasteBottleFillingSupported; }
        }


        private BottleSolventNotReadyLimitType wasteBottleNotReadyLimitField;
        public BottleSolventNotReadyLimitType WasteBottleNotReadyLimit { get { return this.wasteBottleNotReadyLimitField; } }
        IBottleSolventNotReadyLimit IPumpDeviceSettings.WasteBottleNotReadyLimit { get { return WasteBottleNotReadyLimit; } }

        public bool WasteBottleNotReadyLimitSpecified
        {
            get { return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsWasteBottleFillingSupported; }
        }


        private ExtendedPurgeType extendedPurgeField;
        public ExtendedPurgeType ExtendedPurge { get { return this.extendedPurgeField; } }
        IExtendedPurge IPumpDeviceSettings.ExtendedPurge { get { return ExtendedPurge; } }

        /// <summary>
        /// It gates ExtendedPurge during serializer reads and writes.
        /// </summary>
        public bool ExtendedPurgeSpecified
        {
            get { return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsExtendedPurgingSupported; }
        }


        private CapNanoPurgeType capNanoPurgeField;
        public CapNanoPurgeType CapNanoPurge { get { return this.capNanoPurgeField; } }
        ICapNanoPurgeType IPumpDeviceSettings.CapNanoPurge { get { return CapNanoPurge; } }

        /// <summary>
        /// It gates CapNanoPurge during serializer reads and writes.
        /// </summary>
        public bool CapNanoPurgeSpecified
        {
            get { return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsCapNanoPurgingSupported; }
        }


        private FastCompositionChangeSettingsType fastCompositionChangeSettingsField;
        public FastCompositionChangeSettingsType FastCompositionChange { get { return this.fastCompositionChangeSettingsField; } }
        IFastCompositionChangeSettingsType IPumpDeviceSettings.FastCompositionChange { get { return FastCompositionChange; } }

        /// <summary>
        /// It gates FastCompositionChange during serializer reads and writes.
        /// </summary>
        public bool FastCompositionChangeSpecified
        {
            get { return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsFastCompositionChangeSupported; }
        }


        private PrepPurgeValveType prepPurgeValveField;
        public PrepPurgeValveType PrepPurgeValve { get { return this.prepPurgeValveField; } }
        IPrepPurgeValveType IPumpDeviceSettings.PrepPurgeValve { get { return PrepPurgeValve; } }

        /// <summary>
        /// The prep purge valve is gated by the automatic-purge capability, not by a flag named
        /// after the valve.
        /// </summary>
        public bool PrepPurgeValveSpecified
        {
            get { return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsAutomaticPurgeSupported; }
        }

        /// <summary>
        /// It is only written out beside the run mode in OnCopyToSerializer. Reading does not check
        /// it.
        /// </summary>
        public bool SealWashRunModeSpecified
        {
            get { return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).SupportedPumpCapabilities.IsSealWashRunModeSupported; }
        }

        private SealWashRunModeEnum m_sealWashRunMode;
        public SealWashRunModeEnum SealWashRunMode 
        {
            get { return m_sealWashRunMode; }
            set
            {
                if (value != m_sealWashRunMode)
                {
                    m_sealWashRunMode = value;
                    OnPropertyChanged("SealWashRunMode");
                }
            }
        }

        /// <summary>
        /// It converts the serializer enum to the business enum case by case; for example,
        /// Serializer WhenPumpIsOn becomes WhenPumpIsOn. Any other underlying value, such as an
        /// integer cast into the enum, throws ArgumentOutOfRangeException. This overload is used
        /// when reading.
        /// </summary>
        private static SealWashRunModeEnum MapSealWashRunMode(Agilent.LCDrivers.Pump.Serializer.SealWashRunModeEnum src)
        {
            switch ((Agilent.LCDrivers.Pump.Serializer.SealWashRunModeEnum)src)
            {
                case Agilent.LCDrivers.Pump.Serializer.SealWashRunModeEnum.Off:
                    return SealWashRunModeEnum.Off;
                case Agilent.LCDrivers.Pump.Serializer.SealWashRunModeEnum.WhenPumpIsOn:
                    return SealWashRunModeEnum.WhenPumpIsOn;
                case Agilent.LCDrivers.Pump.Serializer.SealWashRunModeEnum.AllTheTime:
                    return SealWashRunModeEnum.AllTheTime;
                default:
                    throw new ArgumentOutOfRangeException(string.Format("Unknown enum: {0}", src));
            }
        }

        /// <summary>
        /// It is the reverse of the overload above and is used when writing. Keep both switches in
        /// step if a run mode is added, or reading and writing will throw for the new value.
        /// </summary>
        private static Agilent.LCDrivers.Pump.Serializer.SealWashRunModeEnum MapSealWashRunMode(SealWashRunModeEnum src)
        {
            switch ((SealWashRunModeEnum)src)
            {
                case SealWashRunModeEnum.Off:
                    return Agilent.LCDrivers.Pump.Serializer.SealWashRunModeEnum.Off;
                case SealWashRunModeEnum.WhenPumpIsOn:
                    return Agilent.LCDrivers.Pump.Serializer.SealWashRunModeEnum.WhenPumpIsOn;
                case SealWashRunModeEnum.AllTheTime:
                    return Agilent.LCDrivers.Pump.Serializer.SealWashRunModeEnum.AllTheTime;
                default:
                    throw new ArgumentOutOfRangeException(string.Format("Unknown enum: {0}", src));
            }
        }
        #endregion

        #region Enum data resources

        /// <summary>
        /// Each call builds a new list that pairs a localized resource string with each purge mode,
        /// in the order Off, DefinedDuration, NoTimeLimit. A caller may change its copy without
        /// affecting other callers.
        /// </summary>
        public static List<EnumerationValue> GetPrepPurgeModeEnumStringList()
        {
            return new List<EnumerationValue>
            {
                new EnumerationValue(PumpDeviceSettingsResources.Enum_PumpDeviceSettings_PurgeMode_Off, PrepPurgeModeEnum.Off),
                new EnumerationValue(PumpDeviceSettingsResources.Enum_PumpDeviceSettings_PurgeMode_DefinedDuration, PrepPurgeModeEnum.DefinedDuration),
                new EnumerationValue(PumpDeviceSettingsResources.Enum_PumpDeviceSettings_PurgeMode_NoTimeLimit, PrepPurgeModeEnum.NoTimeLimit)
            };
        }

        /// <summary>
        /// It follows the same pattern for the seal wash run modes, in the same order as the
        /// mapping switches above.
        /// </summary>
        public static List<EnumerationValue> GetSealWashRunModeEnumStringList()
        {
            return new List<EnumerationValue>
            {
                new EnumerationValue(PumpDeviceSettingsResources.Enum_PumpDeviceSettings_SealWashRunModeEnum_Off, SealWashRunModeEnum.Off),
                new EnumerationValue(PumpDeviceSettingsResources.Enum_PumpDeviceSettings_SealWashRunModeEnum_WhenPumpIsOn, SealWashRunModeEnum.WhenPumpIsOn),
                new EnumerationValue(PumpDeviceSettingsResources.Enum_PumpDeviceSettings_SealWashRunModeEnum_AllTheTime, SealWashRunModeEnum.AllTheTime)
            };
        }

        #endregion


        #region Serialization
        /// <summary>
        /// The serializer methods below cast their object argument to this exact type, so the type
        /// returned here must match those casts.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new SerData.PumpDeviceSettings();
        }

        /// <summary>
        /// The base part is copied first. The cast throws if src is not a PumpDeviceSettings. Every
        /// part is copied whatever the capability flags are, so unsupported parts are copied too.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            PumpDeviceSettings msSrc = (PumpDeviceSettings)src;
            this.Purge.CopyFrom(msSrc.Purge);
            this.SealWash.CopyFrom(msSrc.SealWash);
            this.BottleSolventNotReadyLimit.CopyFrom(msSrc.BottleSolventNotReadyLimit);
            this.BottleSolventLimitErrorOn = msSrc.BottleSolventLimitErrorOn;
            this.BottleSolvents.CopyFrom(msSrc.BottleSolvents);
            this.WasteBottle.CopyFrom(msSrc.WasteBottle);
            this.WasteBottleLimitErrorOn = msSrc.WasteBottleLimitErrorOn;
            this.WasteBottleNotReadyLimit.CopyFrom(msSrc.WasteBottleNotReadyLimit);
            this.ExtendedPurge.CopyFrom(msSrc.ExtendedPurge);
            this.CapNanoPurge.CopyFrom(msSrc.CapNanoPurge);
            this.FastCompositionChange.CopyFrom(msSrc.FastCompositionChange);
            this.PrepPurgeValve.CopyFrom(msSrc.PrepPurgeValve);
            this.SealWashRunMode = msSrc.SealWashRunMode;
        }

        /// <summary>
        /// The purge, seal wash, solvent limit, error flag and bottle solvents are always read. The
        /// capability-gated parts are read only when the device supports them.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            SerData.PumpDeviceSettings src = (SerData.PumpDeviceSettings)serObj;
            BusinessObject.FromSerObject(this.Purge, src.Purge);
            BusinessObject.FromSerObject(this.SealWash, src.SealWash);
            BusinessObject.FromSerObject(this.BottleSolventNotReadyLimit, src.BottleSolventNotReadyLimit);
            this.BottleSolventLimitErrorOn = BusinessObject.FromSerBool(src.BottleSolventLimitErrorOn);
            BusinessObject.FromSerObject(this.BottleSolvents, src.BottleSolvents);

            // For example, on a pump without waste-bottle filling, WasteBottle,
            // WasteBottleLimitErrorOn and WasteBottleNotReadyLimit keep whatever values they held
            // before this call.
            if (this.WasteBottleSpecified)
            {
                BusinessObject.FromSerObject(this.WasteBottle, src.WasteBottle);
            }
            if (this.WasteBottleLimitErrorOnSpecified)
            {
                this.WasteBottleLimitErrorOn = BusinessObject.FromSerBool(src.WasteBottleLimitErrorOn);
            }
            if (this.WasteBottleNotReadyLimitSpecified)
            {
                BusinessObject.FromSerObject(this.WasteBottleNotReadyLimit, src.WasteBottleNotReadyLimit);
            }
            if (this.ExtendedPurgeSpecified)
            {
                BusinessObject.FromSerObject(this.ExtendedPurge, src.ExtendedPurge);
            }
            if (this.CapNanoPurgeSpecified)
            {
                BusinessObject.FromSerObject(this.CapNanoPurge, src.CapNanoPurge);
            }
            if (this.FastCompositionChangeSpecified)
            {
                BusinessObject.FromSerObject(this.FastCompositionChange, src.FastCompositionChange);
            }
            if (this.PrepPurgeValveSpecified)
            {
                BusinessObject.FromSerObject(this.PrepPurgeValve, src.PrepPurgeValve);
            }
            // The run mode is read whether or not SealWashRunModeSpecified is true. A value
            // outside the three known modes throws here, after the earlier parts have already been
            // updated.
            this.SealWashRunMode = MapSealWashRunMode(src.SealWashRunMode);
        }

        /// <summary>
        /// The base part is written first. Each gated nested part passes its Specified flag as the
        /// second argument to ToSerObject. Flat values are assigned directly, with their own
        /// Specified flags where the serializer type has one.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            SerData.PumpDeviceSettings dst = (SerData.PumpDeviceSettings)serObj;
            dst.Purge = BusinessObject.ToSerObject<SerData.PurgeType>(this.Purge);
            dst.SealWash = BusinessObject.ToSerObject<SerData.SealWashType>(this.SealWash);
            dst.BottleSolventNotReadyLimit = BusinessObject.ToSerObject<SerData.BottleSolventNotReadyLimitType>(this.BottleSolventNotReadyLimit);
            dst.BottleSolventLimitErrorOn = this.BottleSolventLimitErrorOn;
            dst.BottleSolvents = BusinessObject.ToSerObject<SerData.BottleSolventsType>(this.BottleSolvents);
            dst.WasteBottle = BusinessObject.ToSerObject<SerData.WasteBottleType>(this.WasteBottle, this.WasteBottleSpecified);
            // The value on the next line is written even when this flag is false. The flag is the
            // only marker of whether the value applies.
            dst.WasteBottleLimitErrorOnSpecified = this.WasteBottleLimitErrorOnSpecified;
            dst.WasteBottleLimitErrorOn = this.WasteBottleLimitErrorOn;
            dst.WasteBottleNotReadyLimit = BusinessObject.ToSerObject<SerData.BottleSolventNotReadyLimitType>(this.WasteBottleNotReadyLimit, this.WasteBottleNotReadyLimitSpecified);
            dst.ExtendedPurge = BusinessObject.ToSerObject<SerData.ExtendedPurgeType>(this.ExtendedPurge, this.ExtendedPurgeSpecified);
            dst.CapNanoPurge = BusinessObject.ToSerObject<SerData.CapNanoPurgeType>(this.CapNanoPurge, this.CapNanoPurgeSpecified);
            dst.FastCompositionChange = BusinessObject.ToSerObject<SerData.FastCompositionChangeSettingsType>(this.FastCompositionChange, this.FastCompositionChangeSpecified);
            dst.PrepPurgeValve = BusinessObject.ToSerObject<SerData.PrepPurgeValveType>(this.PrepPurgeValve, this.PrepPurgeValveSpecified);
            // The run mode is always mapped and written, so an out-of-range business value throws
            // even on pumps that lack the run-mode capability. The next line records whether that
            // capability exists.
            dst.SealWashRunMode = MapSealWashRunMode(this.SealWashRunMode);
            dst.SealWashRunModeSpecified = this.SealWashRunModeSpecified;
        }
        #endregion
    }
}
