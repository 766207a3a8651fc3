namespace Agilent.LCDrivers.CE.BusinessObjects
{
	using Agilent.DriverBase.DriverBaseBO;

	#region class CurrentInfoType

	/// <summary>
	/// contains the current's current value and the defined limits
	/// </summary>
	public sealed class CurrentInfoType : LimitSetpointInfoType, ICurrentInfo
	{
		#region fields

		/// <summary>
		/// The leak current has its own unit, format string and input mask. These are separate from
		/// the Value_ metadata inherited from LimitSetpointInfoType.
		/// </summary>
		private double leakCurrentValueField;

		private string leakCurrentValue_UnitField;

		private string leakCurrentValue_FormatStringField;

		private string leakCurrentValue_InputMaskField;

		#endregion

		#region constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="CurrentInfoType" /> class.
		/// </summary>
		/// <param name="root">Parameter for any type that is defining a property of type CurrentInfoType.(f.ex. if this type (CurrentInfoType) is used by Flow (FlowType), this parameter would be this type (FlowType)).</param>
		public CurrentInfoType(CEStatus root)
			:base(root)
		{
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="CurrentInfoType" /> class.
		/// </summary>
		/// <param name="root">Parameter for any type that is defining a property of type CurrentInfoType.(f.ex. if this type (CurrentInfoType) is used by Flow (FlowType), this parameter would be this type (FlowType)).</param>
		/// <param name="defaultData">The default data.</param>
		public CurrentInfoType(CEStatus root, CurrentInfoType defaultData)
			:base(root, defaultData)
		{
		}


		#endregion

		#region properties

		/// <summary>
		/// Gets or sets the leak current value.
		/// </summary>
		public double LeakCurrentValue
		{
			get
			{
				return this.leakCurrentValueField;
			}
			set
			{
				// As with the inherited values, a change is raised only when the number differs;
				// NaN counts as a change every time.
				if ((this.leakCurrentValueField != value))
				{
					this.leakCurrentValueField = value;
					this.OnPropertyChanged("LeakCurrentValue");
				}
			}
		}


		/// <summary>
		/// Gets or sets the unit for property LeakCurrentValue.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string LeakCurrentValue_Unit
		{
			get
			{
				return this.leakCurrentValue_UnitField;
			}
			set
			{
				if ((this.leakCurrentValue_UnitField != value))
				{
					this.leakCurrentValue_UnitField = value;
					this.OnPropertyChanged("LeakCurrentValue_Unit");
				}
			}
		}


		/// <summary>
		/// Gets or sets the format string for the value in property LeakCurrentValue.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string LeakCurrentValue_FormatString
		{
			get
			{
				return this.leakCurrentValue_FormatStringField;
			}
			set
			{
				if ((this.leakCurrentValue_FormatStringField != value))
				{
					this.leakCurrentValue_FormatStringField = value;
					this.OnPropertyChanged("LeakCurrentValue_FormatString");
				}
			}
		}


		/// <summary>
		/// Gets or sets the input mask for the value in property LeakCurrentValue.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string LeakCurrentValue_InputMask
		{
			get
			{
				return this.leakCurrentValue_InputMaskField;
			}
			set
			{
				if ((this.leakCurrentValue_InputMaskField != value))
				{
					this.leakCurrentValue_InputMaskField = value;
					this.OnPropertyChanged("LeakCurrentValue_InputMask");
				}
			}
		}
		#endregion

		#region Copy Stuff

		/// <summary>
		/// Called when the serializer object serObj need to be created to be filled in OnCopyToSerializer method.
		/// </summary>
		/// <returns>New instance of the serializer object.</returns>
		protected override object CreateSerializerObject()
		{
			// Both this class and LimitSetpointInfoType cast the object made here. It must be a
			// Serializer.CurrentInfoType that is also a Serializer.LimitSetpointInfoType.
			return new Serializer.CurrentInfoType();
		}

		/// <summary>
		/// Called when copy-ing one CurrentInfoType instance to another.
		/// </summary>
		/// <param name="src">The source CurrentInfoType instance.</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			// The base copies the value, both limits and their metadata first, so those change
			// events fire before the leak current ones. The cast throws if src is not a
			// CurrentInfoType.
			base.OnCopyFrom(src);
			CurrentInfoType s = (CurrentInfoType)src;
			this.LeakCurrentValue = s.LeakCurrentValue;

			// The leak current metadata is copied between instances but never written to or read
			// from the serializer.
			this.LeakCurrentValue_Unit = s.LeakCurrentValue_Unit;
			this.LeakCurrentValue_FormatString = s.LeakCurrentValue_FormatString;
			this.LeakCurrentValue_InputMask = s.LeakCurrentValue_InputMask;
		}

		/// <summary>
		/// Called when the CurrentInfoType instance is being copied from the serializer object specified as a parameter.
		/// </summary>
		/// <param name="serObj">The target serializer object.</param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			Serializer.CurrentInfoType ser = (Serializer.CurrentInfoType)serObj;

			// The base has already read Value, MethodLimit and SystemLimit. Only the leak current
			// number is added, and its unit strings keep their current values.
			this.LeakCurrentValue = FromSerDouble(ser.LeakCurrentValue);
		}

		/// <summary>
		/// Called when the CurrentInfoType instance is being copied to the serializer object.
		/// </summary>
		/// <param name="serObj">The target serializer object.</param>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			Serializer.CurrentInfoType ser = (Serializer.CurrentInfoType)serObj;

			ser.LeakCurrentValue = this.LeakCurrentValue;
		}

		#endregion
	}

	#endregion
}
