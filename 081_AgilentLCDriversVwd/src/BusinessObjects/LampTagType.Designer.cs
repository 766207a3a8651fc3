namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    
    
    /// <summary />
    public sealed partial class LampTagType: ILampTag
    {
        private string productNumberField;
        private string serialNumberField;
        private System.DateTime productionDateField;
        private double minimumLifeTimeField;
        private int numberOfIgnitionsField;
        private double burnTimeField;
        private System.DateTime lastPassedTestDateField;
        private int lastPassedTestIntensityField;
        private string minimumLifeTime_UnitField;
        private string minimumLifeTime_FormatStringField;
        private string minimumLifeTime_InputMaskField;
        private string numberOfIgnitions_UnitField;
        private string numberOfIgnitions_FormatStringField;
        private string numberOfIgnitions_InputMaskField;
        private string burnTime_UnitField;
        private string burnTime_FormatStringField;
        private string burnTime_InputMaskField;
        private string lastPassedTestIntensity_UnitField;
        private string lastPassedTestIntensity_FormatStringField;
        private string lastPassedTestIntensity_InputMaskField;

        /// <summary />
        public string ProductNumber
        {
            get { return productNumberField; }
            set
            {
                if ( productNumberField != value )
                {
                    productNumberField = value;
                    OnPropertyChanged("ProductNumber");
                }
            }
        }
        /// <summary />
        public string SerialNumber
        {
            get { return serialNumberField; }
            set
            {
                if ( serialNumberField != value )
                {
                    serialNumberField = value;
                    OnPropertyChanged("SerialNumber");
                }
            }
        }
        /// <summary />
        public System.DateTime ProductionDate
        {
            get { return productionDateField; }
            set
            {
                if ( productionDateField != value )
                {
                    productionDateField = value;
                    OnPropertyChanged("ProductionDate");
                }
            }
        }
        /// <summary />
        public double MinimumLifeTime
        {
            get { return minimumLifeTimeField; }
            set
            {
                if ( minimumLifeTimeField != value )
                {
                    minimumLifeTimeField = value;
                    OnPropertyChanged("MinimumLifeTime");
                }
            }
        }
        /// <summary />
        public int NumberOfIgnitions
        {
            get { return numberOfIgnitionsField; }
            set
            {
                if ( numberOfIgnitionsField != value )
                {
                    numberOfIgnitionsField = value;
                    OnPropertyChanged("NumberOfIgnitions");
                }
            }
        }
        /// <summary />
        public double BurnTime
        {
            get { return burnTimeField; }
            set
            {
                if ( burnTimeField != value )
                {
                    burnTimeField = value;
                    OnPropertyChanged("BurnTime");
                }
            }
        }
        /// <summary />
        public System.DateTime LastPassedTestDate
        {
            get { return lastPassedTestDateField; }
            set
            {
                if ( lastPassedTestDateField != value )
                {
                    lastPassedTestDateField = value;
                    OnPropertyChanged("LastPassedTestDate");
                }
            }
        }
        /// <summary />
        public int LastPassedTestIntensity
        {
            get { return lastPassedTestIntensityField; }
            set
            {
                if ( lastPassedTestIntensityField != value )
                {
                    lastPassedTestIntensityField = value;
                    OnPropertyChanged("LastPassedTestIntensity");
                }
            }
        }
        //Metadata
        /// <summary />
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        public string MinimumLifeTime_Unit
        {
            get { return minimumLifeTime_UnitField; }
            set
            {
                if ( minimumLifeTime_UnitField != value )
                {
                    minimumLifeTime_UnitField = value;
                    OnPropertyChanged("MinimumLifeTime_Unit");
                }
            }
        }
        /// <summary />
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string MinimumLifeTime_FormatString
        {
            get { return minimumLifeTime_FormatStringField; }
            set
            {
                if ( minimumLifeTime_FormatStringField != value )
                {
                    minimumLifeTime_FormatStringField = value;
                    OnPropertyChanged("MinimumLifeTime_FormatString");
                }
            }
        }
        /// <summary />
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string MinimumLifeTime_InputMask
        {
            get { return minimumLifeTime_InputMaskField; }
            set
            {
                if ( minimumLifeTime_InputMaskField != value )
                {
                    minimumLifeTime_InputMaskField = value;
                    OnPropertyChanged("MinimumLifeTime_InputMask");
                }
            }
        }

        /// <summary />
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        public string NumberOfIgnitions_Unit
        {
            get { return numberOfIgnitions_UnitField; }
            set
            {
                if ( numberOfIgnitions_UnitField != value )
                {
                    numberOfIgnitions_UnitField = value;
                    OnPropertyChanged("NumberOfIgnitions_Unit");
                }
            }
        }
        /// <summary />
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        public string NumberOfIgnitions_FormatString
        {
            get { return numberOfIgnitions_FormatStringField; }
            set
            {
                if ( numberOfIgnitions_FormatStringField != value )
                {
                    numberOfIgnitions_FormatStringField = value;
                    OnPropertyChanged("NumberOfIgnitions_FormatString");
                }
            }
        }
        /// <summary />
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string NumberOfIgnitions_InputMask
        {
            get { return numberOfIgnitions_InputMaskField; }
            set
            {
                if ( numberOfIgnitions_InputMaskField != value )
                {
                    numberOfIgnitions_InputMaskField = value;
                    OnPropertyChanged("NumberOfIgnitions_InputMask");
                }
            }
        }

        /// <summary />
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        public string BurnTime_Unit
        {
            get { return burnTime_UnitField; }
            set
            {
                if ( burnTime_UnitField != value )
                {
                    burnTime_UnitField = value;
                    OnPropertyChanged("BurnTime_Unit");
                }
            }
        }
        /// <summary />
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string BurnTime_FormatString
        {
            get { return burnTime_FormatStringField; }
            set
            {
                if ( burnTime_FormatStringField != value )
                {
                    burnTime_FormatStringField = value;
                    OnPropertyChanged("BurnTime_FormatString");
                }
            }
        }
        /// <summary />
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string BurnTime_InputMask
        {
            get { return burnTime_InputMaskField; }
            set
            {
                if ( burnTime_InputMaskField != value )
                {
                    burnTime_InputMaskField = value;
                    OnPropertyChanged("BurnTime_InputMask");
                }
            }
        }

        /// <summary />
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string LastPassedTestIntensity_Unit
        {
            get { return lastPassedTestIntensity_UnitField; }
            set
            {
                if ( lastPassedTestIntensity_UnitField != value )
                {
                    lastPassedTestIntensity_UnitField = value;
                    OnPropertyChanged("LastPassedTestIntensity_Unit");
                }
            }
        }
        /// <summary />
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        public string LastPassedTestIntensity_FormatString
        {
            get { return lastPassedTestIntensity_FormatStringField; }
            set
            {
                if ( lastPassedTestIntensity_FormatStringField != value )
                {
                    lastPassedTestIntensity_FormatStringField = value;
                    OnPropertyChanged("LastPassedTestIntensity_FormatString");
                }
            }
        }
        /// <summary />
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string LastPassedTestIntensity_InputMask
        {
            get { return lastPassedTestIntensity_InputMaskField; }
            set
            {
                if ( lastPassedTestIntensity_InputMaskField != value )
                {
                    lastPassedTestIntensity_InputMaskField = value;
                    OnPropertyChanged("LastPassedTestIntensity_InputMask");
                }
            }
        }
    }
}
