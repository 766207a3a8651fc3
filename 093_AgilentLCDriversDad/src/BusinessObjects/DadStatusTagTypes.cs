/*
 * Two status records for a diode-array detector, one for the lamp and one for the flow cell, each
 * a StatusPart whose public properties raise OnPropertyChanged only when an assigned value differs
 * from the stored one. Data enters from a serializer-side object through OnCopyFromSerializer,
 * leaves through OnCopyToSerializer, and moves between two business objects of the same type
 * through OnCopyFrom; each override calls its base version before handling its own fields. The
 * unit, format-string and input-mask strings have private setters and, in this code, are assigned
 * only by OnCopyFrom, never exchanged with the serializer. The cell record's CellName and
 * CellRevision getters read a capability flag from the root's configuration on every call.
 */
namespace Agilent.LCDrivers.Dad.BusinessObjects {
    using System.Xml.Serialization;
    using System;
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Lamp status record: identity data (product and serial number, production date), usage
    /// counters (ignitions, burn time, minimum lifetime) and the last passed test, plus display
    /// metadata for the numeric values.
    /// </summary>
    public sealed class LampTagType : Agilent.DriverBase.DriverBaseBO.StatusPart, ILampTag {
        
        private string productNumberField;
        
        private string serialNumberField;
        
        private System.DateTime productionDateField;
        
        private double minimumLifeTimeField;
        
        private int numberOfIgnitionsField;
        
        private double burnTimeField;
        
        private System.DateTime lastPassedTestDateField;

        private int lastPassedTestIntensityField;

