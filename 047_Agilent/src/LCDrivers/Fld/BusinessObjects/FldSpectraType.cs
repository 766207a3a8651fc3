/*
 * Holds the spectral acquisition settings of an FLD method part: an acquisition mode, a wavelength
 * range with a step, a threshold, and unit, format-string and input-mask text for each of those
 * four numbers. Each setter stores a value and raises a change notification only when the value
 * actually differs. A change of Mode also raises notifications for the four read-only *Specified
 * flags, which are computed from the mode on every read. OnCopyFrom copies every setting from
 * another instance. This class's serializer overrides move only the mode and the four numbers, so
 * the unit, format and mask text is never read from or written to the serializer object here.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.SharedObjects;
using Agilent.LCDrivers.Fld.Serializer;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// Sealed business object that plugs into the MethodPart base through the overrides at the end
    /// of the class; all notification, copy and serializer hooks below are called by that base.
    /// </summary>
    public sealed class FldSpectraType : Agilent.DriverBase.DriverBaseBO.MethodPart, IFldSpectra
    {
        private SpectraAcquisitionModeEnum m_mode;
        private double m_wavelengthFrom;
        private double m_wavelengthTo;
        private double m_wavelengthStep;
        private double m_threshold;
        /// <summary>
        /// The twelve text fields below are display metadata only; they take part in OnCopyFrom but
        /// are skipped by both serializer overrides.
        /// </summary>
        private string m_wavelengthFromUnit;
        private string m_wavelengthFromFormatString;
        private string m_wavelengthFromInputMask;
        private string m_wavelengthToUnit;
        private string m_wavelengthToFormatString;
        private string m_wavelengthToInputMask;
        private string m_wavelengthStepUnit;
        private string m_wavelengthStepFormatString;
        private string m_wavelengthStepInputMask;
        private string m_thresholdUnit;
        private string m_thresholdFormatString;
        private string m_thresholdInputMask;

        /// <summary>
        /// Adds no setup of its own; the type argument is passed to the base constructor unchanged.
        /// </summary>
        public FldSpectraType(FldMethod root, Agilent.DriverBase.DriverBaseBO.MethodPart.DataType type) : base(root, type)
        {
        }

        /// <summary>
        /// Passes the root and the lower, upper, full-default and default instances straight to the
        /// base constructor; nothing here reads them.
        /// </summary>
        public FldSpectraType(FldMethod root, FldSpectraType lower, FldSpectraType upper, FldSpectraType fullDefault, FldSpectraType defaultData) : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        public SpectraAcquisitionModeEnum Mode
        {
            get
            {
                return m_mode;
            }
            set
            {
                // The guard suppresses notifications when the same mode is assigned again, so a
                // no-op assignment also skips the four extra *Specified notifications raised by
                // the override below.
                if (m_mode != value)
                {
                    m_mode = value;
                    OnPropertyChanged("Mode");
                }
            }
        }

        public double WavelengthFrom
        {
            get
            {
                return m_wavelengthFrom;
            }
            set
            {
                // The guard uses double inequality, so assigning NaN always counts as a change and
                // raises a notification even when the field already holds NaN, because NaN != NaN
                // is true.
                if (m_wavelengthFrom != value)
                {
                    m_wavelengthFrom = value;
                    OnPropertyChanged("WavelengthFrom");
                }
            }
        }

        /// <summary>
        /// Computed on every read with no backing field: true for every mode except None, so it
        /// changes only when Mode does.
        /// </summary>
        public bool WavelengthFromSpecified
        {
            get
            {
                return Mode != SpectraAcquisitionModeEnum.None;
            }
        }

        public double WavelengthTo
        {
            get
            {
                return m_wavelengthTo;
            }
            set
            {
                if (m_wavelengthTo != value)
                {
                    m_wavelengthTo = value;
                    OnPropertyChanged("WavelengthTo");
                }
            }
        }

        public bool WavelengthToSpecified
        {
            get
            {
                return Mode != SpectraAcquisitionModeEnum.None;
            }
        }

        public double WavelengthStep
        {
            get
            {
                return m_wavelengthStep;
            }
            set
            {
                if (m_wavelengthStep != value)
                {
                    m_wavelengthStep = value;
                    OnPropertyChanged("WavelengthStep");
                }
            }
        }

        public bool WavelengthStepSpecified
        {
            get
            {
                return Mode != SpectraAcquisitionModeEnum.None;
            }
        }

        public double Threshold
        {
            get
            {
                return m_threshold;
            }
            set
            {
                if (m_threshold != value)
                {
                    m_threshold = value;
                    OnPropertyChanged("Threshold");
                }
            }
        }

        /// <summary>
        /// Narrower than the three wavelength flags: it also excludes All. For example, Mode = All
        /// gives true for From, To and Step but false here, while Mode = None makes all four flags
        /// false.
        /// </summary>
        public bool ThresholdSpecified
        {
            get
            {
                return (Mode != SpectraAcquisitionModeEnum.None && Mode != SpectraAcquisitionModeEnum.All);
            }
        }

        /// <summary>
        /// All twelve text properties carry this same pair of attributes; their order differs from
        /// one property to the next, which has no effect in C#.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string WavelengthFrom_Unit
        {
            get
            {
                return m_wavelengthFromUnit;
            }
            set
            {
                if (m_wavelengthFromUnit != value)
                {
                    m_wavelengthFromUnit = value;
                    OnPropertyChanged("WavelengthFrom_Unit");
                }
            }
        }

        /// <summary>
        /// Follows the same equality-guarded pattern as the unit property above; string != compares
        /// contents, so assigning an equal string raises no notification.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WavelengthFrom_FormatString
        {
            get
            {
                return m_wavelengthFromFormatString;
            }
            set
            {
                if (m_wavelengthFromFormatString != value)
                {
                    m_wavelengthFromFormatString = value;
                    OnPropertyChanged("WavelengthFrom_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WavelengthFrom_InputMask
        {
            get
            {
                return m_wavelengthFromInputMask;
            }
            set
            {
                if (m_wavelengthFromInputMask != value)
                {
                    m_wavelengthFromInputMask = value;
                    OnPropertyChanged("WavelengthFrom_InputMask");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WavelengthTo_Unit
        {
            get
            {
                return m_wavelengthToUnit;
            }
            set
            {
                if (m_wavelengthToUnit != value)
                {
                    m_wavelengthToUnit = value;
                    OnPropertyChanged("WavelengthTo_Unit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string WavelengthTo_FormatString
        {
            get
            {
                return m_wavelengthToFormatString;
            }
            set
            {
                if (m_wavelengthToFormatString != value)
                {
                    m_wavelengthToFormatString = value;
                    OnPropertyChanged("WavelengthTo_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string WavelengthTo_InputMask
        {
            get
            {
                return m_wavelengthToInputMask;
            }
            set
            {
                if (m_wavelengthToInputMask != value)
                {
                    m_wavelengthToInputMask = value;
                    OnPropertyChanged("WavelengthTo_InputMask");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WavelengthStep_Unit
        {
            get
            {
                return m_wavelengthStepUnit;
            }
            set
            {
                if (m_wavelengthStepUnit != value)
                {
                    m_wavelengthStepUnit = value;
                    OnPropertyChanged("WavelengthStep_Unit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string WavelengthStep_FormatString
        {
            get
            {
                return m_wavelengthStepFormatString;
            }
            set
            {
                if (m_wavelengthStepFormatString != value)
                {
                    m_wavelengthStepFormatString = value;
                    OnPropertyChanged("WavelengthStep_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WavelengthStep_InputMask
        {
            get
            {
                return m_wavelengthStepInputMask;
            }
            set
            {
                if (m_wavelengthStepInputMask != value)
                {
                    m_wavelengthStepInputMask = value;
                    OnPropertyChanged("WavelengthStep_InputMask");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Threshold_Unit
        {
            get
            {
                return m_thresholdUnit;
            }
            set
            {
                if (m_thresholdUnit != value)
                {
                    m_thresholdUnit = value;
                    OnPropertyChanged("Threshold_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Threshold_FormatString
        {
            get
            {
                return m_thresholdFormatString;
            }
            set
            {
                if (m_thresholdFormatString != value)
                {
                    m_thresholdFormatString = value;
                    OnPropertyChanged("Threshold_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Threshold_InputMask
        {
            get
            {
                return m_thresholdInputMask;
            }
            set
            {
                if (m_thresholdInputMask != value)
                {
                    m_thresholdInputMask = value;
                    OnPropertyChanged("Threshold_InputMask");
                }
            }
        }

        /// <summary>
        /// Every setter routes through this override. The base notification runs first; only for
        /// "Mode" does it then raise the four *Specified names. Those nested calls come back
        /// through this override with other names, so they do not recurse further. Any new property
        /// computed from Mode needs its name added to this list, or bound views will not refresh
        /// it.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "Mode")
            {
                OnPropertyChanged("WavelengthFromSpecified");
                OnPropertyChanged("WavelengthToSpecified");
                OnPropertyChanged("WavelengthStepSpecified");
                OnPropertyChanged("ThresholdSpecified");
            }
        }

        /// <summary>
        /// The fully qualified name selects the serializer class, which has the same simple name as
        /// this class; without the qualification, this line would construct another business
        /// object.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Fld.Serializer.FldSpectraType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // A src of any other type makes this cast throw InvalidCastException after the base
            // copy has already run.
            FldSpectraType source = (FldSpectraType)src;
            // Each value goes through its public setter, so only the values that differ raise
            // notifications. Mode is copied first, so the *Specified notifications fire before the
            // numbers change.
            this.Mode = source.Mode;
            this.WavelengthFrom = source.WavelengthFrom;
            this.WavelengthTo = source.WavelengthTo;
            this.WavelengthStep = source.WavelengthStep;
            this.Threshold = source.Threshold;
            // The text metadata is copied here as well, unlike in the serializer overrides, so
            // business-to-business copies keep units, format strings and masks.
            this.WavelengthFrom_Unit = source.WavelengthFrom_Unit;
            this.WavelengthFrom_FormatString = source.WavelengthFrom_FormatString;
            this.WavelengthFrom_InputMask = source.WavelengthFrom_InputMask;
            this.WavelengthTo_Unit = source.WavelengthTo_Unit;
            this.WavelengthTo_FormatString = source.WavelengthTo_FormatString;
            this.WavelengthTo_InputMask = source.WavelengthTo_InputMask;
            this.WavelengthStep_Unit = source.WavelengthStep_Unit;
            this.WavelengthStep_FormatString = source.WavelengthStep_FormatString;
            this.WavelengthStep_InputMask = source.WavelengthStep_InputMask;
            this.Threshold_Unit = source.Threshold_Unit;
            this.Threshold_FormatString = source.Threshold_FormatString;
            this.Threshold_InputMask = source.Threshold_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The cast throws InvalidCastException if the base supplies a serializer object of
            // another type; CreateSerializerObject above decides which type is normally passed in.
            Fld.Serializer.FldSpectraType so = (Fld.Serializer.FldSpectraType)serObj;
            // The serializer mode passes through Helper.MapSpectraAcquisitionMode and then
            // FromSerEnum before assignment. The same helper name is used in the opposite
            // direction in OnCopyToSerializer, so the two mappings must stay matched.
            this.Mode = BusinessObject.FromSerEnum<SpectraAcquisitionModeEnum>(Helper.MapSpectraAcquisitionMode(so.Mode));
            // Each number passes through FromSerDouble and then the equality-guarded setter. The
            // unit, format and mask text is not touched, so it keeps whatever value it held before
            // the load.
            this.WavelengthFrom = BusinessObject.FromSerDouble(so.WavelengthFrom);
            this.WavelengthTo = BusinessObject.FromSerDouble(so.WavelengthTo);
            this.WavelengthStep = BusinessObject.FromSerDouble(so.WavelengthStep);
            this.Threshold = BusinessObject.FromSerDouble(so.Threshold);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Fld.Serializer.FldSpectraType so = (Fld.Serializer.FldSpectraType)serObj;
            // Written without consulting the *Specified flags, so the four numbers are stored even
            // when the current mode makes them not apply.
            so.Mode = Helper.MapSpectraAcquisitionMode(this.Mode);
            // Numbers are assigned directly here, while the reverse direction wraps them in
            // FromSerDouble; any change to that conversion may need a matching one here.
            so.WavelengthFrom = this.WavelengthFrom;
            so.WavelengthTo = this.WavelengthTo;
            so.WavelengthStep = this.WavelengthStep;
            so.Threshold = this.Threshold;
        }
    }
}
