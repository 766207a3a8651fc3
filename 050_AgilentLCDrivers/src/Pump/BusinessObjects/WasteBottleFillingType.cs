using Agilent.DriverBase.DriverBaseBO;
using WasteBottleFillingTypeSerializer = Agilent.LCDrivers.Pump.Serializer.WasteBottleFillingType;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	/// <summary>
	/// Waste-bottle counterpart of BottleFillingsType. It has no solvent display name, and its
	/// limit state is exposed as BottleLimitState.
	/// </summary>
	public sealed class WasteBottleFillingType : StatusPart, IWasteBottleFilling
	{
		#region Fields

		double bottleFillingAbsoluteField;
		double bottleMaxFillingAbsoluteField;
		BottleSolventLimitStateType bottleLimitStateField;
		string bottleFillingAbsolute_UnitField;
		string bottleFillingAbsolute_FormatStringField;
		string bottleFillingAbsolute_InputMaskField;
		string bottleMaxFillingAbsolute_UnitField;
		string bottleMaxFillingAbsolute_FormatStringField;
		string bottleMaxFillingAbsolute_InputMaskField;
		string bottleFillingPercent_UnitField;
		string bottleFillingPercent_FormatStringField;
		string bottleFillingPercent_InputMaskField;
		#endregion Fields

		#region Construction

		/// <summary>
		/// Initializes a new instance of the WasteBottleFillingType class
		/// </summary>
		public WasteBottleFillingType(PumpStatus root)
			: base(root)
		{
			// Creating and registering the nested limit state here means BottleLimitState is never
			// null.
			this.bottleLimitStateField = new BottleSolventLimitStateType(root);
			this.RegisterNestedObject(this.bottleLimitStateField);
		}

		/// <summary>
		/// defaultData becomes this part's Default, and the nested limit state receives its
		/// limit state. defaultData must not be null.
		/// </summary>
		public WasteBottleFillingType(PumpStatus root, WasteBottleFillingType defaultData)
			: base(root, defaultData)
		{
			this.bottleLimitStateField = new BottleSolventLimitStateType(root, defaultData.BottleLimitState);
			this.RegisterNestedObject(this.bottleLimitStateField);
		}
		#endregion Construction

		#region Properties
		public double BottleFillingAbsolute
		{
			get { return this.bottleFillingAbsoluteField; }
			set
			{
				if (value != this.bottleFillingAbsoluteField)
				{
					this.bottleFillingAbsoluteField = value;
					OnPropertyChanged("BottleFillingAbsolute");
				}
			}
		}

		public double BottleMaxFillingAbsolute
		{
			get { return this.bottleMaxFillingAbsoluteField; }
			set
			{
				if (value != this.bottleMaxFillingAbsoluteField)
				{
					this.bottleMaxFillingAbsoluteField = value;
					OnPropertyChanged("BottleMaxFillingAbsolute");
				}
			}
		}

		/// <summary>
		/// Derived value: 400 of 2000 gives 20. A maximum of zero yields 0, and a filling above the
		/// maximum gives more than 100.
		/// </summary>
		public double BottleFillingPercent
		{
			get
			{
				return this.bottleMaxFillingAbsoluteField == 0 ? 0 : ((this.bottleFillingAbsoluteField / this.bottleMaxFillingAbsoluteField) * 100);
			}
		}

		public BottleSolventLimitStateType BottleLimitState
		{
			get { return this.bottleLimitStateField; }
		}

		/// <summary>
		/// Returns the backing field directly. It is the same instance the public property returns.
		/// </summary>
		IBottleSolventLimitState IWasteBottleFilling.BottleLimitState
		{
			get { return this.bottleLimitStateField; }
		}
		#endregion

		#region For BindableChannelObserver

		/// <summary>
		/// Gets or sets the unit of the BottleFillingAbsolute.
		/// note: only for BindableChannelObserver
		/// </summary>
		/// <value>The string that represents the unit.</value>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string BottleFillingAbsolute_Unit
		{
			get
			{
				return this.bottleFillingAbsolute_UnitField;
			}
			set
			{
				if (this.bottleFillingAbsolute_UnitField != value)
				{
					this.bottleFillingAbsolute_UnitField = value;
					OnPropertyChanged("BottleFillingAbsolute_Unit");
				}
			}
		}

		/// <summary>
		/// Gets or sets the format string of the BottleFillingAbsolute.
		/// note: only for BindableChannelObserver
		/// </summary>
		/// <value>The string that represents the format string.</value>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string BottleFillingAbsolute_FormatString
		{
			get
			{
				return this.bottleFillingAbsolute_FormatStringField;
			}
			set
			{
				if (this.bottleFillingAbsolute_FormatStringField != value)
				{
					this.bottleFillingAbsolute_FormatStringField = value;
					OnPropertyChanged("BottleFillingAbsolute_FormatString");
				}
			}
		}

		/// <summary>
		/// Gets or sets the input mask of the BottleFillingAbsolute.
		/// note: only for BindableChannelObserver
		/// </summary>
		/// <value>The string that represents the input mask.</value>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string BottleFillingAbsolute_InputMask
		{
			get
			{
				return this.bottleFillingAbsolute_InputMaskField;
			}
			set
			{
				if (this.bottleFillingAbsolute_InputMaskField != value)
				{
					this.bottleFillingAbsolute_InputMaskField = value;
					OnPropertyChanged("BottleFillingAbsolute_InputMask");
				}
			}
		}

		/// <summary>
		/// Gets or sets the unit of the BottleMaxFillingAbsolute.
		/// note: only for BindableChannelObserver
		/// </summary>
		/// <value>The string that represents the unit.</value>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string BottleMaxFillingAbsolute_Unit
		{
			get
			{
				return this.bottleMaxFillingAbsolute_UnitField;
			}
			set
			{
				if (this.bottleMaxFillingAbsolute_UnitField != value)
				{
					this.bottleMaxFillingAbsolute_UnitField = value;
					OnPropertyChanged("BottleMaxFillingAbsolute_Unit");
				}
			}
		}

		/// <summary>
		/// Gets or sets the format string of the BottleMaxFillingAbsolute.
		/// note: only for BindableChannelObserver
		/// </summary>
		/// <value>The string that represents the format string.</value>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string BottleMaxFillingAbsolute_FormatString
		{
			get
			{
				return this.bottleMaxFillingAbsolute_FormatStringField;
			}
			set
			{
				if (this.bottleMaxFillingAbsolute_FormatStringField != value)
				{
					this.bottleMaxFillingAbsolute_FormatStringField = value;
					OnPropertyChanged("BottleMaxFillingAbsolute_FormatString");
				}
			}
		}

		/// <summary>
		/// Gets or sets the input mask of the BottleMaxFillingAbsolute.
		/// note: only for BindableChannelObserver
		/// </summary>
		/// <value>The string that represents the input mask.</value>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string BottleMaxFillingAbsolute_InputMask
		{
			get
			{
				return this.bottleMaxFillingAbsolute_InputMaskField;
			}
			set
			{
				if (this.bottleMaxFillingAbsolute_InputMaskField != value)
				{
					this.bottleMaxFillingAbsolute_InputMaskField = value;
					OnPropertyChanged("BottleMaxFillingAbsolute_InputMask");
				}
			}
		}

		/// <summary>
		/// Gets or sets the unit of the BottleFillingPercent.
		/// note: only for BindableChannelObserver
		/// </summary>
		/// <value>The string that represents the unit.</value>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string BottleFillingPercent_Unit
		{
			get
			{
				return this.bottleFillingPercent_UnitField;
			}
			set
			{
				if (this.bottleFillingPercent_UnitField != value)
				{
					this.bottleFillingPercent_UnitField = value;
					OnPropertyChanged("BottleFillingPercent_Unit");
				}
			}
		}

		/// <summary>
		/// Gets or sets the format string of the BottleFillingPercent.
		/// note: only for BindableChannelObserver
		/// </summary>
		/// <value>The string that represents the format string.</value>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string BottleFillingPercent_FormatString
		{
			get
			{
				return this.bottleFillingPercent_FormatStringField;
			}
			set
			{
				if (this.bottleFillingPercent_FormatStringField != value)
				{
					this.bottleFillingPercent_FormatStringField = value;
					OnPropertyChanged("BottleFillingPercent_FormatString");
				}
			}
		}

		/// <summary>
		/// Gets or sets the input mask of the BottleFillingPercent.
		/// note: only for BindableChannelObserver
		/// </summary>
		/// <value>The string that represents the input mask.</value>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string BottleFillingPercent_InputMask
		{
			get
			{
				return this.bottleFillingPercent_InputMaskField;
			}
			set
			{
				if (this.bottleFillingPercent_InputMaskField != value)
				{
					this.bottleFillingPercent_InputMaskField = value;
					OnPropertyChanged("BottleFillingPercent_InputMask");
				}
			}
		}

		/// <summary>
		/// The percentage is computed, so it is announced here whenever the absolute or maximum
		/// filling changes. The nested call uses a name that does not trigger another recursion.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);

			if (propertyName == "BottleFillingAbsolute"
				|| propertyName == "BottleMaxFillingAbsolute")
			{
				this.OnPropertyChanged("BottleFillingPercent");
			}
		}

		#endregion For BindableChannelObserver

		#region Overrides
		protected override object CreateSerializerObject()
		{
			return new WasteBottleFillingTypeSerializer();
		}

		/// <summary>
		/// src must be a WasteBottleFillingType or the cast throws. The limit state is copied into
		/// the registered instance rather than replacing it.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			WasteBottleFillingType typedSrc = (WasteBottleFillingType)src;

			BottleFillingAbsolute = typedSrc.BottleFillingAbsolute;
			BottleMaxFillingAbsolute = typedSrc.BottleMaxFillingAbsolute;
			BottleLimitState.CopyFrom(typedSrc.BottleLimitState);

			// Display metadata is copied only here. The serializer methods never carry it.
			BottleFillingAbsolute_FormatString = typedSrc.BottleFillingAbsolute_FormatString;
			BottleFillingAbsolute_InputMask = typedSrc.BottleFillingAbsolute_InputMask;
			BottleFillingAbsolute_Unit = typedSrc.BottleFillingAbsolute_Unit;
			BottleFillingPercent_FormatString = typedSrc.BottleFillingPercent_FormatString;
			BottleFillingPercent_InputMask = typedSrc.BottleFillingPercent_InputMask;
			BottleFillingPercent_Unit = typedSrc.BottleFillingPercent_Unit;
			BottleMaxFillingAbsolute_FormatString = typedSrc.BottleMaxFillingAbsolute_FormatString;
			BottleMaxFillingAbsolute_InputMask = typedSrc.BottleMaxFillingAbsolute_InputMask;
			BottleMaxFillingAbsolute_Unit = typedSrc.BottleMaxFillingAbsolute_Unit;
		}

		/// <summary>
		/// Unit, format and input-mask fields keep their prior values, because the serializer
		/// object holds no metadata.
		/// </summary>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			WasteBottleFillingTypeSerializer typedSerObj = (WasteBottleFillingTypeSerializer)serObj;

			this.BottleFillingAbsolute = FromSerDouble(typedSerObj.BottleFillingAbsolute);
			this.BottleMaxFillingAbsolute = FromSerDouble(typedSerObj.BottleMaxFillingAbsolute);
			FromSerObject(this.BottleLimitState, typedSerObj.BottleLimitState);
		}

		/// <summary>
		/// The percentage is not written, since it can be derived from the two absolute values that
		/// are.
		/// </summary>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			WasteBottleFillingTypeSerializer typedSerObj = (WasteBottleFillingTypeSerializer)serObj;

			typedSerObj.BottleFillingAbsolute = (double)this.BottleFillingAbsolute;
			typedSerObj.BottleMaxFillingAbsolute = (double)this.BottleMaxFillingAbsolute;
			typedSerObj.BottleLimitState = ToSerObject<Agilent.LCDrivers.Pump.Serializer.BottleSolventLimitStateType>(this.BottleLimitState);
		}
		#endregion
	}
}
