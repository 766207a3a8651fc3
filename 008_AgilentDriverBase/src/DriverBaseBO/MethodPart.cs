/*
 * Base for every part of a method business object. It ties a current instance to four
 * infrastructure instances of the same shape (lower limit, upper limit, full default and default)
 * and to the method root. Infrastructure instances are built with a DataType other than Current
 * and have no links; the current instance is built with links to the four. The nested
 * MethodConfigurationBase creates these instances from XML resources of a configuration copy and
 * refreshes them when the configuration changes. AdaptToConfig, IsConsistentWithConfig and their
 * application-customization counterparts run a virtual hook on this part and then recurse into
 * nested MethodPart objects.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Agilent.DriverBase.DriverBaseBO
{
    public abstract class MethodPart : ConfigDependentBusinessObject, IMethodPart
    {
        /// <summary>
        /// The extra names are aliases with the same numeric values. Setpoint, CopyPart and Current
        /// are 0; Lower, LowerLimit and Lower_Limit are 1; Upper, UpperLimit and Upper_Limit are 2;
        /// Default and Default_Value are 3; FullDefault, DefaultFull and Full_Default are 4. A
        /// comparison or switch treats the aliases as one value.
        /// </summary>
        public enum DataType
        {
            // Names the detector business objects use for the current data and the limits.
            Setpoint = Current, Lower = LowerLimit, Upper = UpperLimit,
            Current = 0,
            LowerLimit,
            UpperLimit,
            Default,
            FullDefault,
            // The name the pump business objects use for the full default.
            DefaultFull = FullDefault,
            // Names the valve business objects use for the limit and default data.
            Lower_Limit = LowerLimit, Upper_Limit = UpperLimit, Full_Default = FullDefault, Default_Value = Default,
            // The name the column compartment cluster uses for the current data it copies.
            CopyPart = Current
        }

        /// <summary>
        /// Null for the method root itself, in which case Root returns this instance.
        /// </summary>
        private readonly MethodBaseType m_root;
        private readonly DataType m_typeOfData;
        /// <summary>
        /// The four links are set only on current instances; on infrastructure instances they stay
        /// null.
        /// </summary>
        private readonly MethodPart m_lower;
        private readonly MethodPart m_upper;
        private readonly MethodPart m_fullDefault;
        private readonly MethodPart m_default;

        /// <summary>
        /// Constructor for infrastructure instances. Current is rejected, because current data is
        /// built through the other constructor together with its links.
        /// </summary>
        protected MethodPart(MethodBaseType root, DataType type)
        {
            if (type == DataType.Current)
                throw new ArgumentException("Invalid infrastructure data type", "type");

            //assign type for this instance first
            m_root = root;
            m_typeOfData = type;

            //set nullable self references
            m_lower = null;
            m_upper = null;
            m_fullDefault = null;
            m_default = null;
        }

        /// <summary>
        /// Constructor for current instances. The links are stored as given, null included.
        /// </summary>
        protected MethodPart(MethodBaseType root, MethodPart lower, MethodPart upper, MethodPart fullDefault, MethodPart defaultData)
        {
            //assign type for this instance first
            m_root = root;
            m_typeOfData = DataType.Current;

            //assign nullable self references
            m_lower = lower;
            m_upper = upper;
            m_fullDefault = fullDefault;
            m_default = defaultData;
        }

        /// <summary>
        /// The configuration always comes from the root, so every nested part sees the same
        /// configuration as its method.
        /// </summary>
        protected override IConfiguration GetConfiguration()
        {
            return Root.Configuration;
        }

        #region Configuration consistency
        /// <summary>
        /// Owns the five method instances for one configuration and keeps them in step with it.
        /// Initialize, reached through IMethodConfigurationInitialization, must run before Method,
        /// UpdateConfiguration or CreateTemporaryMethodClone, because the method fields stay null
        /// until OnInitialize has run.
        /// </summary>
        protected abstract class MethodConfigurationBase : IMethodConfigurationInitialization, IMethodConfiguration
        {
            private readonly ITemporaryMethodBOAccess m_boAccess;
            private readonly ConfigBaseType m_configuration;

            private MethodBaseType m_methodLower;
            private MethodBaseType m_methodUpper;
            private MethodBaseType m_methodFullDefault;
            private MethodBaseType m_methodDefault;
            private MethodBaseType m_methodCurrent;

            /// <summary>
            /// Subclasses create the concrete method type. The first overload builds an
            /// infrastructure instance of the given DataType; the second builds a current instance
            /// linked to the four given instances.
            /// </summary>
            protected abstract MethodBaseType CreateMethod(DataType type);
            protected abstract MethodBaseType CreateMethod(MethodBaseType lower, MethodBaseType upper, MethodBaseType fullDefault, MethodBaseType defaultData);

            protected MethodConfigurationBase(ITemporaryMethodBOAccess boAccess, ConfigBaseType configuration)
            {
                m_boAccess = boAccess;
                // The configuration is kept as a deep clone without default data, so later changes
                // to the caller's object do not reach it. UpdateConfiguration is the way to change
                // it.
                m_configuration = configuration.CreateDeepCloneWithoutDefault();
            }

            /// <summary>
            /// Turns the default method into a copy of the full default with an emptied timetable,
            /// then sets up its units again. It reads the fields, so the full default must already
            /// be loaded.
            /// </summary>
            protected virtual void OnUpdateDefaultFromFullDefault(MethodBaseType defaultMethod, MethodBaseType fullDefault)
            {
                m_methodDefault.CopyFrom(m_methodFullDefault);

                m_methodDefault.Timetable.TimetableEntry.Clear();

                m_methodDefault.SetupUnits();
            }

            /// <summary>
            /// Runs after the configuration copy has been updated. Each limit and the full default
            /// are notified and reloaded from their resources, the default is derived again from
            /// the new full default, and the current method is notified, given units and reset to
            /// defaults. The order matters, because the default copies the freshly loaded full
            /// default.
            /// </summary>
            protected virtual void OnUpdateConfig()
            {
                m_methodLower.NotifyConfigChange();
                UpdateInfrastructure(m_methodLower, m_configuration.DeviceCapability.XMLResources.MethodLower);

                m_methodUpper.NotifyConfigChange();
                UpdateInfrastructure(m_methodUpper, m_configuration.DeviceCapability.XMLResources.MethodUpper);

                m_methodFullDefault.NotifyConfigChange();
                UpdateInfrastructure(m_methodFullDefault, m_configuration.DeviceCapability.XMLResources.MethodDefault);

                m_methodDefault.NotifyConfigChange();
                OnUpdateDefaultFromFullDefault(m_methodDefault, m_methodFullDefault);

                m_methodCurrent.NotifyConfigChange();
                m_methodCurrent.SetupUnits();
                m_methodCurrent.SetDefaults();
            }

            /// <summary>
            /// Creates and loads the infrastructure instances first, because the default is copied
            /// from the full default and the current method is linked to all four. The current
            /// method then gets SetDefaults before SetupUnits, the reverse of the order in
            /// OnUpdateConfig.
            /// </summary>
            protected virtual void OnInitialize()
            {
                //setup config dependent defaults for all limits 
                m_methodLower = CreateMethod(DataType.LowerLimit);
                UpdateInfrastructure(m_methodLower, m_configuration.DeviceCapability.XMLResources.MethodLower);

                m_methodUpper = CreateMethod(DataType.UpperLimit);
                UpdateInfrastructure(m_methodUpper, m_configuration.DeviceCapability.XMLResources.MethodUpper);

                m_methodFullDefault = CreateMethod(DataType.FullDefault);
                // The full default loads from the MethodDefault resource. The default has no
                // resource of its own and is derived from it.
                UpdateInfrastructure(m_methodFullDefault, m_configuration.DeviceCapability.XMLResources.MethodDefault);

                m_methodDefault = CreateMethod(DataType.Default);
                OnUpdateDefaultFromFullDefault(m_methodDefault, m_methodFullDefault);

                m_methodCurrent = CreateMethod(m_methodLower, m_methodUpper, m_methodFullDefault, m_methodDefault);
                m_methodCurrent.SetDefaults();
                m_methodCurrent.SetupUnits();
            }

            protected MethodBaseType Method
            {
                get { return m_methodCurrent; }
            }

            public ITemporaryMethodBOAccess TemporaryMethodBOAccess
            {
                get { return m_boAccess; }
            }

            /// <summary>
            /// Loads one infrastructure instance. The resource name is resolved to XML through the
            /// resource manager, the XML is deserialized into the instance, and the instance is
            /// adapted to the configuration and given its units.
            /// </summary>
            private void UpdateInfrastructure(MethodBaseType infrastructure, string infrastructureXmlResource)
            {
                string infrastructurexml = m_boAccess.XmlResourceManager.GetString(infrastructureXmlResource);
                m_boAccess.Deserialize(infrastructure, infrastructurexml);
                infrastructure.AdaptToConfig();
                infrastructure.SetupUnits();
            }

            #region IImplementation
            protected ConfigBaseType Configuration
            {
                get { return m_configuration; }
            }

            IMethod IMethodConfiguration.Method
            {
                get { return Method; }
            }

            IConfiguration IMethodConfiguration.Configuration
            {
                get { return Configuration; }
            }

            ITemporaryMethodBOAccess IMethodConfiguration.MethodBOAccess
            {
                get { return m_boAccess; }
            }

            /// <summary>
            /// DeviceCapability is copied before the rest of the configuration. Every method
            /// instance is then refreshed through OnUpdateConfig.
            /// </summary>
            void IMethodConfiguration.UpdateConfiguration(IConfiguration config)
            {
                m_configuration.DeviceCapability.CopyFrom(config.DeviceCapability);
                m_configuration.CopyFrom(config);

                OnUpdateConfig();
            }

            string IMethodConfiguration.SerializeConfiguration()
            {
                return m_configuration.Serialize();
            }

            /// <summary>
            /// Builds a new current method linked to the same infrastructure instances as Method,
            /// fills it from Method through CopyFrom, and sets up its units.
            /// </summary>
            IMethod IMethodConfiguration.CreateTemporaryMethodClone()
            {
                MethodBaseType result = CreateMethod(m_methodLower, m_methodUpper, m_methodFullDefault, m_methodDefault);
                result.CopyFrom(Method);
                result.SetupUnits();
                return result;
            }

            void IMethodConfigurationInitialization.Initialize()
            {
                OnInitialize();
            }
            #endregion
        }

        /// <summary>
        /// Returning true excludes that nested part, and everything below it, from
        /// IsConsistentWithConfig.
        /// </summary>
        protected virtual bool IgnoreDuringConfigConsistencyCheck(MethodPart nestedObject)
        {
            return false;
        }

        /// <summary>
        /// Runs OnAdaptToConfig on this part first, then recursively on each nested MethodPart.
        /// Other nested business objects are passed over.
        /// </summary>
        protected void AdaptToConfig()
        {
            OnAdaptToConfig();

            foreach (BusinessObject obj in NestedObjects)
            {
                if (obj is MethodPart)
                    ((MethodPart)obj).AdaptToConfig();
            }
        }

        protected virtual void OnAdaptToConfig()
        {
        }

        /// <summary>
        /// Valid only on current data; infrastructure instances throw. Each level may add entries
        /// to the shared inconsistencies list. The result is the largest ResolutionEnum value
        /// returned by this part or by any nested part that was not ignored.
        /// </summary>
        protected ResolutionEnum IsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            if (ContainsInfrastructureData)
                throw new Exception("IsConsistentWithConfig can not be called on infrastructure instances!");

            ResolutionEnum resultCurrent = OnIsConsistentWithConfig(inconsistencies);

            foreach (BusinessObject obj in NestedObjects)
            {
                if (obj is MethodPart)
                {
                    if (IgnoreDuringConfigConsistencyCheck((MethodPart)obj))
                        continue;

                    ResolutionEnum resultNested = ((MethodPart)obj).IsConsistentWithConfig(inconsistencies);
                    if (resultNested > resultCurrent)
                        resultCurrent = resultNested;
                }
            }

            return resultCurrent;
        }

        protected virtual ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            return ResolutionEnum.Consistent;
        }

        /// <summary>
        /// Builds a validation error for propertyName that refers to this part and its root. The
        /// message is the resource text formatted with the localized object name.
        /// </summary>
        protected BOValidationError CreateMissingValueError(string propertyName, string localizedObjectName)
        {
            return new BOValidationError(propertyName,
                                         null,
                                         null,
                                         string.Format(Agilent.DriverBase.DriverBaseBO.Resources.MethodBaseResources.MethodVerificationError_ParameterNotSet, localizedObjectName),
                                         this,
                                         Root);
        }

        protected BOValidationError CreateUnnecessaryValueError(string propertyName, string localizedObjectName)
        {
            return new BOValidationError(propertyName,
                                         null,
                                         null,
                                         string.Format(Agilent.DriverBase.DriverBaseBO.Resources.MethodBaseResources.MethodVerificationError_UnsupportedParamSet, localizedObjectName),
                                         this,
                                         Root);
        }

        /// <summary>
        /// Records a missing-value error when the value is required but not available. It then
        /// raises result to error if result is lower, so a call never lowers result.
        /// </summary>
        protected void CheckIfMissing(string propertyName, string localizedObjectName, bool required, bool available, IList<BOValidationError> inconsistencies, ref ResolutionEnum result, ResolutionEnum error = ResolutionEnum.AutomaticallyResolvable)
        {
            if (required && !available)
            {
                inconsistencies.Add(CreateMissingValueError(propertyName, localizedObjectName));

                if (result < error)
                    result = error;
            }
        }

        /// <summary>
        /// The mirror check of CheckIfMissing: it records an unnecessary-value error when the value
        /// is not required but available. Here the error level has no default and must be passed.
        /// </summary>
        protected void CheckIfUnnecessary(string propertyName, string localizedObjectName, bool required, bool available, IList<BOValidationError> inconsistencies, ref ResolutionEnum result, ResolutionEnum error)
        {
            if (!required)
            {
                if (available)
                {
                    inconsistencies.Add(CreateUnnecessaryValueError(propertyName, localizedObjectName));

                    if (result < error)
                        result = error;
                }
            }
        }

        #endregion

        #region Application Customization consistency
        /// <summary>
        /// Returning true excludes that nested part from IsConsistentWithApplicationCustomization.
        /// </summary>
        protected virtual bool IgnoreDuringApplicationCustomizationConsistencyCheck(MethodPart nestedObject)
        {
            return false;
        }

        /// <summary>
        /// Follows the same order as AdaptToConfig: this part first, then each nested MethodPart.
        /// </summary>
        protected void AdaptToApplicationCustomization()
        {
            OnAdaptToApplicationCustomization();

            foreach (BusinessObject obj in NestedObjects)
            {
                if (obj is MethodPart)
                    ((MethodPart)obj).AdaptToApplicationCustomization();
            }
        }

        protected virtual void OnAdaptToApplicationCustomization()
        {
        }

        protected virtual ResolutionEnum OnIsConsistentWithApplicationCustomization(IList<BOValidationError> inconsistencies)
        {
            return ResolutionEnum.Consistent;
        }

        /// <summary>
        /// Uses the same walk and result rule as IsConsistentWithConfig, with the
        /// application-customization hooks, and also throws on infrastructure instances.
        /// </summary>
        protected ResolutionEnum IsConsistentWithApplicationCustomization(IList<BOValidationError> inconsistencies)
        {
            if (ContainsInfrastructureData)
                throw new Exception("IsConsistentWithConfig can not be called on infrastructure instances!");

            ResolutionEnum resultCurrent = OnIsConsistentWithApplicationCustomization(inconsistencies);

            foreach (BusinessObject obj in NestedObjects)
            {
                if (obj is MethodPart)
                {
                    if (IgnoreDuringApplicationCustomizationConsistencyCheck((MethodPart)obj))
                        continue;

                    ResolutionEnum resultNested = ((MethodPart)obj).IsConsistentWithApplicationCustomization(inconsistencies);
                    if (resultNested > resultCurrent)
                        resultCurrent = resultNested;
                }
            }

            return resultCurrent;
        }
        #endregion

        #region Common properties
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public MethodBaseType Root
        {
            get
            {
                // The root method passes null as its root and so returns itself. Every other part
                // returns the root it was built with.
                return m_root ?? (MethodBaseType)this;
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        protected DataType TypeOfData
        {
            get { return m_typeOfData; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        protected bool ContainsInfrastructureData
        {
            // True for the limit and default instances, false for current data.
            get { return m_typeOfData != DataType.Current; }
        }

        /// <summary>
        /// The link properties carry NoLimitCheck, the attribute DataErrorInfoFunc tests before
        /// reading a property.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public MethodPart LowerLimit
        {
            get { return m_lower; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public MethodPart UpperLimit
        {
            get { return m_upper; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public MethodPart FullDefault
        {
            get { return m_fullDefault; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public MethodPart Default
        {
            get { return m_default; }
        }
        #endregion

        #region IMethodPart members
        /// <summary>
        /// The explicit interface members return the same root and links, typed as the interfaces.
        /// </summary>
        IMethod IMethodPart.Root
        {
            get { return Root; }
        }

        IMethodPart IMethodPart.Default
        {
            get { return Default; }
        }

        IMethodPart IMethodPart.LowerLimit
        {
            get { return LowerLimit; }
        }

        IMethodPart IMethodPart.UpperLimit
        {
            get { return UpperLimit; }
        }
        #endregion

        #region Mandatory interface members
        IBusinessObject IBusinessObjectWithDefault.Default
        {
            get { return Default; }
        }

        IBusinessObject IBusinessObjectWithLimits.LowerLimit
        {
            get { return LowerLimit; }
        }

        IBusinessObject IBusinessObjectWithLimits.UpperLimit
        {
            get { return UpperLimit; }
        }

        IBusinessObject IBusinessObjectWithFullDefault.FullDefault
        {
            get { return FullDefault; }
        }
        #endregion
    }
}
