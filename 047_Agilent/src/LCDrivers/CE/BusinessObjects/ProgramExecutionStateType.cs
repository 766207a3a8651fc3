namespace Agilent.LCDrivers.CE.BusinessObjects
{
	using Agilent.DriverBase.DriverBaseBO;

	#region class ProgramExecutionStateType

	/// <summary>
	/// Progress of a program sequence: step count, current step, expected and elapsed time, the
	/// current step text and a running flag. Only these values are serialized. The time units,
	/// format strings and input masks are copied between instances but never to or from the
	/// serializer.
	/// </summary>
	public sealed class ProgramExecutionStateType : StatusPart, IProgramExecutionState
	{
		#region fields

		/// <summary>
		/// Nothing here ties CurrentStep to NumberOfSteps. Either can be set in any order, with no
		/// range check, so a reader must not assume CurrentStep &lt;= NumberOfSteps.
		/// </summary>
		private int numberOfStepsField;

		private int currentStepField;

		/// <summary>
		/// Each time is in the unit named by its own _Unit property, and the two units can differ.
		/// For example, 10 in min expected and 300 in s elapsed means half done, so convert before
		/// comparing.
		/// </summary>
		private double programExecutionTimeField;

		private double elapsedExecutionTimeField;

		private string programStepDescriptionField;

		private bool isRunningField;

		private string programExecutionTime_UnitField;

		private string programExecutionTime_FormatStringField;

		private string programExecutionTime_InputMaskField;

		private string elapsedExecutionTime_UnitField;

		private string elapsedExecutionTime_FormatStringField;

		private string elapsedExecutionTime_InputMaskField;

		#endregion

		#region constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ProgramExecutionStateType" /> class.
		/// </summary>
		/// <param name="root">Parameter for any type that is defining a property of type ProgramExecutionStateType.(f.ex. if this type (ProgramExecutionStateType) is used by ExecutionInfo (ExecutionInfoType), this parameter would be this type (ExecutionInfoType)).</param>
		public ProgramExecutionStateType(CEStatus root)
			:base(root)
		{
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="ProgramExecutionStateType" /> class.
		/// </summary>
		/// <param name="root">Parameter for any type that is defining a property of type ProgramExecutionStateType.(f.ex. if this type (ProgramExecutionStateType) is used by ExecutionInfo (ExecutionInfoType), this parameter would be this type (ExecutionInfoType)).</param>
		/// <param name="defaultData">The default data.</param>
		public ProgramExecutionStateType(CEStatus root, ProgramExecutionStateType defaultData)
			:base(root, defaultData)
		{
		}


		#endregion

		#region properties

		/// <summary>
		/// Gets or sets the total number of elements in the program sequence.
		/// </summary>
		public int NumberOfSteps
		{
			get
			{
				return this.numberOfStepsField;
			}
			set
			{
				if ((this.numberOfStepsField != value))
				{
					this.numberOfStepsField = value;
					this.OnPropertyChanged("NumberOfSteps");
				}
			}
		}


		/// <summary>
		/// Gets or sets the number of the program element currently being executed.
		/// </summary>
		public int CurrentStep
		{
			get
			{
				return this.currentStepField;
			}
			set
			{
				if ((this.currentStepField != value))
				{
					this.currentStepField = value;
					this.OnPropertyChanged("CurrentStep");
				}
			}
		}


		/// <summary>
		/// Gets or sets the expected execution time of the sequence - Unit in ProgramExecutionTime_Unit.
		/// </summary>
		public double ProgramExecutionTime
		{
			get
			{
				return this.programExecutionTimeField;
			}
			set
			{
				if ((this.programExecutionTimeField != value))
				{
					this.programExecutionTimeField = value;
					this.OnPropertyChanged("ProgramExecutionTime");
				}
			}
		}


		/// <summary>
		/// Gets or sets the elapsed execution time - Unit in ElapsedExecutionTime_Unit.
		/// </summary>
		public double ElapsedExecutionTime
		{
			get
			{
				return this.elapsedExecutionTimeField;
			}
			set
			{
				if ((this.elapsedExecutionTimeField != value))
				{
					this.elapsedExecutionTimeField = value;
					this.OnPropertyChanged("ElapsedExecutionTime");
				}
			}
		}


		/// <summary>
		/// Gets or sets the program step description.
		/// </summary>
		public string ProgramStepDescription
		{
			get
			{
				return this.programStepDescriptionField;
			}
			set
			{
				if ((this.programStepDescriptionField != value))
				{
					this.programStepDescriptionField = value;
					this.OnPropertyChanged("ProgramStepDescription");
				}
			}
		}


		/// <summary>
		/// When true, the sequence is executing.
		/// </summary>
		public bool IsRunning
		{
			get
			{
				return this.isRunningField;
			}
			set
			{
				// This compares through the getter rather than the field, with the same result. A
				// change is raised only when the flag actually flips.
				if ((IsRunning != value))
				{
					this.isRunningField = value;
					this.OnPropertyChanged("IsRunning");
				}
			}
		}

		/// <summary>
		/// Gets or sets the unit for property ProgramExecutionTime.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string ProgramExecutionTime_Unit
		{
			get
			{
				return this.programExecutionTime_UnitField;
			}
			set
			{
				if ((this.programExecutionTime_UnitField != value))
				{
					this.programExecutionTime_UnitField = value;
					this.OnPropertyChanged("ProgramExecutionTime_Unit");
				}
			}
		}


		/// <summary>
		/// Gets or sets the format string for the value in property ProgramExecutionTime.
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string ProgramExecutionTime_FormatString
		{
			get
			{
				return this.programExecutionTime_FormatStringField;
			}
			set
			{
				if ((this.programExecutionTime_FormatStringField != value))
				{
					this.programExecutionTime_FormatStringField = value;
					this.OnPropertyChanged("ProgramExecutionTime_FormatString");
				}
			}
		}


		/// <summary>
		/// Gets or sets the input mask for the value in property ProgramExecutionTime.
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string ProgramExecutionTime_InputMask
		{
			get
			{
				return this.programExecutionTime_InputMaskField;
			}
			set
			{
				if ((this.programExecutionTime_InputMaskField != value))
				{
					this.programExecutionTime_InputMaskField = value;
					this.OnPropertyChanged("ProgramExecutionTime_InputMask");
				}
			}
		}


		/// <summary>
		/// Gets or sets the unit for property ElapsedExecutionTime.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string ElapsedExecutionTime_Unit
		{
			get
			{
				return this.elapsedExecutionTime_UnitField;
			}
			set
			{
				if ((this.elapsedExecutionTime_UnitField != value))
				{
					this.elapsedExecutionTime_UnitField = value;
					this.OnPropertyChanged("ElapsedExecutionTime_Unit");
				}
			}
		}


		/// <summary>
		/// Gets or sets the format string for the value in property ElapsedExecutionTime.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string ElapsedExecutionTime_FormatString
		{
			get
			{
				return this.elapsedExecutionTime_FormatStringField;
			}
			set
			{
				if ((this.elapsedExecutionTime_FormatStringField != value))
				{
					this.elapsedExecutionTime_FormatStringField = value;
					this.OnPropertyChanged("ElapsedExecutionTime_FormatString");
				}
			}
		}


		/// <summary>
		/// Gets or sets the input mask for the value in property ElapsedExecutionTime.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string ElapsedExecutionTime_InputMask
		{
			get
			{
				return this.elapsedExecutionTime_InputMaskField;
			}
			set
			{
				if ((this.elapsedExecutionTime_InputMaskField != value))
				{
					this.elapsedExecutionTime_InputMaskField = value;
					this.OnPropertyChanged("ElapsedExecutionTime_InputMask");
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
			return new Serializer.ProgramExecutionStateType();
		}

		/// <summary>
		/// Called when copy-ing one ProgramExecutionStateType instance to another.
		/// </summary>
		/// <param name="src">The source ProgramExecutionStateType instance.</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// The cast throws if src is not a ProgramExecutionStateType. Counters, times and
			// description are assigned before IsRunning. A listener reacting to IsRunning
			// therefore already sees the step and time values taken from src.
			ProgramExecutionStateType s = (ProgramExecutionStateType)src;
			this.NumberOfSteps = s.NumberOfSteps;
			this.CurrentStep = s.CurrentStep;
			this.ProgramExecutionTime = s.ProgramExecutionTime;
			this.ElapsedExecutionTime = s.ElapsedExecutionTime;
			this.ProgramStepDescription = s.ProgramStepDescription;
			this.IsRunning = s.IsRunning;

			// The metadata is copied after IsRunning. A listener on IsRunning may still see the
			// previous unit and format strings.
			this.ProgramExecutionTime_Unit = s.ProgramExecutionTime_Unit;
			this.ProgramExecutionTime_FormatString = s.ProgramExecutionTime_FormatString;
			this.ProgramExecutionTime_InputMask = s.ProgramExecutionTime_InputMask;
			this.ElapsedExecutionTime_Unit = s.ElapsedExecutionTime_Unit;
			this.ElapsedExecutionTime_FormatString = s.ElapsedExecutionTime_FormatString;
			this.ElapsedExecutionTime_InputMask = s.ElapsedExecutionTime_InputMask;
		}

		/// <summary>
		/// Called when the ProgramExecutionStateType instance is being copied from the serializer object specified as a parameter.
		/// </summary>
		/// <param name="serObj">The target serializer object.</param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			Serializer.ProgramExecutionStateType ser = (Serializer.ProgramExecutionStateType)serObj;
			// IsRunning is again set last, after the counters, times and description.
			this.NumberOfSteps = FromSerInt(ser.NumberOfSteps);
			this.CurrentStep = FromSerInt(ser.CurrentStep);
			this.ProgramExecutionTime = FromSerDouble(ser.ProgramExecutionTime);
			this.ElapsedExecutionTime = FromSerDouble(ser.ElapsedExecutionTime);
			this.ProgramStepDescription = FromSerString(ser.ProgramStepDescription);
			this.IsRunning = FromSerBool(ser.IsRunning);
		}

		/// <summary>
		/// Called when the ProgramExecutionStateType instance is being copied to the serializer object.
		/// </summary>
		/// <param name="serObj">The target serializer object.</param>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			Serializer.ProgramExecutionStateType ser = (Serializer.ProgramExecutionStateType)serObj;
			ser.NumberOfSteps = this.NumberOfSteps;
			ser.CurrentStep = this.CurrentStep;
			ser.ProgramExecutionTime = this.ProgramExecutionTime;
			ser.ElapsedExecutionTime = this.ElapsedExecutionTime;
			// A null description is written as null.
			ser.ProgramStepDescription = this.ProgramStepDescription;
			ser.IsRunning = this.IsRunning;
		}

		#endregion
	}

	#endregion
}
