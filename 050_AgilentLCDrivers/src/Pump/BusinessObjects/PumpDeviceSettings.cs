/*
 * Holds a pump's device settings as a set of nested sub-settings objects plus two error flags and
 * a seal-wash run mode, and copies them from another instance, from a serializer object, or into
 * one. The constructor builds every nested object once with this instance as owner and registers
 * it with the base class, so later copies fill those same instances. Several parts are optional:
 * their "Specified" properties read support flags from the root configuration's pump capabilities.
 * Those flags decide which parts are read from a serializer object and are handed along when one
 * is written. Setters for the flat values raise a property-changed notification only when the
 * value really changes.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	/// <summary>
	/// Pump-specific settings object; the serializer counterpart is Serializer.PumpDeviceSettings,
	/// created by CreateSerializerObject.
	/// </summary>
	public sealed class PumpDeviceSettings : LCDeviceSettingsType, IPumpDeviceSettings
	{
		/// <summary>The pump configuration this object belongs to.</summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public new PumpConfig Configuration
		{
			// The cast expects the base configuration to be the PumpConfig that the constructor
			// received.
			get { return (PumpConfig)base.Configuration; }
		}

		/// <summary>
		/// The nested settings objects are assigned only in the constructor and have no setters, so
		/// their getters always return the same instances and copying writes into them.
		/// </summary>
		private PurgeType purgeField;
		private SealWashType sealWashField;
		private BottleSolventNotReadyLimitType bottleSolventNotReadyLimitField;
		private bool bottleSolventLimitErrorOnField;
		private BottleSolventsType bottleSolventsField;
		private WasteBottleType wasteBottleField;
		private bool wasteBottleLimitErrorOnField;
		/// <summary>
		/// Same type as bottleSolventNotReadyLimitField but a separate instance, so the
		/// waste-bottle limit and the solvent-bottle limit are kept apart.
		/// </summary>
		private BottleSolventNotReadyLimitType wasteBottleNotReadyLimitField;
		private ExtendedPurgeType extendedPurgeField;
		private CapNanoPurgeType capNanoPurgeField;
		private FastCompositionChangeSettingsType fastCompositionChangeSettingsField;
		private PrepPurgeValveType prepPurgeValveField;
		/// <summary>
		/// Holds the enum's default value until it is set or copied in.
		/// </summary>
		private SealWashRunModeEnum m_sealWashRunMode;

		public PumpDeviceSettings(PumpConfig configuration)
			: base(configuration)
		{
			// Each nested object is given this instance as its owner when it is created.
			purgeField = new PurgeType(this);

			sealWashField = new SealWashType(this);

			// bottleSolventNotReadyLimitField
			bottleSolventNotReadyLimitField = new BottleSolventNotReadyLimitType(this);

			// bottleSolventsField
			bottleSolventsField = new BottleSolventsType(this);

			// wasteBottleField
			wasteBottleField = new WasteBottleType(this);

			// wasteBottleNotReadyLimitField
			wasteBottleNotReadyLimitField = new BottleSolventNotReadyLimitType(this);

			// extended purge
			extendedPurgeField = new ExtendedPurgeType(this);

			// cap nano purge
			capNanoPurgeField = new CapNanoPurgeType(this);

			// fastCompositionChange
			fastCompositionChangeSettingsField = new FastCompositionChangeSettingsType(this);

			// prep Purge Valve 
			prepPurgeValveField = new PrepPurgeValveType(this);

			// Registration runs only after all nested objects exist, so every registered object is
			// non-null.
			RegisterNestedObject(purgeField);
			RegisterNestedObject(sealWashField);
			RegisterNestedObject(bottleSolventNotReadyLimitField);
			RegisterNestedObject(bottleSolventsField);
			RegisterNestedObject(wasteBottleField);
			RegisterNestedObject(wasteBottleNotReadyLimitField);
			RegisterNestedObject(extendedPurgeField);
			RegisterNestedObject(capNanoPurgeField);
			RegisterNestedObject(fastCompositionChangeSettingsField);
			RegisterNestedObject(prepPurgeValveField);
		}

		#region Properties

		public PurgeType Purge
		{
			get { return purgeField; }
		}

		/// <summary>
		/// Explicit interface members return the same instance as the public property, typed as the
		/// interface.
		/// </summary>
		IPurge IPumpDeviceSettings.Purge
		{
			get { return Purge; }
		}

		public SealWashType SealWash
		{
			get { return sealWashField; }
		}

		ISealWash IPumpDeviceSettings.SealWash
		{
			get { return SealWash; }
		}

		public BottleSolventNotReadyLimitType BottleSolventNotReadyLimit
		{
			get { return bottleSolventNotReadyLimitField; }
		}

		IBottleSolventNotReadyLimit IPumpDeviceSettings.BottleSolventNotReadyLimit
		{
			get { return BottleSolventNotReadyLimit; }
		}

		public Boolean BottleSolventLimitErrorOn
		{
			get
			{
				return bottleSolventLimitErrorOnField;
			}
			set
			{
				// Comparing first prevents redundant notifications; setting true twice in a row
				// raises one event, not two.
				if (bottleSolventLimitErrorOnField != value)
				{
					bottleSolventLimitErrorOnField = value;
					OnPropertyChanged("BottleSolventLimitErrorOn");
				}
			}
		}

		public BottleSolventsType BottleSolvents
		{
			get { return bottleSolventsField; }
		}

		IBottleSolvents IPumpDeviceSettings.BottleSolvents
		{
			get { return BottleSolvents; }
		}

		public WasteBottleType WasteBottle
		{
			get { return wasteBottleField; }
		}

		IWasteBottle IPumpDeviceSettings.WasteBottle
		{
			get { return WasteBottle; }
		}

		/// <summary>
		/// The waste bottle, its error flag and its not-ready limit all depend on the single
		/// IsWasteBottleFillingSupported capability.
		/// </summary>
		public Boolean WasteBottleSpecified
		{
			get
			{
				// Reads the capability through Root rather than this object's own configuration;
				// the cast throws if DeviceCapability is not a PumpDeviceCapabilityType.
				return ((PumpDeviceCapabilityType)this.Root.Configuration.DeviceCapability).
						   SupportedPumpCapabilities.
						   IsWasteBottleFillingSupported;
			}
		}

		public Boolean WasteBottleLimitErrorOn
		{
			get
			{
				return wasteBottleLimitErrorOnField;
			}
			set
			{
				if (wasteBottleLimitErrorOnField != value)
				{
					wasteBottleLimitErrorOnField = value;
					OnPropertyChanged("WasteBottleLimitErrorOn");
				}
			}
		}

		public Boolean WasteBottleLimitErrorOnSpecified
		{
			get
			{
				return ((PumpDeviceCapabilityType)this.Root.Configuration.DeviceCapability).
						   SupportedPumpCapabilities.
						   IsWasteBottleFillingSupported;
			}
		}

		public BottleSolventNotReadyLimitType WasteBottleNotReadyLimit
		{
			get { return wasteBottleNotReadyLimitField; }
		}

		IBottleSolventNotReadyLimit IPumpDeviceSettings.WasteBottleNotReadyLimit
		{
			get { return WasteBottleNotReadyLimit; }
		}

		public Boolean WasteBottleNotReadyLimitSpecified
		{
			get
			{
				return ((PumpDeviceCapabilityType)this.Root.Configuration.DeviceCapability).
						   SupportedPumpCapabilities.
						   IsWasteBottleFillingSupported;
			}
		}

		public ExtendedPurgeType ExtendedPurge
		{
			get { return extendedPurgeField; }
		}

		IExtendedPurge IPumpDeviceSettings.ExtendedPurge
		{
			get { return ExtendedPurge; }
		}

		/// <summary>
		/// Optional part, present only when the pump reports extended purging support.
		/// </summary>
		public Boolean ExtendedPurgeSpecified
		{
			get
			{
				return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).
						   SupportedPumpCapabilities.
						   IsExtendedPurgingSupported;
			}
		}

		public CapNanoPurgeType CapNanoPurge
		{
			get { return capNanoPurgeField; }
		}

		ICapNanoPurgeType IPumpDeviceSettings.CapNanoPurge
		{
			get { return CapNanoPurge; }
		}

		/// <summary>
		/// Optional part, present only when the pump reports capillary/nano purging support.
		/// </summary>
		public Boolean CapNanoPurgeSpecified
		{
			get
			{
				return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).
						   SupportedPumpCapabilities.
						   IsCapNanoPurgingSupported;
			}
		}

		public FastCompositionChangeSettingsType FastCompositionChange
		{
			get { return fastCompositionChangeSettingsField; }
		}

		IFastCompositionChangeSettingsType IPumpDeviceSettings.FastCompositionChange
		{
			get { return FastCompositionChange; }
		}

		/// <summary>
		/// Optional part, present only when the pump reports fast composition change support.
		/// </summary>
		public Boolean FastCompositionChangeSpecified
		{
			get
			{
				return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).
						   SupportedPumpCapabilities.
						   IsFastCompositionChangeSupported;
			}
		}

		/// <summary>
		/// Prep Purge Valve
		/// </summary>
		public PrepPurgeValveType PrepPurgeValve
		{
			get { return prepPurgeValveField; }
		}

		IPrepPurgeValveType IPumpDeviceSettings.PrepPurgeValve
		{
			get { return PrepPurgeValve; }
		}

		/// <summary>
		/// Prep Purge Valve
		/// </summary>
		public Boolean PrepPurgeValveSpecified
		{
			// The prep purge valve depends on the IsAutomaticPurgeSupported capability, not on a
			// capability named after the valve.
			get
			{
				return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).
						   SupportedPumpCapabilities.
						   IsAutomaticPurgeSupported;
			}
		}

		/// <summary>
		/// Unlike the other Specified flags, this one gates nothing on reading; it is only written
		/// to the serializer next to the mapped run mode.
		/// </summary>
		public bool SealWashRunModeSpecified
		{
			get
			{
				return ((PumpDeviceCapabilityType)Root.Configuration.DeviceCapability).
						   SupportedPumpCapabilities.
						   IsSealWashRunModeSupported;
			}
		}

		/// <summary>
		/// Gets or sets the SealWash run mode.
		/// </summary>
		/// <value>The SealWash run mode.</value>
		public SealWashRunModeEnum SealWashRunMode
		{
			get
			{
				return m_sealWashRunMode;
			}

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
		/// Converts the serializer enum to the business enum member by member; any value outside
		/// Off, WhenPumpIsOn and AllTheTime throws ArgumentOutOfRangeException.
		/// </summary>
		private static SealWashRunModeEnum MapSealWashRunMode(Serializer.SealWashRunModeEnum src)
		{
			switch (src)
			{
				case Serializer.SealWashRunModeEnum.Off:
					return SealWashRunModeEnum.Off;
				case Serializer.SealWashRunModeEnum.WhenPumpIsOn:
					return SealWashRunModeEnum.WhenPumpIsOn;
				case Serializer.SealWashRunModeEnum.AllTheTime:
					return SealWashRunModeEnum.AllTheTime;
				default:
					throw new ArgumentOutOfRangeException(string.Format("Unknown enum: {0}", src));
			}
		}

		/// <summary>
		/// Reverse of the mapping above, with the same three members and the same exception for any
		/// other value.
		/// </summary>
		private static Serializer.SealWashRunModeEnum MapSealWashRunMode(SealWashRunModeEnum src)
		{
			switch (src)
			{
				case SealWashRunModeEnum.Off:
					return Serializer.SealWashRunModeEnum.Off;
				case SealWashRunModeEnum.WhenPumpIsOn:
					return Serializer.SealWashRunModeEnum.WhenPumpIsOn;
				case SealWashRunModeEnum.AllTheTime:
					return Serializer.SealWashRunModeEnum.AllTheTime;
				default:
					throw new ArgumentOutOfRangeException(string.Format("Unknown enum: {0}", src));
			}
		}

		/// <summary>
		/// Builds a fresh list on every call, pairing each localized label with its
		/// PrepPurgeModeEnum value in the order Off, DefinedDuration, NoTimeLimit, for binding to a
		/// selection control.
		/// </summary>
		public static List<EnumerationValue> GetPrepPurgeModeEnumStringList()
		{
			return new List<EnumerationValue>{
                new EnumerationValue(PumpDeviceSettingsResources.Enum_PumpDeviceSettings_PurgeMode_Off, PrepPurgeModeEnum.Off), 
                new EnumerationValue(PumpDeviceSettingsResources.Enum_PumpDeviceSettings_PurgeMode_DefinedDuration, PrepPurgeModeEnum.DefinedDuration), 
                new EnumerationValue(PumpDeviceSettingsResources.Enum_PumpDeviceSettings_PurgeMode_NoTimeLimit, PrepPurgeModeEnum.NoTimeLimit)
            };
		}

		/// <summary>
		/// Same pattern for the seal-wash run mode: labels for Off, WhenPumpIsOn and AllTheTime
		/// paired with their enum values.
		/// </summary>
		public static List<EnumerationValue> GetSealWashRunModeEnumStringList()
		{
			return new List<EnumerationValue>{
                new EnumerationValue(PumpDeviceSettingsResources.Enum_PumpDeviceSettings_SealWashRunModeEnum_Off, SealWashRunModeEnum.Off), 
                new EnumerationValue(PumpDeviceSettingsResources.Enum_PumpDeviceSettings_SealWashRunModeEnum_WhenPumpIsOn, SealWashRunModeEnum.WhenPumpIsOn), 
                new EnumerationValue(PumpDeviceSettingsResources.Enum_PumpDeviceSettings_SealWashRunModeEnum_AllTheTime, SealWashRunModeEnum.AllTheTime)
            };
		}

		#endregion

		#region Overrides

		/// <summary>
		/// Supplies the serializer instance type that OnCopyToSerializer and OnCopyFromSerializer
		/// cast to.
		/// </summary>
		protected override object CreateSerializerObject()
		{
			return new Serializer.PumpDeviceSettings();
		}

		/// <summary>
		/// Base data is copied first; the cast throws if src is not a PumpDeviceSettings. Every
		/// part is copied here regardless of the Specified flags, unlike the serializer paths.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			var theSrc = (PumpDeviceSettings)src;

			// Nested objects are filled through CopyFrom rather than replaced, so the registered
			// instances stay the same.
			this.Purge.CopyFrom(theSrc.Purge);
			this.SealWash.CopyFrom(theSrc.SealWash);
			this.BottleSolventNotReadyLimit.CopyFrom(theSrc.BottleSolventNotReadyLimit);
			// Flat values go through their setters, so a change raises a property-changed
			// notification.
			this.BottleSolventLimitErrorOn = theSrc.BottleSolventLimitErrorOn;
			this.BottleSolvents.CopyFrom(theSrc.BottleSolvents);
			this.WasteBottle.CopyFrom(theSrc.WasteBottle);
			this.WasteBottleLimitErrorOn = theSrc.WasteBottleLimitErrorOn;
			this.WasteBottleNotReadyLimit.CopyFrom(theSrc.WasteBottleNotReadyLimit);
			this.ExtendedPurge.CopyFrom(theSrc.ExtendedPurge);
			this.CapNanoPurge.CopyFrom(theSrc.CapNanoPurge);
			this.FastCompositionChange.CopyFrom(theSrc.FastCompositionChange);
			this.PrepPurgeValve.CopyFrom(theSrc.PrepPurgeValve);
			this.SealWashRunMode = theSrc.SealWashRunMode;
		}

		/// <summary>
		/// Reads from a serializer object. Mandatory parts are always read, while optional parts
		/// are read only when this instance's capabilities support them; otherwise those nested
		/// objects keep their current values.
		/// </summary>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			var theSrc = (Serializer.PumpDeviceSettings)serObj;
			BusinessObject.FromSerObject(this.Purge, theSrc.Purge);
			BusinessObject.FromSerObject(this.SealWash, theSrc.SealWash);
			BusinessObject.FromSerObject(this.BottleSolventNotReadyLimit, theSrc.BottleSolventNotReadyLimit);
			this.BottleSolventLimitErrorOn = BusinessObject.FromSerBool(theSrc.BottleSolventLimitErrorOn);
			BusinessObject.FromSerObject(this.BottleSolvents, theSrc.BottleSolvents);
			// The check uses the capabilities of the current configuration, not whether the
			// serialized data contains a waste bottle.
			if (WasteBottleSpecified)
			{
				BusinessObject.FromSerObject(this.WasteBottle, theSrc.WasteBottle);
			}
			if (WasteBottleLimitErrorOnSpecified)
			{
				this.WasteBottleLimitErrorOn = BusinessObject.FromSerBool(theSrc.WasteBottleLimitErrorOn);
			}
			if (WasteBottleNotReadyLimitSpecified)
			{
				BusinessObject.FromSerObject(this.WasteBottleNotReadyLimit, theSrc.WasteBottleNotReadyLimit);
			}
			if (ExtendedPurgeSpecified)
			{
				BusinessObject.FromSerObject(this.ExtendedPurge, theSrc.ExtendedPurge);
			}
			if (CapNanoPurgeSpecified)
			{
				BusinessObject.FromSerObject(this.CapNanoPurge, theSrc.CapNanoPurge);
			}
			if (FastCompositionChangeSpecified)
			{
				BusinessObject.FromSerObject(this.FastCompositionChange, theSrc.FastCompositionChange);
			}
			if (PrepPurgeValveSpecified)
			{
				BusinessObject.FromSerObject(this.PrepPurgeValve, theSrc.PrepPurgeValve);
			}
			// The run mode is always mapped, whatever SealWashRunModeSpecified says, so an unknown
			// serialized value throws here.
			this.SealWashRunMode = MapSealWashRunMode(theSrc.SealWashRunMode);

		}

		/// <summary>
		/// Writes to a serializer object. Mandatory parts are converted directly, and optional
		/// parts pass their Specified flag as the second argument to ToSerObject.
		/// </summary>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			var theSrc = (Serializer.PumpDeviceSettings)serObj;
			theSrc.Purge = BusinessObject.ToSerObject<Serializer.PurgeType>(this.Purge);
			theSrc.SealWash = BusinessObject.ToSerObject<Serializer.SealWashType>(this.SealWash);
			theSrc.BottleSolventNotReadyLimit = BusinessObject.ToSerObject<Serializer.BottleSolventNotReadyLimitType>(this.BottleSolventNotReadyLimit);
			theSrc.BottleSolventLimitErrorOn = this.BottleSolventLimitErrorOn;
			theSrc.BottleSolvents = BusinessObject.ToSerObject<Serializer.BottleSolventsType>(this.BottleSolvents);
			theSrc.WasteBottle = BusinessObject.ToSerObject<Serializer.WasteBottleType>(this.WasteBottle, this.WasteBottleSpecified);
			// The waste-bottle error flag has its own Specified field in the serializer; the value
			// is written even when that flag is false.
			theSrc.WasteBottleLimitErrorOnSpecified = this.WasteBottleLimitErrorOnSpecified;
			theSrc.WasteBottleLimitErrorOn = this.WasteBottleLimitErrorOn;
			theSrc.WasteBottleNotReadyLimit = BusinessObject.ToSerObject<Serializer.BottleSolventNotReadyLimitType>(this.WasteBottleNotReadyLimit, this.WasteBottleNotReadyLimitSpecified);
			theSrc.ExtendedPurge = BusinessObject.ToSerObject<Serializer.ExtendedPurgeType>(this.ExtendedPurge, this.ExtendedPurgeSpecified);
			theSrc.CapNanoPurge = BusinessObject.ToSerObject<Serializer.CapNanoPurgeType>(this.CapNanoPurge, this.CapNanoPurgeSpecified);
			theSrc.FastCompositionChange = BusinessObject.ToSerObject<Serializer.FastCompositionChangeSettingsType>(this.FastCompositionChange, this.FastCompositionChangeSpecified);
			theSrc.PrepPurgeValve = BusinessObject.ToSerObject<Serializer.PrepPurgeValveType>(this.PrepPurgeValve, this.PrepPurgeValveSpecified);
			// The run mode is always mapped and written, and its Specified flag is set next to it
			// from the capability.
			theSrc.SealWashRunMode = MapSealWashRunMode(this.SealWashRunMode);
			theSrc.SealWashRunModeSpecified = this.SealWashRunModeSpecified;

		}

		#endregion
	}
}
