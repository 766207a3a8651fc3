namespace Agilent.ChemStation.Util.Containermigration
{
	using System.Collections.ObjectModel;
	using System;
	using System.Text;
	using Agilent.ChemStation.Util.WinSDKLib;
	using Agilent.ChemStation.Util.DopFacade;
	using Agilent.ChemStation.hpcoreApi;

    /// <summary>
    /// This class holds the data that is used for data analysis containers (like BATCH) and the
    /// sub-data set of Sample Information containers (like INSTRUMENTS)
    /// </summary>
    public class SampleData
    {
        #region Private Fields
        private string mManualFileName, mFileNamePattern, mCounter, mSampleName, mPlateId;
        private string mFractionStartLocation;
        private string mComment;
        private int mCounterWidth, mCounterIncrement, mVial;
        private double mSampleAmount, mInternalStdAmount, mMultiplier, mDilution;
        #endregion

        #region Constructor

        public SampleData()
        {

        }

        #endregion

        #region Public Methods

        #region Reset

        /// <summary>
        /// resets the data to the current default values
        /// </summary>
        public void Reset(int injector)
        {
            // clear some buffers manually. 
            // Note! When reading from core it returns null in case
            // no value is set. Since a container always should return
            // a buffer size we set this here.
            this.mComment = ""; 
            this.mManualFileName = "";
            this.mFileNamePattern = "";
            
            // The counter is kept as a string; the default "00001" matches the default width of 5
            // and the increment of 1.
            this.mCounter = "00001";
            this.mCounterIncrement = 1;
            this.mCounterWidth = 5;
            // Vial is seeded from the caller's argument; Read passes the one-based row position,
            // so entry 0 gets vial 1.
            this.mVial = injector;
            this.mFractionStartLocation = "";

            this.mPlateId = "";
            this.mSampleName = "";

            this.mSampleAmount = 0.0;
            this.mInternalStdAmount = 0.0;
            // Multiplier and dilution default to 1.0 so a reset entry leaves calculated amounts
            // unscaled, while both amounts default to 0.0.
            this.mMultiplier = 1.0;
            this.mDilution = 1.0;
        }

        #endregion

        #endregion

        #region Properties

        #region ManualFileName
        /// <summary>
        /// Gets/Sets the ManualFileName
        /// </summary>
        public string ManualFileName
        {
            get
            {
                return this.mManualFileName;
            }
            set
            {
                this.mManualFileName = value;
            }
        }
        #endregion

        #region FileNamePattern

        /// <summary>
        /// Gets/Sets the FileNamePattern
        /// </summary>
        public string FileNamePattern
        {
            get
            {
                return this.mFileNamePattern;
            }
            set
            {
                this.mFileNamePattern = value;
            }
        }

        #endregion

        #region Counter
        /// <summary>
        /// Gets/Sets the Counter
        /// </summary>
        public string Counter
        {
            get
            {
                return this.mCounter;
            }
            set
            {
                this.mCounter = value;
            }
        }
        #endregion

        #region CounterWidth
        /// <summary>
        /// Gets/Sets the CounterWidth
        /// </summary>
        public int CounterWidth
        {
            get
            {
                return this.mCounterWidth;
            }
            set
            {
                this.mCounterWidth = value;
            }
        }
        #endregion

        #region CounterIncrement
        /// <summary>
        /// Gets/Sets the CounterIncrement
        /// </summary>
        public int CounterIncrement
        {
            get
            {
                return this.mCounterIncrement;
            }
            set
            {
                this.mCounterIncrement = value;
            }
        }
        #endregion

        #region Vial
        /// <summary>
        /// Gets/Sets the Vial
        /// </summary>
        public int Vial
        {
            get
            {
                return this.mVial;
            }
            set
            {
                this.mVial = value;
            }
        }
        #endregion

        #region FractionStartLocation
        /// <summary>
        /// Gets/Sets the Fraction Start Location/Position
        /// </summary>
        public string FractionStartLocation
        {
            get
            {
                return this.mFractionStartLocation;
            }
            set
            {
                this.mFractionStartLocation = value;
            }
        }
        #endregion

        #region PlateId
        /// <summary>
        /// Gets/Sets the PlateId
        /// </summary>
        public string PlateId
        {
            get
            {
                return this.mPlateId;
            }
            set
            {
                this.mPlateId = value;
            }
        }
        #endregion

        #region SampleName
        /// <summary>
        /// Gets/Sets the SampleName
        /// </summary>
        public string SampleName
        {
            get
            {
                return this.mSampleName;
            }
            set
            {
                this.mSampleName = value;
            }
        }
        #endregion

        #region SampleAmount
        /// <summary>
        /// Gets/Sets the SampleAmount
        /// </summary>
        public double SampleAmount
        {
            get
            {
                return this.mSampleAmount;
            }
            set
            {
                this.mSampleAmount = value;
            }
        }
        #endregion

        #region InternalStdAmount
        /// <summary>
        /// Gets/Sets the InternalStdAmount
        /// </summary>
        public double InternalStdAmount
        {
            get
            {
                return this.mInternalStdAmount;
            }
            set
            {
                this.mInternalStdAmount = value;
            }
        }
        #endregion

        #region Multiplier
        /// <summary>
        /// Gets/Sets the Multiplier
        /// </summary>
        public double Multiplier
        {
            get
            {
                return this.mMultiplier;
            }
            set
            {
                this.mMultiplier = value;
            }
        }
        #endregion

        #region Dilution
        /// <summary>
        /// Gets/Sets the Dilution
        /// </summary>
        public double Dilution
        {
            get
            {
                return this.mDilution;
            }
            set
            {
                this.mDilution = value;
            }
        }
        #endregion

        #region Comment
        /// <summary>
        /// Gets/sets the Comment
        /// </summary>
        public string Comment
        {
            get
            {
                return this.mComment;
            }
            set
            {
                this.mComment = value;
            }
        }
        #endregion

        #endregion
    }

    /// <summary>
    /// Class represents the head data plus a Collection of SampleData
    /// </summary>
    public class SampleInfoData
    {
        /// <summary>
        /// maximum available size of a Header Comment or Sample Comment
        /// </summary>
        internal const int MaxSampleCommentLength = 4000;

        #region Private Fields

        private string mOperator, mMethod, mDataPath;
        private string mSubDir;
        private ushort mYear, mMonth, mDayOfWeek, mDay;
        private ushort mHour, mMinute, mSecond, mMilliseconds;
        private string mTargetMasses;

        #region sizes of body array
        /// <summary>
        /// These lengths are filled only by Read and used by Write to truncate values, so Write
        /// before Read truncates every cut field to zero characters.
        /// </summary>
        private int mManualFileNameLength, mFileNamePatternLength, mCounterLength, mFractionLocLength;
        private int mSampleNameLength, mPlateIdLength, mAmountLength, mMultiplierLength,
            mInternalStdAmountLength, mDilutionLength, mTargetMassLength;
        #endregion
        #region sizes of head data
        private int mOperatorLength, mDataPathLength, mSubDirLength;
        #endregion
        private Collection<SampleData> mSampleData;

        #endregion

        #region Public Properties

        #region Operator
        /// <summary>
        /// Gets/Sets the Operator
        /// </summary>
        public string Operator
        {
            get
            {
                return this.mOperator;
            }
            set
            {
                this.mOperator = value;
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// Gets/Sets the Method
        /// </summary>
        public string Method
        {
            get
            {
                return this.mMethod;
            }
            set
            {
                this.mMethod = value;
            }
        }
        #endregion

        #region DataPath
        /// <summary>
        /// Gets/Sets the Data Path
        /// </summary>
        public string DataPath
        {
            get
            {
                return this.mDataPath;
            }
            set
            {
                this.mDataPath = value;
            }
        }
        #endregion

        #region SubDir
        /// <summary>
        /// Gets/Sets the SubDir
        /// </summary>
        public string SubDir
        {
            get
            {
                return this.mSubDir;
            }
            set
            {
                this.mSubDir = value;
            }
        }
        #endregion

        #region Year
        /// <summary>
        /// Gets the Year
        /// </summary>
        public ushort Year
        {
            get
            {
                return this.mYear;
            }
        }
        #endregion

        #region Month
        /// <summary>
        /// Gets the Month
        /// </summary>
        public ushort Month
        {
            get
            {
                return this.mMonth;
            }
        }
        #endregion

        #region DayOfWeek
        /// <summary>
        /// Gets the DayOfWeek
        /// </summary>
        public ushort DayOfWeek
        {
            get
            {
                return this.mDayOfWeek;
            }
        }
        #endregion

        #region Day
        /// <summary>
        /// Gets the Day
        /// </summary>
        public ushort Day
        {
            get
            {
                return this.mDay;
            }
        }
        #endregion

        #region Hour
        /// <summary>
        /// Gets the Hour
        /// </summary>
        public ushort Hour
        {
            get
            {
                return this.mHour;
            }
        }
        #endregion

        #region Minute
        /// <summary>
        /// Gets the Minute
        /// </summary>
        public ushort Minute
        {
            get
            {
                return this.mMinute;
            }
        }
        #endregion

        #region Second
        /// <summary>
        /// Gets the Second
        /// </summary>
        public ushort Second
        {
            get
            {
                return this.mSecond;
            }
        }
        #endregion

        #region Millisecond
        /// <summary>
        /// Gets the Milliseconds
        /// </summary>
        public ushort Milliseconds
        {
            get
            {
                return this.mMilliseconds;
            }
        }
        #endregion

        #region TargetMasses
        /// <summary>
        /// Gets/Sets the TargetMasses
        /// </summary>
        public string TargetMasses
        {
            get
            {
                return this.mTargetMasses;
            }
            set
            {
                this.mTargetMasses = value;
            }
        }
        #endregion

        #region ManualFileNameLength
        /// <summary>
        /// Gets the ManualFileName Length
        /// </summary>
        public int ManualFileNameLength
        {
            get
            {
                return this.mManualFileNameLength;
            }
        }
        #endregion

        #region FileNamePatternLength
        /// <summary>
        /// Gets the FileNamePattern Length
        /// </summary>
        public int FileNamePatternLength
        {
            get
            {
                return this.mFileNamePatternLength;
            }
        }
        #endregion

        #region CounterLength
        /// <summary>
        /// Gets the Counter Length
        /// </summary>
        public int CounterLength
        {
            get
            {
                return this.mCounterLength;
            }
        }
        #endregion

        #region FractionLocLength
        /// <summary>
        /// Gets the FractionLoc Length
        /// </summary>
        public int FractionLocLength
        {
            get
            {
                return this.mFractionLocLength;
            }
        }
        #endregion

        #region SampleNameLength
        /// <summary>
        /// Gets the SampleName Length
        /// </summary>
        public int SampleNameLength
        {
            get
            {
                return this.mSampleNameLength;
            }
        }
        #endregion

        #region PlateIdLength
        /// <summary>
        /// Gets the PlateId Length
        /// </summary>
        public int PlateIdLength
        {
            get
            {
                return this.mPlateIdLength;
            }
        }
        #endregion

        #region AmountLength
        /// <summary>
        /// Gets the Amount Length
        /// </summary>
        public int AmountLength
        {
            get
            {
                return this.mAmountLength;
            }
        }
        #endregion

        #region MultiplierLength
        /// <summary>
        /// Gets the Multiplier Length
        /// </summary>
        public int MultiplierLength
        {
            get
            {
                return this.mMultiplierLength;
            }
        }
        #endregion

        #region InternalStdAmountLength
        /// <summary>
        /// Gets the InternalStdAmount Length
        /// </summary>
        public int InternalStdAmountLength
        {
            get
            {
                return this.mInternalStdAmountLength;
            }
        }
        #endregion

        #region DilutionLength
        /// <summary>
        /// Gets the Dilution Length
        /// </summary>
        public int DilutionLength
        {
            get
            {
                return this.mDilutionLength;
            }
        }
        #endregion

        #region TargetMassLength
        /// <summary>
        /// Gets the TargetMass Length
        /// </summary>
        public int TargetMassLength
        {
            get
            {
                return this.mTargetMassLength;
            }
        }
        #endregion

        #region OperatorLength
        /// <summary>
        /// Gets the Operator Length
        /// </summary>
        public int OperatorLength
        {
            get
            {
                return this.mOperatorLength;
            }
        }
        #endregion

        #region DataPathLength
        /// <summary>
        /// Gets the DataPath Length
        /// </summary>
        public int DataPathLength
        {
            get
            {
                return this.mDataPathLength;
            }
        }
        #endregion

        #region SubDirLength
        /// <summary>
        /// Gets the SubDir Length
        /// </summary>
        public int SubDirLength
        {
            get
            {
                return this.mSubDirLength;
            }
        }
        #endregion

        #region CommentLength
        /// <summary>
        /// Gets the Comment Length
        /// </summary>
        public int CommentLength
        {
            get
            {
                return SampleInfoData.MaxSampleCommentLength;
            }
        }
        #endregion

        #region SampleData
        /// <summary>
        /// Gets the SampleData
        /// </summary>
        public Collection<SampleData> SampleData
        {
            get
            {
                return this.mSampleData;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// constructor
        /// </summary>
        public SampleInfoData()
        {
            this.mOperator = string.Empty;
            // The collection always starts with two entries, header then body; Read and Write
            // index it by position, so the order matters.
            this.mSampleData = new System.Collections.ObjectModel.Collection<SampleData>();
            SampleData sampledataHeader = new SampleData();
            this.mSampleData.Add(sampledataHeader);	// Add new element for Header

            sampledataHeader = new SampleData();	// Add new element for Body
            this.mSampleData.Add(sampledataHeader);
        }

        /// <summary>
        /// Retrieve a double value expressed in a ini file. This method
        /// handles correctly decimal separators in different cultures so
        /// that 0.1, if written by a german system is read correctly by an english system
        /// (english uses '.' as separator, but German uses ',').
        /// Extended with return default if no value is set.
        /// </summary>
        private static double
            ReadString2DoubleVal(Tab SampleInfo, int i, string col, double def)
        {
            double tempdouble = def;
            // Parsing uses the invariant culture, so "0.1" reads the same on any system locale; a
            // value written with a comma fails to parse and falls back to the default.
            if (false == Double.TryParse((string)SampleInfo[i, col],
                System.Globalization.NumberStyles.Float,
                System.Globalization.CultureInfo.InvariantCulture,
                out tempdouble))
            {
                // TryParse sets its out value to zero on failure, so the default must be assigned
                // again here.
                tempdouble = def;	// in case of conversion error use default as well
            }
            return tempdouble;
        }

        /// <summary>
        /// reads the default sample path directory from config.ini
        /// </summary>
        private static string GetDefaultSamplePath(Reg _config)
        {
            Obj objconfig = _config.obj(1);
            Tab trnConfigDirectories = objconfig.tab("Directories");
            // Table rows are one-based; the first row with a nonzero RecentSingleSample flag wins,
            // and null is returned when no row is flagged.
            for (int i = 1; i <= trnConfigDirectories.Rows; i++)
            {
                double dRecentMethod = (double)trnConfigDirectories[i, "RecentSingleSample"];
                if (0 != dRecentMethod)
                {
                    return (string)trnConfigDirectories[i, "Path"];
                }
            }

            return null;
        }

        /// <summary>
        /// sets the default sample path in config.ini
        /// </summary>
        private static void SetDefaultSamplePath(Reg _config, string datapath)
        {
            Obj objconfig = _config.obj(1);
            Tab trnConfigDirectories = objconfig.tab("Directories");
            bool bFound = false;
            // Only the first row whose path matches the data path, ignoring case, gets the flag
            // 1.0; every other row, including later duplicates, is cleared to 0.0.
            for (int i = 1; i <= trnConfigDirectories.Rows; i++)
            {
                if (bFound)
                    trnConfigDirectories[i, "RecentSingleSample"] = 0.0;
                else
                {
                    bFound = (string.Compare(datapath, (string)trnConfigDirectories[i, "Path"], StringComparison.OrdinalIgnoreCase) == 0);
                    if (bFound)
                        trnConfigDirectories[i, "RecentSingleSample"] = 1.0;
                    else
                        trnConfigDirectories[i, "RecentSingleSample"] = 0.0;
                }

            }
        }

        /// <summary>
        /// checks if it is the special regitem that is for defaults
        /// </summary>
        private static bool isGlobalSampleInfo(string regName, int objNum, string tabName)
        {
            // Only object 1 of "_CONFIG" with table "SampleInfo" holds the defaults; the names
            // compare ignoring case.
            return
               (string.Compare(regName, "_CONFIG", StringComparison.OrdinalIgnoreCase) == 0) &&
               (objNum == 1) &&
               (string.Compare(tabName, "SampleInfo", StringComparison.OrdinalIgnoreCase) == 0);
        }

        /// <summary>
        /// reads the data structures from the io objects
        /// </summary>
        public void Read(string regName, int objNumber, string tabName, string currentUser )
        {
            using (RegLib regLib = new RegLib(HpCore.getInstance().hRegLibId))
            {
                this.mDataPath = null;
                bool isDefault = false;
                using (Reg reg = regLib.reg(regName))
                {
                    // The registry item stays locked for the whole read and is unlocked in finally
                    // even when a cast or conversion throws.
                    reg.Lock(true);
                    try
                    {
                        Obj obj = reg.obj(objNumber);
                        // here we use the old "references"/"tables" style instead of the smart one ["Object1.SampleInfo"], required by ReadTable
                        Tab trnSampleInfo = obj.tab(tabName);

                        // Rows are read into the existing entries by position; more table rows
                        // than collection entries would throw an index error, since nothing is
                        // added here.
                        int count = trnSampleInfo.Rows;
                        // read out the SampleData Body
                        for (int i = 0; i < count; i++)
                        {
                            // The table is one-based while the collection is zero-based, so row j
                            // fills entry i.
                            int j = i + 1;
                            this.mSampleData[i].ManualFileName = (string)trnSampleInfo[j, "ManualFileName"];
                            this.mSampleData[i].FileNamePattern = (string)trnSampleInfo[j, "FileNamePattern"];
							//SQD05120868: CSM/G6857: DEV: Counter value is incremented during leak check which causes gaps in the Data file name. 
							//Remove the trailing and leading space characters in Counter. Counter value is written to the OI file with leading and trailing space characters.
                            this.mSampleData[i].Counter = ((string)(trnSampleInfo[j, "Counter"])).Trim();
                            // These casts throw if the cell holds another type; the vial goes
                            // through Convert so a numeric cell of any type is accepted.
                            this.mSampleData[i].CounterWidth = (int)trnSampleInfo[j, "CounterWidth"];
                            this.mSampleData[i].CounterIncrement = (int)trnSampleInfo[j, "CounterIncrement"];
                            this.mSampleData[i].Vial = Convert.ToInt32(trnSampleInfo[j, "VialNumber"], System.Globalization.CultureInfo.InvariantCulture);
                            this.mSampleData[i].FractionStartLocation = (string)trnSampleInfo[j, "FractionLocation"];
                            this.mSampleData[i].SampleName = (string)trnSampleInfo[j, "SampleName"];
                            this.mSampleData[i].PlateId = (string)trnSampleInfo[j, "PlateID"];
                            // Numeric columns are parsed from strings with defaults, so an empty
                            // or unparsable cell gives 1.0 for multiplier and dilution and 0.0 for
                            // amounts.
                            this.mSampleData[i].Multiplier = ReadString2DoubleVal(trnSampleInfo, j, "Multiplier", 1.0);
                            this.mSampleData[i].SampleAmount = ReadString2DoubleVal(trnSampleInfo, j, "SampleAmount", 0.0);
                            this.mSampleData[i].InternalStdAmount = ReadString2DoubleVal(trnSampleInfo, j, "ISTDAmount1", 0.0);
                            this.mSampleData[i].Dilution = ReadString2DoubleVal(trnSampleInfo, j, "Dilution", 1.0);
                            this.mSampleData[i].Comment = (string)trnSampleInfo[j, "SampleComment"];
                        }
                        // Clear all remaining old values when Body does not hold the correct count. 
                        // Otherwise IO AllData contains strange values for the last vial position.
                        for (int i = count; i < this.mSampleData.Count; i++)
                        {
                            // Entries beyond the table's row count are reset so values from an
                            // earlier read do not survive, each with its one-based position as
                            // vial number.
                            this.mSampleData[i].Reset(i + 1);
                        }

                        // read out the rest of the SampleInfo Header (Summary)
                        this.mMethod = (string)trnSampleInfo.hdr("Method").Value;
                        this.mSubDir = (string)trnSampleInfo.hdr("Subdirectory").Value;
                        // Target masses are stored only in the first body row, so they are read
                        // from row 1 whatever the row count.
                        this.mTargetMasses = (string)trnSampleInfo[1, "TargetMass"];

                        // Convert.ToUInt16 throws on a negative or out-of-range header value, and
                        // a null value gives 0.
                        this.mYear = Convert.ToUInt16(trnSampleInfo.hdr("Year").Value);
                        this.mMonth = Convert.ToUInt16(trnSampleInfo.hdr("Month").Value);
                        this.mDay = Convert.ToUInt16(trnSampleInfo.hdr("Day").Value);
                        this.mDayOfWeek = Convert.ToUInt16(trnSampleInfo.hdr("DayOfWeek").Value);
                        this.mHour = Convert.ToUInt16(trnSampleInfo.hdr("Hour").Value);
                        this.mMinute = Convert.ToUInt16(trnSampleInfo.hdr("Minute").Value);
                        this.mSecond = Convert.ToUInt16(trnSampleInfo.hdr("Second").Value);
                        this.mMilliseconds = Convert.ToUInt16(trnSampleInfo.hdr("Millisecond").Value);

                        // check sizes of buffer
                        this.mManualFileNameLength = trnSampleInfo.GetColMaxStringLength("ManualFileName");
                        this.mFileNamePatternLength = trnSampleInfo.GetColMaxStringLength("FileNamePattern");
                        // The counter limit is fixed at 6 instead of being read from the column,
                        // so counters are cut to 6 characters on write.
                        this.mCounterLength = 6;
                        this.mFractionLocLength = trnSampleInfo.GetColMaxStringLength("FractionLocation");
                        this.mSampleNameLength = trnSampleInfo.GetColMaxStringLength("SampleName");
                        this.mPlateIdLength = trnSampleInfo.GetColMaxStringLength("PlateID");
                        this.mAmountLength = trnSampleInfo.GetColMaxStringLength("SampleAmount");
                        this.mMultiplierLength = trnSampleInfo.GetColMaxStringLength("Multiplier");
                        this.mInternalStdAmountLength = trnSampleInfo.GetColMaxStringLength("ISTDAmount1");
                        this.mDilutionLength = trnSampleInfo.GetColMaxStringLength("Dilution");
                        this.mTargetMassLength = trnSampleInfo.GetColMaxStringLength("TargetMass");

                        this.mOperatorLength = trnSampleInfo.GetHdrMaxStringLength("Operator");
                        this.mSubDirLength = trnSampleInfo.GetHdrMaxStringLength("Subdirectory");

                        // from OEG model
                        this.mDataPathLength = 256;

                        // For the defaults item the operator is the current user and the data path
                        // comes from the config directories, not from the table header.
                        if (isGlobalSampleInfo(regName, objNumber, tabName))    // Defaults?
                        {
                            isDefault = true;
                            this.mOperator = currentUser;
                            this.mDataPath = GetDefaultSamplePath(reg);
                        }
                        else
                        {
                            this.mOperator = (string)trnSampleInfo.hdr("Operator").Value;
                            this.mDataPath = (string)trnSampleInfo.hdr("DataPath").Value;
                        }
                    }
                    finally
                    {
                        reg.Unlock();
                    }
                }

                // Sample information item might not have a Datapath,
                // in this case we need to read from config
                if ((this.mDataPath == null || string.IsNullOrEmpty(this.mDataPath)) && (isDefault == false))
                {
                    // This lock is taken only after the first item has been unlocked, so the two
                    // items are never locked at the same time.
                    using (Reg regDefault = regLib.reg("_CONFIG"))
                    {
                        regDefault.Lock(true);
                        try
                        {
                            this.mDataPath = GetDefaultSamplePath(regDefault);
                        }
                        finally
                        {
                            regDefault.Unlock();
                        }
                    }
                }

                // This runs for both the defaults item and other items, so an empty path always
                // ends up at the registry value as the last source.
                if (this.mDataPath == null || string.IsNullOrEmpty(this.mDataPath))
                {
                    // Last resort: Get it from the registry.
                    HpCore.getInstance().MainCpProxy().GetVarString("_CONFIGDATAPATH$", ref this.mDataPath);
                }
            }
        }

        /// <summary>
        /// writes a double value to a string and returns it
        /// this method removes any locale influences from the string-calculation
        /// </summary>
        static private string
            WriteDoubleVal2String(double val, int maxfieldlength)
        {
            try
            {
                // Invariant culture keeps the dot as decimal separator, matching
                // ReadString2DoubleVal. A value whose text is longer than the field, for example
                // 0.333333333333333 in a 10-character field, is written as "0.0" rather than cut.
                string outstring = Convert.ToString(val,
                    System.Globalization.CultureInfo.InvariantCulture);
                if (outstring.Length <= maxfieldlength)
                    return outstring;

                // on error set 0.0
                return "0.0";
            }
            catch
            {
                // on error set 0.0
                return "0.0";
            }
        }

        /// <summary>
        /// writes the string value to the table
        /// but the string is cut after size number of chars
        /// </summary>
        static private string
            WriteString2Table(string s, int maxlen)
        {
            // A null string throws here; Read can leave fields null when the table returns null.
            int i = maxlen;
            // IO Read method cuts string automatically, 
            // Write need to be done explicit
            if (s.Length > i)
            {
                // For example "ABCDEFGH" with maxlen 5 becomes "ABCDE"; a negative maxlen makes
                // Substring throw.
                return s.Substring(0, i);
            }

            return s;
        }

        /// <summary>
        /// updates General Defaults
        /// </summary>
        public void UpdateDefaults()
        {
            // Passing false makes this write also move the recent sample path flag in the config
            // directories to the current data path.
            Write("_CONFIG", 1, "SampleInfo", false);
        }

        /// <summary>
        /// writes the data structures to the io objects
        /// </summary>
        public void Write(string regName, int objNumber, string tabName)
        {
            this.Write(regName, objNumber, tabName, true);
        }

        /// <summary>
        /// writes the data structures to the io objects
        /// </summary>
        /// <param name="bUpdateDefaultsWhileQueuing">When set to false, the default sample path is updated as well</param>
        private void Write(string regName, int objNumber, string tabName, bool bUpdateDefaultsWhileQueuing)
        {
            using (RegLib regLib = new RegLib(HpCore.getInstance().hRegLibId))
            {
                bool newTab = false;
                Reg reg = regLib.reg(regName);
                // Unlike Read, this Reg is not disposed; the lock is still released in finally.
                reg.Lock(true);
                try
                {
                    Obj obj = reg.obj(objNumber);
                    // here we use the old "references"/"tables" style instead of the smart one ["Object1.SampleInfo"], required by ReadTable
                    Tab trnSampleInfo = obj.tab(tabName);

                    // check if this io item exists in format required
                    if (!obj.tab(tabName).Exists)
                    {
                        // ADF file seems to have old 'Information' format
                        newTab = true;
                    }
                    else
                    {
                        // All collection entries are written, so the table gets at least as many
                        // rows as the collection holds, even if it had fewer.
                        int count = this.mSampleData.Count;
                        // we use the mSampleData Collection count!!! not the Body tab count, since this could be different
                        for (int i = 0; i < count; i++)
                        {
                            int j = i + 1;
                            trnSampleInfo[j, "ManualFileName"] = WriteString2Table(this.mSampleData[i].ManualFileName, this.mManualFileNameLength);
                            trnSampleInfo[j, "FileNamePattern"] = WriteString2Table(this.mSampleData[i].FileNamePattern, this.mFileNamePatternLength);
                            // The counter is trimmed, cut to the counter length, then one leading
                            // minus is dropped, so "-0042" is stored as "0042".
                            string strCounter = WriteString2Table(this.mSampleData[i].Counter.Trim(), this.mCounterLength);
                            if (strCounter.StartsWith("-"))
                                strCounter = strCounter.Substring(1);
                            trnSampleInfo[j, "Counter"] = strCounter;
                            trnSampleInfo[j, "CounterWidth"] = this.mSampleData[i].CounterWidth;
                            trnSampleInfo[j, "CounterIncrement"] = this.mSampleData[i].CounterIncrement;
                            trnSampleInfo[j, "VialNumber"] = this.mSampleData[i].Vial;
                            trnSampleInfo[j, "FractionLocation"] = WriteString2Table(this.mSampleData[i].FractionStartLocation, this.mFractionLocLength);
                            trnSampleInfo[j, "SampleName"] = WriteString2Table(this.mSampleData[i].SampleName, this.mSampleNameLength);
                            trnSampleInfo[j, "PlateID"] = WriteString2Table(this.mSampleData[i].PlateId, this.mPlateIdLength);
                            trnSampleInfo[j, "Multiplier"] = WriteDoubleVal2String(this.mSampleData[i].Multiplier, this.mMultiplierLength);
                            trnSampleInfo[j, "SampleAmount"] = WriteDoubleVal2String(this.mSampleData[i].SampleAmount, this.mAmountLength);
                            trnSampleInfo[j, "ISTDAmount1"] = WriteDoubleVal2String(this.mSampleData[i].InternalStdAmount, this.mInternalStdAmountLength);
                            trnSampleInfo[j, "Dilution"] = WriteDoubleVal2String(this.mSampleData[i].Dilution, this.mDilutionLength);
                            trnSampleInfo[j, "SampleComment"] = WriteString2Table(this.mSampleData[i].Comment, CommentLength);
                        }
                        trnSampleInfo.hdr("Operator").Value = WriteString2Table(this.mOperator, this.mOperatorLength);
                        trnSampleInfo.hdr("DataPath").Value = WriteString2Table(this.mDataPath, this.mDataPathLength);
                        // The method name is written uncut, so it is not bound by any length read
                        // from the table.
                        trnSampleInfo.hdr("Method").Value = this.mMethod;   // don't cut methodname based on OperatorLength
                        trnSampleInfo.hdr("Subdirectory").Value = WriteString2Table(this.mSubDir, this.mSubDirLength);
                        trnSampleInfo[1, "TargetMass"] = WriteString2Table(this.mTargetMasses, this.mTargetMassLength);

                        if (isGlobalSampleInfo(regName, objNumber, tabName))    // Defaults?
                        {
                            if (!bUpdateDefaultsWhileQueuing)
                                SetDefaultSamplePath(reg, this.mDataPath);
                            // Time fields are zeroed for the defaults so a stored time never
                            // applies to a new sample.
                            trnSampleInfo.hdr("Operator").Value = WriteString2Table(this.mOperator, this.mOperatorLength);
                            // Time info shouldn't be stored in the configuration
                            trnSampleInfo.hdr("Year").Value = (ushort)0;
                            trnSampleInfo.hdr("Month").Value = (ushort)0;
                            trnSampleInfo.hdr("Day").Value = (ushort)0;
                            trnSampleInfo.hdr("DayOfWeek").Value = (ushort)0;
                            trnSampleInfo.hdr("Hour").Value = (ushort)0;
                            trnSampleInfo.hdr("Minute").Value = (ushort)0;
                            trnSampleInfo.hdr("Second").Value = (ushort)0;
                            trnSampleInfo.hdr("Millisecond").Value = (ushort)0;
                        }
                        else
                        {
                            // All fields come from one DateTime.Now value, so they describe the
                            // same instant.
                            DateTime dateTime = DateTime.Now;
                            trnSampleInfo.hdr("Year").Value = (ushort)dateTime.Year;
                            trnSampleInfo.hdr("Month").Value = (ushort)dateTime.Month;
                            trnSampleInfo.hdr("Day").Value = (ushort)dateTime.Day;
                            trnSampleInfo.hdr("DayOfWeek").Value = (ushort)dateTime.DayOfWeek;
                            trnSampleInfo.hdr("Hour").Value = (ushort)dateTime.Hour;
                            trnSampleInfo.hdr("Minute").Value = (ushort)dateTime.Minute;
                            trnSampleInfo.hdr("Second").Value = (ushort)dateTime.Second;
                            trnSampleInfo.hdr("Millisecond").Value = (ushort)dateTime.Millisecond;
                        }
                    }
                }
                finally
                {
                    reg.Unlock();
                }
                if (newTab)
                {
                    MSG uMsg = new MSG();
                    // The recursive Write uses the public overload, so the retry runs with
                    // defaults queuing set to true even when this call had false.
                    NativeMethods.CreateSampleInfo(IntPtr.Zero, new StringBuilder(regName), objNumber, IntPtr.Zero, ref uMsg);
                    Write(regName, objNumber, tabName);
                }
            }
        }

    }
}
