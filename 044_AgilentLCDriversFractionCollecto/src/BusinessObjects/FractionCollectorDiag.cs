using System;
using System.Linq;
using System.ComponentModel;

using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    #region ThresholdDiagType

    /// <summary>
    /// ThersholdDiag for PeakDetector. Include infrastructure data of the Run Start and Run Stop.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Threshold diagnostic for the peak trigger detector to decide whether a peak is a
    /// trigger to actuate the fraction collector for fraction accumulation.
    /// </para>
    /// <para>
    /// Example:
    /// The open channel 1 is checked against the update value SQRt (3600 µV/sec).
    /// </para>
    /// </remarks>
    /// <since>BDA.B.03.00</since>
    public sealed class ThresholdDiagType : DiagPart, IThresholdDiag
    {
        #region Constructor

        /// <summary>
        /// Constructs the object as a child of a given root object. Will construct the default object for
        /// it's type on the fly (lazy construction).
        /// </summary>
        /// <since>BDA.B.03.00</since>
        public ThresholdDiagType(FractionCollectorDiag root)
            : base(root)
        {
            // Strings start empty rather than null, so comparisons and serialization of a fresh
            // object see "" until real values arrive.
            m_peakTriggerSourceIDField = String.Empty;
            m_valueField = 0.0;

            m_value_UnitField = String.Empty;
            m_value_FormatStringField = String.Empty;
            m_value_InputMaskField = String.Empty;
        }

        /// <summary>
        /// Constructs the object as a child of a given root object, and passes 
        /// a default object as part.
        /// </summary>
        /// <since>BDA.B.03.00</since>
        public ThresholdDiagType(FractionCollectorDiag root, ThresholdDiagType defaultData)
            : base(root, defaultData)
        {
            // Initialised the same way as the first constructor. Only the base receives
            // defaultData; these fields still start empty and zero.
            m_peakTriggerSourceIDField = String.Empty;
            m_valueField = 0.0;

            m_value_UnitField = String.Empty;
            m_value_FormatStringField = String.Empty;
            m_value_InputMaskField = String.Empty;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Idetifies the detector, which is used to check conditions against a threshold.
        ///
        /// </summary>
        /// <since>BDA.B.03.00</since>
        public string PeakTriggerSourceID
        {
            get { return m_peakTriggerSourceIDField; }
            set
            {
                // Ordinal string comparison is used. Null and "" count as different, so a change
                // between them still raises a notification.
                if (m_peakTriggerSourceIDField != value)
                {
                    m_peakTriggerSourceIDField = value;
                    OnPropertyChanged("PeakTriggerSourceID");
                }
            }

        }

        /// <summary>
        /// Threshold value with the unit, in which the value is specified
        /// (SQRt (µV/sec) for peak detectors)
        ///
        /// </summary>
        /// <since>BDA.B.03.00</since>
        public double Value
        {
            get { return m_valueField; }
            set
            {
                // This is an exact double comparison. NaN never equals itself, so assigning NaN
                // raises a notification on every set.
                if (m_valueField != value)
                {
                    m_valueField = value;
                    OnPropertyChanged("Value");
                }
            }

        }

        /// <summary>
        /// Unit for DispalyValue
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Value_Unit
        {
            // The unit, format string and input mask are display aids only. They are neither
            // copied in OnCopyFrom nor written to the serializer, so they must be set separately
            // on each instance.
            get { return m_value_UnitField; }
            set
            {
                if (m_value_UnitField != value)
                {
                    m_value_UnitField = value;
                    OnPropertyChanged("Value_Unit");
                }
            }
        }

        /// <summary>
        /// Format string for creating a displaystring from the value.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Value_FormatString
        {
            get { return m_value_FormatStringField; }
            set
            {
                if (m_value_FormatStringField != value)
                {
                    m_value_FormatStringField = value;
                    OnPropertyChanged("Value_FormatString");
                }
            }
        }
        /// <summary>
        /// Input mask used for user interface
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Value_InputMask
        {
            get { return m_value_InputMaskField; }
            set
            {
                if (m_value_InputMaskField != value)
                {
                    m_value_InputMaskField = value;
                    OnPropertyChanged("Value_InputMask");
                }
            }
        }

        #endregion

        #region Serialization Support

        /// <summary>
        /// Creates a ser object for the business object
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ThresholdDiagType();
        }

        /// <summary>
        /// Copies the data from the specified business object to the object.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // Throws InvalidCastException if src is not a ThresholdDiagType. Only the ID and the
            // value are taken over.
            ThresholdDiagType castedSrc = (ThresholdDiagType)src;

            this.PeakTriggerSourceID = castedSrc.PeakTriggerSourceID;
            this.Value = castedSrc.Value;
        }

        /// <summary>
        /// Copies the data from serialization object to this object. Serialization object has to be a valid
        /// object of this business object
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.ThresholdDiagType castedSerObj = (Serializer.ThresholdDiagType)serObj;

            // Only PeakTriggerSourceID and Value are read from the serialized form. The display
            // properties keep their current content.
            this.PeakTriggerSourceID = FromSerString(castedSerObj.PeakTriggerSourceID);
            this.Value = FromSerDouble(castedSerObj.Value);
        }

        /// <summary>
        /// Copies the data from business object to the specified serialization object.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.ThresholdDiagType castedSerObj = (Serializer.ThresholdDiagType)serObj;

            // Values are written as they are, with no unit conversion. Value stays in the unit it
            // was stored in.
            castedSerObj.PeakTriggerSourceID = PeakTriggerSourceID;
            castedSerObj.Value = Value;
        }

        #endregion

        #region Member Variables

        /// <summary>
        /// Backup member for PeakTriggerSourceID
        /// </summary>
        private string m_peakTriggerSourceIDField;
        /// <summary>
        /// Backup member for Value
        /// </summary>
        private double m_valueField;

        /// <summary>
        /// Unit for DispalyValue
        /// </summary>
        private string m_value_UnitField;
        /// <summary>
        /// Format string for creating a displaystring from the value.
        /// </summary>
        private string m_value_FormatStringField;
        /// <summary>
        /// Input mask used for user interface.
        /// </summary>
        private string m_value_InputMaskField;

        #endregion
    }
    #endregion

    #region PeakDetectorDiagType

    /// <summary>
    /// PeakDetectorDiag for PeakDetector. Include infrastructure data of the Run Start and Run Stop.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Threshold diagnostic for the peak trigger detector to decide whether a peak is a
    /// trigger to actuate the fraction collector for fraction accumulation.
    /// </para>
    /// <para>
    /// Example:
    /// The open channel 1 is checked against the update value SQRt (3600 µV/sec).
    /// </para>
    /// </remarks>
    /// <since>BDA.B.03.00</since>
    public sealed class PeakDetectorDiagType : DiagPart, IPeakDetectorDiag
    {
        #region Constructor

        /// <summary>
        /// Constructs the object as a child of a given root object. Will construct the default object for
        /// it's type on the fly (lazy construction).
        /// </summary>
        /// <since>BDA.B.03.00</since>
        public PeakDetectorDiagType(FractionCollectorDiag root)
            : base(root)
        {
            // The threshold part always exists, even when nothing is specified. Whether it holds
            // meaningful data is tracked separately by ThresholdSpecified.
            m_thresholdField = new ThresholdDiagType(root);
            RegisterNestedObject(m_thresholdField);
        }

        /// <summary>
        /// Constructs the object as a child of a given root object, and passes 
        /// a default object as part.
        /// </summary>
        /// <since>BDA.B.03.00</since>
        public PeakDetectorDiagType(FractionCollectorDiag root, PeakDetectorDiagType defaultData)
            : base(root, defaultData)
        {
            // The threshold is created from root alone, so defaultData reaches only the base
            // constructor and not the nested threshold.
            m_thresholdField = new ThresholdDiagType(root);
            RegisterNestedObject(m_thresholdField);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Optional. Threshold condition to check the diagnostic.
        /// </summary>
        /// <since>BDA.B.03.00</since>
        public ThresholdDiagType Threshold
        {
            get { return m_thresholdField; }
        }

        /// <summary>
        /// Indicating whether the property Threshold is set
        /// </summary>
        /// <since>BDA.B.03.00</since>
        public bool ThresholdSpecified
        {
            get { return m_thresholdSpecified; }
            set
            {
                if (m_thresholdSpecified != value)
                {
                    m_thresholdSpecified = value;
                    OnPropertyChanged("ThresholdSpecified");
                }
            }
        }

        #endregion

        #region Serialization Support

        /// <summary>
        /// Creates a ser object for the business object
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.PeakDetectorDiagType();
        }

        /// <summary>
        /// Copies the data from the specified business object to the object.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            PeakDetectorDiagType castedSrc = (PeakDetectorDiagType)src;

            // The flag is copied before the data. The threshold values are copied whether or not
            // the source marks them as specified.
            ThresholdSpecified = castedSrc.ThresholdSpecified;
            this.Threshold.CopyFrom(castedSrc.Threshold);
        }

        /// <summary>
        /// Copies the data from serialization object to this object. Serialization object has to be a valid
        /// object of this business object
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.PeakDetectorDiagType castedSerObj = (Serializer.PeakDetectorDiagType)serObj;

            // A local is used so ThresholdSpecified is set once, after reading. This gives at most
            // one change notification, raised when the threshold data is already in place.
            bool thesholdSpecifiedTemp = false;
            // A null serialized threshold marks the threshold as not specified but leaves the
            // previous Threshold values untouched in memory.
            if (castedSerObj.Threshold != null)
            {
                this.Threshold.FromSerializer(castedSerObj.Threshold);
                thesholdSpecifiedTemp = true;
            }
            this.ThresholdSpecified = thesholdSpecifiedTemp;
        }

        /// <summary>
        /// Copies the data from business object to the specified serialization object.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.PeakDetectorDiagType castedSerObj = (Serializer.PeakDetectorDiagType)serObj;

            // The backing field is used directly; it holds the same value the ThresholdSpecified
            // getter returns. When it is false, ToSerObject receives false for the threshold.
            castedSerObj.Threshold = ToSerObject<Serializer.ThresholdDiagType>(this.Threshold,
                this.m_thresholdSpecified);
        }

        #endregion

        #region Member Variables

        /// <summary>
        /// Backup member for Threshold property
        /// </summary>
        private ThresholdDiagType m_thresholdField;
        /// <summary>
        /// Backing member for ThresholdSpecified; it starts false, so a new peak detector
        /// diagnostic reports no threshold.
        /// </summary>
        private bool m_thresholdSpecified;

        #endregion
    }
    #endregion

    #region RunStartStop
    /// <summary>
    /// This list contains the fraction collector state at the start / end of run and each peak detector
    /// diagnostic.
    /// </summary>
    /// <since>BDA.B.03.00</since>
    public sealed class RunStartStopType : DiagPart, IRunStartStop
    {
        #region Constructor

        /// <summary>
        /// Constructs the object as a child of a given root object. Will construct the default object for
        /// it's type on the fly (lazy construction).
        /// </summary>
        /// <since>BDA.B.03.00</since>
        public RunStartStopType(FractionCollectorDiag root)
            : base(root)
        {
            // One diagnostic entry is created per peak detector in the configuration when this
            // object is built. Later configuration changes do not resize this list by themselves.
            m_peakDetectorsField = new BindingListWithReadOnlyInterface<PeakDetectorDiagType, IPeakDetectorDiag>();
            // With zero configured peak detectors the list stays empty but is still registered.
            for (int i = 0; i < ((FractionCollectorConfig)root.Configuration).PeakDetectors.Count; i++)
            {
                m_peakDetectorsField.Add(CreatePeakDetector(null, i));
            }
            RegisterNestedObjectList(m_peakDetectorsField);
        }

        /// <summary>
        /// Constructs the object as a child of a given root object, and passes 
        /// a default object as part.
        /// </summary>
        /// <since>BDA.B.03.00</since>
        public RunStartStopType(FractionCollectorDiag root, RunStartStopType defaultData)
            : base(root, defaultData)
        {
            // Same sizing as the first constructor; defaultData is passed only to the base and
            // does not shape the list.
            m_peakDetectorsField = new BindingListWithReadOnlyInterface<PeakDetectorDiagType, IPeakDetectorDiag>();
            for (int i = 0; i < ((FractionCollectorConfig)root.Configuration).PeakDetectors.Count; i++)
            {
                m_peakDetectorsField.Add(CreatePeakDetector(null, i));
            }
            RegisterNestedObjectList(m_peakDetectorsField);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The actual temperature in C degree.
        /// </summary>
        /// <since>BDA.B.03.00</since>
        public double Temperature
        {
            get { return m_temperatureField; }
            set
            {
                if (m_temperatureField != value)
                {
                    m_temperatureField = value;
                    OnPropertyChanged("Temperature");
                }
            }

        }

        /// <summary>
        /// Unit for DispalyValue
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Temperature_Unit
        {
            get { return m_temperature_UnitField; }
            set
            {
                if (m_temperature_UnitField != value)
                {
                    m_temperature_UnitField = value;
                    OnPropertyChanged("Temperature_Unit");
                }
            }
        }

        /// <summary>
        /// Format string for creating a displaystring from the value.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Temperature_FormatString
        {
            get { return m_temperature_FormatStringField; }
            set
            {
                if (m_temperature_FormatStringField != value)
                {
                    m_temperature_FormatStringField = value;
                    OnPropertyChanged("Temperature_FormatString");
                }
            }
        }

        /// <summary>
        /// Input mask used for user interface
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Temperature_InputMask
        {
            get { return m_temperature_InputMaskField; }
            set
            {
                if (m_temperature_InputMaskField != value)
                {
                    m_temperature_InputMaskField = value;
                    OnPropertyChanged("Temperature_InputMask");
                }
            }
        }

        /// <summary>
        /// Provides access to the list of PeakDetectors.
        /// </summary>
        /// <since>BDA.B.03.00</since>
        public BindingList<PeakDetectorDiagType> PeakDetectors
        {
            // Exposes the inner list for direct modification. The explicit interface property
            // below returns the read-only wrapper around the same list.
            get { return m_peakDetectorsField.InnerList; }
        }

        /// <summary>
        /// External Interface to PeakDetectors
        /// </summary>
        /// <since>BDA.B.03.00</since>
        IReadOnlyBindingList<IPeakDetectorDiag> IRunStartStop.PeakDetectors
        {
            get { return m_peakDetectorsField; }
        }

        /// <summary>
        /// Creates a new peak detector diagnostic belonging to the same root object.
        /// </summary>
        private PeakDetectorDiagType CreatePeakDetector(Type type, int index)
        {
            // Both parameters are ignored. The signature matches the factory shape expected by the
            // ListHelper calls, and each entry is attached to the same root diagnostics object.
            return new PeakDetectorDiagType((FractionCollectorDiag)Root);
        }

        #endregion

        #region Serialization Support

        /// <summary>
        /// Creates a ser object for the business object
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.RunStartStopType();
        }

        /// <summary>
        /// Copies the data from the specified business object to the object.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            RunStartStopType castedSrc = (RunStartStopType)src;

            // Only the temperature value is copied; its unit, format string and input mask keep
            // this instance's values.
            this.Temperature = castedSrc.Temperature;
            // Detector entries are copied through ListHelper using CreatePeakDetector as the
            // factory for any entries it creates.
            ListHelper.CopyFrom<PeakDetectorDiagType>(PeakDetectors, castedSrc.PeakDetectors, CreatePeakDetector);
        }

        /// <summary>
        /// Copies the data from serialization object to this object. Serialization object has to be a valid
        /// object of this business object
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.RunStartStopType castedSerObj = (Serializer.RunStartStopType)serObj;

            // Mirrors OnCopyFrom: the temperature is read along with the peak detector list, and
            // the display strings stay as they are.
            this.Temperature = FromSerDouble(castedSerObj.Temperature);
            ListHelper.CopyFromSerializer<PeakDetectorDiagType>(PeakDetectors, castedSerObj.PeakDetectors, CreatePeakDetector);
        }

        /// <summary>
        /// Copies the data from business object to the specified serialization object.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.RunStartStopType castedSerObj = (Serializer.RunStartStopType)serObj;

            castedSerObj.Temperature = Temperature;
            // The second argument to CopyToSerializer is true.
            castedSerObj.PeakDetectors = ListHelper.CopyToSerializer<PeakDetectorDiagType, Serializer.PeakDetectorDiagType>(PeakDetectors, true);
        }

        #endregion

        #region Member Variables
        /// <summary>
        /// Backup member for Temperature property.
        /// </summary>
        private double m_temperatureField;

        /// <summary>
        /// Unit for DispalyValue
        /// </summary>
        private string m_temperature_UnitField;
        /// <summary>
        /// Format string for creating a displaystring from the value.
        /// </summary>
        private string m_temperature_FormatStringField;
        /// <summary>
        /// Input mask used for user interface.
        /// </summary>
        private string m_temperature_InputMaskField;

        /// <summary>
        /// Backup member for PeakDetectors property.
        /// </summary>
        private BindingListWithReadOnlyInterface<PeakDetectorDiagType, IPeakDetectorDiag> m_peakDetectorsField;
        #endregion
    }

    #endregion

    #region FractionCollectorDiagRootElement

    /// <summary>
    /// The diagnostic set describes the state of the fraction collector during the analysis.
    /// This reflects in-instrument diagnostics.
    /// </summary>
    public sealed class FractionCollectorDiag : LCDrivers.LCBaseBO.LCDiagBaseType, IFractionCollectorDiag
    {
        #region Constructor

        /// <summary>
        /// Constructs the object as a child of a given configuration.
        /// </summary>
        public FractionCollectorDiag(FractionCollectorConfig configuration)
            : base(configuration)
        {
            // Start and stop are two independent instances of the same type, each with its own
            // per-detector list sized from the configuration.
            m_runStartField = new RunStartStopType(this);
            m_runStopField = new RunStartStopType(this);

            RegisterNestedObject(m_runStartField);
            RegisterNestedObject(m_runStopField);
        }

        /// <summary>
        /// Constructs the object as a child of a given configuration, and passes a default object as a part
        /// </summary>
        public FractionCollectorDiag(FractionCollectorConfig configuration, FractionCollectorDiag defaultData)
            : base(configuration, defaultData)
        {
            // As in the first constructor, the nested start and stop parts are built from this
            // object alone, without defaults from defaultData.
            m_runStartField = new RunStartStopType(this);
            m_runStopField = new RunStartStopType(this);

            RegisterNestedObject(m_runStartField);
            RegisterNestedObject(m_runStopField);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The fraction collector state at the start of run. The set of PeakDetector diagnostics reflects
        /// the first measurement for each peak detector after the module has been ready.
        /// </summary>
        /// <since>BDA.B.03.00</since>
        public RunStartStopType RunStart
        {
            get { return m_runStartField; }
        }

        /// <summary>
        /// Interface to RunStart
        /// </summary>
        IRunStartStop IFractionCollectorDiag.RunStart
        {
            get { return RunStart; }
        }

        /// <summary>
        /// This diagnostic is only filled after the first analysis run. 
        /// </summary>
        /// <since>BDA.B.03.00</since>
        public bool RunStartSpecified
        {
            get { return m_runStartValid; }
            // The setter is private. The flag changes only through NotifyRunStart, NotifyRunStop,
            // copying or deserializing.
            private set
            {
                if (m_runStartValid != value)
                {
                    m_runStartValid = value;
                    OnPropertyChanged("RunStartSpecified");
                }
            }
        }

        /// <summary>
        /// The fraction collector state at the stop of the analysis after the last peak was detected and
        /// fractions were collected. The set of peak detector diagnostics is the state of a peak detector
        /// after the last peak was detected.
        /// </summary>
        /// <since>BDA.B.03.00</since>
        public RunStartStopType RunStop
        {
            get { return m_runStopField; }
        }

        /// <summary>
        /// Interface to RunStop
        /// </summary>
        IRunStartStop IFractionCollectorDiag.RunStop
        {
            get { return RunStop; }
        }

        /// <summary>
        /// This diagnostic is only filled after the first analysis run. 
        /// </summary>
        /// <since>BDA.B.03.00</since>
        public bool RunStopSpecified
        {
            get { return m_runStopValid; }
            private set
            {
                if (m_runStopValid != value)
                {
                    m_runStopValid = value;
                    OnPropertyChanged("RunStopSpecified");
                }
            }
        }

        #endregion

        #region Member Variables

        /// <summary>
        /// Backup member for RunStart property
        /// </summary>
        private RunStartStopType m_runStartField;

        /// <summary>
        /// Backup member for RunStart.Specified property
        /// </summary>
        private bool m_runStartValid;

        /// <summary>
        /// Backup member for RunStop property
        /// </summary>
        private RunStartStopType m_runStopField;
        /// <summary>
        /// Backup member for RunStop.Specified property
        /// </summary>
        private bool m_runStopValid;

        #endregion

        #region Operations

        /// <summary>
        /// Notifies the diag that a Start of Run occurred. This sets various backup member flags to
        /// make sure now only valid data gets copied to the UI.
        /// </summary>
        /// <since>BDA.B.03.00</since>
        public void NotifyRunStart()
        {
            // The stop flag is cleared first, so stop data left from the previous run is not
            // reported as valid alongside the new start data.
            RunStopSpecified = false;
            RunStartSpecified = true;
        }

        /// <summary>
        /// Notifies the diagnostics object that a Stop of Run occurred. This marks the run stop data
        /// as valid.
        /// </summary>
        /// <since>BDA.B.03.00</since>
        public void NotifyRunStop()
        {
            // The start flag is left unchanged; after a normal run both flags are true.
            RunStopSpecified = true;
        }

        #endregion

        #region Serialization Support

        /// <summary>
        /// Creates a ser object for the business object
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.FractionCollectorDiag();
        }

        /// <summary>
        /// Copies the data from the specified business object to the object.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            FractionCollectorDiag castedSrc = (FractionCollectorDiag)src;

            // The flags are copied before the data. Start and stop contents are copied even when
            // the source marks them as not specified.
            this.RunStartSpecified = castedSrc.RunStartSpecified;
            this.RunStopSpecified = castedSrc.RunStopSpecified;

            this.RunStart.CopyFrom(castedSrc.RunStart);
            this.RunStop.CopyFrom(castedSrc.RunStop);
        }

        /// <summary>
        /// Copies the data from serialization object to this object. Serialization object has to be a valid
        /// object of this business object
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.FractionCollectorDiag castedSerObj = (Serializer.FractionCollectorDiag)serObj;

            // Presence in the serialized form decides validity. A missing RunStart or RunStop
            // element means not specified rather than an error.
            this.RunStartSpecified = castedSerObj.RunStart != null;
            this.RunStopSpecified = castedSerObj.RunStop != null;

            // The Default's matching part is passed in along with the flag, so a missing element
            // is read against the default part and not against stale run data. Default must be a
            // FractionCollectorDiag or the cast throws.
            FromSerObject(this.RunStart, castedSerObj.RunStart,
                ((FractionCollectorDiag)this.Default).RunStart, this.RunStartSpecified);
            FromSerObject(this.RunStop, castedSerObj.RunStop,
                ((FractionCollectorDiag)this.Default).RunStop, this.RunStopSpecified);
        }

        /// <summary>
        /// Copies the data from business object to the specified serialization object.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.FractionCollectorDiag castedSerObj = (Serializer.FractionCollectorDiag)serObj;

            // Each part is written together with its own specified flag, so RunStart and RunStop
            // are serialized independently of each other.
            castedSerObj.RunStart = ToSerObject<Serializer.RunStartStopType>(this.RunStart, this.RunStartSpecified);
            castedSerObj.RunStop = ToSerObject<Serializer.RunStartStopType>(this.RunStop, this.RunStopSpecified);
        }
        #endregion
    }

    #endregion

    #region DelayVolumeValueHelper

    /// <summary>
    /// Helper class to make sure DisplayValue always shows the configured default unit.
    /// </summary>
    internal sealed class DelayVolumeValueHelper : DisplayValueHelper
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public DelayVolumeValueHelper(IConfiguration config, IBusinessObjectWithUnits host, string propertyName)
            : base(config, host, propertyName)
        {
        }

        /// <summary>
        /// Returns the default volume unit depending on whether the module is a micro module or not.
        /// </summary>
        protected override UnitEnum GetDisplayUnit()
        {
            // The display unit depends only on the micro scale capability: µL for micro scale
            // modules, mL for all others. Delay volumes shown through this helper therefore switch
            // units with the module capability.
            if (((FractionCollectorConfig)this.Configuration).DeviceCapability.SupportedFractionCollectorCapabilities.IsMicroScaleSupported)
            {
                return Agilent.DriverBase.DriverBaseBO.UnitEnum.Volume_mul;
            }
            else
            {
                return Agilent.DriverBase.DriverBaseBO.UnitEnum.Volume_ml;
            }
        }
    }
    #endregion

    #region InstalledWellplatesPart
    /// <summary>
    /// Infrastructure object that holds the absolute minimum of information generic to all business
    /// object derive from. This is a base type for business object that are stored neither in the
    /// tree of IConfiguration nor in the tree of BusinessObject.
    /// <para>
    /// Since <i>BDA.A.03.00</i>
    /// </para>
    /// </summary>
    public abstract class InstalledWellplatesPart : BusinessObjectWithUnits, IInstalledWellplatesPart
    {
        #region Constructors

        /// <summary>
        /// Creates a non-infrastructure object as a child of the given infrastructure object.
        /// </summary>
        /// <since>BDA.A.03.00</since>
        protected InstalledWellplatesPart(InstalledWellplates root)
        {
            // A null root marks this object as the infrastructure root itself (see Root). Having
            // no default makes ContainsInfrastructureData true.
            m_root = root;
            m_default = null;
        }

        /// <summary>
        /// Creates a part object that becomes infrastructure of a business constructing a default
        /// object of the business. Default can not be set later.
        /// </summary>
        /// <since>BDA.A.03.00</since>
        protected InstalledWellplatesPart(InstalledWellplates root, InstalledWellplatesPart defaultData)
        {
            // Default is readonly and can be set only here, so a part keeps the same default for
            // its whole lifetime.
            m_root = root;
            m_default = defaultData;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the configuration of the module.
        /// <para>
        /// Since <i>BDA.A.01.00</i>
        /// </para>
        /// </summary>
        protected override IConfiguration GetConfiguration()
        {
            // Configuration always comes from the root, so parts and the root share one
            // configuration.
            return Root.Configuration;
        }

        /// <since>BDA.A.03.00</since>
        public InstalledWellplatesPart Default
        {
            get { return m_default; }
        }

        IInstalledWellplatesPart IInstalledWellplatesPart.Default
        {
            get { return Default; }
        }

        /// <since>BDA.A.03.00</since>
        public InstalledWellplates Root
        {
            // The cast goes through object so it compiles for any subclass. If this instance is
            // not an InstalledWellplates, it throws InvalidCastException at runtime.
            get
            {
                // If not defined in constructor, we are the infrastructure object
                if (m_root == null)
                    return (InstalledWellplates)(object)this;
                return m_root;
            }
        }

        IInstalledWellplates IInstalledWellplatesPart.Root
        {
            get { return Root; }
        }

        /// <since>BDA.A.03.00</since>
        protected bool ContainsInfrastructureData
        {
            // Parts constructed without a default object report true here, including the root,
            // which is built without one.
            get { return m_default == null; }
        }

        // Explicit implementation of IBusinessObjectWithDefault.Default for internal code, e.g. CopyFrom
        IBusinessObject IBusinessObjectWithDefault.Default
        {
            get { return Default; }
        }

        #endregion

        #region Member Variables

        /// <summary>
        /// Backup member of property Default
        /// </summary>
        /// <since>BDA.B.01.00</since>
        private readonly InstalledWellplatesPart m_default;

        /// <summary>
        /// Backup member of property Root
        /// </summary>
        /// <since>BDA.B.01.00</since>
        private readonly InstalledWellplates m_root;

        #endregion
    }
    #endregion
}
