namespace Agilent.LCDrivers.CE.BusinessObjects
{
    using DBBO = Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Business object type module for BO type ProgramExecutionStateType. Contains properties related to program execution like
    /// <see cref="ProgramExecutionTime"/> and program step information like <see cref="ProgramStepDescription"/>, <see cref="CurrentStep"/> and <see cref="NumberOfSteps"/>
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
    /// <para/>
    /// <b>Information on program execution time and step information</b>:
    /// <para>
    /// This module contains properties related to the global program execution time (completion as well as elapsed
    /// time) and to the global number of steps (CurrentStep of NumberOfSteps).
    /// </para>
    /// <para>
    /// It also holds step specific and method specific information like the description of the current step.
    /// </para>
    /// </summary>
    public sealed class ProgramExecutionStateType : DBBO.StatusPart, IProgramExecutionState
    {
        /// <summary>
        /// All six state values are serialized. The unit, format and mask strings for the two times
        /// are carried only by OnCopyFrom.
        /// </summary>
        private int numberOfStepsField;
        private int currentStepField;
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

        /// <summary>
        /// Initializes a new instance of the <see cref="ProgramExecutionStateType"/> class.
        /// </summary>
        /// <param name="root">The root reference</param>
        public ProgramExecutionStateType(CEStatus root)
            : base(root)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ProgramExecutionStateType"/> class.
        /// </summary>
        /// <param name="root">The root reference</param>
        /// <param name="defaultData">The default object to use</param>
        public ProgramExecutionStateType(CEStatus root, ProgramExecutionStateType defaultData)
            : base(root, defaultData)
        {
        }
        
