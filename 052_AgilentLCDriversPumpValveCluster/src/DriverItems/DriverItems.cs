/*
 * Presents the pump valve cluster's solvent configurations and bottle fillings as automation
 * items. Each item is a list, and every entry in that list is a fixed set of typed fields. Each
 * outer item builds one nested entry descriptor in OnInit and offers it as its only entry type. In
 * GetCurrentValue it walks a list on CurrentDataRoot, creates one field collection per element and
 * lets the nested descriptor fill that collection. The nested descriptors register their field
 * descriptors in the constructor and then index them by ID in m_fieldsById, which default-value
 * creation and CreateElementValue read. OnInit must run before any entry lookup or value read,
 * because those use the descriptor it creates.
 */
using System;
using System.Collections.Generic;

namespace Agilent.LCDrivers.PumpValveCluster.DriverItems
{
    /// <summary>
    /// Provides a description for the solvent configurations item (part of the configuration data).
    /// </summary>
    public class DriverItem_SolventConfigs :
        DriverBase.DriverItems.ComplexAutomationItemCollection<BusinessObjects.PumpValveClusterConfig, BusinessObjects.PumpValveClusterConfig>
    {

        #region Element definition properties

        /// <summary>
        /// Returns the same literal on every call; nothing else in this class reads it.
        /// </summary>
        public override string Name
        {
            get {
                return "@@Solvent configurations";
            }
        }

        #endregion

        #region Data member properties

        /// <summary>
        /// The one entry descriptor shared by every solvent configuration in this item. It stays
        /// null until OnInit runs, so GetPossibleEntries, CreateElementValue and GetCurrentValue
        /// all depend on OnInit having been called first.
        /// </summary>
        SolventConfigEntry m_fieldsDescriptor;

        #endregion

        #region Intialization

        /// <summary>
        /// Calls the base initialization before building the entry descriptor, and passes this item
        /// as the parent that the SolventConfigEntry constructor requires.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();
            m_fieldsDescriptor = new SolventConfigEntry(this);
        }
        #endregion


        #region Item element descriptions
                
        /// <summary>
        /// Builds a fresh single-element list on each call, so SolventConfig is the only entry type
        /// this collection offers, and a caller changing the returned list does not affect
        /// m_fieldsDescriptor.
        /// </summary>
        protected override System.Collections.Generic.List<DriverBase.DriverItems.IAutomationItemDescriptor> GetPossibleEntries()
        {
            return new List<DriverBase.DriverItems.IAutomationItemDescriptor>(new DriverBase.DriverItems.IAutomationItemDescriptor[] {
                    m_fieldsDescriptor
                });
        }

        /// <summary>
        /// Leaves the passed default collection untouched, so no solvent configuration is created
        /// by default. The nested descriptor, by contrast, fills every one of its fields.
        /// </summary>
        protected override void AddDefaultElements(DriverBase.DriverItems.IAutomationItemValueCollection defaultValue)
        {
        }

        /// <summary>
        /// Only the ID "SolventConfig", the same string given to SolventConfigEntry's base
        /// constructor, yields a value: a fresh entry with default fields. Any other ID, including
        /// null, falls to the else branch and returns null rather than throwing, unlike the nested
        /// CreateElementValue.
        /// </summary>
        public override DriverBase.DriverItems.IAutomationItemValue CreateElementValue(string entryID)
        {
            if (entryID == "SolventConfig") {
                return m_fieldsDescriptor.CreateDefaultValue();
            }
            else {
                return null;
            }
        }

        #endregion

        #region Item element access callback methods

        protected override DriverBase.DriverItems.IAutomationItemResult SetWriteCacheValue(DriverBase.DriverItems.IAutomationItemValueCollection value, DriverBase.DriverItems.AutomationItemResultEnum rollbackSeverity)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Reports Ok unconditionally; nothing in CurrentDataRoot is inspected here.
        /// </summary>
        protected override DriverBase.DriverItems.IAutomationItemResult CheckCurrent()
        {
            return DriverBase.DriverItems.AutomationItemResult.Ok();
        }

