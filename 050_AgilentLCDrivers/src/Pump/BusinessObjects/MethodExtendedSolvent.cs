/*
 * Holds one extended-solvent table entry of a pump method. Its Mode chooses between a generic
 * aqueous or organic choice and a solvent type described by the nested SolventDescription, and
 * three Specified flags are derived from Mode and the configured device's solvent-type capability.
 * Every change to Mode, GenericMode, ModeSpecified, the description's percent fields or the
 * definition's Name raises a change notice for the display-only Parameter text. Values move to and
 * from the serializer type ExtendedSolventType, with both enum pairs mapped by hand. Older solvent
 * types can be migrated in, and the entry is checked against and adapted to hardware configuration
 * changes, with m_modeValid recording whether a mode was actually supplied.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.LCDrivers.Pump.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using SerExtendedSolventModeEnum = Agilent.LCDrivers.Pump.Serializer.ExtendedSolventModeEnum;
using SerGenericSolventEnum = Agilent.LCDrivers.Pump.Serializer.GenericSolventEnum;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    // <summary>
    // Business object part of a table entry of an extended solvent
    // </summary>
    public sealed class MethodExtendedSolvent : MethodPart, IMethodExtendedSolvent
    {
        /// <summary>The pump method this part belongs to.</summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        new public PumpMethod Root { get { return (PumpMethod)base.Root; } }

        /// <summary>
        /// Returns a new string list of all values of the associated enumeration type.
        /// Uses a custom order for the strings.
        /// </summary>
        public static List<EnumerationValue> GetModeValueStringList()
        {
            // Builds a fresh list on each call, so callers may change it; Generic comes first and
            // Solventtype second, each pairing its resource display text with the enum value.
            return new List<EnumerationValue>{
                new EnumerationValue(PumpMethodResources.Enum_ExtendedSolventModeEnum_Generic, ExtendedSolventModeEnum.Generic),
                new EnumerationValue(PumpMethodResources.Enum_ExtendedSolventModeEnum_Solventtype, ExtendedSolventModeEnum.Solventtype)
            };
        }

        /// <summary>
        /// Returns a new string list of all values of the associated enumeration type.
        /// Uses a custom order for the strings.
        /// </summary>
        public static List<EnumerationValue> GetGenericModeValueStringList()
        {
            // Same pattern for the generic choice: Aqueous first, then Organic, again as a new
            // list per call.
            return new List<EnumerationValue>{
                new EnumerationValue(PumpMethodResources.Enum_GenericSolventEnum_Aqueous, GenericSolventEnum.Aqueous),
                new EnumerationValue(PumpMethodResources.Enum_GenericSolventEnum_Organic, GenericSolventEnum.Organic),
            };
        }

        /// <summary>Initialization after construction.</summary>
        private void Init()
        {
            // ModeSpecified must be set first, because its setter and the two following updates
            // both read it; running all three keeps the derived flags right even when a setter
            // sees no change and skips its cascade.
            UpdateModeSpecified();
            // GenericModeSpecified is true only for Mode Generic on a device whose Mode is
            // specified.
            UpdateGenericModeSpecified();
            // SolventDescriptionSpecified is true for Mode Solventtype, or whenever Mode is not
            // specified at all.
            UpdateSolventDescriptionSpecified();
        }

        /// <summary>Non default ctor</summary>
        public MethodExtendedSolvent(PumpMethod root, DataType type) : base(root, type)
        {
            // The nested description is created for the same root and data type, then registered
            // so the base class treats it as a child object.
            m_solventDescription = new MethodExtendedSolventDescription(root, type);
            RegisterNestedObject(m_solventDescription);
            // Percent, format-string and unit changes on the description feed into the Parameter
            // text through this handler.
            m_solventDescription.PropertyChanged += new PropertyChangedEventHandler(solventDescription_PropertyChanged);
            // This subscribes to the Definition object that exists at construction time, so that a
            // Name change there refreshes Parameter.
            m_solventDescription.Definition.PropertyChanged += new PropertyChangedEventHandler(Definition_PropertyChanged);
            // Init reads Root.Configuration, so it runs last, after the base and the nested
            // description are built.
            Init();
        }

        /// <summary>Non default ctor</summary>
        public MethodExtendedSolvent(PumpMethod root, MethodExtendedSolvent lower, MethodExtendedSolvent upper, MethodExtendedSolvent fullDefault, MethodExtendedSolvent defaultValue) :
                    base(root, lower, upper, fullDefault, defaultValue)
        {
            // Limit and default variant: the nested description gets the matching child of each of
            // the four limit objects, so none of them may be null.
            m_solventDescription = new MethodExtendedSolventDescription(root, lower.SolventDescription, upper.SolventDescription, fullDefault.SolventDescription, defaultValue.SolventDescription);
            RegisterNestedObject(m_solventDescription);
            m_solventDescription.PropertyChanged += new PropertyChangedEventHandler(solventDescription_PropertyChanged);
            m_solventDescription.Definition.PropertyChanged += new PropertyChangedEventHandler(Definition_PropertyChanged);
            // As in the other constructor, the Specified flags are derived only once the nested
            // object is wired up.
            Init();
        }
        #region Serializer mapping

        /// <summary>Map serializer ExtendedSolventModeEnum to ExtendedSolventModeEnum</summary>
        private static ExtendedSolventModeEnum MapExtendedSolventMode(SerExtendedSolventModeEnum src)
        {
            // The serializer and business enums have the same two members; any other value, such
            // as an out-of-range integer cast, raises an ArgumentException naming that value.
            switch (src)
            {
                case SerExtendedSolventModeEnum.Generic:
                    return ExtendedSolventModeEnum.Generic;
                case SerExtendedSolventModeEnum.Solventtype:
                    return ExtendedSolventModeEnum.Solventtype;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src));
            }
        }
        /// <summary>Map ExtendedSolventModeEnum to serializer ExtendedSolventModeEnum</summary>
        private static SerExtendedSolventModeEnum MapExtendedSolventMode(ExtendedSolventModeEnum src)
        {
            // Reverse mapping with the same two cases and the same exception for anything else.
            switch (src)
            {
                case ExtendedSolventModeEnum.Generic:
                    return SerExtendedSolventModeEnum.Generic;
                case ExtendedSolventModeEnum.Solventtype:
                    return SerExtendedSolventModeEnum.Solventtype;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src));
            }
        }

        /// <summary>Map from serializer type GenericSolventEnum to business object type GenericSolventEnum</summary>
        private static GenericSolventEnum MapGenericSolvent(SerGenericSolventEnum src)
        {
            // Maps the serializer's Aqueous and Organic one to one; any other value throws.
            switch (src)
            {
                case SerGenericSolventEnum.Aqueous:
                    return GenericSolventEnum.Aqueous;
                case SerGenericSolventEnum.Organic:
                    return GenericSolventEnum.Organic;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src));
            }
        }

        /// <summary>Map from business object type GenericSolventEnum to serializer type GenericSolventEnum</summary>
        private static SerGenericSolventEnum MapGenericSolvent(GenericSolventEnum src)
        {
            // Reverse of the generic-solvent mapping, throwing on unknown values.
            switch (src)
            {
                case GenericSolventEnum.Aqueous:
                    return SerGenericSolventEnum.Aqueous;
                case GenericSolventEnum.Organic:
                    return SerGenericSolventEnum.Organic;
                default:
                    throw new ArgumentException(string.Format("Enum value {0} not supported", src));
            }
        }
        #endregion Mapping

        #region Property Mode

        /// <summary>
        /// Holds the choice between generic and solvent-type description; the enum's default value
        /// applies until a setter, copy or migration assigns it.
        /// </summary>
        private ExtendedSolventModeEnum m_mode;
        /// <summary>Property sets the solvent mode</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public ExtendedSolventModeEnum Mode
        {
            get { return m_mode; }
            set
            {
                // The equality guard stops recomputation and notifications when the same value is
                // assigned again.
                if (value != m_mode)
                {
                    m_mode = value;
                    // Changing Mode flips which of GenericMode and SolventDescription is
                    // considered specified; for example Generic with ModeSpecified true gives
                    // GenericModeSpecified true and SolventDescriptionSpecified false.
                    UpdateGenericModeSpecified();
                    UpdateSolventDescriptionSpecified();
                    // This notice also raises one for Parameter through the OnPropertyChanged
                    // override.
                    OnPropertyChanged("Mode");
                }
            }
        }

        /// <summary>Updates the ModeSpecified property of the business object</summary>
        private void UpdateModeSpecified()
        {
            // This should keep ModeSpecified to true to keep Agilent.LCSystem.Method.Foundation
            // from complaining about missing properties!
            // This update must be called after PumpConfiguration is restored from serializer object
            // and before methodExtendedSolvent is restored from serializer object
            ModeSpecified = (Root.Configuration.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Extended);
        }

        /// <summary>
        /// Whether the configured device supports the extended mode; it is set by
        /// UpdateModeSpecified, or copied in from another object or from serializer data.
        /// </summary>
        private bool m_modeSpecified;
        /// <summary>Property shows if Mode is specified i.e. supported by the configured device.</summary>
        public bool ModeSpecified
        {
            get { return m_modeSpecified; }
            private set
            {
                // When support appears or disappears, both dependent flags are recomputed before
                // ModeSpecified (and then Parameter) is announced.
                if (value != m_modeSpecified)
                {
                    m_modeSpecified = value;
                    UpdateGenericModeSpecified();
                    UpdateSolventDescriptionSpecified();
                    OnPropertyChanged("ModeSpecified");
                }
            }
        }

        #endregion Property Mode

        #region Property GenericMode

        /// <summary>
        /// The aqueous or organic choice; it is only shown in Parameter when Mode is Generic and
        /// ModeSpecified is true.
        /// </summary>
        private GenericSolventEnum m_genericMode;
        /// <summary>Solvent is aqueous or organic</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public GenericSolventEnum GenericMode
        {
            get { return m_genericMode; }
            set
            {
                // Only a real change raises GenericMode and, through the override, Parameter
                // notifications.
                if (value != m_genericMode)
                {
                    m_genericMode = value;
                    OnPropertyChanged("GenericMode");
                }
            }
        }

        /// <summary>Updates the GenericModeSpecified property of the business object</summary>
        private void UpdateGenericModeSpecified()
        {
            // Example: with ModeSpecified false the result is false even if Mode is Generic.
            GenericModeSpecified = ((Mode == ExtendedSolventModeEnum.Generic) && ModeSpecified);
        }

        /// <summary>
        /// Derived flag; it is also sent to the serializer so that GenericMode is written only when
        /// it applies.
        /// </summary>
        private bool m_genericModeSpecified;
        /// <summary>Property shows if GenericMode is specifiedd i.e. supported by the configured device. 
        /// Makes sense only for EA systems</summary>
        public bool GenericModeSpecified
        {
            get { return m_genericModeSpecified; }
            private set
            {
                // The guard means an unchanged recomputation raises no notice.
                if (value != m_genericModeSpecified)
                {
                    m_genericModeSpecified = value;
                    OnPropertyChanged("GenericModeSpecified");
                }
            }
        }

        #endregion Property GenericMode


        #region SolventDescription property

        /// <summary>
        /// Readonly: the same nested description instance lives for the whole object, and the event
        /// subscriptions made in the constructors depend on this.
        /// </summary>
        private readonly MethodExtendedSolventDescription m_solventDescription;
        /// <summary>Gets the nested object MethodExtendedSolventDescription</summary>
        public MethodExtendedSolventDescription SolventDescription
        {
            get { return m_solventDescription; }
        }
        /// <summary>
        /// This is to have a common interface for all DJ instruments
        /// DJ instruments do exclusively work with this one
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        IMethodExtendedSolventDescription IMethodExtendedSolvent.SolventDescription
        {
            // The explicit interface member hands back the same nested instance as the public
            // property.
            get { return this.SolventDescription; }
        }
        #endregion

        #region Property SolventDescriptionSpecified

        /// <summary>Updates the SolventDescription property</summary>
        private void UpdateSolventDescriptionSpecified()
        {
            // Example: ModeSpecified false with Mode Generic still gives true, because a device
            // without mode support uses the solvent description.
            SolventDescriptionSpecified = ((Mode == ExtendedSolventModeEnum.Solventtype) || !ModeSpecified);
        }

        /// <summary>
        /// Controls whether the nested description goes to the serializer and whether serializer
        /// input for it is taken for workstation data.
        /// </summary>
        private bool m_solventDescriptionSpecified;
        /// <summary>Property shows if SolventDescription is specifiedd i.e. supported by the configured device.</summary>
        public bool SolventDescriptionSpecified
        {
            get { return m_solventDescriptionSpecified; }
            private set
            {
                // The guard keeps repeated recomputation free of notifications.
                if (value != m_solventDescriptionSpecified)
                {
                    m_solventDescriptionSpecified = value;
                    OnPropertyChanged("SolventDescriptionSpecified");
                }
            }
        }

        #endregion

        #region Parameter

        /// <summary>
        /// This abstract property makes the point in the method table needing it
        /// independent from the specfic data types of the parameters.
        /// </summary>
        public string Parameter
        {
            get
            {
                // Without mode support the text always describes the premix, whatever Mode holds.
                if (ModeSpecified)
                {
                    switch (Mode)
                    {
                        case ExtendedSolventModeEnum.Generic:
                            // The generic text puts the localized aqueous or organic name into the
                            // shared generic format string.
                            switch (GenericMode)
                            {
                                case GenericSolventEnum.Aqueous:
                                    return string.Format(PumpMethodResources.String_ExtendedSolvent_Generic, PumpMethodResources.Enum_GenericSolventEnum_Aqueous);
                                case GenericSolventEnum.Organic:
                                    return string.Format(PumpMethodResources.String_ExtendedSolvent_Generic, PumpMethodResources.Enum_GenericSolventEnum_Organic);
                                default:
                                    // Reached only for a GenericMode value outside the two named
                                    // members.
                                    return "Unknown Generic Mode";
                            }
                        case ExtendedSolventModeEnum.Solventtype:
                            // The percent format is built at run time; with Percent_FormatString
                            // "f1" the inner format becomes "{0:f1}" and a Percent of 100 gives
                            // "100.0" in the current culture, which is then combined with the unit
                            // and the definition name.
                            return string.Format(PumpMethodResources.String_ExtendedSolvent_SolventPremix, string.Format("{0:" + SolventDescription.Percent_FormatString + "}", SolventDescription.Percent), SolventDescription.Percent_Unit, SolventDescription.Definition.Name);
                    }
                }
                else
                {
                    return string.Format(PumpMethodResources.String_ExtendedSolvent_SolventPremix, string.Format("{0:" + SolventDescription.Percent_FormatString + "}", SolventDescription.Percent), SolventDescription.Percent_Unit, SolventDescription.Definition.Name);
                }
                // Reached only when ModeSpecified is true and Mode is neither named value.
                return "Unknown solvent mode!";
            }
        }

        /// <summary>propagate the changes of the Mode property to Parameter</summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            // The base raises the event itself; the follow-up call re-enters this override with
            // "Parameter", which is not in the list, so the recursion stops after one level.
            base.OnPropertyChanged(propertyName);

            // The display text depends on Mode, GenericMode and ModeSpecified, so bindings to
            // Parameter are told of the change too.
            if (propertyName == "Mode" || propertyName == "GenericMode" || propertyName == "ModeSpecified")
            {
                OnPropertyChanged("Parameter");
            }
        }

        /// <summary>propagate the changes from ExtendedSolventTypeDefinition</summary>
        void Definition_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the definition's Name appears in Parameter, so other definition changes are
            // ignored here.
            if (e.PropertyName == "Name")
            {
                OnPropertyChanged("Parameter");
            }
        }

        /// <summary>Property changed</summary>
        void solventDescription_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the three description properties used to format Parameter trigger a refresh;
            // other changes fall through without effect.
            switch (e.PropertyName)
            {
                case "Percent":
                case "Percent_FormatString":
                case "Percent_Unit":
                    OnPropertyChanged("Parameter");
                    break;
            }
        }

        #endregion Parameter


        /// <summary>propagate object change event to PumpMethod.PumpMethodChanged</summary>
        protected override void OnObjectChanged()
        {
            // After the base handling, the root's emulation-mode parameter recomputes its current
            // solvent combinations, so every object change of this entry reaches that list.
            base.OnObjectChanged();
            this.Root.EmulationMode.ISETV1Parameter.UpdateCurrentSolventCombinations();
        }

        /// <summary>Check for settings of active properties</summary>
        protected override string OnGetError(string propertyName)
        {
            // Parameter is the column a table binds to, so its error text collects the errors of
            // this whole instance plus those of child objects.
            if (propertyName == "Parameter")
            {
                // Error of all properties in this instance
                string errors = base.OnGetError();
                // Error info of child elements
                string childErrors = DataErrorInfoFunc.GetChildErrorInfo(this);

                // A separator is added only when both parts have text; for example errors "A" and
                // child errors "B" give "A, B", while "A" and "" give "A".
                if (!string.IsNullOrEmpty(errors) && !string.IsNullOrEmpty(childErrors))
                {
                    childErrors = errors + ", " + childErrors;
                }
                else
                {
                    childErrors = errors + childErrors;
                }
                return childErrors;
            }

            // All other property names get the base class's per-property check.
            return base.OnGetError(propertyName);
        }


        #region BusinessObjectWithSerializer<ExtendedSolventType>

        /// <summary>Create an instance of the serializer type ExtendedSolventType.</summary>
        /// <returns>instance of serializer type.</returns>
        protected override object CreateSerializerObject()
        {
            // A fresh empty serializer object that OnCopyToSerializer then fills.
            return new ExtendedSolventType();
        }

        /// <summary> Copies all easily copiable properties.
        /// Called by CopyFrom() after all common properties in the base class have been copied. This reduces coding efforts in the derived classes.</summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast assumes the source is the same type; any other type throws
            // InvalidCastException.
            MethodExtendedSolvent source = (MethodExtendedSolvent)src;
            // Mode goes first so that the later ModeSpecified assignment recomputes the dependent
            // flags with the source's mode already in place.
            Mode = source.Mode;
            // The field is copied directly because it has no property and must follow the source
            // into the config checks.
            m_modeValid = source.m_modeValid;
            ModeSpecified = source.ModeSpecified;

            GenericMode = source.GenericMode;
            // Assigned after the recomputations so the source's stored flag takes effect;
            // SolventDescriptionSpecified is not copied but left as derived from Mode and
            // ModeSpecified.
            GenericModeSpecified = source.GenericModeSpecified;

            // The nested description is copied into the existing instance, which keeps its event
            // subscriptions.
            SolventDescription.CopyFrom(source.SolventDescription);
        }

        /// <summary>Copy properties from serializer object to business object.</summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            ExtendedSolventType ser = (ExtendedSolventType)serObj;
            // Mode is set before ModeSpecified so the final derived flags reflect both serialized
            // values.
            this.Mode = MapExtendedSolventMode(ser.Mode);
            this.ModeSpecified = ser.ModeSpecified;
            // Records whether the serialized data carried a mode at all; OnAdaptToConfig and
            // OnIsConsistentWithConfig act on this.
            m_modeValid = ser.ModeSpecified;
            // Infrastructure data and workstation data use different FromSerEnum and FromSerObject
            // overloads; the workstation calls also get the Default object's values and the
            // current Specified flags.
            if (ContainsInfrastructureData)
            {
                // GenericMode is read only when the mode is specified; otherwise the current value
                // is kept.
                if (ModeSpecified)
                {
                    this.GenericMode = FromSerEnum(MapGenericSolvent(ser.GenericMode), ser.GenericModeSpecified);
                }
                FromSerObject(this.SolventDescription, ser.SolventDescription);
            }
            else  // workstation data
            {
                if (ModeSpecified)
                {
                    // Passes the Default entry's GenericMode and the GenericModeSpecified just
                    // derived from the new Mode and ModeSpecified.
                    this.GenericMode = FromSerEnum(MapGenericSolvent(ser.GenericMode), ser.GenericModeSpecified, ((MethodExtendedSolvent)Default).GenericMode, GenericModeSpecified);
                }
                // The description is read using the Default entry's description and the
                // SolventDescriptionSpecified derived above.
                FromSerObject(this.SolventDescription, ser.SolventDescription, ((MethodExtendedSolvent)Default).SolventDescription, this.SolventDescriptionSpecified);
            }
        }

        /// <summary>Copy properties from business object to serializer object.</summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ExtendedSolventType ser = (ExtendedSolventType)serObj;
            // An out-of-range Mode or GenericMode throws in these mappings, which stops
            // serialization.
            ser.Mode = MapExtendedSolventMode(Mode);
            ser.ModeSpecified = ModeSpecified;
            ser.GenericModeSpecified = GenericModeSpecified;
            // GenericMode is always mapped and written, and GenericModeSpecified beside it says
            // whether it applies.
            ser.GenericMode = MapGenericSolvent(this.GenericMode);
            // The description is handed to ToSerObject together with SolventDescriptionSpecified.
            ser.SolventDescription = ToSerObject<ExtendedSolventTypeSolventDescription>(SolventDescription, SolventDescriptionSpecified);
        }

        #endregion BusinessObjectWithSerializer


        /// <summary>
        /// True once a mode came from serializer data or was set by OnAdaptToConfig; it separates a
        /// stored mode from a default one.
        /// </summary>
        private bool m_modeValid;

        /// <summary>Migrate solvent mode from 4th and 5th generation pumps.</summary>
        internal void Migrate(MethodSolventTypeDefinitionType solventType)
        {
            // Create ExtendedSolventTypeDefinition instance out of MethodSolventTypeDefinitionType

            string solventStripeList = "";
            // Each case produces seven "t0" to "t600" entries with values in invariant-culture
            // four-decimal format and no separator between entries, for example
            // "t0,45.0000t100,44.0000…"; an ID that matches no case leaves the list empty.
            switch (solventType.SolventTypeID)
            {
                // The user-defined case needs at least seven CompressValues entries, or indexing
                // throws IndexOutOfRangeException.
                case (int)PredefinedSolventType.UserDefined:
                    solventStripeList = string.Format(System.Globalization.CultureInfo.InvariantCulture, "t0,{0:f4}" +
                                                      "t100,{1:f4}" +
                                                      "t200,{2:f4}" +
                                                      "t300,{3:f4}" +
                                                      "t400,{4:f4}" +
                                                      "t500,{5:f4}" +
                                                      "t600,{6:f4}",
                                                      solventType.CompressValues[0],
                                                      solventType.CompressValues[1],
                                                      solventType.CompressValues[2],
                                                      solventType.CompressValues[3],
                                                      solventType.CompressValues[4],
                                                      solventType.CompressValues[5],
                                                      solventType.CompressValues[6]);
                    break;
                // The predefined cases use fixed value sets instead of the migrated object's
                // CompressValues.
                case (int)PredefinedSolventType.AcNIsopropanol2080:
                    solventStripeList = string.Format(System.Globalization.CultureInfo.InvariantCulture, "t0,{0:f4}" +
                                                      "t100,{1:f4}" +
                                                      "t200,{2:f4}" +
                                                      "t300,{3:f4}" +
                                                      "t400,{4:f4}" +
                                                      "t500,{5:f4}" +
                                                      "t600,{6:f4}", 45, 44, 44, 43, 43, 42, 42);
                    break;
                case (int)PredefinedSolventType.AcNIsopropanol5050:
                    solventStripeList = string.Format(System.Globalization.CultureInfo.InvariantCulture, "t0,{0:f4}" +
                                                      "t100,{1:f4}" +
                                                      "t200,{2:f4}" +
                                                      "t300,{3:f4}" +
                                                      "t400,{4:f4}" +
                                                      "t500,{5:f4}" +
                                                      "t600,{6:f4}", 100, 98, 94, 88, 84, 81, 78);
                    break;
                case (int)PredefinedSolventType.MeCnHyperGrad:
                    solventStripeList = string.Format(System.Globalization.CultureInfo.InvariantCulture, "t0,{0:f4}" +
                                                      "t100,{1:f4}" +
                                                      "t200,{2:f4}" +
                                                      "t300,{3:f4}" +
                                                      "t400,{4:f4}" +
                                                      "t500,{5:f4}" +
                                                      "t600,{6:f4}", 115, 109, 103, 98, 93, 87, 85);
                    break;
                case (int)PredefinedSolventType.MeOHHypergrad:
                    solventStripeList = string.Format(System.Globalization.CultureInfo.InvariantCulture, "t0,{0:f4}" +
                                                      "t100,{1:f4}" +
                                                      "t200,{2:f4}" +
                                                      "t300,{3:f4}" +
                                                      "t400,{4:f4}" +
                                                      "t500,{5:f4}" +
                                                      "t600,{6:f4}", 105, 103, 99, 94, 90, 86, 83);
                    break;
                case (int)PredefinedSolventType.TolueneGrad:
                    solventStripeList = string.Format(System.Globalization.CultureInfo.InvariantCulture, "t0,{0:f4}" +
                                                      "t100,{1:f4}" +
                                                      "t200,{2:f4}" +
                                                      "t300,{3:f4}" +
                                                      "t400,{4:f4}" +
                                                      "t500,{5:f4}" +
                                                      "t600,{6:f4}", 81, 81, 77, 74, 72, 71, 69);
                    break;
                case (int)PredefinedSolventType.TolueneMeOHGrad:
                    solventStripeList = string.Format(System.Globalization.CultureInfo.InvariantCulture, "t0,{0:f4}" +
                                                      "t100,{1:f4}" +
                                                      "t200,{2:f4}" +
                                                      "t300,{3:f4}" +
                                                      "t400,{4:f4}" +
                                                      "t500,{5:f4}" +
                                                      "t600,{6:f4}", 77, 77, 75, 71, 69, 67, 65);
                    break;
            }

            // A migrated entry is always a pure solvent type at 100 percent, whatever its previous
            // setting.
            Mode = ExtendedSolventModeEnum.Solventtype;
            SolventDescription.Percent = 100.0;

            ExtendedSolventTypeDefinition dstSolventDescription = new ExtendedSolventTypeDefinition();
            // The name is built from the migrated SolventName through a resource format string.
            string solventTypeName = string.Format(PumpMethodResources.String_MigratedSolventType, solventType.SolventName);
            dstSolventDescription.Name = solventTypeName;
            dstSolventDescription.IsPure = true;
            // The whole stripe list is stored as one entry with a leading "0.0," and the list in
            // quotes.
            dstSolventDescription.SolventStripes.Add("0.0,\"" + solventStripeList + "\"");
            // The check value covers the name, a "0" and the stripe list, with dots at both ends.
            int crc = (int)Crc32.Calculate("." + solventTypeName + "0" + solventStripeList + ".");
            // The value is negated after adding one; for example a crc of 41 is stored as -42, and
            // a crc of 0 becomes -1.
            dstSolventDescription.CRC = (-1) * (crc + 1);// change sign and make sure we don't add 0!
            // Copied into the existing Definition object, which keeps the Name subscription made
            // in the constructor.
            this.SolventDescription.Definition.CopyFromExtendedSolventTypeDefinition(dstSolventDescription);
        }


        #region Config and Limit check

        /// <summary>Adapt values after changes in hardware config. Adapt only properties that are impossible according to the new spec.</summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            // A new configuration can change device support, so ModeSpecified and, through it,
            // both dependent flags are recomputed.
            UpdateModeSpecified();
        }

        /// <summary>
        /// Called by IsConsistentWithConfig after all own properties have been checked.
        /// Override this method to check values from base classes and 
        /// add your own value consistency checks.
        /// </summary>
        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            ResolutionEnum res = base.OnIsConsistentWithConfig(inconsistencies);
            // Only a mode that really came from data, set to Generic while the new device cannot
            // specify a mode, counts as an inconsistency.
            if (m_modeValid && !ModeSpecified && Mode == ExtendedSolventModeEnum.Generic)
            {
                // Setting of Mode property is not supported
                inconsistencies.Add(new BOValidationError("Parameter",
                    PumpMethodResources.String_GenericModeNotAvailable,
                    this,
                    Root));
                // The result is only raised, never lowered, so a stronger resolution already
                // requested by the base stays in place.
                if (res < ResolutionEnum.ResolveInconsistencies)
                {
                    res = ResolutionEnum.ResolveInconsistencies;
                }
            }
            return res;
        }

        /// <summary>
        /// Called by AdaptToConfig after AdaptToLowerAndUpperLimits has been called.
        /// Override this method to adapt consumer properties to the
        /// device configuration.
        /// </summary>
        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();
            // Data that carried no mode, loaded onto a device that supports one, is marked valid
            // and switched to the solvent-type description.
            if (!m_modeValid && ModeSpecified)
            {
                m_modeValid = true;
                this.Mode = ExtendedSolventModeEnum.Solventtype;
            }
            // Same condition as the consistency check; here the description is reset from the
            // Default entry instead of being reported.
            if (m_modeValid && !ModeSpecified && Mode == ExtendedSolventModeEnum.Generic)
            {
                // Setting of Mode property is not supported
                this.SolventDescription.CopyFrom(((MethodExtendedSolvent)Default).SolventDescription);
            }
        }


        #endregion Config and Limit check


        // endof MethodExtendedSolvent
    }
    // endof methodExtendedSolvent file
}
