/*
 * Holds a solvent setting that is either a generic class (Aqueous or Organic) or a premix
 * described by a nested ConfigExtendedSolventDescription. Three Specified flags decide which parts
 * OnCopyToSerializer writes: Mode only when the root reports extended solvent type support,
 * GenericMode only in Generic mode with Mode specified, and the description in Solventtype mode or
 * whenever Mode is not specified. The Mode and ModeSpecified setters keep these flags in step.
 * Parameter is display text built from whichever part applies. Changes in the description and its
 * Definition are re-raised as Parameter changes. Data enters through CopyFrom, CopyFromPumpMethod
 * or the serializer object and leaves through the serializer object.
 */
namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    using System.Collections.Generic;
    using System.ComponentModel;

    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.DriverBase.DriverLibrary;
    using Agilent.DriverBase.DriverLibrary.DataBindingHelper;

    using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;
    using Agilent.LCDrivers.PumpValveCluster.Serializer;
    using Agilent.LCDrivers.Pump.BusinessObjects;

    public sealed class ConfigExtendedSolvent :
        ConfigPart,
        IConfigExtendedSolventType
    {
        /// <summary>
        /// Builds a new list on every call that pairs localized display text with each
        /// ExtendedSolventModeEnum value, so callers can change their copy without affecting
        /// others.
        /// </summary>
        public static List<EnumerationValue> GetModeValueStringList()
        {
            return new List<EnumerationValue>
            {
                new EnumerationValue(PumpValveClusterConfigResources.Enum_ExtendedSolventModeEnum_Generic, ExtendedSolventModeEnum.Generic),
                new EnumerationValue(PumpValveClusterConfigResources.Enum_ExtendedSolventModeEnum_Solventtype, ExtendedSolventModeEnum.Solventtype)
            };
        }

        /// <summary>
        /// Same pattern as GetModeValueStringList, for the two GenericSolventEnum values.
        /// </summary>
        public static List<EnumerationValue> GetGenericModeValueStringList()
        {
            return new List<EnumerationValue>
            {
                new EnumerationValue(PumpValveClusterConfigResources.Enum_GenericSolventEnum_Aqueous, GenericSolventEnum.Aqueous),
                new EnumerationValue(PumpValveClusterConfigResources.Enum_GenericSolventEnum_Organic, GenericSolventEnum.Organic)
            };
        }

        private ExtendedSolventModeEnum m_mode;
        private GenericSolventEnum m_genericMode;

        /// <summary>
        /// Created once in the constructor and never replaced, so the event subscriptions made
        /// there stay attached to the live description.
        /// </summary>
        private readonly ConfigExtendedSolventDescription m_solventDescription;

        /// <summary>
        /// Each flag is changed only by its matching Update method and raises its own change event
        /// when it flips.
        /// </summary>
        private bool m_modeSpecified;
        private bool m_genericModeSpecified;
        private bool m_solventDescriptionSpecified;

        public ConfigExtendedSolvent(bool isInfrastructure, PumpValveClusterConfig root, ConfigExtendedSolvent defaultValue)
            : base(isInfrastructure, root, defaultValue)
        {
            // The nested description takes the default's description as its default, or null when
            // this object has no default.
            this.m_solventDescription = new ConfigExtendedSolventDescription(isInfrastructure, root, defaultValue != null ? defaultValue.SolventDescription : null);
            RegisterNestedObject(this.m_solventDescription);


            // These calls must run after the description exists, and all three are needed. If
            // ModeSpecified stays false, its setter fires nothing, and only the explicit call
            // below sets SolventDescriptionSpecified to true. ModeSpecified is computed only here,
            // so a later change in the root's capabilities is not picked up.
            UpdateModeSpecified();
            UpdateGenericModeSpecified();
            UpdateSolventDescriptionSpecified();

            // These subscriptions keep Parameter current when the premix percent, its format or
            // unit, or the solvent type name changes.
            m_solventDescription.PropertyChanged += new PropertyChangedEventHandler(solventDescription_PropertyChanged);
            m_solventDescription.Definition.PropertyChanged += new PropertyChangedEventHandler(Definition_PropertyChanged);
        }


        #region serialization helpers
        /// <summary>
        /// The four Map methods translate value for value between the serializer enums and these
        /// enums. Any other value throws ArgumentException.
        /// </summary>
        private static ExtendedSolventModeEnum MapExtendedSolventMode(Serializer.ExtendedSolventModeEnum src)
        {
            switch (src)
            {
                case Serializer.ExtendedSolventModeEnum.Generic:
                    return ExtendedSolventModeEnum.Generic;

                case Serializer.ExtendedSolventModeEnum.Solventtype:
                    return ExtendedSolventModeEnum.Solventtype;
                default:
                    throw new System.ArgumentException("Enum value " + src + " not supported");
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
                default:
                    throw new System.ArgumentException("Enum value " + src + " not supported");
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
                default:
                    throw new System.ArgumentException("Enum value " + src + " not supported");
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
                default:
                    throw new System.ArgumentException("Enum value " + src + " not supported");
            }
        }
        #endregion

        [IncludeIntoReport(false)]
        [NoLimitCheck]
        public ExtendedSolventModeEnum Mode
        {
            get
            {
                return m_mode;
            }
            set
            {
                // The dependent flags are refreshed before the Mode event, so listeners already
                // see the matching GenericModeSpecified and SolventDescriptionSpecified. The
                // overridden OnPropertyChanged then also raises Parameter.
                if (value != m_mode)
                {
                    m_mode = value;
                    UpdateGenericModeSpecified();
                    UpdateSolventDescriptionSpecified();

                    OnPropertyChanged("Mode");
                }
            }
        }

        private void UpdateModeSpecified()
        {
            // True only when the root's pump capabilities report Extended. The cast requires Root
            // to be a PumpValveClusterConfig.
            ModeSpecified = (((PumpValveClusterConfig)Root).SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Extended);
        }

        public bool ModeSpecified
        {
            get
            {
                return m_modeSpecified;
            }
            private set
            {
                // A flip here changes both dependent flags, because each of them reads
                // ModeSpecified.
                if (value != m_modeSpecified)
                {
                    m_modeSpecified = value;
                    UpdateGenericModeSpecified();
                    UpdateSolventDescriptionSpecified();

                    OnPropertyChanged("ModeSpecified");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck]
        public GenericSolventEnum GenericMode
        {
            get
            {
                return m_genericMode;
            }
            set
            {
                // No flag depends on GenericMode, so only its own event is raised here, followed
                // by Parameter through OnPropertyChanged.
                if (value != m_genericMode)
                {
                    m_genericMode = value;
                    OnPropertyChanged("GenericMode");
                }
            }
        }

        private void UpdateGenericModeSpecified()
        {
            // Example: Mode Generic with ModeSpecified true gives true. Mode Solventtype, or any
            // Mode while ModeSpecified is false, gives false.
            GenericModeSpecified = Mode == ExtendedSolventModeEnum.Generic && ModeSpecified;
        }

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

        public ConfigExtendedSolventDescription SolventDescription
        {
            get
            {
                return m_solventDescription;
            }
        }

        private void UpdateSolventDescriptionSpecified()
        {
            // Example: with ModeSpecified false this is true whatever Mode holds, so the premix
            // description is the solvent data written. With ModeSpecified true and Mode Generic it
            // is false.
            SolventDescriptionSpecified = ((Mode == ExtendedSolventModeEnum.Solventtype) || (!ModeSpecified));
        }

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

        [IncludeIntoReport(false)]
        [NoLimitCheck(false)]
        IConfigExtendedSolventDescription IConfigExtendedSolventType.SolventDescription
        {
            get
            {
                return SolventDescription;
            }
        }

        public string Parameter
        {
            get
            {
                // The branches mirror the Specified flags. In Generic mode the text is the
                // localized class name. In Solventtype mode, or when Mode is not specified, it is
                // the premix resource text.
                if (this.ModeSpecified)
                {
                    switch (Mode)
                    {
                        case ExtendedSolventModeEnum.Generic:
                            switch (this.GenericMode)
                            {
                                case GenericSolventEnum.Aqueous:
                                    return string.Format(PumpValveClusterConfigResources.Enum_GenericSolventEnum_Aqueous);
                                case GenericSolventEnum.Organic:
                                    return string.Format(PumpValveClusterConfigResources.Enum_GenericSolventEnum_Organic);
                                default:
                                    return "Unknown Generic Mode";
                            }

                        case ExtendedSolventModeEnum.Solventtype:
                            // The percent is formatted first, with a format item built from
                            // Percent_FormatString. Example: "F1" and Percent 95 give "{0:F1}" and
                            // "95.0" in the current culture, which fills the resource text
                            // together with the unit and the definition name.
                            return string.Format(PumpValveClusterConfigResources.String_ExtendedSolvent_SolventPremix, string.Format("{0:" + this.SolventDescription.Percent_FormatString + "}", this.SolventDescription.Percent), this.SolventDescription.Percent_Unit, this.SolventDescription.Definition.Name);
                    }
                }
                else
                {
                    // Used whatever Mode holds, matching SolventDescriptionSpecified being true
                    // whenever Mode is not specified.
                    return string.Format(PumpValveClusterConfigResources.String_ExtendedSolvent_SolventPremix, string.Format("{0:" + this.SolventDescription.Percent_FormatString + "}", this.SolventDescription.Percent), this.SolventDescription.Percent_Unit, this.SolventDescription.Definition.Name);
                }
                // Reached only when ModeSpecified is true and Mode holds a value outside the two
                // handled cases.
                return "Unknown solvent mode!";
            }
        }

        /// <summary>
        /// Parameter is derived, so a change to Mode or GenericMode re-raises it. Changes to the description are
        /// forwarded by the handlers below.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // The nested call passes "Parameter", which matches neither name, so it raises once
            // and does not recurse further.
            if (propertyName == "Mode" || propertyName == "GenericMode")
            {
                OnPropertyChanged("Parameter");
            }
        }

        private void Definition_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the definition's Name appears in Parameter; other definition changes are
            // ignored here.
            if (e.PropertyName == "Name")
            {
                OnPropertyChanged("Parameter");
            }
        }

        private void solventDescription_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Percent_InputMask is left out because Parameter does not use it.
                case "Percent":
                case "Percent_FormatString":
                case "Percent_Unit":
                    OnPropertyChanged("Parameter");
                    break;

            }
        }

        protected override string OnGetError(string propertyName)
        {
            // For Parameter, this object's own error and the errors of its nested parts are
            // reported together. Example: own "A" and child "B" give "A, B". Own "A" and an empty
            // child give "A". Two nulls give an empty string through concatenation.
            if (propertyName == "Parameter")
            {
                string error = OnGetError();
                string childError = DataErrorInfoFunc.GetChildErrorInfo(this);

                if (!string.IsNullOrEmpty(error) && !string.IsNullOrEmpty(childError))
                {
                    childError = error + ", " + childError;
                }
                else
                {
                    childError = error + childError;
                }

                return childError;
            }
            
            return base.OnGetError(propertyName);
        }

        #region ConfigPart members
        protected override object CreateSerializerObject()
        {
            return new ConfigExtendedSolventType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);


            // The cast throws InvalidCastException for any other type. Mode is assigned through
            // its setter, so the Specified flags follow the copied mode.
            ConfigExtendedSolvent source = (ConfigExtendedSolvent)src;
            Mode = source.Mode;
            GenericMode = source.GenericMode;
            SolventDescription.CopyFrom(source.SolventDescription);
        }

        internal void CopyFromPumpMethod(MethodExtendedSolvent src)
        {
            // Mode and GenericMode are taken only when the pump method specifies a mode; otherwise
            // they keep their current values. The description is copied in every case. An unmapped
            // enum value throws ArgumentException.
            if (src.ModeSpecified)
            {
                switch (src.Mode)
                {
                    case Pump.BusinessObjects.ExtendedSolventModeEnum.Generic:
                        this.Mode = ExtendedSolventModeEnum.Generic;
                        break;
                    case Pump.BusinessObjects.ExtendedSolventModeEnum.Solventtype:
                        this.Mode = ExtendedSolventModeEnum.Solventtype;
                        break;
                    default:
                        throw new System.ArgumentException("Enum value " + src + " not supported");
                }

                switch (src.GenericMode)
                {
                    case Pump.BusinessObjects.GenericSolventEnum.Aqueous:
                        this.GenericMode = GenericSolventEnum.Aqueous;
                        break;
                    case Pump.BusinessObjects.GenericSolventEnum.Organic:
                        this.GenericMode = GenericSolventEnum.Organic;
                        break;
                    default:
                        throw new System.ArgumentException("Enum value " + src + " not supported");
                }
            }

            this.SolventDescription.CopyFromPumpMethod(src.SolventDescription);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);


            ConfigExtendedSolventType src = (ConfigExtendedSolventType)serObj;

            // Mode is read first so the Specified flags already match the loaded mode when the
            // non-infrastructure branch passes them on.
            this.Mode = MapExtendedSolventMode(src.Mode);

            // Infrastructure data is read using the serializer's own Specified flag. Otherwise the
            // helpers also receive the Default object's values and this object's Specified flags.
            if (this.ContainsInfrastructureData)
            {
                this.GenericMode = BusinessObject.FromSerEnum<GenericSolventEnum>(MapGenericSolvent(src.GenericMode), src.GenericModeSpecified);
                BusinessObject.FromSerObject(this.SolventDescription, src.ExtendedSolventDescription);
            }
            else
            {
                this.GenericMode = BusinessObject.FromSerEnum<GenericSolventEnum>(MapGenericSolvent(src.GenericMode), src.GenericModeSpecified,
                    ((ConfigExtendedSolvent)Default).GenericMode, this.GenericModeSpecified);

                BusinessObject.FromSerObject(this.SolventDescription, src.ExtendedSolventDescription,
                    ((ConfigExtendedSolvent)Default).SolventDescription, this.SolventDescriptionSpecified);
            }

        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);


            ConfigExtendedSolventType dest = (ConfigExtendedSolventType)serObj;

            // Mode is always mapped and written, even when not specified; its Specified flag is
            // written next to it.
            dest.Mode = MapExtendedSolventMode(Mode);
            dest.ModeSpecified = this.ModeSpecified;

            // GenericMode is mapped whether or not GenericModeSpecified is set, so it must always
            // hold one of the two mapped values.
            dest.GenericModeSpecified = this.GenericModeSpecified;
            dest.GenericMode = MapGenericSolvent(GenericMode);

            // The description is handed to ToSerObject together with SolventDescriptionSpecified.
            dest.ExtendedSolventDescription = BusinessObject.ToSerObject<ConfigExtendedSolventDescriptionType>(SolventDescription, SolventDescriptionSpecified);
        }
        #endregion
    }
}
