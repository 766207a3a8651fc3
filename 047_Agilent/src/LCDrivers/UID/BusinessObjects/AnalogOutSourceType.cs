/*
 * Models one analog output source as a configuration part: module type, an optional serial number
 * and a signal number identify it, while name, unit, lower limit, upper limit and step describe
 * it. The composite identifier "module:serial:signal" is the main entry point. Its setter parses
 * the text and either copies a matching entry from the root configuration's list of available
 * sources or falls back to the device capability's default limits. Every parameter write goes
 * through a SetAnalogOutSourceParameters overload or ClearAnalogOutSource, which assign the
 * backing fields first and then raise notifications. The OnPropertyChanged override turns those
 * notifications into refreshed module identifier, display identifier and display range strings,
 * and both copy paths reuse the same overloads.
 */
namespace Agilent.LCDrivers.UID.BusinessObjects
{
    using System;
    using Agilent.DriverBase.DriverBaseBO;
    using BO = Agilent.DriverBase.DriverBaseBO.BusinessObject;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.UID.BusinessObjects.Resources;

    /// <summary>
    /// This class provides general AnalogOutSource capability info.
    /// </summary>
    public sealed class AnalogOutSourceType : ConfigPart, IAnalogOutSourceType
    {
        /// <summary>
        /// Identity fields that together make up AnalogOutSourceIdentifier; a null or empty module
        /// type marks the source as unset.
        /// </summary>
        private string m_moduleType = null;
        private string m_serialNumber = null;
        private int m_signalNumber;
        private string m_name = null;
        private string m_unit = null;
        /// <summary>
        /// Limit fields are read through getters that pass them through
        /// UIDHelper.NormalizeDoubleValue with 6, so callers see the normalized form even if a
        /// setter stored the raw value.
        /// </summary>
        private double m_lowerLimit;
        private double m_upperLimit;
        private double m_step;
        /// <summary>
        /// Per-limit unit, format and input mask strings; the two limit format strings feed
        /// UpdateAnalogOutSourceDisplayRange, and none of these strings is written by the copy or
        /// serializer overrides in this class.
        /// </summary>
        private string m_lowerLimitUnit;
        private string m_lowerLimitFormatString;
        private string m_lowerLimitInputMask;
        private string m_upperLimitUnit;
        private string m_upperLimitFormatString;
        private string m_upperLimitInputMask;
        private string m_stepUnit;
        private string m_stepFormatString;
        private string m_stepInputMask;
        /// <summary>
        /// Derived strings, rebuilt only by the Update methods in response to property
        /// notifications and never assigned from outside the class.
        /// </summary>
        private string m_analogOutSourceModuleIdentifier;
        private string m_analogOutSourceDisplayIdentifier;
        private string m_analogOutSourceDisplayRange;

        /// <summary>
        /// Creates a new instance of the AnalogOutSourcesType
        /// class.
        /// </summary>
        /// <param name="isInfrastructure">If true, represents an 
        /// infrastructure business object.</param>
        /// <param name="root">Parent business object.</param>
        /// <param name="defaultData">Model specific default data 
        /// used to initialize this business object.</param>
        public AnalogOutSourceType(bool isInfrastructure
            , LCConfigBaseType root
            , AnalogOutSourceType defaultData)
            : base(isInfrastructure, root, defaultData)
        {
            this.SetupUnits();
        }

        #region Properties

        /// <summary>
        /// Gets the source module type.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SourceModuleType
        {
            get
            {
                return this.m_moduleType;
            }

            // Raises SourceModuleType only on a real change; the SetAnalogOutSourceParameters
            // overloads and ClearAnalogOutSource bypass this setter by writing m_moduleType
            // directly.
            private set
            {
                if (this.m_moduleType != value)
                {
                    this.m_moduleType = value;
                    this.OnPropertyChanged("SourceModuleType");
                }
            }
        }

        /// <summary>
        /// Gets the serial number.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string SerialNumber
        {
            get
            {
                return this.m_serialNumber;
            }

            private set
            {
                if (this.m_serialNumber != value)
                {
                    this.m_serialNumber = value;
                    this.OnPropertyChanged("SerialNumber");
                }
            }
        }

