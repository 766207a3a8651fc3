/*
 * Two status parts hang under a VwdStatus root. LampTagType holds a lamp's identity and usage
 * figures, and SignalStatusType holds one signal's channel, wavelength and mAU reading. Each
 * numeric value is paired with a unit, a format string and an input mask. Every property setter
 * stores a new value and calls OnPropertyChanged with the property's name only when the value
 * differs from the stored one. Each class overrides three copy hooks that call the base first:
 * OnCopyFrom copies every property from another instance, while OnCopyFromSerializer and
 * OnCopyToSerializer move only the value properties to and from the Serializer object that
 * CreateSerializerObject builds.
 */
using System;
using System.Drawing.Design;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.SharedObjects;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
  /// <summary>
  /// Lamp tag status part with twenty properties: eight values (product and serial numbers,
  /// production date, minimum lifetime, ignition count, burn time, last passed test date and
  /// intensity), plus a unit, format string and input mask for each of the four numeric values.
  /// </summary>
  public sealed class LampTagType : StatusPart, ILampTag
  {
    /// <summary>
    /// Backing fields are assigned only inside their own property setters, so every stored change
    /// raises exactly one notification naming that property.
    /// </summary>
    private string productNumberField;

		private string serialNumberField;

		/// <summary>
		/// DateTime fields hold DateTime.MinValue until a value is assigned, as that is the type's
		/// default.
		/// </summary>
		private System.DateTime productionDateField;

		private double minimumLifeTimeField;

		private int numberOfIgnitionsField;

		private double burnTimeField;

		private System.DateTime lastPassedTestDateField;

		private int lastPassedTestIntensityField;

		/// <summary>
		/// The twelve presentation strings start as null and change only through direct property
		/// sets or OnCopyFrom; OnCopyFromSerializer never touches them.
		/// </summary>
		private string minimumLifeTime_UnitField;

		private string minimumLifeTime_FormatStringField;

		private string minimumLifeTime_InputMaskField;

		private string numberOfIgnitions_UnitField;

		private string numberOfIgnitions_FormatStringField;

		private string numberOfIgnitions_InputMaskField;

		private string burnTime_UnitField;

		private string burnTime_FormatStringField;

		private string burnTime_InputMaskField;

		private string lastPassedTestIntensity_UnitField;

		private string lastPassedTestIntensity_FormatStringField;

		private string lastPassedTestIntensity_InputMaskField;

    /// <summary>
    /// This constructor sets no field itself, so everything declared in this class keeps its type
    /// default until assigned.
    /// </summary>
    public LampTagType(VwdStatus root)
      : base(root)
    {
    }
    /// <summary>
    /// defaultValue goes only to the base constructor; nothing in this class reads it afterwards.
    /// </summary>
    public LampTagType(VwdStatus root, LampTagType defaultValue)
      : base(root, defaultValue)
    {
    }
		public string ProductNumber
		{
			get
			{
				return this.productNumberField;
			}
			set
			{
				// String != compares contents, so assigning an equal string raises nothing, while
				// null and an empty string count as different and do raise a change.
				if ((this.productNumberField != value))
				{
					this.productNumberField = value;
					this.OnPropertyChanged("ProductNumber");
				}
			}
		}

		public string SerialNumber
		{
			get
			{
				return this.serialNumberField;
			}
			set
			{
				if ((this.serialNumberField != value))
				{
					this.serialNumberField = value;
					this.OnPropertyChanged("SerialNumber");
				}
			}
		}

		public System.DateTime ProductionDate
		{
			get
			{
				return this.productionDateField;
			}
			set
			{
				// DateTime comparison looks at ticks only, so a value that differs only in its
				// Kind counts as unchanged and is neither stored nor announced.
				if ((this.productionDateField != value))
				{
					this.productionDateField = value;
					this.OnPropertyChanged("ProductionDate");
				}
			}
		}

		public double MinimumLifeTime
		{
			get
			{
				return this.minimumLifeTimeField;
			}
			set
			{
				// For doubles, assigning NaN when NaN is already stored still counts as a change,
				// because NaN never equals itself; any other equal value is ignored.
				if ((this.minimumLifeTimeField != value))
				{
					this.minimumLifeTimeField = value;
					this.OnPropertyChanged("MinimumLifeTime");
				}
			}
		}

		public int NumberOfIgnitions
		{
			get
			{
				return this.numberOfIgnitionsField;
			}
			set
			{
				if ((this.numberOfIgnitionsField != value))
				{
					this.numberOfIgnitionsField = value;
					this.OnPropertyChanged("NumberOfIgnitions");
				}
			}
		}

		public double BurnTime
		{
			get
			{
				return this.burnTimeField;
			}
			set
			{
				if ((this.burnTimeField != value))
				{
					this.burnTimeField = value;
					this.OnPropertyChanged("BurnTime");
				}
			}
		}

		public System.DateTime LastPassedTestDate
		{
			get
			{
				return this.lastPassedTestDateField;
			}
			set
			{
				if ((this.lastPassedTestDateField != value))
				{
					this.lastPassedTestDateField = value;
					this.OnPropertyChanged("LastPassedTestDate");
				}
			}
		}

		public int LastPassedTestIntensity
		{
			get
			{
				return this.lastPassedTestIntensityField;
			}
			set
			{
				if ((this.lastPassedTestIntensityField != value))
				{
					this.lastPassedTestIntensityField = value;
					this.OnPropertyChanged("LastPassedTestIntensity");
				}
			}
		}

		/// <summary>
		/// The unit, format and mask strings all carry NoLimitCheck(true) and
		/// IncludeIntoReport(false); the eight value properties carry neither attribute.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string MinimumLifeTime_Unit
		{
			get
			{
				return this.minimumLifeTime_UnitField;
			}
			set
			{
				if ((this.minimumLifeTime_UnitField != value))
				{
					this.minimumLifeTime_UnitField = value;
					this.OnPropertyChanged("MinimumLifeTime_Unit");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string MinimumLifeTime_FormatString
		{
			get
			{
				return this.minimumLifeTime_FormatStringField;
			}
			set
			{
				if ((this.minimumLifeTime_FormatStringField != value))
				{
					this.minimumLifeTime_FormatStringField = value;
					this.OnPropertyChanged("MinimumLifeTime_FormatString");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string MinimumLifeTime_InputMask
		{
			get
			{
				return this.minimumLifeTime_InputMaskField;
			}
			set
			{
				if ((this.minimumLifeTime_InputMaskField != value))
				{
					this.minimumLifeTime_InputMaskField = value;
					this.OnPropertyChanged("MinimumLifeTime_InputMask");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string NumberOfIgnitions_Unit
		{
			get
			{
				return this.numberOfIgnitions_UnitField;
			}
			set
			{
				if ((this.numberOfIgnitions_UnitField != value))
				{
					this.numberOfIgnitions_UnitField = value;
					this.OnPropertyChanged("NumberOfIgnitions_Unit");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string NumberOfIgnitions_FormatString
		{
			get
			{
				return this.numberOfIgnitions_FormatStringField;
			}
			set
			{
				if ((this.numberOfIgnitions_FormatStringField != value))
				{
					this.numberOfIgnitions_FormatStringField = value;
					this.OnPropertyChanged("NumberOfIgnitions_FormatString");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string NumberOfIgnitions_InputMask
		{
			get
			{
				return this.numberOfIgnitions_InputMaskField;
			}
			set
			{
				if ((this.numberOfIgnitions_InputMaskField != value))
				{
					this.numberOfIgnitions_InputMaskField = value;
					this.OnPropertyChanged("NumberOfIgnitions_InputMask");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string BurnTime_Unit
		{
			get
			{
				return this.burnTime_UnitField;
			}
			set
			{
				if ((this.burnTime_UnitField != value))
				{
					this.burnTime_UnitField = value;
					this.OnPropertyChanged("BurnTime_Unit");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string BurnTime_FormatString
		{
			get
			{
				return this.burnTime_FormatStringField;
			}
			set
			{
				if ((this.burnTime_FormatStringField != value))
				{
					this.burnTime_FormatStringField = value;
					this.OnPropertyChanged("BurnTime_FormatString");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string BurnTime_InputMask
		{
			get
			{
				return this.burnTime_InputMaskField;
			}
			set
			{
				if ((this.burnTime_InputMaskField != value))
				{
					this.burnTime_InputMaskField = value;
					this.OnPropertyChanged("BurnTime_InputMask");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string LastPassedTestIntensity_Unit
		{
			get
			{
				return this.lastPassedTestIntensity_UnitField;
			}
			set
			{
				if ((this.lastPassedTestIntensity_UnitField != value))
				{
					this.lastPassedTestIntensity_UnitField = value;
					this.OnPropertyChanged("LastPassedTestIntensity_Unit");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string LastPassedTestIntensity_FormatString
		{
			get
			{
				return this.lastPassedTestIntensity_FormatStringField;
			}
			set
			{
				if ((this.lastPassedTestIntensity_FormatStringField != value))
				{
					this.lastPassedTestIntensity_FormatStringField = value;
					this.OnPropertyChanged("LastPassedTestIntensity_FormatString");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string LastPassedTestIntensity_InputMask
		{
			get
			{
				return this.lastPassedTestIntensity_InputMaskField;
			}
			set
			{
				if ((this.lastPassedTestIntensity_InputMaskField != value))
				{
					this.lastPassedTestIntensity_InputMaskField = value;
					this.OnPropertyChanged("LastPassedTestIntensity_InputMask");
				}
			}
		}
    /// <summary>
    /// OnCopyFromSerializer and OnCopyToSerializer both cast their argument to this same
    /// Serializer.LampTagType type, so this factory and those casts must agree on the type.
    /// </summary>
    protected override object CreateSerializerObject()
    {
      return new Serializer.LampTagType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      // Base state is copied before the lamp fields.
      base.OnCopyFrom(src);
      // A direct cast: a src of any other business type throws InvalidCastException, and a null
      // src that passes the base call fails with NullReferenceException on the first property
      // read.
      LampTagType copyFrom = (LampTagType)src;
			// Copies go through the setters, so only properties whose values really differ raise
			// notifications; copying from an identical instance raises none here.
			this.ProductNumber = copyFrom.ProductNumber;
			this.SerialNumber = copyFrom.SerialNumber;
			this.ProductionDate = copyFrom.ProductionDate;
			this.MinimumLifeTime = copyFrom.MinimumLifeTime;
			this.NumberOfIgnitions = copyFrom.NumberOfIgnitions;
			this.BurnTime = copyFrom.BurnTime;
			this.LastPassedTestDate = copyFrom.LastPassedTestDate;
			this.LastPassedTestIntensity = copyFrom.LastPassedTestIntensity;
			this.MinimumLifeTime_Unit = copyFrom.MinimumLifeTime_Unit;
			this.MinimumLifeTime_FormatString = copyFrom.MinimumLifeTime_FormatString;
			this.MinimumLifeTime_InputMask = copyFrom.MinimumLifeTime_InputMask;
			this.NumberOfIgnitions_Unit = copyFrom.NumberOfIgnitions_Unit;
			this.NumberOfIgnitions_FormatString = copyFrom.NumberOfIgnitions_FormatString;
			this.NumberOfIgnitions_InputMask = copyFrom.NumberOfIgnitions_InputMask;
			this.BurnTime_Unit = copyFrom.BurnTime_Unit;
			this.BurnTime_FormatString = copyFrom.BurnTime_FormatString;
			this.BurnTime_InputMask = copyFrom.BurnTime_InputMask;
			this.LastPassedTestIntensity_Unit = copyFrom.LastPassedTestIntensity_Unit;
			this.LastPassedTestIntensity_FormatString = copyFrom.LastPassedTestIntensity_FormatString;
			this.LastPassedTestIntensity_InputMask = copyFrom.LastPassedTestIntensity_InputMask;
    }

    /// <summary>
    /// Copies from Serializer.
    /// Note due to the Version tolerancy functionallity it is not allowed to access public fields
    /// of the serialization objects directly! Only properties are allowed to be used
    /// </summary>
    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      // Casting fails with InvalidCastException if serObj is not a Serializer.LampTagType.
      Serializer.LampTagType src = (Serializer.LampTagType)serObj;
			// Only the eight values are read. Strings and numbers pass through the FromSer
			// helpers, and the unit, format and mask properties keep whatever they already held.
			this.ProductNumber = BusinessObject.FromSerString(src.ProductNumber);
			this.SerialNumber = BusinessObject.FromSerString(src.SerialNumber);
			// Dates are taken as they stand, with no conversion helper, unlike the strings and
			// numbers around them.
			this.ProductionDate = src.ProductionDate;
			this.MinimumLifeTime = BusinessObject.FromSerDouble(src.MinimumLifeTime);
			this.NumberOfIgnitions = BusinessObject.FromSerInt(src.NumberOfIgnitions);
			this.BurnTime = BusinessObject.FromSerDouble(src.BurnTime);
			this.LastPassedTestDate = src.LastPassedTestDate;
			this.LastPassedTestIntensity = BusinessObject.FromSerInt(src.LastPassedTestIntensity);
    }

    /// <summary>
    /// Copies to Serialize.
    /// Note due to the Version tolerancy functionallity it is not allowed to access public fields
    /// of the serialization objects directly! Only properties are allowed to be used
    /// </summary>
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Serializer.LampTagType dest = (Serializer.LampTagType)serObj;
			// Only the strings go out through a helper (ToSerString). Numbers and dates are
			// assigned straight to the serializer properties, so this side does not mirror every
			// conversion in OnCopyFromSerializer.
			dest.ProductNumber = BusinessObject.ToSerString(this.ProductNumber);
			dest.SerialNumber = BusinessObject.ToSerString(this.SerialNumber);
			dest.ProductionDate = this.ProductionDate;
			// No unit, format or mask string is written, so a serializer object built here carries
			// just these eight values.
			dest.MinimumLifeTime = this.MinimumLifeTime;
			dest.NumberOfIgnitions = this.NumberOfIgnitions;
			dest.BurnTime = this.BurnTime;
			dest.LastPassedTestDate = this.LastPassedTestDate;
			dest.LastPassedTestIntensity = this.LastPassedTestIntensity;
    }
  }

  /// <summary>
  /// Signal status part: the channel being reported, its wavelength and its mAU reading, plus a
  /// unit, format string and input mask for the wavelength and for the mAU value.
  /// </summary>
  public sealed class SignalStatusType : StatusPart, ISignalStatus
  {
    private ChannelEnum channelField;

    private double wavelengthField;

    private double mAUField;

    private string wavelength_UnitField;

    private string wavelength_FormatStringField;

    private string wavelength_InputMaskField;

    private string mAU_UnitField;

    private string mAU_FormatStringField;

    private string mAU_InputMaskField;

    public SignalStatusType(VwdStatus root)
      : base(root)
    {
    }
    public SignalStatusType(VwdStatus root, SignalStatusType defaultValue)
      : base(root, defaultValue)
    {
    }
    /// <summary>
    /// Maps the serializer's channel enum to the business enum by member name for B through H. Any
    /// other value, ChannelA included, falls to the default and becomes ChannelA. For example,
    /// Serializer.ChannelEnum.ChannelD yields ChannelEnum.ChannelD, while a numeric value outside
    /// the named members yields ChannelA.
    /// </summary>
    private ChannelEnum MapChannel(Serializer.ChannelEnum src)
    {
      switch (src)
      {
				case Serializer.ChannelEnum.ChannelB:
					return ChannelEnum.ChannelB;

				case Serializer.ChannelEnum.ChannelC:
					return ChannelEnum.ChannelC;

				case Serializer.ChannelEnum.ChannelD:
					return ChannelEnum.ChannelD;

				case Serializer.ChannelEnum.ChannelE:
					return ChannelEnum.ChannelE;

				case Serializer.ChannelEnum.ChannelF:
					return ChannelEnum.ChannelF;

				case Serializer.ChannelEnum.ChannelG:
					return ChannelEnum.ChannelG;

				case Serializer.ChannelEnum.ChannelH:
					return ChannelEnum.ChannelH;

        default:
          return ChannelEnum.ChannelA;
      }
    }
    /// <summary>
    /// The reverse mapping, with the same fallback: ChannelA and any unlisted value are written as
    /// Serializer.ChannelEnum.ChannelA. A round trip through both overloads therefore keeps B to H
    /// and turns anything else into ChannelA.
    /// </summary>
    private Serializer.ChannelEnum MapChannel(ChannelEnum src)
    {
      switch (src)
      {
				case ChannelEnum.ChannelB:
					return Serializer.ChannelEnum.ChannelB;

				case ChannelEnum.ChannelC:
					return Serializer.ChannelEnum.ChannelC;

				case ChannelEnum.ChannelD:
					return Serializer.ChannelEnum.ChannelD;

				case ChannelEnum.ChannelE:
					return Serializer.ChannelEnum.ChannelE;

				case ChannelEnum.ChannelF:
					return Serializer.ChannelEnum.ChannelF;

				case ChannelEnum.ChannelG:
					return Serializer.ChannelEnum.ChannelG;

				case ChannelEnum.ChannelH:
					return Serializer.ChannelEnum.ChannelH;
        default:
          return Serializer.ChannelEnum.ChannelA;
      }
    }
		/// <summary>
		/// Enum != compares the underlying numbers, so reassigning the same channel raises nothing.
		/// </summary>
		public ChannelEnum Channel
		{
			get
			{
				return this.channelField;
			}
			set
			{
				if ((this.channelField != value))
				{
					this.channelField = value;
					this.OnPropertyChanged("Channel");
				}
			}
		}

		public double Wavelength
		{
			get
			{
				return this.wavelengthField;
			}
			set
			{
				if ((this.wavelengthField != value))
				{
					this.wavelengthField = value;
					this.OnPropertyChanged("Wavelength");
				}
			}
		}

		public double mAU
		{
			get
			{
				return this.mAUField;
			}
			set
			{
				if ((this.mAUField != value))
				{
					this.mAUField = value;
					this.OnPropertyChanged("mAU");
				}
			}
		}

		/// <summary>
		/// As in LampTagType, only the presentation strings carry these two attributes; Channel,
		/// Wavelength and mAU have neither.
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Wavelength_Unit
		{
			get
			{
				return this.wavelength_UnitField;
			}
			set
			{
				if ((this.wavelength_UnitField != value))
				{
					this.wavelength_UnitField = value;
					this.OnPropertyChanged("Wavelength_Unit");
				}
			}
		}

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Wavelength_FormatString
		{
			get
			{
				return this.wavelength_FormatStringField;
			}
			set
			{
				if ((this.wavelength_FormatStringField != value))
				{
					this.wavelength_FormatStringField = value;
					this.OnPropertyChanged("Wavelength_FormatString");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Wavelength_InputMask
		{
			get
			{
				return this.wavelength_InputMaskField;
			}
			set
			{
				if ((this.wavelength_InputMaskField != value))
				{
					this.wavelength_InputMaskField = value;
					this.OnPropertyChanged("Wavelength_InputMask");
				}
			}
		}

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string mAU_Unit
		{
			get
			{
				return this.mAU_UnitField;
			}
			set
			{
				if ((this.mAU_UnitField != value))
				{
					this.mAU_UnitField = value;
					this.OnPropertyChanged("mAU_Unit");
				}
			}
		}

		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string mAU_FormatString
		{
			get
			{
				return this.mAU_FormatStringField;
			}
			set
			{
				if ((this.mAU_FormatStringField != value))
				{
					this.mAU_FormatStringField = value;
					this.OnPropertyChanged("mAU_FormatString");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string mAU_InputMask
		{
			get
			{
				return this.mAU_InputMaskField;
			}
			set
			{
				if ((this.mAU_InputMaskField != value))
				{
					this.mAU_InputMaskField = value;
					this.OnPropertyChanged("mAU_InputMask");
				}
			}
		}
    /// <summary>
    /// Must match the Serializer.SignalStatusType that both serializer copy hooks cast their
    /// argument to.
    /// </summary>
    protected override object CreateSerializerObject()
    {
      return new Serializer.SignalStatusType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      // Base state is copied first, then this part's nine properties.
      base.OnCopyFrom(src);
      // A src that is not a SignalStatusType throws InvalidCastException here.
      SignalStatusType copyFrom = (SignalStatusType)src;
			// Each assignment goes through its setter, so notifications fire only for properties
			// whose values change.
			this.Channel = copyFrom.Channel;
			this.Wavelength = copyFrom.Wavelength;
			this.mAU = copyFrom.mAU;
			this.Wavelength_Unit = copyFrom.Wavelength_Unit;
			this.Wavelength_FormatString = copyFrom.Wavelength_FormatString;
			this.Wavelength_InputMask = copyFrom.Wavelength_InputMask;
			this.mAU_Unit = copyFrom.mAU_Unit;
			this.mAU_FormatString = copyFrom.mAU_FormatString;
			this.mAU_InputMask = copyFrom.mAU_InputMask;
    }

    /// <summary>
    /// Copies from Serializer.
    /// Note due to the Version tolerancy functionallity it is not allowed to access public fields
    /// of the serialization objects directly! Only properties are allowed to be used
    /// </summary>
    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      // The cast throws InvalidCastException for any other serializer object type.
      Serializer.SignalStatusType src = (Serializer.SignalStatusType)serObj;

			// The FromSerEnum result is passed through MapChannel, so any channel it yields
			// outside B to H is stored as ChannelA.
			this.Channel = MapChannel(BusinessObject.FromSerEnum<Serializer.ChannelEnum>(src.Channel));
			// Only Channel, Wavelength and mAU are read; the six unit, format and mask strings
			// keep their current values.
			this.Wavelength = BusinessObject.FromSerDouble(src.Wavelength);
			this.mAU = BusinessObject.FromSerDouble(src.mAU);
    }

    /// <summary>
    /// Copies to Serialize.
    /// Note due to the Version tolerancy functionallity it is not allowed to access public fields
    /// of the serialization objects directly! Only properties are allowed to be used
    /// </summary>
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Serializer.SignalStatusType dest = (Serializer.SignalStatusType)serObj;

			// Overload resolution on the argument type picks the business-to-serializer
			// MapChannel, with its ChannelA fallback for unlisted values.
			dest.Channel = MapChannel(this.Channel);
			// Wavelength and mAU are written directly with no helper, while reading them back goes
			// through FromSerDouble.
			dest.Wavelength = this.Wavelength;
			dest.mAU = this.mAU;
    }
  }
}
