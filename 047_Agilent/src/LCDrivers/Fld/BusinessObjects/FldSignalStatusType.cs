/*
 * Holds the status of one signal: whether it is used, an excitation and an emission wavelength
 * each with a zero-order flag, and an LU value, plus unit, format-string and input-mask text for
 * the three numeric values. Every setter stores a value and raises PropertyChanged only when it
 * differs, so bulk copies notify just for fields that changed. OnCopyFrom moves all fifteen
 * properties from another instance, while the serializer hooks move only the six status values.
 * Each hook calls its base version first, so base-class state is handled before this type's
 * fields.
 */
using System.Xml.Serialization;
using Agilent.DriverBase.SharedObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Fld.BusinessObjects;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    public sealed class FldSignalStatusType : StatusPart, IFldSignalStatus
    {
        #region Fields

        /// <summary>
        /// Backing stores for the six status values, the only fields exchanged with the serializer
        /// object.
        /// </summary>
        private bool isSignalUsedField;
        private bool isExcitationZeroOrderField;
        private double excitationWavelengthField;
        private bool isEmissionZeroOrderField;
        private double emissionWavelengthField;
        private double luField;
        // Properties for unit, format string, and input mask
        private string excitationWavelength_UnitField;
        private string excitationWavelength_FormatStringField;
        private string excitationWavelength_InputMaskField;
        private string emissionWavelength_UnitField;
        private string emissionWavelength_FormatStringField;
        private string emissionWavelength_InputMaskField;
        /// <summary>
        /// Like the other text companions above, these are set only through their setters or
        /// OnCopyFrom, never from the serializer.
        /// </summary>
        private string lU_UnitField;
        private string lU_FormatStringField;
        private string lU_InputMaskField;

        #endregion Fields

        #region Initialisation

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="root">Reference to root instance</param>
        public FldSignalStatusType(FldStatus root)
            : base(root)
        {

        }

        /// <summary>
        /// Passes defaultData to the base; this constructor body reads nothing from it.
        /// </summary>
        public FldSignalStatusType(FldStatus root, FldSignalStatusType defaultData)
            : base(root, defaultData)
        {

        }
        #endregion Initialisation

        #region Properties

        public bool IsSignalUsed
        {
            get
            {
                return isSignalUsedField;
            }
            set
            {
                // Equal values return early, so setting the same flag again raises no
                // PropertyChanged; every setter below uses the same guard.
                if (isSignalUsedField != value)
                {
                    isSignalUsedField = value;
                    OnPropertyChanged("IsSignalUsed");
                }
            }
        }

        public bool IsExcitationZeroOrder
        {
            get
            {
                return isExcitationZeroOrderField;
            }
            set
            {
                if (isExcitationZeroOrderField != value)
                {
                    isExcitationZeroOrderField = value;
                    OnPropertyChanged("IsExcitationZeroOrder");
                }
            }
        }

        public double ExcitationWavelength
        {
            get
            {
                return excitationWavelengthField;
            }
            set
            {
                // Because the guard uses !=, assigning NaN always counts as a change (NaN never
                // equals itself) and raises ExcitationWavelength each time. Replacing 0.0 with
                // -0.0 compares equal and is ignored.
                if (excitationWavelengthField != value)
                {
                    excitationWavelengthField = value;
                    OnPropertyChanged("ExcitationWavelength");
                }
            }
        }

        public bool IsEmissionZeroOrder
        {
            get
            {
                return isEmissionZeroOrderField;
            }
            set
            {
                if (isEmissionZeroOrderField != value)
                {
                    isEmissionZeroOrderField = value;
                    OnPropertyChanged("IsEmissionZeroOrder");
                }
            }
        }

        public double EmissionWavelength
        {
            get
            {
                return emissionWavelengthField;
            }
            set
            {
                if (emissionWavelengthField != value)
                {
                    emissionWavelengthField = value;
                    OnPropertyChanged("EmissionWavelength");
                }
            }
        }

        public double LU
        {
            get
            {
                return luField;
            }
            set
            {
                // Same double guard as the wavelengths: NaN notifies on every assignment, while
                // -0.0 replacing 0.0 stores nothing.
                if (luField != value)
                {
                    luField = value;
                    OnPropertyChanged("LU");
                }
            }
        }

        /// <summary>
        /// Carries NoLimitCheck(true) and IncludeIntoReport(false), like the other eight text
        /// companions, while the six status values carry neither.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string ExcitationWavelength_Unit
        {
            get
            {
                return excitationWavelength_UnitField;
            }
            set
            {
                // String != compares content, so null and empty text are different values here,
                // and swapping one for the other raises a notification.
                if (excitationWavelength_UnitField != value)
                {
                    excitationWavelength_UnitField = value;
                    OnPropertyChanged("ExcitationWavelength_Unit");
                }
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string ExcitationWavelength_FormatString
        {
            get
            {
                return excitationWavelength_FormatStringField;
            }
            set
            {
                if (excitationWavelength_FormatStringField != value)
                {
                    excitationWavelength_FormatStringField = value;
                    OnPropertyChanged("ExcitationWavelength_FormatString");
                }
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string ExcitationWavelength_InputMask
        {
            get
            {
                return excitationWavelength_InputMaskField;
            }
            set
            {
                if (excitationWavelength_InputMaskField != value)
                {
                    excitationWavelength_InputMaskField = value;
                    OnPropertyChanged("ExcitationWavelength_InputMask");
                }
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string EmissionWavelength_Unit
        {
            get
            {
                return emissionWavelength_UnitField;
            }
            set
            {
                if (emissionWavelength_UnitField != value)
                {
                    emissionWavelength_UnitField = value;
                    OnPropertyChanged("EmissionWavelength_Unit");
                }
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string EmissionWavelength_FormatString
        {
            get
            {
                return emissionWavelength_FormatStringField;
            }
            set
            {
                if (emissionWavelength_FormatStringField != value)
                {
                    emissionWavelength_FormatStringField = value;
                    OnPropertyChanged("EmissionWavelength_FormatString");
                }
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string EmissionWavelength_InputMask
        {
            get
            {
                return emissionWavelength_InputMaskField;
            }
            set
            {
                if (emissionWavelength_InputMaskField != value)
                {
                    emissionWavelength_InputMaskField = value;
                    OnPropertyChanged("EmissionWavelength_InputMask");
                }
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string LU_Unit
        {
            get
            {
                return lU_UnitField;
            }
            set
            {
                if (lU_UnitField != value)
                {
                    lU_UnitField = value;
                    OnPropertyChanged("LU_Unit");
                }
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string LU_FormatString
        {
            get
            {
                return lU_FormatStringField;
            }
            set
            {
                if (lU_FormatStringField != value)
                {
                    lU_FormatStringField = value;
                    OnPropertyChanged("LU_FormatString");
                }
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string LU_InputMask
        {
            get
            {
                return lU_InputMaskField;
            }
            set
            {
                if (lU_InputMaskField != value)
                {
                    lU_InputMaskField = value;
                    OnPropertyChanged("LU_InputMask");
                }
            }
        }

        #endregion Properties

        #region Callback methods

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Fld.Serializer.FldSignalStatusType();
        }

        /// <summary>
        /// Copies the text companions as well, so an instance filled this way matches its source
        /// fully, unlike one loaded from the serializer.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // A source of another type makes this cast throw InvalidCastException, after the base
            // copy has already run.
            FldSignalStatusType data = (FldSignalStatusType)src;

            // Listeners receive PropertyChanged in this order, emission wavelength first, not in
            // declaration order, and only for values that differ from the source.
            this.EmissionWavelength = data.EmissionWavelength;
            this.ExcitationWavelength = data.ExcitationWavelength;
            this.IsEmissionZeroOrder = data.IsEmissionZeroOrder;
            this.IsExcitationZeroOrder = data.IsExcitationZeroOrder;
            this.IsSignalUsed = data.IsSignalUsed;
            this.LU = data.LU;
            // The nine text companions follow in groups of three: emission, then excitation, then
            // LU.
            this.EmissionWavelength_FormatString = data.EmissionWavelength_FormatString;
            this.EmissionWavelength_InputMask = data.EmissionWavelength_InputMask;
            this.EmissionWavelength_Unit = data.EmissionWavelength_Unit;
            this.ExcitationWavelength_FormatString = data.ExcitationWavelength_FormatString;
            this.ExcitationWavelength_InputMask = data.ExcitationWavelength_InputMask;
            this.ExcitationWavelength_Unit = data.ExcitationWavelength_Unit;
            this.LU_FormatString = data.LU_FormatString;
            this.LU_InputMask = data.LU_InputMask;
            this.LU_Unit = data.LU_Unit;
        }

        /// <summary>
        /// Reads the six status values through the base FromSer helpers. The nine text companions
        /// keep whatever they held before the call.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Fld.Serializer.FldSignalStatusType ser = (Agilent.LCDrivers.Fld.Serializer.FldSignalStatusType)serObj;

            // The wavelengths are read before the zero-order flags, so listeners see the
            // wavelength notifications first.
            this.EmissionWavelength = FromSerDouble(ser.EmissionWavelength);
            this.ExcitationWavelength = FromSerDouble(ser.ExcitationWavelength);
            this.IsEmissionZeroOrder = FromSerBool(ser.IsEmissionZeroOrder);
            this.IsExcitationZeroOrder = FromSerBool(ser.IsExcitationZeroOrder);
            this.IsSignalUsed = FromSerBool(ser.IsSignalUsed);
            this.LU = FromSerDouble(ser.LU);
        }

        /// <summary>
        /// Writes the six status values straight onto the serializer object with no conversion
        /// helper, matching the six read in OnCopyFromSerializer.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.Fld.Serializer.FldSignalStatusType ser = (Agilent.LCDrivers.Fld.Serializer.FldSignalStatusType)serObj;

            // Only these six values go to the serializer object; the unit, format-string and
            // input-mask text is not written here.
            ser.EmissionWavelength = this.EmissionWavelength;
            ser.ExcitationWavelength = this.ExcitationWavelength;
            ser.IsEmissionZeroOrder = this.IsEmissionZeroOrder;
            ser.IsExcitationZeroOrder = this.IsExcitationZeroOrder;
            ser.IsSignalUsed = this.IsSignalUsed;
            ser.LU = this.LU;
        }

        #endregion Callback methods
    }
}