        /// <summary>
        /// Gets or sets the <see cref="NumberOfSteps"/> property of <see cref="ProgramExecutionStateType"/>.
        /// </summary>
        public int NumberOfSteps
        {
            get
            {
                return this.numberOfStepsField;
            }

            set
            {
                // Neither the setters nor the copy methods check that CurrentStep stays within
                // 0..NumberOfSteps. For example, a step of 5 of 3 is stored as given.
                if (this.numberOfStepsField != value)
                {
                    this.numberOfStepsField = value;
                    this.OnPropertyChanged("NumberOfSteps");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="CurrentStep"/> property of <see cref="ProgramExecutionStateType"/>.
        /// </summary>
        public int CurrentStep
        {
            get
            {
                return this.currentStepField;
            }

            set
            {
                if (this.currentStepField != value)
                {
                    this.currentStepField = value;
                    this.OnPropertyChanged("CurrentStep");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="ProgramExecutionTime"/> property of <see cref="ProgramExecutionStateType"/>.
        /// </summary>
        public double ProgramExecutionTime
        {
            get
            {
                return this.programExecutionTimeField;
            }

            set
            {
                // Plain double inequality: an unchanged total time raises no notification, while
                // NaN notifies on every assignment.
                if (this.programExecutionTimeField != value)
                {
                    this.programExecutionTimeField = value;
                    this.OnPropertyChanged("ProgramExecutionTime");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="ElapsedExecutionTime"/> property of <see cref="ProgramExecutionStateType"/>.
        /// </summary>
        public double ElapsedExecutionTime
        {
            get
            {
                return this.elapsedExecutionTimeField;
            }

            set
            {
                // Plain double inequality: an unchanged elapsed time raises no notification.
                // Nothing here ties the elapsed time to ProgramExecutionTime, so elapsed can
                // exceed the total.
                if (this.elapsedExecutionTimeField != value)
                {
                    this.elapsedExecutionTimeField = value;
                    this.OnPropertyChanged("ElapsedExecutionTime");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="ProgramStepDescription"/> property of <see cref="ProgramExecutionStateType"/>.
        /// </summary>
        public string ProgramStepDescription
        {
            get
            {
                return this.programStepDescriptionField;
            }

            set
            {
                // The ordinal comparison treats null and empty as distinct, so switching between
                // them raises a notification.
                if (this.programStepDescriptionField != value)
                {
                    this.programStepDescriptionField = value;
                    this.OnPropertyChanged("ProgramStepDescription");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="IsRunning"/> property of <see cref="ProgramExecutionStateType"/>.
        /// </summary>
        public bool IsRunning
        {
            get
            {
                return this.isRunningField;
            }

            set
            {
                // This compares through the property getter rather than the field. The getter
                // returns the field, so the effect is the same: a change is raised only when the
                // flag actually flips.
                if (this.IsRunning != value)
                {
                    this.isRunningField = value;
                    this.OnPropertyChanged("IsRunning");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="ProgramExecutionTime_Unit"/> property of <see cref="ProgramExecutionStateType"/>.
        /// </summary>
        [DBBO.NoLimitCheck(true)]
        [DBBO.IncludeIntoReport(false)]
        public string ProgramExecutionTime_Unit
        {
            get
            {
                return this.programExecutionTime_UnitField;
            }

            set
            {
                if (this.programExecutionTime_UnitField != value)
                {
                    this.programExecutionTime_UnitField = value;
                    this.OnPropertyChanged("ProgramExecutionTime_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="ProgramExecutionTime_FormatString"/> property of <see cref="ProgramExecutionStateType"/>.
        /// </summary>
        [DBBO.NoLimitCheck(true)]
        [DBBO.IncludeIntoReport(false)]
        public string ProgramExecutionTime_FormatString
        {
            get
            {
                return this.programExecutionTime_FormatStringField;
            }

            set
            {
                if (this.programExecutionTime_FormatStringField != value)
                {
                    this.programExecutionTime_FormatStringField = value;
                    this.OnPropertyChanged("ProgramExecutionTime_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="ProgramExecutionTime_InputMask"/> property of <see cref="ProgramExecutionStateType"/>.
        /// </summary>
        [DBBO.NoLimitCheck(true)]
        [DBBO.IncludeIntoReport(false)]
        public string ProgramExecutionTime_InputMask
        {
            get
            {
                return this.programExecutionTime_InputMaskField;
            }

            set
            {
                if (this.programExecutionTime_InputMaskField != value)
                {
                    this.programExecutionTime_InputMaskField = value;
                    this.OnPropertyChanged("ProgramExecutionTime_InputMask");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="ElapsedExecutionTime_Unit"/> property of <see cref="ProgramExecutionStateType"/>.
        /// </summary>
        [DBBO.NoLimitCheck(true)]
        [DBBO.IncludeIntoReport(false)]
        public string ElapsedExecutionTime_Unit
        {
            get
            {
                return this.elapsedExecutionTime_UnitField;
            }

            set
            {
                if (this.elapsedExecutionTime_UnitField != value)
                {
                    this.elapsedExecutionTime_UnitField = value;
                    this.OnPropertyChanged("ElapsedExecutionTime_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="ElapsedExecutionTime_FormatString"/> property of <see cref="ProgramExecutionStateType"/>.
        /// </summary>
        [DBBO.NoLimitCheck(true)]
        [DBBO.IncludeIntoReport(false)]
        public string ElapsedExecutionTime_FormatString
        {
            get
            {
                return this.elapsedExecutionTime_FormatStringField;
            }

            set
            {
                if (this.elapsedExecutionTime_FormatStringField != value)
                {
                    this.elapsedExecutionTime_FormatStringField = value;
                    this.OnPropertyChanged("ElapsedExecutionTime_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="ElapsedExecutionTime_InputMask"/> property of <see cref="ProgramExecutionStateType"/>.
        /// </summary>
        [DBBO.NoLimitCheck(true)]
        [DBBO.IncludeIntoReport(false)]
        public string ElapsedExecutionTime_InputMask
        {
            get
            {
                return this.elapsedExecutionTime_InputMaskField;
            }

            set
            {
                if (this.elapsedExecutionTime_InputMaskField != value)
                {
                    this.elapsedExecutionTime_InputMaskField = value;
                    this.OnPropertyChanged("ElapsedExecutionTime_InputMask");
                }
            }
        }

        /// <summary>
        /// Create the serializer object for serialization 
        /// </summary>
        /// <returns>Serialization object</returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.CE.Serializer.ProgramExecutionStateType();
        }

        /// <summary>
        /// Copy business object into this instance. 
        /// </summary>
        /// <param name="src">Source business object.</param>
        protected override void OnCopyFrom(DBBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // A source that is not a ProgramExecutionStateType throws InvalidCastException.
            ProgramExecutionStateType obj = (ProgramExecutionStateType)src;
            // The copy order fixes the order of notifications. NumberOfSteps and CurrentStep are
            // raised before the times and description, and IsRunning is raised after them.
            this.NumberOfSteps = obj.NumberOfSteps;
            this.CurrentStep = obj.CurrentStep;
            this.ProgramExecutionTime = obj.ProgramExecutionTime;
            this.ElapsedExecutionTime = obj.ElapsedExecutionTime;
            this.ProgramStepDescription = obj.ProgramStepDescription;
            this.IsRunning = obj.IsRunning;
            // The display strings for the two times are copied only here, because the stored form
            // does not carry them.
            this.ProgramExecutionTime_Unit = obj.ProgramExecutionTime_Unit;
            this.ProgramExecutionTime_FormatString = obj.ProgramExecutionTime_FormatString;
            this.ProgramExecutionTime_InputMask = obj.ProgramExecutionTime_InputMask;
            this.ElapsedExecutionTime_Unit = obj.ElapsedExecutionTime_Unit;
            this.ElapsedExecutionTime_FormatString = obj.ElapsedExecutionTime_FormatString;
            this.ElapsedExecutionTime_InputMask = obj.ElapsedExecutionTime_InputMask;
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
            Agilent.LCDrivers.CE.Serializer.ProgramExecutionStateType obj = (Agilent.LCDrivers.CE.Serializer.ProgramExecutionStateType)serObj;
            // NumberOfSteps is restored before CurrentStep, so a listener on NumberOfSteps still
            // sees the previous step value.
            this.NumberOfSteps = DBBO.BusinessObject.FromSerInt(obj.NumberOfSteps);
            this.CurrentStep = DBBO.BusinessObject.FromSerInt(obj.CurrentStep);
            this.ProgramExecutionTime = DBBO.BusinessObject.FromSerDouble(obj.ProgramExecutionTime);
            this.ElapsedExecutionTime = DBBO.BusinessObject.FromSerDouble(obj.ElapsedExecutionTime);
            // Unlike VialInfoType, a null or empty description is passed straight to
            // FromSerString, with no substitution by this code.
            this.ProgramStepDescription = DBBO.BusinessObject.FromSerString(obj.ProgramStepDescription);
            // IsRunning is restored last, so listeners that react to it see the step, time and
            // description values already updated.
            this.IsRunning = DBBO.BusinessObject.FromSerBool(obj.IsRunning);
        }

        /// <summary>
        /// Copy into serializer object. 
        /// </summary>
        /// <param name="serObj">The destination serializer object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.CE.Serializer.ProgramExecutionStateType obj = (Agilent.LCDrivers.CE.Serializer.ProgramExecutionStateType)serObj;
            // The stored form holds only the six state values. The display strings for the times
            // are not written.
            obj.NumberOfSteps = this.NumberOfSteps;
            obj.CurrentStep = this.CurrentStep;
            obj.ProgramExecutionTime = this.ProgramExecutionTime;
            obj.ElapsedExecutionTime = this.ElapsedExecutionTime;
            obj.ProgramStepDescription = this.ProgramStepDescription;
            obj.IsRunning = this.IsRunning;
        }
    }
}
