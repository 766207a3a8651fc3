using System;
using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;
using Agilent.LCDrivers.UID.Serializer;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
    /// <summary> Class for a outgoing analog signal, which is available in
    /// UV detector
    /// </summary>
    public sealed class AnalogOutSourceType : ConfigPart, IAnalogOutSourceType
    {
        #region constructors

        /// <summary>
        /// public constructor for the class
        /// </summary>
        /// <param name="isInfrastructure"></param>
        /// <param name="root">
        /// reference to the root accessor class
        /// </param>
        /// <param name="defaultData">Reference to an instance of this class
        /// containing the default values.
        /// </param>
        public AnalogOutSourceType(
            bool isInfrastructure, LCConfigBaseType root, AnalogOutSourceType defaultData
            )
            : base(isInfrastructure, root, defaultData)
        {
            // SetupUnits is not shown here; it is called after the base constructor has run, so
            // any defaults the base applies are already in place when the units are set up.
            SetupUnits();
        }

        #endregion

        #region Source module type

        /// <summary>
        /// public (but read only) property for getting the information
        /// <c>SourceModuleType</c>
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string SourceModuleType
        {
            get { return m_moduleType; }
            private set
            {

                // Raising the change notification only on a real change matters, because the
                // OnPropertyChanged override below uses this name to refresh the derived
                // identifier strings.
                if (m_moduleType != value)
                {
                    m_moduleType = value;
                    OnPropertyChanged("SourceModuleType");
                }

            }
        }


        #endregion

        #region Serial number

        /// <summary>
        /// public (but read only) property for getting the information
        /// <c>SerialNumber</c>. This module type is not obligatory.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string SerialNumber
        {
            get { return m_serialNumber; }
            private set
            {
                if (m_serialNumber != value)
                {
                    m_serialNumber = value;
                    OnPropertyChanged("SerialNumber");
                }
            }
        }

        #endregion

        #region Signal number

        /// <summary>
        /// public (but read only) property for getting the information
        /// <c>SignalNumber</c>
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public int SignalNumber
        {
            get { return m_signalNumber; }
            private set
            {
                if (m_signalNumber != value)
                {
                    m_signalNumber = value;
                    OnPropertyChanged("SignalNumber");
                }
            }
        }


        #endregion

        #region Name

        /// <summary>
        /// public (but read only) property for getting the name of
        /// connected analog out use case.
        /// <c>Name</c>
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Name
        {
            get { return m_name; }
            private set
            {
                if (m_name != value)
                {
                    m_name = value;
                    OnPropertyChanged("Name");
                }
            }
        }


        #endregion

        #region Unit

        /// <summary>
        /// public (but read only) property for getting the unit of
        /// the connected use case
        /// <c>Unit</c>
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Unit
        {
            get { return m_unit; }
            private set
            {
                if (m_unit != value)
                {
                    m_unit = value;
                    OnPropertyChanged("Unit");
                }
            }
        }


        #endregion

        #region LowerLimit

        /// <summary>
        /// public (but read only) property for getting the lower limit of
        /// the connected use case
        /// <c>LowerLimit</c>
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public double LowerLimit
        {
            // The value is rounded to six digits on every read, so code that reads LowerLimit
            // never sees a value more precise than what is sent to the serializer.
            get { return UIDHelper.NormalizeDoubleValue(m_lowerLimit, 6); }
            private set
            {
                // The stored value is compared with the rounded new value, so a write that differs
                // only beyond the sixth digit raises no event. When a change is detected, the raw
                // value is stored without rounding and only the getter rounds it.
                if (m_lowerLimit != UIDHelper.NormalizeDoubleValue(value, 6))
                {
                    m_lowerLimit = value;
                    OnPropertyChanged("LowerLimit");
                }
            }
        }


        #endregion

        #region UpperLimit

        /// <summary>
        /// public (but read only) property for getting the upper limit of
        /// the connected use case
        /// <c>UpperLimit</c>
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public double UpperLimit
        {
            get { return UIDHelper.NormalizeDoubleValue(m_upperLimit, 6); }
            private set
            {
                if (m_upperLimit != UIDHelper.NormalizeDoubleValue(value, 6))
                {
                    m_upperLimit = value;
                    OnPropertyChanged("UpperLimit");
                }
            }
        }


        #endregion

        #region Step

        /// <summary>
        /// public (but read only) property for getting the step value of
        /// the connected use case
        /// <c>Step</c>
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public double Step
        {
            get { return UIDHelper.NormalizeDoubleValue(m_step, 6); }
            private set
            {
                if (m_step != UIDHelper.NormalizeDoubleValue(value, 6))
                {
                    m_step = value;
                    OnPropertyChanged("Step");
                }
            }
        }


        #endregion

        #region source identifier

        /// <summary>
        /// public property for setting and getting the information
        /// <c>AnalogOutSourceIdentifier</c>
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string AnalogOutSourceIdentifier
        {
            get
            {
                // With no module type, the identifier is empty rather than "::0". The setter
                // treats an empty string as a request to clear, so reading and writing the
                // property back stays consistent.
                if (string.IsNullOrEmpty(SourceModuleType))
                {
                    return string.Empty;
                }

                // The format is "module:serial:signal". For example, module "M", serial "S1" and
                // signal 2 give "M:S1:2". When the serial number is empty this gives "M::2", which
                // the setter still splits into three parts.
                return string.Format(
                    "{0}:{1}:{2}", SourceModuleType, SerialNumber, SignalNumber
                    );
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    ClearAnalogOutSource();
                    return;
                }

                // When no list of available sources is specified, only the three identifier parts
                // are taken over. Name, unit and limits then come from the device capability
                // defaults in the three-argument overload.
                if (!((UIDConfig)Root).AvailableAnalogOutSourcesSpecified)
                {
                    string[] stringParts = value.Split(':');
                    // Anything other than exactly three colon-separated parts, or a signal part
                    // that is not an integer, ends in ClearAnalogOutSource. A malformed identifier
                    // therefore never leaves stale values behind.
                    if (stringParts.Length == 3)
                    {
                        int signal;
                        if (int.TryParse(stringParts[2], out signal))
                        {
                            SetAnalogOutSourceParameters(
                                stringParts[0].Trim(), stringParts[1].Trim(), signal
                                );
                            return;
                        }
                    }

                    ClearAnalogOutSource();
                }
                else
                {

                    string[] stringParts = value.Split(':');

                    bool entryFound = false;

                    if (stringParts.Length == 3)
                    {
                        int signal;
                        if (int.TryParse(stringParts[2], out signal))
                        {
                            // The parts are trimmed and put back together before comparing. This
                            // lets an input with spaces around the colons still match the
                            // identifiers of the available sources, which are built by the getter
                            // without spaces.
                            string currentIdentifier =
                                string.Format("{0}:{1}:{2}",
                                    stringParts[0].Trim(),
                                    stringParts[1].Trim(),
                                    stringParts[2].Trim());

                            // The first available source with an equal identifier supplies every
                            // value, including name, unit, limits and step, so the full
                            // description is copied from the matching entry.
                            foreach (AnalogOutSourceType aout in
                                ((UIDConfig)Root).AvailableAnalogOutSources)
                            {
                                // string.Compare with no comparison option is culture-sensitive
                                // and case-sensitive. This is not an ordinal match.
                                if (string.Compare(aout.AnalogOutSourceIdentifier,
                                    currentIdentifier) == 0)
                                {
                                    SetAnalogOutSourceParameters(
                                        aout.SourceModuleType,
                                        aout.SerialNumber,
                                        aout.SignalNumber,
                                        aout.Name,
                                        aout.Unit,
                                        aout.LowerLimit,
                                        aout.UpperLimit,
                                        aout.Step);

                                    entryFound = true;
                                    break;
                                }
                            }

                            // An identifier that is well formed but not in the available list is
                            // still accepted, using the device default limits, rather than being
                            // cleared.
                            if (!entryFound)
                            {
                                SetAnalogOutSourceParameters(
                                    stringParts[0].Trim(),
                                    stringParts[1].Trim(),
                                    signal);
                            }


                            return;
                        }
                    }

                    ClearAnalogOutSource();
                }
            }
        }

        #endregion

        #region AnalogOutSourceDisplayIdentifier

        /// <summary>
        /// public (but read only) property for getting the display identifier
        /// of the connected analog out use case.
        /// <c>AnalogOutSourceDisplayIdentifier</c>.
        /// </summary>
        public string AnalogOutSourceDisplayIdentifier
        {
            get { return m_analogOutSourceDisplayIdentifier; }
            private set
            {
                if (m_analogOutSourceDisplayIdentifier != value)
                {
                    m_analogOutSourceDisplayIdentifier = value;
                    OnPropertyChanged("AnalogOutSourceDisplayIdentifier");
                }
            }
        }

        /// <summary>
        /// Updates the value of AnalogOutSourceDisplayIdentifier
        /// </summary>
        private void UpdateAnalogOutSourceDisplayIdentifier()
        {
            if (string.IsNullOrEmpty(SourceModuleType))
            {
                AnalogOutSourceDisplayIdentifier = string.Empty;
                return;
            }

            // Which resource format is used depends on whether a serial number is set. Both
            // formats take Name, Unit and SourceModuleType as arguments {0} to {2}, and the serial
            // number is {3} only in the first format.
            if (SerialNumberSpecified)
            {
                AnalogOutSourceDisplayIdentifier = string.Format(
                    UIDConfigResources.String_AnalogOutSourceDisplayIdentifierWithSerialNumber,
                    Name,
                    Unit,
                    SourceModuleType,
                    SerialNumber);
            }
            else
            {
                AnalogOutSourceDisplayIdentifier = string.Format(
                    UIDConfigResources.String_AnalogOutSourceDisplayIdentifierWithoutSerialNumber,
                    Name,
                    Unit,
                    SourceModuleType);
            }
        }


        #endregion

        #region AnalogOutSourceDisplayRange

        /// <summary>
        /// public (but read only) property for getting the lower and upper
        /// limits of the connected analog out use case.
        /// <c>AnalogOutSourceDisplayRange</c>.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string AnalogOutSourceDisplayRange
        {
            get { return m_analogOutSourceDisplayRange; }
            private set
            {
                if (m_analogOutSourceDisplayRange != value)
                {
                    m_analogOutSourceDisplayRange = value;
                    OnPropertyChanged("AnalogOutSourceDisplayRange");
                }
            }
        }

        /// <summary>
        /// Updates the value of AnalogOutSourceDisplayRange
        /// </summary>
        private void UpdateAnalogOutSourceDisplayRange()
        {
            // Unit is passed twice, as arguments {1} and {3}, so the resource format can show it
            // after each limit. Each limit is formatted with its own format string property.
            AnalogOutSourceDisplayRange =
                string.Format(UIDConfigResources.String_AnalogOutSourceDisplayRange,
                LowerLimit.ToString(LowerLimit_FormatString),
                Unit,
                UpperLimit.ToString(UpperLimit_FormatString),
                Unit
                );
        }

        #endregion

        #region AnalogOutSourceModuleIdentifier

        /// <summary>
        /// public (but read only) property for getting the module identifier
        /// of the connected analog out use case.
        /// <c>AnalogOutSourceModuleIdentifier</c>.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string AnalogOutSourceModuleIdentifier
        {
            get { return m_analogOutSourceModuleIdentifier; }
            private set
            {
                if (m_analogOutSourceModuleIdentifier != value)
                {
                    m_analogOutSourceModuleIdentifier = value;
                    OnPropertyChanged("AnalogOutSourceModuleIdentifier");
                }
            }
        }

        /// <summary>
        /// Updates the value of AnalogOutSourceModuleIdentifier
        /// </summary>
        private void UpdateAnalogOutSourceModuleIdentifier()
        {
            // This has no empty-module check, unlike the display identifier, so a cleared object
            // still gets a module identifier formatted from an empty module type.
            if (SerialNumberSpecified)
            {
                AnalogOutSourceModuleIdentifier = string.Format(
                UIDConfigResources.String_AnalogOutSourceModuleIdentifierWithSerialNumber,
                SourceModuleType,
                SerialNumber);
            }
            else
            {
                AnalogOutSourceModuleIdentifier = string.Format(
                UIDConfigResources.String_AnalogOutSourceModuleIdentifier,
                SourceModuleType);
            }
        }


        /// <summary>
        /// Is the module serial number specified?
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public bool SerialNumberSpecified
        {
            get { return !string.IsNullOrEmpty(SerialNumber); }
        }


        #endregion

        #region unit of LowerLimit

        /// <summary>
        /// public property for getting the unit of the
        /// connected analog out use case.
        /// <c>LowerLimit_Unit</c>.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string LowerLimit_Unit
        {
            get { return m_lowerLimitUnit; }
            set
            {
                if (m_lowerLimitUnit != value)
                {
                    m_lowerLimitUnit = value;
                    OnPropertyChanged("LowerLimit_Unit");
                }
            }
        }


        #endregion

        #region LowerLimit_FormatString

        /// <summary>
        /// public property for getting the format string of the
        /// connected analog out use case.
        /// <c>LowerLimit_FormatString</c>.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string LowerLimit_FormatString
        {
            get { return m_lowerLimitFormatString; }
            set
            {
                if (m_lowerLimitFormatString != value)
                {
                    m_lowerLimitFormatString = value;
                    OnPropertyChanged("LowerLimit_FormatString");
                }
            }
        }


        #endregion

        #region LowerLimit_InputMask

        /// <summary>
        /// public property for getting the input mask string of the
        /// connected analog out use case.
        /// <c>LowerLimit_InputMask</c>.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string LowerLimit_InputMask
        {
            get { return m_lowerLimitInputMask; }
            set
            {
                if (m_lowerLimitInputMask != value)
                {
                    m_lowerLimitInputMask = value;
                    OnPropertyChanged("LowerLimit_InputMask");
                }
            }
        }


        #endregion

        #region unit of UpperLimit

        /// <summary>
        /// public property for getting the unit of the
        /// connected analog out use case.
        /// <c>UpperLimit_Unit</c>.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string UpperLimit_Unit
        {
            get { return m_upperLimitUnit; }
            set
            {
                if (m_upperLimitUnit != value)
                {
                    m_upperLimitUnit = value;
                    OnPropertyChanged("UpperLimit_Unit");
                }
            }
        }


        #endregion

        #region UpperLimit_FormatString

        /// <summary>
        /// public property for getting the format string of the
        /// connected analog out use case.
        /// <c>UpperLimit_FormatString</c>.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string UpperLimit_FormatString
        {
            get { return m_upperLimitFormatString; }
            set
            {
                if (m_upperLimitFormatString != value)
                {
                    m_upperLimitFormatString = value;
                    OnPropertyChanged("UpperLimit_FormatString");
                }
            }
        }


        #endregion

        #region UpperLimit_InputMask

        /// <summary>
        /// public property for getting the input mask string of the
        /// connected analog out use case.
        /// <c>UpperLimit_InputMask</c>.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string UpperLimit_InputMask
        {
            get { return m_upperLimitInputMask; }
            set
            {
                if (m_upperLimitInputMask != value)
                {
                    m_upperLimitInputMask = value;
                    OnPropertyChanged("UpperLimit_InputMask");
                }
            }
        }


        #endregion

        #region unit of Step

        /// <summary>
        /// public property for getting the unit of the
        /// connected analog out use case.
        /// <c>Step_Unit</c>.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Step_Unit
        {
            get { return m_stepUnit; }
            set
            {
                if (m_stepUnit != value)
                {
                    m_stepUnit = value;
                    OnPropertyChanged("Step_Unit");
                }
            }
        }


        #endregion

        #region Step_FormatString

        /// <summary>
        /// public property for getting the format string of the
        /// connected analog out use case.
        /// <c>Step_FormatString</c>.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Step_FormatString
        {
            get { return m_stepFormatString; }
            set
            {
                if (m_stepFormatString != value)
                {
                    m_stepFormatString = value;
                    OnPropertyChanged("Step_FormatString");
                }
            }
        }


        #endregion

        #region Step_InputMask

        /// <summary>
        /// public property for getting the input mask string of the
        /// connected analog out use case.
        /// <c>Step_InputMask</c>.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Step_InputMask
        {
            get { return m_stepInputMask; }
            set
            {
                if (m_stepInputMask != value)
                {
                    m_stepInputMask = value;
                    OnPropertyChanged("Step_InputMask");
                }
            }
        }


        #endregion

        #region common

        /// <summary>
        /// Callback method for property changed event.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property which has changed.
        /// </param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // This switch keeps the derived strings in step with the base fields. Any new field
            // that feeds AnalogOutSourceIdentifier, the module identifier, the display identifier
            // or the display range must be added here, or its dependent text will go stale.
            switch (propertyName)
            {
                // The bulk setters below raise "ModuleType", which matches no case here. After
                // those calls, this case does not run and the module identifier is refreshed only
                // through the "SerialNumber" case.
                case "SourceModuleType":
                    // This calls the override recursively. "AnalogOutSourceIdentifier" matches no
                    // case, so the recursion stops after one level.
                    OnPropertyChanged("AnalogOutSourceIdentifier");
                    UpdateAnalogOutSourceModuleIdentifier();
                    UpdateAnalogOutSourceDisplayIdentifier();
                    break;
                case "SerialNumber":
                    OnPropertyChanged("AnalogOutSourceIdentifier");
                    UpdateAnalogOutSourceModuleIdentifier();
                    UpdateAnalogOutSourceDisplayIdentifier();
                    break;
                case "SignalNumber":
                    OnPropertyChanged("AnalogOutSourceIdentifier");
                    break;
                case "Name":
                    UpdateAnalogOutSourceDisplayIdentifier();
                    break;
                case "Unit":
                    UpdateAnalogOutSourceDisplayIdentifier();
                    UpdateAnalogOutSourceDisplayRange();
                    break;
                case "LowerLimit":
                case "UpperLimit":
                    UpdateAnalogOutSourceDisplayRange();
                    break;
            }
        }


        /// <summary>
        /// Overridden implementation of the
        /// <see cref="ConfigPart.CreateSerializerObject()"/> method.
        /// </summary>
        /// <returns>
        /// New instance of the serializer type for this business object 
        /// </returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.UID.Serializer.AnalogOutSourceType();
        }


        /// <summary>
        /// Copies the business object attributes from another business
        /// object to this business object
        /// </summary>
        /// <param name="src">
        /// Source of the values to be copied
        /// </param>
        /// Overwrites the default implementation.
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            AnalogOutSourceType otherObject = (AnalogOutSourceType)src;

            // Name, unit and limits are copied together in one call. Setting them one at a time
            // would raise a display refresh for each property in turn.
            SetAnalogOutSourceParameters(
                otherObject.SourceModuleType,
                otherObject.SerialNumber,
                otherObject.SignalNumber,
                otherObject.Name,
                otherObject.Unit,
                otherObject.LowerLimit,
                otherObject.UpperLimit,
                otherObject.Step
                );

        }


        /// <summary>
        /// Overridden implementation of the
        /// <see cref="ConfigPart.OnCopyFromSerializer()"/> method.
        /// </summary>
        /// <param name="serObj">serializer object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.UID.Serializer.AnalogOutSourceType s =
                (Agilent.LCDrivers.UID.Serializer.AnalogOutSourceType)serObj;

            // The serializer module type, serial number and signal number are restored together
            // with the descriptive values, so loading saved settings never falls back to the
            // device default limits.
            SetAnalogOutSourceParameters(
                FromSerString(s.ModuleType),
                FromSerString(s.SerialNumber),
                FromSerInt(s.SignalNumber),
                FromSerString(s.Name),
                FromSerString(s.Unit),
                FromSerDouble(s.LowerLimit),
                FromSerDouble(s.UpperLimit),
                FromSerDouble(s.Step)
                );
        }


        /// <summary>
        /// Overridden implementation of the
        /// <see cref="ConfigPart.OnCopyToSerializer()"/> method.
        /// </summary>
        /// <param name="serObj">serializer object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.UID.Serializer.AnalogOutSourceType s =
                (Agilent.LCDrivers.UID.Serializer.AnalogOutSourceType)serObj;

            // The limits written here are the rounded getter values, so saved settings hold at
            // most six digits.
            s.SerialNumber = ToSerString(SerialNumber);
            s.ModuleType = ToSerString(SourceModuleType);
            s.SignalNumber = SignalNumber;
            s.Name = ToSerString(Name);
            s.Unit = ToSerString(Unit);
            s.LowerLimit = LowerLimit;
            s.UpperLimit = UpperLimit;
            s.Step = Step;
        }


        #endregion

        #region SetAnalogOutSourceParameters

        /// <summary>
        /// Sets the analog out source parameters
        /// </summary>
        /// <param name="moduleType">
        /// module type of physical UV detector output signal source
        /// </param>
        /// <param name="serialNumber">
        /// serial number of physical UV detector output signal source
        /// </param>
        /// <param name="signalNumber">
        /// UV detector's output signal number, running through physical
        /// device numbering
        /// </param>
        internal void SetAnalogOutSourceParameters(
            string moduleType,
            string serialNumber,
            int signalNumber
            )
        {
            // Fields are written directly instead of through the property setters. This way the
            // dependent refresh happens once per notification below rather than partway through
            // with a mix of old and new values.
            m_moduleType = moduleType;
            m_serialNumber = serialNumber;
            m_signalNumber = signalNumber;
            m_name = string.Empty;
            m_unit = string.Empty;
            // Limits and step come from the root device capability and are rounded to six digits.
            // Root must be a UIDConfig with DeviceCapability available, or the cast or member
            // access fails.
            m_lowerLimit = UIDHelper.NormalizeDoubleValue(
                ((UIDConfig)Root).DeviceCapability.SupportedUIDCapabilities.
                    AnalogOutSourceLimits.LowerLimit,
                6);

            m_upperLimit = UIDHelper.NormalizeDoubleValue(
                ((UIDConfig)Root).DeviceCapability.SupportedUIDCapabilities.
                    AnalogOutSourceLimits.UpperLimit,
                6);

            m_step = UIDHelper.NormalizeDoubleValue(
                ((UIDConfig)Root).DeviceCapability.SupportedUIDCapabilities.
                    AnalogOutSourceLimits.Step,
                6);

            // Every name is raised even when its value did not change, so listeners get a
            // notification for each field after any bulk assignment.
            OnPropertyChanged("ModuleType");
            OnPropertyChanged("SerialNumber");
            OnPropertyChanged("SignalNumber");
            OnPropertyChanged("Name");
            OnPropertyChanged("Unit");
            OnPropertyChanged("LowerLimit");
            OnPropertyChanged("UpperLimit");
            OnPropertyChanged("Step");
        }

        /// <summary>
        /// Sets the analog out source parameters
        /// </summary>
        /// <param name="moduleType">
        /// module type of physical UV detector output signal source
        /// </param>
        /// <param name="serialNumber">
        /// serial number of physical UV detector output signal source
        /// </param>
        /// <param name="signalNumber">
        /// UV detector's output signal number, running through physical
        /// device numbering
        /// </param>
        /// <param name="name">
        /// name of the phsical UV detector analog out source
        /// </param>
        /// <param name="unit">
        /// unit of the phsical UV detector analog out source
        /// </param>
        /// <param name="lowerLimit">
        /// lower voltage limit at <paramref name="unit"/> for UV detector's
        /// analog out source
        /// </param>
        /// <param name="upperLimit">
        /// upper voltage limit at <paramref name="unit"/> for UV detector's
        /// analog out source
        /// </param>
        /// <param name="step">
        /// voltage step at <paramref name="unit"/> for UV detector's
        /// analog out source
        /// </param>
        internal void SetAnalogOutSourceParameters(
            string moduleType,
            string serialNumber,
            int signalNumber,
            string name,
            string unit,
            double lowerLimit,
            double upperLimit,
            double step
            )
        {
            // This overload takes every value from the caller. It is used for copies from another
            // object, from the serializer, and from a matching available source, so those paths
            // never read the device defaults.
            m_moduleType = moduleType;
            m_serialNumber = serialNumber;
            m_signalNumber = signalNumber;
            m_name = name;
            m_unit = unit;
            m_lowerLimit = UIDHelper.NormalizeDoubleValue(lowerLimit, 6);
            m_upperLimit = UIDHelper.NormalizeDoubleValue(upperLimit, 6);
            m_step = UIDHelper.NormalizeDoubleValue(step, 6);

            OnPropertyChanged("ModuleType");
            OnPropertyChanged("SerialNumber");
            OnPropertyChanged("SignalNumber");
            OnPropertyChanged("Name");
            OnPropertyChanged("Unit");
            OnPropertyChanged("LowerLimit");
            OnPropertyChanged("UpperLimit");
            OnPropertyChanged("Step");
        }

        /// <summary>
        /// Sets the analog out source parameters for non physical device setting where no
        /// serial number is available.
        /// </summary>
        /// <param name="moduleType">
        /// module type of physical UV detector output signal source
        /// </param>
        /// <param name="signalNumber">
        /// UV detector's output signal number, running through physical
        /// device numbering
        /// </param>
        /// <param name="name">
        /// name of the phsical UV detector analog out source
        /// </param>
        /// <param name="unit">
        /// unit of the phsical UV detector analog out source
        /// </param>
        /// <param name="lowerLimit">
        /// lower voltage limit at <paramref name="unit"/> for UV detector's
        /// analog out source
        /// </param>
        /// <param name="upperLimit">
        /// upper voltage limit at <paramref name="unit"/> for UV detector's
        /// analog out source
        /// </param>
        /// <param name="step">
        /// voltage step at <paramref name="unit"/> for UV detector's
        /// analog out source
        /// </param>
        internal void SetAnalogOutSourceParameters(
            string moduleType,
            int signalNumber,
            string name,
            string unit,
            double lowerLimit,
            double upperLimit,
            double step
            )
        {
            m_moduleType = moduleType;
            // The serial number is forced to empty, so SerialNumberSpecified is false and the
            // "without serial number" display formats are used.
            m_serialNumber = string.Empty;
            m_signalNumber = signalNumber;
            m_name = name;
            m_unit = unit;
            m_lowerLimit = UIDHelper.NormalizeDoubleValue(lowerLimit, 6);
            m_upperLimit = UIDHelper.NormalizeDoubleValue(upperLimit, 6);
            m_step = UIDHelper.NormalizeDoubleValue(step, 6);

            OnPropertyChanged("ModuleType");
            OnPropertyChanged("SerialNumber");
            OnPropertyChanged("SignalNumber");
            OnPropertyChanged("Name");
            OnPropertyChanged("Unit");
            OnPropertyChanged("LowerLimit");
            OnPropertyChanged("UpperLimit");
            OnPropertyChanged("Step");
        }

        #endregion

        /// <summary>
        /// Clears the analog out source object
        /// </summary>
        public void ClearAnalogOutSource()
        {
            // Zero limits and step here differ from the device defaults used by the three-argument
            // overload. A cleared object therefore reports a range of 0 to 0.
            m_moduleType = string.Empty;
            m_serialNumber = string.Empty;
            m_signalNumber = 0;
            m_name = string.Empty;
            m_unit = string.Empty;
            m_lowerLimit = 0;
            m_upperLimit = 0;
            m_step = 0;

            // The module type is now empty, so the display identifier updated through these
            // notifications becomes empty too.
            OnPropertyChanged("ModuleType");
            OnPropertyChanged("SerialNumber");
            OnPropertyChanged("SignalNumber");
            OnPropertyChanged("Name");
            OnPropertyChanged("Unit");
            OnPropertyChanged("LowerLimit");
            OnPropertyChanged("UpperLimit");
            OnPropertyChanged("Step");
        }

        #region private fields

        private string m_moduleType;
        private string m_serialNumber;
        private int m_signalNumber;
        private string m_name;
        private string m_unit;
        private double m_lowerLimit;
        private double m_upperLimit;
        private double m_step;

        private string m_lowerLimitUnit;
        private string m_lowerLimitFormatString;
        private string m_lowerLimitInputMask;
        private string m_upperLimitUnit;
        private string m_upperLimitFormatString;
        private string m_upperLimitInputMask;
        private string m_stepUnit;
        private string m_stepFormatString;
        private string m_stepInputMask;
        private string m_analogOutSourceModuleIdentifier;
        private string m_analogOutSourceDisplayIdentifier;
        private string m_analogOutSourceDisplayRange;

        #endregion
    }
}
