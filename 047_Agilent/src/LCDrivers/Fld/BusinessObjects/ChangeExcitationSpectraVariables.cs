/*
 * Holds one time-table entry for excitation spectra: a wavelength range of from, to and step
 * doubles, each with its own unit, format string and input mask string. Each setter stores the
 * value and calls OnPropertyChanged with the property's name only when the new value differs from
 * the stored one. OnCopyFrom transfers all twelve values from another instance. The serializer
 * pair OnCopyToSerializer and OnCopyFromSerializer exchanges only the three doubles with the
 * object made by CreateSerializerObject, so the strings stay out of that path. GetParameter turns
 * the three numbers and three units into text through a resource format.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    /// <summary>
    /// Being sealed, this type can be matched by the exact casts in OnCopyFrom and the serializer
    /// methods without meeting a derived class.
    /// </summary>
    public sealed class ChangeExcitationSpectraVariables : TimeTableEntryBaseType, ITTChangeExcitationSpectraVariables
    {
        /// <summary>
        /// These doubles start at 0.0, and nothing in this class keeps from below to or makes step
        /// positive.
        /// </summary>
        private double m_waveLengthFrom;
        private double m_waveLengthTo;
        private double m_waveLengthStep;

        /// <summary>
        /// The from group's strings are null until assigned and move between instances only through
        /// OnCopyFrom.
        /// </summary>
        private string m_waveLengthFromUnit;
        private string m_waveLengthFromFormatString;
        private string m_waveLengthFromInputMask;

        /// <summary>
        /// The to group's strings behave the same way as the from group's.
        /// </summary>
        private string m_waveLengthToUnit;
        private string m_waveLengthToFormatString;
        private string m_waveLengthToInputMask;

        /// <summary>
        /// The step group's strings; GetParameter reads the unit of this group but not its format
        /// or mask.
        /// </summary>
        private string m_waveLengthStepUnit;
        private string m_waveLengthStepFormatString;
        private string m_waveLengthStepInputMask;

        ////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Instantiates a ChangeExcitationSpectraVariables instance.
        /// </summary>
        /// <param name="root">The root of the method </param>
        /// <param name="type"> The type </param>
        public ChangeExcitationSpectraVariables(FldMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Instantiates a ChangeExcitationSpectraVariables instance
        /// with the given lower, upper, full default and default objects.
        /// </summary>
        /// <param name="root"></param> The root of the method
        /// <param name="lower"></param> The lower limit
        /// <param name="upper"></param> The upper limit
        /// <param name="fullDefault"></param> The full default
        /// <param name="defaultData"></param> the default values
        public ChangeExcitationSpectraVariables(FldMethod root, ChangeExcitationSpectraVariables lower,
                                                ChangeExcitationSpectraVariables upper, ChangeExcitationSpectraVariables fullDefault,
                                                ChangeExcitationSpectraVariables defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        /// <summary>
        /// Reassigning an equal number is silent, while NaN never equals itself, so every NaN
        /// assignment raises the event.
        /// </summary>
        public double WaveLengthFrom
        {
            get { return m_waveLengthFrom; }
            set
            {
                // The equality guard stops a copy of identical data from producing change events.
                if (m_waveLengthFrom != value)
                {
                    m_waveLengthFrom = value;
                    // Notify about the changes
                    OnPropertyChanged("WaveLengthFrom");
                }
            }
        }

        /// <summary>
        /// The upper wavelength, supplied to GetParameter as argument 1.
        /// </summary>
        public double WaveLengthTo
        {
            get { return m_waveLengthTo; }
            set
            {
                if (m_waveLengthTo != value)
                {
                    m_waveLengthTo = value;
                    // Notify about the changes
                    OnPropertyChanged("WaveLengthTo");
                }
            }
        }

        /// <summary>
        /// The step between wavelengths, supplied to GetParameter as argument 2.
        /// </summary>
        public double WaveLengthStep
        {
            get { return m_waveLengthStep; }
            set
            {
                if (m_waveLengthStep != value)
                {
                    m_waveLengthStep = value;
                    // Notify about the changes
                    OnPropertyChanged("WaveLengthStep");
                }
            }
        }

        #region "Ignored parameters for Repx Serialization"

        /// <summary>
        /// The from value's unit, supplied to GetParameter as argument 3; neither serializer method
        /// reads or writes it.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheckAttribute(true)]
        public string WaveLengthFrom_Unit
        {
            get { return m_waveLengthFromUnit; }
            set
            {
                // != on strings compares text, so going from null to an empty string counts as a
                // change, while an equal string from another instance does not.
                if (m_waveLengthFromUnit != value)
                {
                    m_waveLengthFromUnit = value;
                    // Notify about the changes
                    OnPropertyChanged("WaveLengthFrom_Unit");
                }
            }
        }

        /// <summary>
        /// Copied by OnCopyFrom with the unit and mask, but never sent to the serializer object,
        /// and GetParameter does not use it to format the number.
        /// </summary>
        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string WaveLengthFrom_FormatString
        {
            get { return m_waveLengthFromFormatString; }
            set
            {
                if (m_waveLengthFromFormatString != value)
                {
                    m_waveLengthFromFormatString = value;
                    // Notify about the changes
                    OnPropertyChanged("WaveLengthFrom_FormatString");
                }
            }
        }

        /// <summary>
        /// This mask moves only between business objects, like the format string.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheckAttribute(true)]
        public string WaveLengthFrom_InputMask
        {
            get { return m_waveLengthFromInputMask; }
            set
            {
                if (m_waveLengthFromInputMask != value)
                {
                    m_waveLengthFromInputMask = value;
                    // Notify about the changes
                    OnPropertyChanged("WaveLengthFrom_InputMask");
                }
            }
        }

        /// <summary>
        /// The to value's unit, supplied to GetParameter as argument 4.
        /// </summary>
        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string WaveLengthTo_Unit
        {
            get { return m_waveLengthToUnit; }
            set
            {
                if (m_waveLengthToUnit != value)
                {
                    m_waveLengthToUnit = value;
                    // Notify about the changes
                    OnPropertyChanged("WaveLengthTo_Unit");
                }
            }
        }

        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string WaveLengthTo_FormatString
        {
            get { return m_waveLengthToFormatString; }
            set
            {
                if (m_waveLengthToFormatString != value)
                {
                    m_waveLengthToFormatString = value;
                    // Notify about the changes
                    OnPropertyChanged("WaveLengthTo_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheckAttribute(true)]
        public string WaveLengthTo_InputMask
        {
            get { return m_waveLengthToInputMask; }
            set
            {
                if (m_waveLengthToInputMask != value)
                {
                    m_waveLengthToInputMask = value;
                    // Notify about the changes
                    OnPropertyChanged("WaveLengthTo_InputMask");
                }
            }
        }

        /// <summary>
        /// The step value's unit, supplied to GetParameter as argument 5.
        /// </summary>
        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string WaveLengthStep_Unit
        {
            get { return m_waveLengthStepUnit; }
            set
            {
                if (m_waveLengthStepUnit != value)
                {
                    m_waveLengthStepUnit = value;
                    // Notify about the changes
                    OnPropertyChanged("WaveLengthStep_Unit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheckAttribute(true)]
        public string WaveLengthStep_FormatString
        {
            get { return m_waveLengthStepFormatString; }
            set
            {
                if (m_waveLengthStepFormatString != value)
                {
                    m_waveLengthStepFormatString = value;
                    // Notify about the changes
                    OnPropertyChanged("WaveLengthStep_FormatString");
                }
            }
        }

        /// <summary>
        /// The last of the nine presentation strings, each marked with the same two attributes and
        /// using the same setter pattern.
        /// </summary>
        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string WaveLengthStep_InputMask
        {
            get { return m_waveLengthStepInputMask; }
            set
            {
                if (m_waveLengthStepInputMask != value)
                {
                    m_waveLengthStepInputMask = value;
                    // Notify about the changes
                    OnPropertyChanged("WaveLengthStep_InputMask");
                }
            }
        }

        #endregion


        /////////////////////////////////////////////////////////////////
        /// <summary>
        /// Creates a serializer object storaging this businessobject.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            // Both serializer methods cast to exactly this Serializer type, so this factory must
            // change with them.
            return new Serializer.ChangeExcitationSpectraVariables();
        }

        ////////////////////////////////////////////////////////////
        /// <summary>
        /// Copies the object passed in into this object
        /// </summary>
        /// <param name="src"> The object to be copied </param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base copy happens first, so it still runs for a mismatched source before the
            // cast below fails.
            base.OnCopyFrom(src);
            // Any source that is not a ChangeExcitationSpectraVariables throws
            // InvalidCastException at this cast.
            ChangeExcitationSpectraVariables obj = (ChangeExcitationSpectraVariables)src;

            // Copying through the setters makes every value that actually changes raise its own
            // notification.
            WaveLengthFrom = obj.WaveLengthFrom;
            WaveLengthTo = obj.WaveLengthTo;
            WaveLengthStep = obj.WaveLengthStep;

            // Only this copy path carries the units, formats and masks; the serializer round trip
            // leaves them behind.
            WaveLengthFrom_Unit = obj.WaveLengthFrom_Unit;
            WaveLengthFrom_FormatString = obj.WaveLengthFrom_FormatString;
            WaveLengthFrom_InputMask = obj.WaveLengthFrom_InputMask;

            WaveLengthTo_Unit = obj.WaveLengthTo_Unit;
            WaveLengthTo_FormatString = obj.WaveLengthTo_FormatString;
            WaveLengthTo_InputMask = obj.WaveLengthTo_InputMask;

            WaveLengthStep_Unit = obj.WaveLengthStep_Unit;
            WaveLengthStep_FormatString = obj.WaveLengthStep_FormatString;
            WaveLengthStep_InputMask = obj.WaveLengthStep_InputMask;
        }

        ////////////////////////////////////////////////////////////
        /// <summary>
        /// Copies the input serializer object into this object fields.
        /// </summary>
        /// <param name="serObj"> The serializer object passed in </param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // If serObj is not the type CreateSerializerObject creates, this cast throws
            // InvalidCastException.
            Serializer.ChangeExcitationSpectraVariables obj = (Serializer.ChangeExcitationSpectraVariables)serObj;

            // Each value goes through the base FromSerDouble before the setter, and the nine
            // strings in this object are left untouched.
            WaveLengthFrom = FromSerDouble(obj.WaveLengthFrom);
            WaveLengthTo = FromSerDouble(obj.WaveLengthTo);
            WaveLengthStep = FromSerDouble(obj.WaveLengthStep);
        }

        ////////////////////////////////////////////////////////////
        /// <summary>
        /// Copies this object's fields into the serializer object
        /// </summary>
        /// <param name="serObj"> The serializer object receiving the copy </param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            // The write path uses the same exact-type cast as the read path.
            Serializer.ChangeExcitationSpectraVariables obj = (Serializer.ChangeExcitationSpectraVariables)serObj;

            // Values are stored directly, with no helper on the way out; reading them back goes
            // through FromSerDouble.
            obj.WaveLengthFrom = WaveLengthFrom;
            obj.WaveLengthTo = WaveLengthTo;
            obj.WaveLengthStep = WaveLengthStep;
        }

        /// <summary>
        /// Produces the entry's parameter text. Arguments 0 to 2 are from, to and step, and 3 to 5
        /// are their units. With a format "{0}{3}-{1}{4} ({2}{5})", the values 220, 380, 2 and unit
        /// "nm" would give "220nm-380nm (2nm)".
        /// </summary>
        protected override string GetParameter()
        {
            // A null unit becomes empty text, the doubles follow the current culture, and a
            // resource placeholder above index 5 makes string.Format throw FormatException.
            return string.Format(Resources.FldMethodResources.TT_ChangeExcitationSpectraVariables_Parameter, WaveLengthFrom,
                              WaveLengthTo, WaveLengthStep, WaveLengthFrom_Unit, WaveLengthTo_Unit, WaveLengthStep_Unit);
        }
    }
}
