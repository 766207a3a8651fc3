using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO.Resources;

namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// Generated partial business object class for MethodBaseType
    /// </summary>
    public abstract class MethodBaseType : MethodPart, IMethod
    {
        #region Constructors and Init

        private readonly IMethodConfiguration m_methodConfiguration;
        private readonly MethodBaseTypeTimetable m_timetable;

        /// <summary>
        ///  Default constructor; Not to be used as Root.Create() since this leaves Units() and Configuration() unspecified!
        /// </summary>
        /// <param name = "configuration">
        ///  The method configuration
        /// </param>
        /// <param name = "type">
        ///  The data type (normal, default, lowerLimit, or upperLimit).
        /// </param>
        protected MethodBaseType(IMethodConfiguration configuration, DataType type)
            : base(null, type)
        {
            m_timetable = CreateTimeTable(this, type);
            RegisterNestedObject(m_timetable);
            m_methodConfiguration = configuration;
        }

        /// <summary>
        /// Use this constructor for any method part!!
        /// </summary>
        /// <param name = "configuration">
        ///  The method configuration
        /// </param>
        ///  <param name = "lower">
        ///  The lower limit part
        /// </param>
        /// <param name = "upper">
        ///  The upper limit part
        /// </param>
        /// <param name = "fullDefault">
        ///  The full default part
        /// </param>
        /// <param name = "defaultData">
        ///  The default part regarding the actual method configuration
        /// </param>
        protected MethodBaseType(IMethodConfiguration configuration, MethodBaseType lower, MethodBaseType upper, MethodBaseType fullDefault, MethodBaseType defaultData):base(null, lower, upper, fullDefault, defaultData)
        {
            m_timetable = CreateTimeTable(this, lower.Timetable, upper.Timetable, fullDefault.Timetable, defaultData.Timetable);
            RegisterNestedObject(m_timetable);
            m_methodConfiguration = configuration;
        }

        #endregion

        protected abstract MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, DataType type);

        protected abstract MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodBaseTypeTimetable lower, MethodBaseTypeTimetable upper, MethodBaseTypeTimetable fullDefault, MethodBaseTypeTimetable defaultData);

        /// <summary>
        /// If a method BO is not part of a BOTree, this method allows to set identical values in the BO
        /// as in our Default object.
        /// </summary>
        public void SetDefaults()
        {
            if (ContainsInfrastructureData)
                throw new InvalidOperationException("SetDefaults() not supported on infrastructure method");

            ClearErrors();
            
            CopyFrom(Default);
        }

        /// <summary>
        /// This method allows the C# layer to follow, whenever the stored xml configuration has changed in the system.
        /// </summary>
        /// <param name="config" />
        public void UpdateConfiguration(IConfiguration config)
        {
            if (ContainsInfrastructureData)
                throw new InvalidOperationException("UpdateConfiguration() not supported on infrastructure method");

            m_configurationXml = config.Serialize();
            m_methodConfiguration.UpdateConfiguration(config);
        }

        /// <summary>
        /// This method can be called alternatively to UpdateConfiguration() followed by AdaptToConfig(), in case the
        /// caller needs access to the list of inconsistencies, which would otherwise be overwritten by the internal call
        /// to IsConsistent() (e.g. when using Infragistics data binding).
        /// </summary>
        /// <param name="config" />
        /// <param name="inconsistencies" />
        public ResolutionEnum UpdateConfigurationAndResolve(IConfiguration config, IList<BOValidationError> inconsistencies)
        {
            if (ContainsInfrastructureData)
                throw new InvalidOperationException("UpdateConfigurationAndResolve() not supported on infrastructure method");

            //Serialize the currently loaded method
            string oldMethod = ((MethodConfigurationBase)m_methodConfiguration).TemporaryMethodBOAccess.Serialize(this);

            //Forward the new configuration to the configuration BO
            UpdateConfiguration(config);

            //Now, since the Configuration BO might have changed, the method BO may be there while the driver 
            //still contains the old method! Therefore, pull the old method onto the new configuration.
            ((MethodConfigurationBase)m_methodConfiguration).TemporaryMethodBOAccess.Deserialize(this, oldMethod);

            IList<BOValidationError> localInconsistencies = new List<BOValidationError>();

            //And now the method BO must be consisted with the configuration. But: We do not want the inconsistencies
            //resulting from this method call - but even the ones resilted from the above L# consistency check
            ResolutionEnum worstConResult = IsConsistentWithConfig(localInconsistencies);
            if (worstConResult != ResolutionEnum.None)
            {
                if (inconsistencies != null)
                {
                    foreach (BOValidationError c in localInconsistencies)
                    {
                        inconsistencies.Add(c);
                    }
                }
                AdaptToConfig();
            }

            localInconsistencies = ((MethodConfigurationBase)m_methodConfiguration).TemporaryMethodBOAccess.IsMethodConsistent(this);
            if (localInconsistencies.Count > 0)
            {
                if (inconsistencies != null)
                {
                    foreach (BOValidationError c in localInconsistencies)
                    {
                        inconsistencies.Add(c);
                    }
                }
                if (worstConResult < ResolutionEnum.ManualResolutionRequired)
                {
                    worstConResult = ResolutionEnum.ManualResolutionRequired;
                }
                ((MethodConfigurationBase)m_methodConfiguration).TemporaryMethodBOAccess.MakeMethodConsistent(this);

                localInconsistencies = ((MethodConfigurationBase)m_methodConfiguration).TemporaryMethodBOAccess.IsMethodConsistent(this);
                if (localInconsistencies.Count > 0)
                {
                    throw new Exception("Method is still not consistent after call to MakeMethodConsistent()");
                }
            }
            return worstConResult;
        }

        /// <summary>
        /// Overridable method to adapt the event object to a new context (e.g. when opening a method that contains events,
        /// apply the automatically resolvable inconsistencies, as e.g. recoding the trace channels to physical channel numbers).
        /// This method must explicitely be called by the user after a method has been deserialized. The base method is still
        /// required to be called in. After treatment, the method must remain consistent with it's configuration!
        /// </summary>
        public new void AdaptToApplicationCustomization()
        {
            base.AdaptToApplicationCustomization();
            m_configurationXml = m_methodConfiguration.SerializeConfiguration();
        }

        /// <summary>
        /// Check whether the object is in line with the configuration of the object (e.g. we may demand that the time table
        /// must solely be configured within the scope of the method limits of the module type the timetable belongs to).
        /// This method is intended to be overridden by subclasses to customize the check for simple
        /// inconsistencies, and must behave in an automatic, non-interactive mode.
        /// Remember to still call this base method to assure the object is consistent with the specifications of its direct children!
        /// </summary>
        /// <param name="inconsistencies">
        /// Receives the list of 'inconsistencies' (ranges with description on incosistencies resolutions) that were required to call AdaptToConfig().
        /// If null, no such information is added to the list.
        /// </param>
        public new ResolutionEnum IsConsistentWithApplicationCustomization(IList<BOValidationError> inconsistencies)
        {
            return base.IsConsistentWithApplicationCustomization(inconsistencies);
        }

        /// <summary>
        /// This method must be called whenever any application level specific customization is required on
        /// parameters of the configuration (e.g. the amount and voume of a solvent channel must match in a gradient
        /// method, but the GUI, Data Model, etc. might not support smooth solvent volume changes already).
        /// Remember to still call this base method to assure the object becomes consistent with all the specifications
        /// of its direct children!
        /// </summary>
        public new void AdaptToConfig()
        {
            //Because in the case of a gradient method, the entries for the second pump must be sheared in line
            //with the ModuleType, we must serialize it to XML…
            base.AdaptToConfig();
            m_configurationXml = m_methodConfiguration.SerializeConfiguration();
        }

        /// <summary>
        /// Check whether the object is in line with the configuration of the object - e.g. pumps or MWD traces from a discontinued
        /// module must not be enabled anymore. This method is intended to be overridden by subclasses to customize the check for simple
        /// inconsistencies, and must behave in an automatic, non-interactive mode.
        /// Remember to still call this base method to assure the object is consistent with the specifications of its direct children!
        /// </summary>
        /// <param name="inconsistencies">
        /// Receives the list of inconsitencies if a resolution is required. If null, no such information is added to the list.
        /// </param>
        public new ResolutionEnum IsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            return base.IsConsistentWithConfig(inconsistencies);
        }

        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();
            ModuleType = Configuration.ModuleType;
        }

        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            //Perform custom consistency check and make the method consistent
            var worstResolution = base.OnIsConsistentWithConfig(inconsistencies);

            //Validate this stuff:
            if (string.IsNullOrEmpty(m_configurationXml))
            {
                // must not happen but could be a trace from a former or other UIApplication or Data Model...
                inconsistencies.Add(new BOValidationError("", "", null, MethodBaseResources.String_ConfigurationSchemaChanged, null, null));

                if (worstResolution < ResolutionEnum.AutomaticallyResolvable)
                {
                    worstResolution = ResolutionEnum.AutomaticallyResolvable;
                }
            }
            return worstResolution;
        }

        public List<BOValidationError> Validate()
        {
            return m_methodConfiguration.MethodBOAccess.IsMethodConsistent(this);
        }

        public void ValidateFinal(List<BOValidationError> validationErrors)
        {
            OnValidateFinal(validationErrors);
        }

        protected virtual void OnValidateFinal(List<BOValidationError> validationErrors)
        {
            // No base implementation.
        }

        /// <summary>
        ///  Serializes this business object into an Xml string and then returns it
        /// </summary>
        /// <returns>Object serialized data as string.</returns>
        public string Serialize()
        {
            return m_methodConfiguration.MethodBOAccess.Serialize(this);
        }

        public void Deserialize(string xml)
        {
            m_methodConfiguration.MethodBOAccess.Deserialize(this, xml);
        }
        

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            
            Serializer.MethodBaseType ser = (Serializer.MethodBaseType) serObj;
            ser.ModuleType = ModuleType;
            ser.Timetable = (Serializer.MethodBaseTypeTimetable)Timetable.ToSerializer();
            ser.ConfigurationXml = ToSerString(Configuration.Serialize());
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.MethodBaseType ser = (Serializer.MethodBaseType) serObj;
            if (ContainsInfrastructureData)
            {
                // For consistency with configuration:
                ModuleType = Configuration.ModuleType;
            }
            else
            {
                ModuleType = ser.ModuleType;
            }
            if (ser.Timetable != null)
                Timetable.FromSerializer(ser.Timetable);
            m_configurationXml = FromSerString(ser.ConfigurationXml);
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            MethodBaseType baseMethodBO = (MethodBaseType) src;
            ModuleType = baseMethodBO.ModuleType;

            Timetable.CopyFrom(baseMethodBO.Timetable);

            m_configurationXml = baseMethodBO.m_configurationXml;
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new MethodBaseType Default { get { return (MethodBaseType)base.Default; } }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new MethodBaseType UpperLimit { get { return (MethodBaseType)base.UpperLimit; } }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new MethodBaseType LowerLimit { get { return (MethodBaseType)base.LowerLimit; } }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new MethodBaseType FullDefault { get { return (MethodBaseType)base.FullDefault; } }

        /// <summary>
        /// Returns the timetable BO.
        /// </summary>
        public MethodBaseTypeTimetable Timetable { get { return m_timetable; } }
 
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public ConfigBaseType Configuration { get { return (ConfigBaseType)m_methodConfiguration.Configuration; } }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        protected IMethodConfiguration MethodConfiguration { get { return m_methodConfiguration; } }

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

        public string GetConfigurationXml()
        {
            return m_configurationXml;
        }

        internal void SetConfigurationXml(string configXml)
        {
            m_configurationXml = configXml;
        }

        /// <summary>
        /// Creates a temporary clone, which HAS A CONFIGURATION. This should ONLY BE USED for temporary checks!
        /// Otherwise, the unusual number of instances of configurations will cause quite a number of impacts and
        /// side effects (e.g. config GUID provision is limited, and the C-Code may be accidentally triggered to make
        /// a configuration consistent which should not have been altered at all)
        /// </summary>
        /// <returns></returns>
        public MethodBaseType CreateTemporaryClone()
        {
            return (MethodBaseType) m_methodConfiguration.CreateTemporaryMethodClone();
        }

        private string m_moduleType;
        private string m_configurationXml;

        IMethod IMethod.CreateTemporaryClone()
        {
            return (IMethod) CreateTemporaryClone();
        }

        ITimetable IMethod.Timetable
        {
            get
            {
                return m_timetable;
            }
        }

        IMethod IMethod.Default
        {
            get
            {
                return Default;
            }
        }

        IMethod IMethod.LowerLimit
        {
            get
            {
                return LowerLimit;
            }
        }

        IMethod IMethod.UpperLimit
        {
            get
            {
                return UpperLimit;
            }
        }

        IConfiguration IMethod.Configuration
        {
            get
            {
                return m_methodConfiguration.Configuration;
            }
        }
    }
}
