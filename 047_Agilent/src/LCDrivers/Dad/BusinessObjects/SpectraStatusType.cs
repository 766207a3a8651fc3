/*
 * Holds the spectra-acquisition status as a bindable object: an ongoing flag plus a spectral range
 * given as from, to and step values. Each value is stored through a setter that raises
 * OnPropertyChanged only when the value changes. Values arrive from a serializer object through
 * OnCopyFromSerializer and go back through OnCopyToSerializer. The nine unit, format-string and
 * input-mask strings move only through OnCopyFrom, between instances. The pattern matches the
 * signal status class, without any enum mapping.
 */
#pragma warning disable 1591

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Sealed subclass of StatusPart exposing its values through ISpectraStatus; no subclass can
    /// extend the copy overrides below.
    /// </summary>
    public sealed class SpectraStatusType : StatusPart, ISpectraStatus
    {
        /// <summary>
        /// Backing fields for the four values that cross the serializer; until a setter or copy
        /// assigns them they hold false and 0.0.
        /// </summary>
        private bool isSpectraAcquisitionOngoingField;
        private double spectraFromField;
        private double spectraToField;
        private double spectraStepField;


        /// <summary>
        /// Hands the owning DadStatus to the base; no values are set here.
        /// </summary>
        public SpectraStatusType(DadStatus root)
            : base(root)
        {
        }

        /// <summary>
        /// Forwards the root and the defaultData instance to StatusPart's constructor, which
        /// decides how defaultData is used.
        /// </summary>
        public SpectraStatusType(DadStatus root, SpectraStatusType defaultData)
            : base(root, defaultData)
        {
        }

        public bool IsSpectraAcquisitionOngoing
        {
            get { return isSpectraAcquisitionOngoingField; }
            set
            {
                // The equality guard makes identical assignments silent, which lets the copy
                // methods assign every property unconditionally.
                if (isSpectraAcquisitionOngoingField != value)
                {
                    isSpectraAcquisitionOngoingField = value;
                    OnPropertyChanged("IsSpectraAcquisitionOngoing");
                }
            }
        }

        public double SpectraFrom
        {
            get { return spectraFromField; }
            set
            {
                // Exact double comparison: assigning 190.0 over 190.0 raises nothing, any other
                // value raises SpectraFrom, and NaN raises on every assignment since it never
                // equals itself. SpectraTo and SpectraStep work the same way.
                if (spectraFromField != value)
                {
                    spectraFromField = value;
                    OnPropertyChanged("SpectraFrom");
                }
            }
        }

        public double SpectraTo
        {
            get { return spectraToField; }
            set
            {
                if (spectraToField != value)
                {
                    spectraToField = value;
                    OnPropertyChanged("SpectraTo");
                }
            }
        }

        public double SpectraStep
        {
            get { return spectraStepField; }
            set
            {
                if (spectraStepField != value)
                {
                    spectraStepField = value;
                    OnPropertyChanged("SpectraStep");
                }
            }
        }


        /// <summary>
        /// Display metadata for the three range values; the serializer overrides neither read nor
        /// write these nine fields.
        /// </summary>
        private string spectraFrom_UnitField;
        private string spectraFrom_FormatStringField;
        private string spectraFrom_InputMaskField;
        private string spectraTo_UnitField;
        private string spectraTo_FormatStringField;
        private string spectraTo_InputMaskField;
        private string spectraStep_UnitField;
        private string spectraStep_FormatStringField;
        private string spectraStep_InputMaskField;

        /// <summary>
        /// The attribute order differs between these properties, but each one carries the same
        /// IncludeIntoReport(false) and NoLimitCheck(true) pair and a private setter. Within this
        /// class, only OnCopyFrom changes them.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SpectraFrom_Unit
        {
            get { return spectraFrom_UnitField; }
            private set
            {
                if (spectraFrom_UnitField != value)
                {
                    spectraFrom_UnitField = value;
                    OnPropertyChanged("SpectraFrom_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SpectraFrom_FormatString
        {
            get { return spectraFrom_FormatStringField; }
            private set
            {
                if (spectraFrom_FormatStringField != value)
                {
                    spectraFrom_FormatStringField = value;
                    OnPropertyChanged("SpectraFrom_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string SpectraFrom_InputMask
        {
            get { return spectraFrom_InputMaskField; }
            private set
            {
                if (spectraFrom_InputMaskField != value)
                {
                    spectraFrom_InputMaskField = value;
                    OnPropertyChanged("SpectraFrom_InputMask");
                }
            }
        }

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
                    OnPropertyChanged("SpectraTo_Unit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string SpectraTo_FormatString
        {
            get { return spectraTo_FormatStringField; }
            private set
            {
                if (spectraTo_FormatStringField != value)
                {
                    spectraTo_FormatStringField = value;
                    OnPropertyChanged("SpectraTo_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string SpectraTo_InputMask
        {
            get { return spectraTo_InputMaskField; }
            private set
            {
                if (spectraTo_InputMaskField != value)
                {
                    spectraTo_InputMaskField = value;
                    OnPropertyChanged("SpectraTo_InputMask");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string SpectraStep_Unit
        {
            get { return spectraStep_UnitField; }
            private set
            {
                if (spectraStep_UnitField != value)
                {
                    spectraStep_UnitField = value;
                    OnPropertyChanged("SpectraStep_Unit");
                }
            }
        }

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
                    OnPropertyChanged("SpectraStep_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string SpectraStep_InputMask
        {
            get { return spectraStep_InputMaskField; }
            private set
            {
                if (spectraStep_InputMaskField != value)
                {
                    spectraStep_InputMaskField = value;
                    OnPropertyChanged("SpectraStep_InputMask");
                }
            }
        }

        /// <summary>
        /// Creates the serializer object that both serializer overrides cast to; any other type
        /// there throws InvalidCastException.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new global::Agilent.LCDrivers.Dad.Serializer.SpectraStatusType();
        }

        /// <summary>
        /// Copies all four values and all nine metadata strings from another instance after the
        /// base copy; a source of another type fails at the cast, after the base has already run.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {            
            base.OnCopyFrom(src);
            var actualSrc = (SpectraStatusType)src;

                // The setters fire events only for changed values, so copying an equal instance is
                // silent for these properties.
                IsSpectraAcquisitionOngoing = actualSrc.IsSpectraAcquisitionOngoing;
                SpectraFrom = actualSrc.SpectraFrom;
                SpectraTo = actualSrc.SpectraTo;
                SpectraStep = actualSrc.SpectraStep;

                        SpectraFrom_Unit = actualSrc.SpectraFrom_Unit;
                SpectraFrom_FormatString = actualSrc.SpectraFrom_FormatString;
                SpectraFrom_InputMask = actualSrc.SpectraFrom_InputMask;
                SpectraTo_Unit = actualSrc.SpectraTo_Unit;
                SpectraTo_FormatString = actualSrc.SpectraTo_FormatString;
                SpectraTo_InputMask = actualSrc.SpectraTo_InputMask;
                SpectraStep_Unit = actualSrc.SpectraStep_Unit;
                SpectraStep_FormatString = actualSrc.SpectraStep_FormatString;
                SpectraStep_InputMask = actualSrc.SpectraStep_InputMask;
        }

        /// <summary>
        /// Loads the four values through FromSerBool and FromSerDouble; the metadata strings are
        /// left untouched.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var actualSer = (global::Agilent.LCDrivers.Dad.Serializer.SpectraStatusType)serObj;

                    IsSpectraAcquisitionOngoing = FromSerBool(actualSer.IsSpectraAcquisitionOngoing);
        SpectraFrom = FromSerDouble(actualSer.SpectraFrom);
        SpectraTo = FromSerDouble(actualSer.SpectraTo);
        SpectraStep = FromSerDouble(actualSer.SpectraStep);

                    }

        /// <summary>
        /// Writes the four values as they stand into the serializer object after the base writes
        /// its part; the metadata strings are not written.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var actualSer = (global::Agilent.LCDrivers.Dad.Serializer.SpectraStatusType)serObj;

                    actualSer.IsSpectraAcquisitionOngoing = IsSpectraAcquisitionOngoing;
        actualSer.SpectraFrom = SpectraFrom;
        actualSer.SpectraTo = SpectraTo;
        actualSer.SpectraStep = SpectraStep;

                    }
    }
}
