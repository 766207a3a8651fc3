namespace Agilent.LCDrivers.CE.BusinessObjects
{
	using Agilent.DriverBase.DriverBaseBO;

	#region class ActionExecutionInfoType

	/// <summary>
	/// Timing of a single action: total and remaining execution time plus a running flag. Only
	/// these three values are serialized. The unit, format string and input mask of each time are
	/// copied between instances only.
	/// </summary>
	public sealed class ActionExecutionInfoType : StatusPart, IActionExecutionInfo
	{
		#region fields

		/// <summary>
		/// Each time carries its own unit. For example, 120 in s for ExecutionTime and 0.5 in min
		/// for RemainingExecutionTime means 30 s are left, so check both units before relating the
		/// two.
		/// </summary>
		private double executionTimeField;

		private double remainingExecutionTimeField;

		private bool isRunningField;

		private string executionTime_UnitField;

		private string executionTime_FormatStringField;

		private string executionTime_InputMaskField;

		private string remainingExecutionTime_UnitField;

		private string remainingExecutionTime_FormatStringField;

		private string remainingExecutionTime_InputMaskField;

		#endregion

		#region constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ActionExecutionInfoType" /> class.
		/// </summary>
		/// <param name="root">Parameter for any type that is defining a property of type ActionExecutionInfoType.(f.ex. if this type (ActionExecutionInfoType) is used by ExecutionInfo (ExecutionInfoType), this parameter would be this type (ExecutionInfoType)).</param>
		public ActionExecutionInfoType(CEStatus root)
			:base(root)
		{
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="ActionExecutionInfoType" /> class.
		/// </summary>
		/// <param name="root">Parameter for any type that is defining a property of type ActionExecutionInfoType.(f.ex. if this type (ActionExecutionInfoType) is used by ExecutionInfo (ExecutionInfoType), this parameter would be this type (ExecutionInfoType)).</param>
		/// <param name="defaultData">The default data.</param>
		public ActionExecutionInfoType(CEStatus root, ActionExecutionInfoType defaultData)
			:base(root, defaultData)
		{
		}


		#endregion

		#region properties

		/// <summary>
		/// Gets or sets the expected/actual execution time (as defined in units).
		/// </summary>
		public double ExecutionTime
		{
			get
			{
				return this.executionTimeField;
			}
			set
			{
				if ((this.executionTimeField != value))
				{
					this.executionTimeField = value;
					this.OnPropertyChanged("ExecutionTime");
				}
			}
		}


		/// <summary>
		/// Gets or sets the remaining execution time (as defined in units).
		/// </summary>
		public double RemainingExecutionTime
		{
			get
			{
				return this.remainingExecutionTimeField;
			}
			set
			{
				if ((this.remainingExecutionTimeField != value))
				{
					this.remainingExecutionTimeField = value;
					this.OnPropertyChanged("RemainingExecutionTime");
				}
			}
		}


		/// <summary>
		/// When true, the action is executing.
		/// </summary>
		public bool IsRunning
		{
			get
			{
				return this.isRunningField;
			}
			set
			{
				// Unlike ProgramExecutionStateType, this compares the field directly. The effect
				// is the same: an event fires only when the flag flips.
				if ((this.isRunningField != value))
				{
					this.isRunningField = value;
					this.OnPropertyChanged("IsRunning");
				}
			}
		}

		/// <summary>
		/// Gets or sets the unit for property ExecutionTime.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string ExecutionTime_Unit
		{
			get
			{
				return this.executionTime_UnitField;
			}
			set
			{
				if ((this.executionTime_UnitField != value))
				{
					this.executionTime_UnitField = value;
					this.OnPropertyChanged("ExecutionTime_Unit");
				}
			}
		}


		/// <summary>
		/// Gets or sets the format string for the value in property ExecutionTime.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string ExecutionTime_FormatString
		{
			get
			{
				return this.executionTime_FormatStringField;
			}
			set
			{
				if ((this.executionTime_FormatStringField != value))
				{
					this.executionTime_FormatStringField = value;
					this.OnPropertyChanged("ExecutionTime_FormatString");
				}
			}
		}


		/// <summary>
		/// Gets or sets the input mask for the value in property ExecutionTime.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string ExecutionTime_InputMask
		{
			get
			{
				return this.executionTime_InputMaskField;
			}
			set
			{
				if ((this.executionTime_InputMaskField != value))
				{
					this.executionTime_InputMaskField = value;
					this.OnPropertyChanged("ExecutionTime_InputMask");
				}
			}
		}


		/// <summary>
		/// Gets or sets the unit for property RemainingExecutionTime.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string RemainingExecutionTime_Unit
		{
			get
			{
				return this.remainingExecutionTime_UnitField;
			}
			set
			{
				if ((this.remainingExecutionTime_UnitField != value))
				{
					this.remainingExecutionTime_UnitField = value;
					this.OnPropertyChanged("RemainingExecutionTime_Unit");
				}
			}
		}


		/// <summary>
		/// Gets or sets the format string for the value in property RemainingExecutionTime.
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string RemainingExecutionTime_FormatString
		{
			get
			{
				return this.remainingExecutionTime_FormatStringField;
			}
			set
			{
				if ((this.remainingExecutionTime_FormatStringField != value))
				{
					this.remainingExecutionTime_FormatStringField = value;
					this.OnPropertyChanged("RemainingExecutionTime_FormatString");
				}
			}
		}


		/// <summary>
		/// Gets or sets the input mask for the value in property RemainingExecutionTime.
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string RemainingExecutionTime_InputMask
		{
			get
			{
				return this.remainingExecutionTime_InputMaskField;
			}
			set
			{
				if ((this.remainingExecutionTime_InputMaskField != value))
				{
					this.remainingExecutionTime_InputMaskField = value;
					this.OnPropertyChanged("RemainingExecutionTime_InputMask");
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
			return new Serializer.ActionExecutionInfoType();
		}

		/// <summary>
		/// Called when copy-ing one ActionExecutionInfoType instance to another.
		/// </summary>
		/// <param name="src">The source ActionExecutionInfoType instance.</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// The cast throws if src is not an ActionExecutionInfoType. Both times are assigned
			// before IsRunning, so a listener on IsRunning sees the copied times.
			ActionExecutionInfoType s = (ActionExecutionInfoType)src;
			this.ExecutionTime = s.ExecutionTime;
			this.RemainingExecutionTime = s.RemainingExecutionTime;
			this.IsRunning = s.IsRunning;

			// The metadata is copied after IsRunning. Listeners on IsRunning may see the old unit
			// strings.
			this.ExecutionTime_Unit = s.ExecutionTime_Unit;
			this.ExecutionTime_FormatString = s.ExecutionTime_FormatString;
			this.ExecutionTime_InputMask = s.ExecutionTime_InputMask;
			this.RemainingExecutionTime_Unit = s.RemainingExecutionTime_Unit;
			this.RemainingExecutionTime_FormatString = s.RemainingExecutionTime_FormatString;
			this.RemainingExecutionTime_InputMask = s.RemainingExecutionTime_InputMask;
		}

		/// <summary>
		/// Called when the ActionExecutionInfoType instance is being copied from the serializer object specified as a parameter.
		/// </summary>
		/// <param name="serObj">The target serializer object.</param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			Serializer.ActionExecutionInfoType ser = (Serializer.ActionExecutionInfoType)serObj;
			// IsRunning is set after both times here as well. The unit, format and mask strings
			// are left unchanged.
			this.ExecutionTime = FromSerDouble(ser.ExecutionTime);
			this.RemainingExecutionTime = FromSerDouble(ser.RemainingExecutionTime);
			this.IsRunning = FromSerBool(ser.IsRunning);
		}

		/// <summary>
		/// Called when the ActionExecutionInfoType instance is being copied to the serializer object.
		/// </summary>
		/// <param name="serObj">The target serializer object.</param>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			Serializer.ActionExecutionInfoType ser = (Serializer.ActionExecutionInfoType)serObj;
			// Only the two times and the flag are written. The unit strings are not part of the
			// serialized form.
			ser.ExecutionTime = this.ExecutionTime;
			ser.RemainingExecutionTime = this.RemainingExecutionTime;
			ser.IsRunning = this.IsRunning;
		}

		#endregion
	}

	#endregion
}
