using System;
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;

using Agilent.LCDrivers.LCBaseBO;

using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;
using Agilent.LCDrivers.PumpValveCluster.Serializer;


namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	#region PumpValveClusterDeviceSettings
	/// <summary>
	/// Device settings of the pump valve cluster.
	/// </summary>
	public sealed class PumpValveClusterDeviceSettings : LCDeviceSettingsType, IPumpValveClusterDeviceSettings
	{
		#region Fields
		private PurgeType purgeField;
		private SealWashType sealWashField;
		private BottleSolventNotReadyLimitType bottleSolventNotReadyLimitField;
		private bool bottleSolventLimitErrorOnField;
		private WasteBottleType wasteBottleField;
		private bool wasteBottleLimitErrorOnField;
		private BottleSolventNotReadyLimitType wasteBottleNotReadyLimitField;
		private ExtendedPurgeType extendedPurgeField;
		/// <summary>
		/// Public callers get the editable inner list through BottleSolvents, while interface
		/// callers get this wrapper, which only reads.
		/// </summary>
		private BindingListWithReadOnlyInterface<BottleSolvent, IBottleSolvent> bottleSolventsField = new BindingListWithReadOnlyInterface<BottleSolvent, IBottleSolvent>();
		#endregion

		#region Creation
		/// <summary>
		/// Creates the device settings for the specified configuration.
		/// </summary>
		/// <param name="configuration">The configuration.</param>
		public PumpValveClusterDeviceSettings (PumpValveClusterConfig configuration)
			: base (configuration)
		{
			//Create the instances
			purgeField = new PurgeType(this);
			sealWashField = new SealWashType(this);
			bottleSolventNotReadyLimitField = new BottleSolventNotReadyLimitType(this);
			
			wasteBottleField = new WasteBottleType(this);
			wasteBottleNotReadyLimitField = new BottleSolventNotReadyLimitType(this);
			extendedPurgeField = new ExtendedPurgeType(this);

			//Register the nested objects
			foreach (SolventConfiguration solventConfig in configuration.SolventConfigs)
			{
				// Each configured solvent channel gets one bottle entry, in configuration order,
				// with the channel and valve positions taken from that configuration.
				var solventField = new BottleSolvent(this);
				// Bottle filling is never downloaded by default for a newly built entry.
				solventField.DownloadBottleFillingOn = false;
				solventField.PumpChannel = solventConfig.PumpChannel;
				solventField.InternalSSVPosition = solventConfig.InternalSSVPosition;
				solventField.ValvePosition = solventConfig.ValvePosition;
				bottleSolventsField.Add(solventField);
			}

			// The nested objects are registered only after the solvent list is filled, so the list
			// is registered with all its entries already in place.
			RegisterNestedObject(purgeField);
			RegisterNestedObject(sealWashField);
			RegisterNestedObject(bottleSolventNotReadyLimitField);
			RegisterNestedObjectList (bottleSolventsField);

			RegisterNestedObject(wasteBottleField);
			RegisterNestedObject(wasteBottleNotReadyLimitField);
			RegisterNestedObject(extendedPurgeField);
		}
		#endregion

		#region IPumpValveClusterDeviceSettings Members
		/// <summary>
		/// Gets the values, parameter and behavior of the purge functionality.
		/// </summary>
		///
		public PurgeType Purge
		{
			get { return purgeField; }
		}
		IPurge IPumpValveClusterDeviceSettings.Purge
		{
			get { return Purge; }
		}

		/// <summary>
		/// Gets the settings for the seal wash function.
		/// </summary>
		///
		public SealWashType SealWash
		{
			get { return sealWashField; }
		}
		ISealWash IPumpValveClusterDeviceSettings.SealWash
		{
			get { return SealWash; }
		}

		/// <summary>
		/// Gets the BottleSolventNotReadyLimit (Time values etc.) of the solvent bottles.
		/// </summary>
		///
		public BottleSolventNotReadyLimitType BottleSolventNotReadyLimit
		{
			get { return bottleSolventNotReadyLimitField; }
		}
		IBottleSolventNotReadyLimit IPumpValveClusterDeviceSettings.BottleSolventNotReadyLimit
		{
			get { return BottleSolventNotReadyLimit; }
		}

		/// <summary>
		/// Gets and sets the BottleSolventLimitErrorOn flag (yes/no), 
		/// which enables or disables the limits for all solvents at the same time.
		/// </summary>
		///
		public bool BottleSolventLimitErrorOn
		{
			get
			{
				return bottleSolventLimitErrorOnField;
			}
			set
			{
				if (bottleSolventLimitErrorOnField != value)
				{
					bottleSolventLimitErrorOnField = value;
					OnPropertyChanged ("BottleSolventLimitErrorOn");
				}
			}
		}

		/// <summary>
		/// Gets the values, parameter and behavior for all solventbottles
		/// </summary>
		///
		public BindingList<BottleSolvent> BottleSolvents
		{
			get { return bottleSolventsField.InnerList; }
		}
		IReadOnlyBindingList<IBottleSolvent> IPumpValveClusterDeviceSettings.BottleSolvents
		{
			get { return bottleSolventsField; }
		}

		/// <summary>
		/// Gets the wastebottle values
		/// </summary>
		///
		public WasteBottleType WasteBottle
		{
			get { return wasteBottleField; }
		}
		IWasteBottle IPumpValveClusterDeviceSettings.WasteBottle
		{
			get { return WasteBottle; }
		}

		/// <summary>
		/// Gets a value ​​whether the attribute "wasteBottle" is specified.
		/// </summary>
		///
		public bool WasteBottleSpecified
		{
			//Attribute specified?
			get
			{
				// The waste bottle attribute depends only on the configured pump capabilities, not
				// on any value the user sets.
				return ((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.IsWasteBottleFillingSupported;
			}
		}

		/// <summary>
		/// Gets and sets whether there is a limit check for the wastebottle.
		/// </summary>
		///
		public bool WasteBottleLimitErrorOn
		{
			get
			{
				return wasteBottleLimitErrorOnField;
			}
			set
			{
				if (value != wasteBottleLimitErrorOnField)
				{
					wasteBottleLimitErrorOnField = value;
					OnPropertyChanged ("WasteBottleLimitErrorOn");
				}
			}
		}

		/// <summary>
		/// Gets a value ​​whether the attribute "wasteBottleLimitErrorOn" is specified.
		/// </summary>
		///
		public bool WasteBottleLimitErrorOnSpecified
		{
			//Attribute specified?
			get
			{
				// This uses the same capability as WasteBottleSpecified, so all three waste bottle
				// attributes are always present or absent together.
				return ((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.IsWasteBottleFillingSupported;
			}
		}

		/// <summary>
		/// Gets the wasteBottleNotReady limit for the wastebottle.
		/// </summary>
		///
		public BottleSolventNotReadyLimitType WasteBottleNotReadyLimit
		{
			get { return wasteBottleNotReadyLimitField; }
		}
		IBottleSolventNotReadyLimit IPumpValveClusterDeviceSettings.WasteBottleNotReadyLimit
		{
			get { return WasteBottleNotReadyLimit; }
		}

		/// <summary>
		/// Gets a value ​​whether the attribute "wasteBottleNotReadyLimit" is specified.
		/// </summary>
		///
		public bool WasteBottleNotReadyLimitSpecified
		{
			//Attribute specified?
			get
			{
				return ((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.IsWasteBottleFillingSupported;
			}
		}

		/// <summary>
		/// Gets the values for the extended purge.
		/// </summary>
		///
		public ExtendedPurgeType ExtendedPurge
		{
			get { return extendedPurgeField; }
		}
		IExtendedPurge IPumpValveClusterDeviceSettings.ExtendedPurge
		{
			get { return ExtendedPurge; }
		}
		/// <summary>
		/// Gets a value whether the attribute "ExtendedPurge" is specified.
		/// </summary>
		public bool ExtendedPurgeSpecified
		{
			//Attribute specified?
			get
			{
				// Extended purge is present only when the configured pump reports that it supports
				// extended purging.
				return ((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.IsExtendedPurgingSupported;
			}
		}
		/// <summary>
		/// Gets a value whether the attribute "SealWashRunMode" is specified.
		/// </summary>
		public bool SealWashRunModeSpecified
		{
			//Attribute specified?
			get
			{
				// The run mode is written only when the configured pump reports seal wash run mode
				// support, although its value is always mapped.
				return ((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.IsSealWashRunModeSupported;
			}
		}

		private SealWashRunModeEnum m_sealWashRunMode;
		/// <summary>
		/// Gets or sets the seal wash operating mode.
		/// </summary>
		public SealWashRunModeEnum SealWashRunMode
		{
			get { return m_sealWashRunMode; }
			set
			{
				if (value != m_sealWashRunMode)
				{
					m_sealWashRunMode = value;
					OnPropertyChanged ("SealWashRunMode");
				}
			}
		}
		
		#endregion

		#region OtherMethods
		/// <summary>
		/// This maps the serializer enum to the business enum. A value with no matching case throws
		/// ArgumentOutOfRangeException, so any new member must be added to both switch statements.
		/// </summary>
		private static SealWashRunModeEnum MapSealWashRunMode (Serializer.SealWashRunModeEnum src)
		{
			switch (src)
			{
				case Serializer.SealWashRunModeEnum.Off: return SealWashRunModeEnum.Off;
				case Serializer.SealWashRunModeEnum.WhenPumpIsOn: return SealWashRunModeEnum.WhenPumpIsOn;
				case Serializer.SealWashRunModeEnum.AllTheTime: return SealWashRunModeEnum.AllTheTime;
				default: throw new System.ArgumentOutOfRangeException (string.Format ("Unknown enum: {0}", src));
			}
		}
		/// <summary>
		/// This is the reverse mapping used when writing. It must stay symmetric with the overload
		/// above so that a value survives a round trip.
		/// </summary>
		private static Serializer.SealWashRunModeEnum MapSealWashRunMode (SealWashRunModeEnum src)
		{
			switch (src)
			{
				case SealWashRunModeEnum.Off: return Serializer.SealWashRunModeEnum.Off;
				case SealWashRunModeEnum.WhenPumpIsOn: return Serializer.SealWashRunModeEnum.WhenPumpIsOn;
				case SealWashRunModeEnum.AllTheTime: return Serializer.SealWashRunModeEnum.AllTheTime;
				default: throw new System.ArgumentOutOfRangeException(string.Format("Unknown enum: {0}", src));
			}
		}
		/// <summary>
		/// Creates the serializer object.
		/// </summary>
		///
		/// <returns>
		/// The serializer object.
		/// </returns>
		protected override object CreateSerializerObject ()
		{
			return new Serializer.PumpValveClusterDeviceSettings();
		}

		/// <summary>
		/// This is the factory that ListHelper uses for new list entries. The type and index
		/// arguments are ignored, and every entry is bound to the root settings object.
		/// </summary>
		private BottleSolvent CreateBottleSolvent (Type type, int index)
		{
			return new BottleSolvent((PumpValveClusterDeviceSettings)Root);
		}
		/// <summary>
		/// Copies this object from the specified source.
		/// </summary>
		///
		/// <param name="src">The source object.</param>
		protected override void OnCopyFrom (IBusinessObject src)
		{
			base.OnCopyFrom (src);

			// The cast throws if src is not a PumpValveClusterDeviceSettings.
			var source = (PumpValveClusterDeviceSettings) src;

			Purge.CopyFrom (source.Purge);
			SealWash.CopyFrom(source.SealWash);
			SealWashRunMode = source.SealWashRunMode;
			BottleSolventNotReadyLimit.CopyFrom(source.BottleSolventNotReadyLimit);
			BottleSolventLimitErrorOn = source.BottleSolventLimitErrorOn;
			// The list copy goes through ListHelper with the factory, so entries are created as
			// needed instead of sharing the source instances.
			ListHelper.CopyFrom(BottleSolvents, source.BottleSolvents, CreateBottleSolvent);
			WasteBottle.CopyFrom(source.WasteBottle);
			WasteBottleLimitErrorOn = source.WasteBottleLimitErrorOn;
			WasteBottleNotReadyLimit.CopyFrom(source.WasteBottleNotReadyLimit);
			ExtendedPurge.CopyFrom(source.ExtendedPurge);
		}

		/// <summary>
		/// Copies the serializer object back to this object.
		/// </summary>
		///
		/// <param name="serObj">The serializer object.</param>
		protected override void OnCopyFromSerializer (object serObj)
		{
			// The base class must read its part first, before this class reads the nested objects.
			base.OnCopyFromSerializer(serObj);

			var ser = (Serializer.PumpValveClusterDeviceSettings) serObj;

			BusinessObject.FromSerObject (Purge, ser.Purge);
			BusinessObject.FromSerObject(SealWash, ser.SealWash);
			BusinessObject.FromSerObject(BottleSolventNotReadyLimit, ser.BottleSolventNotReadyLimit);
			BottleSolventLimitErrorOn = BusinessObject.FromSerBool(ser.BottleSolventLimitErrorOn);
			// Entries missing from the target list are built by CreateBottleSolvent.
			ListHelper.CopyFromSerializer(BottleSolvents, ser.BottleSolvents, CreateBottleSolvent);
			// Parts the configured pump does not support are skipped. The current values stay
			// unchanged instead of being overwritten from XML that may not contain them.
			if (WasteBottleSpecified)
			{
				BusinessObject.FromSerObject (WasteBottle, ser.WasteBottle);
			}
			if (WasteBottleLimitErrorOnSpecified)
			{
				WasteBottleLimitErrorOn = BusinessObject.FromSerBool (ser.WasteBottleLimitErrorOn);
			}
			if (WasteBottleNotReadyLimitSpecified)
			{
				BusinessObject.FromSerObject (WasteBottleNotReadyLimit, ser.WasteBottleNotReadyLimit);
			}
			if (ExtendedPurgeSpecified)
			{
				BusinessObject.FromSerObject (ExtendedPurge, ser.ExtendedPurge);
			}
			// An unknown serialized run mode throws here.
			SealWashRunMode = MapSealWashRunMode(ser.SealWashRunMode);
		}
		/// <summary>
		/// Copies this object to its serializer object.
		/// </summary>
		///
		/// <param name="serObj">The serializer object.</param>
		protected override void OnCopyToSerializer (object serObj)
		{
			base.OnCopyToSerializer(serObj);

			var ser = (Serializer.PumpValveClusterDeviceSettings)serObj;

			ser.Purge = BusinessObject.ToSerObject<Serializer.PurgeType>(Purge);
			ser.SealWash = BusinessObject.ToSerObject<Serializer.SealWashType>(SealWash);
			ser.BottleSolventNotReadyLimit = BusinessObject.ToSerObject<Serializer.BottleSolventNotReadyLimitType>(BottleSolventNotReadyLimit);
			ser.BottleSolventLimitErrorOn = BottleSolventLimitErrorOn;
			// The serializer list is always written for the bottle solvents.
			ser.BottleSolvents = ListHelper.CopyToSerializer<BottleSolvent, BottleSolventType>(BottleSolvents, true);
			// The second argument passes the capability check, so the waste bottle is written only
			// when the pump supports waste bottle filling.
			ser.WasteBottle = BusinessObject.ToSerObject<Serializer.WasteBottleType>(WasteBottle, WasteBottleSpecified);
			// The specified flag is set explicitly so that the serializer leaves the value out for
			// pumps without waste bottle filling.
			ser.WasteBottleLimitErrorOnSpecified = WasteBottleLimitErrorOnSpecified;
			ser.WasteBottleLimitErrorOn = WasteBottleLimitErrorOn;
			ser.WasteBottleNotReadyLimit = BusinessObject.ToSerObject<Serializer.BottleSolventNotReadyLimitType>(WasteBottleNotReadyLimit, WasteBottleNotReadyLimitSpecified);
			ser.ExtendedPurge = BusinessObject.ToSerObject<Serializer.ExtendedPurgeType>(ExtendedPurge, ExtendedPurgeSpecified);
			ser.SealWashRunMode = MapSealWashRunMode(SealWashRunMode);
			ser.SealWashRunModeSpecified = SealWashRunModeSpecified;
		}

		#region EnumStringList
		/// <summary>
		/// Methode to get the list of all possible Sealwashmode values.
		/// </summary>
		///
		/// <returns>
		/// The list of all possible Sealwashmode values
		/// </returns>
		public static List<EnumerationValue> GetSealWashModeEnumStringList()
		{
			// These entries use SealWashOptionEnum, not SealWashRunModeEnum. This list serves the
			// wash option, and the next method serves the run mode.
			var retVal = new List<EnumerationValue>
			{
				new EnumerationValue(PumpValveClusterMethodResources.String_SealWashMode_Off,
										  SealWashOptionEnum.Off),
				new EnumerationValue(PumpValveClusterMethodResources.String_SealWashMode_SingleWash,
										  SealWashOptionEnum.SingleWash),
				new EnumerationValue(PumpValveClusterMethodResources.String_SealWashMode_PeriodicWash,
										  SealWashOptionEnum.PeriodicWash)
			};
			return retVal;
		}

		/// <summary>
		/// Methode to get the list of all possible seal wash run mode values.
		/// </summary>
		///
		/// <returns>
		/// The list of all possible seal wash run mode values
		/// </returns>
		public static List<EnumerationValue> GetSealWashRunModeEnumStringList()
		{
			var retVal = new List<EnumerationValue>
			{
				new EnumerationValue(PumpValveClusterDeviceSettingsResources.Enum_PumpDeviceSettings_SealWashRunModeEnum_Off,
										  SealWashRunModeEnum.Off),
				new EnumerationValue(PumpValveClusterDeviceSettingsResources.Enum_PumpDeviceSettings_SealWashRunModeEnum_WhenPumpIsOn,
										  SealWashRunModeEnum.WhenPumpIsOn),
				new EnumerationValue(PumpValveClusterDeviceSettingsResources.Enum_PumpDeviceSettings_SealWashRunModeEnum_AllTheTime,
										  SealWashRunModeEnum.AllTheTime)
			};
			return retVal;
		}
	#endregion
	#endregion
	}
	#endregion
}