        /// <summary>
        /// Likewise Ok whatever the write cache holds.
        /// </summary>
        protected override DriverBase.DriverItems.IAutomationItemResult CheckWriteCacheValidationResult()
        {
            return DriverBase.DriverItems.AutomationItemResult.Ok();
        }

        /// <summary>
        /// Creates a collection owned by this item, then adds one sub-collection per element of
        /// CurrentDataRoot.SolventConfigs, in list order. An empty list still yields an empty
        /// collection and Ok. Two configurations yield two entries, each holding nine to twelve
        /// field values.
        /// </summary>
        protected override DriverBase.DriverItems.IAutomationItemResult GetCurrentValue(out DriverBase.DriverItems.IAutomationItemValue value)
        {
            value = new DriverBase.DriverItems.AutomationItemValueCollection(this);
            foreach (BusinessObjects.SolventConfiguration solventConfig in this.CurrentDataRoot.SolventConfigs) {
                DriverBase.DriverItems.AutomationItemValueCollection fields = new DriverBase.DriverItems.AutomationItemValueCollection(m_fieldsDescriptor);
                // Fills the sub-collection before appending it. The cast reaches AddEntry through
                // IAutomationItemValueCollection because the out parameter is declared as
                // IAutomationItemValue.
                m_fieldsDescriptor.GetCurrentValue(solventConfig, fields);
                ((DriverBase.DriverItems.IAutomationItemValueCollection)value).AddEntry(fields);
            }

            return DriverBase.DriverItems.AutomationItemResult.Ok();
        }
        #endregion

        #region Nested type: SolventConfigEntry

