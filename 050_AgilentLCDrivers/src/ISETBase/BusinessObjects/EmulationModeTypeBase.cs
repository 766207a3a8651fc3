/*
 * Keeps a method's emulation settings (an enabled flag, a model string and a manufacturer)
 * consistent with two nested parameter objects: one describing source and target modules for the
 * ISET1-style models, and one for generic parametric emulation. Every setter and both copy
 * routines funnel into the same helpers, UpdateModelSpecified, UpdateModelSelection,
 * UpdateManufacturerSpecified and UpdateManufacturerList, which recompute the "specified" flags
 * from Enabled, Model and Manufacturer and rebuild the manufacturer choice list. Curve values on
 * timetable composition entries in the root method and its limit and default methods are kept in
 * step with the source pump. GenerateEmulationMethod picks one of three engine paths, builds the
 * engine input, runs it and hands the result to the derived class through GetTargetMethod. Derived
 * classes supply the nested models, module descriptions, flow limits and the source method through
 * abstract members, and the constructors call the factories before Init.
 */
namespace Agilent.LCDrivers.ISETBase.BusinessObjects
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using Agilent.DriverBase.DriverBaseBO;
    using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.Pump.BusinessObjects;
    using Agilent.LCDrivers.Pump.BusinessObjects.Resources;
    using Agilent.LCSystem.Emulation.Model_r1;
    using Agilent.LCSystem.Emulation.Model_V2;
    using Agilent.Shared.CustomEnterpriseLogging;

    /// <summary>
    /// Base emulation business object
    /// </summary>
    public abstract class EmulationModeTypeBase : MethodPart, IEmulationModeType
    {
        /// <summary>
        /// Emulation model 1.0 string
        /// </summary>
        public const string EmulationV10 = "EMULATIONV1.0";

        /// <summary>
        /// bsed on emulation 1.0, keep other part unchanged.
        /// </summary>
        public const string Emulation2V10 = "EMULATION2V1.0";

        #region ISET2.0 Manufacturer
        /// <summary>
        /// Agilent manufacturer
        /// </summary>
        public const string ManufacturerAgilent = "Agilent";

        /// <summary>
        /// Waters manufacturer
        /// </summary>
        public const string ManufacturerWaters = "Waters";

        /// <summary>
        /// Shimadzu manufacturer
        /// </summary>
        public const string ManufacturerShimadzu = "Shimadzu";
        /// <summary>
        /// Generic manufacturer
        /// </summary>
        public const string ManufacturerGeneric = "Generic";
        #endregion

        #region ISET2.0 member variables

        /// <summary>
        /// Master switch for emulation. ModelSpecified is always recomputed to equal this value, so
        /// clearing it cascades into clearing the other specified flags.
        /// </summary>
        private bool m_enabled;
        /// <summary>
        /// Starts empty rather than null so the Equals calls in the update helpers have an instance
        /// to call on before any model is assigned.
        /// </summary>
        private string m_model = string.Empty;
        /// <summary>
        /// Mirrors m_enabled through UpdateModelSpecified. Its setter drives selection and
        /// manufacturer list updates.
        /// </summary>
        private bool m_modelSpecified;

        /// <summary>
        /// Starts empty, so the manufacturer list fallback replaces it with the first offered entry
        /// once a model is specified.
        /// </summary>
        private string m_manufacturer = string.Empty;
        /// <summary>
        /// Readonly so the same list instance is handed to bindings for the object's lifetime.
        /// UpdateManufacturerList changes its contents in place instead of replacing it.
        /// </summary>
        private readonly List<EnumerationValue> m_manufacturerEnumStringList = new List<EnumerationValue>();
        /// <summary>
        /// True only while Enabled, ModelSpecified and Model equal to Emulation2V10 all hold.
        /// OnCopyToSerializer pairs the manufacturer with this flag.
        /// </summary>
        private bool m_manufacturerSpecified;

        /// <summary>
        /// Created once by the derived factory in the constructor and never replaced. Copy and
        /// deserialization write into this instance.
        /// </summary>
        private readonly ISET1ModelBase m_iSETV1ModelParameter;
        /// <summary>
        /// Marks the ISET1 path as active. UpdateModelSelection derives it from model and
        /// manufacturer.
        /// </summary>
        private bool m_iSETV1ModelParameterSpecified;

        /// <summary>
        /// Created once by the derived factory, like the ISET1 model, and filled in place by the
        /// copy routines.
        /// </summary>
        private readonly GenericEmulationModelBase m_genericEmulationParameter;
        /// <summary>
        /// Marks the generic path as active. For any given model and manufacturer it is never true
        /// together with the ISET1 flag.
        /// </summary>
        private bool m_genericEmulationParameterSpecified;

        #endregion

        #region ISET2.0 overridables

        /// <summary>
        /// Create ISET1.0 emulation parameter
        /// </summary>
        /// <returns>emulation parameter object</returns>
        protected abstract ISET1ModelBase CreateISET1Model(LCMethodBaseType root,
                                                                  ISET1ModelBase lower,
                                                                  ISET1ModelBase upper,
                                                                  ISET1ModelBase fullDefault,
                                                                  ISET1ModelBase defaultValue);


        /// <summary>
        ///  Create emulation model parameter
        /// </summary>
        /// <returns>emulation parameter object</returns>
        protected abstract GenericEmulationModelBase CreateGenericEmulationModel(
            LCMethodBaseType root,
            GenericEmulationModelBase lower,
            GenericEmulationModelBase upper,
            GenericEmulationModelBase fullDefault,
            GenericEmulationModelBase defaultValue);

        /// <summary>
        /// Create ISET1.0 emulation parameter
        /// </summary>
        /// <returns>emulation parameter object</returns>
        protected abstract ISET1ModelBase CreateISET1Model(LCMethodBaseType root, DataType type);

        /// <summary>
        ///  Create emulation model parameter
        /// </summary>
        /// <returns>emulation parameter object</returns>
        protected abstract GenericEmulationModelBase CreateGenericEmulationModel(LCMethodBaseType root, DataType type);

        /// <summary>
        /// Get ISET1 descriptions
        /// </summary>
        /// <returns>ISET1 descriptions</returns>
        protected abstract ISET1SystemDescriptions GetISET1SystemDescriptions();

        /// <summary>
        /// Get Sampler seat from external method
        /// </summary>
        /// <returns>target seat</returns>
        protected abstract double GetTargetSamplerSeat();

        /// <summary>
        /// Create method with source values.
        /// </summary>
        /// <returns>source method</returns>
        protected abstract ISETSourceMethod CreateISETSourceMethod();

        /// <summary>
        /// Gets the target method.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <returns>target method</returns>
        protected abstract LCMethodBaseType GetTargetMethod(EmulationV1Method target);

        /// <summary>
        /// Determines whether [is emulation supported].
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if [is emulation supported]; otherwise, <c>false</c>.
        /// </returns>
        protected abstract bool IsEmulationSupported();

        /// <summary>
        /// Gets the flow lower limit.
        /// </summary>
        /// <value>The flow lower limit.</value>
        protected abstract double FlowLowerLimit
        {
            // Supplied by the derived class and used only as the low flow limit handed to the
            // version 2 engine in GenerateISET2Parameter.
            get;
        }

        /// <summary>
        /// Gets the flow upper limit.
        /// </summary>
        /// <value>The flow upper limit.</value>
        protected abstract double FlowUpperLimit
        {
            // Supplied by the derived class and used only as the high flow limit in
            // GenerateISET2Parameter.
            get;
        }
        #endregion

        #region ISET2.0 constructor

        /// <summary>
        /// Gets the emulation model enum localized string list.
        /// </summary>
        /// <returns>The list contain emulation model types.</returns>
        public static List<EnumerationValue> GetEmulationModelEnumStringList()
        {
            // Each entry pairs a localized display string with the raw constant, and the constant
            // is what gets stored in Model.
            List<EnumerationValue> curveList = new List<EnumerationValue>
                                                   {
                                                       new EnumerationValue(ISETHelper.GetLocalizedEmulationModelString(EmulationV10), EmulationV10),
                                                       new EnumerationValue(ISETHelper.GetLocalizedEmulationModelString(Emulation2V10),Emulation2V10),
                                                   };

            // Each call builds a new list, so a caller may change it without affecting other
            // callers.
            return curveList;
        }

        /// <summary>
        /// Init the instance.
        /// </summary>
        private void Init()
        {
            // Both nested models must exist before the update calls below, because the
            // ISETV1ParameterSpecified setter reads and updates the ISET1 model.
            RegisterNestedObject(m_iSETV1ModelParameter);
            RegisterNestedObject(m_genericEmulationParameter);

            // A fresh object has Enabled false, so ModelSpecified does not change and its setter
            // cascade does not run. The two explicit calls below therefore set the initial state:
            // both parameter flags false and a manufacturer list holding only Agilent.
            UpdateModelSpecified();
            UpdateModelSelection();
            UpdateManufacturerList();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EmulationModeTypeBase"/> class.
        /// </summary>
        /// <param name="root">root business object</param>
        /// <param name="type">data type</param>
        protected EmulationModeTypeBase(LCMethodBaseType root, DataType type)
            : base(root, type)
        {
            // The abstract factories run inside this base constructor body, before any derived
            // constructor body has executed, so overrides can rely only on their arguments. Both
            // fields are assigned before Init reads them.
            m_iSETV1ModelParameter = CreateISET1Model(root, type);
            m_genericEmulationParameter = CreateGenericEmulationModel(root, type);
            Init();
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="EmulationModeTypeBase"/> class.
        /// </summary>
        /// <param name="root">The root.</param>
        /// <param name="lower">The lower.</param>
        /// <param name="upper">The upper.</param>
        /// <param name="fullDefault">The full default.</param>
        /// <param name="defaultValue">The default value.</param>
        protected EmulationModeTypeBase(LCMethodBaseType root,
                                        EmulationModeTypeBase lower,
                                        EmulationModeTypeBase upper,
                                        EmulationModeTypeBase fullDefault,
                                        EmulationModeTypeBase defaultValue) :
            base(root, lower, upper, fullDefault, defaultValue)
        {
            // All four limit and default objects are dereferenced here, so none may be null. Each
            // one contributes its own nested ISET1 model as the matching limit or default.
            m_iSETV1ModelParameter = CreateISET1Model(root,
                                                                  lower.ISETV1Parameter,
                                                                  upper.ISETV1Parameter,
                                                                  fullDefault.ISETV1Parameter,
                                                                  defaultValue.ISETV1Parameter);

            // Same pattern as above for the generic model: each limit object supplies its own
            // nested generic parameter.
            m_genericEmulationParameter = CreateGenericEmulationModel(root,
                                                                    lower.GenericEmulationParameter,
                                                                    upper.GenericEmulationParameter,
                                                                    fullDefault.GenericEmulationParameter,
                                                                    defaultValue.GenericEmulationParameter);
            // Init runs only after both nested models are assigned, as in the other constructor.
            Init();
        }

        #endregion

        #region ISET2.0 Properties

        /// <summary>
        /// Gets or sets a value indicating whether this emulation is enabled.
        /// </summary>
        /// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
        public bool Enabled
        {
            // Returns the stored flag. All derived state is updated in the setter, not here.
            get { return m_enabled; }
            set
            {
                // Only a real change runs the updates and raises the notification, so repeated
                // assignments of the same value do nothing.
                if (m_enabled != value)
                {
                    m_enabled = value;
                    // This first call still sees the old ModelSpecified. For example, when
                    // enabling with ModelSpecified false it yields false; UpdateModelSpecified
                    // then sets ModelSpecified true, and that setter recomputes
                    // ManufacturerSpecified to true if Model is Emulation2V10.
                    UpdateManufacturerSpecified();
                    UpdateModelSpecified();

                    // Raised after all dependent flags have settled, so listeners see a consistent
                    // state.
                    OnPropertyChanged("Enabled");
                }
            }
        }

        /// <summary>
        /// Gets or sets the model, eg.,ISET 1.0, ISET 2.0.
        /// </summary>
        /// <value>The model.</value>
        /// <remarks>This string constant is related to informatioin of enablibity, description lookup, and will lead to business logic. Thus should keep unchanged</remarks>
        public string Model
        {
            // Holds one of the model constants, or empty before a model is chosen. The update
            // helpers compare it with Equals.
            get { return m_model; }
            set
            {
                // Only an actual change triggers the cascade and the notification.
                if (m_model != value)
                {
                    // The field is written before the helpers run because all of them read Model.
                    m_model = value;
                    // ManufacturerSpecified depends on the model being Emulation2V10, so it is
                    // recomputed first.
                    UpdateManufacturerSpecified();
                    // Decides which nested parameter is active. Switching the ISET1 flag runs that
                    // setter's own description and curve updates.
                    UpdateModelSelection();
                    // The rebuild may replace Manufacturer. Trace: going from Emulation2V10 with
                    // Generic to EMULATIONV1.0 first leaves both parameter flags false, because
                    // the manufacturer is still Generic. The new list lacks Generic, so
                    // Manufacturer becomes Agilent, and that setter's UpdateModelSelection turns
                    // the ISET1 flag on.
                    UpdateManufacturerList();       ///update the related emulation manufacturer

                    // Runs after the list fallback, so the descriptions are checked against the
                    // final model and manufacturer pair.
                    if (ISETV1ParameterSpecified)
                    {
                        ISETV1Parameter.CheckAndUpdateSourceDescriptions(Model, Manufacturer);
                    }
                    // Raised last, after every dependent update has finished.
                    OnPropertyChanged("Model");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether model is specified.
        /// </summary>
        /// <value><c>true</c> if model specified; otherwise, <c>false</c>.</value>
        public bool ModelSpecified
        {
            // Normally equals Enabled, since UpdateModelSpecified is the only place that assigns
            // it in this class.
            get { return m_modelSpecified; }
            set
            {
                // Only an actual change runs the cascade and raises the notification.
                if (m_modelSpecified != value)
                {
                    // Stored first because the three helpers below all read ModelSpecified.
                    m_modelSpecified = value;
                    // The helpers run in this order: manufacturer flag, parameter selection, then
                    // the list. The list fallback may assign Manufacturer, which reruns selection
                    // with the final value.
                    UpdateManufacturerSpecified();
                    UpdateModelSelection();
                    // When ModelSpecified becomes false, the list shrinks to Agilent only and no
                    // fallback is applied, so the stored manufacturer keeps its old value.
                    UpdateManufacturerList();      ///update the related emulation manufacturer
                    // Raised after the dependent flags and the list are up to date.
                    OnPropertyChanged("ModelSpecified");
                }
            }
        }

        /// <summary>
        /// Update ModelSpecified
        /// </summary>
        private void UpdateModelSpecified()
        {
            // Assigning through the property runs the ModelSpecified cascade only when the value
            // actually differs.
            ModelSpecified = this.Enabled;
        }
        /// <summary>
        /// Gets or sets the manufacturer.
        /// </summary>
        /// <value>The manufacturer.</value>
        public string Manufacturer
        {
            // May still hold a value that is no longer offered while ModelSpecified is false,
            // because the list fallback runs only when a model is specified.
            get { return m_manufacturer; }
            set
            {
                // Only an actual change triggers the updates and the notification.
                if (m_manufacturer != value)
                {
                    // Stored first so UpdateModelSelection sees the new manufacturer.
                    m_manufacturer = value;
                    // Choosing or leaving Generic flips which nested parameter is active.
                    UpdateModelSelection();
                    // Pump, description and curve updates apply only while the ISET1 path is
                    // active after the selection above.
                    if (ISETV1ParameterSpecified)
                    {
                        // Descriptions are rechecked for the new pair, then the source pump
                        // parameters learn the manufacturer before the curve values are read from
                        // the source pump.
                        ISETV1Parameter.CheckAndUpdateSourceDescriptions(Model, Manufacturer);
                        // Runs before the curve updates that follow, which read curve values from
                        // the source pump.
                        ISETV1Parameter.SourcePumpParams.UpdateManufacturer(m_manufacturer);
                        //// update the timetable curve list
                        UpdateTimetableCurveEntries();
                        ////when manufacturer has been changed, reset the timecurve curve entry to default value from table.
                        SetTimetableCurveToDefaults();
                    }
                    // Raised after the nested model and the timetable have been updated.
                    OnPropertyChanged("Manufacturer");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [manufacturer specified].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [manufacturer specified]; otherwise, <c>false</c>.
        /// </value>
        public bool ManufacturerSpecified
        {
            // Recomputed by UpdateManufacturerSpecified rather than set by callers.
            get { return m_manufacturerSpecified; }
            set
            {
                // A plain flag with notification. Unlike the other specified flags, changing it
                // triggers no further updates.
                if (m_manufacturerSpecified != value)
                {
                    m_manufacturerSpecified = value;
                    // Raised only when the value actually changed.
                    OnPropertyChanged("ManufacturerSpecified");
                }
            }
        }

         /// <summary>
         /// update  ManufacturerSpecified
         /// </summary>
        private void UpdateManufacturerSpecified()
        {
            // Example: Enabled true, ModelSpecified true and Model "EMULATION2V1.0" give true.
            // With "EMULATIONV1.0" it is false, so a version 1.0 manufacturer is paired with a
            // false flag during serialization.
            this.ManufacturerSpecified = Enabled  && ModelSpecified && Model.Equals(Emulation2V10); ;
        }

        /// <summary>
        /// Gets the ISETV1 parameter.
        /// </summary>
        /// <value>The ISETV1 parameter.</value>
        public ISET1ModelBase ISETV1Parameter
        {
            // Always the same nested instance created in the constructor. Copies write into it
            // rather than replacing it.
            get { return m_iSETV1ModelParameter; }
        }

        /// <summary>
        /// Gets the ISET Parameter.
        /// </summary>
        /// <value>The ISET Parameter.</value>
        IISET1Model IEmulationModeType.ISETV1Parameter
        {
            // The explicit interface implementation exposes the same object under the narrower
            // interface type.
            get { return m_iSETV1ModelParameter; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [ISET V1 parameter specified].
        /// </summary>
        /// <value><c>true</c> if [ISET V1 parameter specified]; otherwise, <c>false</c>.</value>
        public bool ISETV1ParameterSpecified
        {
            // Set by UpdateModelSelection and read by most of the emulation and curve logic.
            get { return m_iSETV1ModelParameterSpecified; }
            set
            {
                // Only an actual change runs the updates and raises the notification.
                if (m_iSETV1ModelParameterSpecified != value)
                {
                    // Stored before the updates below, which read this flag through
                    // SupportsTimetableCurveEntries.
                    m_iSETV1ModelParameterSpecified = value;
                    // Descriptions are checked only when the path turns on. The solvent and curve
                    // updates below run in both directions.
                    if(ISETV1ParameterSpecified)
                    {
                        // Checks the descriptions against the current model and manufacturer pair.
                        ISETV1Parameter.CheckAndUpdateSourceDescriptions(Model, Manufacturer);
                    }
                    // Runs whether the path turned on or off, so the nested model refreshes its
                    // solvent combinations in both cases.
                    ISETV1Parameter.UpdateCurrentSolventCombinations();
                    // Turning the path off makes SupportsTimetableCurveEntries false, so this
                    // clears CurveTypeSpecified on every curve entry in the root, limit and
                    // default timetables.
                    UpdateTimetableCurveEntries();
                    // Raised after the nested model and the timetables have been refreshed.
                    OnPropertyChanged("ISETV1ParameterSpecified");
                }
            }
        }

        /// <summary>
        /// Gets the generic emulation parameter.
        /// </summary>
        /// <value>The generic emulation parameter.</value>
        public GenericEmulationModelBase GenericEmulationParameter
        {
            // Always the same nested instance created in the constructor.
            get { return m_genericEmulationParameter; }
        }

        /// <summary>
        /// Gets the generic emulation parameter.
        /// </summary>
        /// <value>The generic emulation parameter.</value>
        IGenericEmulationModel IEmulationModeType.GenericEmulationParameter
        {
            // The explicit interface implementation returns the same object under the interface
            // type.
            get { return m_genericEmulationParameter; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [generic emulation parameter specified].
        /// </summary>
        /// <value><c>true</c> if [generic emulation parameter specified]; otherwise, <c>false</c>.</value>
        public bool GenericEmulationParameterSpecified
        {
            // Set by UpdateModelSelection. Read by GetEmulationDisplayText and by serialization.
            get { return m_genericEmulationParameterSpecified; }
            set
            {
                // Unlike the ISET1 flag, a change here only raises a notification; the generic
                // parameter needs no refresh.
                if (m_genericEmulationParameterSpecified != value)
                {
                    // No cascade follows; only the notification below is raised.
                    m_genericEmulationParameterSpecified = value;
                    OnPropertyChanged("GenericEmulationParameterSpecified");
                }
            }
        }

        /// <summary>
        /// Updates the model selection.
        /// </summary>
        private void UpdateModelSelection()
        {
            // Examples: EMULATIONV1.0 with Waters gives ISET1 true and generic false.
            // EMULATION2V1.0 with Generic gives ISET1 false and generic true. Both are false when
            // ModelSpecified is false or the model is neither constant. The two flags disagree on
            // the Generic test, so they are never both true.
            ISETV1ParameterSpecified = ModelSpecified && (Model.Equals(EmulationV10) || Model.Equals(Emulation2V10)) && !Manufacturer.Equals(ManufacturerGeneric);

            // Generic emulation needs the version 2 model and the Generic manufacturer together.
            GenericEmulationParameterSpecified = ModelSpecified && Model.Equals(Emulation2V10) && Manufacturer.Equals(ManufacturerGeneric);
        }

        /// <summary>
        /// Gets the manufacturer enum string list.
        /// </summary>
        /// <value>The manufacturer enum string list.</value>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public List<EnumerationValue> ManufacturerEnumStringList
        {
            // The same instance for the object's lifetime. Its contents are rewritten by
            // UpdateManufacturerList.
            get { return m_manufacturerEnumStringList; }
        }

        /// <summary>
        /// Gets a value indicating whether timetable curve value is supported.
        /// </summary>
        /// <value>
        /// <c>true</c> if timetable curve value is supported; otherwise, <c>false</c>.
        /// </value>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public bool SupportsTimetableCurveEntries
        {
            // True only while the ISET1 path is active and the source pump's default parameters
            // have a timetable curve value specified. It is checked before dereferencing
            // SourcePump.
            get { return ISETV1ParameterSpecified && ISETV1Parameter.SourcePump.DefaultParams.TimetableCurveValueSpecified; }
        }
        #endregion

        #region ISET2.0  serialization
        /// <summary>
        /// Create a new serializer object
        /// </summary>
        /// <returns>serializer object</returns>
        protected override object CreateSerializerObject()
        {
            // The serializer type that both OnCopyFromSerializer and OnCopyToSerializer cast to.
            return new Serializer.EmulationModeType();
        }

        /// <summary>
        /// CopyFrom(EmulationModeTypeBase), also handling other members
        /// </summary>
        /// <param name="src">source object</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base part is copied first, then this class's own members.
            base.OnCopyFrom(src);

            // The source must be an EmulationModeTypeBase; otherwise the cast throws
            // InvalidCastException.
            EmulationModeTypeBase iSETSrc = (EmulationModeTypeBase)src;
            // The nested models are copied before the flags are recomputed, so the updates below
            // work on the copied nested state.
            ISETV1Parameter.CopyFrom(iSETSrc.ISETV1Parameter);
            GenericEmulationParameter.CopyFrom(iSETSrc.GenericEmulationParameter);

            // The fields are written directly, bypassing the setters, so no cascade or
            // notification fires on a half-copied state. The change flags remember which
            // notifications to raise at the end.
            bool modelChanged = m_model != iSETSrc.Model;
            m_model = iSETSrc.Model;

            bool manufacturerChanged = m_manufacturer != iSETSrc.Manufacturer;
            m_manufacturer = iSETSrc.Manufacturer;

            bool enabledChanged = m_enabled != iSETSrc.Enabled;
            m_enabled = iSETSrc.Enabled;
            // Rebuilds the derived flags in the same order as Init, because the setters were
            // skipped.
            UpdateModelSpecified();
            UpdateModelSelection();

            // Needed explicitly here because the Model and Enabled setters that normally recompute
            // it were bypassed.
            UpdateManufacturerSpecified();
            // The curve entries are refreshed for the copied state whether or not the ISET1 path
            // is active.
            UpdateTimetableCurveEntries();
            // Pushes the copied manufacturer into the pump parameters and sampler/pump lookup, as
            // the Manufacturer setter would have done.
            if (ISETV1ParameterSpecified)
            {
                ISETV1Parameter.SourcePumpParams.UpdateManufacturer(m_manufacturer);
                ISETV1Parameter.UpdateSamplerPumpLookupList(m_model, m_manufacturer);
            }
            // Notifications are raised only for values that actually differed, and only after all
            // the state is consistent.
            if (modelChanged)
            {
                OnPropertyChanged("Model");
            }

            if (manufacturerChanged)
            {
                OnPropertyChanged("Manufacturer");
            }
            if (enabledChanged)
            {
                OnPropertyChanged("Enabled");
            }

            // Rebuilt last. If the copied manufacturer is not offered for the copied model, the
            // fallback assigns the first entry through the setter, with its usual cascade.
            UpdateManufacturerList();      ///update the related emulation manufacturer, 
        }

        /// <summary>
        /// CopyFrom serializer object, ISET1 part
        /// </summary>
        /// <param name="serObj">source serializer object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // The base part is read first, then this class's own members.
            base.OnCopyFromSerializer(serObj);

            // The serializer object must be a Serializer.EmulationModeType; otherwise the cast
            // throws.
            Serializer.EmulationModeType iSETSer = (Serializer.EmulationModeType)serObj;

            // With infrastructure data the serialized values are taken as they are. Otherwise the
            // overload also receives the Default object's value and whether the serialized part
            // was present, so an absent part can take the default.
            if (ContainsInfrastructureData)
            {
                BusinessObject.FromSerObject(ISETV1Parameter, iSETSer.ISETV1Parameter);
                BusinessObject.FromSerObject(GenericEmulationParameter, iSETSer.GenericEmulationParameter);
            }
            else
            {
                // Default must be an EmulationModeTypeBase for this cast. The null check supplies
                // the "present" argument.
                BusinessObject.FromSerObject(ISETV1Parameter, iSETSer.ISETV1Parameter, ((EmulationModeTypeBase)Default).ISETV1Parameter, iSETSer.ISETV1Parameter != null);
                BusinessObject.FromSerObject(GenericEmulationParameter, iSETSer.GenericEmulationParameter, ((EmulationModeTypeBase)Default).GenericEmulationParameter, iSETSer.GenericEmulationParameter != null);
            }
            
            // Filled by one of the two branches below and then compared with the current fields.
            string model;
            string manufacturer;

            // Uses the same infrastructure-data split as the nested objects above.
            if(ContainsInfrastructureData)
            {
                // No default is supplied on this branch, so the serialized strings are taken as
                // given.
                model = BusinessObject.FromSerString(iSETSer.Model);
                manufacturer = BusinessObject.FromSerString(iSETSer.Manufacturer);
            }
            else
            {
                // Default's Model is supplied together with whether the serialized model was
                // present.
                model = BusinessObject.FromSerString(iSETSer.Model,
                    ((EmulationModeTypeBase)Default).Model,
                    iSETSer.Model != null);

                // Manufacturer handling mirrors the model handling above.
                manufacturer = BusinessObject.FromSerString(iSETSer.Manufacturer,
                    ((EmulationModeTypeBase)Default).Manufacturer,
                    iSETSer.Manufacturer != null);
            }

            // As in OnCopyFrom, the fields are written directly and the change flags decide the
            // notifications raised at the end.
            bool modelChanged = m_model != model;
            m_model = model;

            bool manufacturerChanged = m_manufacturer != manufacturer;
            m_manufacturer = manufacturer;

            // Enabled is taken from the serializer object with no fallback to Default.
            bool enabledChanged = m_enabled != iSETSer.Enabled;
            m_enabled = iSETSer.Enabled;

            // The derived flags are recomputed in the same order as OnCopyFrom and Init.
            UpdateModelSpecified();
            UpdateModelSelection();

            // Recomputed explicitly because the Model and Enabled setters were bypassed.
            UpdateManufacturerSpecified();

            // Refreshes the curve entries for the loaded state.
            UpdateTimetableCurveEntries();

            // Pump parameters and the lookup list receive the loaded manufacturer only while the
            // ISET1 path is active.
            if (ISETV1ParameterSpecified)
            {
                ISETV1Parameter.SourcePumpParams.UpdateManufacturer(m_manufacturer);
                ISETV1Parameter.UpdateSamplerPumpLookupList(m_model, m_manufacturer);
            }

            // Notifications are raised only for values that actually changed.
            if (modelChanged)
            {
                OnPropertyChanged("Model");
            }

            if (manufacturerChanged)
            {
                OnPropertyChanged("Manufacturer");
            }
            if (enabledChanged)
            {
                OnPropertyChanged("Enabled");
            }

            // Rebuilt last, with the same possible reset of an unavailable manufacturer as
            // OnCopyFrom.
            UpdateManufacturerList();      ///update the related emulation manufacturer
        }

        /// <summary>
        /// Copy to serializer object, ISET1 part
        /// </summary>
        /// <param name="serObj">target serializer object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            // The base part is written first.
            base.OnCopyToSerializer(serObj);

            Serializer.EmulationModeType iSETSer = (Serializer.EmulationModeType)serObj;
            // Enabled is written unconditionally. The other members are paired with their
            // specified flags and passed to the serializer helpers.
            iSETSer.Enabled = Enabled;
            // Model and manufacturer are paired with their own flags, so a version 1.0
            // manufacturer travels with a false flag.
            iSETSer.Model = ToSerString(Model, ModelSpecified);
            iSETSer.Manufacturer = ToSerString(Manufacturer, ManufacturerSpecified);
            // Each nested object is paired with its path flag, so at most one of the two is marked
            // active in the output.
            iSETSer.ISETV1Parameter = ToSerObject<Serializer.ISET1Model>(ISETV1Parameter, ISETV1ParameterSpecified);
            iSETSer.GenericEmulationParameter = ToSerObject<Serializer.GenericEmulationParameter>(GenericEmulationParameter, GenericEmulationParameterSpecified);
        }
        #endregion

        #region  Get Manufacture list(ManufacturerAgilent and source module manufacturer)

        /// <summary>
        /// Return list containing Agilent as manufacturer and other source module manufacturer
        /// </summary>
        /// <returns>manufacturer list</returns>
        /// <remarks>This list is be used to update the ManufacturerEnumStringList </remarks>
        private IEnumerable<string> GetManufacturerList()
        {
            // A new list on each call. Agilent is added first, so it is always the entry at index
            // 0.
            List<string> manufacturerList = new List<string>();

            //// Always add ManufacturerAgilent to be the default
            manufacturerList.Add(ManufacturerAgilent);
            // Without a specified model the list stays just Agilent and no descriptions are
            // consulted.
            if (ModelSpecified)
            {
                ////Search only suppported emulation model description lists
                List<string> pumpList = new List<string>();

                // First pass: collect the distinct manufacturers of source pump descriptions that
                // the current model supports.
                foreach (PumpDescriptionDictionary tempDict in GetISET1SystemDescriptions().PumpDescriptions)
                {
                    // A description counts only if it is a source, the current model supports it,
                    // and its manufacturer is not already collected.
                    if (tempDict.Source
                        && ISETHelper.IsDescriptionSupported(tempDict.DescriptionID, Model)
                        && !pumpList.Contains(tempDict.DescriptionID.Manufacturer))
                    {
                        // The pump list holds no duplicates because of the Contains check above.
                        pumpList.Add(tempDict.DescriptionID.Manufacturer);
                    }
                }

                //// consider the pump list and sampler list together
                foreach (SamplerDescriptionDictionary tempDict in GetISET1SystemDescriptions().SamplerDescriptions)
                {
                    // Second pass: a sampler manufacturer is added only if it also has a supported
                    // source pump and is not already listed. Example: pumps from Waters and
                    // Shimadzu with samplers only from Waters give Agilent, Waters.
                    if (tempDict.Source
                        && ISETHelper.IsDescriptionSupported(tempDict.DescriptionID, Model)
                        && !manufacturerList.Contains(tempDict.DescriptionID.Manufacturer)
                        && pumpList.Contains(tempDict.DescriptionID.Manufacturer))
                    {
                        // Agilent can never be added twice here because it was placed in the list
                        // first.
                        manufacturerList.Add(tempDict.DescriptionID.Manufacturer);
                    }
                }

                // Generic is appended last, and only for the version 2 model, which matches
                // UpdateModelSelection enabling the generic path only there.
                if (Model.Equals(Emulation2V10))
                {
                    manufacturerList.Add(ManufacturerGeneric);
                }
            }

            // Never empty: it always contains at least Agilent.
            return manufacturerList;
        }
        /// <summary>
        /// Update manufacturer list based on the currently supported manufacturer and the selection support from the system.
        /// </summary>
        /// <remarks>Price attention that when model has been changed, we send property changed event with the parameter "ManufacturerEnumStringList" </remarks>
        private void UpdateManufacturerList()
        {
            ///copy the list to the candidate list
            List<string> tempManufacturerList = new List<string>(GetManufacturerList());

            ////build the complete emulation manufacturer list for next updating
            List<EnumerationValue> manufacturerList = new List<EnumerationValue>();
            // Each raw manufacturer name is paired with its localized display text, keeping the
            // order built by GetManufacturerList.
            foreach (string manufacturer in tempManufacturerList)
            {
                // The raw name is the stored value, matching what the Manufacturer property holds.
                manufacturerList.Add(new EnumerationValue(ISETHelper.GetLocalizedEmulationManufacturerString(manufacturer), manufacturer));
            }

            //// update the emulation manufacturer list
            ISETHelper.UpdateListWithOrder(m_manufacturerEnumStringList, manufacturerList, Manufacturer);

            // Raised on every call, even when the contents did not change.
            OnPropertyChanged("ManufacturerEnumStringList");

            //// fall back to the first manufacturer if the current one is no longer available.
            if (ModelSpecified && !tempManufacturerList.Contains(this.Manufacturer))
            {
                // Index 0 always exists and is Agilent. Assigning through the setter reruns model
                // selection and, on the ISET1 path, the description and curve updates.
                this.Manufacturer = tempManufacturerList[0];
            }
        }

        /// <summary>
        /// Updates the ISET  1.0, ISET 2.0  descriptions.
        /// </summary>
        public void UpdateISETDescriptions()
        {
            // The nested descriptions are refreshed first, so the rebuilt manufacturer list
            // reflects them.
            ISETV1Parameter.UpdateISETDescriptions();

            // Rebuilding may also reset Manufacturer if it is no longer offered.
            UpdateManufacturerList();
        }

        #endregion

        #region Curve list handling
        /// <summary>
        /// Sets the timetable curve entries to their default values.
        /// </summary>
        private void SetTimetableCurveToDefaults()
        {
            // Skipped for infrastructure data. Only the root timetable is touched here, not the
            // limit or default methods.
            if (!ContainsInfrastructureData)
            {
                // Walks every root timetable entry. Only the curve-capable ones are changed.
                foreach (TimeTableEntryBaseType entry in Root.Timetable.TimetableEntry)
                {
                    // Only entries implementing ITimetableCurveEntries carry a curve value.
                    if (entry is ITimetableCurveEntries)
                    {
                        // The entry has already been type-checked, so the as cast yields a
                        // non-null reference.
                        ITimetableCurveEntries cEntry = entry as ITimetableCurveEntries;
                        //// maybe method has been imported from a solvent-emulation, without this entry being specified. Dont limit the source to ISET2.
                        if (SupportsTimetableCurveEntries)
                        {
                            // Overwrites the curve value with the source pump default
                            // unconditionally, discarding values the user entered. It is called
                            // only from the Manufacturer setter.
                            cEntry.CurveType = ISETV1Parameter.SourcePump.DefaultParams.TimetableCurveValue;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updates the timetable curve entries.
        /// </summary>
        public void UpdateTimetableCurveEntries()
        {
            ////when ISET Model has changed, the entries are specified or not should be considered.
            if (!ContainsInfrastructureData)
            {
                //// reset timetable curve entries always
                foreach (TimeTableEntryBaseType entry in Root.LowerLimit.Timetable.TimetableEntry)
                {
                    // Lower limit entries receive the source pump's lower-limit curve value.
                    if (entry is ITimetableCurveEntries)
                    {
                        // CurveType is overwritten only when curves are supported, but
                        // CurveTypeSpecified is assigned on every curve entry. Leaving the ISET1
                        // path therefore clears the flag and keeps the old value.
                        if (SupportsTimetableCurveEntries)
                        {
                            ((ITimetableCurveEntries)entry).CurveType = ISETV1Parameter.SourcePump.LowerLimitParams.TimetableCurveValue;
                        }
                        ((ITimetableCurveEntries)entry).CurveTypeSpecified = IsEmulationSupported() && SupportsTimetableCurveEntries;
                    }
                }

                // Upper limit entries get the upper-limit curve value with the same specified
                // rule.
                foreach (TimeTableEntryBaseType entry in Root.UpperLimit.Timetable.TimetableEntry)
                {
                    // Same type filter as in the lower limit loop.
                    if (entry is ITimetableCurveEntries)
                    {
                        // Overwritten only when curves are supported, as above.
                        if (SupportsTimetableCurveEntries)
                        {
                            ((ITimetableCurveEntries)entry).CurveType = ISETV1Parameter.SourcePump.UpperLimitParams.TimetableCurveValue;
                        }
                        ((ITimetableCurveEntries)entry).CurveTypeSpecified = IsEmulationSupported() && SupportsTimetableCurveEntries;
                    }
                }

                // Full default entries get the default curve value.
                foreach (TimeTableEntryBaseType entry in Root.FullDefault.Timetable.TimetableEntry)
                {
                    // Same type filter as in the other loops.
                    if (entry is ITimetableCurveEntries)
                    {
                        // Overwritten only when curves are supported, as above.
                        if (SupportsTimetableCurveEntries)
                        {
                            ((ITimetableCurveEntries)entry).CurveType = ISETV1Parameter.SourcePump.DefaultParams.TimetableCurveValue;
                        }
                        ((ITimetableCurveEntries)entry).CurveTypeSpecified = IsEmulationSupported() && SupportsTimetableCurveEntries;
                    }
                }


                // The root entries keep user values when valid. They are only filled in when
                // unspecified or pulled back when out of range.
                foreach (TimeTableEntryBaseType entry in Root.Timetable.TimetableEntry)
                {
                    // Only curve-capable entries are adjusted.
                    if (entry is ITimetableCurveEntries)
                    {
                        // The entry has already been type-checked, so the as cast yields a
                        // non-null reference.
                        ITimetableCurveEntries cEntry = entry as ITimetableCurveEntries;
                        //// maybe method has been imported from a solvent-emulation, without this entry being specified. Dont limit the source to ISET2.
                        if (SupportsTimetableCurveEntries)
                        {
                            // An entry without a specified curve, for example one imported from a
                            // method that lacked it, starts from the default.
                            if (!cEntry.CurveTypeSpecified)
                            {
                                // Fills in the source pump's default curve value for an
                                // unspecified entry.
                                cEntry.CurveType = ISETV1Parameter.SourcePump.DefaultParams.TimetableCurveValue;
                            }

                            //// check offiline import manually changed the value.
                            if (cEntry.CurveType < ISETV1Parameter.SourcePump.LowerLimitParams.TimetableCurveValue
                                || cEntry.CurveType > ISETV1Parameter.SourcePump.UpperLimitParams.TimetableCurveValue)
                            {
                                // Range check against the limit values. Example: with limits 1 and
                                // 11 and default 6, a stored 12 becomes 6, and 5 stays.
                                cEntry.CurveType = ISETV1Parameter.SourcePump.DefaultParams.TimetableCurveValue;
                            }
                        }
                        
                        // Set on every curve entry, so it goes false whenever emulation is
                        // unsupported or curves are unsupported, even though the value itself is
                        // left alone.
                        cEntry.CurveTypeSpecified = IsEmulationSupported()  && SupportsTimetableCurveEntries;
                    }
                }
            }
        }
        #endregion

        #region ISET2.0 emulation
        /// <summary>
        /// Generate method for pump and autosampler.
        /// </summary>
        /// <param name="method">target emulation method</param>
        /// <param name="errorMsg">error message</param>
        /// <returns>True-successful</returns>
        public bool GenerateEmulationMethod(out LCMethodBaseType method, out string errorMsg)
        {
            // The version 1.0 model on the ISET1 path uses the version 1 engine.
            if (ISETV1ParameterSpecified && Model.Equals(EmulationV10))
            {
                // Returns whatever GenerateISET1Method reports, with method and errorMsg filled by
                // it.
                return GenerateISET1Method(out method, out errorMsg);
            }
            else if (ISETV1ParameterSpecified)
            {
                // Any other model on the ISET1 path, in practice Emulation2V10, uses the version 2
                // engine with module descriptions.
                return GenerateISET2Method(out method, out errorMsg);
            }
            // Reached whenever the ISET1 flag is off, including when neither path is active. The
            // generic parameter is used in that case.
            return GenerateGenericEmulationMethod(out method, out errorMsg);
        }

        /// <summary>
        /// Generate method for pump and autosampler.
        /// </summary>
        /// <param name="method">target emulation method</param>
        /// <param name="errorMsg">error message</param>
        /// <returns>True-successful</returns>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity",
            Justification = "Cannot simplify method further")]
        private bool GenerateISET1Method(out LCMethodBaseType method,
                                        out string errorMsg)
        {
            // The derived class supplies the source method values.
            ISETSourceMethod srcMethod = CreateISETSourceMethod();

            // Only composition, flow, stop time and the flow and composition entries are carried
            // into the engine method.
            EmulationV1Method targetMethod = new EmulationV1Method();
            targetMethod.CompositionB = srcMethod.CompositionB;
            targetMethod.Flow = srcMethod.Flow;
            targetMethod.StopTime = srcMethod.StopTime;

            // Timetable entries of any other type are not copied into the engine method.
            foreach (ISETTimeTableEntryBase entry in srcMethod.Timetable)
            {
                if (entry is ISETTimeTableFlow)
                {
                    // A flow entry keeps its time and flow value.
                    TimeTableEntryFlow flowEntry = new TimeTableEntryFlow();
                    flowEntry.Time = entry.Time;
                    flowEntry.Flow = ((ISETTimeTableFlow)entry).Flow;
                    targetMethod.TimeTable.Add(flowEntry);
                }
                else if (entry is ISETTimeTableComposition)
                {
                    // Version 1 has no curve support, so composition entries always become plain
                    // entries.
                    TimeTableEntryComposition compEntry = new TimeTableEntryComposition();
                    compEntry.Time = entry.Time;
                    compEntry.CompositionB = ((ISETTimeTableComposition)entry).CompositionB;
                    targetMethod.TimeTable.Add(compEntry);
                }
            }
            // Capacity equals the free slots in the source plus the entries copied. Example: a
            // maximum of 100 with 12 source entries, of which 10 were copied, gives 100 - 12 + 10
            // = 98.
            targetMethod.TimeTableCapacity = srcMethod.MaxTimetableEntries - srcMethod.TimetableEntriesCount + targetMethod.TimeTable.Count;
            // Inverted when the selected solvents are the source pump characterization's solvents
            // in swapped order.
            targetMethod.InvertedSolventCombination = ISETV1Parameter.SourcePump.Characterization.Solvent1 == ISETV1Parameter.Solvent2
                && ISETV1Parameter.SourcePump.Characterization.Solvent2 == ISETV1Parameter.Solvent1;

            // Engine parameters are assembled from the ISET1 nested model, the source sampler and
            // the derived target seat.
            EmulationV1Parameter parameter = new EmulationV1Parameter();

            // Module characterizations for the source and target pump and sampler come from the
            // ISET1 nested model.
            parameter.SourcePumpDesc = ISETV1Parameter.SourcePump.Characterization.ModuleCharacterization;
            parameter.SourceSamplerDesc = ISETV1Parameter.SourceSampler.Characterization.ModuleCharacterization;

            parameter.TargetPumpDesc = ISETV1Parameter.TargetPump.Characterization.ModuleCharacterization;
            parameter.TargetSamplerDesc = ISETV1Parameter.TargetSampler.Characterization.ModuleCharacterization;

            // Volumes are scaled by 1/1000 before reaching the engine, as the seat volumes are
            // below. Example: 500 becomes 0.5.
            parameter.ModelParam.DelayVolumeOffset = ISETV1Parameter.DelayVolumeOffset / 1000;
            parameter.ModelParam.Pressure = ISETV1Parameter.SourcePumpParams.Pressure;
            parameter.ModelParam.Solvent1 = ISETV1Parameter.Solvent1;
            parameter.ModelParam.Solvent2 = ISETV1Parameter.Solvent2;

            // An unspecified compressibility is passed as 0 rather than left unset.
            if (ISETV1Parameter.SourcePumpParams.Compressibility1Specified)
            {
                parameter.SourcePumpParam.Compressibility1 = ISETV1Parameter.SourcePumpParams.Compressibility1;
            }
            else
            {
                parameter.SourcePumpParam.Compressibility1 = 0;
            }

            // The same rule applies to the second compressibility.
            if (ISETV1Parameter.SourcePumpParams.Compressibility2Specified)
            {
                parameter.SourcePumpParam.Compressibility2 = ISETV1Parameter.SourcePumpParams.Compressibility2;
            }
            else
            {
                parameter.SourcePumpParam.Compressibility2 = 0;
            }

            // The source seat uses the stored cap volume, while the target seat comes from the
            // derived class. Both are scaled by 1/1000.
            parameter.SourceSamplerParam.SeatVolume = ISETV1Parameter.SourceSamplerParams.SeatCapVolume / 1000;
            parameter.TargetSamplerParam.SeatVolume = GetTargetSamplerSeat() / 1000;

            EmulationV1Diag diagnostic = new EmulationV1Diag();

            EmulationV1Method iLCTargetMethod;
            // The engine fills iLCTargetMethod and reports its outcome through the status reports.
            EmulationV1Status status = EmulationV1.Emulate(targetMethod, parameter,
                                         out iLCTargetMethod, diagnostic);

            // Success depends only on whether any report has Error severity.
            bool ret = EvaluateEmulationStatus(status.MESR, out errorMsg);

            // On failure method stays null and errorMsg holds the joined error messages.
            method = null;
            if (ret)
            {
                // Converted to the caller's method type by the derived class.
                method = GetTargetMethod(iLCTargetMethod);
            }

            // Returns the outcome of EvaluateEmulationStatus.
            return ret;
        }

        /// <summary>
        /// Generate ISET2.0 method for pump and autosampler.
        /// </summary>
        /// <param name="method">target emulation method</param>
        /// <param name="errorMsg">error message</param>
        /// <returns>True-successful</returns>
        private bool GenerateISET2Method(out LCMethodBaseType method,
                                        out string errorMsg)
        {
            // Unlike version 1, this source method may contain manufacturer-specific curve
            // entries.
            EmulationV2Method v2Method = GetEmulationV2SourceMethod();

            // Uses the same solvent inversion rule as the version 1 path.
            v2Method.InvertedSolventCombination = ISETV1Parameter.SourcePump.Characterization.Solvent1 == ISETV1Parameter.Solvent2
                && ISETV1Parameter.SourcePump.Characterization.Solvent2 == ISETV1Parameter.Solvent1;

            // Adds pressure, flow and compressibility limits that the version 1 parameter does not
            // carry.
            EmulationV2Parameter parameter = GenerateISET2Parameter();

            // A fresh diagnostic object is created for each engine run.
            EmulationV2Diag diagnostic = new EmulationV2Diag();

            EmulationV1Method iLCTargetMethod;
            // The version 2 engine also produces an EmulationV1Method, so the same GetTargetMethod
            // conversion is used.
            EmulationV2Status status = EmulationV2.Emulate(v2Method, parameter,
                                         out iLCTargetMethod, diagnostic);

            // Same success rule as the version 1 path.
            bool ret = EvaluateEmulationStatus(status.MESR, out errorMsg);

            // On failure method stays null and errorMsg holds the messages.
            method = null;
            if (ret)
            {
                // Converted by the derived class, as on the other paths.
                method = GetTargetMethod(iLCTargetMethod);
            }
            
            // Returns the outcome of EvaluateEmulationStatus.
            return ret;
        }

        /// <summary>
        /// Generate generic emulation method for pump and autosampler.
        /// </summary>
        /// <param name="method">target emulation method</param>
        /// <param name="errorMsg">error message</param>
        /// <returns>True-successful</returns>
        private bool GenerateGenericEmulationMethod(out LCMethodBaseType method,
                                        out string errorMsg)
        {
            // Uses the same source method conversion as the ISET2 path.
            EmulationV2Method v2Method = GetEmulationV2SourceMethod();

            // No solvents are modeled on the generic path, so no inversion is applied.
            v2Method.InvertedSolventCombination = false;

            // Builds a parametric source description instead of source module characterizations.
            EmulationV2Parameter parameter = GenerateGenericEmulationParameter(

                );

            // A fresh diagnostic object is created for each engine run.
            EmulationV2Diag diagnostic = new EmulationV2Diag();

            EmulationV1Method iLCTargetMethod;
            // Same engine entry point as the ISET2 path.
            EmulationV2Status status = EmulationV2.Emulate(v2Method, parameter,
                                         out iLCTargetMethod, diagnostic);

            // Same success rule as the other paths.
            bool ret = EvaluateEmulationStatus(status.MESR, out errorMsg);

            // On failure method stays null and errorMsg holds the messages.
            method = null;
            if (ret)
            {
                // Converted by the derived class, as on the other paths.
                method = GetTargetMethod(iLCTargetMethod);
            }

            // Returns the outcome of EvaluateEmulationStatus.
            return ret;
        }


        /// <summary>
        /// Generate ISET2.0 emulation parameter
        /// </summary>
        /// <returns>emulation parameter</returns>
        private EmulationV2Parameter GenerateISET2Parameter()
        {
            // Reused by IsOverallDelayVolumePlausible, so changes here also affect that check.
            EmulationV2Parameter parameter = new EmulationV2Parameter();

            // Source and target characterizations come from the ISET1 nested model, as on the
            // version 1 path.
            parameter.SourcePumpDesc = ISETV1Parameter.SourcePump.Characterization.ModuleCharacterization;
            parameter.SourceSamplerDesc = ISETV1Parameter.SourceSampler.Characterization.ModuleCharacterization;

            parameter.TargetPumpDesc = ISETV1Parameter.TargetPump.Characterization.ModuleCharacterization;
            parameter.TargetSamplerDesc = ISETV1Parameter.TargetSampler.Characterization.ModuleCharacterization;

            // Scaled by 1/1000, as on the version 1 path.
            parameter.ModelParam.DelayVolumeOffset = ISETV1Parameter.DelayVolumeOffset / 1000;
            // The nominal source pressure comes from the source pump parameters.
            parameter.ModelParam.Pressure = ISETV1Parameter.SourcePumpParams.Pressure;

            // The limit objects are cast to MethodPumpParameterTypeBase to read their pressure, so
            // they must be of that type.
            parameter.EngineIPParam_LimitsHigh.Pressure = ((MethodPumpParameterTypeBase)ISETV1Parameter.SourcePumpParams.UpperLimit).Pressure;
            parameter.EngineIPParam_LimitsLow.Pressure = ((MethodPumpParameterTypeBase)ISETV1Parameter.SourcePumpParams.LowerLimit).Pressure;
            // Flow limits come from the derived class, not from the pump parameters.
            parameter.EngineIPParam_LimitsHigh.Flow = FlowUpperLimit;
            parameter.EngineIPParam_LimitsLow.Flow = FlowLowerLimit;

            // The selected solvents are passed on as they are.
            parameter.ModelParam.Solvent1 = ISETV1Parameter.Solvent1;
            parameter.ModelParam.Solvent2 = ISETV1Parameter.Solvent2;

            // Unlike version 1, the display values are passed, and the engine limits are set only
            // when the value is specified.
            if (ISETV1Parameter.SourcePumpParams.Compressibility1Specified)
            {
                // The nominal value and both limits come from the display-value properties.
                parameter.SourcePumpParam.Compressibility1 = ISETV1Parameter.SourcePumpParams.Compressibility1_DisplayValue;
                parameter.EngineIPParam_LimitsHigh.Compressibility1 = ((MethodPumpParameterTypeBase)ISETV1Parameter.SourcePumpParams.UpperLimit).Compressibility1_DisplayValue;
                parameter.EngineIPParam_LimitsLow.Compressibility1 = ((MethodPumpParameterTypeBase)ISETV1Parameter.SourcePumpParams.LowerLimit).Compressibility1_DisplayValue;
            }
            else
            {
                // When not specified, the value is 0 and the limits are not assigned.
                parameter.SourcePumpParam.Compressibility1 = 0;
            }

            // The same rule applies to the second compressibility.
            if (ISETV1Parameter.SourcePumpParams.Compressibility2Specified)
            {
                parameter.SourcePumpParam.Compressibility2 = ISETV1Parameter.SourcePumpParams.Compressibility2_DisplayValue;
                parameter.EngineIPParam_LimitsHigh.Compressibility2 = ((MethodPumpParameterTypeBase)ISETV1Parameter.SourcePumpParams.UpperLimit).Compressibility2_DisplayValue;
                parameter.EngineIPParam_LimitsLow.Compressibility2 = ((MethodPumpParameterTypeBase)ISETV1Parameter.SourcePumpParams.LowerLimit).Compressibility2_DisplayValue;
            }
            else
            {
                // When not specified, the value is 0 and the limits are not assigned.
                parameter.SourcePumpParam.Compressibility2 = 0;
            }

            // Seat volumes are scaled by 1/1000, as on the version 1 path.
            parameter.SourceSamplerParam.SeatVolume = ISETV1Parameter.SourceSamplerParams.SeatCapVolume / 1000;
            parameter.TargetSamplerParam.SeatVolume = GetTargetSamplerSeat() / 1000;

            // The caller supplies the source method; this only builds the parameters.
            return parameter;
        }

        /// <summary>
        /// Generate generic emulation parameter
        /// </summary>
        /// <returns>emulation parameter</returns>
        private EmulationV2Parameter GenerateGenericEmulationParameter()
        {
            // The generic path describes the source system parametrically, with no source module
            // descriptions.
            EmulationV2Parameter parameter = new EmulationV2Parameter();

            // Tells the engine to use the parametric description set below.
            parameter.SourceSystemDescUseParametricDesc = true;
            EmulationV2PumpParametricDesc_DlTr parametricDesc = new EmulationV2PumpParametricDesc_DlTr();
            // Example: a delay volume of 600 gives 0.6 here and, below, a transition volume of 600
            // * 0.5 / 1000 = 0.3.
            parametricDesc.DelayVolume50_ml = GenericEmulationParameter.DelayVolume / 1000;
            parametricDesc.TransitionVolume1090_ml = GenericEmulationParameter.DelayVolume * 0.5 / 1000;
            // The parametric description replaces the source pump description.
            parameter.SourcePumpParametricDesc = parametricDesc;

            // Targets come from the generic nested model.
            parameter.TargetPumpDesc = GenericEmulationParameter.TargetPump.Characterization.ModuleCharacterization;
            parameter.TargetSamplerDesc = GenericEmulationParameter.TargetSampler.Characterization.ModuleCharacterization;

            // The offset is fixed at 0 on this path.
            parameter.ModelParam.DelayVolumeOffset = 0;

            // The pressure is fixed here instead of being read from pump parameters.
            parameter.ModelParam.Pressure = 200;

            // Only the target seat is set; no source sampler parameters are given on this path.
            parameter.TargetSamplerParam.SeatVolume = GetTargetSamplerSeat() / 1000;

            // The caller supplies the source method; this only builds the parameters.
            return parameter;
        }

        /// <summary>
        /// Eval emulation status
        /// </summary>
        /// <param name="statusReports">The status reports.</param>
        /// <param name="errorMsg">The error MSG.</param>
        /// <returns>True Successfully generate emulation method </returns>
        private static bool EvaluateEmulationStatus(
            Agilent.LCSystem.Emulation.Foundation.ModelEngine_StatusReports statusReports,
            out string errorMsg)
        {
            // Starts empty, so an empty report list returns true with an empty message.
            errorMsg = string.Empty;

            // Stays true unless at least one report has Error severity.
            bool ret = true;
            foreach (Agilent.LCSystem.Emulation.Foundation.ModelEngine_StatusReport_Entry report in statusReports.Reports)
            {
                // Every report, whatever its severity, is written to the debug log with its
                // untranslated message.
                CustomLogger.AddDebugLog(string.Format("ISET status report -  Severity: {0}, Message: {1}", report.Severity, report.Message_ENTrc), LoggingPriorities.Normal);
                // Only Error severity fails the run. Other severities are just logged.
                if (report.Severity == Agilent.LCSystem.Emulation.Foundation.ModelEngine_StatusRep_Severities.Error)
                {
                    ret = false;
                    // Messages are joined with CRLF. Example: two errors give "first\r\nsecond".
                    if (!string.IsNullOrEmpty(errorMsg))
                        errorMsg += "\r\n";
                    // The localized text goes to the user, while the log gets the untranslated
                    // one.
                    errorMsg += report.Message_Localized;
                }
            }
            // False if any report had Error severity.
            return ret;
        }

        /// <summary>
        /// Gets the ISETV2 source method.
        /// </summary>
        /// <returns>source method.</returns>
        private EmulationV2Method GetEmulationV2SourceMethod()
        {
            // The same conversion as the version 1 path, except for curve-aware composition
            // entries.
            ISETSourceMethod srcMethod = CreateISETSourceMethod();

            // Composition, flow and stop time are copied first; the timetable is converted below.
            EmulationV2Method targetMethod = new EmulationV2Method();
            targetMethod.CompositionB = srcMethod.CompositionB;
            targetMethod.Flow = srcMethod.Flow;
            targetMethod.StopTime = srcMethod.StopTime;

            foreach (ISETTimeTableEntryBase entry in srcMethod.Timetable)
            {
                // Flow entries are converted exactly as on the version 1 path.
                if (entry is ISETTimeTableFlow)
                {
                    TimeTableEntryFlow flowEntry = new TimeTableEntryFlow();
                    flowEntry.Time = entry.Time;
                    flowEntry.Flow = ((ISETTimeTableFlow)entry).Flow;
                    targetMethod.TimeTable.Add(flowEntry);
                }
                else if (entry is ISETTimeTableComposition)
                {
                    // Without curve support every composition entry becomes a plain entry,
                    // whatever the manufacturer.
                    if (!SupportsTimetableCurveEntries)
                    {
                        TimeTableEntryComposition compEntry = new TimeTableEntryComposition();
                        compEntry.Time = entry.Time;
                        compEntry.CompositionB = ((ISETTimeTableComposition)entry).CompositionB;
                        targetMethod.TimeTable.Add(compEntry);
                    }
                    else
                    {
                        // Waters and Shimadzu get their own curve entry types carrying the start
                        // composition and the curve number. Every other manufacturer gets a plain
                        // entry and the curve is dropped.
                        switch (Manufacturer)
                        {
                            // The Waters curve entry takes the start composition and the curve
                            // number from the source entry.
                            case ManufacturerWaters:
                                TimeTableEntryComposition_Curve_TypeWA waCompEntry = new TimeTableEntryComposition_Curve_TypeWA();
                                waCompEntry.Time = entry.Time;
                                waCompEntry.CompositionB_CurveStart = ((ISETTimeTableComposition)entry).CompositionB;
                                waCompEntry.CurveNumber = ((ISETTimeTableComposition)entry).Curve;
                                targetMethod.TimeTable.Add(waCompEntry);
                                break;
                            // The Shimadzu curve entry is filled the same way.
                            case ManufacturerShimadzu:
                                TimeTableEntryComposition_Curve_TypeSL shCompEntry = new TimeTableEntryComposition_Curve_TypeSL();
                                shCompEntry.Time = entry.Time;
                                shCompEntry.CompositionB_CurveStart = ((ISETTimeTableComposition)entry).CompositionB;
                                shCompEntry.CurveNumber = ((ISETTimeTableComposition)entry).Curve;
                                targetMethod.TimeTable.Add(shCompEntry);
                                break;
                            // Any other manufacturer falls back to a plain composition entry
                            // without a curve.
                            default:
                                TimeTableEntryComposition compEntry = new TimeTableEntryComposition();
                                compEntry.Time = entry.Time;
                                compEntry.CompositionB = ((ISETTimeTableComposition)entry).CompositionB;
                                targetMethod.TimeTable.Add(compEntry);
                                break;
                        }
                    }
                }
            }
            // The same capacity rule as on the version 1 path: free source slots plus the entries
            // copied.
            targetMethod.TimeTableCapacity = srcMethod.MaxTimetableEntries - srcMethod.TimetableEntriesCount + targetMethod.TimeTable.Count;

            // The caller may still change this object; for example, CalculateExpectedCompositions
            // overrides its stop time.
            return targetMethod;
        }
        #endregion

        #region ISET2.0 emulation  validation
        /// <summary>
        /// Calculates the expected compositions.
        /// </summary>
        /// <param name="maxTime">The max time.</param>
        /// <param name="compostionA">The composition A.</param>
        /// <param name="compostionB">The composition B.</param>
        /// <param name="time">The time.</param>
        public void CalculateExpectedCompositions(double maxTime,
                                                      out double[] compostionA,
                                                      out double[] compostionB,
                                                      out double[] time)
        {
            // Any exception is logged and turns into a single zero point instead of propagating.
            try
            {
                // Builds the same engine source method as the version 2 paths, so curve entries
                // affect the preview.
                EmulationV2Method sourceMethod = GetEmulationV2SourceMethod();
                double timeTableMaxTime = 0;
                // With an empty timetable the maximum time stays 0.
                if (sourceMethod.TimeTable.Count > 0)
                {
                    // The last entry is taken as the latest time.
                    timeTableMaxTime = sourceMethod.TimeTable[sourceMethod.TimeTable.Count - 1].Time;
                }
                // The stop time is at least the last entry time. Example: maxTime 5 with a last
                // entry at 8 gives 8.
                sourceMethod.StopTime = maxTime >= timeTableMaxTime ? maxTime : timeTableMaxTime;
                double[] time_min, solvConcA, compositionB_percent, solvConcB;
                // The engine returns a time axis, B composition in percent and solvent
                // concentrations. Only time and composition are used below.
                EmulationV2.GetMethodTTSetPointPreviewCurves(sourceMethod,
                                                       0.1, out time_min, out compositionB_percent,
                                                       0.05, out solvConcA, out solvConcB);

                List<double> valuesT = new List<double>();
                List<double> valuesPA = new List<double>();  //// composition in method is start device, for A-B gradient, composition-A = &(composition - B). 
                List<double> valuesPB = new List<double>();

                // Consecutive points with the same time and composition are skipped. The first
                // point is always kept.
                for (int i = 0; i < time_min.Length; i++)
                {
                    // i <= 0 short-circuits, so index i - 1 is only read when i is at least 1.
                    if (i <= 0
                        || (time_min[i] != time_min[i - 1] || compositionB_percent[i] != compositionB_percent[i - 1]))
                    {
                        // Example: 1.5 minutes becomes 90 seconds.
                        valuesT.Add(time_min[i] * 60);                        //// minute to sec
                        // A is derived as 100 minus B. Example: B at 30 gives A at 70.
                        valuesPA.Add(100 - compositionB_percent[i]); 
                        valuesPB.Add(compositionB_percent[i]);
                    }
                }

                // All three arrays have the same length because each kept point adds to all three
                // lists.
                time = valuesT.ToArray();
                compostionA = valuesPA.ToArray();
                compostionB = valuesPB.ToArray();

                // Returning here skips the fallback assignments after the catch block.
                return;

            }
            catch (System.Exception ex)
            {
                // Logged at high emphasis and followed by the exception details; the fallback
                // below then runs.
                Agilent.Shared.CustomEnterpriseLogging.CustomLogger.AddErrorLog("Exception in CalculateExpectedCompositions", new string[] { "CalculateExpectedCompositions" }, Agilent.Shared.CustomEnterpriseLogging.LoggingPriorities.HighEmphasis);
                Agilent.Shared.CustomEnterpriseLogging.CustomLogger.AddExceptionLog(ex);
            }
            ///exception handling
            time = new double[1];
            // Reached only after an exception: each output becomes a one-element array holding 0,
            // so the three arrays still have equal length.
            compostionA = new double[1];
            compostionB = new double[1];
            time[0] = 0;
            compostionA[0] = 0;
            compostionB[0] = 0;
        }
        
        /// <summary>
        /// Validates the emulated method.
        /// </summary>
        /// <param name="root">root business object.</param>
        /// <param name="targetMethod">The target method.</param>
        /// <param name="emulation">The emulation.</param>
        /// <param name="validationErrors">validation error list.</param>
        public static void ValidateEmulatedMethod(
            LCMethodBaseType root,
            LCMethodBaseType targetMethod,
            EmulationModeTypeBase emulation,
            List<BOValidationError> validationErrors)
        {
            // The target method's own validation errors are rewritten below so that they point at
            // this emulation's Model property.
            List<BOValidationError> errors = targetMethod.Validate();

            foreach (BOValidationError error in errors)
            {
                // The original text is embedded in the target method message format.
                error.Text = string.Format(PumpMethodResources.Validation_ErrorTargetMethod, error.Text);
                error.RootObj = root;
                // Name and PropertyPath tie the error to the Model property of the emulation
                // object.
                error.Name = "Model";
                error.Obj = emulation;
                error.PropertyPath = "Property_EmulationMode_Model";
                // validationErrors must not be null, since errors are appended to it.
                validationErrors.Add(error);

                // If the emulation object implements IDataErrorInfoSet, the message is also
                // recorded against its Model property.
                IDataErrorInfoSet set = error.Obj as IDataErrorInfoSet;
                if (set != null)
                {
                    // The error is recorded under the same name and text that were set above.
                    set.SetDataPropertyError(error.Name, error.Text);
                }
            }
        }
        /// <summary>
        /// Gets the emulation display text.
        /// </summary>
        /// <param name="emulationSpecified">if set to <c>true</c> [emulation specified].</param>
        /// <returns>emulation display text.</returns>
        public string GetEmulationDisplayText(bool emulationSpecified)
        {
            // The ISET1 path takes priority. Both branches also require the caller's
            // emulationSpecified flag.
            if (emulationSpecified && ISETV1ParameterSpecified)
            {
                // The sampler caption defaults to its module type.
                string caption = ISETV1Parameter.SourceSampler.DescriptionID.ModuleType;
                // A positive syringe volume adds volume and unit to the sampler caption. Zero or
                // negative keeps the bare module type.
                if (ISETV1Parameter.SourceSampler.Characterization.SyringeVolume > 0)
                {
                    caption = string.Format(PumpMethodResources.Emulation1ModuleSyringeDisplayFormat,
                    ISETV1Parameter.SourceSampler.DescriptionID.ModuleType,
                    ISETV1Parameter.SourceSampler.Characterization.SyringeVolume,
                    ISETV1Parameter.SourceSampler.Characterization.SyringeVolume_Unit);
                }

                // The caption is built from the configuration name and type plus the source pump
                // type and sampler caption.
                return string.Format(
                    PumpConfigResources.String_DeviceCaptionEmulation,
                    Root.Configuration.DisplayName,
                    Root.Configuration.ModuleDisplayType,
                    ISETV1Parameter.SourcePump.DescriptionID.ModuleType,
                    caption);
            }
            else if (emulationSpecified && GenericEmulationParameterSpecified)
            {
                // The generic caption names only the configured module, because no source modules
                // exist on that path.
                return string.Format(
                    PumpConfigResources.String_DeviceCaptionGenericEmulation,
                    Root.Configuration.DisplayName,
                    Root.Configuration.ModuleDisplayType);
            }

            // Used when emulation is not specified or neither path is active.
            return string.Format(
                PumpConfigResources.String_DeviceCaption,
                Root.Configuration.DisplayName,
                Root.Configuration.ModuleDisplayType);
        }

        /// <summary>
        /// Check if delay volume calculated from source module is plausible.
        /// </summary>
        /// <returns>True-target delay volume is not larger than source</returns>
        public bool IsOverallDelayVolumePlausible()
        {
            // With emulation disabled there is nothing to compare, so the check passes.
            if (!Enabled)
            {
                return true;
            }

            // The version 1.0 model is not checked and always passes.
            if (this.Model == EmulationV10)
            {
                return true;
            }

            // The ISET1 flag picks the parameter builder. Any other state, including neither path
            // active, falls to the generic parameters.
            EmulationV2Parameter parameter = ISETV1ParameterSpecified ? GenerateISET2Parameter() : GenerateGenericEmulationParameter();

            // Both volumes are filled by the engine call below.
            double sourceDelayVolume;
            double targetDelayVolume;
            // The engine computes nominal dwell volumes for source and target from the same
            // parameters used for emulation.
            Agilent.LCSystem.Emulation.Model_V2.EmulationV2.GetNominalTotalDwellVolumeOfSystems(parameter, out sourceDelayVolume, out targetDelayVolume);

            // Plausible when the target's dwell volume does not exceed the source's. Equal volumes
            // pass.
            return targetDelayVolume <= sourceDelayVolume;
        }
        #endregion
    }
}
