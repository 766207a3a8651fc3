using System;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;
using Agilent.LCDrivers.PumpValveCluster.Serializer;
using Ser = Agilent.LCDrivers.PumpValveCluster.Serializer;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification = "Objects are disposed in the root object (PumpValveClusterConfig)")]
    public sealed class SolventConfiguration : ConfigPart, ISolventConfiguration
    {
        private int m_pumpChannel;
        private int m_internalSSVPosition;
        private int m_valveposition;

        /// <summary>
        /// The nested solvent objects are created from the matching parts of defaultData; when
        /// defaultData is null they get no default.
        /// </summary>
        public SolventConfiguration(bool isInfrastructure, PumpValveClusterConfig root, SolventConfiguration defaultData) :
            base(isInfrastructure, root, defaultData)
        {
            m_extendedSolventType = new ConfigExtendedSolvent(isInfrastructure, root, (defaultData != null) ? defaultData.ExtendedSolventType : null);
            m_solventType = new ConfigSolventTypeDefinitionType(isInfrastructure, root, (defaultData != null) ? defaultData.SolventType : null);

            // Handlers are attached before registering the nested objects, and the fields are
            // readonly, so these subscriptions last as long as this object.
            this.m_solventType.PropertyChanged += new PropertyChangedEventHandler(this.solventType_PropertyChanged);
            this.m_extendedSolventType.PropertyChanged += new PropertyChangedEventHandler(this.extendedSolventType_PropertyChanged);

            // Registering the nested objects ties them to this object's base handling; they are
            // not disposed here, as the class attribute states.
            this.RegisterNestedObject(m_extendedSolventType);
            this.RegisterNestedObject(m_solventType);
        }

        // this is configured by the parent configuration object, but can not be changed on the GUI
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public int PumpChannel
        {
          get { return m_pumpChannel; }
          internal set
          {
            // The setter is internal so only the assembly, such as the parent configuration, can
            // move the channel; an equal value raises no notification.
            if (value != m_pumpChannel)
            {
              m_pumpChannel = value;
              OnPropertyChanged("PumpChannel");
            }
          }
        }

        // this is configured by the parent configuration object, but can not be changed on the GUI
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public int InternalSSVPosition
        {
          get { return m_internalSSVPosition; }
          internal set
          {
             if (value != m_internalSSVPosition)
            {
              m_internalSSVPosition = value;
              OnPropertyChanged("InternalSSVPosition");
            }
          }
        }

        // this is configured by the parent configuration object, but can not be changed on the GUI
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public int ValvePosition
        {
          get { return m_valveposition; }
          internal set
          {
            if (value != m_valveposition)
            {
              m_valveposition = value;
              OnPropertyChanged("ValvePosition");
            }
          }
        }

        /// <summary>
        /// Returns a channel description
        /// </summary>
        public string ChannelDescription
        {
          // The cast requires the root passed to the constructor to be a PumpValveClusterConfig;
          // all Root based properties rely on this.
          get { return ((PumpValveClusterConfig)Root).GetChannelDesc(PumpChannel, InternalSSVPosition, ValvePosition, false); }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string ChannelDescriptionShort
        {
          // Same description as ChannelDescription, with the final argument requesting the short
          // form.
          get { return ((PumpValveClusterConfig)Root).GetChannelDesc(PumpChannel, InternalSSVPosition, ValvePosition, true); }
        }

        /// <summary>
        /// Returns a combination of SolventPrefix, pHValue and Molarity as readable string
        /// </summary>
        public string SolventName
        {
            // The pH and molarity parts only appear when their Use flags are set; the stored
            // numbers stay in place when a flag is cleared.
            get
            {
                // there is no solvent
                if (string.IsNullOrEmpty(SolventPrefix)) return String.Empty;

                // ph and molarity are used
                if (pHValueSpecified && MolaritySpecified)
                {
                    return String.Format(PumpValveClusterConfigResources.String_SolventName_ph_mol, SolventPrefix, pHValue, Molarity);
                }

                // only ph is used
                if (pHValueSpecified)
                {
                    return String.Format(PumpValveClusterConfigResources.String_SolventName_ph, SolventPrefix, pHValue);
                }

                // only molarity is used
                if (MolaritySpecified)
                {
                    return String.Format(PumpValveClusterConfigResources.String_SolventName_mol, SolventPrefix, Molarity);
                }

                // the user has set a solvent, the rest ist optional.
                return SolventPrefix;
            }
        }

        // this property is private, but we need to serialize it, so we make it public, but hide it on the UI
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string SolventPrefix
        {
          get { return m_solventPrefix; }
          set
          {
            if (value != m_solventPrefix)
            {
              m_solventPrefix = value;
              OnPropertyChanged("SolventPrefix");
            }
          } 
        }

        #region SolventTypeDefinition
        // this property is private, but we need to serialize it, so we make it public, but hide it on the UI
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public ConfigSolventTypeDefinitionType SolventType
        {
            get { return m_solventType; }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        IConfigSolventTypeDefinition ISolventConfiguration.SolventType
        {
            get { return SolventType; }
        }

        // this property is private, but we need to serialize it, so we make it public, but hide it on the UI
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public bool SolventTypeSpecified
        {
            get
            {
                // Only the simple description style of the pump makes SolventType specified; it is
                // false whenever the root has no pump configuration.
                return ((PumpValveClusterConfig)Root).PumpConfigSpecified && ((PumpValveClusterConfig)Root).SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Standard;
            }
        }

        // this property is private, but we need to serialize it, so we make it public, but hide it on the UI
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public double Compressibility
        {
            get { return m_compressibility; }
            set
            {
                // The comparison is an exact double comparison, so any change in value, however
                // small, raises a notification.
                if (Compressibility != value)
                {
                    m_compressibility = value;
                    OnPropertyChanged("Compressibility");
                }
            }
        }

        // this property is private, but we need to serialize it, so we make it public, but hide it on the UI
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public bool CompressibilitySpecified
        {
            get
            {
                // Compressibility is specified only for the bulk modulus style of the pump, so at
                // most one of the three style flags is true for a given capability value.
                return ((PumpValveClusterConfig)Root).PumpConfigSpecified && ((PumpValveClusterConfig)Root).SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.None;
            }
        }

        // this property is private, but we need to serialize it, so we make it public, but hide it on the UI
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public ConfigExtendedSolvent ExtendedSolventType
        {
            get { return this.m_extendedSolventType; }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        IConfigExtendedSolventType ISolventConfiguration.ExtendedSolventType
        {
            get { return this.ExtendedSolventType; }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public bool ExtendedSolventTypeSpecified
        {
            // Either advanced description style enables the extended solvent type.
            get { return ((PumpValveClusterConfig)Root).PumpConfigSpecified && ((((PumpValveClusterConfig)Root).SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Extended) || (((PumpValveClusterConfig)Root).SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.ExtendedWithoutGeneric)); }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string SolventTypeName
        {
          // Reads and writes go straight to the nested solvent type, whose SolventName change
          // comes back through solventType_PropertyChanged.
          get { return SolventType.SolventName; }
          set { SolventType.SolventName = value; }
        }

        public bool SolventTypeNameSpecified
        {
            // The name is specified exactly when the solvent type is.
            get { return this.SolventTypeSpecified; }
        }
        #endregion

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public bool UsePHValue
        {
          get { return m_usePHValue; }
          set
          {
            if (value != m_usePHValue)
            {
              m_usePHValue = value;
              OnPropertyChanged("UsePHValue");
            }
          } 
        }

        // this property is private, but we need to serialize it, so we make it public, but hide it on the UI
        public double pHValue
        {
          get { return m_pHValue; }
          set
          {
            if (value != m_pHValue)
            {
              m_pHValue = value;
              OnPropertyChanged("pHValue");
            }
          } 
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public bool pHValueSpecified
        {
            // The Specified flag mirrors UsePHValue, so the serializer writes pH as specified
            // exactly when it is in use.
            get { return this.UsePHValue; }
        }

        // this is configured by the parent configuration object, but can not be changed on the GUI
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public bool UseViscosity
        {
          get { return m_useViscosity; }
          set
          {
            if (value != m_useViscosity)
            {
              m_useViscosity = value;
              OnPropertyChanged("UseViscosity");
            }
          } 
        }

        // this property is private, but we need to serialize it, so we make it public, but hide it on the UI
        public double Viscosity
        {
          get { return m_viscosity; }
          set
          {
            if (value != m_viscosity)
            {
              m_viscosity = value;
              OnPropertyChanged("Viscosity");
            }
          } 
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public bool ViscositySpecified
        {
            get { return this.UseViscosity; }
        }

        // this is configured by the parent configuration object, but can not be changed on the GUI
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public bool UseMolarity
        {
          get { return m_useMolarity; }
          set
          {
            if (value != m_useMolarity)
            {
              m_useMolarity = value;
              OnPropertyChanged("UseMolarity");
            }
          } 
        }

        // this property is private, but we need to serialize it, so we make it public, but hide it on the UI
        public double Molarity
        {
          get { return m_molarity; }
          set
          {
            if (value != m_molarity)
            {
              m_molarity = value;
              OnPropertyChanged("Molarity");
            }
          } 
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public bool MolaritySpecified
        {
            get { return this.UseMolarity; }
        }

        /// <summary>
        /// Summary of compressibility configuration. If an advanced solvent description is enabled the summary will be one parameter 
        /// (if not: the parameter would be empty). 
        /// If simple solvent descriptions are enabled the summary will be the solvent name (ie., methanol). 
        /// Use this summary for checking and display of compressibility!
        /// </summary>
        public string CompressibilitySummary
        {
            get
            {
                // The branch order follows the pump capability: bulk modulus first, then the
                // simple solvent name, and otherwise the extended parameter. The last branch also
                // runs when no pump configuration is present.
                if (this.CompressibilitySpecified)
                {
                    return String.Format(PumpValveClusterConfigResources.String_Compressibility_Description, this.Compressibility);
                }
                else if (this.SolventTypeSpecified)
                {
                    return this.SolventType.SolventName;
                }
                else
                {
                    return this.ExtendedSolventType.Parameter;
                }
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public bool Multiplexed
        {
            // Multiplexing is decided by the root from the pump channel alone, so no change
            // notification is raised here when the channel changes.
            get { return ((PumpValveClusterConfig)Root).IsChannelMultiplexed(PumpChannel); }
        }

        // this property is private, but we need to serialize it, so we make it public, but hide it on the UI       
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Compressibility_FormatString
        {
            get { return m_compressibilityFormatString; }
            set
            {
                if (m_compressibilityFormatString != value)
                {
                    m_compressibilityFormatString = value;
                    OnPropertyChanged("Compressibility_FormatString");
                }
            }
        }


        // this property is private, but we need to serialize it, so we make it public, but hide it on the UI
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Compressibility_InputMask
        {
            get { return m_compressibilityInputMask; }
            set
            {
                if (m_compressibilityInputMask != value)
                {
                    m_compressibilityInputMask = value;
                    OnPropertyChanged("Compressibility_InputMask");
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Compressibility_Unit
        {
            get { return m_compressibilityUnit; }
            set
            {
                if (m_compressibilityUnit != value)
                {
                    m_compressibilityUnit = value;
                    OnPropertyChanged("Compressibility_Unit");
                }
            } 
        }

        // this property is private, but we need to serialize it, so we make it public, but hide it on the UI
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Viscosity_FormatString
        {
            get { return m_viscosityFormatString; }
            set
            {
                if (m_viscosityFormatString != value)
                {
                    m_viscosityFormatString = value;
                    OnPropertyChanged("Viscosity_FormatString");
                }
            }
        }

        // this property is private, but we need to serialize it, so we make it public, but hide it on the UI
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Viscosity_InputMask
        {
            get { return m_viscosityInputMask; }
            set
            {
                if (m_viscosityInputMask != value)
                {
                    m_viscosityInputMask = value;
                    OnPropertyChanged("Viscosity_InputMask");
                }
            }
        }

        // this property is private, but we need to serialize it, so we make it public, but hide it on the UI
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Viscosity_Unit
        {
            get { return m_viscosityUnit; }
            set
            {
                if (m_viscosityUnit != value)
                {
                    m_viscosityUnit = value;
                    OnPropertyChanged("Viscosity_Unit");
                }
            } 
        }

        // this property is private, but we need to serialize it, so we make it public, but hide it on the UI
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Molarity_FormatString
        {
            get { return m_molarityFormatString; }
            set
            {
                if (m_molarityFormatString != value)
                {
                    m_molarityFormatString = value;
                    OnPropertyChanged("Molarity_FormatString");
                }
            }
        }

        // this property is private, but we need to serialize it, so we make it public, but hide it on the UI
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Molarity_InputMask
        {
            get { return m_molarityInputMask; }
            set
            {
                if (m_molarityInputMask != value)
                {
                    m_molarityInputMask = value;
                    OnPropertyChanged("Molarity_InputMask");
                }
            }
        }

        // this property is private, but we need to serialize it, so we make it public, but hide it on the UI
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Molarity_Unit
        {
            get { return m_molarityUnit; }
            set
            {
                if (m_molarityUnit != value)
                {
                    m_molarityUnit = value;
                    OnPropertyChanged("Molarity_Unit");
                }
            } 
        }

        #region private methods
        /// <summary>
        /// Only a SolventName change on the nested type matters here, because SolventTypeName and
        /// CompressibilitySummary both read it; other nested changes are not forwarded.
        /// </summary>
        private void solventType_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "SolventName")
            {
                OnPropertyChanged("SolventTypeName");
                OnPropertyChanged("CompressibilitySummary"); // uses the SoventName
            }
        }


        /// <summary>
        /// Only the Parameter of the extended solvent feeds CompressibilitySummary, in its final
        /// fallback branch.
        /// </summary>
        private void extendedSolventType_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Parameter")
            {
                OnPropertyChanged("CompressibilitySummary");
            }
        }
        #endregion

        #region BusinessObject methods
        /// <summary>
        /// Dependent notifications are raised after the base notification, so listeners see the
        /// source property change before the derived ones. Each case forwards to this same method,
        /// so a derived name that matched a case would cascade further; none of the derived names
        /// here match a case.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                // CompressibilitySummary shows the formatted compressibility when that style is
                // active, so it must be refreshed together with the value.
                case "Compressibility": OnPropertyChanged("CompressibilitySummary"); break;
                case "SolventTypeSpecified": OnPropertyChanged("SolventTypeNameSpecified"); break;
                // SolventName is built from SolventPrefix, pHValue, Molarity and their Use flags,
                // so each of these re-raises it.
                case "SolventPrefix": OnPropertyChanged("SolventName"); break;
                case "pHValue": OnPropertyChanged("SolventName"); break;
                case "Molarity": OnPropertyChanged("SolventName"); break;

                case "UsePHValue":
                    OnPropertyChanged("PHValueSpecified");
                    OnPropertyChanged("SolventName");
                    break;

                case "UseMolarity":
                    OnPropertyChanged("MolaritySpecified");
                    OnPropertyChanged("SolventName");
                    break;

                case "UseViscosity": OnPropertyChanged("ViscositySpecified"); break;
            }
        }

        protected override object CreateSerializerObject()
        {
            return new SolventConfigurationType();
        }

        /// <summary>
        /// The source must be a SolventConfiguration, otherwise the cast throws. The nested solvent
        /// objects are copied into the existing instances rather than replaced, so the event
        /// handlers and nested registrations made in the constructor stay attached.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            SolventConfiguration solvent = (SolventConfiguration)src;
            this.PumpChannel = solvent.PumpChannel;
            this.InternalSSVPosition = solvent.InternalSSVPosition;
            this.ValvePosition = solvent.ValvePosition;
            this.SolventPrefix = solvent.SolventPrefix;
            // Compressibility is copied unconditionally here, unlike the serializer load, which
            // honours CompressibilitySpecified.
            this.Compressibility = solvent.Compressibility;
            this.SolventType.CopyFrom(solvent.SolventType);
            this.ExtendedSolventType.CopyFrom(solvent.ExtendedSolventType);
            this.UsePHValue = solvent.UsePHValue;
            this.pHValue = solvent.pHValue;
            this.UseViscosity = solvent.UseViscosity;
            this.Viscosity = solvent.Viscosity;
            this.UseMolarity = solvent.UseMolarity;
            this.Molarity = solvent.Molarity;
            this.Compressibility_FormatString = solvent.Compressibility_FormatString;
            this.Compressibility_InputMask = solvent.Compressibility_InputMask;
            this.Compressibility_Unit = solvent.Compressibility_Unit;
            this.Viscosity_FormatString = solvent.Viscosity_FormatString;
            this.Viscosity_InputMask = solvent.Viscosity_InputMask;
            this.Viscosity_Unit = solvent.Viscosity_Unit;
            this.Molarity_FormatString = solvent.Molarity_FormatString;
            this.Molarity_InputMask = solvent.Molarity_InputMask;
            this.Molarity_Unit = solvent.Molarity_Unit;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            SolventConfigurationType ser = (SolventConfigurationType)serObj;
            // always set wrt. the infrastructure specification (used from hardware template also):
            this.PumpChannel = FromSerInt(ser.PumpChannel);
            this.InternalSSVPosition = FromSerInt(ser.InternalSSVPosition);
            this.ValvePosition = FromSerInt(ser.ValvePosition);

            // SolventPrefix is copied without a specified check, so an absent prefix in the
            // serialized data still overwrites the current one.
            this.SolventPrefix = FromSerString(ser.SolventPrefix);//Serializer.Serialize (string) has no notion of specified,
            // Compressibility, SolventType and ExtendedSolventType are only read when the root
            // pump capabilities select that description style, so values for an unsupported style
            // keep what this object already held.
            if (this.CompressibilitySpecified) this.Compressibility = FromSerDouble(ser.Compressibility);
            if (this.SolventTypeSpecified) FromSerObject(this.SolventType, ser.SolventType);
            if (this.ExtendedSolventTypeSpecified) FromSerObject(this.ExtendedSolventType, ser.ExtendedSolventType);
            // The Use flags must be set before the value block below, because the Specified
            // properties it reads return these flags.
            this.UsePHValue = FromSerBool(ser.UsePHValue);
            this.UseViscosity = FromSerBool(ser.UseViscosity);
            this.UseMolarity = FromSerBool(ser.UseMolarity);

            // Infrastructure data only loads the pH, viscosity and molarity values whose Use flag
            // was just read from the same serializer object, so a cleared flag leaves the current
            // value in place instead of taking the serialized one.
            if (this.ContainsInfrastructureData)
            {
                // the infrastructure configuration is in Infrastructure.xml
                // -> the values depend on settings from Infrastructure.xml (this.UsePHValue)
                // user configuration and defaults will be ignored!
                if (this.UsePHValue) this.pHValue = FromSerDouble(ser.pHValue, ser.pHValueSpecified);
                if (this.UseViscosity) this.Viscosity = FromSerDouble(ser.Viscosity, ser.ViscositySpecified);
                if (this.UseMolarity) this.Molarity = FromSerDouble(ser.Molarity, ser.MolaritySpecified);
            }
            else
            {
                // This is a normal configuration.
                // use both: xml and the settings from Infrastructure.xml. If the newUsePH flag overrules an not specified value, take the value 
                // from Solvents.xml or the defaults.

                //NOTE: This is a behavior change: Settings from the System.xml file are no longer sufficient.
                //In other words: If the System.xml file points a PH value in the Solvents.xml file and this value 
                //is used in active channel configuration then the Solvents.xml file is still necessary.
                this.pHValue = FromSerDouble(ser.pHValue, ser.pHValueSpecified, ((SolventConfiguration)this.Default).pHValue, this.pHValueSpecified);
                // The Default cast assumes the default object handed to the constructor is also a
                // SolventConfiguration; the same holds for the molarity line below.
                this.Viscosity = FromSerDouble(ser.Viscosity, ser.ViscositySpecified, ((SolventConfiguration)this.Default).Viscosity, this.ViscositySpecified);
                this.Molarity = FromSerDouble(ser.Molarity, ser.MolaritySpecified, ((SolventConfiguration)this.Default).Molarity, this.MolaritySpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            SolventConfigurationType ser = (SolventConfigurationType)serObj;
            ser.PumpChannel = this.PumpChannel;
            ser.InternalSSVPosition = this.InternalSSVPosition;
            ser.ValvePosition = this.ValvePosition;
            ser.SolventPrefix = ToSerString(this.SolventPrefix);
            // The Specified flags are written next to each value so a reader can tell which values
            // apply; the values themselves are always written, even when not specified.
            ser.CompressibilitySpecified = this.CompressibilitySpecified;
            ser.Compressibility = this.Compressibility;
            // The nested solvent objects are passed with their Specified flag, letting ToSerObject
            // decide from it what to store.
            ser.SolventType = ToSerObject<ConfigSolventTypeType>(this.SolventType, this.SolventTypeSpecified);
            ser.ExtendedSolventType = ToSerObject<ConfigExtendedSolventType>(this.ExtendedSolventType, this.ExtendedSolventTypeSpecified);
            ser.UsePHValue = this.UsePHValue;
            ser.pHValueSpecified = this.pHValueSpecified;
            ser.pHValue = this.pHValue;
            ser.UseViscosity = this.UseViscosity;
            ser.ViscositySpecified = this.ViscositySpecified;
            ser.Viscosity = this.Viscosity;
            ser.UseMolarity = this.UseMolarity;
            ser.MolaritySpecified = this.MolaritySpecified;
            ser.Molarity = this.Molarity;
        }

        /// <summary>
        /// Errors for CompressibilitySummary are taken from the extended solvent object, so
        /// validation problems of the nested parameter show up on the summary field.
        /// </summary>
        protected override string OnGetError(string propertyName)
        {
            switch (propertyName)
            {
                case "CompressibilitySummary":
                    return DataErrorInfoFunc.GetChildErrorInfo(this.ExtendedSolventType);
            }

            return base.OnGetError(propertyName);
        }
        #endregion

        #region private fields

        private string m_solventPrefix;
        private readonly ConfigSolventTypeDefinitionType m_solventType;
        private double m_compressibility;
        private readonly ConfigExtendedSolvent m_extendedSolventType;
        private bool m_usePHValue;
        private bool m_useViscosity;
        private bool m_useMolarity;
        private double m_pHValue;
        private double m_viscosity;
        private double m_molarity;
        #endregion

        private string m_compressibilityUnit;
        private string m_compressibilityFormatString;
        private string m_compressibilityInputMask;
        private string m_viscosityFormatString;
        private string m_viscosityInputMask;
        private string m_viscosityUnit;
        private string m_molarityFormatString;
        private string m_molarityInputMask;
        private string m_molarityUnit;
    }
}