        /// <summary>
        /// Gets the signal number.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public int SignalNumber
        {
            get
            {
                return this.m_signalNumber;
            }

            private set
            {
                if (this.m_signalNumber != value)
                {
                    this.m_signalNumber = value;
                    this.OnPropertyChanged("SignalNumber");
                }
            }
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Name
        {
            get
            {
                return this.m_name;
            }

            private set
            {
                if (this.m_name != value)
                {
                    this.m_name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Gets the unit.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Unit
        {
            get
            {
                return this.m_unit;
            }

            private set
            {
                if (this.m_unit != value)
                {
                    this.m_unit = value;
                    this.OnPropertyChanged("Unit");
                }
            }
        }

        /// <summary>
        /// Gets the lower limit.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double LowerLimit
        {
            get
            {
                // Normalizes on every read, so the value returned, serialized and shown in the
                // display range is always the normalized one.
                return UIDHelper.NormalizeDoubleValue(this.m_lowerLimit, 6);
            }

            private set
            {
                // The change test compares the stored value with the normalized incoming value,
                // but the incoming value is stored as given; the getter then normalizes it again
                // on read.
                if (this.m_lowerLimit != UIDHelper.NormalizeDoubleValue(value, 6))
                {
                    this.m_lowerLimit = value;
                    this.OnPropertyChanged("LowerLimit");
                }
            }
        }

        /// <summary>
        /// Gets the upper limit.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double UpperLimit
        {
            get
            {
                return UIDHelper.NormalizeDoubleValue(this.m_upperLimit, 6);
            }

            private set
            {
                if (this.m_upperLimit != UIDHelper.NormalizeDoubleValue(value, 6))
                {
                    this.m_upperLimit = value;
                    this.OnPropertyChanged("UpperLimit");
                }
            }
        }

        /// <summary>
        /// Gets the step.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double Step
        {
            get
            {
                return UIDHelper.NormalizeDoubleValue(this.m_step, 6);
            }

            private set
            {
                if (this.m_step != UIDHelper.NormalizeDoubleValue(value, 6))
                {
                    this.m_step = value;
                    this.OnPropertyChanged("Step");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the AnalogOutSourceIdentifier.
        /// The AnalogOutSourceIdentifier is the unique identifier that
        /// identifies AnalogOutSource to be used.
        /// It is constructed using the SourceModuleType,SerialNumber
        /// and the SignalNumber separated by colon (":").
        /// i.e SourceModuleType:SerialNumber:SignalNumber.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string AnalogOutSourceIdentifier
        {
            get
            {
                // With no module type the identifier is empty instead of "::0", which the format
                // would otherwise produce for a cleared source (empty module, empty serial, signal
                // 0).
                if (string.IsNullOrEmpty(this.SourceModuleType))
                {
                    return string.Empty;
                }

                // Example: module "M1", serial "S9" and signal 2 give "M1:S9:2"; a null serial
                // gives "M1::2" because string.Format writes null arguments as empty text.
                return string.Format("{0}:{1}:{2}"
                    , this.SourceModuleType
                    , this.SerialNumber
                    , this.SignalNumber);
            }

            set
            {
                // Null or empty input resets every parameter to the cleared state instead of being
                // parsed.
                if (string.IsNullOrEmpty(value))
                {
                    this.ClearAnalogOutSource();
                }
                else
                {
                    // Root must be a UIDConfig, otherwise this cast throws InvalidCastException;
                    // without a list of available sources the text alone decides the source, and
                    // the limits come from the device capability defaults.
                    if (!((UIDConfig)this.Root).AvailableAnalogOutSourcesSpecified)
                    {
                        string[] strArray = value.Split(new char[] { ':' });
                        int signalNumber;
                        // Exactly three parts are required and the third must parse as an int;
                        // int.TryParse accepts surrounding whitespace, so "M1 : S9 : 2" becomes
                        // module "M1", serial "S9", signal 2, while "M1:2", "M1:S9:x" or
                        // "M1:S9:2:3" clears the source.
                        if (strArray.Length == 3
                            && int.TryParse(strArray[2], out signalNumber))
                        {
                            this.SetAnalogOutSourceParameters(
                                strArray[0].Trim()
                                , strArray[1].Trim()
                                , signalNumber);
                        }
                        else
                        {
                            this.ClearAnalogOutSource();
                        }
                    }
                    else
                    {
                        // When available sources exist, the input is matched against them so that
                        // the chosen source takes over that entry's name, unit and limits.
                        string[] strArray = value.Split(new char[] { ':' });
                        bool matchFound = false;

                        int signalNumber;
                        if (strArray.Length == 3
                            && int.TryParse(strArray[2], out signalNumber))
                        {
                            // The canonical form uses the trimmed text of each part, not the
                            // parsed number, so "M1:S9:02" stays "M1:S9:02" and cannot equal an
                            // entry whose identifier is "M1:S9:2"; that input therefore reaches
                            // the fallback below with signal 2.
                            string analogOutSourceIdentifier = string.Format("{0}:{1}:{2}"
                                , strArray[0].Trim()
                                , strArray[1].Trim()
                                , strArray[2].Trim());

                            foreach (AnalogOutSourceType availableAnalogOutSource in ((UIDConfig)this.Root).AvailableAnalogOutSources)
                            {
                                // string.Compare with two arguments is case-sensitive and
                                // culture-aware, so identifiers that differ only in case do not
                                // match; the first matching entry wins because of the break.
                                if (string.Compare(availableAnalogOutSource.AnalogOutSourceIdentifier, analogOutSourceIdentifier) == 0)
                                {
                                    // The eight-argument overload takes the entry's identity and
                                    // descriptive values and normalizes the limits again on the
                                    // way in.
                                    this.SetAnalogOutSourceParameters(
                                        availableAnalogOutSource.SourceModuleType
                                        , availableAnalogOutSource.SerialNumber
                                        , availableAnalogOutSource.SignalNumber
                                        , availableAnalogOutSource.Name
                                        , availableAnalogOutSource.Unit
                                        , availableAnalogOutSource.LowerLimit
                                        , availableAnalogOutSource.UpperLimit
                                        , availableAnalogOutSource.Step);

                                    matchFound = true;
                                    break;
                                }
                            }

                            // set the AnalogOutSource per configured values...
                            if (!matchFound)
                            {
                                // No available entry matched, so the parsed identity is kept while
                                // the name and unit are blanked and the limits come from the
                                // device capability defaults.
                                SetAnalogOutSourceParameters(
                                    strArray[0].Trim()
                                    , strArray[1].Trim()
                                    , signalNumber);
                            }
                        }
                        else
                        {
                            // Malformed text also clears the source when a list is present, rather
                            // than keeping the previous selection.
                            this.ClearAnalogOutSource();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets the analog out source display identifier.
        /// </summary>
        public string AnalogOutSourceDisplayIdentifier
        {
            get
            {
                return this.m_analogOutSourceDisplayIdentifier;
            }

            private set
            {
                if (this.m_analogOutSourceDisplayIdentifier != value)
                {
                    this.m_analogOutSourceDisplayIdentifier = value;
                    this.OnPropertyChanged("AnalogOutSourceDisplayIdentifier");
                }
            }
        }

        /// <summary>
        /// Rebuilds the display identifier from name, unit, module type and, when present, serial
        /// number, using one of two resource format strings; it is called for the SourceModuleType,
        /// SerialNumber, Name and Unit notifications.
        /// </summary>
        private void UpdateAnalogOutSourceDisplayIdentifier()
        {
            // An unset source shows an empty display identifier rather than a formatted string
            // with blank parts.
            if (string.IsNullOrEmpty(this.SourceModuleType))
            {
                this.AnalogOutSourceDisplayIdentifier = string.Empty;
            }
            else
            {
                // The serial-number variant is chosen only when SerialNumber is neither null nor
                // empty; the seven-argument overload stores an empty serial and so always lands in
                // the variant without it.
                if (this.SerialNumberSpecified)
                {
                    this.AnalogOutSourceDisplayIdentifier = string.Format(UIDConfigResources.String_AnalogOutSourceDisplayIdentifierWithSerialNumber
                        , this.Name
                        , this.Unit
                        , this.SourceModuleType
                        , this.SerialNumber);
                }
                else
                {
                    this.AnalogOutSourceDisplayIdentifier = string.Format(UIDConfigResources.String_AnalogOutSourceDisplayIdentifierWithoutSerialNumber
                        , this.Name
                        , this.Unit
                        , this.SourceModuleType);
                }
            }
        }

        /// <summary>
        /// Gets the analog out source display range.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string AnalogOutSourceDisplayRange
        {
            get
            {
                return this.m_analogOutSourceDisplayRange;
            }

            private set
            {
                if (this.m_analogOutSourceDisplayRange != value)
                {
                    this.m_analogOutSourceDisplayRange = value;
                    this.OnPropertyChanged("AnalogOutSourceDisplayRange");
                }
            }
        }

        /// <summary>
        /// Formats the range text from both limits, each followed by Unit, and is called for the
        /// Unit, LowerLimit and UpperLimit notifications. Each limit uses its own format string and
        /// the current culture, and a null format string makes double.ToString use the general
        /// format.
        /// </summary>
        private void UpdateAnalogOutSourceDisplayRange()
        {
            this.AnalogOutSourceDisplayRange = string.Format(
                UIDConfigResources.String_AnalogOutSourceDisplayRange
                , this.LowerLimit.ToString(this.LowerLimit_FormatString)
                , this.Unit
                , this.UpperLimit.ToString(this.UpperLimit_FormatString)
                , this.Unit);
        }

        /// <summary>
        /// Gets the ModuleIdentifier
        /// The ModuleIdentifier is the unique identifier that
        /// identifies the module from which this analog out source
        /// originates.
        /// It is constructed using the SourceModuleType
        /// and the SerialNumber separated by colon (":").
        /// i.e SourceModuleType:SerialNumber.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string AnalogOutSourceModuleIdentifier
        {
            get
            {
                return m_analogOutSourceModuleIdentifier;
            }

            private set
            {
                // Assigned only from UpdateAnalogOutSourceModuleIdentifier, and raises its
                // notification only when the formatted text changes.
                if (m_analogOutSourceModuleIdentifier != value)
                {
                    m_analogOutSourceModuleIdentifier = value;
                    this.OnPropertyChanged("AnalogOutSourceModuleIdentifier");
                }
            }
        }

        /// <summary>
        /// Unlike the display identifier, this method has no branch for an empty module type, so a
        /// cleared source still gets a module identifier formatted from an empty module type.
        /// </summary>
        private void UpdateAnalogOutSourceModuleIdentifier()
        {
            if (this.SerialNumberSpecified)
            {
                this.AnalogOutSourceModuleIdentifier = string.Format(
                        UIDConfigResources.String_AnalogOutSourceModuleIdentifierWithSerialNumber
                        , this.SourceModuleType
                        , this.SerialNumber);
            }
            else
            {
                this.AnalogOutSourceModuleIdentifier = string.Format(
                    UIDConfigResources.String_AnalogOutSourceModuleIdentifier
                    , this.SourceModuleType);
            }
        }

        /// <summary>
        /// Are the serial number specified for this module?
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public bool SerialNumberSpecified
        {
            get
            {
                // Null and empty serial numbers both count as unspecified; this flag selects the
                // resource format in both identifier update methods.
                return !string.IsNullOrEmpty(this.SerialNumber);
            }
        }

        /// <summary>
        /// Gets or sets the lower limit unit.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string LowerLimit_Unit
        {
            get
            {
                return this.m_lowerLimitUnit;
            }

            set
            {
                if (this.m_lowerLimitUnit != value)
                {
                    this.m_lowerLimitUnit = value;
                    this.OnPropertyChanged("LowerLimit_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the lower limit format string.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string LowerLimit_FormatString
        {
            get
            {
                return this.m_lowerLimitFormatString;
            }

            // Changing a format string raises only its own notification, which no case in
            // OnPropertyChanged handles, so the display range keeps its old text until a Unit or
            // limit notification rebuilds it.
            set
            {
                if (this.m_lowerLimitFormatString != value)
                {
                    this.m_lowerLimitFormatString = value;
                    this.OnPropertyChanged("LowerLimit_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets or sets the lower limit input mask.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string LowerLimit_InputMask
        {
            get
            {
                return this.m_lowerLimitInputMask;
            }

            set
            {
                if (this.m_lowerLimitInputMask != value)
                {
                    this.m_lowerLimitInputMask = value;
                    this.OnPropertyChanged("LowerLimit_InputMask");
                }
            }
        }

        /// <summary>
        /// Gets or sets the upper limit unit.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string UpperLimit_Unit
        {
            get
            {
                return this.m_upperLimitUnit;
            }

            set
            {
                if (this.m_upperLimitUnit != value)
                {
                    this.m_upperLimitUnit = value;
                    this.OnPropertyChanged("UpperLimit_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the upper limit format string.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string UpperLimit_FormatString
        {
            get
            {
                return this.m_upperLimitFormatString;
            }

            set
            {
                if (this.m_upperLimitFormatString != value)
                {
                    this.m_upperLimitFormatString = value;
                    this.OnPropertyChanged("UpperLimit_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets or sets the upper limit input mask.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string UpperLimit_InputMask
        {
            get
            {
                return this.m_upperLimitInputMask;
            }

            set
            {
                if (this.m_upperLimitInputMask != value)
                {
                    this.m_upperLimitInputMask = value;
                    this.OnPropertyChanged("UpperLimit_InputMask");
                }
            }
        }

        /// <summary>
        /// Gets or sets the step unit.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Step_Unit
        {
            get
            {
                return this.m_stepUnit;
            }

            set
            {
                if (this.m_stepUnit != value)
                {
                    this.m_stepUnit = value;
                    this.OnPropertyChanged("Step_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the step format string.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Step_FormatString
        {
            get
            {
                return this.m_stepFormatString;
            }

            set
            {
                if (this.m_stepFormatString != value)
                {
                    this.m_stepFormatString = value;
                    this.OnPropertyChanged("Step_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets or sets the step input mask.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Step_InputMask
        {
            get
            {
                return this.m_stepInputMask;
            }

            set
            {
                if (this.m_stepInputMask != value)
                {
                    this.m_stepInputMask = value;
                    this.OnPropertyChanged("Step_InputMask");
                }
            }
        }

		#endregion // Properties

        #region Overrides

        /// <summary>
        /// Handles property changed events.
        /// </summary>
        /// <param name="propertyName">Name of property changed.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            // The base handler runs first, then the switch refreshes the derived strings that
            // depend on the changed property; names outside the switch, including the nested
            // AnalogOutSourceIdentifier notification, reach only the base handler, which ends the
            // recursion.
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                // A module type change alters the composite identifier, the module identifier and
                // the display identifier, so all three are refreshed.
                case "SourceModuleType":
                    this.OnPropertyChanged("AnalogOutSourceIdentifier");
                    this.UpdateAnalogOutSourceModuleIdentifier();
                    this.UpdateAnalogOutSourceDisplayIdentifier();
                    break;

                // Every SetAnalogOutSourceParameters overload and ClearAnalogOutSource raise this
                // notification unconditionally, so this case is what refreshes the module and
                // display identifiers after those calls.
                case "SerialNumber":
                    this.OnPropertyChanged("AnalogOutSourceIdentifier");
                    this.UpdateAnalogOutSourceModuleIdentifier();
                    this.UpdateAnalogOutSourceDisplayIdentifier();
                    break;

                // The signal number appears only in the composite identifier, so only that
                // notification is raised.
                case "SignalNumber":
                    this.OnPropertyChanged("AnalogOutSourceIdentifier");
                    break;

                case "Name":
                    this.UpdateAnalogOutSourceDisplayIdentifier();
                    break;

                // Unit appears in both the display identifier and the display range, so both are
                // rebuilt.
                case "Unit":
                    this.UpdateAnalogOutSourceDisplayIdentifier();
                    this.UpdateAnalogOutSourceDisplayRange();
                    break;

                // Both limits feed the same range text; Step appears in no derived string and so
                // has no case here.
                case "LowerLimit":
                case "UpperLimit":
                    this.UpdateAnalogOutSourceDisplayRange();
                    break;
            }
        }

        /// <summary>
        /// Creates an instance of the serializer for this type.
        /// </summary>
        /// <returns>A new serializer</returns>
        protected override object CreateSerializerObject()
        {
            // The type created here matches the casts in the two serializer overrides below; any
            // other type would make those casts throw.
            return new Serializer.AnalogOutSourceType();
        }

        /// <summary>
        /// Copy from another business object of same type.
        /// </summary>
        /// <param name="src">Object to be copied from. (source)</param>
        /// <remarks>This method must be completely overridden in order
        /// to assure correct type.
        /// </remarks>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            AnalogOutSourceType c = (AnalogOutSourceType)src;
            // The cast throws InvalidCastException if src is another type. Copying goes through
            // the eight-argument overload, so all identity and descriptive values are replaced at
            // once and every notification fires even for unchanged values.
            this.SetAnalogOutSourceParameters(c.SourceModuleType, c.SerialNumber, c.SignalNumber, c.Name, c.Unit, c.LowerLimit, c.UpperLimit, c.Step);
        }

        /// <summary>
        /// Copy properties from serializer object.
        /// </summary>
        /// <param name="serObj">Serializer object.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.AnalogOutSourceType ser = (Serializer.AnalogOutSourceType)serObj;
            // Deserialized values go through the same eight-argument overload, so the limits are
            // normalized on load and the derived strings are rebuilt by the notifications it
            // raises.
            this.SetAnalogOutSourceParameters(
                BO.FromSerString(ser.ModuleType),
                BO.FromSerString(ser.SerialNumber),
                BO.FromSerInt(ser.SignalNumber),
                BO.FromSerString(ser.Name),
                BO.FromSerString(ser.Unit),
                BO.FromSerDouble(ser.LowerLimit),
                BO.FromSerDouble(ser.UpperLimit),
                BO.FromSerDouble(ser.Step)
                );
        }

        /// <summary>
        /// Copies properties to the serializer object.
        /// </summary>
        /// <param name="serObj">Serializer object.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.AnalogOutSourceType ser
                = (Serializer.AnalogOutSourceType)serObj;

            ser.SerialNumber = BO.ToSerString(this.SerialNumber);

            // SourceModuleType is written to the serializer's ModuleType field, which is the field
            // OnCopyFromSerializer reads back.
            ser.ModuleType = BO.ToSerString(this.SourceModuleType);

            // The signal number and the three limits are assigned without BO conversion; the
            // limits come from the getters, so their normalized values are what gets saved.
            ser.SignalNumber = this.SignalNumber;
            ser.Name = BO.ToSerString(this.Name);

            ser.Unit = BO.ToSerString(this.Unit);

            ser.LowerLimit = this.LowerLimit;
            ser.UpperLimit = this.UpperLimit;
            ser.Step = this.Step;
        }
		
		#endregion // Overrides

        #region Methods

		/// <summary>
        /// Sets the analog out source parameters.
        /// </summary>
        /// <param name="moduleType">Module type.</param>
        /// <param name="serialNumber">Serial number.</param>
        /// <param name="signalNumber">Signal number.</param>
        internal void SetAnalogOutSourceParameters(
            string moduleType
            , string serialNumber
            , int signalNumber)
        {
            // Fields are written directly instead of through the private setters so that every
            // value is in place before any notification fires; otherwise the display identifier
            // and range would be rebuilt partly from old values.
            this.m_moduleType = moduleType;
            this.m_serialNumber = serialNumber;
            this.m_signalNumber = signalNumber;

            // This overload carries no descriptive data, so name and unit are blanked and the
            // limits come from the root's device capability. Root must be a UIDConfig with a
            // non-null capability chain, otherwise the access throws.
            this.m_name = string.Empty;
            this.m_unit = string.Empty;
            this.m_lowerLimit = UIDHelper.NormalizeDoubleValue(((UIDConfig)this.Root).DeviceCapability.SupportedUIDCapabilities.AnalogOutSourceLimits.LowerLimit, 6);
            this.m_upperLimit = UIDHelper.NormalizeDoubleValue(((UIDConfig)this.Root).DeviceCapability.SupportedUIDCapabilities.AnalogOutSourceLimits.UpperLimit, 6);
            this.m_step = UIDHelper.NormalizeDoubleValue(((UIDConfig)this.Root).DeviceCapability.SupportedUIDCapabilities.AnalogOutSourceLimits.Step, 6);

            // Every notification fires even when its value is unchanged, because the setters'
            // equality checks were skipped; the Name and Unit notifications rebuild the display
            // identifier, and the limit notifications rebuild the display range.
            this.OnPropertyChanged("ModuleType");
            this.OnPropertyChanged("SerialNumber");
            this.OnPropertyChanged("SignalNumber");
            this.OnPropertyChanged("Name");
            this.OnPropertyChanged("Unit");
            this.OnPropertyChanged("LowerLimit");
            this.OnPropertyChanged("UpperLimit");
            this.OnPropertyChanged("Step");
        }

        /// <summary>
        /// Sets the analog out source parameters.
        /// </summary>
        /// <param name="moduleType">Module type.</param>
        /// <param name="serialNumber">Serial number.</param>
        /// <param name="signalNumber">Signal number.</param>
        /// <param name="name">Source name.</param>
        /// <param name="unit">Source unit.</param>
        /// <param name="lowerLimit">Source lower limit.</param>
        /// <param name="upperLimit">Source upper limit.</param>
        /// <param name="step">Source step.</param>
        internal void SetAnalogOutSourceParameters(
            string moduleType
            , string serialNumber
            , int signalNumber
            , string name
            , string unit
            , double lowerLimit
            , double upperLimit
            , double step)
        {
            // Used by the identifier setter on a match and by both copy paths; all eight values
            // are taken as given, and only the limits are normalized.
            this.m_moduleType = moduleType;
            this.m_serialNumber = serialNumber;
            this.m_signalNumber = signalNumber;

            this.m_name = name;
            this.m_unit = unit;
            this.m_lowerLimit = UIDHelper.NormalizeDoubleValue(lowerLimit, 6);
            this.m_upperLimit = UIDHelper.NormalizeDoubleValue(upperLimit, 6);
            this.m_step = UIDHelper.NormalizeDoubleValue(step, 6);

            this.OnPropertyChanged("ModuleType");
            this.OnPropertyChanged("SerialNumber");
            this.OnPropertyChanged("SignalNumber");
            this.OnPropertyChanged("Name");
            this.OnPropertyChanged("Unit");
            this.OnPropertyChanged("LowerLimit");
            this.OnPropertyChanged("UpperLimit");
            this.OnPropertyChanged("Step");
        }

        /// <summary>
        /// Sets the analog out source parameters.
        /// </summary>
        /// <param name="moduleType">Module type.</param>
        /// <param name="signalNumber">Signal number.</param>
        /// <param name="name">Source name.</param>
        /// <param name="unit">Source unit.</param>
        /// <param name="lowerLimit">Source lower limit.</param>
        /// <param name="upperLimit">Source upper limit.</param>
        /// <param name="step">Source step.</param>
        internal void SetAnalogOutSourceParameters(
            string moduleType
            , int signalNumber
            , string name
            , string unit
            , double lowerLimit
            , double upperLimit
            , double step)
        {
            // Variant for a source without a serial number: the serial is stored as empty, so
            // SerialNumberSpecified is false and both identifier update methods choose their
            // formats without a serial.
            this.m_moduleType = moduleType;
            this.m_serialNumber = string.Empty;
            this.m_signalNumber = signalNumber;

            this.m_name = name;
            this.m_unit = unit;
            this.m_lowerLimit = UIDHelper.NormalizeDoubleValue(lowerLimit, 6);
            this.m_upperLimit = UIDHelper.NormalizeDoubleValue(upperLimit, 6);
            this.m_step = UIDHelper.NormalizeDoubleValue(step, 6);

            this.OnPropertyChanged("ModuleType");
            this.OnPropertyChanged("SerialNumber");
            this.OnPropertyChanged("SignalNumber");
            this.OnPropertyChanged("Name");
            this.OnPropertyChanged("Unit");
            this.OnPropertyChanged("LowerLimit");
            this.OnPropertyChanged("UpperLimit");
            this.OnPropertyChanged("Step");
        }

        /// <summary>
        /// Clears the analog out source.
        /// </summary>
        public void ClearAnalogOutSource()
        {
            // Returns the source to the unset state: the empty module type makes
            // AnalogOutSourceIdentifier and the display identifier empty, and every number drops
            // to 0, the limits included, instead of taking the device capability defaults.
            this.m_moduleType = string.Empty;
            this.m_serialNumber = string.Empty;
            this.m_signalNumber = 0;
            this.m_name = string.Empty;
            this.m_unit = string.Empty;
            this.m_lowerLimit = 0;
            this.m_upperLimit = 0;
            this.m_step = 0;

            // The Unit and limit notifications still rebuild the display range, so it shows zero
            // limits with an empty unit rather than becoming empty.
            this.OnPropertyChanged("ModuleType");
            this.OnPropertyChanged("SerialNumber");
            this.OnPropertyChanged("SignalNumber");
            this.OnPropertyChanged("Name");
            this.OnPropertyChanged("Unit");
            this.OnPropertyChanged("LowerLimit");
            this.OnPropertyChanged("UpperLimit");
            this.OnPropertyChanged("Step");
        }

		#endregion // Methods
    }
}
