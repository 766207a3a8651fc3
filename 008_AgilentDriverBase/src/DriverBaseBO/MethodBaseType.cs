/*
 * Base for method business objects that ties a method to its configuration object and to a
 * timetable child. The timetable is built by subclass factory overrides during construction and
 * registered as a nested object. Serialization, validation and cloning go through the
 * IMethodConfiguration passed in. The method also keeps the configuration as XML text, which is
 * refreshed when the configuration is updated or adapted and is carried along by serialization and
 * copying; an empty value marks the method as inconsistent with its configuration.
 * UpdateConfigurationAndResolve chains backup, configuration switch, restore, consistency checks
 * and repair into one call, and infrastructure methods reject SetDefaults and the configuration
 * updates.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Xml.Serialization;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.DriverBase.DriverBaseBO.Resources;
using Agilent.DriverBase.DriverBaseBO.Serializer;

namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// Base class to be used by the method BO. Provides common functionality and
    /// definitions. Requires subclasses have a child context (variables, Timetable, etc.).
    /// Some functions require access to items like the serializer class and the BO's
    /// config object.
    /// </summary>
    public abstract class MethodBaseType : MethodPart, IMethod
    {
        // fields
        private readonly IMethodConfiguration m_methodConfiguration;
        /// <summary>
        /// Created once in the constructor and never replaced. Copying and deserialization fill
        /// this same instance.
        /// </summary>
        private readonly MethodBaseTypeTimetable m_timetable;
        private String m_moduleType;
        /// <summary>
        /// Serialized configuration the method was last aligned with. It stays null until set, and
        /// OnIsConsistentWithConfig reports an empty value as a schema change.
        /// </summary>
        private String m_configurationXml;

        // ctor
        protected MethodBaseType(IMethodConfiguration configuration, DataType type) :
            base (null, type)
        {
            // CreateTimeTable is an override that runs before the subclass constructor body and
            // before m_methodConfiguration is assigned below, so overrides must not depend on
            // either.
            m_timetable = CreateTimeTable(this, type);
            RegisterNestedObject(m_timetable);
            m_methodConfiguration = configuration;
        }

        /// <summary>
        /// Builds a method from its lower, upper, full-default and default instances. Each of the
        /// four must be non-null, because their Timetable properties are read here to build the
        /// matching timetable.
        /// </summary>
        protected MethodBaseType(IMethodConfiguration configuration, MethodBaseType lower, MethodBaseType upper,
            MethodBaseType fullDefault, MethodBaseType defaultData) :
            base(null, lower, upper, fullDefault, defaultData)
        {
            m_timetable = CreateTimeTable(this, lower.Timetable, upper.Timetable, fullDefault.Timetable, defaultData.Timetable);
            RegisterNestedObject(m_timetable);
            m_methodConfiguration = configuration;
        }

        // methods
        protected abstract MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, DataType type);

        protected abstract MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root,
            MethodBaseTypeTimetable lower, MethodBaseTypeTimetable upper,
            MethodBaseTypeTimetable fullDefault, MethodBaseTypeTimetable defaultData);

        /// <summary>
        /// Resets the method to the Default instance's values: errors are cleared first, then
        /// Default is copied in. Infrastructure methods throw InvalidOperationException instead.
        /// </summary>
        public void SetDefaults()
        {
            if (ContainsInfrastructureData)
            {
                throw new InvalidOperationException("SetDefaults() not supported on infrastructure method");
            }

            ClearErrors();
            CopyFrom(Default);
        }

        public void UpdateConfiguration(IConfiguration config)
        {
            if (ContainsInfrastructureData)
            {
                throw new InvalidOperationException("UpdateConfiguration() not supported on infrastructure method");
            }

            // The XML is stored before the configuration object changes, so it reflects the
            // configuration passed in.
            m_configurationXml = config.Serialize();
            m_methodConfiguration.UpdateConfiguration(config);
        }

        /// <summary>
        /// Switches to a new configuration while keeping the current values where possible. It
        /// serializes the method, applies the new config, deserializes the old values back, checks
        /// them against the config, adapts on a mismatch, and then runs the generic consistency
        /// check and repair. The result only grows in severity: the config check result, raised to
        /// at least ManualResolutionRequired when generic errors appear. A null list drops the
        /// error details, but the result is still returned.
        /// </summary>
        public ResolutionEnum UpdateConfigurationAndResolve(IConfiguration config, IList<BOValidationError> inconsistencies)
        {
            if (ContainsInfrastructureData)
            {
                throw new InvalidOperationException("UpdateConfigurationAndResolve() not supported on infrastructure method");
            }

            // Create temporary backup
            string oldMethodXml = ((MethodConfigurationBase)m_methodConfiguration).TemporaryMethodBOAccess.Serialize(this);

            // Adapt to new config now
            UpdateConfiguration(config);

            // Create temporary method based on old method data and old config
            ((MethodConfigurationBase)m_methodConfiguration).TemporaryMethodBOAccess.Deserialize(this, oldMethodXml);

            // Now check which inconsistencies we get with new config
            var genericInconsistencies = new List<BOValidationError>();
            // Checks the restored old values against the new configuration. The errors go into a
            // local list so that they reach the caller only when a list was passed.
            var tempResolution = IsConsistentWithConfig(genericInconsistencies);
            if (tempResolution != ResolutionEnum.ConsistencyMaintained)
            {
                if (inconsistencies != null)
                {
                    foreach (var error in genericInconsistencies)
                    {
                        inconsistencies.Add(error);
                    }

                }
                // Calls this class's AdaptToConfig, which also refreshes m_configurationXml from
                // the new configuration.
                AdaptToConfig();
            }

            // Second pass with the generic checker of the temporary access object, run after any
            // config adaptation.
            genericInconsistencies = ((MethodConfigurationBase)m_methodConfiguration).TemporaryMethodBOAccess.IsMethodConsistent(this);
            if (genericInconsistencies.Count > 0)
            {
                if (inconsistencies != null)
                {
                    foreach (var error in genericInconsistencies)
                    {
                        inconsistencies.Add(error);
                    }
                }
                // The comparison relies on enum order: a more severe result is kept and never
                // lowered.
                if (tempResolution < ResolutionEnum.ManualResolutionRequired)
                {
                    tempResolution = ResolutionEnum.ManualResolutionRequired;
                }
                ((MethodConfigurationBase)m_methodConfiguration).TemporaryMethodBOAccess.MakeMethodConsistent(this);
                genericInconsistencies = ((MethodConfigurationBase)m_methodConfiguration).TemporaryMethodBOAccess.IsMethodConsistent(this);
                if (genericInconsistencies.Count > 0)
                {
                    // Repair must leave no errors. A non-empty list here aborts the call with a
                    // plain Exception, after the configuration and the values have already been
                    // changed.
                    throw new Exception("Method is still not consistent after call to MakeMethodConsistent()");
                }
            }

            // return resolution status
            return tempResolution;
        }

        // AAC required APIs
        // BEGIN

        public new void AdaptToApplicationCustomization()
        {
            // call base implementation first
            base.AdaptToApplicationCustomization();

            // additionally serialize configuration
            m_configurationXml = m_methodConfiguration.SerializeConfiguration();
        }

        /// <summary>
        /// Declared with new, like the other three members in this block, so these versions run
        /// only through a reference typed as MethodBaseType. Through a base-type reference the base
        /// versions run, and for the two Adapt methods m_configurationXml is then not refreshed.
        /// This method adds nothing beyond the base check.
        /// </summary>
        public new ResolutionEnum IsConsistentWithApplicationCustomization(IList<BOValidationError> inconsistencies)
        {
            // check AAC and configuration additionally
            return base.IsConsistentWithApplicationCustomization(inconsistencies);
        }

        /// <summary>
        /// Base adaptation runs first. The configuration is then stored again as XML, so the stored
        /// text matches the configuration the values were just adapted to.
        /// </summary>
        public new void AdaptToConfig()
        {
            // call base implementation first
            base.AdaptToConfig();

            // additionally serialize configuration
            m_configurationXml = m_methodConfiguration.SerializeConfiguration();
        }

        public new ResolutionEnum IsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            // check config
            return base.IsConsistentWithConfig(inconsistencies);
        }

        // END

        // properties
        public MethodBaseTypeTimetable Timetable
        {
            get { return m_timetable; }
        }

        ITimetable IMethod.Timetable
        {
            get { return m_timetable; }
        }

        /// <summary>
        /// Excluded from the report and from limit checks. Its value comes from the configuration
        /// or from the stored method; see OnAdaptToConfig and OnCopyFromSerializer.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public String ModuleType
        {
            get { return m_moduleType; }
            set
            {
                // A change notification is raised only for an actual change. String inequality
                // here is ordinal, so a difference in casing counts as a change.
                if (m_moduleType != value)
                {
                    m_moduleType = value;
                    OnPropertyChanged("ModuleType");
                }
            }
        }

        /// <summary>
        /// Returns the stored configuration XML as is, which is null when none was set.
        /// </summary>
        public string GetConfigurationXml()
        {
            return m_configurationXml;
        }
        /// <summary>
        /// Lets code in the same assembly set the stored XML directly, without serializing a
        /// configuration.
        /// </summary>
        internal void SetConfigurationXml(string configXml)
        {
            m_configurationXml = configXml;
        }

        /// <summary>
        /// Creates a temporary clone
        /// </summary>
        /// <returns></returns>
        public MethodBaseType CreateTemporaryClone()
        {
            // Cloning is delegated to the configuration object. The cast throws if the clone is
            // not a MethodBaseType.
            return (MethodBaseType)m_methodConfiguration.CreateTemporaryMethodClone();
        }

        IMethod IMethod.CreateTemporaryClone()
        {
            return this.CreateTemporaryClone();
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        protected IMethodConfiguration MethodConfiguration
        {
            get { return m_methodConfiguration; }
        }

        /// <summary>
        /// After the base adaptation, ModuleType is forced to the value of the current
        /// configuration.
        /// </summary>
        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();

            // for an inconsistent module type value, set it downwards from current config
            ModuleType = Configuration.ModuleType;
        }

        /// <summary>
        /// Adds a schema-change error when no configuration XML is stored. It then raises any
        /// result ranked below AutomaticallyResolvable to that value and keeps a more severe base
        /// result. The list must be non-null, because errors are added to it directly.
        /// </summary>
        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            ResolutionEnum result = base.OnIsConsistentWithConfig(inconsistencies);

            if (string.IsNullOrEmpty(m_configurationXml))
            {
                // indicates an old method where the whole configuration has been moved into the method
                inconsistencies.Add(new BOValidationError("", "", null,
                    MethodBaseResources.String_ConfigurationSchemaChanged, null, null));
                if (result < ResolutionEnum.AutomaticallyResolvable)
                {
                    result = ResolutionEnum.AutomaticallyResolvable;
                }
            }
            return result;
        }

        /// <summary>
        /// Validate this
        /// </summary>
        /// <returns></returns>
        public List<BOValidationError> Validate()
        {
            // Uses MethodBOAccess, whereas UpdateConfigurationAndResolve checks through
            // TemporaryMethodBOAccess. An empty list is treated as consistent by the code above.
            return m_methodConfiguration.MethodBOAccess.IsMethodConsistent(this);
        }

        /// <summary>
        /// Runs the final validation of the full method values
        /// </summary>
        /// <param name="validationErrors"></param>
        public void ValidateFinal(List<BOValidationError> validationErrors)
        {
            // Only forwards to the virtual hook. The base hook adds nothing, so errors come only
            // from subclass overrides.
            this.OnValidateFinal(validationErrors);
        }

        /// <summary>
        /// Override this function to add constraints that obey to the
        /// full values of this method
        /// e.g.: 
        /// FlushRate(FlushTime) &lt; 5 
        /// for any instance of FlushTime values and FlushRate value from this
        /// XMLParam enum
        /// </summary>
        protected virtual void OnValidateFinal(List<BOValidationError> validationErrors)
        { }

        /// <summary>
        /// Serialize, Deserialize and TryDeserializeAndSchemaValidate all delegate to
        /// MethodBOAccess with this instance, so the XML format is defined there.
        /// </summary>
        public string Serialize()
        {
            return this.m_methodConfiguration.MethodBOAccess.Serialize(this);
        }

        public void Deserialize(string xml)
        {
            this.m_methodConfiguration.MethodBOAccess.Deserialize(this, xml);
        }

        public void TryDeserializeAndSchemaValidate(string xml, out bool isValid)
        {
            this.m_methodConfiguration.MethodBOAccess.TryDeserializeAndSchemaValidate(this, xml, out isValid);
        }

        /// <summary>
        /// called from Copy()
        /// </summary>
        /// <param name="serObj"></param>
        protected override void OnCopyToSerializer(object serObj)
        {
            // Base fields are written first, then this level. The timetable is converted by its
            // own ToSerializer and cast to the serializer timetable type.
            base.OnCopyToSerializer(serObj);
            Serializer.MethodBaseType enhObj = (Serializer.MethodBaseType)serObj;

            enhObj.ModuleType = ModuleType;
            enhObj.Timetable = (Serializer.MethodBaseTypeTimetable)Timetable.ToSerializer();

            // The configuration is serialized fresh from the current Configuration rather than
            // taken from m_configurationXml, so the written XML can differ from the stored one.
            enhObj.ConfigurationXml = BusinessObject.ToSerString(this.Configuration.Serialize());
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.MethodBaseType enhObj = (Serializer.MethodBaseType)serObj;

            // For infrastructure methods the stored module type is ignored and replaced by the
            // current configuration's value.
            if (ContainsInfrastructureData)
            {
                // in read-only methods, the module type signals the availability of this method for a configuration
                ModuleType = Configuration.ModuleType;
            }
            else
            {
                ModuleType = enhObj.ModuleType;
            }
            // A missing timetable element leaves the current timetable values untouched.
            if (enhObj.Timetable != null)
            {
                Timetable.FromSerializer(enhObj.Timetable);
            }
            m_configurationXml = BusinessObject.FromSerString(enhObj.ConfigurationXml);
        }

        /// <summary>
        /// Copies into this instance's own timetable instead of sharing the source's, and takes the
        /// source's stored XML string directly.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            MethodBaseType source = (MethodBaseType)src;

            //...copy the local class parameters from 'src'
            ModuleType = source.ModuleType;
            Timetable.CopyFrom(source.Timetable);
            m_configurationXml = source.m_configurationXml;
        }

        // Polymorphic requirements

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new MethodBaseType Default
        {
            // The typed Default, LowerLimit, UpperLimit and FullDefault hide the base members and
            // cast their results. Each throws if the stored object is not a MethodBaseType.
            get { return (MethodBaseType)base.Default; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new MethodBaseType UpperLimit
        {
            get { return (MethodBaseType)base.UpperLimit; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new MethodBaseType LowerLimit
        {
            get { return (MethodBaseType)base.LowerLimit; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new MethodBaseType FullDefault
        {
            get { return (MethodBaseType)base.FullDefault; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public ConfigBaseType Configuration
        {
            get {
                // The cast throws if the configuration object is of another type. The IMethod
                // version below returns it uncast.
                return (ConfigBaseType)m_methodConfiguration.Configuration;
            }
        }

        IConfiguration IMethod.Configuration
        {
            get { return this.m_methodConfiguration.Configuration; }
        }

        IMethod IMethod.Default
        {
            get { return this.Default; }
        }
        IMethod IMethod.LowerLimit
        {
            get { return this.LowerLimit; }
        }
        IMethod IMethod.UpperLimit
        {
            get { return this.UpperLimit; }
        }
    }
}
