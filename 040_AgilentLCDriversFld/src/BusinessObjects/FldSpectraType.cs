using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// Properties of a 2D data acquisition done by the FLD.
    /// </summary>
    public sealed class FldSpectraType : MethodPart, IFldSpectra
    {
        /// <summary>
        /// Mode decides which of the four Specified flags are true, so it is the only field whose
        /// change affects more than its own property.
        /// </summary>
        private SpectraAcquisitionModeEnum m_mode;
        private double m_wavelengthFrom;
        private double m_wavelengthTo;
        private double m_wavelengthStep;
        private double m_threshold;

        /// <summary>
        /// Initializes a new instance of the FldSpectraType class
        /// </summary>
        /// <param name="root">The root method object.</param>
        /// <param name="type">The data type of this object</param>
        public FldSpectraType(FldMethod root, DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Initializes a new instance of the FldSpectraType class
        /// </summary>
        /// <param name="root">The root method object.</param>
        /// <param name="lower">The lower limit object.</param>
        /// <param name="upper">The upper limit object.</param>
        /// <param name="fullDefault">The full default object.</param>
        /// <param name="defaultData">The default data object.</param>
        public FldSpectraType(FldMethod root, FldSpectraType lower, FldSpectraType upper, FldSpectraType fullDefault, FldSpectraType defaultData)
            :
            base(root, lower, upper, fullDefault, defaultData)
        {
        }


        /// <summary>
        /// Configures the spectra data collection mode.
        /// </summary>
        /// <value>The mode.</value>
        public SpectraAcquisitionModeEnum Mode
        {
            get { return m_mode; }
            set
            {
                // The equality check keeps a notification from being raised when the same value is
                // assigned again.
                if (m_mode != value)
                {
                    m_mode = value;
                    OnPropertyChanged("Mode");
                }
            }
        }

        /// <summary>
        /// Wavelength start value in spectral acquisition mode.
        /// </summary>
        /// <value>The wavelength from.</value>
        public double WavelengthFrom
        {
            get { return m_wavelengthFrom; }
            set
            {
                // Doubles are compared exactly, so any change, however small, raises a
                // notification.
                if (m_wavelengthFrom != value)
                {
                    m_wavelengthFrom = value;
                    OnPropertyChanged("WavelengthFrom");
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether WavelengthFrom is specified.
        /// </summary>
        /// <value><c>true</c> if wavelength from is specified; otherwise, <c>false</c>.</value>
        public bool WavelengthFromSpecified
        {
            // This has no backing field and no setter: it is true for every mode except None, and
            // it changes only when Mode changes.
            get { return Mode != SpectraAcquisitionModeEnum.None; }
        }

        /// <summary>
        /// Wavelength finish value in spectral acquisition mode.
        /// </summary>
        /// <value>The wavelength to.</value>
        public double WavelengthTo
        {
            get { return m_wavelengthTo; }
            set
            {
                if (m_wavelengthTo != value)
                {
                    m_wavelengthTo = value;
                    OnPropertyChanged("WavelengthTo");
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether WavelengthTo is specified.
        /// </summary>
        /// <value><c>true</c> if wavelength to is specified; otherwise, <c>false</c>.</value>
        public bool WavelengthToSpecified
        {
            // This uses the same rule as WavelengthFromSpecified: false only when Mode is None.
            get { return Mode != SpectraAcquisitionModeEnum.None; }
        }

        /// <summary>
        /// Wavelength step value in spectral acquisition mode.
        /// </summary>
        /// <value>The wavelength step.</value>
        public double WavelengthStep
        {
            get { return m_wavelengthStep; }
            set
            {
                if (m_wavelengthStep != value)
                {
                    m_wavelengthStep = value;
                    OnPropertyChanged("WavelengthStep");
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether WavelengthStep is specified.
        /// </summary>
        /// <value><c>true</c> if wavelength step is specified; otherwise, <c>false</c>.</value>
        public bool WavelengthStepSpecified
        {
            // This uses the same rule as WavelengthFromSpecified: false only when Mode is None.
            get { return Mode != SpectraAcquisitionModeEnum.None; }
        }

        /// <summary>
        /// Threshold value in Above Threshold mode.
        /// </summary>
        /// <value>The threshold.</value>
        public double Threshold
        {
            get { return m_threshold; }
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
        /// Gets a value indicating whether Threshold is specified.
        /// </summary>
        /// <value><c>true</c> if threshold is specified; otherwise, <c>false</c>.</value>
        public bool ThresholdSpecified
        {
            // A threshold applies only in modes that filter the data, so it is unspecified both
            // when Mode is None and when Mode is All.
            get { return Mode != SpectraAcquisitionModeEnum.None && Mode != SpectraAcquisitionModeEnum.All; }
        }


        // unit properties

        private string m_wavelengthFromUnit;
        /// <summary>
        /// Gets or sets the unit of the WavelengthFrom property.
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

        private string m_wavelengthFromFormatString;
        /// <summary>
        /// Gets or sets the format string to apply to the WavelengthFrom property.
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

        private string m_wavelengthFromInputMask;
        /// <summary>
        /// Gets or sets the input mask to apply to the WavelengthFrom property.
        /// </summary>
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


        private string m_wavelengthToUnit;
        /// <summary>
        /// Gets or sets the unit of the WavelengthTo property.
        /// </summary>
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

        private string m_wavelengthToFormatString;
        /// <summary>
        /// Gets or sets the format string to apply to the WavelengthTo property.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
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

        private string m_wavelengthToInputMask;
        /// <summary>
        /// Gets or sets the input mask to apply to the WavelengthTo property.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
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


        private string m_wavelengthStepUnit;
        /// <summary>
        /// Gets or sets the unit of the WavelengthStep property.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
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

        private string m_wavelengthStepFormatString;
        /// <summary>
        /// Gets or sets the format string to apply to the WavelengthStep property.
        /// </summary>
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

        private string m_wavelengthStepInputMask;
        /// <summary>
        /// Gets or sets the input mask to apply to the WavelengthStep property.
        /// </summary>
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


        private string m_thresholdUnit;
        /// <summary>
        /// Gets or sets the unit of the Threshold property.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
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

        private string m_thresholdFormatString;
        /// <summary>
        /// Gets or sets the format string to apply to the Threshold property.
        /// </summary>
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

        private string m_thresholdInputMask;
        /// <summary>
        /// Gets or sets the input mask to apply to the Threshold property.
        /// </summary>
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
        /// Notify the property change event notifying that some property has changed.
        /// </summary>
        /// <param name="propertyName">Name of the property that has been changed.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            // The base notification is raised first, so listeners see the Mode change before the
            // derived Specified changes.
            base.OnPropertyChanged(propertyName);

            // Override the default mechanism, because the "Specified" property depends not only on the
            // their constant property, rather on the corresponding attribute. Fake the property changed event in this case.
            if (propertyName == "Mode")
            {
                // The Specified properties are computed from Mode and have no setters, so nothing
                // else raises their change events. These recursive calls end because none of these
                // names is "Mode".
                OnPropertyChanged("WavelengthFromSpecified");
                OnPropertyChanged("WavelengthToSpecified");
                OnPropertyChanged("WavelengthStepSpecified");
                OnPropertyChanged("ThresholdSpecified");
            }
        }

        #region serialization

        /// <summary>
        /// Create a new serializer object
        /// </summary>
        /// <returns>the new serializer object</returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.FldSpectraType();
        }

        /// <summary>
        /// This method copies all data members from the given object according to the type of the given object.
        /// </summary>
        /// <param name="src">The source object</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The source must be an FldSpectraType. Any other type throws InvalidCastException
            // after the base copy has already run.
            FldSpectraType o = (FldSpectraType)src;

            // Mode is assigned first, so the Specified notifications fire while the wavelength and
            // threshold values are still those of this object, not the source.
            Mode = o.Mode;
            WavelengthFrom = o.WavelengthFrom;
            WavelengthTo = o.WavelengthTo;
            WavelengthStep = o.WavelengthStep;
            Threshold = o.Threshold;

            // The unit, format string and input mask are copied between business objects here.
            // They are never written to or read from the serializer object below.
            WavelengthFrom_Unit = o.WavelengthFrom_Unit;
            WavelengthFrom_FormatString = o.WavelengthFrom_FormatString;
            WavelengthFrom_InputMask = o.WavelengthFrom_InputMask;

            WavelengthTo_Unit = o.WavelengthTo_Unit;
            WavelengthTo_FormatString = o.WavelengthTo_FormatString;
            WavelengthTo_InputMask = o.WavelengthTo_InputMask;

            WavelengthStep_Unit = o.WavelengthStep_Unit;
            WavelengthStep_FormatString = o.WavelengthStep_FormatString;
            WavelengthStep_InputMask = o.WavelengthStep_InputMask;

            Threshold_Unit = o.Threshold_Unit;
            Threshold_FormatString = o.Threshold_FormatString;
            Threshold_InputMask = o.Threshold_InputMask;
        }

        /// <summary>
        /// Copy the data from the given serializer object
        /// </summary>
        /// <param name="serObj">the given serializer object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.FldSpectraType s = (Serializer.FldSpectraType)serObj;

            // The serialized mode is first mapped through Helper.MapSpectraAcquisitionMode and
            // then converted to the enum. This mirrors the mapping used in OnCopyToSerializer.
            Mode = FromSerEnum<SpectraAcquisitionModeEnum>(Helper.MapSpectraAcquisitionMode(s.Mode));
            // Each value goes through its setter, so a loaded value that differs from the current
            // one raises a change notification.
            WavelengthFrom = FromSerDouble(s.WavelengthFrom);
            WavelengthTo = FromSerDouble(s.WavelengthTo);
            WavelengthStep = FromSerDouble(s.WavelengthStep);
            Threshold = FromSerDouble(s.Threshold);
        }

        /// <summary>
        /// Copy my data to the serializer object
        /// </summary>
        /// <param name="serObj">the given serializer object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.FldSpectraType s = (Serializer.FldSpectraType)serObj;

            // Only the mode and the four numeric values are serialized. All four values are
            // written even when their Specified flag is false.
            s.Mode = Helper.MapSpectraAcquisitionMode(Mode);
            s.WavelengthFrom = WavelengthFrom;
            s.WavelengthTo = WavelengthTo;
            s.WavelengthStep = WavelengthStep;
            s.Threshold = Threshold;
        }
        #endregion
    }
}