        public string ProductNumber {
            get {
                return this.productNumberField;
            }
            set {
                // String != is a value comparison, so assigning an equal string is a no-op, but
                // null and an empty string count as different, so replacing null with "" stores it
                // and raises a notification.
                if (this.productNumberField != value) {
                    this.productNumberField = value;
                    OnPropertyChanged("ProductNumber");
                }
            }
        }
        
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                if (this.serialNumberField != value) {
                    this.serialNumberField = value;
                    OnPropertyChanged("SerialNumber");
                }
            }
        }
        
        public System.DateTime ProductionDate {
            get {
                return this.productionDateField;
            }
            set {
                // DateTime inequality compares ticks only and ignores Kind, so assigning the same
                // instant with a different Kind neither stores the new value nor notifies.
                if (this.productionDateField != value) {
                    this.productionDateField = value;
                    OnPropertyChanged("ProductionDate");
                }
            }
        }
        
        public double MinimumLifeTime {
            get {
                return this.minimumLifeTimeField;
            }
            set {
                // Because NaN != NaN is true, assigning double.NaN stores it and raises
                // MinimumLifeTime every time, even when the field already holds NaN; ordinary
                // equal values are a no-op.
                if (this.minimumLifeTimeField != value) {
                    this.minimumLifeTimeField = value;
                    OnPropertyChanged("MinimumLifeTime");
                }
            }
        }
        
        public int NumberOfIgnitions {
            get {
                return this.numberOfIgnitionsField;
            }
            set {
                // Example: if the field holds 120 and 120 is assigned again, nothing happens;
                // assigning 121 stores it and raises "NumberOfIgnitions" once.
                if (this.numberOfIgnitionsField != value) {
                    this.numberOfIgnitionsField = value;
                    OnPropertyChanged("NumberOfIgnitions");
                }
            }
        }
        
        public double BurnTime {
            get {
                return this.burnTimeField;
            }
            set {
                // BurnTime follows the same double comparison as MinimumLifeTime, including the
                // NaN case.
                if (this.burnTimeField != value) {
                    this.burnTimeField = value;
                    OnPropertyChanged("BurnTime");
                }
            }
        }
        
        public System.DateTime LastPassedTestDate {
            get {
                return this.lastPassedTestDateField;
            }
            set {
                if (this.lastPassedTestDateField != value) {
                    this.lastPassedTestDateField = value;
                    OnPropertyChanged("LastPassedTestDate");
                }
            }
        }

        /// <summary>
        /// An int, so unlike the double properties every equal assignment is a clean no-op.
        /// </summary>
        public int LastPassedTestIntensity
        {
            get
            {
                return this.lastPassedTestIntensityField;
            }
            set
            {
                if (this.lastPassedTestIntensityField != value)
                {
                    this.lastPassedTestIntensityField = value;
                    OnPropertyChanged("LastPassedTestIntensity");
                }
            }
        }

        #region	VARIABLES
        /// <summary>
        /// Backing stores for per-value display metadata; nothing here gives them defaults, so they
        /// stay null until OnCopyFrom copies them from another instance.
        /// </summary>
        private string _MinimumLifeTime_Unit;
        private string _MinimumLifeTime_FormatString;
        private string _MinimumLifeTime_InputMask;
        private string _NumberOfIgnitions_Unit;
        private string _NumberOfIgnitions_FormatString;
        private string _NumberOfIgnitions_InputMask;
        private string _BurnTime_Unit;
        private string _BurnTime_FormatString;
        private string _BurnTime_InputMask;
        private string _LastPassedTestIntensity_Unit;
        private string _LastPassedTestIntensity_FormatString;
        private string _LastPassedTestIntensity_InputMask;
        #endregion
        #region UNITS AND FORMATS
        /// <summary>
        /// The setter is private, so outside code can only read this value; inside this class it is
        /// written only while copying from another LampTagType.
        /// </summary>
        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string MinimumLifeTime_Unit {
            get {return _MinimumLifeTime_Unit;}
            private set {
                // The same change check as the data properties, so copying identical metadata
                // raises no notifications.
                if (_MinimumLifeTime_Unit != value) {
                    _MinimumLifeTime_Unit = value;
                    OnPropertyChanged("MinimumLifeTime_Unit");
                }
            }
        }        
        /// <summary>
        /// The attributes sit in the opposite order here, which has no effect on how they apply.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheckAttribute(true)]
        public string MinimumLifeTime_FormatString {
            get {return _MinimumLifeTime_FormatString;}
            private set {
                if (_MinimumLifeTime_FormatString != value) {
                    _MinimumLifeTime_FormatString = value;
                    OnPropertyChanged("MinimumLifeTime_FormatString");
                }
            }
        }        
        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string MinimumLifeTime_InputMask {
            get {return _MinimumLifeTime_InputMask;}
            private set {
                if (_MinimumLifeTime_InputMask != value) {
                    _MinimumLifeTime_InputMask = value;
                    OnPropertyChanged("MinimumLifeTime_InputMask");
                }
            }
        }        
        /// <summary>
        /// Metadata for the integer NumberOfIgnitions, kept as strings like the double properties'
        /// metadata.
        /// </summary>
        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string NumberOfIgnitions_Unit {
            get {return _NumberOfIgnitions_Unit;}
            private set {
                if (_NumberOfIgnitions_Unit != value) {
                    _NumberOfIgnitions_Unit = value;
                    OnPropertyChanged("NumberOfIgnitions_Unit");
                }
            }
        }
        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string NumberOfIgnitions_FormatString {
            get {return _NumberOfIgnitions_FormatString;}
            private set {
                if (_NumberOfIgnitions_FormatString != value) {
                    _NumberOfIgnitions_FormatString = value;
                    OnPropertyChanged("NumberOfIgnitions_FormatString");
                }
            }
        }
        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string NumberOfIgnitions_InputMask {
            get {return _NumberOfIgnitions_InputMask;}
            private set {
                if (_NumberOfIgnitions_InputMask != value) {
                    _NumberOfIgnitions_InputMask = value;
                    OnPropertyChanged("NumberOfIgnitions_InputMask");
                }
            }
        }
        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string BurnTime_Unit {
            get {return _BurnTime_Unit;}
            private set {
                if (_BurnTime_Unit != value) {
                    _BurnTime_Unit = value;
                    OnPropertyChanged("BurnTime_Unit");
                }
            }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheckAttribute(true)]
        public string BurnTime_FormatString {
            get {return _BurnTime_FormatString;}
            private set {
                if (_BurnTime_FormatString != value) {
                    _BurnTime_FormatString = value;
                    OnPropertyChanged("BurnTime_FormatString");
                }
            }
        }
        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string BurnTime_InputMask {
            get {return _BurnTime_InputMask;}
            private set {
                if (_BurnTime_InputMask != value) {
                    _BurnTime_InputMask = value;
                    OnPropertyChanged("BurnTime_InputMask");
                }
            }
        }
        /// <summary>
        /// The metadata for LastPassedTestIntensity follows the same private-setter,
        /// notify-on-change pattern as the other metadata properties.
        /// </summary>
        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string LastPassedTestIntensity_Unit
        {
            get { return _LastPassedTestIntensity_Unit; }
            private set
            {
                if (_LastPassedTestIntensity_Unit != value)
                {
                    _LastPassedTestIntensity_Unit = value;
                    OnPropertyChanged("LastPassedTestIntensity_Unit");
                }
            }
        }
        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string LastPassedTestIntensity_FormatString
        {
            get { return _LastPassedTestIntensity_FormatString; }
            private set
            {
                if (_LastPassedTestIntensity_FormatString != value)
                {
                    _LastPassedTestIntensity_FormatString = value;
                    OnPropertyChanged("LastPassedTestIntensity_FormatString");
                }
            }
        }
        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string LastPassedTestIntensity_InputMask
        {
            get { return _LastPassedTestIntensity_InputMask; }
            private set
            {
                if (_LastPassedTestIntensity_InputMask != value)
                {
                    _LastPassedTestIntensity_InputMask = value;
                    OnPropertyChanged("LastPassedTestIntensity_InputMask");
                }
            }
        }
        #endregion
        #region FOR EXPLORER
        /// <summary>for internal explorer usage</summary> 
        public LampTagType (DadStatus root)
            : base (root) {
        }
        /// <summary>for internal explorer usage</summary> 
        public LampTagType (DadStatus root, LampTagType defaultData)
            : base (root, defaultData) {
        }
        #endregion
        #region SERIALIZATION RELATED COPY FUNCTIONS
        /// <summary>
        /// Create an serializer class of DadLampTag type
        /// </summary>
        /// <returns></returns>
        override protected object CreateSerializerObject() {
            // Returns a new instance of the serializer-side LampTagType, the type that
            // OnCopyToSerializer and OnCopyFromSerializer cast their argument to; if another type
            // reached those methods, their casts would throw InvalidCastException.
            return new Agilent.LCDrivers.Dad.Serializer.LampTagType ();
        }
        /// <summary>
        /// Copy business object content from other object of the same type
        /// </summary>
        /// <param name="src"></param>
        override protected void OnCopyFrom (IBusinessObject src) {
            // The base state is copied first, then the typed fields; the explicit cast below
            // throws InvalidCastException if src is any other business object type.
            base.OnCopyFrom (src);
            LampTagType serSrc = (LampTagType)src;

            // Every assignment goes through the public setter, so each value that actually differs
            // raises its own PropertyChanged, in the order of these lines; unchanged values stay
            // silent.
            this.ProductNumber = serSrc.ProductNumber;
            this.SerialNumber = serSrc.SerialNumber;
            this.ProductionDate = serSrc.ProductionDate;
            this.MinimumLifeTime = serSrc.MinimumLifeTime;
            this.NumberOfIgnitions = serSrc.NumberOfIgnitions;
            this.BurnTime = serSrc.BurnTime;
            this.LastPassedTestDate = serSrc.LastPassedTestDate;
            this.LastPassedTestIntensity = serSrc.LastPassedTestIntensity;
            // The metadata is copied here because this is the only path in this class that writes
            // it; the private setters are reachable since the source is the same class.
            this.MinimumLifeTime_Unit = serSrc.MinimumLifeTime_Unit;
            this.MinimumLifeTime_FormatString = serSrc.MinimumLifeTime_FormatString;
            this.MinimumLifeTime_InputMask = serSrc.MinimumLifeTime_InputMask;
            this.NumberOfIgnitions_Unit = serSrc.NumberOfIgnitions_Unit;
            this.NumberOfIgnitions_FormatString = serSrc.NumberOfIgnitions_FormatString;
            this.NumberOfIgnitions_InputMask = serSrc.NumberOfIgnitions_InputMask;
            this.BurnTime_Unit = serSrc.BurnTime_Unit;
            this.BurnTime_FormatString = serSrc.BurnTime_FormatString;
            this.BurnTime_InputMask = serSrc.BurnTime_InputMask;
            this.LastPassedTestIntensity_Unit = serSrc.LastPassedTestIntensity_Unit;
            this.LastPassedTestIntensity_FormatString = serSrc.LastPassedTestIntensity_FormatString;
            this.LastPassedTestIntensity_InputMask = serSrc.LastPassedTestIntensity_InputMask;
        }
        /// <summary>
        /// Copy all required fields from serializer object
        /// </summary>
        /// <param name="serObj"></param>
        override protected void OnCopyFromSerializer (object serObj) {
            base.OnCopyFromSerializer(serObj);
            // The serializer class shares the simple name LampTagType with this class, so it is
            // fully qualified in the cast and in CreateSerializerObject.
            Agilent.LCDrivers.Dad.Serializer.LampTagType tmpSerObj = (Agilent.LCDrivers.Dad.Serializer.LampTagType)serObj;
            // Strings and numbers pass through the BusinessObject.FromSer helpers, while both
            // dates are assigned directly; the unit, format and mask strings are not read here and
            // keep whatever they held before.
            this.ProductNumber = BusinessObject.FromSerString (tmpSerObj.ProductNumber);
            this.SerialNumber = BusinessObject.FromSerString (tmpSerObj.SerialNumber);
            // The date goes through the setter, so the DateTime tick comparison decides whether a
            // notification fires.
            this.ProductionDate = tmpSerObj.ProductionDate;
            this.MinimumLifeTime = BusinessObject.FromSerDouble (tmpSerObj.MinimumLifeTime);
            this.NumberOfIgnitions = BusinessObject.FromSerInt (tmpSerObj.NumberOfIgnitions);
            this.BurnTime = BusinessObject.FromSerDouble (tmpSerObj.BurnTime);
            this.LastPassedTestDate = tmpSerObj.LastPassedTestDate;
            // This is the last field read; any new lamp value must be added here, in
            // OnCopyToSerializer and in OnCopyFrom, or it will not survive the corresponding copy.
            this.LastPassedTestIntensity = BusinessObject.FromSerInt(tmpSerObj.LastPassedTestIntensity);
        }
        /// <summary>
        /// copy all required fields to serializer
        /// </summary>
        /// <param name="serObj"></param>
        override protected void OnCopyToSerializer (object serObj) {
            base.OnCopyToSerializer (serObj);
            Agilent.LCDrivers.Dad.Serializer.LampTagType tmpSerObj = (Agilent.LCDrivers.Dad.Serializer.LampTagType)serObj;
            // Only the strings go through ToSerString; the doubles, ints and dates are written as
            // they are, so the outgoing direction is not a mirror of the FromSer calls above.
            tmpSerObj.ProductNumber = BusinessObject.ToSerString (this.ProductNumber);
            tmpSerObj.SerialNumber = BusinessObject.ToSerString (this.SerialNumber);
            tmpSerObj.ProductionDate = this.ProductionDate;
            tmpSerObj.MinimumLifeTime = this.MinimumLifeTime;
            tmpSerObj.NumberOfIgnitions = this.NumberOfIgnitions;
            tmpSerObj.BurnTime = this.BurnTime;
            tmpSerObj.LastPassedTestDate = this.LastPassedTestDate;
            // Nothing for the unit, format or mask strings is written, so a round trip through the
            // serializer carries only the data values.
            tmpSerObj.LastPassedTestIntensity = this.LastPassedTestIntensity;
        }
        #endregion


        /// <summary>
        /// The property names this record raises PropertyChanged with.
        /// </summary>
        public static class Property {
            /// <summary>
            /// These constants match the literals passed to OnPropertyChanged for the data values
            /// and their units, so subscribers can compare names without typing literals; there are
            /// no entries for the _FormatString and _InputMask notifications, which must be matched
            /// by literal.
            /// </summary>
            public const string BurnTime = "BurnTime";
            public const string BurnTime_Unit = "BurnTime_Unit";
            public const string LastPassedTestIntensity = "LastPassedTestIntensity";
            public const string LastPassedTestIntensity_Unit = "LastPassedTestIntensity_Unit";
            public const string MinimumLifeTime = "MinimumLifeTime";
            public const string MinimumLifeTime_Unit = "MinimumLifeTime_Unit";
            public const string NumberOfIgnitions = "NumberOfIgnitions";
            public const string NumberOfIgnitions_Unit = "NumberOfIgnitions_Unit";
            public const string ProductNumber = "ProductNumber";
            public const string ProductionDate = "ProductionDate";
            public const string SerialNumber = "SerialNumber";
            public const string LastPassedTestDate = "LastPassedTestDate";
        }
    }



    /// <summary>
    /// Flow-cell status record: identity (name, product and serial number, revision, production
    /// date), physical values (path length, volume, maximum pressure) and the last passed test,
    /// with display metadata for the three doubles.
    /// </summary>
    public sealed class CellTagType : Agilent.DriverBase.DriverBaseBO.StatusPart, ICellTag {
        
        private string cellNameField;
        
        private string productNumberField;
        
        private string serialNumberField;
        
        private string cellRevisionField;
        
        private System.DateTime productionDateField;
        
        private double pathLengthField;
        
        private double cellVolumeField;
        
        private double maximumPressureField;
        
        private System.DateTime lastPassedTestDateField;
        
        /// <summary>
        /// Reads are gated by CellNameSpecified, but writes are not, so a value can be stored and
        /// notified even when it will not be returned.
        /// </summary>
        public string CellName {
            get {
                // Example: with extended cell info unsupported, setting CellName to "A" stores "A"
                // and raises "CellName", yet this getter returns string.Empty; once the flag turns
                // true, the stored "A" is returned.
                if (CellNameSpecified) {
                    return this.cellNameField;
                }
                // Because of this fallback, OnCopyFrom and OnCopyToSerializer, which both read the
                // getter, pass on an empty string rather than the stored field when the capability
                // is off.
                return string.Empty;
            }
            set {
                // The comparison uses the raw field, not the gated getter, so reassigning the
                // stored value is a no-op even when the getter would return empty.
                if (this.cellNameField != value) {
                    this.cellNameField = value;
                    OnPropertyChanged("CellName");
                }
            }
        }
        
        public string ProductNumber {
            get {
                return this.productNumberField;
            }
            set {
                if (this.productNumberField != value) {
                    this.productNumberField = value;
                    OnPropertyChanged("ProductNumber");
                }
            }
        }
        
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                if (this.serialNumberField != value) {
                    this.serialNumberField = value;
                    OnPropertyChanged("SerialNumber");
                }
            }
        }
        
        /// <summary>
        /// CellRevision is gated exactly like CellName and reads the same capability flag.
        /// </summary>
        public string CellRevision {
            get {
                // The flag is evaluated on each read, so the returned value can change when the
                // root's configuration changes, with no PropertyChanged raised for it.
                if (CellRevisionSpecified) {
                    return this.cellRevisionField;
                }
                return string.Empty;
            }
            set {
                if (this.cellRevisionField != value) {
                    this.cellRevisionField = value;
                    OnPropertyChanged("CellRevision");
                }
            }
        }
        
        public System.DateTime ProductionDate {
            get {
                return this.productionDateField;
            }
            set {
                if (this.productionDateField != value) {
                    this.productionDateField = value;
                    OnPropertyChanged("ProductionDate");
                }
            }
        }
        
        /// <summary>
        /// The doubles follow the same != check as in the lamp record, so NaN always counts as a
        /// change.
        /// </summary>
        public double PathLength {
            get {
                return this.pathLengthField;
            }
            set {
                if (this.pathLengthField != value) {
                    this.pathLengthField = value;
                    OnPropertyChanged("PathLength");
                }
            }
        }
        
        public double CellVolume {
            get {
                return this.cellVolumeField;
            }
            set {
                if (this.cellVolumeField != value) {
                    this.cellVolumeField = value;
                    OnPropertyChanged("CellVolume");
                }
            }
        }
        
        public double MaximumPressure {
            get {
                return this.maximumPressureField;
            }
            set {
                if (this.maximumPressureField != value) {
                    this.maximumPressureField = value;
                    OnPropertyChanged("MaximumPressure");
                }
            }
        }
        
        public System.DateTime LastPassedTestDate {
            get {
                return this.lastPassedTestDateField;
            }
            set {
                if (this.lastPassedTestDateField != value) {
                    this.lastPassedTestDateField = value;
                    OnPropertyChanged("LastPassedTestDate");
                }
            }
        }

        #region	VARIABLES
        /// <summary>
        /// Metadata stores for the three double values only; the strings and dates have none. As in
        /// the lamp record, only OnCopyFrom writes them.
        /// </summary>
        private string _PathLength_Unit;
        private string _PathLength_FormatString;
        private string _PathLength_InputMask;
        private string _CellVolume_Unit;
        private string _CellVolume_FormatString;
        private string _CellVolume_InputMask;
        private string _MaximumPressure_Unit;
        private string _MaximumPressure_FormatString;
        private string _MaximumPressure_InputMask;
        #endregion
        #region SPECIFIED

        /// <summary>
        /// Both Specified properties return the same flag, so CellName and CellRevision are always
        /// shown or hidden together.
        /// </summary>
        public bool CellNameSpecified {
            // Root.Configuration is cast to DadConfig on every read; if the configuration is not a
            // DadConfig, the cast throws InvalidCastException, so reading CellName or CellRevision
            // requires a root with a DAD configuration.
            get{ return ((DadConfig)base.Root.Configuration).DeviceCapability.SupportedDadCapabilities.IsExtendedCellInfoSupported;}
        }
        public bool CellRevisionSpecified {
            get { return ((DadConfig)base.Root.Configuration).DeviceCapability.SupportedDadCapabilities.IsExtendedCellInfoSupported; }
        }
        #endregion
        #region UNITS AND FORMATS
        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string PathLength_Unit {
            get {return _PathLength_Unit;}
            // The setter is private, so only copying from another CellTagType in this class sets
            // it.
            private set {
                if (_PathLength_Unit != value) {
                    _PathLength_Unit = value;
                    OnPropertyChanged("PathLength_Unit");
                }
            }
        }
        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string PathLength_FormatString {
            get {return _PathLength_FormatString;}
            private set {
                if (_PathLength_FormatString != value) {
                    _PathLength_FormatString = value;
                    OnPropertyChanged("PathLength_FormatString");
                }
            }
        }
        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string PathLength_InputMask {
            get {return _PathLength_InputMask;}
            private set {
                if (_PathLength_InputMask != value) {
                    _PathLength_InputMask = value;
                    OnPropertyChanged("PathLength_InputMask");
                }
            }
        }
        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string CellVolume_Unit {
            get {return _CellVolume_Unit;}
            private set {
                if (_CellVolume_Unit != value) {
                    _CellVolume_Unit = value;
                    OnPropertyChanged("CellVolume_Unit");
                }
            }
        }
        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string CellVolume_FormatString {
            get {return _CellVolume_FormatString;}
            private set {
                if (_CellVolume_FormatString != value) {
                    _CellVolume_FormatString = value;
                    OnPropertyChanged("CellVolume_FormatString");
                }
            }
        }
        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string CellVolume_InputMask {
            get {return _CellVolume_InputMask;}
            private set {
                if (_CellVolume_InputMask != value) {
                    _CellVolume_InputMask = value;
                    OnPropertyChanged("CellVolume_InputMask");
                }
            }
        }
        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string MaximumPressure_Unit {
            get {return _MaximumPressure_Unit;}
            private set {
                if (_MaximumPressure_Unit != value) {
                    _MaximumPressure_Unit = value;
                    OnPropertyChanged("MaximumPressure_Unit");
                }
            }
        }
        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string MaximumPressure_FormatString {
            get {return _MaximumPressure_FormatString;}
            private set {
                if (_MaximumPressure_FormatString != value) {
                    _MaximumPressure_FormatString = value;
                    OnPropertyChanged("MaximumPressure_FormatString");
                }
            }
        }
        [NoLimitCheckAttribute(true)]
        [IncludeIntoReport(false)]
        public string MaximumPressure_InputMask {
            get {return _MaximumPressure_InputMask;}
            private set {
                if (_MaximumPressure_InputMask != value) {
                    _MaximumPressure_InputMask = value;
                    OnPropertyChanged("MaximumPressure_InputMask");
                }
            }
        }
        #endregion
        #region FOR EXPLORER
        /// <summary>for internal explorer usage</summary> 
        public CellTagType (DadStatus root)
            : base (root) {
        }
        /// <summary>for internal explorer usage</summary> 
        public CellTagType (DadStatus root, CellTagType defaultData)
            : base (root, defaultData) {
        }
        #endregion
        #region SERIALIZATION RELATED COPY FUNCTIONS
        /// <summary>
        /// Create an serializer class of DadCellTag type
        /// </summary>
        /// <returns></returns>
        override protected object CreateSerializerObject() {

			// Returns the serializer-side CellTagType that the two serializer copy methods cast
			// their argument to; the serializer type is fully qualified because it shares this
			// class's simple name.
			return new Agilent.LCDrivers.Dad.Serializer.CellTagType();
        }
        /// <summary>
        /// Copy business object content from other object of the same type
        /// </summary>
        /// <param name="src"></param>
        override protected void OnCopyFrom (IBusinessObject src) {
            // Base state is copied first; the cast then requires src to be a CellTagType and
            // throws InvalidCastException otherwise.
            base.OnCopyFrom (src);
            CellTagType serSrc = (CellTagType)src;

            // CellName and CellRevision are read through their gated getters, so when the source's
            // root lacks extended cell info, the target receives string.Empty, not the source's
            // stored text.
            this.CellName = serSrc.CellName;
            this.CellRevision = serSrc.CellRevision;
            this.ProductNumber = serSrc.ProductNumber;
            this.SerialNumber = serSrc.SerialNumber;
            this.ProductionDate = serSrc.ProductionDate;
            this.PathLength = serSrc.PathLength;
            this.CellVolume = serSrc.CellVolume;
            this.MaximumPressure = serSrc.MaximumPressure;
            this.LastPassedTestDate = serSrc.LastPassedTestDate;
            // The metadata for path length, volume and pressure is copied only on this path, with
            // one notification per value that differs.
            this.PathLength_Unit = serSrc.PathLength_Unit;
            this.PathLength_FormatString = serSrc.PathLength_FormatString;
            this.PathLength_InputMask = serSrc.PathLength_InputMask;
            this.CellVolume_Unit = serSrc.CellVolume_Unit;
            this.CellVolume_FormatString = serSrc.CellVolume_FormatString;
            this.CellVolume_InputMask = serSrc.CellVolume_InputMask;
            this.MaximumPressure_Unit = serSrc.MaximumPressure_Unit;
            this.MaximumPressure_FormatString = serSrc.MaximumPressure_FormatString;
            this.MaximumPressure_InputMask = serSrc.MaximumPressure_InputMask;
        }
        /// <summary>
        /// Copy all required fields from serializer object
        /// </summary>
        /// <param name="serObj"></param>
        override protected void OnCopyFromSerializer (object serObj) {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.Dad.Serializer.CellTagType tmpSerObj = (Agilent.LCDrivers.Dad.Serializer.CellTagType)serObj;
            // CellName and CellRevision are stored through the setters regardless of the
            // capability flag; whether they are later visible depends on CellNameSpecified and
            // CellRevisionSpecified.
            this.CellName = BusinessObject.FromSerString (tmpSerObj.CellName);
            this.CellRevision = BusinessObject.FromSerString (tmpSerObj.CellRevision);
            this.ProductNumber = BusinessObject.FromSerString (tmpSerObj.ProductNumber);
            this.SerialNumber = BusinessObject.FromSerString (tmpSerObj.SerialNumber);
            // Both dates are assigned directly, while strings and doubles pass through the FromSer
            // helpers.
            this.ProductionDate = tmpSerObj.ProductionDate;
            this.PathLength = BusinessObject.FromSerDouble (tmpSerObj.PathLength);
            this.CellVolume = BusinessObject.FromSerDouble (tmpSerObj.CellVolume);
            this.MaximumPressure = BusinessObject.FromSerDouble (tmpSerObj.MaximumPressure);
            this.LastPassedTestDate = tmpSerObj.LastPassedTestDate;
        }
        /// <summary>
        /// copy all required fields to serializer
        /// </summary>
        /// <param name="serObj"></param>
        override protected void OnCopyToSerializer (object serObj) {
            base.OnCopyToSerializer (serObj);
            Agilent.LCDrivers.Dad.Serializer.CellTagType tmpSerObj = (Agilent.LCDrivers.Dad.Serializer.CellTagType)serObj;
            // The values come from the gated getters, so with the capability off the serializer
            // receives ToSerString of an empty string, whatever the stored field holds.
            tmpSerObj.CellName = BusinessObject.ToSerString (this.CellName);
            tmpSerObj.CellRevision = BusinessObject.ToSerString (this.CellRevision);
            tmpSerObj.ProductNumber = BusinessObject.ToSerString (this.ProductNumber);
            tmpSerObj.SerialNumber = BusinessObject.ToSerString (this.SerialNumber);
            tmpSerObj.ProductionDate = this.ProductionDate;
            // The doubles are written without conversion, mirroring the lamp record; the unit,
            // format and mask strings are not written, so they do not survive a serializer round
            // trip.
            tmpSerObj.PathLength = this.PathLength;
            tmpSerObj.CellVolume = this.CellVolume;
            tmpSerObj.MaximumPressure = this.MaximumPressure;
            tmpSerObj.LastPassedTestDate = this.LastPassedTestDate;
        }
        #endregion

    }
}