        /// <summary>
        /// Describes one solvent configuration entry as twelve named fields: three int, three
        /// string, three bool and three double. The constructor registers them, and GetCurrentValue
        /// copies a SolventConfiguration into values keyed by the same IDs.
        /// </summary>
        public class SolventConfigEntry :
            DriverBase.DriverItems.AutomationItemArgumentDescriptorCollection
        {

            #region Nested type: PumpChannel

            /// <summary>
            /// One descriptor per entry field. Each is created once in the constructor, and its ID
            /// later keys the value GetCurrentValue adds for that field.
            /// </summary>
            DriverBase.DriverItems.AutomationItemArgumentDescriptorInt m_pumpChannelDescriptor;

            #endregion
            #region Nested type: InternalSSVPosition

            DriverBase.DriverItems.AutomationItemArgumentDescriptorInt m_internalSSVPositionDescriptor;

            #endregion
            #region Nested type: ValvePosition

            DriverBase.DriverItems.AutomationItemArgumentDescriptorInt m_valvePositionDescriptor;

            #endregion
            #region Nested type: ChannelDescription

            DriverBase.DriverItems.AutomationItemArgumentDescriptorString m_channelDescriptionDescriptor;

            #endregion
            #region Nested type: SolventName

            DriverBase.DriverItems.AutomationItemArgumentDescriptorString m_solventNameDescriptor;

            #endregion
            #region Nested type: CompressibilitySummary

            DriverBase.DriverItems.AutomationItemArgumentDescriptorString m_compressibilitySummaryDescriptor;

            #endregion
            #region Nested type: pHValue

            DriverBase.DriverItems.AutomationItemArgumentDescriptorDouble m_pHValueDescriptor;

            #endregion
            #region Nested type: Viscosity

            DriverBase.DriverItems.AutomationItemArgumentDescriptorDouble m_viscosityDescriptor;

            #endregion
            #region Nested type: Molarity

            DriverBase.DriverItems.AutomationItemArgumentDescriptorDouble m_molarityDescriptor;

            #endregion
            #region Nested type: UsePHValue

            DriverBase.DriverItems.AutomationItemArgumentDescriptorBool m_usePHValueDescriptor;

            #endregion
            #region Nested type: UseViscosity

            DriverBase.DriverItems.AutomationItemArgumentDescriptorBool m_useViscosityDescriptor;

            #endregion
            #region Nested type: UseMolarity

            DriverBase.DriverItems.AutomationItemArgumentDescriptorBool m_useMolarityDescriptor;

            #endregion

            /// <summary>
            /// Maps each literal field ID, such as "PumpChannel" or "PHValue", to its descriptor.
            /// It is filled once at the end of the constructor and read by AddDefaultElements and
            /// CreateElementValue.
            /// </summary>
            Dictionary<string, DriverBase.DriverItems.AutomationItemArgumentDescripor> m_fieldsById = new Dictionary<string, DriverBase.DriverItems.AutomationItemArgumentDescripor>();

            /// <summary>
            /// The base call fixes this descriptor's ID to "SolventConfig", the exact string the
            /// outer CreateElementValue tests for. Renaming one without the other makes that method
            /// return null.
            /// </summary>
            public SolventConfigEntry(DriverItem_SolventConfigs parent) :
                base(parent, "SolventConfig", "Solvent configuration", true, false)
            {

                // The three int fields pass -1 in the position where BottleFilling's int fields
                // pass 0. The trailing false, true pair is the same for every int and string field
                // here.
                m_pumpChannelDescriptor = new DriverBase.DriverItems.AutomationItemArgumentDescriptorInt(
                    this,
                    "PumpChannel",
                    "@@pump channel",
                    "", 
                    -1, 
                    false, true);
                this.AddElement(m_pumpChannelDescriptor);
                
                m_internalSSVPositionDescriptor = new DriverBase.DriverItems.AutomationItemArgumentDescriptorInt(
                    this,
                    "InternalSSVPosition",
                    "@@internal ssv position",
                    "", 
                    -1, 
                    false, true);
                this.AddElement(m_internalSSVPositionDescriptor);

                m_valvePositionDescriptor = new DriverBase.DriverItems.AutomationItemArgumentDescriptorInt(
                    this,
                    "ValvePosition",
                    "@@Valve position",
                    "", 
                    -1, 
                    false, true);
                this.AddElement(m_valvePositionDescriptor);

                m_channelDescriptionDescriptor = new DriverBase.DriverItems.AutomationItemArgumentDescriptorString(
                    this,
                    "ChannelDescription",
                    "@@Channel description",
                    "", 
                    false, true);
                this.AddElement(m_channelDescriptionDescriptor);

                m_solventNameDescriptor = new DriverBase.DriverItems.AutomationItemArgumentDescriptorString(
                    this,
                    "SolventName",
                    "@@Solvent name",
                    "", 
                    false, true);
                this.AddElement(m_solventNameDescriptor);

                m_compressibilitySummaryDescriptor = new DriverBase.DriverItems.AutomationItemArgumentDescriptorString(
                    this,
                    "CompressibilitySummary",
                    "@@Compressibility summary",
                    "", 
                    false, true);
                this.AddElement(m_compressibilitySummaryDescriptor);

                // Each Use flag is registered just before its double value, and GetCurrentValue
                // adds them in the same order.
                m_usePHValueDescriptor = new DriverBase.DriverItems.AutomationItemArgumentDescriptorBool(
                    this,
                    "UsePHValue",
                    "@@Use pH value",
                    "", 
                    false, false, true);
                this.AddElement(m_usePHValueDescriptor);

                // The three double fields pass true as their first flag, unlike every double in
                // BottleFilling. They are also the only fields GetCurrentValue may leave out.
                m_pHValueDescriptor = new DriverBase.DriverItems.AutomationItemArgumentDescriptorDouble(
                    this,
                    "PHValue",
                    "@@pH value",
                    "", 
                    0d, true, true);
                this.AddElement(m_pHValueDescriptor);

                m_useViscosityDescriptor = new DriverBase.DriverItems.AutomationItemArgumentDescriptorBool(
                    this,
                    "UseViscosity",
                    "@@Use viscosity",
                    "", 
                    false, false, true);
                this.AddElement(m_useViscosityDescriptor);

                m_viscosityDescriptor = new DriverBase.DriverItems.AutomationItemArgumentDescriptorDouble(
                    this,
                    "Viscosity",
                    "@@Viscosity",
                    "", 
                    0d, true, true);
                this.AddElement(m_viscosityDescriptor);

                m_useMolarityDescriptor = new DriverBase.DriverItems.AutomationItemArgumentDescriptorBool(
                    this,
                    "UseMolarity",
                    "@@Use molarity",
                    "", 
                    false, false, true);
                this.AddElement(m_useMolarityDescriptor);

                m_molarityDescriptor = new DriverBase.DriverItems.AutomationItemArgumentDescriptorDouble(
                    this,
                    "Molarity",
                    "@@Molarity",
                    "", 
                    0d, true, true);
                this.AddElement(m_molarityDescriptor);

                // Runs after every AddElement call so the map holds all registered fields; placed
                // earlier, later fields would be missing and CreateElementValue would throw for
                // them. Indexer assignment lets a repeated ID overwrite the earlier entry instead
                // of throwing. The cast throws InvalidCastException for any element that is not an
                // AutomationItemArgumentDescripor.
                foreach (DriverBase.DriverItems.IAutomationItemDescriptor descriptor in this.PossibleElements) {
                    m_fieldsById[descriptor.ID] = (DriverBase.DriverItems.AutomationItemArgumentDescripor)descriptor;
                }
            }

            /// <summary>
            /// Adds one default value per field in m_fieldsById, twelve in all. The entries come in
            /// dictionary enumeration order, which the language does not promise to match
            /// registration order.
            /// </summary>
            protected override void AddDefaultElements(DriverBase.DriverItems.IAutomationItemValueCollection defaultValue)
            {
                // add the descriptions with the default value initialized to invalid values.
                // the driver highlevel should complete the descriptions!
                foreach (DriverBase.DriverItems.AutomationItemArgumentDescripor fieldDescriptor in m_fieldsById.Values) {
                    defaultValue.AddEntry(fieldDescriptor.CreateDefaultValue());
                }
            }

            /// <summary>
            /// Indexes the dictionary directly, so an unknown ID throws KeyNotFoundException and a
            /// null ID throws ArgumentNullException, whereas the outer item returns null for an
            /// unmatched ID.
            /// </summary>
            public override DriverBase.DriverItems.IAutomationItemValue CreateElementValue(string entryID)
            {
                return m_fieldsById[entryID].CreateDefaultValue();
            }


            /// <summary>
            /// Helper method that fills the passed value collection with the
            /// field values of the passed solvent configuration entry.
            /// </summary>
            internal void GetCurrentValue(BusinessObjects.SolventConfiguration solventConfig, DriverBase.DriverItems.IAutomationItemValueCollection fields)
            {

                // The nine int, string and bool fields are added unconditionally. Each value is
                // keyed by its descriptor's ID so it lines up with the field it describes.
                fields.AddEntry(new DriverBase.DriverItems.AutomationItemValueInt(
                    m_pumpChannelDescriptor.ID,
                    solventConfig.PumpChannel)
                    );
                fields.AddEntry(new DriverBase.DriverItems.AutomationItemValueInt(
                    m_internalSSVPositionDescriptor.ID,
                    solventConfig.InternalSSVPosition)
                    );
                fields.AddEntry(new DriverBase.DriverItems.AutomationItemValueInt(
                    m_valvePositionDescriptor.ID,
                    solventConfig.ValvePosition)
                    );
                fields.AddEntry(new DriverBase.DriverItems.AutomationItemValueString(
                    m_channelDescriptionDescriptor.ID,
                    solventConfig.ChannelDescription)
                    );
                fields.AddEntry(new DriverBase.DriverItems.AutomationItemValueString(
                    m_solventNameDescriptor.ID,
                    solventConfig.SolventName)
                    );
                fields.AddEntry(new DriverBase.DriverItems.AutomationItemValueString(
                    m_compressibilitySummaryDescriptor.ID,
                    solventConfig.CompressibilitySummary)
                    );
                fields.AddEntry(new DriverBase.DriverItems.AutomationItemValueBool(
                    m_usePHValueDescriptor.ID,
                    solventConfig.UsePHValue)
                    );
				// The pH value is added only when pHValueSpecified is set, independently of
				// UsePHValue. For example, UsePHValue false with pHValueSpecified true still adds
				// both entries, while the reverse adds only the flag. A configuration with only pH
				// specified yields ten entries.
				if (solventConfig.pHValueSpecified) {
					fields.AddEntry(new DriverBase.DriverItems.AutomationItemValueDouble(
						m_pHValueDescriptor.ID,
						solventConfig.pHValue)
						);
				}
                fields.AddEntry(new DriverBase.DriverItems.AutomationItemValueBool(
                    m_useViscosityDescriptor.ID,
                    solventConfig.UseViscosity)
                    );
				// Same rule for viscosity: only ViscositySpecified decides, not UseViscosity.
				if (solventConfig.ViscositySpecified) {
					fields.AddEntry(new DriverBase.DriverItems.AutomationItemValueDouble(
						m_viscosityDescriptor.ID,
						solventConfig.Viscosity)
						);
				}
                fields.AddEntry(new DriverBase.DriverItems.AutomationItemValueBool(
                    m_useMolarityDescriptor.ID,
                    solventConfig.UseMolarity)
                    );
				// Same rule for molarity. With none of the three Specified flags set the
				// collection holds exactly nine entries; with all three set it holds twelve.
				if (solventConfig.MolaritySpecified) {
					fields.AddEntry(new DriverBase.DriverItems.AutomationItemValueDouble(
						m_molarityDescriptor.ID,
						solventConfig.Molarity)
						);
				}
            }
        }
        #endregion

    }


    /// <summary>
    /// Provides a description for the bottle fillings item.
    /// </summary>
    public class DriverItem_BottleFillings :
        DriverBase.DriverItems.ComplexAutomationItemCollection<BusinessObjects.PumpValveClusterConfig, BusinessObjects.PumpValveClusterStatus>
    {

        #region Element definition properties

        public override string Name
        {
            get {
                return "@@Bottle fillings";
            }
        }

        #endregion

        #region Data member properties

        /// <summary>
        /// Shared descriptor for every bottle filling entry; it is null until OnInit runs.
        /// </summary>
        BottleFilling m_fieldsDescriptor;

        #endregion

        #region Intialization

        /// <summary>
        /// Same order as the solvent item: base initialization first, then the descriptor built
        /// with this item as its parent.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();

            m_fieldsDescriptor = new BottleFilling(this);
        }
        #endregion


        #region Item element descriptions

        /// <summary>
        /// Offers BottleFilling as the single entry type, in a new list on each call.
        /// </summary>
        protected override System.Collections.Generic.List<DriverBase.DriverItems.IAutomationItemDescriptor> GetPossibleEntries()
        {
            return new List<DriverBase.DriverItems.IAutomationItemDescriptor>(new DriverBase.DriverItems.IAutomationItemDescriptor[] {
                m_fieldsDescriptor
            });
        }

        /// <summary>
        /// Adds nothing, so a default value of this item contains no bottle fillings.
        /// </summary>
        protected override void AddDefaultElements(DriverBase.DriverItems.IAutomationItemValueCollection defaultValue)
        {
        }

        /// <summary>
        /// Only "BottleFilling", the ID passed to the BottleFilling base constructor, produces a
        /// default entry; any other ID, including null, returns null.
        /// </summary>
        public override DriverBase.DriverItems.IAutomationItemValue CreateElementValue(string entryID)
        {
            if (entryID == "BottleFilling") {
                return m_fieldsDescriptor.CreateDefaultValue();
            }
            else {
                return null;
            }
            
        }

        #endregion

        #region Item element access callback methods

        protected override DriverBase.DriverItems.IAutomationItemResult SetWriteCacheValue(DriverBase.DriverItems.IAutomationItemValueCollection value, DriverBase.DriverItems.AutomationItemResultEnum rollbackSeverity)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Both checks return Ok without inspecting any data.
        /// </summary>
        protected override DriverBase.DriverItems.IAutomationItemResult CheckCurrent()
        {
            return DriverBase.DriverItems.AutomationItemResult.Ok();
        }

        protected override DriverBase.DriverItems.IAutomationItemResult CheckWriteCacheValidationResult()
        {
            return DriverBase.DriverItems.AutomationItemResult.Ok();
        }

        /// <summary>
        /// Same shape as the solvent item, but this class's second generic argument is
        /// PumpValveClusterStatus, and it walks CurrentDataRoot.BottleFillings, whose elements are
        /// BottleFillingsType. Each element becomes one sub-collection of ten fields, and an empty
        /// list gives an empty collection with Ok.
        /// </summary>
        protected override DriverBase.DriverItems.IAutomationItemResult GetCurrentValue(out DriverBase.DriverItems.IAutomationItemValue value)
        {
            value = new DriverBase.DriverItems.AutomationItemValueCollection(this);
            foreach (BusinessObjects.BottleFillingsType bottleFilling in this.CurrentDataRoot.BottleFillings) {
                DriverBase.DriverItems.AutomationItemValueCollection fields = new DriverBase.DriverItems.AutomationItemValueCollection(m_fieldsDescriptor);
                // The nested helper fills the fields first; the sub-collection is then appended
                // through the collection interface, because value is declared as
                // IAutomationItemValue.
                m_fieldsDescriptor.GetCurrentValue(bottleFilling, fields);
                ((DriverBase.DriverItems.IAutomationItemValueCollection)value).AddEntry(fields);
            }

            return DriverBase.DriverItems.AutomationItemResult.Ok();
        }
        #endregion

        #region Nested type: BottleFilling

        /// <summary>
        /// Describes one bottle filling as ten fields: three int, one string, three bool and three
        /// double. GetCurrentValue fills all ten for every entry.
        /// </summary>
        public class BottleFilling :
            DriverBase.DriverItems.AutomationItemArgumentDescriptorCollection
        {

            #region Nested type: SolventName

            /// <summary>
            /// One descriptor per field, created once in the constructor; its ID keys the matching
            /// value in GetCurrentValue.
            /// </summary>
            DriverBase.DriverItems.AutomationItemArgumentDescriptorString m_solventNameDescriptor;

            #endregion
            #region Nested type: PumpChannel

            DriverBase.DriverItems.AutomationItemArgumentDescriptorInt m_pumpChannelDescriptor;

            #endregion
            #region Nested type: InternalSSVPosition

            DriverBase.DriverItems.AutomationItemArgumentDescriptorInt m_internalSSVPositionDescriptor;
            #endregion
            #region Nested type: Multiplexed

            DriverBase.DriverItems.AutomationItemArgumentDescriptorBool m_multiplexedDescriptor;
            #endregion
            #region Nested type: ValvePosition

            DriverBase.DriverItems.AutomationItemArgumentDescriptorInt m_valvePositionDescriptor;

            #endregion
            #region Nested type: CurrentAbsolute

            DriverBase.DriverItems.AutomationItemArgumentDescriptorDouble m_currentAbsoluteDescriptor;

            #endregion
            #region Nested type: CurrentPercent

            DriverBase.DriverItems.AutomationItemArgumentDescriptorDouble m_currentPercentDescriptor;

            #endregion
            #region Nested type: MaximumAbsolute

            DriverBase.DriverItems.AutomationItemArgumentDescriptorDouble m_maximumAbsoluteDescriptor;

            #endregion

            #region Nested type: IsNotReady

            DriverBase.DriverItems.AutomationItemArgumentDescriptorBool m_isNotReadyDescriptor;

            #endregion
            #region Nested type: IsError

            DriverBase.DriverItems.AutomationItemArgumentDescriptorBool m_isErrorDescriptor;

            #endregion

            /// <summary>
            /// Maps each literal field ID to its descriptor; it is filled at the end of the
            /// constructor and read by AddDefaultElements and CreateElementValue.
            /// </summary>
            Dictionary<string, DriverBase.DriverItems.AutomationItemArgumentDescripor> m_fieldsById = new Dictionary<string, DriverBase.DriverItems.AutomationItemArgumentDescripor>();

            /// <summary>
            /// The base call fixes this descriptor's ID to "BottleFilling", which must match the
            /// string tested in the outer CreateElementValue.
            /// </summary>
            public BottleFilling(DriverItem_BottleFillings parent) :
                base(parent, "BottleFilling", "Bottle filling", true, false)
            {
                m_solventNameDescriptor = new DriverBase.DriverItems.AutomationItemArgumentDescriptorString(
                    this,
                    "SolventName",
                    "@@Solvent name",
                    "", 
                    false, true);
                this.AddElement(m_solventNameDescriptor);

                // Int fields here pass 0 where SolventConfigEntry's int fields pass -1.
                m_pumpChannelDescriptor = new DriverBase.DriverItems.AutomationItemArgumentDescriptorInt(
                    this,
                    "PumpChannel",
                    "@@pump channel",
                    "", 
                    0, 
                    false, true);
                this.AddElement(m_pumpChannelDescriptor);

                m_internalSSVPositionDescriptor = new DriverBase.DriverItems.AutomationItemArgumentDescriptorInt(
                    this,
                    "InternalSSVPosition",
                    "@@Internal SSV position",
                    "", 
                    0, 
                    false, true);
                this.AddElement(m_internalSSVPositionDescriptor);

                m_multiplexedDescriptor = new DriverBase.DriverItems.AutomationItemArgumentDescriptorBool(
                    this,
                    "Multiplexed",
                    "@@Multiplexed",
                    "", 
                    false, false, true);
                this.AddElement(m_multiplexedDescriptor);

                m_valvePositionDescriptor = new DriverBase.DriverItems.AutomationItemArgumentDescriptorInt(
                    this,
                    "ValvePosition",
                    "@@Valve position",
                    "", 
                    0, 
                    false, true);
                this.AddElement(m_valvePositionDescriptor);

                // The doubles here pass false as their first flag, unlike the solvent doubles, and
                // none of them is ever skipped when values are read.
                m_currentAbsoluteDescriptor = new DriverBase.DriverItems.AutomationItemArgumentDescriptorDouble(
                    this,
                    "CurrentAbsolute",
                    "@@Current absolute",
                    "", 
                    0d, 
                    false, true);
                this.AddElement(m_currentAbsoluteDescriptor);

                m_currentPercentDescriptor = new DriverBase.DriverItems.AutomationItemArgumentDescriptorDouble(
                    this,
                    "CurrentPercent",
                    "@@Current percent",
                    "", 
                    0d, 
                    false, true);
                this.AddElement(m_currentPercentDescriptor);

                m_maximumAbsoluteDescriptor = new DriverBase.DriverItems.AutomationItemArgumentDescriptorDouble(
                    this,
                    "MaximumAbsolute",
                    "@@Maximum absolute",
                    "", 
                    0d, 
                    false, true);
                this.AddElement(m_maximumAbsoluteDescriptor);

                // The two limit-state IDs carry a LimitState_ prefix that the other IDs lack, and
                // values are keyed by these exact strings.
                m_isNotReadyDescriptor = new DriverBase.DriverItems.AutomationItemArgumentDescriptorBool(
                    this,
                    "LimitState_IsNotReady",
                    "@@Is not ready when below limit",
                    "", 
                    false, false, true);
                this.AddElement(m_isNotReadyDescriptor);

                m_isErrorDescriptor = new DriverBase.DriverItems.AutomationItemArgumentDescriptorBool(
                    this,
                    "LimitState_IsError",
                    "@@Is error when below limit",
                    "", 
                    false, false, true);
                this.AddElement(m_isErrorDescriptor);

                // Must stay after the last AddElement call so all ten fields are indexed. A
                // repeated ID would overwrite an earlier entry, and a non-argument descriptor
                // would fail the cast.
                foreach (DriverBase.DriverItems.IAutomationItemDescriptor descriptor in this.PossibleElements) {
                    m_fieldsById[descriptor.ID] = (DriverBase.DriverItems.AutomationItemArgumentDescripor)descriptor;
                }
            }

            /// <summary>
            /// Adds one default value per indexed field, ten in all, in dictionary enumeration
            /// order.
            /// </summary>
            protected override void AddDefaultElements(DriverBase.DriverItems.IAutomationItemValueCollection defaultValue)
            {
                // add the descriptions with the default value initialized to invalid values.
                // the driver highlevel should complete the descriptions!
                foreach (DriverBase.DriverItems.AutomationItemArgumentDescripor fieldDescriptor in m_fieldsById.Values) {
                    defaultValue.AddEntry(fieldDescriptor.CreateDefaultValue());
                }
            }

            /// <summary>
            /// Direct lookup: an unknown ID throws KeyNotFoundException and a null ID throws
            /// ArgumentNullException, unlike the null returned by the outer item.
            /// </summary>
            public override DriverBase.DriverItems.IAutomationItemValue CreateElementValue(string entryID)
            {
                return m_fieldsById[entryID].CreateDefaultValue();
            }



            /// <summary>
            /// Helper method that fills the passed value collection with the
            /// field values of the passed bottle fillings entry.
            /// </summary>
            internal void GetCurrentValue(BusinessObjects.BottleFillingsType bottleFilling, DriverBase.DriverItems.IAutomationItemValueCollection fields)
            {

                // Adds all ten fields with no condition, in the same order they were registered.
                fields.AddEntry(new DriverBase.DriverItems.AutomationItemValueString(
                    m_solventNameDescriptor.ID,
                    bottleFilling.SolventName)
                    );
                fields.AddEntry(new DriverBase.DriverItems.AutomationItemValueInt(
                    m_pumpChannelDescriptor.ID,
                    bottleFilling.PumpChannel)
                    );
                fields.AddEntry(new DriverBase.DriverItems.AutomationItemValueInt(
                    m_internalSSVPositionDescriptor.ID,
                    bottleFilling.InternalSSVPosition)
                    );
                fields.AddEntry(new DriverBase.DriverItems.AutomationItemValueBool(
					m_multiplexedDescriptor.ID,
					bottleFilling.Multiplexed)
					);
                fields.AddEntry(new DriverBase.DriverItems.AutomationItemValueInt(
                    m_valvePositionDescriptor.ID,
                    bottleFilling.ValvePosition)
                    );
                // Source property names differ from the IDs: BottleFillingAbsolute goes to
                // CurrentAbsolute, BottleFillingPercent to CurrentPercent and
                // BottleMaxFillingAbsolute to MaximumAbsolute. Changing a pairing here changes
                // which value a client sees under each ID.
                fields.AddEntry(new DriverBase.DriverItems.AutomationItemValueDouble(
                    m_currentAbsoluteDescriptor.ID,
                    bottleFilling.BottleFillingAbsolute)
                    );
                fields.AddEntry(new DriverBase.DriverItems.AutomationItemValueDouble(
                    m_currentPercentDescriptor.ID,
                    bottleFilling.BottleFillingPercent)
                    );
                fields.AddEntry(new DriverBase.DriverItems.AutomationItemValueDouble(
                    m_maximumAbsoluteDescriptor.ID,
                    bottleFilling.BottleMaxFillingAbsolute)
                    );
                // Both limit flags come from the nested BottleSolventLimitState object, which is
                // read once for each flag.
                fields.AddEntry(new DriverBase.DriverItems.AutomationItemValueBool(
                    m_isNotReadyDescriptor.ID,
                    bottleFilling.BottleSolventLimitState.IsNotReady)
                    );
                fields.AddEntry(new DriverBase.DriverItems.AutomationItemValueBool(
                    m_isErrorDescriptor.ID,
                    bottleFilling.BottleSolventLimitState.IsError)
                    );
            }
        }
        #endregion

    }

}
