/*
 * Holds the sampler driver's business objects: a thermostat configuration part and a set of
 * sampler commands, each paired with a class of the same name in the Serializer namespace. Each
 * class overrides CreateSerializerObject to return its Serializer counterpart. Classes with their
 * own fields override OnCopyFrom, OnCopyFromSerializer and OnCopyToSerializer; each override calls
 * the base hook first and then moves its own fields, so inherited state is copied before the
 * subclass's. Setters raise change notifications only when the value differs, so copying equal
 * data raises no events. SetTrayUnitType items live in a list owned by
 * SamplerCommand_SetTrayUnits, which registers that list with its base class.
 */
namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
	using Agilent.DriverBase.DriverBaseBO;
	using Serializer = Agilent.LCDrivers.Sampler.Serializer;
	using System;
	using System.ComponentModel;
	
	/// <summary>
	/// Configuration part describing a thermostat module by type, serial number and revision; the
	/// three string fields start as null.
	/// </summary>
	public sealed class ThermostatConfigType : ConfigPart, IThermostatConfigType
	{
		private string m_moduleType;
		private string m_serialNumber;
		private string m_revision;

		public ThermostatConfigType(bool isInfrastructure, SamplerConfig root, ThermostatConfigType defaultData)
			: base(isInfrastructure, root, defaultData)
		{
		}
		
		/// <summary>
		/// Derived from Type and SerialNumber joined by a colon, e.g. Type "T" and SerialNumber
		/// "42" give "T:42"; String.Format turns a null argument into an empty string, so a null
		/// Type with serial "42" gives ":42".
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string ModuleIdentifier
		{
			get { return String.Format("{0}:{1}", this.Type, this.SerialNumber); }
		}

		public string Type
		{
			get { return m_moduleType; }
			set
			{
				// Both Type and ModuleIdentifier are raised because ModuleIdentifier is computed
				// from Type; binding clients would otherwise show a stale identifier.
				if (m_moduleType != value)
				{
					m_moduleType = value;
					base.OnPropertyChanged("Type");
					base.OnPropertyChanged("ModuleIdentifier");
				}
			}
		}

		public string SerialNumber
		{
			get { return m_serialNumber; }
			set
			{
				// Like Type, a serial number change also changes ModuleIdentifier, so both
				// notifications are raised.
				if (m_serialNumber != value)
				{
					m_serialNumber = value;
					base.OnPropertyChanged("SerialNumber");
					base.OnPropertyChanged("ModuleIdentifier");
				}
			}
		}
		
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Revision
		{
			get { return m_revision; }
			set
			{
				// Revision is not part of ModuleIdentifier, so only its own notification is
				// raised.
				if (m_revision != value)
				{
					m_revision = value;
					base.OnPropertyChanged("Revision");
				}
			}
		}
		
		protected override object CreateSerializerObject()
        {
        	return new Serializer.ThermostatConfigType();
        }

        /// <summary>
        /// The cast throws InvalidCastException when src is not a ThermostatConfigType; values go
        /// through the setters, so only fields that actually change raise notifications.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
        	base.OnCopyFrom(src);
        	ThermostatConfigType srcObj = (ThermostatConfigType) src;
        	this.Type = srcObj.Type;
			this.SerialNumber = srcObj.SerialNumber;
			this.Revision = srcObj.Revision;
        }
        /// <summary>
        /// Serializer strings pass through the base helper FromSerString before assignment, and
        /// ToSerString on the way out, so both directions use the same conversion pair.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
        	base.OnCopyFromSerializer(serObj);
        	Serializer.ThermostatConfigType hlpSerObj = (Serializer.ThermostatConfigType) serObj;
        	this.Type = FromSerString(hlpSerObj.Type);
			this.SerialNumber = FromSerString(hlpSerObj.SerialNumber);
			this.Revision = FromSerString(hlpSerObj.Revision);
        }
        protected override void OnCopyToSerializer(object serObj)
        {
     		base.OnCopyToSerializer(serObj);
     		Serializer.ThermostatConfigType hlpSerObj = (Serializer.ThermostatConfigType) serObj;
	        hlpSerObj.Type = ToSerString(this.Type);
			hlpSerObj.SerialNumber = ToSerString(this.SerialNumber);
			hlpSerObj.Revision = ToSerString(this.Revision);
        }
	}

	public sealed class SamplerCommand_HipNeedleUp : CommandBaseType
	{
		public SamplerCommand_HipNeedleUp(SamplerConfig configuration)
			: base(configuration)
		{
		}
		protected override object CreateSerializerObject()
        {
            return new Serializer.SamplerCommand_HipNeedleUp();
        }
	}

	
	public sealed class SamplerCommand_ReleaseVial : CommandBaseType
	{
		public SamplerCommand_ReleaseVial(SamplerConfig configuration)
			: base(configuration)
		{
		}
		protected override object CreateSerializerObject()
        {
            return new Serializer.SamplerCommand_ReleaseVial();
        }
	}

	
	/// <summary>
	/// Command selecting a valve position; the position starts as Bypass.
	/// </summary>
	public sealed class SamplerCommand_ValvePosition : CommandBaseType, ICommandSetValvePosition
	{
		private SetValvePositionType valvePositionField;
		public SamplerCommand_ValvePosition(SamplerConfig configuration)
			: base(configuration)
		{
            this.valvePositionField = SetValvePositionType.Bypass;
		}

        /// <summary>
        /// The two overloads translate between the serializer enum and the business enum; only
        /// Bypass is mapped explicitly, so any other value, including one the switch does not list,
        /// becomes Mainpass.
        /// </summary>
        private static SetValvePositionType MapValvePosition(Serializer.SetValvePositionType src)
        {
            switch (src)
            {
                case Serializer.SetValvePositionType.Bypass: return SetValvePositionType.Bypass;
                default:                                     return SetValvePositionType.Mainpass;
            }
        }
        private static Serializer.SetValvePositionType MapValvePosition(SetValvePositionType src)
        {
            switch (src)
            {
                case SetValvePositionType.Bypass: return Serializer.SetValvePositionType.Bypass;
                default:                          return Serializer.SetValvePositionType.Mainpass;
            }
        }
		public SetValvePositionType ValvePosition 
		{
			get { return valvePositionField; }
			set
			{
				if (this.valvePositionField != value)
				{
					this.valvePositionField = value;
					base.OnPropertyChanged("ValvePosition");
				}
			}
		}
		protected override object CreateSerializerObject()
        {
            return new Serializer.SamplerCommand_ValvePosition();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
        	base.OnCopyFrom(src);
			// The cast throws InvalidCastException if src is a different command type.
			this.ValvePosition = ((SamplerCommand_ValvePosition) src).ValvePosition;
        }
        protected override void OnCopyFromSerializer(object serObj)
        {
        	base.OnCopyFromSerializer(serObj);
			// The serializer value is translated through MapValvePosition, so an unrecognised
			// serializer value arrives here as Mainpass.
			this.ValvePosition = MapValvePosition(((Serializer.SamplerCommand_ValvePosition) serObj).ValvePosition);
        }
        protected override void OnCopyToSerializer(object serObj)
        {
     		base.OnCopyToSerializer(serObj);
        	((Serializer.SamplerCommand_ValvePosition) serObj).ValvePosition = MapValvePosition(this.ValvePosition);
        }
	}
	
	public sealed class SamplerCommand_HipWashNeedle : CommandBaseType
	{
		public SamplerCommand_HipWashNeedle(SamplerConfig configuration)
			: base(configuration)
		{
		}
		protected override object CreateSerializerObject()
        {
            return new Serializer.SamplerCommand_HipWashNeedle();
        }
	}
	/// <summary>
	/// Command carrying a single integer FlushDuration, which starts at 0.
	/// </summary>
	public sealed class SamplerCommand_PrimePump : CommandBaseType, ICommandPrimePump
	{
		int flushDurationField;
		public SamplerCommand_PrimePump(SamplerConfig configuration)
			: base(configuration)
		{
			this.flushDurationField = 0;
		}
		public int FlushDuration
		{
			get {return this.flushDurationField;}
			set
			{
				if (this.flushDurationField != value)
				{
					this.flushDurationField = value;
					base.OnPropertyChanged("FlushDuration");
				}
			}
		}
		
		protected override object CreateSerializerObject()
        {
            return new Serializer.SamplerCommand_PrimePump();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
        	base.OnCopyFrom(src);
			this.FlushDuration = ((SamplerCommand_PrimePump) src).FlushDuration;
        }
        protected override void OnCopyFromSerializer(object serObj)
        {
        	base.OnCopyFromSerializer(serObj);
			// The integer is copied directly in both directions with no conversion or range check.
			this.FlushDuration = ((Serializer.SamplerCommand_PrimePump) serObj).FlushDuration;
        }
        protected override void OnCopyToSerializer(object serObj)
        {
     		base.OnCopyToSerializer(serObj);
        	((Serializer.SamplerCommand_PrimePump) serObj).FlushDuration = this.FlushDuration;
        }
	}
	
	/// <summary>
	/// Nested command part describing one tray unit: tray number, unit number, plate ID and
	/// orientation. It is constructed with the owning command as root; BackToFrontOrientation
	/// starts false, Tray and TrayUnit start at 0 and PlateID at null.
	/// </summary>
	public sealed class SetTrayUnitType : CommandPart, ISetTrayUnit
	{
		private int trayField;
		private int trayUnitField;
		private string plateIDField;
		private bool backToFrontOrientationField;
		public SetTrayUnitType(CommandBaseType root)
			: base(root)
		{
			this.backToFrontOrientationField = false;
		}

		public int Tray 
		{
			get { return this.trayField; }
			set
			{
				if (this.trayField != value)
				{
					this.trayField = value;
					base.OnPropertyChanged("Tray");
				}
			}
		}
		public int TrayUnit
		{
			get {return this.trayUnitField;}
			set
			{
				if (this.trayUnitField != value)
				{
					this.trayUnitField = value;
					base.OnPropertyChanged("TrayUnit");
				}
			}
		}
		public string PlateID
		{
			get { return this.plateIDField; }
			set
			{
				if (this.plateIDField != value)
				{
					this.plateIDField = value;
					base.OnPropertyChanged("PlateID");
				}
			}
		}
		public bool BackToFrontOrientation
		{
			get { return this.backToFrontOrientationField; }
			set
			{
				if (this.backToFrontOrientationField != value)
				{
					this.backToFrontOrientationField = value;
					base.OnPropertyChanged("BackToFrontOrientation");
				}
			}
		}
		protected override object CreateSerializerObject()
        {
            return new Serializer.SetTrayUnitType();
        }

        /// <summary>
        /// Every field is copied through its setter, so only changed fields raise notifications; a
        /// src of another type throws on the cast.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
        	base.OnCopyFrom(src);
			this.Tray = ((SetTrayUnitType) src).Tray;
			this.TrayUnit = ((SetTrayUnitType) src).TrayUnit;
			this.PlateID = ((SetTrayUnitType) src).PlateID;
			this.BackToFrontOrientation = ((SetTrayUnitType) src).BackToFrontOrientation;
        }
        protected override void OnCopyFromSerializer(object serObj)
        {
        	base.OnCopyFromSerializer(serObj);
			// PlateID is taken from the serializer object as it stands, without the FromSerString
			// step used by ThermostatConfigType.
			this.Tray = ((Serializer.SetTrayUnitType) serObj).Tray;
			this.TrayUnit = ((Serializer.SetTrayUnitType) serObj).TrayUnit;
			this.PlateID = ((Serializer.SetTrayUnitType) serObj).PlateID;
			this.BackToFrontOrientation = ((Serializer.SetTrayUnitType) serObj).BackToFrontOrientation;
        }
        protected override void OnCopyToSerializer(object serObj)
        {
     		base.OnCopyToSerializer(serObj);
        	((Serializer.SetTrayUnitType) serObj).Tray = this.Tray;
			((Serializer.SetTrayUnitType) serObj).TrayUnit = this.TrayUnit;
			((Serializer.SetTrayUnitType) serObj).PlateID = this.PlateID;
			((Serializer.SetTrayUnitType) serObj).BackToFrontOrientation = this.BackToFrontOrientation;
        }
	}
	
	
	/// <summary>
	/// Command holding a list of SetTrayUnitType entries.
	/// </summary>
	public sealed class SamplerCommand_SetTrayUnits : CommandBaseType, ICommandSetTrayUnits
	{
		/// <summary>
		/// The wrapper exposes one list two ways: the mutable BindingList through InnerList and a
		/// read-only ISetTrayUnit view through the interface.
		/// </summary>
		private Agilent.DriverBase.DriverLibrary.BindingListWithReadOnlyInterface<SetTrayUnitType, ISetTrayUnit> trayUnitsField = new Agilent.DriverBase.DriverLibrary.BindingListWithReadOnlyInterface<SetTrayUnitType, ISetTrayUnit>();
		public SamplerCommand_SetTrayUnits(SamplerConfig configuration)
			: base(configuration)
		{
			// The list is registered with the base class in the constructor, so it is in place
			// before any copy hook runs.
			this.RegisterNestedObjectList(this.trayUnitsField);
		}
		/// <summary>
		/// Returns the inner BindingList itself, so callers adding or removing items change this
		/// command's list directly.
		/// </summary>
		public BindingList<SetTrayUnitType> TrayUnits
		{
			get { return this.trayUnitsField.InnerList; }
		}
		/// <summary>
		/// Explicit interface implementation: callers holding ICommandSetTrayUnits see only the
		/// read-only view of the same list.
		/// </summary>
		Agilent.DriverBase.DriverLibrary.IReadOnlyBindingList<ISetTrayUnit> ICommandSetTrayUnits.TrayUnits
		{
			get { return this.trayUnitsField; }
		}
		protected override object CreateSerializerObject()
        {
            return new Serializer.SamplerCommand_SetTrayUnits();
        }
		/// <summary>
		/// Factory handed to ListHelper for new list entries; it ignores the type and index
		/// arguments and always builds a SetTrayUnitType whose root is this command.
		/// </summary>
		private SetTrayUnitType CreateTrayUnit(System.Type type, int index)
		{
			return new SetTrayUnitType(this);
		}

        protected override void OnCopyFrom(IBusinessObject src)
        {
        	base.OnCopyFrom(src);
			// ListHelper copies the source command's entries into this list, using CreateTrayUnit
			// whenever it needs a new entry.
			ListHelper.CopyFrom<SetTrayUnitType>(this.TrayUnits, ((SamplerCommand_SetTrayUnits) src).TrayUnits, this.CreateTrayUnit);
        }
        protected override void OnCopyFromSerializer(object serObj)
        {
        	base.OnCopyFromSerializer(serObj);
			// A serializer object with a null TrayUnits array leaves the current list as it is
			// instead of passing null to ListHelper.
			if (((Serializer.SamplerCommand_SetTrayUnits) serObj).TrayUnits != null)
			{
				ListHelper.CopyFromSerializer<SetTrayUnitType>(this.TrayUnits, ((Serializer.SamplerCommand_SetTrayUnits) serObj).TrayUnits, this.CreateTrayUnit);
			}
        }
        protected override void OnCopyToSerializer(object serObj)
        {
     		base.OnCopyToSerializer(serObj);
			((Serializer.SamplerCommand_SetTrayUnits) serObj).TrayUnits = ListHelper.CopyToSerializer<SetTrayUnitType, Serializer.SetTrayUnitType>(this.TrayUnits, true);
        }
	}
	
	/// <summary>
	/// Command turning the thermostat on or off; SwitchOn starts false.
	/// </summary>
	public sealed class SamplerCommand_SwitchThermostatType : CommandBaseType, ICommandSwitchThermostat
	{
		private bool switchOnField;
		public SamplerCommand_SwitchThermostatType(SamplerConfig configuration)
			: base(configuration)
		{
		}
		public bool SwitchOn 
		{
			get { return this.switchOnField; }
			set
			{
				if (this.switchOnField != value)
				{
					this.switchOnField = value;
					base.OnPropertyChanged("SwitchOn");
				}
			}
		}
		protected override object CreateSerializerObject()
        {
            return new Serializer.SamplerCommand_SwitchThermostatType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
        	base.OnCopyFrom(src);
			// The flag is copied through the setter, so a notification is raised only when the
			// value changes.
			this.SwitchOn = ((SamplerCommand_SwitchThermostatType) src).SwitchOn;
        }
        protected override void OnCopyFromSerializer(object serObj)
        {
        	base.OnCopyFromSerializer(serObj);
			this.SwitchOn = ((Serializer.SamplerCommand_SwitchThermostatType) serObj).SwitchOn;
        }
        protected override void OnCopyToSerializer(object serObj)
        {
     		base.OnCopyToSerializer(serObj);
        	((Serializer.SamplerCommand_SwitchThermostatType) serObj).SwitchOn = this.SwitchOn;
        }
	}

	/// <summary>
	/// Command turning illumination on or off; SwitchOn starts false, and it copies the same way as
	/// the thermostat switch command.
	/// </summary>
	public sealed class SamplerCommand_SwitchIlluminationType : CommandBaseType, ICommandSwitchIllumination
	{
		private bool switchOnField;
		public SamplerCommand_SwitchIlluminationType(SamplerConfig configuration)
			: base(configuration)
		{
		}
		public bool SwitchOn 
		{
			get { return this.switchOnField; }
			set
			{
				if (this.switchOnField != value)
				{
					this.switchOnField = value;
					base.OnPropertyChanged("SwitchOn");
				}
			}
		}
		protected override object CreateSerializerObject()
        {
            return new Serializer.SamplerCommand_SwitchIlluminationType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
        	base.OnCopyFrom(src);
			this.SwitchOn = ((SamplerCommand_SwitchIlluminationType) src).SwitchOn;
        }
        protected override void OnCopyFromSerializer(object serObj)
        {
        	base.OnCopyFromSerializer(serObj);
			this.SwitchOn = ((Serializer.SamplerCommand_SwitchIlluminationType) serObj).SwitchOn;
        }
        protected override void OnCopyToSerializer(object serObj)
        {
     		base.OnCopyToSerializer(serObj);
        	((Serializer.SamplerCommand_SwitchIlluminationType) serObj).SwitchOn = this.SwitchOn;
        }
	}

	/// <summary>
	/// Command with no fields of its own; it only supplies its serializer type, and all copying is
	/// left to CommandBaseType.
	/// </summary>
	public sealed class SamplerCommand_HomeArmType : CommandBaseType
	{
		public SamplerCommand_HomeArmType(SamplerConfig configuration)
			: base(configuration)
		{
		}
		protected override object CreateSerializerObject()
        {
            return new Serializer.SamplerCommand_HomeArmType();
        }
	}

	/// <summary>
	/// Command with no fields of its own; like the home-arm command, it only supplies its
	/// serializer type.
	/// </summary>
	public sealed class SamplerCommand_ResetType : CommandBaseType
	{
		public SamplerCommand_ResetType(SamplerConfig configuration)
			: base(configuration)
		{
		}
		protected override object CreateSerializerObject()
        {
            return new Serializer.SamplerCommand_ResetType();
        }
	}
}
