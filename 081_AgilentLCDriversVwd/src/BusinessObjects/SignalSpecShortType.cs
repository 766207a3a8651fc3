using System;
using Agilent.DriverBase.DriverBaseBO;
using System.Diagnostics.CodeAnalysis;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Represents the signal specification of the VISIT recipe.
    /// </summary>
    public sealed class SignalSpecShortType : MethodPart, ISignalSpecShort
    {
        #region Member variables
        private Boolean m_useSignal;
        /// <summary>
        /// Kept as the business-layer enum; it is converted to and from the serializer enum only at
        /// the serialization boundary by MapSignalID.
        /// </summary>
        private SignalIDEnum m_id;
        private Double m_wavelength;
        #endregion

        #region Create / Init / Destroy / Copy

        /// <summary>
        /// Initializes a new instance of the <see cref="SignalSpecShortType"/> class.
        /// </summary>
        /// <param name="root">The root method.</param>
        /// <param name="type">Type of the data.</param>
        public SignalSpecShortType(VwdMethod root, DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SignalSpecShortType"/> class.
        /// </summary>
        /// <param name="root">The root method.</param>
        /// <param name="lower">The lower limit.</param>
        /// <param name="upper">The upper limit.</param>
        /// <param name="fullDefault">The full default value</param>
        /// <param name="defaultData">The default value</param>
        public SignalSpecShortType(VwdMethod root, SignalSpecShortType lower, SignalSpecShortType upper, SignalSpecShortType fullDefault, SignalSpecShortType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        #endregion

        #region Accessors

        /// <summary>
        /// Any serializer value not listed, including SigA itself and any value added later, falls
        /// through to SigA, so an unknown signal ID loads as SigA instead of throwing.
        /// </summary>
        private static SignalIDEnum MapSignalID(Serializer.SignalIDEnum src)
        {
            switch (src)
            {
                case Serializer.SignalIDEnum.SigB:
                    return SignalIDEnum.SigB;
                case Serializer.SignalIDEnum.SigC:
                    return SignalIDEnum.SigC;
                case Serializer.SignalIDEnum.SigD:
                    return SignalIDEnum.SigD;
                case Serializer.SignalIDEnum.SigE:
                    return SignalIDEnum.SigE;
                case Serializer.SignalIDEnum.SigF:
                    return SignalIDEnum.SigF;
                case Serializer.SignalIDEnum.SigG:
                    return SignalIDEnum.SigG;
                case Serializer.SignalIDEnum.SigH:
                    return SignalIDEnum.SigH;
                default:
                    return SignalIDEnum.SigA;
            }
        }

        /// <summary>
        /// Mirror of the mapping above; an unlisted business value is saved as SigA, so both enums
        /// must list the same members for an ID to survive a round trip.
        /// </summary>
        private static Serializer.SignalIDEnum MapSignalID(SignalIDEnum src)
        {
            switch (src)
            {
                case SignalIDEnum.SigB:
                    return Serializer.SignalIDEnum.SigB;
                case SignalIDEnum.SigC:
                    return Serializer.SignalIDEnum.SigC;
                case SignalIDEnum.SigD:
                    return Serializer.SignalIDEnum.SigD;
                case SignalIDEnum.SigE:
                    return Serializer.SignalIDEnum.SigE;
                case SignalIDEnum.SigF:
                    return Serializer.SignalIDEnum.SigF;
                case SignalIDEnum.SigG:
                    return Serializer.SignalIDEnum.SigG;
                case SignalIDEnum.SigH:
                    return Serializer.SignalIDEnum.SigH;
                default:
                    return Serializer.SignalIDEnum.SigA;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [use signal].
        /// </summary>
        /// <value><c>true</c> if [use signal]; otherwise, <c>false</c>.</value>
        public Boolean UseSignal 
        {
            get { return m_useSignal; }
            set
            {
                if (m_useSignal != value)
                {
                    m_useSignal = value;
                    OnPropertyChanged("UseSignal");
                }
            }
        }

        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        /// <value>The ID.</value>
        public SignalIDEnum ID
        {
            get { return m_id; }
            set
            {
                if (m_id != value)
                {
                    m_id = value;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the wavelength.
        /// </summary>
        /// <value>The wavelength.</value>
        public Double Wavelength
        {
            get { return m_wavelength; }
            set
            {
                // Exact floating-point comparison: a value that differs only in the last bit still
                // counts as a change and raises a notification.
                if (m_wavelength != value)
                {
                    m_wavelength = value;
                    OnPropertyChanged("Wavelength");
                }
            }
        }

        /// <summary>
        /// Wavelength unit
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Wavelength_Unit
        {
            get { return m_wavelengthUnit; }
            set
            {
                if (m_wavelengthUnit != value)
                {
                    m_wavelengthUnit = value;
                    OnPropertyChanged("Wavelength_Unit");
                }
            }
        }

        /// <summary>
        /// Wavelength format string
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Wavelength_FormatString
        {
            get { return m_wavelengthFormatString; }
            set
            {
                if (m_wavelengthFormatString != value)
                {
                    m_wavelengthFormatString = value;
                    OnPropertyChanged("Wavelength_FormatString");
                }
            }
        }

        /// <summary>
        /// Wavelength input mask
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Wavelength_InputMask
        {
            get { return m_wavelengthInputMask; }
            set
            {
                if (m_wavelengthInputMask != value)
                {
                    m_wavelengthInputMask = value;
                    OnPropertyChanged("Wavelength_InputMask");
                }
            }
        }

        string m_wavelengthUnit;
        string m_wavelengthFormatString;
        string m_wavelengthInputMask;
        #endregion

        #region Methods
        /// <summary>
        /// Creates a serializer object for the Method part.
        /// </summary>
        /// <returns>Serializer object.</returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.SignalSpecShortType();
        }

        /// <summary>
        /// Copy all data from source to this object. 
        /// </summary>
        /// <param name="src">Object that should be copied.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // Throws InvalidCastException if the source is not a SignalSpecShortType.
            SignalSpecShortType srcData = (SignalSpecShortType)src;

            UseSignal = srcData.UseSignal;
            ID = srcData.ID;
            Wavelength = srcData.Wavelength;
            // Display metadata is copied between instances but is not part of the serialized form.
            Wavelength_Unit = srcData.Wavelength_Unit;
            Wavelength_FormatString = srcData.Wavelength_FormatString;
            Wavelength_InputMask = srcData.Wavelength_InputMask;
        }

        /// <summary>
        /// Copy all data for serialization from serializer object to this object.
        /// </summary>
        /// <param name="serObj">Serializer object.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.SignalSpecShortType src = (Serializer.SignalSpecShortType)serObj;
            
            UseSignal = FromSerBool(src.UseSignal);
            // The raw serializer value is converted first and then mapped; an unrecognised ID
            // becomes SigA through the default branch of MapSignalID.
            ID = MapSignalID(FromSerEnum<Serializer.SignalIDEnum>(src.ID));
            Wavelength = FromSerDouble(src.Wavelength);
        }

        /// <summary>
        /// Copy all data needed for serialization from this object to the serializer object.
        /// </summary>
        /// <param name="serObj">Serializer object.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.SignalSpecShortType dst = (Serializer.SignalSpecShortType)serObj;
            
            dst.UseSignal = UseSignal;
            // Goes through the mapping, not a cast, so the two enums may differ in numeric values
            // as long as the member names match.
            dst.ID = MapSignalID(ID);
            dst.Wavelength = Wavelength;
        }
        #endregion
    }
}
