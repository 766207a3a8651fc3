/*
 * Abstract base for a pretreatment program: an ordered instruction list plus a module type and a
 * stored configuration XML, bound to an IPretreatmentConfiguration. That configuration object
 * supplies the configuration, serialization, validation, repair and cloning. New instructions come
 * from CreateEntry, which links each one to the first instruction of the same type in the
 * LowerLimit, UpperLimit and FullDefault pretreatments. When no such instruction exists, it builds
 * a fresh one for that role. Derived classes supply the concrete types by overriding
 * OnCreateInstruction and OnGetPretreatmentInstructionTypeFromSeralizer, whose base versions
 * throw. Infrastructure instances reject SetDefaults and both configuration-update methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO.Resources;
using Agilent.LCDrivers.LCBaseBO.Serializer;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.LCBaseBO
{
    public abstract class PretreatmentBaseType : PretreatmentPart, IPretreatment
    {
        private readonly IPretreatmentConfiguration m_pretreatmentConfiguration;
        private string m_moduleType;
        /// <summary>
        /// Snapshot of the configuration this pretreatment was last updated or adapted against. A
        /// null or empty value makes OnIsConsistentWithConfig report a schema change.
        /// </summary>
        private string m_configurationXml;

        /// <summary>
        /// Each derived pretreatment lists the function types it offers, each with a caption and an
        /// optional editor type.
        /// </summary>
        public abstract List<PretreatmentFunctionMapping> GetFunctionMappings();


        /// <summary>
        /// Keeps the typed list and a read-only IPretreatmentInstruction view over the same items.
        /// PretreatmentInstruction exposes the mutable inner list, and
        /// IPretreatment.ProgramInstructions exposes the view.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<PretreatmentInstrBaseType, IPretreatmentInstruction>
            m_programInstructions = new BindingListWithReadOnlyInterface<PretreatmentInstrBaseType, IPretreatmentInstruction>();

        protected PretreatmentBaseType(IPretreatmentConfiguration configuration, DataType type)
            : base(null, type)
        {
            RegisterNestedObjectList(m_programInstructions);
            m_pretreatmentConfiguration = configuration;
        }

        /// <summary>
        /// Passes the lower-limit, upper-limit, full-default and default counterparts to the base
        /// along with a null root. CreateEntry later looks up instructions in these counterparts.
        /// </summary>
        protected PretreatmentBaseType(IPretreatmentConfiguration configuration, PretreatmentBaseType lower,
                                       PretreatmentBaseType upper, PretreatmentBaseType fullDefault,
                                       PretreatmentBaseType defaultData)
            : base(null, lower, upper, fullDefault, defaultData)
        {
            RegisterNestedObjectList(m_programInstructions);
            m_pretreatmentConfiguration = configuration;
        }

        public void SetDefaults()
        {
            if (ContainsInfrastructureData)
                throw new InvalidOperationException("SetDefaults() not supported on infrastructure pretreatment");
            // Errors are cleared first, then every value is copied over from the Default
            // pretreatment.
            ClearErrors();
            CopyFrom(Default);
        }


        public void UpdateConfiguration(IConfiguration config)
        {
            if (ContainsInfrastructureData)
                throw new InvalidOperationException("UpdateConfiguration() not supported on infrastructure pretreatment");
            // The new configuration's XML is captured as the snapshot before the configuration
            // object itself is updated.
            m_configurationXml = config.Serialize();
            m_pretreatmentConfiguration.UpdateConfiguration(config);
        }

        /// <summary>
        /// Moves the current program onto a new configuration. It serializes the pretreatment,
        /// applies the configuration, then deserializes the saved XML so the same program is read
        /// back under the new configuration. A result other than Consistent is reported into
        /// inconsistencies (when given) and fixed by AdaptToConfig. Any errors the BO access still
        /// finds are also reported and repaired with MakePretreatmentConsistent. If errors remain
        /// after that repair, an exception is thrown.
        /// </summary>
        public ResolutionEnum UpdateConfigurationAndResolve(IConfiguration config, IList<BOValidationError> inconsistencies)
        {
            if (ContainsInfrastructureData)
                throw new InvalidOperationException("UpdateConfigurationAndResolve() not supported on infrastructure pretreatment");
            // This must happen before UpdateConfiguration; otherwise the program would already be
            // read against the new configuration.
            string xml = m_pretreatmentConfiguration.PretreatmentBOAccess.Serialize(this);

            UpdateConfiguration(config);
            m_pretreatmentConfiguration.PretreatmentBOAccess.Deserialize(this, xml);

            List<BOValidationError> errors = new List<BOValidationError>();
            ResolutionEnum res = IsConsistentWithConfig(errors);
            if (res != ResolutionEnum.Consistent)
            {
                if (inconsistencies != null)
                {
                    foreach (BOValidationError error in errors)
                    {
                        inconsistencies.Add(error);
                    }
                }
                // adapt all
                AdaptToConfig();
            }

            errors = m_pretreatmentConfiguration.PretreatmentBOAccess.IsPretreatmentConsistent(this);
            if (errors.Count > 0)
            {
                // still errors
                if (inconsistencies != null)
                {
                    foreach (BOValidationError error in errors)
                    {
                        inconsistencies.Add(error);
                    }
                }
                // Relies on the numeric order of ResolutionEnum. A lower result is raised to
                // AdaptedToConfigurationWithErrors, and a higher one already in res is kept.
                if (res < ResolutionEnum.AdaptedToConfigurationWithErrors)
                    res = ResolutionEnum.AdaptedToConfigurationWithErrors;

                m_pretreatmentConfiguration.PretreatmentBOAccess.MakePretreatmentConsistent(this);

                errors = m_pretreatmentConfiguration.PretreatmentBOAccess.IsPretreatmentConsistent(this);
                if (errors.Count > 0)
                {
                    // Guarantees that a caller receiving a result holds a pretreatment the BO
                    // access accepts as consistent.
                    throw new Exception("Pretreatment is still not consistent after call to MakePretreatmentConsistent()");
                }
            }
            return res;
        }


        /// <summary>
        /// After the base adapts the values, the configuration's serialized form becomes the new
        /// snapshot. A later OnIsConsistentWithConfig then tests that snapshot instead of the old
        /// one.
        /// </summary>
        public void AdaptToConfig()
        {
            base.AdaptToConfig();
            m_configurationXml = m_pretreatmentConfiguration.SerializeConfiguration();
        }

        public ResolutionEnum IsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            return base.IsConsistentWithConfig(inconsistencies);
        }


        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string ModuleType
        {
            get { return m_moduleType; }
            set
            {
                if (m_moduleType != value)
                {
                    m_moduleType = value;
                    OnPropertyChanged("ModuleType");
                }
            }
        }

        /// <summary>
        /// Returns the mutable inner list, so edits made here also show in
        /// IPretreatment.ProgramInstructions.
        /// </summary>
        public BindingList<PretreatmentInstrBaseType> PretreatmentInstruction
        {
            get { return m_programInstructions.InnerList; }
        }

        IReadOnlyBindingList<IPretreatmentInstruction> IPretreatment.ProgramInstructions
        {
            get { return m_programInstructions; }
        }


        public string GetConfigurationXml()
        {
            return m_configurationXml;
        }

        internal void SetConfigurationXml(string configXml)
        {
            m_configurationXml = configXml;
        }

        /// <summary>
        /// The clone is produced by the configuration object, not copied from this instance. The
        /// cast throws if that object is not a PretreatmentBaseType.
        /// </summary>
        public PretreatmentBaseType CreateTemporaryClone()
        {
            return (PretreatmentBaseType)m_pretreatmentConfiguration.CreateTemporaryPretreatmentClone();
        }

        IPretreatment IPretreatment.CreateTemporaryClone()
        {
            return CreateTemporaryClone();
        }


        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        protected IPretreatmentConfiguration PretreatmentConfiguration
        {
            get { return m_pretreatmentConfiguration; }
        }


        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();
            // After adapting, the module type always follows the current configuration.
            ModuleType = Configuration.ModuleType;
        }

        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            ResolutionEnum retVal = base.OnIsConsistentWithConfig(inconsistencies);
            // For example, a pretreatment read from XML without ConfigurationXml has an empty
            // snapshot. It gets a schema-changed error and a result of at least
            // AdaptedToConfiguration, while a higher result from the base is kept. inconsistencies
            // is used without a null check here.
            if (string.IsNullOrEmpty(m_configurationXml))
            {
                inconsistencies.Add(
                    new BOValidationError(
                        string.Empty, string.Empty, null,
                        PretreatmentBaseResources.String_ConfigurationSchemaChanged,
                        null, null));
                if (retVal < ResolutionEnum.AdaptedToConfiguration)
                    retVal = ResolutionEnum.AdaptedToConfiguration;
            }
            return retVal;
        }


        /// <summary>
        /// An empty list means the BO access found the pretreatment consistent, matching how
        /// UpdateConfigurationAndResolve tests errors.Count.
        /// </summary>
        public List<BOValidationError> Validate()
        {
            return m_pretreatmentConfiguration.PretreatmentBOAccess.IsPretreatmentConsistent(this);
        }

        public string Serialize()
        {
            return m_pretreatmentConfiguration.PretreatmentBOAccess.Serialize(this);
        }

        public void Deserialize(string xml)
        {
            m_pretreatmentConfiguration.PretreatmentBOAccess.Deserialize(this, xml);
        }


        /// <summary>
        /// Derived classes build the concrete instruction for type t. The base throws
        /// ArgumentException for every type, so a derived class must override both overloads for
        /// each type it supports.
        /// </summary>
        protected virtual PretreatmentInstrBaseType OnCreateInstruction(Type t,
                                                                        PretreatmentBaseType root,
                                                                        DataType type)
        {
            throw new ArgumentException(
                "Unsupported pretreatment instruction type (" + t.Name + ")", "t");
        }

        protected virtual PretreatmentInstrBaseType OnCreateInstruction(Type t,
                                                                        PretreatmentBaseType root,
                                                                        PretreatmentInstrBaseType lower,
                                                                        PretreatmentInstrBaseType upper,
                                                                        PretreatmentInstrBaseType fullDefault,
                                                                        PretreatmentInstrBaseType defaultData)
        {
            throw new ArgumentException(
                "Unsupported pretreatment instruction type (" + t.Name + ")", "t");
        }


        /// <summary>
        /// Infrastructure instances get a bare instruction of their own data type. Other instances
        /// get one linked to same-typed counterparts in LowerLimit, UpperLimit and FullDefault. For
        /// example, if UpperLimit holds no instruction of this type, a fresh UpperLimit-typed
        /// instruction is built for this entry alone.
        /// </summary>
        private PretreatmentInstrBaseType CreateEntry(Type instructionType)
        {
            if (ContainsInfrastructureData)
            {
                return OnCreateInstruction(instructionType, Root, TypeOfData);
            }
            PretreatmentInstrBaseType lower = LowerLimit.GetFirstInstruction(instructionType);
            if (lower == null)
                lower = OnCreateInstruction(instructionType, Root, DataType.LowerLimit);
            PretreatmentInstrBaseType upper = UpperLimit.GetFirstInstruction(instructionType);
            if (upper == null)
                upper = OnCreateInstruction(instructionType, Root, DataType.UpperLimit);
            PretreatmentInstrBaseType defLow = FullDefault.GetFirstInstruction(instructionType);
            if (defLow == null)
                defLow = OnCreateInstruction(instructionType, Root, DataType.FullDefault);
            // The full-default counterpart is passed as both the full default and the default of
            // the new instruction.
            return OnCreateInstruction(instructionType, Root, lower, upper, defLow, defLow);
        }

        protected virtual Type OnGetPretreatmentInstructionTypeFromSeralizer(Type serializerInstructionType)
        {
            throw new ArgumentException("Unsupported Serializer pretreat instr. object type (" +
                                        serializerInstructionType.Name + ")", "serializerInstructionType");
        }

        /// <summary>
        /// Callback for ListHelper: maps the serializer type to a business type, then builds a
        /// linked entry through CreateEntry.
        /// </summary>
        private PretreatmentInstrBaseType InstrFromSerializer(Type serializerInstrType, int index)
        {
            return CreateEntry(OnGetPretreatmentInstructionTypeFromSeralizer(serializerInstrType));
        }

        private Type InstrTypeFromSerializer(Type serializerInstrType)
        {
            return OnGetPretreatmentInstructionTypeFromSeralizer(serializerInstrType);
        }

        private PretreatmentInstrBaseType InstrFromBO(Type instrType, int index)
        {
            return CreateEntry(instrType);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.PretreatmentBaseType typedSerObj = (Serializer.PretreatmentBaseType)serObj;
            typedSerObj.ModuleType = ToSerString(ModuleType);

            // Module options are always written as an empty string, whatever was read in.
            typedSerObj.ModuleOptions = string.Empty;

            typedSerObj.PretreatmentInstruction =
                ListHelper.CopyToSerializer<PretreatmentInstrBaseType, Serializer.PretreatmentInstrBaseType>(m_programInstructions.InnerList, true);
            // The snapshot is serialized with the program, so a round trip keeps it. Deserialize
            // inside UpdateConfigurationAndResolve therefore restores the old snapshot.
            typedSerObj.ConfigurationXml = ToSerString(m_configurationXml);

        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.PretreatmentBaseType typedSerObj = (Serializer.PretreatmentBaseType)serObj;
            m_configurationXml = FromSerString(typedSerObj.ConfigurationXml);
            // Infrastructure data takes its module type from the configuration and ignores the
            // stored value. Other instances keep the serialized one.
            if (ContainsInfrastructureData)
                ModuleType = Configuration.ModuleType;
            else
                ModuleType = FromSerString(typedSerObj.ModuleType);
            // ListHelper receives a factory and a type-mapping callback, so every serializer entry
            // becomes a CreateEntry-built instruction of the matching business type.
            ListHelper.CopyFromSerializer(m_programInstructions.InnerList, typedSerObj.PretreatmentInstruction,
                                          InstrFromSerializer, InstrTypeFromSerializer);
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            PretreatmentBaseType srcPretreatment = (PretreatmentBaseType)src;

            ModuleType = srcPretreatment.ModuleType;
            ListHelper.CopyFrom(m_programInstructions.InnerList, srcPretreatment.PretreatmentInstruction,
                                          InstrFromBO);
            // The snapshot is copied straight into the field, so no property-change event is
            // raised for it.
            m_configurationXml = srcPretreatment.m_configurationXml;
        }


        /// <summary>
        /// The new instruction takes its values from the first instruction of this type in
        /// FullDefault. It gets a fresh GUID as ObjectID so it does not share an id with its
        /// source.
        /// </summary>
        public PretreatmentInstrBaseType CreateInstruction(Type instructionType)
        {
            PretreatmentInstrBaseType instrType = CreateEntry(instructionType);
            instrType.CopyFrom(FullDefault.GetFirstInstruction(instructionType));
            instrType.ObjectID = Guid.NewGuid().ToString();
            return instrType;
        }

        /// <summary>
        /// Creates a copy of source, linked to the limits through CreateEntry and given its own new
        /// ObjectID.
        /// </summary>
        public PretreatmentInstrBaseType CreateInstruction(PretreatmentInstrBaseType source)
        {
            PretreatmentInstrBaseType instrType = CreateEntry(source.GetType());
            instrType.CopyFrom(source);
            instrType.ObjectID = Guid.NewGuid().ToString();
            return instrType;
        }

        /// <summary>
        /// Takes the first match in list order and requires the exact runtime type, so an instance
        /// of a derived instruction type does not match its base type. Returns null when no
        /// instruction matches.
        /// </summary>
        protected PretreatmentInstrBaseType GetFirstInstruction(Type type)
        {
            foreach (PretreatmentInstrBaseType curr in PretreatmentInstruction)
            {
                if (curr.GetType() == type)
                {
                    return curr;
                }
            }
            return null;
        }

        [Obsolete("Remove after BL got moved here")]
        internal PretreatmentInstrBaseType GetFirstPretreatmentInstrClone(Type type)
        {
            // Returns a new, separately identified copy of the first match, or null when this
            // pretreatment holds no instruction of that type.
            PretreatmentInstrBaseType ptInstr = GetFirstInstruction(type);

            if (ptInstr == null)
                return null;

            return CreateInstruction(ptInstr);
        }


        /// <summary> Returns a pretreatment containing the predefined default instructions</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new PretreatmentBaseType Default
        {
            // The base Default is cast to this type; the cast fails if the base holds a different
            // business object.
            get { return (PretreatmentBaseType)base.Default; }
        }


        /// <summary>Returns the pretreatment having the maximum values of the range.</summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new PretreatmentBaseType UpperLimit
        {
            get { return (PretreatmentBaseType)base.UpperLimit; }
        }

        /// <summary>Returns the pretreatment having the minimum values of the range.</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new PretreatmentBaseType LowerLimit
        { 
            get { return (PretreatmentBaseType)base.LowerLimit; }
        }

        /// <summary>Returns a pretreatment containing the predefined default instructions</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new PretreatmentBaseType FullDefault
        {
            get { return (PretreatmentBaseType)base.FullDefault; }
        }

        /// <summary> Returns the configuration object which correspond to this pretreatment</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public LCConfigBaseType Configuration
        {
            // Read through the shared configuration object each time, so it always reflects that
            // object's latest configuration.
            get { return (LCConfigBaseType)m_pretreatmentConfiguration.Configuration; }
        }

        ILCConfiguration IPretreatment.Configuration
        {
            get { return Configuration; }
        }

        IPretreatment IPretreatment.Default
        {
            get { return Default; }
        }

        IPretreatment IPretreatment.LowerLimit
        {
            get { return LowerLimit; }
        }

        IPretreatment IPretreatment.UpperLimit
        {
            get { return UpperLimit; }
        }
    }
}
