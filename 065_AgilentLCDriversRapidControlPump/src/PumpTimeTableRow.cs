using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.LCDrivers.Pump.ModuleAccess;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.Resources;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    /// <summary>
    /// This class represents a row in the Pump time table.
    /// </summary>
    class PumpTimeTableRow : ICloneable, IDataErrorInfo, INotifyPropertyChanged, IDisposable
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="MethodBO"></param>
        public PumpTimeTableRow(PumpMethodBO MethodBO)
        {
            // The handlers attached to the method's solvent elements and quick-mix channels keep
            // this row referenced by the method until Dispose detaches them.
            this.MethodBO = MethodBO;

            // register for all changes on the method
            foreach (MethodSolventElementType type in MethodBO.Method.SolventComposition)
            {
                type.PropertyChanged += new PropertyChangedEventHandler(methodSolventElementType_PropertyChanged);
            }
            for (int i = 0; i < MethodBO.Method.QuickMix.SolventComposition.QuickMixSolventChannels.Count; i++)
            {
                MethodBO.Method.QuickMix.SolventComposition.QuickMixSolventChannels[i].PropertyChanged += new PropertyChangedEventHandler(methodQuickMixSolvent_PropertyChanged);
            }

            // register for all property changes
            this.PropertyChanged += new PropertyChangedEventHandler(PumpTimeTableRow_PropertyChanged);
            // The row subscribes to its own event just before this line, and m_bIsEmpty starts
            // false. This assignment is therefore a real change: it raises "IsEmpty" and records
            // the empty-row error on Time. SetupUnitHelper runs last, so Flow and
            // HighPressureLimit must not be set before it.
            this.IsEmpty = true;

            // setup changeable value helper
            this.SetupUnitHelper();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="MethodBO"></param>
        /// <param name="bIsFixRow">true if this row is a fix row that can not be removed.</param>
        public PumpTimeTableRow(PumpMethodBO MethodBO, bool bIsFixRow)
        {
            this.MethodBO = MethodBO;
            // IsFixed is set before any handler is attached, so its notification reaches no one. A
            // fixed row skips the IsEmpty assignment below, keeps m_bIsEmpty false and never
            // receives the empty-row error.
            this.IsFixed = bIsFixRow;
            // register for all changes on the method
            foreach (MethodSolventElementType type in MethodBO.Method.SolventComposition)
            {
                type.PropertyChanged += new PropertyChangedEventHandler(methodSolventElementType_PropertyChanged);
            }
            for (int i = 0; i < MethodBO.Method.QuickMix.SolventComposition.QuickMixSolventChannels.Count; i++)
            {
                MethodBO.Method.QuickMix.SolventComposition.QuickMixSolventChannels[i].PropertyChanged += new PropertyChangedEventHandler(methodQuickMixSolvent_PropertyChanged);
            }

            // register for all property changes
            this.PropertyChanged += new PropertyChangedEventHandler(PumpTimeTableRow_PropertyChanged);
            if (!bIsFixRow)
            {
                this.IsEmpty = true;
            }

            // setup changeable value helper
            this.SetupUnitHelper();
        }

        /// <summary>
        /// Constructor for subsequent time rows.
        /// </summary>
        /// <param name="MethodBO"></param>
        /// <param name="dTime"></param>
        public PumpTimeTableRow(PumpMethodBO MethodBO, double? dTime)
        {
            this.MethodBO = MethodBO;
            // Time is set before the row subscribes to itself, so it touches neither IsEmpty nor
            // the errors. Time does not use the unit helpers, which exist only after
            // SetupUnitHelper.
            this.Time = dTime;
            // register for all changes on the method
            foreach (MethodSolventElementType type in MethodBO.Method.SolventComposition)
            {
                type.PropertyChanged += new PropertyChangedEventHandler(methodSolventElementType_PropertyChanged);
            }
            for (int i = 0; i < MethodBO.Method.QuickMix.SolventComposition.QuickMixSolventChannels.Count; i++)
            {
                MethodBO.Method.QuickMix.SolventComposition.QuickMixSolventChannels[i].PropertyChanged += new PropertyChangedEventHandler(methodQuickMixSolvent_PropertyChanged);
            }

            // register for all property changes
            this.PropertyChanged += new PropertyChangedEventHandler(PumpTimeTableRow_PropertyChanged);
            this.IsEmpty = true;

            // setup changeable value helper
            this.SetupUnitHelper();
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~PumpTimeTableRow()
        {
            // Dispose returns at once if it has already run, so an explicit Dispose followed by
            // finalization detaches the handlers only once.
            Dispose();
        }

        #endregion

        #region Implementation of IDataErrorInfo

        /// <summary>
        /// Gets an error message indicating what is wrong with this object.
        /// </summary>
        public string Error
        {
            get
            {
                // This only reports that some error exists; the per-column texts come from the
                // indexer.
                if (m_dictErrors.Count == 0)
                {
                    return string.Empty;
                }
                return DriverResources.Validation_ErrorRowContainsErrors;

            }
        }

        /// <summary>
        /// Gets the error message for the property with the given name.
        /// </summary>
        /// <param name="columnName">the name of the property whose error message to get</param>
        /// <returns>An error for a given property which is the name of the wrong property.</returns>
        public string this[string columnName]
        {
            get
            {
                // Grid column names map to error properties here. PercentA, PercentSolvent1 and
                // any unlisted name never show an error, and the three quick-mix columns all show
                // the same text.
                switch (columnName)
                {
                    case "Time":
                        return GetErrorString(PumpTimeTableRowProperty.Time);
                    case "PercentB":
                        return GetErrorString(PumpTimeTableRowProperty.PercentB);
                    case "PercentC":
                        return GetErrorString(PumpTimeTableRowProperty.PercentC);
                    case "PercentD":
                        return GetErrorString(PumpTimeTableRowProperty.PercentD);
                    case "CurveType":
                        return GetErrorString(PumpTimeTableRowProperty.CurveType);
                    case "PercentSolvent2":
                    case "PercentSolvent3":
                    case "PercentSolvent4":
                        return GetErrorString(PumpTimeTableRowProperty.QuickMixSolvent);
                    case "Flow_DisplayValue":
                        return GetErrorString(PumpTimeTableRowProperty.Flow);
                    case "HighPressureLimit_DisplayValue":
                        return GetErrorString(PumpTimeTableRowProperty.HighPressureLimit);
                    case "ContactA":
                        return GetErrorString(PumpTimeTableRowProperty.ContactA);
                    case "ContactB":
                        return GetErrorString(PumpTimeTableRowProperty.ContactB);
                    case "ContactC":
                        return GetErrorString(PumpTimeTableRowProperty.ContactC);
                    case "ContactD":
                        return GetErrorString(PumpTimeTableRowProperty.ContactD);
                    default:
                        return string.Empty;
                }
            }
        }

        #endregion

        #region Interaction with errors

        /// <summary>
        /// This function adds an error for a given property. For the Error and the Value be informed that something is wrong!
        /// </summary>
        /// <param name="property">the given property</param>
        /// <param name="type">error type of the given error</param>
        /// <param name="strError">the error message</param>
        public void SetError(PumpTimeTableRowProperty property, ErrorType type, string strError)
        {
            // The key is the two enum names joined, so each property and error type pair holds at
            // most one message. For example, Time with RowEmpty gives "TimeRowEmpty". A second
            // SetError for the same pair replaces the text. Every call is logged, even when the
            // text is unchanged.
            string strDictKey = Enum.GetName(typeof(PumpTimeTableRowProperty), property) + Enum.GetName(typeof(ErrorType), type);
            string strEntry = "PumpTimeTable: SetError DictKey: " + strDictKey + " Error: " + strError;
            string[] categories = new string[] { "PumpTimeTable", "Info" };
            CustomLogger.AddDebugLog(strEntry, categories, LoggingPriorities.Medium);
            if (m_dictErrors.ContainsKey(strDictKey))
            {
                m_dictErrors.Remove(strDictKey);
            }
            m_dictErrors.Add(strDictKey, strError);
            // Both the row-level Error and the affected column are raised. The three quick-mix
            // columns share one QuickMixSolvent entry, and flow and limit errors are shown on
            // their display-value columns.
            FireNotifyPropertyChanged("Error");
            switch (property)
            {
                case PumpTimeTableRowProperty.Time:
                    FireNotifyErrorChanged("Time");
                    break;
                case PumpTimeTableRowProperty.PercentB:
                    FireNotifyErrorChanged("PercentB");
                    break;
                case PumpTimeTableRowProperty.PercentC:
                    FireNotifyErrorChanged("PercentC");
                    break;
                case PumpTimeTableRowProperty.PercentD:
                    FireNotifyErrorChanged("PercentD");
                    break;
                case PumpTimeTableRowProperty.CurveType:
                    FireNotifyErrorChanged("CurveType");
                    break;
                case PumpTimeTableRowProperty.QuickMixSolvent:
                    FireNotifyErrorChanged("PercentSolvent2");
                    FireNotifyErrorChanged("PercentSolvent3");
                    FireNotifyErrorChanged("PercentSolvent4");
                    break;
                case PumpTimeTableRowProperty.Flow:
                    FireNotifyErrorChanged("Flow_DisplayValue");
                    break;
                case PumpTimeTableRowProperty.HighPressureLimit:
                    FireNotifyErrorChanged("HighPressureLimit_DisplayValue");
                    break;
                case PumpTimeTableRowProperty.ContactA:
                    FireNotifyErrorChanged("ContactA");
                    break;
                case PumpTimeTableRowProperty.ContactB:
                    FireNotifyErrorChanged("ContactB");
                    break;
                case PumpTimeTableRowProperty.ContactC:
                    FireNotifyErrorChanged("ContactC");
                    break;
                case PumpTimeTableRowProperty.ContactD:
                    FireNotifyErrorChanged("ContactD");
                    break;
            }
        }

        /// <summary>
        /// This function removes an error for a given property. For the Error and the Value be informed that something is OK now!
        /// </summary>
        /// <param name="property">the given property</param>
        /// <param name="type">error type of the given error</param>
        public void ResetError(PumpTimeTableRowProperty property, ErrorType type)
        {
            string strDictKey = Enum.GetName(typeof(PumpTimeTableRowProperty), property) + Enum.GetName(typeof(ErrorType), type);
            // Nothing is logged or raised when the pair has no entry. This keeps the frequent
            // calls from ResetTimeTableEntryLimitErrors quiet.
            if (m_dictErrors.ContainsKey(strDictKey))
            {
                string strEntry = "PumpTimeTable: ResetError DictKey: " + strDictKey;
                string[] categories = new string[] { "PumpTimeTable", "Info" };
                CustomLogger.AddDebugLog(strEntry, categories, LoggingPriorities.Medium);

                m_dictErrors.Remove(strDictKey);
                FireNotifyPropertyChanged("Error");
                switch (property)
                {
                    case PumpTimeTableRowProperty.Time:
                        FireNotifyErrorChanged("Time");
                        break;
                    case PumpTimeTableRowProperty.PercentB:
                        FireNotifyErrorChanged("PercentB");
                        break;
                    case PumpTimeTableRowProperty.PercentC:
                        FireNotifyErrorChanged("PercentC");
                        break;
                    case PumpTimeTableRowProperty.PercentD:
                        FireNotifyErrorChanged("PercentD");
                        break;
                    case PumpTimeTableRowProperty.CurveType:
                        FireNotifyErrorChanged("CurveType");
                        break;
                    case PumpTimeTableRowProperty.QuickMixSolvent:
                        FireNotifyErrorChanged("PercentSolvent2");
                        FireNotifyErrorChanged("PercentSolvent3");
                        FireNotifyErrorChanged("PercentSolvent4");
                        break;
                    case PumpTimeTableRowProperty.Flow:
                        FireNotifyErrorChanged("Flow_DisplayValue");
                        break;
                    case PumpTimeTableRowProperty.HighPressureLimit:
                        FireNotifyErrorChanged("HighPressureLimit_DisplayValue");
                        break;
                    case PumpTimeTableRowProperty.ContactA:
                        FireNotifyErrorChanged("ContactA");
                        break;
                    case PumpTimeTableRowProperty.ContactB:
                        FireNotifyErrorChanged("ContactB");
                        break;
                    case PumpTimeTableRowProperty.ContactC:
                        FireNotifyErrorChanged("ContactC");
                        break;
                    case PumpTimeTableRowProperty.ContactD:
                        FireNotifyErrorChanged("ContactD");
                        break;
                }
            }
        }

        /// <summary>
        /// This function gets the error for a given property and its type.
        /// </summary>
        /// <param name="property">the given property</param>
        /// <param name="type">error type of the given error</param>
        /// <returns>the error string for the given property and type</returns>
        public string GetError(PumpTimeTableRowProperty property, ErrorType type)
        {
            string strDictKey = Enum.GetName(typeof(PumpTimeTableRowProperty), property) + Enum.GetName(typeof(ErrorType), type);
            if (m_dictErrors.ContainsKey(strDictKey))
            {
                return m_dictErrors[strDictKey];
            }
            return string.Empty;
        }

        /// <summary>
        /// This function gets all errors of all error types for a given property, one per line.
        /// </summary>
        /// <param name="property">the given property</param>
        /// <returns>the error string for the given property</returns>
        private string GetErrorString(PumpTimeTableRowProperty property)
        {
            string strErrors = string.Empty;
            string strDictKey = string.Empty;
            // Messages are joined one per line in ErrorType declaration order. The result is empty
            // when the property has no error.
            foreach (string strErrorType in Enum.GetNames(typeof(ErrorType)))
            {
                strDictKey = Enum.GetName(typeof(PumpTimeTableRowProperty), property) + strErrorType;
                if (m_dictErrors.ContainsKey(strDictKey))
                {
                    if (string.IsNullOrEmpty(strErrors))
                    {
                        strErrors = m_dictErrors[strDictKey];
                    }
                    else
                    {
                        strErrors = strErrors + Environment.NewLine + m_dictErrors[strDictKey];
                    }
                }
            }
            return strErrors;
        }

        #endregion

        #region Handling of methods and run state

        /// <summary>
        /// This function resets the modified flag of the time table row.
        /// </summary>
        public void ResetModified()
        {
            // The field is written directly, so resetting raises no "Modified" notification.
            m_bModified = false;
        }

        #endregion

        #region Implementation of ICloneable

        /// <summary>
        /// This methods clones a PumpTimeTableRow.
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // The clone is built through the non-fixed constructor, so it starts empty and carries
            // the empty-row error until the copied values change that. It gets its own ObjectID.
            // The Change...ObjectIDs and the errors are not copied, and Modified stays true.
            PumpTimeTableRow newRow = new PumpTimeTableRow(this.MethodBO);

            newRow.Time = this.Time;
            // PercentA is copied first, but each later non-null B, C or D recomputes it. The clone
            // therefore holds the remainder, not necessarily the source's PercentA.
            // PercentSolvent1 behaves the same way with solvents 2 to 4.
            newRow.PercentA = this.PercentA;
            newRow.PercentB = this.PercentB;
            newRow.PercentC = this.PercentC;
            newRow.PercentD = this.PercentD;
            newRow.CurveType = this.CurveType;
            newRow.PercentSolvent1 = this.PercentSolvent1;
            newRow.PercentSolvent2 = this.PercentSolvent2;
            newRow.PercentSolvent3 = this.PercentSolvent3;
            newRow.PercentSolvent4 = this.PercentSolvent4;
            // Only the raw flow and limit are copied; the clone's own helpers derive the display
            // values.
            newRow.Flow = this.Flow;
            newRow.HighPressureLimit = this.HighPressureLimit;
            newRow.ContactA = this.ContactA;
            newRow.ContactB = this.ContactB;
            newRow.ContactC = this.ContactC;
            newRow.ContactD = this.ContactD;
            // IsFixed is copied last, after the empty-row check has already run as it does for a
            // non-fixed row.
            newRow.IsFixed = this.IsFixed;

            return newRow;
        }

        #endregion

        #region Time table properties

        #region Time

        /// <summary>
        /// This property holds the Time value of this time table row.
        /// </summary>
        public double? Time
        {
            get
            {
                return m_dTime;
            }

            set
            {
                if (m_dTime != value)
                {
                    m_dTime = value;
                    this.FireNotifyPropertyChanged("Time");
                }
            }
        }

        #endregion

        #region Percentages

        /// <summary>
        /// This property holds value of PercentA.
        /// </summary>
        public double? PercentA
        {
            get
            {
                return m_dPercentA;
            }
            set
            {
                if (m_dPercentA != value)
                {
                    m_dPercentA = value;
                    // A non-null percent recomputes PercentA; a null one clears all percentages
                    // and the curve type.
                    if (value != null)
                    {
                        PercentASpecified = true;
                        ProcessPercentValueChanged();
                    }
                    else
                    {
                        PercentASpecified = false;
                        ProcessPercentOrCurveTypeValueDeleted();
                    }
                    this.FireNotifyPropertyChanged("PercentA");
                }
            }
        }

        /// <summary>
        /// This property is true if PercentA contains a value.
        /// </summary>
        public bool PercentASpecified
        {
            get
            {
                return m_bPercentASpecified;
            }
            private set
            {
                if (m_bPercentASpecified != value)
                {
                    m_bPercentASpecified = value;
                    FireNotifyPropertyChanged("PercentASpecified");
                }
            }
        }

        /// <summary>
        /// This property holds value of PercentB.
        /// </summary>
        public double? PercentB
        {
            get
            {
                return m_dPercentB;
            }
            set
            {
                if (m_dPercentB != value)
                {
                    m_dPercentB = value;
                    if (value != null)
                    {
                        PercentBSpecified = true;
                        ProcessPercentValueChanged();
                    }
                    else
                    {
                        PercentBSpecified = false;
                        ProcessPercentOrCurveTypeValueDeleted();
                    }
                    this.FireNotifyPropertyChanged("PercentB");
                }
            }
        }

        /// <summary>
        /// This property is true if PercentB contains a value.
        /// </summary>
        public bool PercentBSpecified
        {
            get
            {
                return m_bPercentBSpecified;
            }
            private set
            {
                if (m_bPercentBSpecified != value)
                {
                    m_bPercentBSpecified = value;
                    FireNotifyPropertyChanged("PercentBSpecified");
                }
            }
        }

        /// <summary>
        /// This property holds value of PercentC.
        /// </summary>
        public double? PercentC
        {
            get
            {
                return m_dPercentC;
            }
            set
            {
                if (m_dPercentC != value)
                {
                    m_dPercentC = value;
                    if (value != null)
                    {
                        PercentCSpecified = true;
                        ProcessPercentValueChanged();
                    }
                    else
                    {
                        PercentCSpecified = false;
                        ProcessPercentOrCurveTypeValueDeleted();
                    }
                    this.FireNotifyPropertyChanged("PercentC");
                }
            }
        }

        /// <summary>
        /// This property is true if PercentC contains a value.
        /// </summary>
        public bool PercentCSpecified
        {
            get
            {
                return m_bPercentCSpecified;
            }
            private set
            {
                if (m_bPercentCSpecified != value)
                {
                    m_bPercentCSpecified = value;
                    FireNotifyPropertyChanged("PercentCSpecified");
                }
            }
        }

        /// <summary>
        /// This property holds value of PercentD.
        /// </summary>
        public double? PercentD
        {
            get
            {
                return m_dPercentD;
            }
            set
            {
                if (m_dPercentD != value)
                {
                    m_dPercentD = value;
                    if (value != null)
                    {
                        PercentDSpecified = true;
                        ProcessPercentValueChanged();
                    }
                    else
                    {
                        PercentDSpecified = false;
                        ProcessPercentOrCurveTypeValueDeleted();
                    }
                    this.FireNotifyPropertyChanged("PercentD");
                }
            }
        }

        /// <summary>
        /// This property is true if PercentD contains a value.
        /// </summary>
        public bool PercentDSpecified
        {
            get
            {
                return m_bPercentDSpecified;
            }
            private set
            {
                if (m_bPercentDSpecified != value)
                {
                    m_bPercentDSpecified = value;
                    FireNotifyPropertyChanged("PercentDSpecified");
                }
            }
        }

        #endregion

        #region Curve

        /// <summary>
        /// This property holds curve type for timetables.
        /// </summary>
        public int? CurveType
        {
            get
            {
                return m_nCurveType;
            }
            set
            {
                if (m_nCurveType != value)
                {
                    m_nCurveType = value;
                    // A non-null curve type leaves the percentages alone; only clearing it affects
                    // them.
                    if (value != null)
                    {
                        CurveTypeSpecified = true;
                    }
                    else
                    {
                        CurveTypeSpecified = false;
                        ProcessPercentOrCurveTypeValueDeleted();
                    }
                    this.FireNotifyPropertyChanged("CurveType");
                }
            }
        }

        /// <summary>
        /// This property is true if CurveType contains a value.
        /// </summary>
        public bool CurveTypeSpecified
        {
            get
            {
                return m_bCurveTypeSpecified;
            }
            private set
            {
                if (m_bCurveTypeSpecified != value)
                {
                    m_bCurveTypeSpecified = value;
                    FireNotifyPropertyChanged("CurveTypeSpecified");
                }
            }
        }

        #endregion

        #region QuickMix Solvents

        /// <summary>
        /// This property holds percentage value of solvent 1
        /// </summary>
        public double? PercentSolvent1
        {
            get
            {
                return m_dPercentSolvent1;
            }
            set
            {
                if (m_dPercentSolvent1 != value)
                {
                    m_dPercentSolvent1 = value;
                    // A non-null quick-mix value recomputes Solvent1; a null one clears all four
                    // solvents.
                    if (value != null)
                    {
                        PercentSolvent1Specified = true;
                        ProcessPercentSolventValueChanged();
                    }
                    else
                    {
                        PercentSolvent1Specified = false;
                        ProcessPercentSolventValueDeleted();
                    }
                    FireNotifyPropertyChanged("PercentSolvent1");
                }
            }
        }

        /// <summary>
        /// This property is true if PercentSolvent1 contains a value.
        /// </summary>
        public bool PercentSolvent1Specified
        {
            get
            {
                return m_bPercentSolvent1Specified;
            }
            private set
            {
                if (m_bPercentSolvent1Specified != value)
                {
                    m_bPercentSolvent1Specified = value;
                    FireNotifyPropertyChanged("PercentSolvent1Specified");
                }
            }
        }

        /// <summary>
        /// This property holds percentage value of solvent 2
        /// </summary>
        public double? PercentSolvent2
        {
            get
            {
                return m_dPercentSolvent2;
            }
            set
            {
                if (m_dPercentSolvent2 != value)
                {
                    m_dPercentSolvent2 = value;
                    if (value != null)
                    {
                        PercentSolvent2Specified = true;
                        ProcessPercentSolventValueChanged();
                    }
                    else
                    {
                        PercentSolvent2Specified = false;
                        ProcessPercentSolventValueDeleted();
                    }
                    FireNotifyPropertyChanged("PercentSolvent2");
                }
            }
        }

        /// <summary>
        /// This property is true if PercentSolvent2 contains a value.
        /// </summary>
        public bool PercentSolvent2Specified
        {
            get
            {
                return m_bPercentSolvent2Specified;
            }
            private set
            {
                if (m_bPercentSolvent2Specified != value)
                {
                    m_bPercentSolvent2Specified = value;
                    FireNotifyPropertyChanged("PercentSolvent2Specified");
                }
            }
        }

        /// <summary>
        /// This property holds percentage value of solvent 3
        /// </summary>
        public double? PercentSolvent3
        {
            get
            {
                return m_dPercentSolvent3;
            }
            set
            {
                if (m_dPercentSolvent3 != value)
                {
                    m_dPercentSolvent3 = value;
                    if (value != null)
                    {
                        PercentSolvent3Specified = true;
                        ProcessPercentSolventValueChanged();
                    }
                    else
                    {
                        PercentSolvent3Specified = false;
                        ProcessPercentSolventValueDeleted();
                    }
                    FireNotifyPropertyChanged("PercentSolvent3");
                }
            }
        }

        /// <summary>
        /// This property is true if PercentSolvent3 contains a value.
        /// </summary>
        public bool PercentSolvent3Specified
        {
            get
            {
                return m_bPercentSolvent3Specified;
            }
            private set
            {
                if (m_bPercentSolvent3Specified != value)
                {
                    m_bPercentSolvent3Specified = value;
                    FireNotifyPropertyChanged("PercentSolvent3Specified");
                }
            }
        }

        /// <summary>
        /// This property holds percentage value of solvent 4
        /// </summary>
        public double? PercentSolvent4
        {
            get
            {
                return m_dPercentSolvent4;
            }
            set
            {
                if (m_dPercentSolvent4 != value)
                {
                    m_dPercentSolvent4 = value;
                    if (value != null)
                    {
                        PercentSolvent4Specified = true;
                        ProcessPercentSolventValueChanged();
                    }
                    else
                    {
                        PercentSolvent4Specified = false;
                        ProcessPercentSolventValueDeleted();
                    }
                    FireNotifyPropertyChanged("PercentSolvent4");
                }
            }
        }

        /// <summary>
        /// This property is true if PercentSolvent4 contains a value.
        /// </summary>
        public bool PercentSolvent4Specified
        {
            get
            {
                return m_bPercentSolvent4Specified;
            }
            private set
            {
                if (m_bPercentSolvent4Specified != value)
                {
                    m_bPercentSolvent4Specified = value;
                    FireNotifyPropertyChanged("PercentSolvent4Specified");
                }
            }
        }

        #endregion

        #region Flow

        /// <summary>
        /// This property gets or sets the flow value. 
        /// </summary>
        public double? Flow
        {
            get
            {
                return m_dFlow;
            }
            set
            {
                if (m_dFlow != value)
                {
                    m_dFlow = value;
                    // Flow and Flow_DisplayValue keep each other in step. Each converted
                    // write-back is compared with the value already stored, so the exchange stops
                    // once both sides agree. Clearing either side clears both.
                    if (value != null)
                        ConvertFlowToDisplayValue();
                    else
                        Flow_DisplayValue = null;

                    this.FireNotifyPropertyChanged("Flow");
                }
            }
        }

        /// <summary>
        /// This property gets or sets the flow display value.
        /// The flow display value is the in the configured flow unit that is displayed in the UI.
        /// </summary>
        public double? Flow_DisplayValue
        {
            get
            {
                return m_dFlow_DisplayValue;
            }
            set
            {
                if (m_dFlow_DisplayValue != value)
                {
                    m_dFlow_DisplayValue = value;
                    if (value != null)
                        ConvertDisplayValueToFlow();
                    else
                        Flow = null;

                    this.FireNotifyPropertyChanged("Flow_DisplayValue");
                }
            }
        }

        #endregion

        #region HighPressureLimit

        /// <summary>
        /// This property gets or sets the HighPressureLimit value. 
        /// </summary>
        public double? HighPressureLimit
        {
            get
            {
                return m_dHighPressureLimit;
            }
            set
            {
                if (m_dHighPressureLimit != value)
                {
                    // The field is assigned before conversion, so the write-back from the display
                    // setter is compared with the new value and does not bounce back.
                    m_dHighPressureLimit = value;
                    if (value != null)
                        ConvertHighPressureLimitToDisplayValue();
                    else
                        HighPressureLimit_DisplayValue = null;

                    this.FireNotifyPropertyChanged("HighPressureLimit");
                }
            }
        }

        /// <summary>
        /// This property gets or sets the HighPressureLimit display value.
        /// The HighPressureLimit display value is the in the configured pressure unit that is displayed in the UI.
        /// </summary>
        public double? HighPressureLimit_DisplayValue
        {
            get
            {
                return m_dHighPressureLimit_DisplayValue;
            }
            set
            {
                if (m_dHighPressureLimit_DisplayValue != value)
                {
                    m_dHighPressureLimit_DisplayValue = value;
                    if (value != null)
                        ConvertDisplayValueToHighPressureLimit();
                    else
                        HighPressureLimit = null;

                    this.FireNotifyPropertyChanged("HighPressureLimit_DisplayValue");
                }
            }
        }

        #endregion

        #region Contacts

        /// <summary>
        /// This property gets or sets the state of ext contact A in this timetable entry.
        /// </summary>
        public CheckState ContactA
        {
            get
            {
                return m_csContactA;
            }
            set
            {
                if (m_csContactA != value)
                {
                    m_csContactA = value;
                    FireNotifyPropertyChanged("ContactA");
                }
            }
        }

        /// <summary>
        /// This property gets or sets the state of ext contact B in this timetable entry.
        /// </summary>
        public CheckState ContactB
        {
            get
            {
                return m_csContactB;
            }
            set
            {
                if (m_csContactB != value)
                {
                    m_csContactB = value;
                    FireNotifyPropertyChanged("ContactB");
                }
            }
        }

        /// <summary>
        /// This property gets or sets the state of ext contact C in this timetable entry.
        /// </summary>
        public CheckState ContactC
        {
            get
            {
                return m_csContactC;
            }
            set
            {
                if (m_csContactC != value)
                {
                    m_csContactC = value;
                    FireNotifyPropertyChanged("ContactC");
                }
            }
        }

        /// <summary>
        /// This property gets or sets the state of ext contact D in this timetable entry.
        /// </summary>
        public CheckState ContactD
        {
            get
            {
                return m_csContactD;
            }
            set
            {
                if (m_csContactD != value)
                {
                    m_csContactD = value;
                    FireNotifyPropertyChanged("ContactD");
                }
            }
        }

        #endregion

        #endregion

        #region Other properties

        /// <summary>
        /// This property is true if the row is read only
        /// </summary>
        public bool IsFixed
        {
            get
            {
                return m_bIsFixed;
            }
            private set
            {
                if (m_bIsFixed != value)
                {
                    m_bIsFixed = value;
                    FireNotifyPropertyChanged("IsFixed");
                }
            }
        }

        /// <summary>
        /// This property gets the unique row ID.
        /// </summary>
        public Guid ObjectID
        {
            get { return m_guidObjectID; }
        }

        /// <summary>
        /// This property gets or sets the change solvent object ID. 
        /// </summary>
        public Guid ChangeSolventObjectID
        {
            get
            {
                return m_guidChangeSolventObjectID;
            }

            set
            {
                if (m_guidChangeSolventObjectID != value)
                {
                    m_guidChangeSolventObjectID = value;
                    FireNotifyPropertyChanged("ChangeSolventObjectID");
                }
            }
        }

        /// <summary>
        /// This property gets or sets the change quick mix solvent object ID.
        /// </summary>
        public Guid ChangeQuickMixSolventObjectID
        {
            get
            {
                return m_guidChangeQuickMixSolventObjectID;
            }

            set
            {
                if (m_guidChangeQuickMixSolventObjectID != value)
                {
                    m_guidChangeQuickMixSolventObjectID = value;
                    FireNotifyPropertyChanged("ChangeQuickMixSolventObjectID");
                }
            }
        }

        /// <summary>
        /// This property gets or sets the change flow object ID. 
        /// </summary>
        public Guid ChangeFlowObjectID
        {
            get
            {
                return m_guidChangeFlowObjectID;
            }

            set
            {
                if (m_guidChangeFlowObjectID != value)
                {
                    m_guidChangeFlowObjectID = value;
                    FireNotifyPropertyChanged("ChangeFlowObjectID");
                }
            }
        }

        /// <summary>
        /// This property gets or sets the change high pressure limit object ID.
        /// </summary>
        public Guid ChangeHighPressureLimitObjectID
        {
            get
            {
                return m_guidChangeHighPressureLimitObjectID;
            }

            set
            {
                if (m_guidChangeHighPressureLimitObjectID != value)
                {
                    m_guidChangeHighPressureLimitObjectID = value;
                    FireNotifyPropertyChanged("ChangeHighPressureLimitObjectID");
                }
            }
        }

        /// <summary>
        /// This property gets or sets the change contact A object ID. 
        /// </summary>
        public Guid ChangeContactAObjectID
        {
            get
            {
                return m_guidChangeContactAObjectID;
            }

            set
            {
                if (m_guidChangeContactAObjectID != value)
                {
                    m_guidChangeContactAObjectID = value;
                    FireNotifyPropertyChanged("ChangeContactAObjectID");
                }
            }
        }

        /// <summary>
        /// This property gets or sets the change contact B object ID. 
        /// </summary>
        public Guid ChangeContactBObjectID
        {
            get
            {
                return m_guidChangeContactBObjectID;
            }

            set
            {
                if (m_guidChangeContactBObjectID != value)
                {
                    m_guidChangeContactBObjectID = value;
                    FireNotifyPropertyChanged("ChangeContactBObjectID");
                }
            }
        }

        /// <summary>
        /// This property gets or sets the change contact C object ID. 
        /// </summary>
        public Guid ChangeContactCObjectID
        {
            get
            {
                return m_guidChangeContactCObjectID;
            }

            set
            {
                if (m_guidChangeContactCObjectID != value)
                {
                    m_guidChangeContactCObjectID = value;
                    FireNotifyPropertyChanged("ChangeContactCObjectID");
                }
            }
        }

        /// <summary>
        /// This property gets or sets the change contact D object ID. 
        /// </summary>
        public Guid ChangeContactDObjectID
        {
            get
            {
                return m_guidChangeContactDObjectID;
            }

            set
            {
                if (m_guidChangeContactDObjectID != value)
                {
                    m_guidChangeContactDObjectID = value;
                    FireNotifyPropertyChanged("ChangeContactDObjectID");
                }
            }
        }

        /// <summary>
        /// This properties returns true if a Solvent ID is specified.
        /// </summary>
        public bool ChangeSolventObjectIDSpecified
        {
            get
            {
                // Guid.Empty means no change object is assigned.
                return m_guidChangeSolventObjectID != Guid.Empty;
            }
        }

        /// <summary>
        /// This properties returns true if the Quick Mix Solvent ID is specified.
        /// </summary>
        public bool ChangeQuickMixSolventObjectIDSpecified
        {
            get
            {
                return m_guidChangeQuickMixSolventObjectID != Guid.Empty;
            }
        }

        /// <summary>
        /// This properties returns true if a Flow ID is specified. 
        /// </summary>
        public bool ChangeFlowObjectIDSpecified
        {
            get
            {
                return m_guidChangeFlowObjectID != Guid.Empty;
            }
        }

        /// <summary>
        /// This properties returns true if a HighPressureLimit ID is specified. 
        /// </summary>
        public bool ChangeHighPressureLimitObjectIDSpecified
        {
            get
            {
                return m_guidChangeHighPressureLimitObjectID != Guid.Empty;
            }
        }

        /// <summary>
        /// This properties returns true if a Contact A ID is specified. 
        /// </summary>
        public bool ChangeContactAObjectIDSpecified
        {
            get
            {
                return m_guidChangeContactAObjectID != Guid.Empty;
            }
        }

        /// <summary>
        /// This properties returns true if a Contact B ID is specified. 
        /// </summary>
        public bool ChangeContactBObjectIDSpecified
        {
            get
            {
                return m_guidChangeContactBObjectID != Guid.Empty;
            }
        }

        /// <summary>
        /// This properties returns true if a Contact C ID is specified. 
        /// </summary>
        public bool ChangeContactCObjectIDSpecified
        {
            get
            {
                return m_guidChangeContactCObjectID != Guid.Empty;
            }
        }

        /// <summary>
        /// This properties returns true if a Contact D ID is specified. 
        /// </summary>
        public bool ChangeContactDObjectIDSpecified
        {
            get
            {
                return m_guidChangeContactDObjectID != Guid.Empty;
            }
        }

        #endregion

        #region Timetable Row Contain Values

        /// <summary>
        /// This property returns true if this row has a time value
        /// </summary>
        public bool ContainsTimeValue
        {
            get
            {
                if (this.m_dTime != null)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// This property return true if this row has a solvent value for solvent B, C or D
        /// </summary>
        public bool ContainsSolventValues
        {
            get
            {
                // Stored B, C or D values count only while at least one of those channels is
                // available. Otherwise the row treats them as absent.
                if (PumpTimeTableHelper.IsSolventAvailable(MethodBO, SolventChannelEnum.B) ||
                PumpTimeTableHelper.IsSolventAvailable(MethodBO, SolventChannelEnum.C) ||
                PumpTimeTableHelper.IsSolventAvailable(MethodBO, SolventChannelEnum.D))
                {
                    if (m_dPercentB == null && m_dPercentC == null && m_dPercentD == null)
                    {
                        return false;
                    }
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// This property return true if this row has a curve value
        /// </summary>
        public bool ContainsCurveType
        {
            get
            {
                if (this.m_nCurveType != null)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// This property return true if this row has a solvent value for quick mix solvent
        /// </summary>
        public bool ContainsQuickMixSolventValues
        {
            get
            {
                // As with the main solvents, quick-mix values count only while at least one of
                // channels two to four is available.
                if (PumpTimeTableHelper.IsQuickMixSolventAvailable(MethodBO, QuickMixSolventEnum.Second) ||
                PumpTimeTableHelper.IsQuickMixSolventAvailable(MethodBO, QuickMixSolventEnum.Third) ||
                PumpTimeTableHelper.IsQuickMixSolventAvailable(MethodBO, QuickMixSolventEnum.Fourth))
                {
                    if (m_dPercentSolvent2 == null && m_dPercentSolvent3 == null && m_dPercentSolvent4 == null)
                    {
                        return false;
                    }
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// This property return true if this row has a flow value
        /// </summary>
        public bool ContainsFlowValue
        {
            get
            {
                if (this.m_dFlow != null)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// This property return true if this row has a high pressure limit value
        /// </summary>
        public bool ContainsHighPressureLimitValue
        {
            get
            {
                if (this.m_dHighPressureLimit != null)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// This property return true if this row has a contact A value
        /// </summary>
        public bool ContainsContactAValue
        {
            get
            {
                // Indeterminate means no entry; Checked and Unchecked both count as a value.
                if (this.m_csContactA == CheckState.Indeterminate)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// This property return true if this row has a contact B value
        /// </summary>
        public bool ContainsContactBValue
        {
            get
            {
                if (this.m_csContactB == CheckState.Indeterminate)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// This property return true if this row has a contact C value
        /// </summary>
        public bool ContainsContactCValue
        {
            get
            {
                if (this.m_csContactC == CheckState.Indeterminate)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// This property return true if this row has a contact D value
        /// </summary>
        public bool ContainsContactDValue
        {
            get
            {
                if (this.m_csContactD == CheckState.Indeterminate)
                {
                    return false;
                }

                return true;
            }
        }

        #endregion

        #region Handling of modified and empty row

        /// <summary>
        /// This property returns true if this row has been modified.
        /// </summary>
        public bool Modified
        {
            get
            {
                return m_bModified;
            }
            private set
            {
                if (m_bModified != value)
                {
                    m_bModified = value;
                    // "Modified" is not among the tracked names in FireNotifyPropertyChanged, so
                    // raising it does not set Modified again.
                    FireNotifyPropertyChanged("Modified");
                }
            }
        }

        /// <summary>
        /// This property returns true if an entire row is empty.
        /// </summary>
        public bool IsEmpty
        {
            get { return m_bIsEmpty; }
            private set
            {
                if (m_bIsEmpty != value)
                {
                    m_bIsEmpty = value;
                    FireNotifyPropertyChanged("IsEmpty");
                }
            }
        }

        #endregion

        #region Member variables
        private bool m_bIsFixed;
        private PumpMethodBO MethodBO = null;
        /// <summary>
        /// Rows made by the first two constructors start with this time, so ContainsTimeValue is
        /// true before any edit. The third constructor overwrites it, possibly with null.
        /// </summary>
        private double? m_dTime = 0.01d;
        private double? m_dPercentA = null;
        private double? m_dPercentB = null;
        private double? m_dPercentC = null;
        private double? m_dPercentD = null;
        private int? m_nCurveType = null;
        private double? m_dPercentSolvent1 = null;
        private double? m_dPercentSolvent2 = null;
        private double? m_dPercentSolvent3 = null;
        private double? m_dPercentSolvent4 = null;
        private double? m_dFlow = null;
        private double? m_dFlow_DisplayValue = null;
        private double? m_dHighPressureLimit = null;
        private double? m_dHighPressureLimit_DisplayValue = null;
        private CheckState m_csContactA = CheckState.Indeterminate;
        private CheckState m_csContactB = CheckState.Indeterminate;
        private CheckState m_csContactC = CheckState.Indeterminate;
        private CheckState m_csContactD = CheckState.Indeterminate;
        /// <summary>
        /// Every instance, a clone included, gets a fresh identifier.
        /// </summary>
        private Guid m_guidObjectID = Guid.NewGuid();
        private Guid m_guidChangeSolventObjectID = Guid.Empty;
        private Guid m_guidChangeQuickMixSolventObjectID = Guid.Empty;
        private Guid m_guidChangeFlowObjectID = Guid.Empty;
        private Guid m_guidChangeHighPressureLimitObjectID = Guid.Empty;
        private Guid m_guidChangeContactAObjectID = Guid.Empty;
        private Guid m_guidChangeContactBObjectID = Guid.Empty;
        private Guid m_guidChangeContactCObjectID = Guid.Empty;
        private Guid m_guidChangeContactDObjectID = Guid.Empty;
        /// <summary>
        /// This starts false so that the constructors' IsEmpty = true is a change and raises
        /// "IsEmpty".
        /// </summary>
        private bool m_bIsEmpty = false;
        /// <summary>
        /// New rows, clones included, count as modified until ResetModified is called.
        /// </summary>
        private bool m_bModified = true;
        private bool m_bDisposed = false;
        private bool m_bPercentASpecified = false;
        private bool m_bPercentBSpecified = false;
        private bool m_bPercentCSpecified = false;
        private bool m_bPercentDSpecified = false;
        private bool m_bCurveTypeSpecified = false;
        private bool m_bPercentSolvent1Specified = false;
        private bool m_bPercentSolvent2Specified = false;
        private bool m_bPercentSolvent3Specified = false;
        private bool m_bPercentSolvent4Specified = false;

        // errors
        private Dictionary<string, string> m_dictErrors = new Dictionary<string, string>();

        // unit helpers
        private PressureValueHelperBar m_highPressureLimitHelper = null;
        private FlowValueHelperMl m_flowHelper = null;

        #endregion

        #region Event handlers

        /// <summary>
        /// This creates the unit helpers. The flow and limit conversions dereference them, so those
        /// values can be set only after this has run. Notifications from the helpers are routed
        /// through FireNotifyPropertyChanged, so they reach the row's handlers and the Modified
        /// tracking.
        /// </summary>
        private void SetupUnitHelper()
        {
            m_highPressureLimitHelper = new PressureValueHelperBar(MethodBO.Method.Configuration, MethodBO.Method, "HighPressureLimit");
            m_flowHelper = new FlowValueHelperMl(MethodBO.Method.Configuration, MethodBO.Method, "Flow");

            m_highPressureLimitHelper.Init(new Agilent.DriverBase.DriverBaseBO.DisplayValueHelper.PropertyChangedDelegate(FireNotifyPropertyChanged));
            m_flowHelper.Init(new Agilent.DriverBase.DriverBaseBO.DisplayValueHelper.PropertyChangedDelegate(FireNotifyPropertyChanged));
            // The configuration subscription is detached in Dispose.
            MethodBO.Method.Configuration.PropertyChanged += new PropertyChangedEventHandler(this.Configuration_PropertyChanged);
        }

        private void Configuration_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every configuration change is passed on to both helpers, whichever property changed.
            this.m_highPressureLimitHelper.NotifyConfigChanged();
            this.m_flowHelper.NotifyConfigChanged();
        }

        /// <summary>
        /// This method checks if percentage value was changed and calculates PercentA changes accordingly.
        /// </summary>
        private void ProcessPercentValueChanged()
        {
            // This sets PercentA to whatever is left of 100 after the B, C and D values that are
            // present. It runs after any non-null percent is set, PercentA included, so a value
            // typed into PercentA is replaced by this remainder. With B, C and D all null,
            // PercentA becomes 100. Example: B = 30, C = 12.5 and D empty give A = 57.5.
            double? dPercentAuto = 100;

            // step1: reduce default value by PercentB
            if (m_dPercentB != null)
            {
                dPercentAuto = dPercentAuto - m_dPercentB.Value;
                // Each subtraction is rounded to five decimal places, so the binary error from
                // decimal inputs does not build up into the displayed remainder.
                dPercentAuto = NormalizeDoubleValue(dPercentAuto, 5);
            }

            // step2 reduce value by PercentC
            if (m_dPercentC != null)
            {
                dPercentAuto = dPercentAuto - m_dPercentC.Value;
                dPercentAuto = NormalizeDoubleValue(dPercentAuto, 5);
            }

            // step3 reduce value by PercentD
            if (m_dPercentD != null)
            {
                dPercentAuto = dPercentAuto - m_dPercentD.Value;
                dPercentAuto = NormalizeDoubleValue(dPercentAuto, 5);
            }

            // set new PercentA value
            if (dPercentAuto.Value >= 0)
            {
                // The field is written directly, not through the setter. This keeps the percent
                // handling from running again and leaves PercentASpecified untouched.
                m_dPercentA = dPercentAuto.Value;
                FireNotifyPropertyChanged("PercentA");
            }
        }

        /// <summary>
        /// This method resets percent value and curve type columns
        /// </summary>
        private void ProcessPercentOrCurveTypeValueDeleted()
        {
            // Clearing any single percent, or the curve type, blanks the whole group together. The
            // fields are written directly so that the null setters do not call this method again.
            // The Specified flags go through their setters so their notifications are still
            // raised.
            m_dPercentA = null;
            m_dPercentB = null;
            m_dPercentC = null;
            m_dPercentD = null;
            m_nCurveType = null;

            PercentASpecified=false;
            PercentBSpecified=false;
            PercentCSpecified=false;
            PercentDSpecified=false;
            CurveTypeSpecified=false;

            FireNotifyPropertyChanged("PercentA");
            FireNotifyPropertyChanged("PercentB");
            FireNotifyPropertyChanged("PercentC");
            FireNotifyPropertyChanged("PercentD");
            FireNotifyPropertyChanged("CurveType");
        }

        /// <summary>
        /// This methods process value changed if one of the quick mix solvent columns is changed.
        /// </summary>
        private void ProcessPercentSolventValueChanged()
        {
            // The quick-mix remainder follows the same rule, but a solvent is subtracted only if
            // IsQuickMixSolventAvailable reports its channel. A value held for an unavailable
            // channel is ignored. Example: S2 = 20, S3 = 15 and S4 = 10 with the fourth channel
            // unavailable give S1 = 65.
            double? dPercentAuto = 100;

            // step1: reduce default value
            if (PumpTimeTableHelper.IsQuickMixSolventAvailable(MethodBO, QuickMixSolventEnum.Second) && m_dPercentSolvent2 != null)
            {
                dPercentAuto = dPercentAuto - m_dPercentSolvent2.Value;
                dPercentAuto = NormalizeDoubleValue(dPercentAuto, 5);
            }

            // step2 reduce value
            if (PumpTimeTableHelper.IsQuickMixSolventAvailable(MethodBO, QuickMixSolventEnum.Third) && m_dPercentSolvent3 != null)
            {
                dPercentAuto = dPercentAuto - m_dPercentSolvent3.Value;
                dPercentAuto = NormalizeDoubleValue(dPercentAuto, 5);
            }

            // step3 reduce value
            if (PumpTimeTableHelper.IsQuickMixSolventAvailable(MethodBO, QuickMixSolventEnum.Fourth) && m_dPercentSolvent4 != null)
            {
                dPercentAuto = dPercentAuto - m_dPercentSolvent4.Value;
                dPercentAuto = NormalizeDoubleValue(dPercentAuto, 5);
            }

            // set new value
            if (dPercentAuto.Value >= 0)
            {
                m_dPercentSolvent1 = dPercentAuto.Value;
                FireNotifyPropertyChanged("PercentSolvent1");
            }
        }

        /// <summary>
        /// This methods processes value changed if one of the quick mix solvent columns is deleted
        /// </summary>
        private void ProcessPercentSolventValueDeleted()
        {
            // Clearing any one quick-mix percentage clears all four. The fields are written
            // directly so the setters are not entered again.
            m_dPercentSolvent1 = null;
            m_dPercentSolvent2 = null;
            m_dPercentSolvent3 = null;
            m_dPercentSolvent4 = null;

            PercentSolvent1Specified=false;
            PercentSolvent2Specified=false;
            PercentSolvent3Specified=false;
            PercentSolvent4Specified=false;

            FireNotifyPropertyChanged("PercentSolvent1");
            FireNotifyPropertyChanged("PercentSolvent2");
            FireNotifyPropertyChanged("PercentSolvent3");
            FireNotifyPropertyChanged("PercentSolvent4");
        }

        /// <summary>
        /// This method updates the IsEmpty property of the row.
        /// </summary>
        private void UpdateIsEmpty()
        {
            // Time and curve type do not count as content, so a row holding only those is empty.
            // Solvent values count only while a matching channel is available, and a contact
            // counts unless it is Indeterminate.
            if (!this.ContainsSolventValues && !this.ContainsQuickMixSolventValues &&
                !this.ContainsFlowValue && !this.ContainsHighPressureLimitValue &&
                !this.ContainsContactAValue && !this.ContainsContactBValue &&
                !this.ContainsContactCValue && !this.ContainsContactDValue)
            {
                IsEmpty = true;
                return;
            }

            IsEmpty = false;
        }

        /// <summary>
        /// This method resets the time table entry limit errors for values the row does not contain
        /// </summary>
        private void ResetTimeTableEntryLimitErrors()
        {
            if (!this.ContainsSolventValues)
            {
                ResetError(PumpTimeTableRowProperty.PercentB, ErrorType.TimeTableEntryLimit);
                ResetError(PumpTimeTableRowProperty.PercentC, ErrorType.TimeTableEntryLimit);
                ResetError(PumpTimeTableRowProperty.PercentD, ErrorType.TimeTableEntryLimit);
            }
            if (!this.ContainsCurveType)
            {
                ResetError(PumpTimeTableRowProperty.CurveType, ErrorType.TimeTableEntryLimit);
            }
            if (!this.ContainsQuickMixSolventValues)
            {
                ResetError(PumpTimeTableRowProperty.QuickMixSolvent, ErrorType.TimeTableEntryLimit);
            }
            if (!this.ContainsFlowValue)
            {
                ResetError(PumpTimeTableRowProperty.Flow, ErrorType.TimeTableEntryLimit);
            }
            if (!this.ContainsHighPressureLimitValue)
            {
                ResetError(PumpTimeTableRowProperty.HighPressureLimit, ErrorType.TimeTableEntryLimit);
            }
            if (!this.ContainsContactAValue)
            {
                ResetError(PumpTimeTableRowProperty.ContactA, ErrorType.TimeTableEntryLimit);
            }
            if (!this.ContainsContactBValue)
            {
                ResetError(PumpTimeTableRowProperty.ContactB, ErrorType.TimeTableEntryLimit);
            }
            if (!this.ContainsContactCValue)
            {
                ResetError(PumpTimeTableRowProperty.ContactC, ErrorType.TimeTableEntryLimit);
            }
            if (!this.ContainsContactDValue)
            {
                ResetError(PumpTimeTableRowProperty.ContactD, ErrorType.TimeTableEntryLimit);
            }
        }

        /// <summary>
        /// This method reacts on some property change events
        /// </summary>
        void PumpTimeTableRow_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Each constructor attaches this handler to the row's own event, so it also sees the
            // error-refresh names from FireNotifyErrorChanged. UpdateIsEmpty therefore runs again
            // when only an error marker on a percent or contact column changes.
            switch (e.PropertyName)
            {
                case "PercentA":
                case "PercentB":
                case "PercentC":
                case "PercentD":
                case "CurveType":
                case "PercentSolvent1":
                case "PercentSolvent2":
                case "PercentSolvent3":
                case "PercentSolvent4":
                case "Flow":
                case "Flow_DisplayValue":
                case "HighPressureLimit_DisplayValue":
                case "ContactA":
                case "ContactB":
                case "ContactC":
                case "ContactD":
                    UpdateIsEmpty();
                    break;
                // The empty-row error is attached to the Time column so the grid shows it there.
                // Fixed rows never receive it. The IsEmpty setter ignores equal values, so the
                // error toggles only on a real transition.
                case "IsEmpty":
                    if (!this.IsFixed)
                    {
                        if (IsEmpty)
                            SetError(PumpTimeTableRowProperty.Time, ErrorType.RowEmpty, DriverResources.Validation_ErrorEmptyRow);
                        else
                            ResetError(PumpTimeTableRowProperty.Time, ErrorType.RowEmpty);
                    }
                    break;
            }
            // This runs after every notification the row raises, including "Error", "Modified" and
            // the names raised by FireNotifyErrorChanged. A TimeTableEntryLimit error set for a
            // value the row does not hold is therefore removed as soon as SetError raises "Error".
            // Going back in through ResetError stops, because ResetError does nothing once its key
            // is gone.
            ResetTimeTableEntryLimitErrors();
        }

        /// <summary>
        /// the method handles changes to the solvent type composition of the method (percent value)
        /// </summary>
        private void methodSolventElementType_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A change in the method's solvent composition can change which channels are
            // available, so the row rebuilds its percentages from the Specified flags. If none of
            // B, C or D is specified, the whole group is cleared, including a curve type that was
            // set on its own.
            if (PercentBSpecified || PercentCSpecified || PercentDSpecified)
            {
                ProcessPercentValueChanged();
            }
            else
            {
                ProcessPercentOrCurveTypeValueDeleted();
            }
            UpdateIsEmpty();
        }

        /// <summary>
        /// the method handles changes to the quick mix solvent type composition of the method (percent value)
        /// </summary>
        private void methodQuickMixSolvent_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The quick-mix remainder depends on which channels are available, so Solvent1 is
            // recomputed or the group is cleared here in the same way.
            if (PercentSolvent2Specified || PercentSolvent3Specified || PercentSolvent4Specified)
            {
                ProcessPercentSolventValueChanged();
            }
            else
            {
                ProcessPercentSolventValueDeleted();
            }
            UpdateIsEmpty();
        }

        #endregion

        #region Units and value conversion

        private void ConvertFlowToDisplayValue()
        {
            if (Flow != null)
            {
                // The helper converts the stored flow into the configured display unit. The
                // display setter writes Flow back, which has no effect when the round trip returns
                // the same value.
                m_flowHelper.Value = Flow.Value;
                Flow_DisplayValue = m_flowHelper.DisplayValue;
            }
        }

        private void ConvertDisplayValueToFlow()
        {
            if (Flow_DisplayValue != null)
            {
                // The entered display value is converted back to the stored flow unit through the
                // same helper.
                m_flowHelper.DisplayValue = Flow_DisplayValue.Value;
                Flow = m_flowHelper.Value;
            }
        }

        private void ConvertHighPressureLimitToDisplayValue()
        {
            if (HighPressureLimit != null)
            {
                m_highPressureLimitHelper.Value = HighPressureLimit.Value;
                HighPressureLimit_DisplayValue = m_highPressureLimitHelper.DisplayValue;
            }
        }

        private void ConvertDisplayValueToHighPressureLimit()
        {
            if (HighPressureLimit_DisplayValue != null)
            {
                m_highPressureLimitHelper.DisplayValue = HighPressureLimit_DisplayValue.Value;
                HighPressureLimit = m_highPressureLimitHelper.Value;
            }
        }

        #endregion

        #region Helper functions

        /// <summary>
        /// A null value passes through unchanged. Math.Round without a mode rounds exact midpoints
        /// to the even digit.
        /// </summary>
        private static double? NormalizeDoubleValue(double? dValue, int nDecimalPlace)
        {
            if (dValue != null)
            {
                dValue = Math.Round(dValue.Value, nDecimalPlace);
            }
            return dValue;
        }

        #endregion

        #region Implementation of INotifyPropertyChanged

        /// <summary> 
        /// Event that is raised upon property changed
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notify model changed
        /// </summary>
        private void FireNotifyPropertyChanged(string info)
        {
            // Nothing, including Modified tracking, happens without a subscriber. Every
            // constructor attaches the row's own handler, so after construction this always runs.
            // Notifications raised before that point are lost, but Modified starts true anyway.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(info));

                // keep track if row has been modified
                switch (info)
                {
                    // These names mark the row modified. "HighPressureLimit" is not listed, but
                    // setting it also sets HighPressureLimit_DisplayValue, which counts whenever
                    // the converted display value actually differs.
                    case "Time":
                    case "PercentA":
                    case "PercentB":
                    case "PercentC":
                    case "PercentD":
                    case "CurveType":
                    case "PercentSolvent1":
                    case "PercentSolvent2":
                    case "PercentSolvent3":
                    case "PercentSolvent4":
                    case "Flow":
                    case "Flow_DisplayValue":
                    case "HighPressureLimit_DisplayValue":
                    case "ContactA":
                    case "ContactB":
                    case "ContactC":
                    case "ContactD":
                        Modified = true;
                        break;                        
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Notify model changed
        /// </summary>
        private void FireNotifyErrorChanged(string info)
        {
            // This raises the same event without touching Modified, so refreshing a column's error
            // marker does not count as an edit.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// This method detaches the event handlers.
        /// </summary>
        public void Dispose()
        {
            // This guard makes repeated calls, including the one from the finalizer, harmless.
            if (m_bDisposed)
                return;
            // unregister from all changes on the method
            foreach (MethodSolventElementType type in MethodBO.Method.SolventComposition)
            {
                // Removing a new delegate instance works because delegates compare equal by target
                // and method.
                type.PropertyChanged -= new PropertyChangedEventHandler(methodSolventElementType_PropertyChanged);
            }
            for (int i = 0; i < MethodBO.Method.QuickMix.SolventComposition.QuickMixSolventChannels.Count; i++)
            {
                MethodBO.Method.QuickMix.SolventComposition.QuickMixSolventChannels[i].PropertyChanged -= new PropertyChangedEventHandler(methodQuickMixSolvent_PropertyChanged);
            }

            PropertyChanged -= new PropertyChangedEventHandler(PumpTimeTableRow_PropertyChanged);
            MethodBO.Method.Configuration.PropertyChanged -= new PropertyChangedEventHandler(this.Configuration_PropertyChanged);

            m_bDisposed = true;
        }

        #endregion
    }
}
