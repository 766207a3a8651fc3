using System;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// Represents the prepare mode of the balance band
    /// </summary>
    public sealed class PrepareModeType : MethodPart, IPrepareMode
    {
        #region Member variables

        /// <summary>
        /// Business-layer enum; it is converted to the serializer enum only through MapBalanceMode.
        /// </summary>
        private BalanceModeEnum m_balanceMode;
        /// <summary>
        /// Headroom and both gains are plain integers with no range enforced in this class; limits
        /// come from the lower and upper instances passed to the second constructor.
        /// </summary>
        private Int32 m_headroom;
        private Int32 m_smpGain;
        private Int32 m_refGain;

        #endregion
        #region Create / Init / Destroy / Copy

        /// <summary>
        /// Initializes a new instance of the <see cref="PrepareModeType"/> class.
        /// </summary>
        /// <param name="root">The root method.</param>
        /// <param name="type">Type of the data.</param>
        public PrepareModeType(VwdMethod root, DataType type) : base(root, type)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PrepareModeType"/> class.
        /// </summary>
        /// <param name="root">The root method.</param>
        /// <param name="lower">The lower limit.</param>
        /// <param name="upper">The upper limit.</param>
        /// <param name="fullDefault">The full default value</param>
        /// <param name="defaultData">The default value</param>
        public PrepareModeType(VwdMethod root, PrepareModeType lower, PrepareModeType upper, PrepareModeType fullDefault,
                               PrepareModeType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }
        #endregion

        #region Accessors
        /// <summary>
        /// Only automatic and fixed gain are matched explicitly; Balance_NoGain and any unknown
        /// serializer value both load as Balance_NoGain.
        /// </summary>
        private static BalanceModeEnum MapBalanceMode(Serializer.BalanceModeEnum src)
        {
            switch (src)
            {
                case Serializer.BalanceModeEnum.Balance_AutomaticGain:
                    return BalanceModeEnum.Balance_AutomaticGain;
                case Serializer.BalanceModeEnum.Balance_FixedGain:
                    return BalanceModeEnum.Balance_FixedGain;
                default:
                    return BalanceModeEnum.Balance_NoGain;
            }
        }

        /// <summary>
        /// Reverse mapping; any business value other than automatic or fixed gain is saved as
        /// Balance_NoGain, so a member added to one enum alone would be silently saved as no gain.
        /// </summary>
        private static Serializer.BalanceModeEnum MapBalanceMode(BalanceModeEnum src)
        {
            switch (src)
            {
                case BalanceModeEnum.Balance_AutomaticGain:
                    return Serializer.BalanceModeEnum.Balance_AutomaticGain;
                case BalanceModeEnum.Balance_FixedGain:
                    return Serializer.BalanceModeEnum.Balance_FixedGain;
                default:
                    return Serializer.BalanceModeEnum.Balance_NoGain;
            }
        }

        /// <summary>
        /// Gets or sets the balance mode.
        /// </summary>
        /// <value>The balance mode.</value>
        public BalanceModeEnum BalanceMode 
        {
            get { return m_balanceMode; }
            set
            {
                // Notifies only on a real change, so copying an identical instance raises no
                // events.
                if (m_balanceMode != value)
                {
                    m_balanceMode = value;
                    OnPropertyChanged("BalanceMode");
                }
            }
        }

        /// <summary>
        /// Gets or sets the headroom.
        /// </summary>
        /// <value>The headroom.</value>
        public Int32 Headroom
        {
            get { return m_headroom; }
            set
            {
                if (m_headroom != value)
                {
                    m_headroom = value;
                    OnPropertyChanged("Headroom");
                }
            }
        }

        /// <summary>
        /// Gets or sets the SMP gain.
        /// </summary>
        /// <value>The SMP gain.</value>
        public Int32 SMPGain
        {
            get { return m_smpGain; }
            set
            {
                if (m_smpGain != value)
                {
                    m_smpGain = value;
                    OnPropertyChanged("SMPGain");
                }
            }
        }

        /// <summary>
        /// Gets or sets the ref gain.
        /// </summary>
        /// <value>The ref gain.</value>
        public Int32 RefGain
        {
            get { return m_refGain; }
            set
            {
                if (m_refGain != value)
                {
                    m_refGain = value;
                    OnPropertyChanged("RefGain");
                }
            }
        }

        /// <summary>
        /// Headroom unit
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Headroom_Unit
        {
            get { return m_headroomUnit; }
            set
            {
                if (m_headroomUnit != value)
                {
                    m_headroomUnit = value;
                    OnPropertyChanged("Headroom_Unit");
                }
            }
        }

        /// <summary>
        /// Headroom format string
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Headroom_FormatString
        {
            get { return m_headroomFormatString; }
            set
            {
                if (m_headroomFormatString != value)
                {
                    m_headroomFormatString = value;
                    OnPropertyChanged("Headroom_FormatString");
                }
            }
        }

        /// <summary>
        /// Headroom input mask
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Headroom_InputMask
        {
            get { return m_headroomInputMask; }
            set
            {
                if (m_headroomInputMask != value)
                {
                    m_headroomInputMask = value;
                    OnPropertyChanged("Headroom_InputMask");
                }
            }
        }

        /// <summary>
        /// SMP gain unit
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string SMPGain_Unit
        {
            get { return m_smpGainUnit; }
            set
            {
                if (m_smpGainUnit != value)
                {
                    m_smpGainUnit = value;
                    OnPropertyChanged("SMPGain_Unit");
                }
            }
        }

        /// <summary>
        /// SMP gain format string
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SMPGain_FormatString
        {
            get { return m_smpGainFormatString; }
            set
            {
                if (m_smpGainFormatString != value)
                {
                    m_smpGainFormatString = value;
                    OnPropertyChanged("SMPGain_FormatString");
                }
            }
        }

        /// <summary>
        /// SMP gain input mask
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SMPGain_InputMask
        {
            get { return m_smpGainInputMask; }
            set
            {
                if (m_smpGainInputMask != value)
                {
                    m_smpGainInputMask = value;
                    OnPropertyChanged("SMPGain_InputMask");
                }
            }
        }

        /// <summary>
        /// Ref gain unit
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string RefGain_Unit
        {
            get { return m_refGainUnit; }
            set
            {
                if (m_refGainUnit != value)
                {
                    m_refGainUnit = value;
                    OnPropertyChanged("RefGain_Unit");
                }
            }
        }

        /// <summary>
        /// Ref gain format string
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string RefGain_FormatString
        {
            get { return m_refGainFormatString; }
            set
            {
                if (m_refGainFormatString != value)
                {
                    m_refGainFormatString = value;
                    OnPropertyChanged("RefGain_FormatString");
                }
            }
        }

        /// <summary>
        /// Ref gain input mask
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string RefGain_InputMask
        {
            get { return m_refGainInputMask; }
            set
            {
                if (m_refGainInputMask != value)
                {
                    m_refGainInputMask = value;
                    OnPropertyChanged("RefGain_InputMask");
                }
            }
        }

        /// <summary>
        /// Display metadata for Headroom, SMPGain and RefGain; never serialized, only carried by
        /// OnCopyFrom.
        /// </summary>
        string m_headroomUnit;
        string m_headroomFormatString;
        string m_headroomInputMask;
        string m_smpGainUnit;
        string m_smpGainFormatString;
        string m_smpGainInputMask;
        string m_refGainUnit;
        string m_refGainFormatString;
        string m_refGainInputMask;
        #endregion

        #region Methods
        /// <summary>
        /// Creates a serializer object for the Method part.
        /// </summary>
        /// <returns>Serializer object.</returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.PrepareModeType();
        }

        /// <summary>
        /// Copy all data from source to this object. 
        /// </summary>
        /// <param name="src">Object that should be copied.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Base state is copied before the derived fields so that inherited data is current
            // when these setters notify.
            base.OnCopyFrom(src);

            // Throws InvalidCastException if the source is not a PrepareModeType.
            PrepareModeType srcData = (PrepareModeType)src;
            
            // BalanceMode is copied first, so a listener reacting to the mode change still sees
            // the old headroom and gain values at that moment.
            BalanceMode = srcData.BalanceMode;
            Headroom = srcData.Headroom;
            SMPGain = srcData.SMPGain;
            RefGain = srcData.RefGain;
            Headroom_Unit = srcData.Headroom_Unit;
            Headroom_FormatString = srcData.Headroom_FormatString;
            Headroom_InputMask = srcData.Headroom_InputMask;
            SMPGain_Unit = srcData.SMPGain_Unit;
            SMPGain_FormatString = srcData.SMPGain_FormatString;
            SMPGain_InputMask = srcData.SMPGain_InputMask;
            RefGain_Unit = srcData.RefGain_Unit;
            RefGain_FormatString = srcData.RefGain_FormatString;
            RefGain_InputMask = srcData.RefGain_InputMask;
        }

        /// <summary>
        /// Copy all data for serialization from serializer object to this object.
        /// </summary>
        /// <param name="serObj">Serializer object.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.PrepareModeType src = (Serializer.PrepareModeType)serObj;
            

            // An unrecognised serialized balance mode becomes Balance_NoGain rather than raising
            // an error.
            BalanceMode = MapBalanceMode(FromSerEnum<Serializer.BalanceModeEnum>(src.BalanceMode));
            // Gains and headroom are restored without validation against the limit instances.
            Headroom = FromSerInt(src.Headroom);
            SMPGain = FromSerInt(src.SMPGain);
            RefGain = FromSerInt(src.RefGain);
        }

        /// <summary>Copy all data needed for serialization from this object to the serializer object.</summary>
        /// <param name="serObj">Serializer object.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.PrepareModeType dst = (Serializer.PrepareModeType)serObj;

            // Mapped by name, so reordering either enum does not change what is saved.
            dst.BalanceMode = MapBalanceMode(BalanceMode);
            dst.Headroom = Headroom;
            dst.SMPGain = SMPGain;
            dst.RefGain = RefGain;
        }

        #endregion
    }
}
