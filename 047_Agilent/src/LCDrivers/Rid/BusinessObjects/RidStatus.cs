/*
 * Holds one snapshot of status values read back from the instrument: RI signal, optical-unit and
 * inlet-capillary temperatures, diode balance ratio, two ADC counts, heater flag, polarity, purge
 * and recycle valve states and the wait time after automatic purge. Seven of these values each
 * also have a unit, format string and input mask. Every setter stores a value and raises
 * OnPropertyChanged only when the value differs. OnCopyFrom copies all values and strings from
 * another instance. The serializer methods move only the eleven measured values and the two
 * valves, so the unit, format and mask strings do not travel through serialization.
 */
using DriverBase = Agilent.DriverBase.DriverBaseBO;
using LCDriverBase = Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    /// <summary>
    ///Lab Advisor will read out all data stored in the device on an as needed basis.  This structure defines all data read back from the Rapid Scan instrument and is used for the Lab Advisor tab(s).
    ///</summary>
    public sealed class RidStatus : LCDriverBase.LCStatusBaseType, IRidStatus
    {
        
        /// <summary>
        /// Measured values from the instrument, each exposed through a change-notifying property
        /// below; they start at the type defaults (0, 0.0, false) until copied or deserialized.
        /// </summary>
        private double rISignalField;
        private double opticalUnitTemperatureField;
        private double inletCapillaryTemperatureField;
        private double diodeBalanceRatioField;
        private int aDCCountsDiode1Field;
        private int aDCCountsDiode2Field;
        private bool heaterOnField;
        private int polarityField;
        /// <summary>
        /// Child valve objects created in both constructors with this status as owner and
        /// registered as nested objects; copy and deserialize update these instances in place
        /// instead of replacing them.
        /// </summary>
        private ValveActualType purgeValveStateField;
        private ValveActualType recycleValveStateField;
        /// <summary>
        /// The wait time is stored as a double with no unit attached; its unit text, if any, lives
        /// in waitTimeAfterAutomaticPurge_UnitField.
        /// </summary>
        private double waitTimeAfterAutomaticPurgeField;
        /// <summary>
        /// Display metadata in groups of three (unit, format string, input mask) for seven of the
        /// measured values, 21 strings in all; they stay null until set, and only OnCopyFrom
        /// carries them over.
        /// </summary>
        private string rISignal_UnitField;
        private string rISignal_FormatStringField;
        private string rISignal_InputMaskField;
        private string opticalUnitTemperature_UnitField;
        private string opticalUnitTemperature_FormatStringField;
        private string opticalUnitTemperature_InputMaskField;
        private string inletCapillaryTemperature_UnitField;
        private string inletCapillaryTemperature_FormatStringField;
        private string inletCapillaryTemperature_InputMaskField;
        private string diodeBalanceRatio_UnitField;
        /// <summary>
        /// Backs DiodeBalanceRatio_FormatString; the field name differs from the property name, so
        /// search by the property when tracing this value.
        /// </summary>
        private string diodeBalanced_RatioFormatStringField;
        private string diodeBalanceRatio_InputMaskField;
        private string aDCCountsDiode1_UnitField;
        private string aDCCountsDiode1_FormatStringField;
        /// <summary>
        /// Backs ADCCountsDiode1_InputMask despite its different spelling.
        /// </summary>
        private string aDCCounds_Diode1InputMaskField;
        private string aDCCountsDiode2_UnitField;
        /// <summary>
        /// Backs ADCCountsDiode2_FormatString despite its different spelling.
        /// </summary>
        private string aDCCounds_Diode2FormatStringField;
        private string aDCCountsDiode2_InputMaskField;
        private string waitTimeAfterAutomaticPurge_UnitField;
        private string waitTimeAfterAutomaticPurge_FormatStringField;
        private string waitTimeAfterAutomaticPurge_InputMaskField;

        /// <summary>
        /// Builds an empty status for the given configuration: after the base constructor runs, it
        /// creates two fresh valve objects owned by this instance and passes each to
        /// RegisterNestedObject, so the base class knows about both children.
        /// </summary>
        public RidStatus(RidConfig configuration) : base(configuration)
        {
            // Passing this makes the new status the owner of each valve object; the valves are
            // created before registration because RegisterNestedObject needs the instances.
            this.purgeValveStateField = new ValveActualType(this);
            this.recycleValveStateField = new ValveActualType(this);
            this.RegisterNestedObject(this.purgeValveStateField);
            this.RegisterNestedObject(this.recycleValveStateField);
        }

        /// <summary>
        /// Builds a status seeded from defaultData: the base receives defaultData, and each valve
        /// is constructed from the matching valve of defaultData; defaultData must not be null,
        /// since its valve properties are read directly here.
        /// </summary>
        public RidStatus(RidConfig configuration, RidStatus defaultData) : base(configuration, defaultData)
        {
            // Each valve is seeded from defaultData's valve of the same role, purge from purge and
            // recycle from recycle, so the two roles are never crossed.
            this.purgeValveStateField = new ValveActualType(this, defaultData.PurgeValveState);
            this.recycleValveStateField = new ValveActualType(this, defaultData.RecycleValveState);
            // Both valves are registered in the same order as in the other constructor, purge
            // first and then recycle.
            this.RegisterNestedObject(this.purgeValveStateField);
            this.RegisterNestedObject(this.recycleValveStateField);
        }

        #region Properties
        /// <summary>
        /// Latest RI signal reading. The setter compares with != before storing, so a repeated
        /// value raises no notification. Because NaN != NaN is true for doubles, assigning NaN to a
        /// field that already holds NaN raises "RISignal" again on every assignment.
        /// </summary>
        public double RISignal
        {
            get
            {
                return this.rISignalField;
            }
            set
            {
                // Skipping equal values keeps OnCopyFrom and deserialization from raising
                // notifications for values that did not change; for example, 2.5 over 2.5 is
                // silent, while 2.5 over 1.0 stores the new value and raises one event.
                if ((this.rISignalField != value))
                {
                    this.rISignalField = value;
                    // The name passed here must match the property name exactly, or listeners
                    // bound by name will not see the change.
                    this.OnPropertyChanged("RISignal");
                }
            }
        }
        /// <summary>
        /// Optical-unit temperature as a double; no range is checked here, and its unit text is
        /// kept separately in OpticalUnitTemperature_Unit.
        /// </summary>
        public double OpticalUnitTemperature
        {
            get
            {
                return this.opticalUnitTemperatureField;
            }
            set
            {
                if ((this.opticalUnitTemperatureField != value))
                {
                    this.opticalUnitTemperatureField = value;
                    this.OnPropertyChanged("OpticalUnitTemperature");
                }
            }
        }
        /// <summary>
        /// Inlet capillary temperature as a double, with the same change-only notification and no
        /// range check.
        /// </summary>
        public double InletCapillaryTemperature
        {
            get
            {
                return this.inletCapillaryTemperatureField;
            }
            set
            {
                if ((this.inletCapillaryTemperatureField != value))
                {
                    this.inletCapillaryTemperatureField = value;
                    this.OnPropertyChanged("InletCapillaryTemperature");
                }
            }
        }
        /// <summary>
        /// Diode balance ratio as stored; the setter does no computation, so any ratio arrives here
        /// already calculated.
        /// </summary>
        public double DiodeBalanceRatio
        {
            get
            {
                return this.diodeBalanceRatioField;
            }
            set
            {
                if ((this.diodeBalanceRatioField != value))
                {
                    this.diodeBalanceRatioField = value;
                    this.OnPropertyChanged("DiodeBalanceRatio");
                }
            }
        }
        /// <summary>
        /// Raw ADC count for diode 1, stored as an int without bounds; negative or very large
        /// values are accepted unchanged.
        /// </summary>
        public int ADCCountsDiode1
        {
            get
            {
                return this.aDCCountsDiode1Field;
            }
            set
            {
                if ((this.aDCCountsDiode1Field != value))
                {
                    this.aDCCountsDiode1Field = value;
                    this.OnPropertyChanged("ADCCountsDiode1");
                }
            }
        }
        /// <summary>
        /// Raw ADC count for diode 2, handled the same way as diode 1.
        /// </summary>
        public int ADCCountsDiode2
        {
            get
            {
                return this.aDCCountsDiode2Field;
            }
            set
            {
                if ((this.aDCCountsDiode2Field != value))
                {
                    this.aDCCountsDiode2Field = value;
                    this.OnPropertyChanged("ADCCountsDiode2");
                }
            }
        }
        /// <summary>
        /// Heater state flag; a notification is raised only when the flag flips between true and
        /// false.
        /// </summary>
        public bool HeaterOn
        {
            get
            {
                return this.heaterOnField;
            }
            set
            {
                if ((this.heaterOnField != value))
                {
                    this.heaterOnField = value;
                    this.OnPropertyChanged("HeaterOn");
                }
            }
        }
        /// <summary>
        /// Polarity is a plain int with no check on its value, so callers decide which numbers are
        /// meaningful.
        /// </summary>
        public int Polarity
        {
            get
            {
                return this.polarityField;
            }
            set
            {
                if ((this.polarityField != value))
                {
                    this.polarityField = value;
                    this.OnPropertyChanged("Polarity");
                }
            }
        }
        /// <summary>
        /// The setter compares references, not valve contents: assigning the same instance raises
        /// nothing, and edits made through the returned object never pass through this setter or
        /// raise "PurgeValveState".
        /// </summary>
        public ValveActualType PurgeValveState
        {
            get
            {
                return this.purgeValveStateField;
            }
            set
            {
                // Assigning a different instance replaces the field and raises the event, even
                // when both valves hold equal data.
                if ((this.purgeValveStateField != value))
                {
                    this.purgeValveStateField = value;
                    this.OnPropertyChanged("PurgeValveState");
                }
            }
        }
        /// <summary>
        /// Same reference-based change check as PurgeValveState; OnCopyFrom and
        /// OnCopyFromSerializer update the existing object in place instead of calling this setter.
        /// </summary>
        public ValveActualType RecycleValveState
        {
            get
            {
                return this.recycleValveStateField;
            }
            set
            {
                if ((this.recycleValveStateField != value))
                {
                    this.recycleValveStateField = value;
                    this.OnPropertyChanged("RecycleValveState");
                }
            }
        }
        /// <summary>
        /// Wait time after automatic purge as a double; it goes through the serializer like the
        /// other measured values, while its unit, format and mask strings do not.
        /// </summary>
        public double WaitTimeAfterAutomaticPurge
        {
            get
            {
                return this.waitTimeAfterAutomaticPurgeField;
            }
            set
            {
                if ((this.waitTimeAfterAutomaticPurgeField != value))
                {
                    this.waitTimeAfterAutomaticPurgeField = value;
                    this.OnPropertyChanged("WaitTimeAfterAutomaticPurge");
                }
            }
        }


        /// <summary>
        /// The 21 unit, format and input-mask properties from here on all carry the same two
        /// attributes and use the same change-only setter; OnCopyFrom copies them, but neither
        /// serializer method reads or writes them, so after deserialization they keep whatever they
        /// held before.
        /// </summary>
        [DriverBase.IncludeIntoReport(false)]  // RISignalUnit does not need to appear in Instrument report 
        [DriverBase.NoLimitCheck(true)]
        public string RISignal_Unit
        {
            get
            {
                return this.rISignal_UnitField;
            }
            set
            {
                if ((this.rISignal_UnitField != value))
                {
                    this.rISignal_UnitField = value;
                    this.OnPropertyChanged("RISignal_Unit");
                }
            }
        }

        /// <summary>
        /// Attribute order has no effect here; some properties list NoLimitCheck first and others
        /// IncludeIntoReport, with the same outcome.
        /// </summary>
        [DriverBase.NoLimitCheck(true)]
        [DriverBase.IncludeIntoReport(false)]  // RISignalFormat does not need to appear in Instrument report 

        public string RISignal_FormatString
        {
            get
            {
                return this.rISignal_FormatStringField;
            }
            set
            {
                if ((this.rISignal_FormatStringField != value))
                {
                    this.rISignal_FormatStringField = value;
                    this.OnPropertyChanged("RISignal_FormatString");
                }
            }
        }


        /// <summary>
        /// Input mask for the RI signal; it is stored as given, with no check of its content.
        /// </summary>
        [DriverBase.IncludeIntoReport(false)]  // RISignalInputMask does not need to appear in Instrument report 
        [DriverBase.NoLimitCheck(true)]

        public string RISignal_InputMask
        {
            get
            {
                return this.rISignal_InputMaskField;
            }
            set
            {
                if ((this.rISignal_InputMaskField != value))
                {
                    this.rISignal_InputMaskField = value;
                    this.OnPropertyChanged("RISignal_InputMask");
                }
            }
        }

        /// <summary>
        /// The three optical-unit temperature strings follow the same pattern as the RI signal
        /// strings.
        /// </summary>
        [DriverBase.IncludeIntoReport(false)]  // OpticalUnitTemperatureUnit does not need to appear in Instrument report 
        [DriverBase.NoLimitCheck(true)]

        public string OpticalUnitTemperature_Unit
        {
            get
            {
                return this.opticalUnitTemperature_UnitField;
            }
            set
            {
                if ((this.opticalUnitTemperature_UnitField != value))
                {
                    this.opticalUnitTemperature_UnitField = value;
                    this.OnPropertyChanged("OpticalUnitTemperature_Unit");
                }
            }
        }

        [DriverBase.NoLimitCheck(true)]
        [DriverBase.IncludeIntoReport(false)]  // OpticalUnitTemperatureFormatString does not need to appear in Instrument report 
        public string OpticalUnitTemperature_FormatString
        {
            get
            {
                return this.opticalUnitTemperature_FormatStringField;
            }
            set
            {
                if ((this.opticalUnitTemperature_FormatStringField != value))
                {
                    this.opticalUnitTemperature_FormatStringField = value;
                    this.OnPropertyChanged("OpticalUnitTemperature_FormatString");
                }
            }
        }

        [DriverBase.NoLimitCheck(true)]
        [DriverBase.IncludeIntoReport(false)]  // OpticalUnitTemperatureInputMask does not need to appear in Instrument report 
        public string OpticalUnitTemperature_InputMask
        {
            get
            {
                return this.opticalUnitTemperature_InputMaskField;
            }
            set
            {
                if ((this.opticalUnitTemperature_InputMaskField != value))
                {
                    this.opticalUnitTemperature_InputMaskField = value;
                    this.OnPropertyChanged("OpticalUnitTemperature_InputMask");
                }
            }
        }

        /// <summary>
        /// The three inlet capillary temperature strings are stored as given and compared with
        /// string !=, which compares by value, so assigning an equal string raises nothing.
        /// </summary>
        [DriverBase.IncludeIntoReport(false)]  // InletCapillaryTemperatureUnit does not need to appear in Instrument report 
        [DriverBase.NoLimitCheck(true)]

        public string InletCapillaryTemperature_Unit
        {
            get
            {
                return this.inletCapillaryTemperature_UnitField;
            }
            set
            {
                if ((this.inletCapillaryTemperature_UnitField != value))
                {
                    this.inletCapillaryTemperature_UnitField = value;
                    this.OnPropertyChanged("InletCapillaryTemperature_Unit");
                }
            }
        }

        [DriverBase.IncludeIntoReport(false)]  // InletCapillaryTemperatureFormatStirng does not need to appear in Instrument report 
        [DriverBase.NoLimitCheck(true)]
        public string InletCapillaryTemperature_FormatString
        {
            get
            {
                return this.inletCapillaryTemperature_FormatStringField;
            }
            set
            {
                if ((this.inletCapillaryTemperature_FormatStringField != value))
                {
                    this.inletCapillaryTemperature_FormatStringField = value;
                    this.OnPropertyChanged("InletCapillaryTemperature_FormatString");
                }
            }
        }

        [DriverBase.IncludeIntoReport(false)]  // InletCapillaryTemperatureInputMask does not need to appear in Instrument report 
        [DriverBase.NoLimitCheck(true)]
        public string InletCapillaryTemperature_InputMask
        {
            get
            {
                return this.inletCapillaryTemperature_InputMaskField;
            }
            set
            {
                if ((this.inletCapillaryTemperature_InputMaskField != value))
                {
                    this.inletCapillaryTemperature_InputMaskField = value;
                    this.OnPropertyChanged("InletCapillaryTemperature_InputMask");
                }
            }
        }

        /// <summary>
        /// Diode balance ratio unit string; a null value compared with a null field counts as
        /// equal, so clearing an already null unit raises no event.
        /// </summary>
        [DriverBase.NoLimitCheck(true)]
        [DriverBase.IncludeIntoReport(false)]  // DiodeBalanceRatioUnit does not need to appear in Instrument report 

        public string DiodeBalanceRatio_Unit
        {
            get
            {
                return this.diodeBalanceRatio_UnitField;
            }
            set
            {
                if ((this.diodeBalanceRatio_UnitField != value))
                {
                    this.diodeBalanceRatio_UnitField = value;
                    this.OnPropertyChanged("DiodeBalanceRatio_Unit");
                }
            }
        }

        /// <summary>
        /// Getter and setter use diodeBalanced_RatioFormatStringField, while the event name stays
        /// "DiodeBalanceRatio_FormatString" to match the property.
        /// </summary>
        [DriverBase.IncludeIntoReport(false)]  // DiodeBalanceRatioFormatString does not need to appear in Instrument report 
        [DriverBase.NoLimitCheck(true)]
        public string DiodeBalanceRatio_FormatString
        {
            get
            {
                return this.diodeBalanced_RatioFormatStringField;
            }
            set
            {
                if ((this.diodeBalanced_RatioFormatStringField != value))
                {
                    this.diodeBalanced_RatioFormatStringField = value;
                    this.OnPropertyChanged("DiodeBalanceRatio_FormatString");
                }
            }
        }

        [DriverBase.NoLimitCheck(true)]
        [DriverBase.IncludeIntoReport(false)]  // DiodeBalanceRatioInputMask does not need to appear in Instrument report 
        public string DiodeBalanceRatio_InputMask
        {
            get
            {
                return this.diodeBalanceRatio_InputMaskField;
            }
            set
            {
                if ((this.diodeBalanceRatio_InputMaskField != value))
                {
                    this.diodeBalanceRatio_InputMaskField = value;
                    this.OnPropertyChanged("DiodeBalanceRatio_InputMask");
                }
            }
        }

        /// <summary>
        /// Diode 1 ADC count strings; each diode has its own set, so changing diode 1 metadata
        /// leaves diode 2 unchanged.
        /// </summary>
        [DriverBase.IncludeIntoReport(false)]  // ADCCounts unit does not need to appear in Instrument report 
        [DriverBase.NoLimitCheck(true)]
        public string ADCCountsDiode1_Unit
        {
            get
            {
                return this.aDCCountsDiode1_UnitField;
            }
            set
            {
                if ((this.aDCCountsDiode1_UnitField != value))
                {
                    this.aDCCountsDiode1_UnitField = value;
                    this.OnPropertyChanged("ADCCountsDiode1_Unit");
                }
            }
        }

        [DriverBase.IncludeIntoReport(false)]  // ADCCountsFormatString unit does not need to appear in Instrument report 
        [DriverBase.NoLimitCheck(true)]
        public string ADCCountsDiode1_FormatString
        {
            get
            {
                return this.aDCCountsDiode1_FormatStringField;
            }
            set
            {
                if ((this.aDCCountsDiode1_FormatStringField != value))
                {
                    this.aDCCountsDiode1_FormatStringField = value;
                    this.OnPropertyChanged("ADCCountsDiode1_FormatString");
                }
            }
        }

        /// <summary>
        /// Reads and writes aDCCounds_Diode1InputMaskField; the event still carries the property
        /// name.
        /// </summary>
        [DriverBase.NoLimitCheck(true)]
        [DriverBase.IncludeIntoReport(false)]  // ADCCountsInputMask unit does not need to appear in Instrument report 
        public string ADCCountsDiode1_InputMask
        {
            get
            {
                return this.aDCCounds_Diode1InputMaskField;
            }
            set
            {
                if ((this.aDCCounds_Diode1InputMaskField != value))
                {
                    this.aDCCounds_Diode1InputMaskField = value;
                    this.OnPropertyChanged("ADCCountsDiode1_InputMask");
                }
            }
        }

        /// <summary>
        /// Diode 2 ADC count strings, kept apart from the diode 1 set.
        /// </summary>
        [DriverBase.NoLimitCheck(true)]
        [DriverBase.IncludeIntoReport(false)]  // ADCCountsUnit does not need to appear in Instrument report 
        public string ADCCountsDiode2_Unit
        {
            get
            {
                return this.aDCCountsDiode2_UnitField;
            }
            set
            {
                if ((this.aDCCountsDiode2_UnitField != value))
                {
                    this.aDCCountsDiode2_UnitField = value;
                    this.OnPropertyChanged("ADCCountsDiode2_Unit");
                }
            }
        }

        /// <summary>
        /// Reads and writes aDCCounds_Diode2FormatStringField under the property name
        /// ADCCountsDiode2_FormatString.
        /// </summary>
        [DriverBase.IncludeIntoReport(false)]  // ADCCountsFormatString does not need to appear in Instrument report 
        [DriverBase.NoLimitCheck(true)]
        public string ADCCountsDiode2_FormatString
        {
            get
            {
                return this.aDCCounds_Diode2FormatStringField;
            }
            set
            {
                if ((this.aDCCounds_Diode2FormatStringField != value))
                {
                    this.aDCCounds_Diode2FormatStringField = value;
                    this.OnPropertyChanged("ADCCountsDiode2_FormatString");
                }
            }
        }

        [DriverBase.IncludeIntoReport(false)]  // ADCCounts Input Mask does not need to appear in Instrument report 
        [DriverBase.NoLimitCheck(true)]

        public string ADCCountsDiode2_InputMask
        {
            get
            {
                return this.aDCCountsDiode2_InputMaskField;
            }
            set
            {
                if ((this.aDCCountsDiode2_InputMaskField != value))
                {
                    this.aDCCountsDiode2_InputMaskField = value;
                    this.OnPropertyChanged("ADCCountsDiode2_InputMask");
                }
            }
        }

        /// <summary>
        /// Last group of metadata strings, for the wait time after automatic purge, handled like
        /// all the others.
        /// </summary>
        [DriverBase.IncludeIntoReport(false)]  // WaitTimeAfterAutomaticPurgeUnit does not need to appear in Instrument report 
        [DriverBase.NoLimitCheck(true)]
        public string WaitTimeAfterAutomaticPurge_Unit
        {
            get
            {
                return this.waitTimeAfterAutomaticPurge_UnitField;
            }
            set
            {
                if ((this.waitTimeAfterAutomaticPurge_UnitField != value))
                {
                    this.waitTimeAfterAutomaticPurge_UnitField = value;
                    this.OnPropertyChanged("WaitTimeAfterAutomaticPurge_Unit");
                }
            }
        }

        [DriverBase.IncludeIntoReport(false)]  // WaitTimeAfterAutomaticPurgeFormatString does not need to appear i Instrument report 
        [DriverBase.NoLimitCheck(true)]
        public string WaitTimeAfterAutomaticPurge_FormatString
        {
            get
            {
                return this.waitTimeAfterAutomaticPurge_FormatStringField;
            }
            set
            {
                if ((this.waitTimeAfterAutomaticPurge_FormatStringField != value))
                {
                    this.waitTimeAfterAutomaticPurge_FormatStringField = value;
                    this.OnPropertyChanged("WaitTimeAfterAutomaticPurge_FormatString");
                }
            }
        }

        [DriverBase.IncludeIntoReport(false)]  // WaitTimeAfterAutomatticPurgeInputMask does not need to appear in Instrument report 
        [DriverBase.NoLimitCheck(true)]
        public string WaitTimeAfterAutomaticPurge_InputMask
        {
            get
            {
                return this.waitTimeAfterAutomaticPurge_InputMaskField;
            }
            set
            {
                if ((this.waitTimeAfterAutomaticPurge_InputMaskField != value))
                {
                    this.waitTimeAfterAutomaticPurge_InputMaskField = value;
                    this.OnPropertyChanged("WaitTimeAfterAutomaticPurge_InputMask");
                }
            }
        }

        
        #endregion Properties

        /// <summary>
        /// Supplies the serializer type used by this class; the two serializer overrides below cast
        /// their argument to Serializer.RidStatus, so any other object passed to them throws
        /// InvalidCastException.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.RidStatus();
        }
        /// <summary>
        /// Copies another status into this one: the base part first, then every measured value and
        /// all 21 metadata strings through their setters, so only values that actually differ raise
        /// notifications. src must be a RidStatus, or the cast throws.
        /// </summary>
        protected override void OnCopyFrom(DriverBase.IBusinessObject src)
        {
            // The base copy runs first so that fields shared with LCStatusBaseType are in place
            // before the values specific to this class are assigned.
            base.OnCopyFrom(src);
            RidStatus stat = (RidStatus)src;
            this.ADCCountsDiode1 = stat.ADCCountsDiode1;
            this.ADCCountsDiode1_FormatString = stat.ADCCountsDiode1_FormatString;
            this.ADCCountsDiode1_InputMask = stat.ADCCountsDiode1_InputMask;
            this.ADCCountsDiode1_Unit = stat.ADCCountsDiode1_Unit;
            this.ADCCountsDiode2 = stat.ADCCountsDiode2;
            this.ADCCountsDiode2_FormatString = stat.ADCCountsDiode2_FormatString;
            this.ADCCountsDiode2_InputMask = stat.ADCCountsDiode2_InputMask;
            this.ADCCountsDiode2_Unit = stat.ADCCountsDiode2_Unit;
            this.DiodeBalanceRatio = stat.DiodeBalanceRatio;
            this.DiodeBalanceRatio_FormatString = stat.DiodeBalanceRatio_FormatString;
            this.DiodeBalanceRatio_InputMask = stat.DiodeBalanceRatio_InputMask;
            this.DiodeBalanceRatio_Unit = stat.DiodeBalanceRatio_Unit;
            this.HeaterOn = stat.HeaterOn;
            this.InletCapillaryTemperature = stat.InletCapillaryTemperature;
            this.InletCapillaryTemperature_FormatString = stat.InletCapillaryTemperature_FormatString;
            this.InletCapillaryTemperature_InputMask = stat.InletCapillaryTemperature_InputMask;
            this.InletCapillaryTemperature_Unit = stat.InletCapillaryTemperature_Unit;
            this.OpticalUnitTemperature = stat.OpticalUnitTemperature;
            this.OpticalUnitTemperature_FormatString = stat.OpticalUnitTemperature_FormatString;
            this.OpticalUnitTemperature_InputMask = stat.OpticalUnitTemperature_InputMask;
            this.OpticalUnitTemperature_Unit = stat.OpticalUnitTemperature_Unit;
            this.Polarity = stat.Polarity;
            // The valves are copied into the existing child objects instead of taking src's
            // references, so this instance keeps its own registered children and never shares a
            // valve object with src.
            this.PurgeValveState.CopyFrom(stat.PurgeValveState);
            this.RecycleValveState.CopyFrom(stat.RecycleValveState);
            // Assignment order only changes the order of change events; each value is independent,
            // so reordering these lines changes no stored result.
            this.RISignal = stat.RISignal;
            this.RISignal_FormatString = stat.RISignal_FormatString;
            this.RISignal_InputMask = stat.RISignal_InputMask;
            this.RISignal_Unit = stat.RISignal_Unit;
            this.WaitTimeAfterAutomaticPurge = stat.WaitTimeAfterAutomaticPurge;
            this.WaitTimeAfterAutomaticPurge_FormatString = stat.WaitTimeAfterAutomaticPurge_FormatString;
            this.WaitTimeAfterAutomaticPurge_InputMask = stat.WaitTimeAfterAutomaticPurge_InputMask;
            this.WaitTimeAfterAutomaticPurge_Unit = stat.WaitTimeAfterAutomaticPurge_Unit;
        }

        /// <summary>
        /// Loads measured values from a serializer object: the base part first, then each value
        /// converted by the FromSer helpers and assigned through the setters, so unchanged values
        /// stay silent. Unit, format and mask strings are not read and keep their current values.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.RidStatus ser = (Serializer.RidStatus)serObj;
            // Conversion goes through the BusinessObject helpers rather than direct assignment,
            // and the converted result is what the setter compares against the current value.
            this.ADCCountsDiode1 = DriverBase.BusinessObject.FromSerInt(ser.ADCCountsDiode1);
            this.ADCCountsDiode2 = DriverBase.BusinessObject.FromSerInt(ser.ADCCountsDiode2);
            this.DiodeBalanceRatio = DriverBase.BusinessObject.FromSerDouble(ser.DiodeBalanceRatio);
            this.HeaterOn = DriverBase.BusinessObject.FromSerBool(ser.HeaterOn);
            this.InletCapillaryTemperature = DriverBase.BusinessObject.FromSerDouble(ser.InletCapillaryTemperature);
            this.OpticalUnitTemperature = DriverBase.BusinessObject.FromSerDouble(ser.OpticalUnitTemperature);
            this.Polarity = DriverBase.BusinessObject.FromSerInt(ser.Polarity);
            // The valves deserialize into the existing child objects, keeping the registered
            // instances, just as OnCopyFrom does with CopyFrom.
            this.PurgeValveState.FromSerializer(ser.PurgeValveState);
            this.RecycleValveState.FromSerializer(ser.RecycleValveState);
            this.RISignal = DriverBase.BusinessObject.FromSerDouble(ser.RISignal);
            this.WaitTimeAfterAutomaticPurge = DriverBase.BusinessObject.FromSerDouble(ser.WaitTimeAfterAutomaticPurge);
        }
        /// <summary>
        /// Writes the measured values into a serializer object after the base part; scalars are
        /// assigned directly, and each valve is converted with ToSerObject. This is the counterpart
        /// of OnCopyFromSerializer and covers the same eleven values, so a field added to one
        /// method must also be added to the other.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.RidStatus ser = (Serializer.RidStatus)serObj;
            ser.ADCCountsDiode1 = this.ADCCountsDiode1;
            ser.ADCCountsDiode2 = this.ADCCountsDiode2;
            ser.DiodeBalanceRatio = this.DiodeBalanceRatio;
            ser.HeaterOn = this.HeaterOn;
            ser.InletCapillaryTemperature = this.InletCapillaryTemperature;
            ser.OpticalUnitTemperature = this.OpticalUnitTemperature;
            ser.Polarity = this.Polarity;
            // ToSerObject builds a Serializer.ValveActualType from the business valve object, so
            // the serializer holds its own representation instead of the child object.
            ser.PurgeValveState = DriverBase.BusinessObject.ToSerObject<Serializer.ValveActualType>(this.PurgeValveState);
            ser.RecycleValveState = DriverBase.BusinessObject.ToSerObject<Serializer.ValveActualType>(this.RecycleValveState);
            ser.RISignal = this.RISignal;
            ser.WaitTimeAfterAutomaticPurge = this.WaitTimeAfterAutomaticPurge;
        }
    }
}
