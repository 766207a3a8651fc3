using System;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;
using Agilent.LCDrivers.Pump.BusinessObjects;
using PumpBO = Agilent.LCDrivers.Pump.BusinessObjects;
using Serializer = Agilent.LCDrivers.PumpValveCluster.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using System.Collections.Generic;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// Business object class for solvent premix.
    /// </summary>
    public sealed class ConfigExtendedSolvent : ConfigPart, IConfigExtendedSolventType
    {
        private ExtendedSolventModeEnum m_mode;
        private GenericSolventEnum m_genericMode;
        private readonly ConfigExtendedSolventDescription m_solventDescription;
        private bool m_modeSpecified;
        private bool m_genericModeSpecified;
        private bool m_solventDescriptionSpecified;

        /// <summary>
        /// Generate a List&lt;EnumerationValue&gt; of valid solvent mode settings
        /// </summary>
        public static List<EnumerationValue> GetModeValueStringList()
        {
            return new List<EnumerationValue>
                {
                    new EnumerationValue(PumpValveClusterConfigResources.Enum_ExtendedSolventModeEnum_Generic, ExtendedSolventModeEnum.Generic),
                    new EnumerationValue(PumpValveClusterConfigResources.Enum_ExtendedSolventModeEnum_Solventtype, ExtendedSolventModeEnum.Solventtype),
                };
        }

        /// <summary>
        /// Generate a List&lt;EnumerationValue&gt; of valid generic mode settings
        /// </summary>
        public static List<EnumerationValue> GetGenericModeValueStringList()
        {
            return new List<EnumerationValue>
                {
                    new EnumerationValue(PumpValveClusterConfigResources.Enum_GenericSolventEnum_Aqueous, GenericSolventEnum.Aqueous),
                    new EnumerationValue(PumpValveClusterConfigResources.Enum_GenericSolventEnum_Organic, GenericSolventEnum.Organic),
                };
        }

        /// <summary>
        /// Constructor of this class.
        /// </summary>
        /// <param name="isInfrastructure">True, if object will be initialized with infrastructure values.</param>
        /// <param name="root">The root object of this config extended solvent object.</param>
        /// <param name="defaultValue">the default config extended solvent object which is used by this object</param>
        public ConfigExtendedSolvent(bool isInfrastructure, PumpValveClusterConfig root, ConfigExtendedSolvent defaultValue)
            : base(isInfrastructure, root, defaultValue)
        {
            // The nested description takes its default from the default solvent's description, or
            // none when no default object is given, so both levels fall back consistently.
            m_solventDescription = new ConfigExtendedSolventDescription(isInfrastructure, root, (defaultValue != null) ? defaultValue.SolventDescription : null);
            RegisterNestedObject(m_solventDescription);

            // Order matters: ModeSpecified must be settled first because the other two flags are
            // derived from it and from Mode.
            UpdateModeSpecified();
            UpdateGenericModeSpecified();
            UpdateSolventDescriptionSpecified();

            // These subscriptions are what keep the Parameter summary text current when the nested
            // description or its definition changes.
            m_solventDescription.PropertyChanged += solventDescription_PropertyChanged;

            // Listening on Definition directly catches a renamed solvent definition, which the
            // description's own event is not relied on to forward.
            m_solventDescription.Definition.PropertyChanged += Definition_PropertyChanged;
        }

        private static ExtendedSolventModeEnum MapExtendedSolventMode(Serializer.ExtendedSolventModeEnum src)
        {
            switch (src)
            {
                case Serializer.ExtendedSolventModeEnum.Generic:
                    return ExtendedSolventModeEnum.Generic;
                case Serializer.ExtendedSolventModeEnum.Solventtype:
                    return ExtendedSolventModeEnum.Solventtype;

                // Any value outside the two known serializer members fails loudly instead of
                // silently mapping to a default mode.
                default: throw new ArgumentException(string.Format("Enum value {0} not supported", src));
            }
        }

        private static Serializer.ExtendedSolventModeEnum MapExtendedSolventMode(ExtendedSolventModeEnum src)
        {
            switch (src)
            {
                case ExtendedSolventModeEnum.Generic:
                    return Serializer.ExtendedSolventModeEnum.Generic;
                case ExtendedSolventModeEnum.Solventtype:
                    return Serializer.ExtendedSolventModeEnum.Solventtype;

                default: throw new ArgumentException(string.Format("Enum value {0} not supported", src));
            }
        }

        private static GenericSolventEnum MapGenericSolvent(Serializer.GenericSolventEnum src)
        {
            switch (src)
            {
                case Serializer.GenericSolventEnum.Aqueous:
                    return GenericSolventEnum.Aqueous;
                case Serializer.GenericSolventEnum.Organic:
                    return GenericSolventEnum.Organic;

                default: throw new ArgumentException(string.Format("Enum value {0} not supported", src));
            }
        }

        private static Serializer.GenericSolventEnum MapGenericSolvent(GenericSolventEnum src)
        {
            switch (src)
            {
                case GenericSolventEnum.Aqueous:
                    return Serializer.GenericSolventEnum.Aqueous;
                case GenericSolventEnum.Organic:
                    return Serializer.GenericSolventEnum.Organic;

                default: throw new ArgumentException(string.Format("Enum value {0} not supported", src));
            }
        }

        /// <summary>
        /// This property specifies mode-like solvent type or generic mode 
        /// </summary>
        /// <value>The new mode</value>
        [NoLimitCheck(true)]         // Avoid trivial limit check, because all values of the enumeration are valid
        [IncludeIntoReport(false)]
        public ExtendedSolventModeEnum Mode
        {
            get
            {
                return m_mode;
            }

            set
            {
                // Only a real change recomputes the dependent flags and raises notifications, so
                // repeated assignment of the same value is silent.
                if (value != m_mode)
                {
                    m_mode = value;
                    // Switching Mode flips which of GenericMode and SolventDescription is
                    // considered specified; the two are mutually exclusive while ModeSpecified is
                    // true.
                    UpdateGenericModeSpecified();
                    UpdateSolventDescriptionSpecified();
                    OnPropertyChanged("Mode");
                }
            }
        }

        private void UpdateModeSpecified()
        {
            // Mode is only meaningful when the root's pump capabilities report ModeChoice; for any
            // other support level the object behaves as solvent-type only.
            ModeSpecified = ((PumpValveClusterConfig)Root).SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Extended;
        }

        /// <summary>
        /// True, if Mode value is specified, otherwise false.
        /// Only if the used solvent system connector supports choosing the solvent mode directly (SolventTypeSupport.Extended),
        /// the Mode property is specified.
        /// </summary>
        public bool ModeSpecified
        {
            get
            {
                return m_modeSpecified;
            }

            private set
            {
                if (value != m_modeSpecified)
                {
                    m_modeSpecified = value;
                    // Both dependent flags read ModeSpecified, so they must be refreshed whenever
                    // it changes, not only when Mode changes.
                    UpdateGenericModeSpecified();
                    UpdateSolventDescriptionSpecified();
                    OnPropertyChanged("ModeSpecified");
                }
            }
        }

        /// <summary>
        /// This property specifies generic mode for extended solvent
        /// </summary>
        /// <value>The new generic mode</value>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public GenericSolventEnum GenericMode
        {
            get
            {
                return m_genericMode;
            }

            set
            {
                if (value != m_genericMode)
                {
                    m_genericMode = value;
                    OnPropertyChanged("GenericMode");
                }
            }
        }

        private void UpdateGenericModeSpecified()
        {
            // Example: ModeSpecified true and Mode Generic gives true; if ModeSpecified is false
            // the result is false whatever Mode holds.
            GenericModeSpecified = (Mode == ExtendedSolventModeEnum.Generic) && ModeSpecified;
        }

        /// <summary>
        /// True, if GenericMode value is specified, otherwise false.
        /// Only if property Mode is supported by the used pump,
        /// and Mode is set to Generic,
        /// the GenericMode property is specified.
        /// </summary>
        public bool GenericModeSpecified
        {
            get
            {
                return m_genericModeSpecified;
            }

            private set
            {
                if (value != m_genericModeSpecified)
                {
                    m_genericModeSpecified = value;
                    OnPropertyChanged("GenericModeSpecified");
                }
            }
        }


        /// <summary>
        /// This property describes solvent composition definition of the solvent A, B, C or D
        /// </summary>        
        public ConfigExtendedSolventDescription SolventDescription
        {
            get { return m_solventDescription; }
        }

        private void UpdateSolventDescriptionSpecified()
        {
            // Example: ModeSpecified false gives true regardless of Mode; ModeSpecified true and
            // Mode Generic gives false.
            SolventDescriptionSpecified = (Mode == ExtendedSolventModeEnum.Solventtype) || !ModeSpecified;
        }

        /// <summary>
        /// True, if SolventDescription value is specified, otherwise false.
        /// The SolventDescription property is specified if property Mode is not supported by the used pump,
        /// or Mode is set to Solventtype.
        /// </summary>
        public bool SolventDescriptionSpecified
        {
            get
            {
                return m_solventDescriptionSpecified;
            }

            private set
            {
                if (value != m_solventDescriptionSpecified)
                {
                    m_solventDescriptionSpecified = value;
                    OnPropertyChanged("SolventDescriptionSpecified");
                }
            }
        }


        // -------------------------------------------------------------
        #region IConfigExtendedSolventType Member

        [IncludeIntoReport(false)]
        [NoLimitCheck(false)]
        IConfigExtendedSolventDescription IConfigExtendedSolventType.SolventDescription
        {
            get { return SolventDescription; }
        }

        #endregion

        #region IConfigPart Member

        /// <summary>
        /// The parameter that is of interest of this part
        /// </summary>
        public string Parameter
        {
            get
            {
                // Without mode choice support the text always shows the premix form, even if Mode
                // holds Generic.
                if (ModeSpecified)
                {
                    switch (Mode)
                    {
                        case ExtendedSolventModeEnum.Generic:
                            switch (GenericMode)
                            {
                                case GenericSolventEnum.Aqueous:
                                    return string.Format(PumpValveClusterConfigResources.Enum_GenericSolventEnum_Aqueous);
                                case GenericSolventEnum.Organic:
                                    return string.Format(PumpValveClusterConfigResources.Enum_GenericSolventEnum_Organic);
                                default:
                                    return "Unknown Generic Mode";
                            }
                        case ExtendedSolventModeEnum.Solventtype:
                            //This code relies on IBusinessObjectWithUnits which provides format strings to obtain properly
                            //formatted string representations for the Percent and Limit values - and will ensure those
                            //format strings are synchronized with non-persistent unit preferences.
                            return string.Format(PumpValveClusterConfigResources.String_ExtendedSolvent_SolventPremix,
                                string.Format("{0:" + SolventDescription.Percent_FormatString + "}", SolventDescription.Percent),
                                SolventDescription.Percent_Unit,
                                SolventDescription.Definition.Name);
                        default:
                            break;
                    }
                }
                else
                {
                    return string.Format(PumpValveClusterConfigResources.String_ExtendedSolvent_SolventPremix,
                        string.Format("{0:" + SolventDescription.Percent_FormatString + "}", SolventDescription.Percent),
                        SolventDescription.Percent_Unit,
                        SolventDescription.Definition.Name);
                }

                // Reached only when Mode holds a value outside the known members while
                // ModeSpecified is true.
                return "Unknown solvent mode!";
            }
        }


        /// <summary>
        /// Raises the Property Changed event. Called from inherited / derived classes
        /// </summary>
        /// <param name="propertyName">Name of the property whose value has changed</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // Parameter is a derived pseudo-property, so a change of Mode or GenericMode is echoed
            // as a change of Parameter for bound views.
            if (propertyName == "Mode" || propertyName == "GenericMode")
            {
                //Parameter depends on sub-properties Percent, Mode(+GenericMode) and Definition,
                // so the pseudo-property "Parameter" is provided to trigger the update in Views.
                //Trigger the change of pseudo property only in case target change has happened.
                OnPropertyChanged("Parameter");
            }
        }

        void Definition_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            //Parameter depends on sub-properties Percent, Mode(+GenericMode) and Definition,
            // so the pseudo-property "Parameter" is provided to trigger the update in Views.
            if (e.PropertyName == "Name")
            {
                //Trigger the change of pseudo property only in case target change has happened.
                OnPropertyChanged("Parameter");
            }
        }

        void solventDescription_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            //Parameter depends on sub-properties Percent, Mode(+GenericMode) and Definition,
            // so the pseudo-property "Parameter" is provided to trigger the update in Views.
            switch (e.PropertyName)
            {
                //Trigger the change of pseudo property only in case target change has happened.
                case "Percent":
                // These three feed the formatted percentage in Parameter; any other description
                // property leaves the text unchanged.
                case "Percent_FormatString":
                case "Percent_Unit":
                    OnPropertyChanged("Parameter");
                    break;
            }
        }

        /// <summary>
        /// Returns the Error Info for this object if all members are valid, otherwise an error string
        /// </summary>
        protected override string OnGetError(string propertyName)
        {
            // Querying Parameter merges this object's own error with those of its children, so a
            // Parameter notification forces views to re-validate the whole subtree.
            if (propertyName == "Parameter")
            {
                //For this pseudo-property query for the errors of the child objects,
                //so the pseudo-property can be used to trigger a re-validation in views.
                string myErrorInfo = OnGetError();
                string childErrorInfo = DataErrorInfoFunc.GetChildErrorInfo(this);
                // A comma separator is inserted only when both parts are non-empty; otherwise
                // simple concatenation yields whichever part exists, or an empty string.
                if (!string.IsNullOrEmpty(myErrorInfo) && !string.IsNullOrEmpty(childErrorInfo))
                {
                    childErrorInfo = myErrorInfo + ", " + childErrorInfo;
                }
                else
                {
                    childErrorInfo = myErrorInfo + childErrorInfo;
                }
                return childErrorInfo;
            }

            return base.OnGetError(propertyName);
        }

        #endregion

        #region Serialization functions

        /// <summary>
        /// Creates the serializer object of the concrete descendant of this class
        /// </summary>
        /// <returns></returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ConfigExtendedSolventType();
        }

        /// <summary>
        /// Does actual copying of members from src to this
        /// </summary>
        /// <param name="src">Source object</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ConfigExtendedSolvent srcObj = (ConfigExtendedSolvent)src;
            // Mode is assigned before ModeSpecified; each setter recomputes the dependent flags,
            // so the final flag state matches the source once both are copied.
            Mode = srcObj.Mode;
            ModeSpecified = srcObj.ModeSpecified;
            GenericMode = srcObj.GenericMode;

            SolventDescription.CopyFrom(srcObj.SolventDescription);
        }

        /// <summary>
        /// Copy the pump method extended solvent configuration into this config extended solvent object
        /// </summary>
        /// <param name="src">The pump method extended solvent configuration</param>
        internal void CopyFromPumpMethod(MethodExtendedSolvent src)
        {
            // When the method carries no mode, Mode and GenericMode keep their current values and
            // only the description is copied.
            if (src.ModeSpecified)
            {
                switch (src.Mode)
                {
                    case PumpBO.ExtendedSolventModeEnum.Generic:
                        Mode = ExtendedSolventModeEnum.Generic;
                        break;
                    case PumpBO.ExtendedSolventModeEnum.Solventtype:
                        Mode = ExtendedSolventModeEnum.Solventtype;
                        break;
                    default:
                        // The message formats the whole source object rather than the offending
                        // enum value.
                        throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
                }

                switch (src.GenericMode)
                {
                    case PumpBO.GenericSolventEnum.Aqueous:
                        GenericMode = GenericSolventEnum.Aqueous;
                        break;
                    case PumpBO.GenericSolventEnum.Organic:
                        GenericMode = GenericSolventEnum.Organic;
                        break;
                    default:
                        throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
                }
            }

            // Pump method always has SolventDescription element. It's up to pump driver
            // to ignore it, if it is not the case.
            SolventDescription.CopyFromPumpMethod(src.SolventDescription);
        }

        /// <summary>
        /// Does actual copying of members from serObj to this
        /// </summary>
        /// <param name="serObj">Source object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.ConfigExtendedSolventType src = (Serializer.ConfigExtendedSolventType)serObj;

            // Mode is mapped even when the file marks it unspecified, so an out-of-range stored
            // value throws here.
            Mode = MapExtendedSolventMode(src.Mode);
            ModeSpecified = src.ModeSpecified;

            // Infrastructure data is taken from the file as is; otherwise missing values fall back
            // to the Default object's settings.
            if (ContainsInfrastructureData)
            {
                GenericMode = FromSerEnum<GenericSolventEnum>(MapGenericSolvent(src.GenericMode), src.GenericModeSpecified);

                FromSerObject(SolventDescription, src.ExtendedSolventDescription);
            }
            else
            {
                // The GenericModeSpecified and SolventDescriptionSpecified used here are those
                // computed from the Mode and ModeSpecified just read above, so those two lines
                // must stay first.
                GenericMode = FromSerEnum<GenericSolventEnum>(MapGenericSolvent(src.GenericMode), src.GenericModeSpecified, ((ConfigExtendedSolvent)Default).GenericMode, GenericModeSpecified);

                FromSerObject(SolventDescription, src.ExtendedSolventDescription,
                    ((ConfigExtendedSolvent)Default).SolventDescription, SolventDescriptionSpecified);
            }
        }

        /// <summary>
        /// Does actual copying of members from this to serObj
        /// </summary>
        /// <param name="serObj">Destination object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.ConfigExtendedSolventType dst = (Serializer.ConfigExtendedSolventType)serObj;

            dst.Mode = MapExtendedSolventMode(Mode);
            dst.ModeSpecified = ModeSpecified;
            // GenericMode is always written, but the specified flag tells the file format whether
            // it counts.
            dst.GenericModeSpecified = GenericModeSpecified;
            dst.GenericMode = MapGenericSolvent(GenericMode);
            // The description is written only when it is considered specified under the current
            // mode rules.
            dst.ExtendedSolventDescription = ToSerObject<Serializer.ConfigExtendedSolventDescriptionType>(SolventDescription, SolventDescriptionSpecified);
        }

        #endregion
    }
}
