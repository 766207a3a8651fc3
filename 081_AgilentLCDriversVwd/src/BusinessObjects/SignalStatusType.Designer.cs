namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary />
    public sealed partial class SignalStatusType : ISignalStatus
    {
        private ChannelEnum channelField;
        private double wavelengthField;
        private double mAUField;
        private string wavelength_UnitField;
        private string wavelength_FormatStringField;
        private string wavelength_InputMaskField;
        private string mAU_UnitField;
        private string mAU_FormatStringField;
        private string mAU_InputMaskField;

        /// <summary />
        public ChannelEnum Channel
        {
            get { return channelField; }
            set
            {
                if ( channelField != value )
                {
                    channelField = value;
                    OnPropertyChanged("Channel");
                }
            }
        }
        /// <summary />
        public double Wavelength
        {
            get { return wavelengthField; }
            set
            {
                if ( wavelengthField != value )
                {
                    wavelengthField = value;
                    OnPropertyChanged("Wavelength");
                }
            }
        }
        /// <summary />
        public double mAU
        {
            get { return mAUField; }
            set
            {
                if ( mAUField != value )
                {
                    mAUField = value;
                    OnPropertyChanged("mAU");
                }
            }
        }
        //Metadata
        /// <summary />
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string Wavelength_Unit
        {
            get { return wavelength_UnitField; }
            set
            {
                if ( wavelength_UnitField != value )
                {
                    wavelength_UnitField = value;
                    OnPropertyChanged("Wavelength_Unit");
                }
            }
        }
        /// <summary />
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string Wavelength_FormatString
        {
            get { return wavelength_FormatStringField; }
            set
            {
                if ( wavelength_FormatStringField != value )
                {
                    wavelength_FormatStringField = value;
                    OnPropertyChanged("Wavelength_FormatString");
                }
            }
        }
        /// <summary />
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        public string Wavelength_InputMask
        {
            get { return wavelength_InputMaskField; }
            set
            {
                if ( wavelength_InputMaskField != value )
                {
                    wavelength_InputMaskField = value;
                    OnPropertyChanged("Wavelength_InputMask");
                }
            }
        }

        /// <summary />
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string mAU_Unit
        {
            get { return mAU_UnitField; }
            set
            {
                if ( mAU_UnitField != value )
                {
                    mAU_UnitField = value;
                    OnPropertyChanged("mAU_Unit");
                }
            }
        }
        /// <summary />
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string mAU_FormatString
        {
            get { return mAU_FormatStringField; }
            set
            {
                if ( mAU_FormatStringField != value )
                {
                    mAU_FormatStringField = value;
                    OnPropertyChanged("mAU_FormatString");
                }
            }
        }
        /// <summary />
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        public string mAU_InputMask
        {
            get { return mAU_InputMaskField; }
            set
            {
                if ( mAU_InputMaskField != value )
                {
                    mAU_InputMaskField = value;
                    OnPropertyChanged("mAU_InputMask");
                }
            }
        }
    }
}
