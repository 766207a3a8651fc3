/*
 * Holds the status of one signal: whether it is used, the excitation and emission wavelengths each
 * with a zero-order flag, and an LU value. Each of the three numbers also has unit, format string
 * and input mask texts. Every setter stores a value and raises OnPropertyChanged with the
 * property's name only when the new value differs from the old one. OnCopyFrom copies all fifteen
 * properties from another instance. The serializer pair, however, moves only the six data values,
 * so the nine display strings never pass through Serializer.FldSignalStatusType.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Fld.Serializer;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    public sealed class FldSignalStatusType : StatusPart, IFldSignalStatus
    {
        /// <summary>
        /// Backing fields for the six data values; these are the only ones the serializer methods
        /// read or write.
        /// </summary>
        bool isSignalUsedField;
        bool isExcitationZeroOrderField;
        double excitationWavelengthField;
        bool isEmissionZeroOrderField;
        double emissionWavelengthField;
        double luField;

        /// <summary>
        /// Backing fields for the nine display texts; they change only through their setters,
        /// including the calls made by OnCopyFrom.
        /// </summary>
        string excitationWavelength_UnitField;
        string excitationWavelength_FormatStringField;
        string excitationWavelength_InputMaskField;
        string emissionWavelength_UnitField;
        string emissionWavelength_FormatStringField;
        string emissionWavelength_InputMaskField;
        string lU_UnitField;
        string lU_FormatStringField;
        string lU_InputMaskField;
        
        public FldSignalStatusType(FldStatus root) : base(root) { }
        /// <summary>
        /// Hands the root and the default instance to the base constructor; this class stores
        /// neither itself.
        /// </summary>
        public FldSignalStatusType(FldStatus root, FldSignalStatusType defaultData) : base(root, defaultData) { }

        #region Property Definition

        public bool IsSignalUsed
        {
            get { return isSignalUsedField; }
            set
            {
                // A bool setter notifies only on an actual flip, so assigning true to a field that
                // is already true raises nothing.
                if (isSignalUsedField != value)
                {
                    isSignalUsedField = value;
                    OnPropertyChanged("IsSignalUsed");
                }
            }
        }

        public bool IsExcitationZeroOrder
        {
            get { return isExcitationZeroOrderField; }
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
            get { return excitationWavelengthField; }
            set
            {
                // The comparison uses exact double equality, so any difference, however small,
                // raises the notice; NaN never equals itself, so assigning NaN raises the notice
                // on every call.
                if (excitationWavelengthField != value)
                {
                    excitationWavelengthField = value;
                    OnPropertyChanged("ExcitationWavelength");
                }
            }
        }

        public bool IsEmissionZeroOrder
        {
            get { return isEmissionZeroOrderField; }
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
            get { return emissionWavelengthField; }
            set
            {
                // Works the same way as ExcitationWavelength, with the same exact comparison.
                if (emissionWavelengthField != value)
                {
                    emissionWavelengthField = value;
                    OnPropertyChanged("EmissionWavelength");
                }
            }
        }

        public double LU
        {
            get { return luField; }
            set
            {
                // LU uses the same exact double comparison as the two wavelengths.
                if (luField != value)
                {
                    luField = value;
                    OnPropertyChanged("LU");
                }
            }
        }

        /// <summary>
        /// The display texts carry attributes that mark them to skip limit checks and stay out of
        /// reports; every unit, format string and input mask property below has this pair, in
        /// either order.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string ExcitationWavelength_Unit
        {
            get { return excitationWavelength_UnitField; }
            set
            {
                if (excitationWavelength_UnitField != value)
                {
                    excitationWavelength_UnitField = value;
                    OnPropertyChanged("ExcitationWavelength_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string ExcitationWavelength_FormatString
        {
            get { return excitationWavelength_FormatStringField; }
            set
            {
                if (excitationWavelength_FormatStringField != value)
                {
                    excitationWavelength_FormatStringField = value;
                    OnPropertyChanged("ExcitationWavelength_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string ExcitationWavelength_InputMask
        {
            get { return excitationWavelength_InputMaskField; }
            set
            {
                if (excitationWavelength_InputMaskField != value)
                {
                    excitationWavelength_InputMaskField = value;
                    OnPropertyChanged("ExcitationWavelength_InputMask");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string EmissionWavelength_Unit
        {
            get { return emissionWavelength_UnitField; }
            set
            {
                if (emissionWavelength_UnitField != value)
                {
                    emissionWavelength_UnitField = value;
                    OnPropertyChanged("EmissionWavelength_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string EmissionWavelength_FormatString
        {
            get { return emissionWavelength_FormatStringField; }
            set
            {
                if (emissionWavelength_FormatStringField != value)
                {
                    emissionWavelength_FormatStringField = value;
                    OnPropertyChanged("EmissionWavelength_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string EmissionWavelength_InputMask
        {
            get { return emissionWavelength_InputMaskField; }
            set
            {
                if (emissionWavelength_InputMaskField != value)
                {
                    emissionWavelength_InputMaskField = value;
                    OnPropertyChanged("EmissionWavelength_InputMask");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string LU_Unit
        {
            get { return lU_UnitField; }
            set
            {
                if (lU_UnitField != value)
                {
                    lU_UnitField = value;
                    OnPropertyChanged("LU_Unit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string LU_FormatString
        {
            get { return lU_FormatStringField; }
            set
            {
                if (lU_FormatStringField != value)
                {
                    lU_FormatStringField = value;
                    OnPropertyChanged("LU_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string LU_InputMask
        {
            get { return lU_InputMaskField; }
            set
            {
                if (lU_InputMaskField != value)
                {
                    lU_InputMaskField = value;
                    OnPropertyChanged("LU_InputMask");
                }
            }
        }

        #endregion

        #region Serialization Support

        protected override object CreateSerializerObject()
        {
            // OnCopyFromSerializer and OnCopyToSerializer both cast to this exact type, so the
            // object created here must match those casts.
            return new Serializer.FldSignalStatusType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base copy runs before the cast, so a source of another type throws
            // InvalidCastException only after the base step has already taken effect.
            base.OnCopyFrom(src);

            FldSignalStatusType copy = (FldSignalStatusType)src;
            // Each assignment goes through its setter, so every value that differs raises its own
            // change notice in the order listed here, with emission values before excitation
            // values.
            EmissionWavelength = copy.EmissionWavelength;
            ExcitationWavelength = copy.ExcitationWavelength;
            IsEmissionZeroOrder = copy.IsEmissionZeroOrder;
            IsExcitationZeroOrder = copy.IsExcitationZeroOrder;
            IsSignalUsed = copy.IsSignalUsed;
            LU = copy.LU;
            // The display strings are copied as well, which is the only bulk path that carries
            // them.
            EmissionWavelength_FormatString = copy.EmissionWavelength_FormatString;
            EmissionWavelength_InputMask = copy.EmissionWavelength_InputMask;
            EmissionWavelength_Unit = copy.EmissionWavelength_Unit;
            ExcitationWavelength_FormatString = copy.ExcitationWavelength_FormatString;
            ExcitationWavelength_InputMask = copy.ExcitationWavelength_InputMask;
            ExcitationWavelength_Unit = copy.ExcitationWavelength_Unit;
            LU_FormatString = copy.LU_FormatString;
            LU_InputMask = copy.LU_InputMask;
            LU_Unit = copy.LU_Unit;
        }

        protected override void OnCopyFromSerializer(object src)
        {
            base.OnCopyFromSerializer(src);
            Serializer.FldSignalStatusType serObj = (Serializer.FldSignalStatusType)src;

            // FromSerDouble and FromSerBool convert the serializer fields; the nine display
            // strings are not touched, so they keep their earlier values after a load.
            EmissionWavelength = BusinessObject.FromSerDouble(serObj.EmissionWavelength);
            ExcitationWavelength = BusinessObject.FromSerDouble(serObj.ExcitationWavelength);
            IsEmissionZeroOrder = BusinessObject.FromSerBool(serObj.IsEmissionZeroOrder);
            IsExcitationZeroOrder = BusinessObject.FromSerBool(serObj.IsExcitationZeroOrder);
            IsSignalUsed = BusinessObject.FromSerBool(serObj.IsSignalUsed);
            LU = BusinessObject.FromSerDouble(serObj.LU);
        }

        protected override void OnCopyToSerializer(object target)
        {
            base.OnCopyToSerializer(target);
            Serializer.FldSignalStatusType serObj = (Serializer.FldSignalStatusType)target;

            // The six data values are written as they are, and the serializer object receives no
            // unit, format or mask text.
            serObj.EmissionWavelength = EmissionWavelength;
            serObj.ExcitationWavelength = ExcitationWavelength;
            serObj.IsEmissionZeroOrder = IsEmissionZeroOrder;
            serObj.IsExcitationZeroOrder = IsExcitationZeroOrder;
            serObj.IsSignalUsed = IsSignalUsed;
            serObj.LU = LU;
        }

        #endregion
    }
}
