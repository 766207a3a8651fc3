namespace Agilent.LCDrivers.CE.BusinessObjects
{
    using DBBO = Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Business object type module for BO type ActionExecutionInfoType. Contains properties related to action execution like
    /// <see cref="ExecutionTime"/> and <see cref="RemainingExecutionTime"/>.
    /// <list type="bullet">
    /// <description>Preconditions:
    /// There are no preconditions to satisfy in order to use properties included in the module.
    /// </description>
    /// <item>
    /// <term>Selector:</term>
    /// <description>Used to select subsets of instances contained in collections. The selector structure matches the business object structure.</description>
    /// </item>
    /// <item>
    /// <term>Scope:</term>
    /// <description>Generic type to store instances of this business object type. Defined by means of an aggregation relationship of the business object structure.</description>
    /// </item>
    /// </list>
    /// </summary>
    public sealed class ActionExecutionInfoType : DBBO.StatusPart, IActionExecutionInfo
    {
        /// <summary>
        /// The two times and the running flag are serialized. The unit, format and mask strings
        /// travel only through OnCopyFrom.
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

        /// <summary>
        /// Initializes a new instance of the <see cref="ActionExecutionInfoType"/> class.
        /// </summary>
        /// <param name="root">The root reference</param>
        public ActionExecutionInfoType(CEStatus root)
            : base(root)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ActionExecutionInfoType"/> class.
        /// </summary>
        /// <param name="root">The root reference</param>
        /// <param name="defaultData">The default object to use</param>
        public ActionExecutionInfoType(CEStatus root, ActionExecutionInfoType defaultData)
            : base(root, defaultData)
        {
        }

        /// <summary>
        /// Gets or sets the <see cref="ExecutionTime"/> property of <see cref="ActionExecutionInfoType"/>.
        /// </summary>
        public double ExecutionTime
        {
            get
            {
                return this.executionTimeField;
            }

            set
            {
                // Plain double inequality: an unchanged value raises no notification, while NaN
                // notifies on every assignment.
                if (this.executionTimeField != value)
                {
                    this.executionTimeField = value;
                    this.OnPropertyChanged("ExecutionTime");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="RemainingExecutionTime"/> property of <see cref="ActionExecutionInfoType"/>.
        /// </summary>
        public double RemainingExecutionTime
        {
            get
            {
                return this.remainingExecutionTimeField;
            }

            set
            {
                // Nothing here ties RemainingExecutionTime to ExecutionTime. It can be negative or
                // larger than ExecutionTime and is stored as given.
                if (this.remainingExecutionTimeField != value)
                {
                    this.remainingExecutionTimeField = value;
                    this.OnPropertyChanged("RemainingExecutionTime");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="IsRunning"/> property of <see cref="ActionExecutionInfoType"/>.
        /// </summary>
        public bool IsRunning
        {
            get
            {
                return this.isRunningField;
            }

            set
            {
                // A change is raised only when the flag actually flips.
                if (this.isRunningField != value)
                {
                    this.isRunningField = value;
                    this.OnPropertyChanged("IsRunning");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="ExecutionTime_Unit"/> property of <see cref="ActionExecutionInfoType"/>.
        /// </summary>
        [DBBO.IncludeIntoReport(false)]
        [DBBO.NoLimitCheck(true)]
        public string ExecutionTime_Unit
        {
            get
            {
                return this.executionTime_UnitField;
            }

            set
            {
                if (this.executionTime_UnitField != value)
                {
                    this.executionTime_UnitField = value;
                    this.OnPropertyChanged("ExecutionTime_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="ExecutionTime_FormatString"/> property of <see cref="ActionExecutionInfoType"/>.
        /// </summary>
        [DBBO.IncludeIntoReport(false)]
        [DBBO.NoLimitCheck(true)]
        public string ExecutionTime_FormatString
        {
            get
            {
                return this.executionTime_FormatStringField;
            }

            set
            {
                if (this.executionTime_FormatStringField != value)
                {
                    this.executionTime_FormatStringField = value;
                    this.OnPropertyChanged("ExecutionTime_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="ExecutionTime_InputMask"/> property of <see cref="ActionExecutionInfoType"/>.
        /// </summary>
        [DBBO.NoLimitCheck(true)]
        [DBBO.IncludeIntoReport(false)]
        public string ExecutionTime_InputMask
        {
            get
            {
                return this.executionTime_InputMaskField;
            }

            set
            {
                if (this.executionTime_InputMaskField != value)
                {
                    this.executionTime_InputMaskField = value;
                    this.OnPropertyChanged("ExecutionTime_InputMask");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="RemainingExecutionTime_Unit"/> property of <see cref="ActionExecutionInfoType"/>.
        /// </summary>
        [DBBO.IncludeIntoReport(false)]
        [DBBO.NoLimitCheck(true)]
        public string RemainingExecutionTime_Unit
        {
            get
            {
                return this.remainingExecutionTime_UnitField;
            }

            set
            {
                if (this.remainingExecutionTime_UnitField != value)
                {
                    this.remainingExecutionTime_UnitField = value;
                    this.OnPropertyChanged("RemainingExecutionTime_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="RemainingExecutionTime_FormatString"/> property of <see cref="ActionExecutionInfoType"/>.
        /// </summary>
        [DBBO.IncludeIntoReport(false)]
        [DBBO.NoLimitCheck(true)]
        public string RemainingExecutionTime_FormatString
        {
            get
            {
                return this.remainingExecutionTime_FormatStringField;
            }

            set
            {
                if (this.remainingExecutionTime_FormatStringField != value)
                {
                    this.remainingExecutionTime_FormatStringField = value;
                    this.OnPropertyChanged("RemainingExecutionTime_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="RemainingExecutionTime_InputMask"/> property of <see cref="ActionExecutionInfoType"/>.
        /// </summary>
        [DBBO.IncludeIntoReport(false)]
        [DBBO.NoLimitCheck(true)]
        public string RemainingExecutionTime_InputMask
        {
            get
            {
                return this.remainingExecutionTime_InputMaskField;
            }

            set
            {
                if (this.remainingExecutionTime_InputMaskField != value)
                {
                    this.remainingExecutionTime_InputMaskField = value;
                    this.OnPropertyChanged("RemainingExecutionTime_InputMask");
                }
            }
        }

        /// <summary>
        /// Create the serializer object for serialization 
        /// </summary>
        /// <returns>Serialization object</returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.CE.Serializer.ActionExecutionInfoType();
        }

        /// <summary>
        /// Copy business object into this instance. 
        /// </summary>
        /// <param name="src">Source business object.</param>
        protected override void OnCopyFrom(DBBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // A source that is not an ActionExecutionInfoType throws InvalidCastException.
            ActionExecutionInfoType obj = (ActionExecutionInfoType)src;
            this.ExecutionTime = obj.ExecutionTime;
            this.RemainingExecutionTime = obj.RemainingExecutionTime;
            // IsRunning is copied after both times, so listeners on the flag already see the new
            // times.
            this.IsRunning = obj.IsRunning;
            // The display strings are copied only here, because the stored form does not carry
            // them.
            this.ExecutionTime_Unit = obj.ExecutionTime_Unit;
            this.ExecutionTime_FormatString = obj.ExecutionTime_FormatString;
            this.ExecutionTime_InputMask = obj.ExecutionTime_InputMask;
            this.RemainingExecutionTime_Unit = obj.RemainingExecutionTime_Unit;
            this.RemainingExecutionTime_FormatString = obj.RemainingExecutionTime_FormatString;
            this.RemainingExecutionTime_InputMask = obj.RemainingExecutionTime_InputMask;
        }

        /// <summary>
        /// Copy from serializer object. 
        /// </summary>
        /// <param name="serObj">The source serializer object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The cast requires the serializer object produced by CreateSerializerObject. Any
            // other type throws.
            Agilent.LCDrivers.CE.Serializer.ActionExecutionInfoType obj = (Agilent.LCDrivers.CE.Serializer.ActionExecutionInfoType)serObj;
            this.ExecutionTime = DBBO.BusinessObject.FromSerDouble(obj.ExecutionTime);
            this.RemainingExecutionTime = DBBO.BusinessObject.FromSerDouble(obj.RemainingExecutionTime);
            // As in the program state, the running flag is restored after the times.
            this.IsRunning = DBBO.BusinessObject.FromSerBool(obj.IsRunning);
        }

        /// <summary>
        /// Copy into serializer object. 
        /// </summary>
        /// <param name="serObj">The destination serializer object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.CE.Serializer.ActionExecutionInfoType obj = (Agilent.LCDrivers.CE.Serializer.ActionExecutionInfoType)serObj;
            // Only the two times and the flag are written. The unit, format and mask strings are
            // not persisted.
            obj.ExecutionTime = this.ExecutionTime;
            obj.RemainingExecutionTime = this.RemainingExecutionTime;
            obj.IsRunning = this.IsRunning;
        }
    }
}
