namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using System;
    using System.ComponentModel;
    using Agilent.DriverBase.DriverLibrary;
    using Agilent.DriverBase.DriverBaseBO;
    using DefaultValueAttribute = System.ComponentModel.DefaultValueAttribute;



    /// <summary>
    ///  holds the status of a signsal.
    ///  This class provides the methods to access the formating string and the unit
    ///  for the values it holds (see Wavelength_Unit, Wavelenth_FormatString,
    ///  Wavelength_InputMask, Bandwidth_Unit etc.
    /// <para>
    /// req_DADDD_SignalStatus
    /// </para>
    /// </summary>
    public sealed partial class SignalStatusType : StatusPart, ISignalStatus
    {
        /// <summary>
        /// Convert a serializer ChannelEnum value into the BO ChannelEnum equivalent
        /// </summary>
        private static ChannelEnum MapChannel(Agilent.LCDrivers.Dad.Serializer.ChannelEnum src)
        {
            // Each serializer channel maps one to one onto the channel of the same letter, so both
            // enums must keep the same eight members; a member added on one side only falls to the
            // default branch.
            switch (src)
            {
                case Agilent.LCDrivers.Dad.Serializer.ChannelEnum.ChannelA:
                    return ChannelEnum.ChannelA;
                case Agilent.LCDrivers.Dad.Serializer.ChannelEnum.ChannelB:
                    return ChannelEnum.ChannelB;
                case Agilent.LCDrivers.Dad.Serializer.ChannelEnum.ChannelC:
                    return ChannelEnum.ChannelC;
                case Agilent.LCDrivers.Dad.Serializer.ChannelEnum.ChannelD:
                    return ChannelEnum.ChannelD;
                case Agilent.LCDrivers.Dad.Serializer.ChannelEnum.ChannelE:
                    return ChannelEnum.ChannelE;
                case Agilent.LCDrivers.Dad.Serializer.ChannelEnum.ChannelF:
                    return ChannelEnum.ChannelF;
                case Agilent.LCDrivers.Dad.Serializer.ChannelEnum.ChannelG:
                    return ChannelEnum.ChannelG;
                case Agilent.LCDrivers.Dad.Serializer.ChannelEnum.ChannelH:
                    return ChannelEnum.ChannelH;
                // Any value outside ChannelA to ChannelH, such as an undefined integer cast to the
                // enum, throws instead of being mapped to a guessed channel.
                default:
                    throw new Exception("Invalid channel enum");
            }
        }

        /// <summary>
        /// Convert a BO ChannelEnum value into the serializer ChannelEnum equivalent
        /// </summary>
        private static Agilent.LCDrivers.Dad.Serializer.ChannelEnum MapChannel(ChannelEnum src)
        {
            // Inverse of the mapping above; keep the two switches in step so a round trip returns
            // the channel it started with.
            switch (src)
            {
                case ChannelEnum.ChannelA:
                    return Agilent.LCDrivers.Dad.Serializer.ChannelEnum.ChannelA;
                case ChannelEnum.ChannelB:
                    return Agilent.LCDrivers.Dad.Serializer.ChannelEnum.ChannelB;
                case ChannelEnum.ChannelC:
                    return Agilent.LCDrivers.Dad.Serializer.ChannelEnum.ChannelC;
                case ChannelEnum.ChannelD:
                    return Agilent.LCDrivers.Dad.Serializer.ChannelEnum.ChannelD;
                case ChannelEnum.ChannelE:
                    return Agilent.LCDrivers.Dad.Serializer.ChannelEnum.ChannelE;
                case ChannelEnum.ChannelF:
                    return Agilent.LCDrivers.Dad.Serializer.ChannelEnum.ChannelF;
                case ChannelEnum.ChannelG:
                    return Agilent.LCDrivers.Dad.Serializer.ChannelEnum.ChannelG;
                case ChannelEnum.ChannelH:
                    return Agilent.LCDrivers.Dad.Serializer.ChannelEnum.ChannelH;
                default:
                    throw new Exception("Invalid channel enum");
            }
        }

        /// <summary>
        /// Return the signal name for the specified 'ChannelEnum'
        /// </summary>
        public static string GetSignalShortName(ChannelEnum channel)
        {
            // The short name is read from the resources, so it follows the current UI culture
            // rather than the enum member name.
            switch (channel)
            {
                case ChannelEnum.ChannelA:
                    return Resources.DadStatusResources.STR_SignalAShort;

                case ChannelEnum.ChannelB:
                    return Resources.DadStatusResources.STR_SignalBShort;

                case ChannelEnum.ChannelC:
                    return Resources.DadStatusResources.STR_SignalCShort;

                case ChannelEnum.ChannelD:
                    return Resources.DadStatusResources.STR_SignalDShort;

                case ChannelEnum.ChannelE:
                    return Resources.DadStatusResources.STR_SignalEShort;

                case ChannelEnum.ChannelF:
                    return Resources.DadStatusResources.STR_SignalFShort;

                case ChannelEnum.ChannelG:
                    return Resources.DadStatusResources.STR_SignalGShort;

                case ChannelEnum.ChannelH:
                    return Resources.DadStatusResources.STR_SignalHShort;

                // An undefined channel value throws here too, so callers must pass one of the
                // eight defined channels.
                default:
                    throw new Exception("Invalid channel enum");
            }
        }


        #region Member Fields
        /// <summary>
        /// Each measured double below has a matching Unit, FormatString and InputMask string; those
        /// strings carry display metadata only and are never sent to the serializer object.
        /// </summary>
        private ChannelEnum channelField;
        private double wavelengthField;
        private double bandwidthField;
        private double refWavelengthField;
        private double refBandwidthField;
        private double mAUField;
        private bool isSignalUsedField;
        private string wavelength_UnitField;
        private string wavelength_FormatStringField;
        private string wavelength_InputMaskField;
        private string bandwidth_UnitField;
        private string bandwidth_FormatStringField;
        private string bandwidth_InputMaskField;
        private string refWavelength_UnitField;
        private string refWavelength_FormatStringField;
        private string refWavelength_InputMaskField;
        private string refBandwidth_UnitField;
        private string refBandwidth_FormatStringField;
        private string refBandwidth_InputMaskField;
        private string mAU_UnitField;
        private string mAU_FormatStringField;
        private string mAU_InputMaskField;
        #endregion Member Fields

        #region Constructors
        /// <summary>
        /// SignalStatusType constructor without default
        /// </summary>
        public SignalStatusType(DadStatus root)
            : base(root)
        {
        }

        /// <summary>
        /// SignalStatusType constructor with default
        /// </summary>
        public SignalStatusType(DadStatus root, SignalStatusType defaultData)
            : base(root, defaultData)
        {
        }
        #endregion Constructors

        #region Properties

        /// <summary>
        /// property Channel
        /// </summary>
        public ChannelEnum Channel
        {
            get { return channelField; }
            set
            {
                // The event is raised only on a real change, so copying identical values in raises
                // no PropertyChanged and listeners see no spurious updates.
                if (channelField != value)
                {
                    channelField = value;
                    this.OnPropertyChanged("Channel");
                }
            }
        }

        /// <summary>
        /// property Wavelength
        /// </summary>
        /// <remarks>
        /// communication between sequencer and DriverBaseServer works on a type double basis.
        /// the value is formated and unitized using the fromatString and the unit found in the
        /// properties named as e.g. Wavelength_FormatString and Wavelength_Unit
        /// </remarks>
        public double Wavelength
        {
            get { return wavelengthField; }
            set
            {
                // Plain double inequality: a NaN stored here is never equal to itself, so
                // assigning NaN again raises the event on every set.
                if (wavelengthField != value)
                {
                    wavelengthField = value;
                    this.OnPropertyChanged("Wavelength");
                }
            }
        }

        /// <summary>
        /// property Bandwidth
        /// </summary>
        /// <remarks>
        /// communication between sequencer and DriverBaseServer works on a type double basis.
        /// the value is formated and unitized using the fromatString and the unit found in the
        /// properties named as e.g. Bandwidth_FormatString and Bandwidth_Unit
        /// </remarks>
        public double Bandwidth
        {
            get { return bandwidthField; }
            set
            {
                if (bandwidthField != value)
                {
                    bandwidthField = value;
                    this.OnPropertyChanged("Bandwidth");
                }
            }
        }

        /// <summary>
        /// property RefWavelength
        /// </summary>
        /// <remarks>
        /// communication between sequencer and DriverBaseServer works on a type double basis.
        /// the value is formated and unitized using the fromatString and the unit found in the
        /// properties named as e.g. RefWavelength_FormatString and RefWavelength_Unit
        /// </remarks>
        public double RefWavelength
        {
            get { return refWavelengthField; }
            set
            {
                if (refWavelengthField != value)
                {
                    refWavelengthField = value;
                    this.OnPropertyChanged("RefWavelength");
                }
            }
        }

        /// <summary>
        /// property RefBandwidth
        /// </summary>
        /// <remarks>
        /// communication between sequencer and DriverBaseServer works on a type double basis.
        /// the value is formated and unitized using the fromatString and the unit found in the
        /// properties named as e.g. RefBandwidth_FormatString and RefBandwidth_Unit
        /// </remarks>
        public double RefBandwidth
        {
            get { return refBandwidthField; }
            set
            {
                if (refBandwidthField != value)
                {
                    refBandwidthField = value;
                    this.OnPropertyChanged("RefBandwidth");
                }
            }
        }

        /// <summary>
        /// property mAU
        /// </summary>
        /// <remarks>
        /// communication between sequencer and DriverBaseServer works on a type double basis.
        /// the value is formated and unitized using the fromatString and the unit found in the
        /// properties named as e.g. mAU_FormatString and mAU_Unit
        /// </remarks>
        public double mAU
        {
            get { return mAUField; }
            set
            {
                // The absorbance may change on every status update, so this guard is what keeps
                // unchanged readings from flooding bound views with events.
                if (mAUField != value)
                {
                    mAUField = value;
                    this.OnPropertyChanged("mAU");
                }
            }
        }

        /// <summary>
        ///  identifies whether the signal is used
        /// </summary>
        public bool IsSignalUsed
        {
            get { return isSignalUsedField; }
            set
            {
                if (isSignalUsedField != value)
                {
                    isSignalUsedField = value;
                    this.OnPropertyChanged("IsSignalUsed");
                }
            }
        }

        /// <summary>
        /// Return the unit for the 'Wavelength' property
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Wavelength_Unit
        {
            get { return wavelength_UnitField; }
            // The private setter means the unit can only be set from inside this class, in
            // practice through OnCopyFrom from another business object.
            private set
            {
                if (wavelength_UnitField != value)
                {
                    wavelength_UnitField = value;
                    this.OnPropertyChanged("Wavelength_Unit");
                }
            }
        }

        /// <summary>
        /// Return the format string for the 'Wavelength' property
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Wavelength_FormatString
        {
            get { return wavelength_FormatStringField; }
            private set
            {
                if (wavelength_FormatStringField != value)
                {
                    wavelength_FormatStringField = value;
                    this.OnPropertyChanged("Wavelength_FormatString");
                }
            }
        }

        /// <summary>
        /// Return the input mask for the 'Wavelength' property
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Wavelength_InputMask
        {
            get { return wavelength_InputMaskField; }
            private set
            {
                if (wavelength_InputMaskField != value)
                {
                    wavelength_InputMaskField = value;
                    this.OnPropertyChanged("Wavelength_InputMask");
                }
            }
        }

        /// <summary>
        /// Return the unit for the 'Bandwidth' property
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Bandwidth_Unit
        {
            get { return bandwidth_UnitField; }
            private set
            {
                if (bandwidth_UnitField != value)
                {
                    bandwidth_UnitField = value;
                    this.OnPropertyChanged("Bandwidth_Unit");
                }
            }
        }

        /// <summary>
        /// Return the format string for the 'Bandwidth' property
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Bandwidth_FormatString
        {
            get { return bandwidth_FormatStringField; }
            private set
            {
                if (bandwidth_FormatStringField != value)
                {
                    bandwidth_FormatStringField = value;
                    this.OnPropertyChanged("Bandwidth_FormatString");
                }
            }
        }

        /// <summary>
        /// Return the input mask for the 'Bandwidth' property
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Bandwidth_InputMask
        {
            get { return bandwidth_InputMaskField; }
            private set
            {
                if (bandwidth_InputMaskField != value)
                {
                    bandwidth_InputMaskField = value;
                    this.OnPropertyChanged("Bandwidth_InputMask");
                }
            }
        }

        /// <summary>
        /// Return the unit for the 'RefWavelength' property
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string RefWavelength_Unit
        {
            get { return refWavelength_UnitField; }
            private set
            {
                if (refWavelength_UnitField != value)
                {
                    refWavelength_UnitField = value;
                    this.OnPropertyChanged("RefWavelength_Unit");
                }
            }
        }

        /// <summary>
        /// Return the format string for the 'RefWavelength' property
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string RefWavelength_FormatString
        {
            get { return refWavelength_FormatStringField; }
            private set
            {
                if (refWavelength_FormatStringField != value)
                {
                    refWavelength_FormatStringField = value;
                    this.OnPropertyChanged("RefWavelength_FormatString");
                }
            }
        }

        /// <summary>
        /// Return the input mask for the 'RefWavelength' property
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string RefWavelength_InputMask
        {
            get { return refWavelength_InputMaskField; }
            private set
            {
                if (refWavelength_InputMaskField != value)
                {
                    refWavelength_InputMaskField = value;
                    this.OnPropertyChanged("RefWavelength_InputMask");
                }
            }
        }

        /// <summary>
        /// Return the unit for the 'RefBandwidth' property
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string RefBandwidth_Unit
        {
            get { return refBandwidth_UnitField; }
            private set
            {
                if (refBandwidth_UnitField != value)
                {
                    refBandwidth_UnitField = value;
                    this.OnPropertyChanged("RefBandwidth_Unit");
                }
            }
        }

        /// <summary>
        /// Return the format string for the 'RefBandwidth' property
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string RefBandwidth_FormatString
        {
            get { return refBandwidth_FormatStringField; }
            private set
            {
                if (refBandwidth_FormatStringField != value)
                {
                    refBandwidth_FormatStringField = value;
                    this.OnPropertyChanged("RefBandwidth_FormatString");
                }
            }
        }

        /// <summary>
        /// Return the input mask for the 'RefBandwidth' property
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string RefBandwidth_InputMask
        {
            get { return refBandwidth_InputMaskField; }
            private set
            {
                if (refBandwidth_InputMaskField != value)
                {
                    refBandwidth_InputMaskField = value;
                    this.OnPropertyChanged("RefBandwidth_InputMask");
                }
            }
        }

        /// <summary>
        /// Return the unit for the 'mAU' property
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string mAU_Unit
        {
            get { return mAU_UnitField; }
            private set
            {
                if (mAU_UnitField != value)
                {
                    mAU_UnitField = value;
                    this.OnPropertyChanged("mAU_Unit");
                }
            }
        }

        /// <summary>
        /// Return the format string for the 'mAU' property
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string mAU_FormatString
        {
            get { return mAU_FormatStringField; }
            private set
            {
                if (mAU_FormatStringField != value)
                {
                    mAU_FormatStringField = value;
                    this.OnPropertyChanged("mAU_FormatString");
                }
            }
        }

        /// <summary>
        /// Return the input mask for the 'mAU' property
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string mAU_InputMask
        {
            get { return mAU_InputMaskField; }
            private set
            {
                if (mAU_InputMaskField != value)
                {
                    mAU_InputMaskField = value;
                    this.OnPropertyChanged("mAU_InputMask");
                }
            }
        }

        #endregion Properties




        /// <summary>
        /// Create the serializer type object to communicate with the other apps
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Dad.Serializer.SignalStatusType();
        }

        #region Copy Operations
        /// <summary>
        /// Copy the content from another business object
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base class copies its own state first; the cast below throws
            // InvalidCastException if src is not a SignalStatusType.
            base.OnCopyFrom(src);

            SignalStatusType srcObj = (SignalStatusType)src;
            this.Channel = srcObj.Channel;
            this.Wavelength = srcObj.Wavelength;
            this.Bandwidth = srcObj.Bandwidth;
            this.RefWavelength = srcObj.RefWavelength;
            this.RefBandwidth = srcObj.RefBandwidth;
            this.mAU = srcObj.mAU;
            this.IsSignalUsed = srcObj.IsSignalUsed;
            this.Wavelength_Unit = srcObj.Wavelength_Unit;
            this.Wavelength_FormatString = srcObj.Wavelength_FormatString;
            this.Wavelength_InputMask = srcObj.Wavelength_InputMask;
            this.Bandwidth_Unit = srcObj.Bandwidth_Unit;
            this.Bandwidth_FormatString = srcObj.Bandwidth_FormatString;
            this.Bandwidth_InputMask = srcObj.Bandwidth_InputMask;
            this.RefWavelength_Unit = srcObj.RefWavelength_Unit;
            this.RefWavelength_FormatString = srcObj.RefWavelength_FormatString;
            this.RefWavelength_InputMask = srcObj.RefWavelength_InputMask;
            this.RefBandwidth_Unit = srcObj.RefBandwidth_Unit;
            this.RefBandwidth_FormatString = srcObj.RefBandwidth_FormatString;
            this.RefBandwidth_InputMask = srcObj.RefBandwidth_InputMask;
            this.mAU_Unit = srcObj.mAU_Unit;
            this.mAU_FormatString = srcObj.mAU_FormatString;
            this.mAU_InputMask = srcObj.mAU_InputMask;
        }

        /// <summary>
        /// Copy the content from the business object stored in the
        /// serializer object.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // The serializer carries no unit, format or mask strings, so after this copy those
            // properties keep their earlier values.
            base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.Dad.Serializer.SignalStatusType srcObj = (Agilent.LCDrivers.Dad.Serializer.SignalStatusType)serObj;
            // The serializer channel is first mapped to the business-object enum and then passed
            // through FromSerEnum; an unknown channel throws in MapChannel before any later field
            // is assigned.
            this.Channel = BusinessObject.FromSerEnum(MapChannel(srcObj.Channel));
            // Fields are assigned one at a time through the property setters, so listeners may see
            // a partly updated signal while this method is still running.
            this.Wavelength = BusinessObject.FromSerDouble(srcObj.Wavelength);
            this.Bandwidth = BusinessObject.FromSerDouble(srcObj.Bandwidth);
            this.RefWavelength = BusinessObject.FromSerDouble(srcObj.RefWavelength);
            this.RefBandwidth = BusinessObject.FromSerDouble(srcObj.RefBandwidth);
            this.mAU = BusinessObject.FromSerDouble(srcObj.mAU);
            this.IsSignalUsed = BusinessObject.FromSerBool(srcObj.IsSignalUsed);
        }

        /// <summary>
        /// Copy the content of this business object to the business object
        /// stored in the serializer object
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.Dad.Serializer.SignalStatusType dstObj = (Agilent.LCDrivers.Dad.Serializer.SignalStatusType)serObj;
            // Only the channel needs mapping; the doubles and the flag are written to the
            // serializer object as they are, with no To conversion.
            dstObj.Channel = MapChannel(this.Channel);
            dstObj.Wavelength = this.Wavelength;
            dstObj.Bandwidth = this.Bandwidth;
            dstObj.RefWavelength = this.RefWavelength;
            dstObj.RefBandwidth = this.RefBandwidth;
            dstObj.mAU = this.mAU;
            dstObj.IsSignalUsed = this.IsSignalUsed;
        }
        #endregion Copy Operations
    }
}
