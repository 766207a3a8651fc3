/*
 * Models diagnostic lamp data recorded at run start and run stop, plus a container that tracks
 * which of the two snapshots is valid. VwdDiag creates two RunStartStopType parts with itself as
 * root and registers them as nested objects. NotifyRunStart and NotifyRunStop switch the private
 * Specified flags. The copy methods carry these flags and parts between instances and to and from
 * serializer objects. Each part keeps two times with change notification, together with unit,
 * format and input-mask strings. Only the two times go through the serializer path, while
 * OnCopyFrom copies all eight values.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Vwd.BusinessObjects;
using Agilent.LCDrivers.Vwd.Serializer;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    #region Diag

    /// <summary>
    /// One snapshot of lamp on time and lamp burn time, owned by a VwdDiag root.
    /// </summary>
    public sealed class RunStartStopType : DiagPart, IRunStartStop
    {
        #region Constructor

        public RunStartStopType(VwdDiag root)
            : base(root)
        { }

        /// <summary>
        /// This overload passes a default-data instance to the base DiagPart as well.
        /// </summary>
        public RunStartStopType(VwdDiag root, RunStartStopType defaultData)
            : base(root, defaultData)
        { }

        #endregion Constructor

        #region private fields
        double lampOnTimeField;
        double lampBurnTimeField;

        /// <summary>
        /// These display strings are set only by direct assignment or by OnCopyFrom, because
        /// neither serializer method reads or writes them.
        /// </summary>
        string lampOnTime_UnitField;
        string lampOnTime_FormatStringField;
        string lampOnTime_InputMaskField;
        string lampBurnTime_UnitField;
        string lampBurnTime_FormatStringField;
        string lampBurnTime_InputMaskField;
        #endregion private fields

        #region Properties
        public double LampOnTime
        {
            get { return lampOnTimeField; }
            set
            {
                // Double inequality treats NaN as differing from itself, so assigning NaN again
                // raises a notification each time.
                if (this.lampOnTimeField != value)
                {
                    this.lampOnTimeField = value;
                    this.OnPropertyChanged("LampOnTime");
                }
            }
        }

        public double LampBurnTime
        {
            get { return lampBurnTimeField; }
            set
            {
                if (this.lampBurnTimeField != value)
                {
                    this.lampBurnTimeField = value;
                    this.OnPropertyChanged("LampBurnTime");
                }
            }
        }


        /// <summary>
        /// These attributes mark the unit string as excluded from limit checking and from reports,
        /// and the other text properties below carry the same pair.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string LampOnTime_Unit
        {
            get { return lampOnTime_UnitField; }
            set
            {
                // The C# string != operator compares contents, so assigning an equal string held
                // in a new instance does not raise a notification.
                if (this.lampOnTime_UnitField != value)
                {
                    this.lampOnTime_UnitField = value;
                    this.OnPropertyChanged("LampOnTime_Unit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string LampOnTime_FormatString
        {
            get { return lampOnTime_FormatStringField; }
            set
            {
                if (this.lampOnTime_FormatStringField != value)
                {
                    this.lampOnTime_FormatStringField = value;
                    this.OnPropertyChanged("LampOnTime_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string LampOnTime_InputMask
        {
            get { return lampOnTime_InputMaskField; }
            set
            {
                if (this.lampOnTime_InputMaskField != value)
                {
                    this.lampOnTime_InputMaskField = value;
                    this.OnPropertyChanged("LampOnTime_InputMask");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string LampBurnTime_Unit
        {
            get { return lampBurnTime_UnitField; }
            set
            {
                if (this.lampBurnTime_UnitField != value)
                {
                    this.lampBurnTime_UnitField = value;
                    this.OnPropertyChanged("LampBurnTime_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string LampBurnTime_FormatString
        {
            get { return lampBurnTime_FormatStringField; }
            set
            {
                if (this.lampBurnTime_FormatStringField != value)
                {
                    this.lampBurnTime_FormatStringField = value;
                    this.OnPropertyChanged("LampBurnTime_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string LampBurnTime_InputMask
        {
            get { return lampBurnTime_InputMaskField; }
            set
            {
                if (this.lampBurnTime_InputMaskField != value)
                {
                    this.lampBurnTime_InputMaskField = value;
                    this.OnPropertyChanged("LampBurnTime_InputMask");
                }
            }
        }
        #endregion Properties
        protected override object CreateSerializerObject()
        {
            return new Serializer.RunStartStopType();
        }

        /// <summary>
        /// The cast throws InvalidCastException when src is not a RunStartStopType, and the base
        /// copy runs before all eight values are copied.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            RunStartStopType rsrc = (RunStartStopType)src;
            this.LampOnTime = rsrc.LampOnTime;
            this.LampOnTime_Unit = rsrc.LampOnTime_Unit;
            this.LampOnTime_FormatString = rsrc.LampOnTime_FormatString;
            this.LampOnTime_InputMask = rsrc.LampOnTime_InputMask;
            this.LampBurnTime = rsrc.LampBurnTime;
            this.LampBurnTime_Unit = rsrc.LampBurnTime_Unit;
            this.LampBurnTime_FormatString = rsrc.LampBurnTime_FormatString;
            this.LampBurnTime_InputMask = rsrc.LampBurnTime_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.RunStartStopType sobj = (Serializer.RunStartStopType)serObj;
            // Only the two times are read, through FromSerDouble, and the unit, format and mask
            // strings keep their current values.
            this.LampOnTime = FromSerDouble(sobj.LampOnTime);
            this.LampBurnTime = FromSerDouble(sobj.LampBurnTime);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.RunStartStopType sobj = (Serializer.RunStartStopType)serObj;
            // The times are written as they are, with no conversion to mirror FromSerDouble.
            sobj.LampOnTime = this.LampOnTime;
            sobj.LampBurnTime = this.LampBurnTime;
        }

    }


    /// <summary>
    /// Holds the run-start and run-stop snapshots, along with flags that say which of them
    /// currently holds valid data.
    /// </summary>
    public sealed class VwdDiag : LCDiagBaseType, IVwdDiag
    {
        /// <summary>
        /// These parts are created once in the constructor and never replaced, so the copy methods
        /// fill them in place.
        /// </summary>
        private RunStartStopType runStartField;
        private RunStartStopType runStopField;

        #region Constructors

        /// <summary>
        /// Both parts get this object as their root and are registered with the base, in the order
        /// start, then stop.
        /// </summary>
        public VwdDiag(VwdConfig configuration)
            : base(configuration)
        {
            runStartField = new RunStartStopType(this);
            base.RegisterNestedObject(runStartField);
            runStopField = new RunStartStopType(this);
            base.RegisterNestedObject(runStopField);
        }
        /// <summary>
        /// The default data goes only to the base, and both nested parts are built with the
        /// one-argument constructor.
        /// </summary>
        public VwdDiag(VwdConfig configuration, VwdDiag defaultData)
            : base(configuration, defaultData)
        {
            runStartField = new RunStartStopType(this);
            base.RegisterNestedObject(runStartField);
            runStopField = new RunStartStopType(this);
            base.RegisterNestedObject(runStopField);
        }
        #endregion

        #region Property declaration

        public RunStartStopType RunStart
        {
            get { return runStartField; }
            
        }
        /// <summary>
        /// The explicit interface member returns the same instance as the public RunStart property,
        /// typed as IRunStartStop.
        /// </summary>
        IRunStartStop IVwdDiag.RunStart { get { return this.RunStart; } }

        private bool m_runStartValid;
        public bool RunStartSpecified
        {
            get { return m_runStartValid; }
            // The private setter leaves this flag to the Notify methods and the copy methods.
            private set
            {
                if (m_runStartValid != value)
                {
                    m_runStartValid = value;
                    this.OnPropertyChanged("RunStartSpecified");
                }
            }
        }

        public RunStartStopType RunStop
        {
            get { return runStopField; }

        }
        IRunStartStop IVwdDiag.RunStop { get { return this.RunStop; } }

        private bool m_runStopValid;
        public bool RunStopSpecified
        {
            get { return m_runStopValid; }
            private set
            {
                if (m_runStopValid != value)
                {
                    m_runStopValid = value;
                    this.OnPropertyChanged("RunStopSpecified");
                }
            }
        }

        #endregion Properties

        #region public Methods

        /// <summary>
        /// A new run clears the stop flag and marks the start flag, so start true and stop false
        /// means a run is in progress.
        /// </summary>
        public void NotifyRunStart() 
        {
            RunStopSpecified = false;
            RunStartSpecified = true;
        }
        /// <summary>
        /// Only the stop flag is set, and RunStartSpecified stays true, so start, then stop gives
        /// both flags true with the start values kept.
        /// </summary>
        public void NotifyRunStop()
        {
            RunStopSpecified = true;
            // do not stop last action: keep the runstart values
        }

        #endregion public Methods
        protected override object CreateSerializerObject()
        {
            return new Serializer.VwdDiag();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            VwdDiag rsrc = (VwdDiag)src;
            // The flags are copied before the parts, and each part is copied in place through its
            // own CopyFrom.
            this.RunStartSpecified = rsrc.RunStartSpecified;
            this.RunStopSpecified = rsrc.RunStopSpecified;
            this.RunStart.CopyFrom(rsrc.RunStart);
            this.RunStop.CopyFrom(rsrc.RunStop);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.VwdDiag sobj = (Serializer.VwdDiag)serObj;
            // A flag is true exactly when the serializer object carries that part, so a missing
            // RunStop element reads as RunStopSpecified false.
            this.RunStartSpecified = sobj.RunStart != null;
            this.RunStopSpecified = sobj.RunStop != null;
            // The helper gets the target part, the serializer part (which may be null), the
            // matching part of the Default VwdDiag, and the flag just computed.
            FromSerObject(this.RunStart, sobj.RunStart, ((VwdDiag)this.Default).RunStart, RunStartSpecified);
            FromSerObject(this.RunStop, sobj.RunStop, ((VwdDiag)this.Default).RunStop, RunStopSpecified);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.VwdDiag sobj = (Serializer.VwdDiag)serObj;
            // Each part is handed to ToSerObject together with its flag, so the Specified state
            // decides how the part is written.
            sobj.RunStart = ToSerObject<Serializer.RunStartStopType>(this.RunStart, RunStartSpecified);
            sobj.RunStop = ToSerObject<Serializer.RunStartStopType>(this.RunStop, RunStopSpecified);
        }
    }
    #endregion Diag
}
