/*
 * Holds one timetable entry that changes the excitation spectra range: from, to and step
 * wavelengths as doubles, with a unit, format string and input mask string for each. Every setter
 * stores a value and raises OnPropertyChanged only when it differs from the current one.
 * OnCopyFrom carries all twelve values between instances, while OnCopyFromSerializer and
 * OnCopyToSerializer move only the three doubles to and from the serializer class of the same
 * name. GetParameter puts the three wavelengths and their units into a resource text. Each
 * override runs its base version before handling this class's fields.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Fld.Serializer;
using Agilent.LCDrivers.Fld.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// Each copy and serializer override below starts with the TimeTableEntryBaseType version and
    /// then handles this entry's own fields.
    /// </summary>
    public sealed class ChangeExcitationSpectraVariables : TimeTableEntryBaseType, ITTChangeExcitationSpectraVariables
    {
        /// <summary>
        /// The three wavelength values are 0.0 until a setter, OnCopyFrom or a serializer load sets
        /// them.
        /// </summary>
        private double m_waveLengthFrom;
        private double m_waveLengthTo;
        private double m_waveLengthStep;
        /// <summary>
        /// These nine strings begin as null; OnCopyFrom copies them between instances, but the
        /// serializer methods never read or write them.
        /// </summary>
        private string m_waveLengthFromUnit;
        private string m_waveLengthFromFormatString;
        private string m_waveLengthFromInputMask;
        private string m_waveLengthToUnit;
        private string m_waveLengthToFormatString;
        private string m_waveLengthToInputMask;
        private string m_waveLengthStepUnit;
        private string m_waveLengthStepFormatString;
        private string m_waveLengthStepInputMask;

        /// <summary>
        /// constructor for clone
        /// </summary>
        /// <param name="root"></param>
        /// <param name="type"></param>
        public ChangeExcitationSpectraVariables(FldMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Initialize with lower/upper limit, full default data, default data
        /// </summary>
        /// <param name="root"></param>
        /// <param name="lower"></param>
        /// <param name="upper"></param>
        /// <param name="fullDefault"></param>
        /// <param name="defaultData"></param>
        public ChangeExcitationSpectraVariables(FldMethod root, ChangeExcitationSpectraVariables lower, ChangeExcitationSpectraVariables upper, ChangeExcitationSpectraVariables fullDefault, ChangeExcitationSpectraVariables defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        /// <summary>
        /// Gets or sets the double property WaveLengthFrom representing 
        /// the WaveLengthFrom for this instance of ChangeExcitationSpectraVariables
        /// </summary>
        public double WaveLengthFrom
        {
            get { return m_waveLengthFrom; }
            set
            {
                // Equal doubles raise no notification, but NaN is never equal to itself, so
                // assigning NaN raises OnPropertyChanged on every assignment.
                if (m_waveLengthFrom != value)
                {
                    m_waveLengthFrom = value;
                    OnPropertyChanged("WaveLengthFrom");
                }

            }
        }

        /// <summary>
        /// Gets or sets the double property WaveLengthTo representing 
        /// the WaveLengthTo for this instance of ChangeExcitationSpectraVariables
        /// </summary>
        public double WaveLengthTo
        {
            get { return m_waveLengthTo; }
            set
            {
                // Same guard as WaveLengthFrom: only a differing value is stored and announced as
                // "WaveLengthTo".
                if (m_waveLengthTo != value)
                {
                    m_waveLengthTo = value;
                    OnPropertyChanged("WaveLengthTo");
                }

            }
        }

        /// <summary>
        /// Gets or sets the double property WaveLengthStep representing 
        /// the WaveLengthStep for this instance of ChangeExcitationSpectraVariables
        /// </summary>
        public double WaveLengthStep
        {
            get { return m_waveLengthStep; }
            set
            {
                // Only change detection happens in this setter; any differing double is stored,
                // including zero or a negative step.
                if (m_waveLengthStep != value)
                {
                    m_waveLengthStep = value;
                    OnPropertyChanged("WaveLengthStep");
                }

            }
        }

        #region Implementation of WaveLengthFrom unit, format string and mask
        /// <summary>
        /// Gets/sets the units for WaveLengthFrom
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WaveLengthFrom_Unit
        {
            get { return m_waveLengthFromUnit; }
            set
            {
                // Strings compare by value here, so equal text or null to null raises nothing,
                // while null to an empty string is a change.
                if (m_waveLengthFromUnit != value)
                {
                    m_waveLengthFromUnit = value;
                    OnPropertyChanged("WaveLengthFrom_Unit");
                }
            }
        }

        /// <summary>
        /// Gets/sets the format string for WaveLengthFrom
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WaveLengthFrom_FormatString
        {
            get { return m_waveLengthFromFormatString; }
            set
            {
                // The name passed to OnPropertyChanged must match the property name, since
                // listeners of "WaveLengthFrom_FormatString" rely on it.
                if (m_waveLengthFromFormatString != value)
                {
                    m_waveLengthFromFormatString = value;
                    OnPropertyChanged("WaveLengthFrom_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets/sets the input mask for WaveLengthFrom
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WaveLengthFrom_InputMask
        {
            get { return m_waveLengthFromInputMask; }
            set
            {
                // The input mask, like the unit and format string, carries NoLimitCheck(true) and
                // IncludeIntoReport(false), which the three wavelength doubles do not.
                if (m_waveLengthFromInputMask != value)
                {
                    m_waveLengthFromInputMask = value;
                    OnPropertyChanged("WaveLengthFrom_InputMask");
                }
            }
        }
        #endregion

        #region Implementation of WaveLengthTo unit, format string and mask
        /// <summary>
        /// Gets/sets the units for WaveLengthTo
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WaveLengthTo_Unit
        {
            get { return m_waveLengthToUnit; }
            set
            {
                // Same value comparison as WaveLengthFrom_Unit; this unit feeds placeholder {4} in
                // GetParameter.
                if (m_waveLengthToUnit != value)
                {
                    m_waveLengthToUnit = value;
                    OnPropertyChanged("WaveLengthTo_Unit");
                }
            }
        }

        /// <summary>
        /// Gets/sets the format string for WaveLengthTo
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WaveLengthTo_FormatString
        {
            get { return m_waveLengthToFormatString; }
            set
            {
                if (m_waveLengthToFormatString != value)
                {
                    m_waveLengthToFormatString = value;
                    OnPropertyChanged("WaveLengthTo_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets/sets the input mask for WaveLengthTo
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WaveLengthTo_InputMask
        {
            get { return m_waveLengthToInputMask; }
            set
            {
                if (m_waveLengthToInputMask != value)
                {
                    m_waveLengthToInputMask = value;
                    OnPropertyChanged("WaveLengthTo_InputMask");
                }
            }
        }
        #endregion

        #region Implementation of WaveLengthStep unit, format string and mask
        /// <summary>
        /// Gets/sets the units for WaveLengthStep
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WaveLengthStep_Unit
        {
            get { return m_waveLengthStepUnit; }
            set
            {
                // The step unit feeds placeholder {5} in GetParameter, so a change here shows up
                // in the parameter text on the next call.
                if (m_waveLengthStepUnit != value)
                {
                    m_waveLengthStepUnit = value;
                    OnPropertyChanged("WaveLengthStep_Unit");
                }
            }
        }

        /// <summary>
        /// Gets/sets the format string for WaveLengthStep
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WaveLengthStep_FormatString
        {
            get { return m_waveLengthStepFormatString; }
            set
            {
                if (m_waveLengthStepFormatString != value)
                {
                    m_waveLengthStepFormatString = value;
                    OnPropertyChanged("WaveLengthStep_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets/sets the input mask for WaveLengthStep
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string WaveLengthStep_InputMask
        {
            get { return m_waveLengthStepInputMask; }
            set
            {
                if (m_waveLengthStepInputMask != value)
                {
                    m_waveLengthStepInputMask = value;
                    OnPropertyChanged("WaveLengthStep_InputMask");
                }
            }
        }
        #endregion

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Fld.Serializer.ChangeExcitationSpectraVariables();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // A src of any other runtime type makes this cast throw InvalidCastException, after
            // the base copy has already run.
            ChangeExcitationSpectraVariables s = (ChangeExcitationSpectraVariables)src;
            // Every value goes through its setter, so only properties that differ from this
            // instance raise notification, one event per changed property.
            this.WaveLengthFrom = s.WaveLengthFrom;
            this.WaveLengthTo = s.WaveLengthTo;
            this.WaveLengthStep = s.WaveLengthStep;
            // The display strings are copied as well, unlike in the serializer paths, so a copied
            // entry keeps the source's units, format strings and masks.
            this.WaveLengthFrom_Unit = s.WaveLengthFrom_Unit;
            this.WaveLengthFrom_FormatString = s.WaveLengthFrom_FormatString;
            this.WaveLengthFrom_InputMask = s.WaveLengthFrom_InputMask;
            this.WaveLengthTo_Unit = s.WaveLengthTo_Unit;
            this.WaveLengthTo_FormatString = s.WaveLengthTo_FormatString;
            this.WaveLengthTo_InputMask = s.WaveLengthTo_InputMask;
            this.WaveLengthStep_Unit = s.WaveLengthStep_Unit;
            this.WaveLengthStep_FormatString = s.WaveLengthStep_FormatString;
            this.WaveLengthStep_InputMask = s.WaveLengthStep_InputMask;
        }

        protected override void OnCopyFromSerializer(Object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Fld.Serializer.ChangeExcitationSpectraVariables s = (Agilent.LCDrivers.Fld.Serializer.ChangeExcitationSpectraVariables)serObj;
            // Only the three doubles are loaded, each through BusinessObject.FromSerDouble; this
            // instance's unit, format string and mask strings stay unchanged.
            this.WaveLengthFrom = BusinessObject.FromSerDouble(s.WaveLengthFrom);
            this.WaveLengthTo = BusinessObject.FromSerDouble(s.WaveLengthTo);
            this.WaveLengthStep = BusinessObject.FromSerDouble(s.WaveLengthStep);
        }

        protected override void OnCopyToSerializer(Object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.Fld.Serializer.ChangeExcitationSpectraVariables s = (Agilent.LCDrivers.Fld.Serializer.ChangeExcitationSpectraVariables)serObj;
            // The doubles are written unchanged with no conversion helper, and none of the display
            // strings reach the serializer object.
            s.WaveLengthFrom = (this.WaveLengthFrom);
            s.WaveLengthTo = (this.WaveLengthTo);
            s.WaveLengthStep = (this.WaveLengthStep);
        }

        protected override string GetParameter()
        {
            // Arguments map to placeholders {0} to {5} in order: WaveLengthFrom, WaveLengthTo,
            // WaveLengthStep, then the From, To and Step units; for example 250, 300, 5 with each
            // unit "nm" gives {0}=250, {1}=300, {2}=5 and {3}, {4}, {5}="nm". A null unit becomes
            // an empty string, and the doubles are formatted with the current culture.
            return String.Format(FldMethodResources.TT_ChangeExcitationSpectraVariables_Parameter, WaveLengthFrom, WaveLengthTo, WaveLengthStep, WaveLengthFrom_Unit, WaveLengthTo_Unit, WaveLengthStep_Unit);
        }
    }

   
}
