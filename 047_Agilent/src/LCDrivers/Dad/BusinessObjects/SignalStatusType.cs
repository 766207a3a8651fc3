/*
 * Holds the status of one detector signal channel as a bindable object: the channel, a wavelength
 * and bandwidth with a reference pair, the mAU value and a used flag. Each public setter stores a
 * new value and raises OnPropertyChanged only when it differs from the stored one, so copies and
 * serializer loads notify only on real changes. Values come in from a serializer object through
 * OnCopyFromSerializer and go back out through OnCopyToSerializer. The two MapChannel overloads
 * translate between the serializer's ChannelEnum and this namespace's ChannelEnum. The unit,
 * format-string and input-mask strings move only through OnCopyFrom, never through the serializer.
 */
#pragma warning disable 1591

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using System;
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Sealed, so no subclass can extend the copy and serializer overrides below; it derives from
    /// StatusPart and exposes its values through ISignalStatus.
    /// </summary>
    public sealed class SignalStatusType : StatusPart, ISignalStatus
    {
        /// <summary>
        /// Translates a channel read from the serializer into this namespace's ChannelEnum by
        /// matching member names, for OnCopyFromSerializer; for example
        /// Serializer.ChannelEnum.ChannelC returns ChannelEnum.ChannelC. The switch never relies on
        /// underlying numbers, so the two enums may number their members differently.
        /// </summary>
        private static ChannelEnum MapChannel(global::Agilent.LCDrivers.Dad.Serializer.ChannelEnum src)
        {
            switch (src)
            {
                case Serializer.ChannelEnum.ChannelA: return ChannelEnum.ChannelA;
                case Serializer.ChannelEnum.ChannelB: return ChannelEnum.ChannelB;
                case Serializer.ChannelEnum.ChannelC: return ChannelEnum.ChannelC;
                case Serializer.ChannelEnum.ChannelD: return ChannelEnum.ChannelD;
                case Serializer.ChannelEnum.ChannelE: return ChannelEnum.ChannelE;
                case Serializer.ChannelEnum.ChannelF: return ChannelEnum.ChannelF;
                case Serializer.ChannelEnum.ChannelG: return ChannelEnum.ChannelG;
                case Serializer.ChannelEnum.ChannelH: return ChannelEnum.ChannelH;
                // Any value outside the eight named members, such as an integer cast into the
                // enum, lands here and aborts the load with a plain Exception.
                default: throw new Exception("Invalid channel enum");
            }
        }

        /// <summary>
        /// The reverse overload, chosen by parameter type, is used by OnCopyToSerializer. Mapping
        /// ChannelEnum.ChannelH here and then back through the other overload yields ChannelH
        /// again, so both switches must list the same eight pairs.
        /// </summary>
        private static Serializer.ChannelEnum MapChannel(ChannelEnum src)
        {
            switch (src)
            {
                case ChannelEnum.ChannelA: return Serializer.ChannelEnum.ChannelA;
                case ChannelEnum.ChannelB: return Serializer.ChannelEnum.ChannelB;
                case ChannelEnum.ChannelC: return Serializer.ChannelEnum.ChannelC;
                case ChannelEnum.ChannelD: return Serializer.ChannelEnum.ChannelD;
                case ChannelEnum.ChannelE: return Serializer.ChannelEnum.ChannelE;
                case ChannelEnum.ChannelF: return Serializer.ChannelEnum.ChannelF;
                case ChannelEnum.ChannelG: return Serializer.ChannelEnum.ChannelG;
                case ChannelEnum.ChannelH: return Serializer.ChannelEnum.ChannelH;
                // As above, an unnamed value throws, so writing a serializer object fails outright
                // rather than emitting an unknown channel.
                default: throw new Exception("Invalid channel enum");
            }
        }


        /// <summary>
        /// Looks up the short display name for a channel in the DadStatusResources class; it is
        /// static and independent of any instance, and each of the eight channels maps to its own
        /// resource entry.
        /// </summary>
        public static string GetSignalShortName(ChannelEnum channel)
        {
            switch (channel)
            {
                case ChannelEnum.ChannelA: return Agilent.LCDrivers.Dad.BusinessObjects.Resources.DadStatusResources.STR_SignalAShort;
                case ChannelEnum.ChannelB: return Agilent.LCDrivers.Dad.BusinessObjects.Resources.DadStatusResources.STR_SignalBShort;
                case ChannelEnum.ChannelC: return Agilent.LCDrivers.Dad.BusinessObjects.Resources.DadStatusResources.STR_SignalCShort;
                case ChannelEnum.ChannelD: return Agilent.LCDrivers.Dad.BusinessObjects.Resources.DadStatusResources.STR_SignalDShort;
                case ChannelEnum.ChannelE: return Agilent.LCDrivers.Dad.BusinessObjects.Resources.DadStatusResources.STR_SignalEShort;
                case ChannelEnum.ChannelF: return Agilent.LCDrivers.Dad.BusinessObjects.Resources.DadStatusResources.STR_SignalFShort;
                case ChannelEnum.ChannelG: return Agilent.LCDrivers.Dad.BusinessObjects.Resources.DadStatusResources.STR_SignalGShort;
                case ChannelEnum.ChannelH: return Agilent.LCDrivers.Dad.BusinessObjects.Resources.DadStatusResources.STR_SignalHShort;
                // An undefined channel throws here too, so callers must pass one of the eight
                // named values.
                default: throw new Exception("Invalid channel enum");
            }
        }

        /// <summary>
        /// Backing fields for the seven values that cross the serializer; they hold the language
        /// defaults (the zero ChannelEnum value, 0.0, false) until a setter or copy replaces them.
        /// </summary>
        private ChannelEnum channelField;
        private double wavelengthField;
        private double bandwidthField;
        private double refWavelengthField;
        private double refBandwidthField;
        private double mAUField;
        private bool isSignalUsedField;


        /// <summary>
        /// Passes the owning DadStatus to the StatusPart base; no values are set here.
        /// </summary>
        public SignalStatusType(DadStatus root)
            : base(root)
        {
        }

        /// <summary>
        /// Passes both the root and a defaultData instance to the base constructor; what happens
        /// with defaultData is decided in StatusPart, not in this class.
        /// </summary>
        public SignalStatusType(DadStatus root, SignalStatusType defaultData)
            : base(root, defaultData)
        {
        }

        public ChannelEnum Channel
        {
            get { return channelField; }
            set
            {
                // The inequality guard keeps a repeated assignment of the same channel from
                // raising Channel, which lets OnCopyFrom assign every property unconditionally.
                if (channelField != value)
                {
                    channelField = value;
                    OnPropertyChanged("Channel");
                }
            }
        }

        public double Wavelength
        {
            get { return wavelengthField; }
            set
            {
                // For doubles this is a plain != check with no tolerance, so 254.0 versus
                // 254.0000001 counts as a change, and NaN never equals itself, so assigning NaN
                // raises the event on every call; the other double properties behave the same way.
                if (wavelengthField != value)
                {
                    wavelengthField = value;
                    OnPropertyChanged("Wavelength");
                }
            }
        }

        public double Bandwidth
        {
            get { return bandwidthField; }
            set
            {
                if (bandwidthField != value)
                {
                    bandwidthField = value;
                    OnPropertyChanged("Bandwidth");
                }
            }
        }

        public double RefWavelength
        {
            get { return refWavelengthField; }
            set
            {
                if (refWavelengthField != value)
                {
                    refWavelengthField = value;
                    OnPropertyChanged("RefWavelength");
                }
            }
        }

        public double RefBandwidth
        {
            get { return refBandwidthField; }
            set
            {
                if (refBandwidthField != value)
                {
                    refBandwidthField = value;
                    OnPropertyChanged("RefBandwidth");
                }
            }
        }

        /// <summary>
        /// Same change-guarded pattern; the event name passed is the literal "mAU", matching the
        /// property name exactly, including case.
        /// </summary>
        public double mAU
        {
            get { return mAUField; }
            set
            {
                if (mAUField != value)
                {
                    mAUField = value;
                    OnPropertyChanged("mAU");
                }
            }
        }

        /// <summary>
        /// This flag crosses the serializer in both directions: through FromSerBool on the way in
        /// and as it stands on the way out.
        /// </summary>
        public bool IsSignalUsed
        {
            get { return isSignalUsedField; }
            set
            {
                if (isSignalUsedField != value)
                {
                    isSignalUsedField = value;
                    OnPropertyChanged("IsSignalUsed");
                }
            }
        }


        /// <summary>
        /// Display metadata for the four wavelength and bandwidth values and the mAU value. The
        /// serializer overrides neither read nor write these fifteen fields, so inside this class
        /// they receive values only through OnCopyFrom.
        /// </summary>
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

        /// <summary>
        /// Each of these string properties carries IncludeIntoReport(false) and NoLimitCheck(true)
        /// and has a private setter, so only code in this class, here OnCopyFrom, can change them;
        /// the setter still raises a change event so listeners see the new text.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Wavelength_Unit
        {
            get { return wavelength_UnitField; }
            private set
            {
                if (wavelength_UnitField != value)
                {
                    wavelength_UnitField = value;
                    OnPropertyChanged("Wavelength_Unit");
                }
            }
        }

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
                    OnPropertyChanged("Wavelength_FormatString");
                }
            }
        }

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
                    OnPropertyChanged("Wavelength_InputMask");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Bandwidth_Unit
        {
            get { return bandwidth_UnitField; }
            private set
            {
                if (bandwidth_UnitField != value)
                {
                    bandwidth_UnitField = value;
                    OnPropertyChanged("Bandwidth_Unit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Bandwidth_FormatString
        {
            get { return bandwidth_FormatStringField; }
            private set
            {
                if (bandwidth_FormatStringField != value)
                {
                    bandwidth_FormatStringField = value;
                    OnPropertyChanged("Bandwidth_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Bandwidth_InputMask
        {
            get { return bandwidth_InputMaskField; }
            private set
            {
                if (bandwidth_InputMaskField != value)
                {
                    bandwidth_InputMaskField = value;
                    OnPropertyChanged("Bandwidth_InputMask");
                }
            }
        }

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
                    OnPropertyChanged("RefWavelength_Unit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string RefWavelength_FormatString
        {
            get { return refWavelength_FormatStringField; }
            private set
            {
                if (refWavelength_FormatStringField != value)
                {
                    refWavelength_FormatStringField = value;
                    OnPropertyChanged("RefWavelength_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string RefWavelength_InputMask
        {
            get { return refWavelength_InputMaskField; }
            private set
            {
                if (refWavelength_InputMaskField != value)
                {
                    refWavelength_InputMaskField = value;
                    OnPropertyChanged("RefWavelength_InputMask");
                }
            }
        }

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
                    OnPropertyChanged("RefBandwidth_Unit");
                }
            }
        }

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
                    OnPropertyChanged("RefBandwidth_FormatString");
                }
            }
        }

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
                    OnPropertyChanged("RefBandwidth_InputMask");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string mAU_Unit
        {
            get { return mAU_UnitField; }
            private set
            {
                if (mAU_UnitField != value)
                {
                    mAU_UnitField = value;
                    OnPropertyChanged("mAU_Unit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string mAU_FormatString
        {
            get { return mAU_FormatStringField; }
            private set
            {
                if (mAU_FormatStringField != value)
                {
                    mAU_FormatStringField = value;
                    OnPropertyChanged("mAU_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string mAU_InputMask
        {
            get { return mAU_InputMaskField; }
            private set
            {
                if (mAU_InputMaskField != value)
                {
                    mAU_InputMaskField = value;
                    OnPropertyChanged("mAU_InputMask");
                }
            }
        }

        /// <summary>
        /// Supplies the serializer object this class pairs with; both serializer overrides cast
        /// their argument to this same type, so any other object there throws InvalidCastException.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new global::Agilent.LCDrivers.Dad.Serializer.SignalStatusType();
        }

        /// <summary>
        /// Copies every value from another instance, including the fifteen metadata strings that
        /// the serializer path leaves out.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {            
            // The base part of the copy runs before any property declared here is set, so its
            // changes come first.
            base.OnCopyFrom(src);
            // A hard cast: a source of any other IBusinessObject type throws InvalidCastException
            // before any property declared in this class is touched.
            var actualSrc = (SignalStatusType)src;

                // Assigning through the setters rather than the fields means only values that
                // actually differ raise events; copying an identical instance raises none from
                // these lines.
                Channel = actualSrc.Channel;
                Wavelength = actualSrc.Wavelength;
                Bandwidth = actualSrc.Bandwidth;
                RefWavelength = actualSrc.RefWavelength;
                RefBandwidth = actualSrc.RefBandwidth;
                mAU = actualSrc.mAU;
                IsSignalUsed = actualSrc.IsSignalUsed;

                        // The metadata strings compare by value with !=, so equal text copied from
                        // a different instance raises no event.
                        Wavelength_Unit = actualSrc.Wavelength_Unit;
                Wavelength_FormatString = actualSrc.Wavelength_FormatString;
                Wavelength_InputMask = actualSrc.Wavelength_InputMask;
                Bandwidth_Unit = actualSrc.Bandwidth_Unit;
                Bandwidth_FormatString = actualSrc.Bandwidth_FormatString;
                Bandwidth_InputMask = actualSrc.Bandwidth_InputMask;
                RefWavelength_Unit = actualSrc.RefWavelength_Unit;
                RefWavelength_FormatString = actualSrc.RefWavelength_FormatString;
                RefWavelength_InputMask = actualSrc.RefWavelength_InputMask;
                RefBandwidth_Unit = actualSrc.RefBandwidth_Unit;
                RefBandwidth_FormatString = actualSrc.RefBandwidth_FormatString;
                RefBandwidth_InputMask = actualSrc.RefBandwidth_InputMask;
                mAU_Unit = actualSrc.mAU_Unit;
                mAU_FormatString = actualSrc.mAU_FormatString;
                mAU_InputMask = actualSrc.mAU_InputMask;
        }

        /// <summary>
        /// Loads the seven values from a serializer object; the units, format strings and masks are
        /// left as they were.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var actualSer = (global::Agilent.LCDrivers.Dad.Serializer.SignalStatusType)serObj;

                    // MapChannel already yields this namespace's ChannelEnum, which is then passed
                    // to FromSerEnum. An unmapped serializer channel throws inside MapChannel
                    // before Channel is assigned, so none of the properties below get set either.
                    Channel = FromSerEnum<ChannelEnum>(MapChannel(actualSer.Channel));
        // The doubles and the flag pass through FromSerDouble and FromSerBool and then through the
        // change-guarded setters.
        Wavelength = FromSerDouble(actualSer.Wavelength);
        Bandwidth = FromSerDouble(actualSer.Bandwidth);
        RefWavelength = FromSerDouble(actualSer.RefWavelength);
        RefBandwidth = FromSerDouble(actualSer.RefBandwidth);
        mAU = FromSerDouble(actualSer.mAU);
        IsSignalUsed = FromSerBool(actualSer.IsSignalUsed);

                    }

        /// <summary>
        /// Writes the seven values into a serializer object after the base has written its part;
        /// the metadata strings are not written.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var actualSer = (global::Agilent.LCDrivers.Dad.Serializer.SignalStatusType)serObj;

                    // The channel goes through the reverse MapChannel, so an undefined channel
                    // value throws here, after the base has already written its part to actualSer.
                    actualSer.Channel = MapChannel(Channel);
        // The doubles and the flag are assigned directly, without the FromSer helpers used on the
        // way in.
        actualSer.Wavelength = Wavelength;
        actualSer.Bandwidth = Bandwidth;
        actualSer.RefWavelength = RefWavelength;
        actualSer.RefBandwidth = RefBandwidth;
        actualSer.mAU = mAU;
        actualSer.IsSignalUsed = IsSignalUsed;

                    }
    }
}
