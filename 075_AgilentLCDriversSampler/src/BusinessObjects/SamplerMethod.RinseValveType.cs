/*
 * Holds the rinse valve settings of a sampler method: a purge-kit switch, two speeds and two
 * volumes, plus unit, format string and input mask text for each numeric value. Every setter
 * raises a change notification only when the new value differs from the stored one. The four
 * Specified properties have no fields of their own and simply mirror the purge-kit flag, so
 * changing that flag also re-announces all four. Values move to and from a serializer object of
 * the same name: OnCopyToSerializer writes each number beside its Specified flag, and
 * OnCopyFromSerializer loads the flag before the numbers so the Specified values it hands to
 * FromSerDouble already reflect the loaded state. OnCopyFrom copies the same five values between
 * two business objects.
 */
using System.Xml.Serialization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.ApplicationCustomization;

using DriverSerializer = Agilent.LCDrivers.Sampler.Serializer;


namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
	/// <summary>
	/// Instances are built only through the internal constructors, which pass the owning
	/// SamplerMethod and the limit/default companions on to MethodPart.
	/// </summary>
	public sealed class RinseValveType : MethodPart, IRinseValve
	{
		#region Member Fields
		/// <summary>
		/// Gates all four numeric values: when false, every Specified property reports false
		/// regardless of the stored numbers.
		/// </summary>
		private bool   m_injectorPurgeKitEnabled;

		private double m_rinseDrawSpeed;
		private double m_rinseEjectSpeed;
		private double m_rinseVolume;
		private double m_rinseVolume2;

		/// <summary>
		/// Display metadata for the numeric values; OnCopyFrom and the serializer copy methods in
		/// this class do not transfer these strings.
		/// </summary>
		string m_rinseDrawSpeedUnit;
		string m_rinseDrawSpeedFormatString;
		string m_rinseDrawSpeedInputMask;
		string m_rinseEjectSpeedUnit;
		string m_rinseEjectSpeedFormatString;
		string m_rinseEjectSpeedInputMask;
		string m_rinseVolumeUnit;
		string m_rinseVolumeFormatString;
		string m_rinseVolumeInputMask;
		string m_rinseVolume2Unit;
		string m_rinseVolume2FormatString;
		string m_rinseVolume2InputMask;
		#endregion

		#region Constructors
		// constructor used by the factory to create instances for copying into from
		internal RinseValveType(SamplerMethod root, MethodPart.DataType type)
			: base(root, type)
		{

		}

		// constructor needed to do proper copy in factory
		internal RinseValveType(SamplerMethod root, RinseValveType lower, RinseValveType upper, RinseValveType fullDefault, RinseValveType defaultData)
			: base(root, lower, upper, fullDefault, defaultData)
		{
		}
		#endregion


		#region Properties

		public bool InjectorPurgeKitEnabled
		{
			get
			{
				return m_injectorPurgeKitEnabled;
			}
			set
			{
				// Exact equality on the bool keeps listeners from seeing a change event when the
				// same value is assigned again.
				if (m_injectorPurgeKitEnabled != value)
				{
					m_injectorPurgeKitEnabled = value;
					OnPropertyChanged("InjectorPurgeKitEnabled");
				}
			}
		}

		public double RinseDrawSpeed
		{
			get
			{
				return m_rinseDrawSpeed;
			}
			set
			{
				// Doubles are compared exactly, so assigning 2.5 over a stored 2.5 raises nothing,
				// while 2.5000001 counts as a change.
				if (m_rinseDrawSpeed != value)
				{
					m_rinseDrawSpeed = value;
					OnPropertyChanged("RinseDrawSpeed");
				}
			}
		}
		/// <summary>
		/// Derived rather than stored and read-only: with the purge kit disabled this returns false
		/// even if RinseDrawSpeed holds, say, 5.0, and the only way to change it is through
		/// InjectorPurgeKitEnabled.
		/// </summary>
		public bool RinseDrawSpeedSpecified
		{
			get
			{
				return (InjectorPurgeKitEnabled);
			}

		}
		
		public double RinseEjectSpeed
		{
			get
			{
				return m_rinseEjectSpeed;
			}
			set
			{
				if (m_rinseEjectSpeed != value)
				{
					m_rinseEjectSpeed = value;
					OnPropertyChanged("RinseEjectSpeed");
				}
			}
		}
		/// <summary>
		/// Same rule as RinseDrawSpeedSpecified; all four Specified properties always agree with
		/// each other.
		/// </summary>
		public bool RinseEjectSpeedSpecified
		{
			get
			{
				return (InjectorPurgeKitEnabled);
			}

		}
		
		public double RinseVolume
		{
			get
			{
				return m_rinseVolume;
			}
			set
			{
				if (m_rinseVolume != value)
				{
					m_rinseVolume = value;
					OnPropertyChanged("RinseVolume");
				}
			}
		}
		public bool RinseVolumeSpecified
		{
			get
			{
				return (InjectorPurgeKitEnabled);
			}

		}
		
		public double RinseVolume2
		{
			get
			{
				return m_rinseVolume2;
			}
			set
			{
				if (m_rinseVolume2 != value)
				{
					m_rinseVolume2 = value;
					OnPropertyChanged("RinseVolume2");
				}
			}
		}
		public bool RinseVolume2Specified
		{
			get
			{
				return (InjectorPurgeKitEnabled);
			}

		}

		/// <summary>
		/// Marked exempt from limit checking and left out of reports, as are the other unit, format
		/// and mask strings below.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string RinseDrawSpeed_Unit
		{
			get { return m_rinseDrawSpeedUnit; }
			set
			{
				// String inequality here is by value, so setting an equal but distinct string
				// instance raises no notification; null to empty, however, counts as a change.
				if (m_rinseDrawSpeedUnit != value)
				{
					m_rinseDrawSpeedUnit = value;
					OnPropertyChanged("RinseDrawSpeed_Unit");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string RinseDrawSpeed_FormatString
		{
			get { return m_rinseDrawSpeedFormatString; }
			set
			{
				if (m_rinseDrawSpeedFormatString != value)
				{
					m_rinseDrawSpeedFormatString = value;
					OnPropertyChanged("RinseDrawSpeed_FormatString");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string RinseDrawSpeed_InputMask
		{
			get { return m_rinseDrawSpeedInputMask; }
			set
			{
				if (m_rinseDrawSpeedInputMask != value)
				{
					m_rinseDrawSpeedInputMask = value;
					OnPropertyChanged("RinseDrawSpeed_InputMask");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string RinseEjectSpeed_Unit
		{
			get { return m_rinseEjectSpeedUnit; }
			set
			{
				if (m_rinseEjectSpeedUnit != value)
				{
					m_rinseEjectSpeedUnit = value;
					OnPropertyChanged("RinseEjectSpeed_Unit");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string RinseEjectSpeed_FormatString
		{
			get { return m_rinseEjectSpeedFormatString; }
			set
			{
				if (m_rinseEjectSpeedFormatString != value)
				{
					m_rinseEjectSpeedFormatString = value;
					OnPropertyChanged("RinseEjectSpeed_FormatString");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string RinseEjectSpeed_InputMask
		{
			get { return m_rinseEjectSpeedInputMask; }
			set
			{
				if (m_rinseEjectSpeedInputMask != value)
				{
					m_rinseEjectSpeedInputMask = value;
					OnPropertyChanged("RinseEjectSpeed_InputMask");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string RinseVolume_Unit
		{
			get { return m_rinseVolumeUnit; }
			set
			{
				if (m_rinseVolumeUnit != value)
				{
					m_rinseVolumeUnit = value;
					OnPropertyChanged("RinseVolume_Unit");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string RinseVolume_FormatString
		{
			get { return m_rinseVolumeFormatString; }
			set
			{
				if (m_rinseVolumeFormatString != value)
				{
					m_rinseVolumeFormatString = value;
					OnPropertyChanged("RinseVolume_FormatString");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string RinseVolume_InputMask
		{
			get { return m_rinseVolumeInputMask; }
			set
			{
				if (m_rinseVolumeInputMask != value)
				{
					m_rinseVolumeInputMask = value;
					OnPropertyChanged("RinseVolume_InputMask");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string RinseVolume2_Unit
		{
			get { return m_rinseVolume2Unit; }
			set
			{
				if (m_rinseVolume2Unit != value)
				{
					m_rinseVolume2Unit = value;
					OnPropertyChanged("RinseVolume2_Unit");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string RinseVolume2_FormatString
		{
			get { return m_rinseVolume2FormatString; }
			set
			{
				if (m_rinseVolume2FormatString != value)
				{
					m_rinseVolume2FormatString = value;
					OnPropertyChanged("RinseVolume2_FormatString");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string RinseVolume2_InputMask
		{
			get { return m_rinseVolume2InputMask; }
			set
			{
				if (m_rinseVolume2InputMask != value)
				{
					m_rinseVolume2InputMask = value;
					OnPropertyChanged("RinseVolume2_InputMask");
				}
			}
		}
		#endregion

		#region Overrides

		/// <summary>
		/// The base notification goes out first; the four follow-up calls use other property names,
		/// so they fall through the if and cannot recurse further.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			// Needed because the Specified properties have no setters of their own, so their
			// change is only visible through this re-announcement.
			if (propertyName == "InjectorPurgeKitEnabled")
			{
				OnPropertyChanged("RinseDrawSpeedSpecified");
				OnPropertyChanged("RinseEjectSpeedSpecified");
				OnPropertyChanged("RinseVolumeSpecified");
				OnPropertyChanged("RinseVolume2Specified");
			}
		}

		/// <summary>
		/// Supplies the serializer type that OnCopyToSerializer and OnCopyFromSerializer cast to;
		/// returning any other type would make those casts throw.
		/// </summary>
		protected override object CreateSerializerObject()
		{
			return new DriverSerializer.RinseValveType();
		}

		#region CopyFrom
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			// A direct cast, so a source of any other type throws InvalidCastException after the
			// base copy has already run.
			RinseValveType rinseValveTypeSrc = (RinseValveType)src;

			// Each assignment goes through the property setter, so only values that actually
			// differ raise notifications on this object.
			InjectorPurgeKitEnabled = rinseValveTypeSrc.InjectorPurgeKitEnabled;
			RinseDrawSpeed = rinseValveTypeSrc.RinseDrawSpeed;
			RinseEjectSpeed = rinseValveTypeSrc.RinseEjectSpeed;
			RinseVolume = rinseValveTypeSrc.RinseVolume;
			RinseVolume2 = rinseValveTypeSrc.RinseVolume2;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			
			DriverSerializer.RinseValveType rinseValveTypeSer = (DriverSerializer.RinseValveType)serObj;
			
			// Must come before the numeric values: in the else branch the RinseDrawSpeedSpecified
			// and similar arguments read this flag, so loading it later would pass the previous
			// object's state.
			InjectorPurgeKitEnabled = rinseValveTypeSer.InjectorPurgeKitEnabled;
			
			// With infrastructure data present, each value is rebuilt from the serialized number
			// and its flag alone; otherwise the FullDefault companion's value and this object's
			// current Specified state are passed to FromSerDouble as well.
			if (ContainsInfrastructureData)
			{
			  RinseDrawSpeed = FromSerDouble(rinseValveTypeSer.RinseDrawSpeed, rinseValveTypeSer.RinseDrawSpeedSpecified);
			  RinseEjectSpeed = FromSerDouble(rinseValveTypeSer.RinseEjectSpeed, rinseValveTypeSer.RinseEjectSpeedSpecified);
			  RinseVolume = FromSerDouble(rinseValveTypeSer.RinseVolume, rinseValveTypeSer.RinseVolumeSpecified);
			  RinseVolume2 = FromSerDouble(rinseValveTypeSer.RinseVolume2, rinseValveTypeSer.RinseVolume2Specified);
			}
			else
			{
			  // FullDefault is cast to RinseValveType, so the default companion must be of this
			  // same type.
			  RinseDrawSpeed = FromSerDouble(rinseValveTypeSer.RinseDrawSpeed, rinseValveTypeSer.RinseDrawSpeedSpecified, ((RinseValveType)FullDefault).RinseDrawSpeed, RinseDrawSpeedSpecified);
			  RinseEjectSpeed = FromSerDouble(rinseValveTypeSer.RinseEjectSpeed, rinseValveTypeSer.RinseEjectSpeedSpecified, ((RinseValveType)FullDefault).RinseEjectSpeed, RinseEjectSpeedSpecified);
			  RinseVolume = FromSerDouble(rinseValveTypeSer.RinseVolume, rinseValveTypeSer.RinseVolumeSpecified, ((RinseValveType)FullDefault).RinseVolume, RinseVolumeSpecified);
			  RinseVolume2 = FromSerDouble(rinseValveTypeSer.RinseVolume2, rinseValveTypeSer.RinseVolume2Specified, ((RinseValveType)FullDefault).RinseVolume2, RinseVolume2Specified);
			}
		}

		#endregion

		#region CopyTo

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			DriverSerializer.RinseValveType rinseValveTypeSer = (DriverSerializer.RinseValveType)serObj;
			
			// Copied before the numeric pairs, though the order matters less here because the
			// Specified getters read the already-set property, not the serializer.
			rinseValveTypeSer.InjectorPurgeKitEnabled = InjectorPurgeKitEnabled;
			
			// Each number is written together with its flag; with the purge kit disabled the
			// numbers are still assigned, but all four flags go out as false.
			rinseValveTypeSer.RinseDrawSpeedSpecified = RinseDrawSpeedSpecified;
			rinseValveTypeSer.RinseDrawSpeed = RinseDrawSpeed;
			rinseValveTypeSer.RinseEjectSpeedSpecified = RinseEjectSpeedSpecified;
			rinseValveTypeSer.RinseEjectSpeed = RinseEjectSpeed;
		  rinseValveTypeSer.RinseVolumeSpecified = RinseVolumeSpecified;
			rinseValveTypeSer.RinseVolume = RinseVolume;
		  rinseValveTypeSer.RinseVolume2Specified = RinseVolume2Specified;
			rinseValveTypeSer.RinseVolume2 = RinseVolume2;
			
		}
		#endregion

		#endregion
	}
}
