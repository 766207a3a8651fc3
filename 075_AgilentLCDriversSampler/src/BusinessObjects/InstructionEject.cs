/*
 * Models one Eject pretreatment step as a business object. It holds a destination (Source) and six
 * nested parts: volume, speed, sampler position, vial, tray offset and needle offset. The
 * destination decides which of the position, vial, tray and offset parts count as specified, and a
 * change to Source re-raises change notices for those derived flags. Converting to and from the
 * serializer InstructionEject maps between EjectDestinationEnum and Serializer.SourceEnum and
 * passes each part's Specified flag along. GetParameter turns the current values into a localized
 * one-line summary, choosing a format by destination and offset mode.
 */
namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
	/// <summary>
	/// Business object for the Eject pretreatment instruction.
	/// </summary>
	public sealed class InstructionEject: Agilent.LCDrivers.LCBaseBO.PretreatmentInstrBaseType,
	                              IPTEject
	{
		/// <summary>
		/// Casts the base Root to the sampler-specific type, so sampler members such as
		/// Configuration can be reached without casting at each use.
		/// </summary>
		[Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
		[Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
		public new SamplerPretreatment Root { get { return (SamplerPretreatment)base.Root; } }

		/// <summary>
		/// Source is the only field that can be reassigned; the nested parts below are fixed for
		/// the object's lifetime and only their contents change.
		/// </summary>
		private EjectDestinationEnum m_source;
		private readonly VolumeType m_volume;
		private readonly SpeedType m_speed;
		private readonly SamplerPositionType m_samplerPosition;
		private readonly Agilent.LCDrivers.LCBaseBO.VialLocationType m_vialPlus;
		private readonly Agilent.LCDrivers.LCBaseBO.XYLocationType m_trayPlus;
		private readonly OffsetType m_offset;

		public InstructionEject(SamplerPretreatment root,
			Agilent.LCDrivers.LCBaseBO.PretreatmentPart.DataType type)
			: base(root,type)
		{
			// Builds each nested part for the same root and data type as the instruction. The vial
			// and tray parts take no root or type and start empty.
			m_volume = new VolumeType(root,type);
			m_speed = new SpeedType(root,type);
			m_samplerPosition = new SamplerPositionType(root,type);
			m_vialPlus = new Agilent.LCDrivers.LCBaseBO.VialLocationType();
			m_trayPlus = new Agilent.LCDrivers.LCBaseBO.XYLocationType();
			m_offset = new OffsetType(root,type);

			// Each nested part is registered with the base object so it is tracked together with
			// the instruction.
			RegisterNestedObject(m_volume);
			RegisterNestedObject(m_speed);
			RegisterNestedObject(m_samplerPosition);
			RegisterNestedObject(m_vialPlus);
			RegisterNestedObject(m_trayPlus);
			RegisterNestedObject(m_offset);
		}

		/// <summary>
		/// Builds the nested parts from the matching parts of the four reference instructions, so
		/// all four must be non-null. The vial and tray parts receive no lower, upper or default
		/// values here.
		/// </summary>
		public InstructionEject(SamplerPretreatment root,
			InstructionEject lower, 
			InstructionEject upper,
			InstructionEject fullDefault,
			InstructionEject defaultData)
			: base(root,lower,upper,fullDefault,defaultData)
		{
			m_volume = new VolumeType(root,lower.Volume,upper.Volume,fullDefault.Volume,defaultData.Volume);
			m_speed = new SpeedType(root,lower.Speed,upper.Speed,fullDefault.Speed,defaultData.Speed);
			m_samplerPosition = new SamplerPositionType(root,
				lower.SamplerPosition,upper.SamplerPosition,fullDefault.SamplerPosition,defaultData.SamplerPosition);
			m_vialPlus = new Agilent.LCDrivers.LCBaseBO.VialLocationType();
			m_trayPlus = new Agilent.LCDrivers.LCBaseBO.XYLocationType();
			m_offset = new OffsetType(root,
				lower.Offset,upper.Offset,fullDefault.Offset,defaultData.Offset);

			RegisterNestedObject(m_volume);
			RegisterNestedObject(m_speed);
			RegisterNestedObject(m_samplerPosition);
			RegisterNestedObject(m_vialPlus);
			RegisterNestedObject(m_trayPlus);
			RegisterNestedObject(m_offset);
		}

		/// <summary>
		/// Converts the serializer's source code to the destination enum. Most pairs share a
		/// suffix, but Source_FlushSolvent maps to Dest_Waste. Any value outside the six cases
		/// throws ArgumentException, so a serialized instruction with another source cannot be
		/// loaded.
		/// </summary>
		static EjectDestinationEnum MapEjectDestination(LCDrivers.Sampler.Serializer.SourceEnum src)
		{
			switch (src)
			{
				case Serializer.SourceEnum.Source_ActPos:
					return EjectDestinationEnum.Dest_ActPos;
				case Serializer.SourceEnum.Source_ActPosPlusVial:
					return EjectDestinationEnum.Dest_ActPosPlusVial;
				case Serializer.SourceEnum.Source_Location:
					return EjectDestinationEnum.Dest_Location;
				case Serializer.SourceEnum.Source_Seat:
					return EjectDestinationEnum.Dest_Seat;
				case Serializer.SourceEnum.Source_ActPosPlusLocationOffset:
					return EjectDestinationEnum.Dest_ActPosPlusLocationOffset;
				case Serializer.SourceEnum.Source_FlushSolvent:
					return EjectDestinationEnum.Dest_Waste;
				default:
					throw new System.ArgumentException(string.Format("Unknown enum: {0}", src.ToString()));
			}
		}
		/// <summary>
		/// Reverse of the mapping above, so a destination written out and read back returns the
		/// same value, with Dest_Waste stored as Source_FlushSolvent.
		/// </summary>
		static Serializer.SourceEnum MapEjectDestination(EjectDestinationEnum src)
		{
			switch (src)
			{
				case EjectDestinationEnum.Dest_ActPos:
					return Serializer.SourceEnum.Source_ActPos;
				case EjectDestinationEnum.Dest_ActPosPlusVial:
					return Serializer.SourceEnum.Source_ActPosPlusVial;
				case EjectDestinationEnum.Dest_Location:
					return Serializer.SourceEnum.Source_Location;
				case EjectDestinationEnum.Dest_Seat:
					return Serializer.SourceEnum.Source_Seat;
				case EjectDestinationEnum.Dest_ActPosPlusLocationOffset:
					return Serializer.SourceEnum.Source_ActPosPlusLocationOffset;
				case EjectDestinationEnum.Dest_Waste:
					return Serializer.SourceEnum.Source_FlushSolvent;
				default:
					throw new System.ArgumentException(string.Format("Unknown enum: {0}", src.ToString()));
			}
		}
		#region properties

		public VolumeType Volume
		{ 
			get { return m_volume; }
		}
		IVolume IPTEject.Volume
		{ 
			get { return Volume; }
		}

		public SpeedType Speed
		{ 
			get { return m_speed; }
		}
		ISpeed IPTEject.Speed
		{ 
			get { return Speed; }
		}

		public EjectDestinationEnum Source
		{ 
			get { return m_source; }
			set
			{
				// Notifies only on a real change, so copying an equal value raises no Source or
				// derived-flag notifications.
				if (m_source != value)
				{
					m_source = value;
					OnPropertyChanged("Source");
				}
			}
		}

		public SamplerPositionType SamplerPosition
		{ 
			get { return m_samplerPosition; }
		}
		ISamplerPosition IPTEject.SamplerPosition
		{ 
			get { return SamplerPosition; }
		}
		/// <summary>
		/// The sampler position is only meaningful when ejecting to an explicit location.
		/// </summary>
		public bool SamplerPositionSpecified
		{ 
			get
			{
				return (Source == EjectDestinationEnum.Dest_Location);
			}
		}

		public Agilent.LCDrivers.LCBaseBO.VialLocationType VialPlus
		{
			get { return m_vialPlus; }
		}
		Agilent.LCDrivers.LCBaseBO.IVialLocation IPTEject.VialPlus
		{ 
			get { return VialPlus; }
		}
		/// <summary>
		/// The vial part applies only to the current-position-plus-vial destination.
		/// </summary>
		public bool VialPlusSpecified
		{ 
			get
			{
				return (Source == EjectDestinationEnum.Dest_ActPosPlusVial);
			}
		}

		public Agilent.LCDrivers.LCBaseBO.XYLocationType TrayPlus
		{
			get { return m_trayPlus; }
		}
		Agilent.LCDrivers.LCBaseBO.IXYLocation IPTEject.TrayPlus
		{ 
			get { return TrayPlus; }
		}
		/// <summary>
		/// The tray offset part applies only to the current-position-plus-location-offset
		/// destination.
		/// </summary>
		public bool TrayPlusSpecified
		{ 
			get
			{
				return (Source == EjectDestinationEnum.Dest_ActPosPlusLocationOffset);
			}
		}

		public OffsetType Offset
		{ 
			get { return m_offset; }
		}
		IOffset IPTEject.Offset
		{ 
			get { return Offset; }
		}
		public bool OffsetSpecified
		{
			get
			{
				// Offset counts as specified for the four position-based destinations and not for
				// Seat or Waste. A Source outside the six enum members, such as an integer cast to
				// the enum, throws instead of returning false.
				switch (Source)
				{
					case EjectDestinationEnum.Dest_ActPos:
					case EjectDestinationEnum.Dest_ActPosPlusVial:
					case EjectDestinationEnum.Dest_Location:
					case EjectDestinationEnum.Dest_ActPosPlusLocationOffset:
						return true;

					case EjectDestinationEnum.Dest_Seat:
					case EjectDestinationEnum.Dest_Waste:
						return false;

					default:
						throw new System.Exception("Invalid Source for EjectInstruction");
				}
			}
		}
		#endregion

		/// <summary>
		/// The four Specified flags are computed from Source and have no setters, so a Source
		/// change must re-raise their notices for bound views to refresh. The re-raised names are
		/// not "Source", so the recursion stops after one level.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			if (propertyName=="Source")
			{
				OnPropertyChanged("SamplerPositionSpecified");
				OnPropertyChanged("VialPlusSpecified");
				OnPropertyChanged("TrayPlusSpecified");
				OnPropertyChanged("OffsetSpecified");
			}
		}
		#region object factory

		protected override object CreateSerializerObject()
		{
			return new LCDrivers.Sampler.Serializer.InstructionEject();
		}

		/// <summary>
		/// The source object must be an InstructionEject, or the casts throw InvalidCastException.
		/// All nested parts are copied whatever the destination, so unspecified parts keep the
		/// source's values too.
		/// </summary>
		protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src)
		{
			base.OnCopyFrom(src);
			Source = ((InstructionEject)src).Source;
			Volume.CopyFrom(((InstructionEject)src).Volume);
			Speed.CopyFrom(((InstructionEject)src).Speed);
			SamplerPosition.CopyFrom(((InstructionEject)src).SamplerPosition);
			VialPlus.CopyFrom(((InstructionEject)src).VialPlus);
			TrayPlus.CopyFrom(((InstructionEject)src).TrayPlus);
			Offset.CopyFrom(((InstructionEject)src).Offset);
		}
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			// Source is mapped first so that the Specified flags read later in this method reflect
			// the incoming destination rather than the previous one.
			Source = MapEjectDestination(((Serializer.InstructionEject)serObj).Source);
			// Volume and speed are always present, so they are loaded without a flag or default.
			Volume.FromSerializer(((Serializer.InstructionEject)serObj).Volume);
			Speed.FromSerializer(((Serializer.InstructionEject)serObj).Speed);
			// With infrastructure data, the position, vial and offset parts are loaded without a
			// Specified flag or default. The tray part is read only when the device capabilities
			// report IsHipAls.
			if (ContainsInfrastructureData)
			{
				FromSerObject(
					SamplerPosition,
					((Serializer.InstructionEject)serObj).SamplerPosition);
				FromSerObject(
					VialPlus,
					((Serializer.InstructionEject)serObj).VialPlus);
				FromSerObject(
					Offset,
					((Serializer.InstructionEject)serObj).Offset);
				if (Root.Configuration.DeviceCapability.SupportedSamplerCapabilities.IsHipAls)
				{
					FromSerObject(
						TrayPlus,
						((Serializer.InstructionEject)serObj).TrayPlus);
				}
			}
			else
			{
				// Otherwise each optional part is loaded together with its FullDefault counterpart
				// and its Specified flag, which Source set above.
				FromSerObject(
					SamplerPosition,
					((Serializer.InstructionEject)serObj).SamplerPosition,
					((InstructionEject)FullDefault).SamplerPosition,
					SamplerPositionSpecified);
				FromSerObject(
					VialPlus,
					((Serializer.InstructionEject)serObj).VialPlus,
					((InstructionEject)FullDefault).VialPlus,
					VialPlusSpecified);
				FromSerObject(
					TrayPlus,
					((Serializer.InstructionEject)serObj).TrayPlus,
					((InstructionEject)FullDefault).TrayPlus,
					TrayPlusSpecified);
				FromSerObject(
					Offset,
					((Serializer.InstructionEject)serObj).Offset,
					((InstructionEject)FullDefault).Offset,
					OffsetSpecified);
			}
		}
		protected override void OnCopyToSerializer(object serObj)
		{
			// Volume and speed are always written. The other four parts go through ToSerObject
			// with their Specified flags, so what is written for them follows the destination.
			base.OnCopyToSerializer(serObj);
			((Serializer.InstructionEject)serObj).Source										= MapEjectDestination(Source);
			((Serializer.InstructionEject)serObj).Volume										= (Serializer.VolumeType)Volume.ToSerializer();
			((Serializer.InstructionEject)serObj).Speed											= (Serializer.SpeedType)Speed.ToSerializer();
			((Serializer.InstructionEject)serObj).SamplerPosition								= ToSerObject<Serializer.SamplerPositionType>(SamplerPosition,SamplerPositionSpecified);
			((Serializer.InstructionEject)serObj).VialPlus										= ToSerObject<LCBaseBO.Serializer.VialLocationType>(VialPlus,VialPlusSpecified);
			((Serializer.InstructionEject)serObj).TrayPlus										= ToSerObject<LCBaseBO.Serializer.XYLocationType>(TrayPlus,TrayPlusSpecified);
			((Serializer.InstructionEject)serObj).Offset										= ToSerObject<Serializer.OffsetType>(Offset,OffsetSpecified);
		}
		#endregion

		/// <summary>
		/// Builds the display text in two stages. It first turns volume and speed into a value
		/// string and a unit string, then picks a resource format by destination and offset mode
		/// and fills it. Each "_OffsetDefault" format takes no offset arguments.
		/// </summary>
		protected override string GetParameter()
		{
			string s = string.Empty;
			string strVolume = string.Empty;
			string strVolumeUnit = string.Empty;
			// Default and maximum volume use fixed resource text with an empty unit; only a
			// specified volume supplies a number and its unit. Any other mode leaves both strings
			// empty.
			switch (Volume.VolumeMode)
			{
				case VolumeModeEnum.Vol_Default:
					strVolume = Resources.SamplerPretreatmentResources.String_MixVolume_Default;
					break;
				case VolumeModeEnum.Vol_Max:
					strVolume = Resources.SamplerPretreatmentResources.String_MixVolume_Maximum;
					break;
				case VolumeModeEnum.Vol_Specified:
					// Formats the number with the current culture, for example 5 gives "5" and the
					// unit comes from VolumeValue_Unit.
					strVolume = string.Format("{0}",Volume.VolumeValue);
					strVolumeUnit = Volume.VolumeValue_Unit;
					break;
			}
			string strSpeed = string.Empty;
			string strSpeedUnit = string.Empty;
			// Speed follows the same pattern as volume, with an extra Rinse mode that also uses
			// fixed text.
			switch (Speed.SpeedMode)
			{
				case SpeedModeEnum.Speed_Default:
					strSpeed = Resources.SamplerPretreatmentResources.String_MixSpeed_Default;
					break;
				case SpeedModeEnum.Speed_Max:
					strSpeed = Resources.SamplerPretreatmentResources.String_MixSpeed_Maximum;
					break;
				case SpeedModeEnum.Speed_Rinse:
					strSpeed = Resources.SamplerPretreatmentResources.String_MixSpeed_Rinse;
					break;
				case SpeedModeEnum.Speed_Specified:
					strSpeed = string.Format("{0}",Speed.SpeedValue);
					strSpeedUnit = Speed.SpeedValue_Unit;
					break;
			}
			// A Source outside the six handled cases leaves s empty, so an empty string is
			// returned.
			switch (Source)
			{
				case EjectDestinationEnum.Dest_Waste:
					// For Waste, Seat and the current position, a defined offset selects a
					// six-argument format (volume, speed, offset value, then the three units);
					// otherwise a four-argument format without the offset.
					if (Offset.OffsetMode == OffsetEnum.Offset_Defined)
					{
						s = string.Format(Resources.SamplerPretreatmentResources.PT_InstructionEject_Parameter_Waste,
							strVolume,strSpeed,Offset.OffsetValue,strVolumeUnit,strSpeedUnit,Offset.OffsetValue_Unit);
					}
					else
					{
						s = string.Format(Resources.SamplerPretreatmentResources.PT_InstructionEject_Parameter_Waste_OffsetDefault,
							strVolume,strSpeed,strVolumeUnit,strSpeedUnit);
					}
					break;
				case EjectDestinationEnum.Dest_Seat:
					if (Offset.OffsetMode == OffsetEnum.Offset_Defined)
					{
						s = string.Format(Resources.SamplerPretreatmentResources.PT_InstructionEject_Parameter_Seat,
							strVolume,strSpeed,Offset.OffsetValue,strVolumeUnit,strSpeedUnit,Offset.OffsetValue_Unit);
					}
					else
					{
						s = string.Format(Resources.SamplerPretreatmentResources.PT_InstructionEject_Parameter_Seat_OffsetDefault,
							strVolume,strSpeed,strVolumeUnit,strSpeedUnit);
					}
					break;
				case EjectDestinationEnum.Dest_ActPos:
					if (Offset.OffsetMode == OffsetEnum.Offset_Defined)
					{
						s = string.Format(Resources.SamplerPretreatmentResources.PT_InstructionEject_Parameter_Sample,
							strVolume,strSpeed,Offset.OffsetValue,strVolumeUnit,strSpeedUnit,Offset.OffsetValue_Unit);
					}
					else
					{
						s = string.Format(Resources.SamplerPretreatmentResources.PT_InstructionEject_Parameter_Sample_OffsetDefault,
							strVolume,strSpeed,strVolumeUnit,strSpeedUnit);
					}
					break;
				case EjectDestinationEnum.Dest_ActPosPlusLocationOffset:
					if (Offset.OffsetMode == OffsetEnum.Offset_Defined)
					{
						// The location-plus-offset formats also take tray, unit, row and column
						// from TrayPlus, placed between the offset value and the units.
						s = string.Format(Resources.SamplerPretreatmentResources.PT_InstructionEject_Parameter_LocationPlus,
							strVolume,strSpeed,Offset.OffsetValue,
							TrayPlus.Tray,TrayPlus.Unit,TrayPlus.Row,TrayPlus.Column,
							strVolumeUnit,strSpeedUnit,Offset.OffsetValue_Unit);
					}
					else
					{
						s = string.Format(Resources.SamplerPretreatmentResources.PT_InstructionEject_Parameter_LocationPlus_OffsetDefault,
							strVolume,strSpeed,TrayPlus.Tray,TrayPlus.Unit,TrayPlus.Row,TrayPlus.Column,
							strVolumeUnit,strSpeedUnit);
					}
					break;
				case EjectDestinationEnum.Dest_ActPosPlusVial:
					if (Offset.OffsetMode == OffsetEnum.Offset_Defined)
					{
						// Example: a specified 5 volume, a default speed, a defined offset and
						// vial 12 fill the format as ("5", default-speed text, offset value, 12,
						// volume unit, "", offset unit).
						s = string.Format(Resources.SamplerPretreatmentResources.PT_InstructionEject_Parameter_VialPlus,
							strVolume,strSpeed,Offset.OffsetValue,VialPlus.VialNumber,
							strVolumeUnit,strSpeedUnit,Offset.OffsetValue_Unit);
					}
					else
					{
						s = string.Format(Resources.SamplerPretreatmentResources.PT_InstructionEject_Parameter_VialPlus_OffsetDefault,
							strVolume,strSpeed,VialPlus.VialNumber,
							strVolumeUnit,strSpeedUnit);
					}
					break;
				case EjectDestinationEnum.Dest_Location:
					if (Offset.OffsetMode == OffsetEnum.Offset_Defined)
					{
						// An explicit location is shown through the sampler position's
						// UILocationString rather than its separate fields.
						s = string.Format(Resources.SamplerPretreatmentResources.PT_InstructionEject_Parameter_Location,
							strVolume,strSpeed,Offset.OffsetValue,
							SamplerPosition.UILocationString,
							strVolumeUnit,strSpeedUnit,Offset.OffsetValue_Unit);
					}
					else
					{
						s = string.Format(Resources.SamplerPretreatmentResources.PT_InstructionEject_Parameter_Location_OffsetDefault,
							strVolume,strSpeed,
							SamplerPosition.UILocationString,
							strVolumeUnit,strSpeedUnit);
					}
					break;
			}
			return s;
		}
	}
}
