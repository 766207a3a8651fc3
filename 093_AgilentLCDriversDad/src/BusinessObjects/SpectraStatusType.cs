namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using System.ComponentModel;
    using Agilent.DriverBase.DriverLibrary;
    using Agilent.DriverBase.DriverBaseBO;
    using DefaultValueAttribute = System.ComponentModel.DefaultValueAttribute;



    /// <summary>
    /// holds the status of the spectra acquiring
    /// <para>
    /// req_DADDD_SpectraStatus
    /// </para>
    /// </summary>
    public sealed class SpectraStatusType : StatusPart, ISpectraStatus
    {
        #region Member Fields
        /// <summary>
        /// Each range value below has its own unit, format and mask strings; only the flag and the
        /// three doubles are exchanged with the serializer.
        /// </summary>
        private bool isSpectraAcquisitionOngoingField;
        private double spectraFromField;
        private double spectraToField;
        private double spectraStepField;
        private string spectraFrom_UnitField;
        private string spectraFrom_FormatStringField;
        private string spectraFrom_InputMaskField;
        private string spectraTo_UnitField;
        private string spectraTo_FormatStringField;
        private string spectraTo_InputMaskField;
        private string spectraStep_UnitField;
        private string spectraStep_FormatStringField;
        private string spectraStep_InputMaskField;
        #endregion Member Fields

        #region Constructors
        /// <summary>
        /// SpectraStatusType constructor without default
        /// </summary>
        public SpectraStatusType(DadStatus root)
            : base(root)
        {
        }

        /// <summary>
        /// SpectraStatusType constructor with default
        /// </summary>
        public SpectraStatusType(DadStatus root, SpectraStatusType defaultData)
            : base(root, defaultData)
        {
        }
        #endregion Constructors

        #region Properties

        /// <summary>
        ///  defines whether spectra acquisition is ongoing
        /// </summary>
        public bool IsSpectraAcquisitionOngoing
        {
            get { return isSpectraAcquisitionOngoingField; }
            set
            {
                // The event fires only when the flag actually flips, so listeners can treat every
                // notification as a start or a stop of acquisition.
                if (isSpectraAcquisitionOngoingField != value)
                {
                    isSpectraAcquisitionOngoingField = value;
                    this.OnPropertyChanged("IsSpectraAcquisitionOngoing");
                }
            }
        }

        /// <summary>
        /// property SpectraFrom
        /// </summary>
        /// <remarks>
        /// communication between sequencer and DriverBaseServer works on a type double basis.
        /// the value is formated and unitized using the fromatString and the unit found in the
        /// properties named as e.g. SpectraFrom_FormatString and SpectraFrom_Unit
        /// </remarks>
        public double SpectraFrom
        {
            get { return spectraFromField; }
            set
            {
                // SpectraFrom, SpectraTo and SpectraStep are stored separately with no cross
                // check; a From above To or a zero step is accepted as given.
                if (spectraFromField != value)
                {
                    spectraFromField = value;
                    this.OnPropertyChanged("SpectraFrom");
                }
            }
        }

        /// <summary>
        /// property SpectraTo
        /// </summary>
        /// <remarks>
        /// communication between sequencer and DriverBaseServer works on a type double basis.
        /// the value is formated and unitized using the fromatString and the unit found in the
        /// properties named as e.g. SpectraTo_FormatString and SpectraTo_Unit
        /// </remarks>
        public double SpectraTo
        {
            get { return spectraToField; }
            set
            {
                // Plain double comparison; any difference, however small, counts as a change and
                // raises the event.
                if (spectraToField != value)
                {
                    spectraToField = value;
                    this.OnPropertyChanged("SpectraTo");
                }
            }
        }

        /// <summary>
        /// property SpectraStep
        /// </summary>
        /// <remarks>
        /// communication between sequencer and DriverBaseServer works on a type double basis.
        /// the value is formated and unitized using the fromatString and the unit found in the
        /// properties named as e.g. SpectraStep_FormatString and SpectraStep_Unit
        /// </remarks>
        public double SpectraStep
        {
            get { return spectraStepField; }
            set
            {
                if (spectraStepField != value)
                {
                    spectraStepField = value;
                    this.OnPropertyChanged("SpectraStep");
                }
            }
        }

        /// <summary>
        /// Return the unit for the 'SpectraFrom' property
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SpectraFrom_Unit
        {
            get { return spectraFrom_UnitField; }
            // Private setter: the display strings can only be changed from this class, through a
            // business-object copy.
            private set
            {
                if (spectraFrom_UnitField != value)
                {
                    spectraFrom_UnitField = value;
                    this.OnPropertyChanged("SpectraFrom_Unit");
                }
            }
        }

        /// <summary>
        /// Return the format string for the 'SpectraFrom' property
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string SpectraFrom_FormatString
        {
            get { return spectraFrom_FormatStringField; }
            private set
            {
                if (spectraFrom_FormatStringField != value)
                {
                    spectraFrom_FormatStringField = value;
                    this.OnPropertyChanged("SpectraFrom_FormatString");
                }
            }
        }

        /// <summary>
        /// Return the input mask for the 'SpectraFrom' property
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SpectraFrom_InputMask
        {
            get { return spectraFrom_InputMaskField; }
            private set
            {
                if (spectraFrom_InputMaskField != value)
                {
                    spectraFrom_InputMaskField = value;
                    this.OnPropertyChanged("SpectraFrom_InputMask");
                }
            }
        }

        /// <summary>
        /// Return the unit for the 'SpectraTo' property
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SpectraTo_Unit
        {
            get { return spectraTo_UnitField; }
            private set
            {
                if (spectraTo_UnitField != value)
                {
                    spectraTo_UnitField = value;
                    this.OnPropertyChanged("SpectraTo_Unit");
                }
            }
        }

        /// <summary>
        /// Return the format string for the 'SpectraTo' property
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SpectraTo_FormatString
        {
            get { return spectraTo_FormatStringField; }
            private set
            {
                if (spectraTo_FormatStringField != value)
                {
                    spectraTo_FormatStringField = value;
                    this.OnPropertyChanged("SpectraTo_FormatString");
                }
            }
        }

        /// <summary>
        /// Return the input mask for the 'SpectraTo' property
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SpectraTo_InputMask
        {
            get { return spectraTo_InputMaskField; }
            private set
            {
                if (spectraTo_InputMaskField != value)
                {
                    spectraTo_InputMaskField = value;
                    this.OnPropertyChanged("SpectraTo_InputMask");
                }
            }
        }

        /// <summary>
        /// Return the unit for the 'SpectraStep' property
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SpectraStep_Unit
        {
            get { return spectraStep_UnitField; }
            private set
            {
                if (spectraStep_UnitField != value)
                {
                    spectraStep_UnitField = value;
                    this.OnPropertyChanged("SpectraStep_Unit");
                }
            }
        }

        /// <summary>
        /// Return the format string for the 'SpectraStep' property
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string SpectraStep_FormatString
        {
            get { return spectraStep_FormatStringField; }
            private set
            {
                if (spectraStep_FormatStringField != value)
                {
                    spectraStep_FormatStringField = value;
                    this.OnPropertyChanged("SpectraStep_FormatString");
                }
            }
        }

        /// <summary>
        /// Return the input mask for the 'SpectraStep' property
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SpectraStep_InputMask
        {
            get { return spectraStep_InputMaskField; }
            private set
            {
                if (spectraStep_InputMaskField != value)
                {
                    spectraStep_InputMaskField = value;
                    this.OnPropertyChanged("SpectraStep_InputMask");
                }
            }
        }

        #endregion Properties






        /// <summary>
        /// Create the serializer type object to communicate with the other apps
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Dad.Serializer.SpectraStatusType();
        }

        #region Copy Operations
        /// <summary>
        /// Copy the content from another business object
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base state is copied first; the cast throws if src is of another type.
            base.OnCopyFrom(src);

            SpectraStatusType srcObj = (SpectraStatusType)src;
            this.IsSpectraAcquisitionOngoing = srcObj.IsSpectraAcquisitionOngoing;
            this.SpectraFrom = srcObj.SpectraFrom;
            this.SpectraTo = srcObj.SpectraTo;
            this.SpectraStep = srcObj.SpectraStep;
            // All nine unit, format and mask strings are copied, unlike the serializer path, which
            // leaves them unchanged.
            this.SpectraFrom_Unit = srcObj.SpectraFrom_Unit;
            this.SpectraFrom_FormatString = srcObj.SpectraFrom_FormatString;
            this.SpectraFrom_InputMask = srcObj.SpectraFrom_InputMask;
            this.SpectraTo_Unit = srcObj.SpectraTo_Unit;
            this.SpectraTo_FormatString = srcObj.SpectraTo_FormatString;
            this.SpectraTo_InputMask = srcObj.SpectraTo_InputMask;
            this.SpectraStep_Unit = srcObj.SpectraStep_Unit;
            this.SpectraStep_FormatString = srcObj.SpectraStep_FormatString;
            this.SpectraStep_InputMask = srcObj.SpectraStep_InputMask;
        }

        /// <summary>
        /// Copy the content from the business object stored in the
        /// serializer object.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // Only the flag and the three range doubles come from the serializer; the display
            // strings keep their earlier values.
            base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.Dad.Serializer.SpectraStatusType srcObj = (Agilent.LCDrivers.Dad.Serializer.SpectraStatusType)serObj;
            // Each assignment goes through its setter, so a listener can observe the new flag
            // before the new range has arrived.
            this.IsSpectraAcquisitionOngoing = BusinessObject.FromSerBool(srcObj.IsSpectraAcquisitionOngoing);
            this.SpectraFrom = BusinessObject.FromSerDouble(srcObj.SpectraFrom);
            this.SpectraTo = BusinessObject.FromSerDouble(srcObj.SpectraTo);
            this.SpectraStep = BusinessObject.FromSerDouble(srcObj.SpectraStep);
        }

        /// <summary>
        /// Copy the content of this business object to the business object
        /// stored in the serializer object
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.Dad.Serializer.SpectraStatusType dstObj = (Agilent.LCDrivers.Dad.Serializer.SpectraStatusType)serObj;
            // Values are written unconverted; the flag and the range travel together in one
            // serializer object.
            dstObj.IsSpectraAcquisitionOngoing = this.IsSpectraAcquisitionOngoing;
            dstObj.SpectraFrom = this.SpectraFrom;
            dstObj.SpectraTo = this.SpectraTo;
            dstObj.SpectraStep = this.SpectraStep;
        }
        #endregion Copy Operations
    }
}
