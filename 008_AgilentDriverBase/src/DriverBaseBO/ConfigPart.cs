/*
 * Part of a configuration tree that knows its root configuration, an optional default counterpart
 * and whether it holds infrastructure data. It walks the tree for initialization and for
 * capability change. The nested ConfigurationCapabilityBase builds the pair of configurations for
 * one module type: an infrastructure configuration loaded from an XML resource, which has no
 * default, and the current configuration, which uses it as its default. It also refreshes them
 * when the module type changes and produces configuration clones.
 */
using System;
using System.Text;

namespace Agilent.DriverBase.DriverBaseBO
{
    public abstract class ConfigPart : BusinessObjectWithUnits, IConfigPart, IBusinessObjectWithDefault
    {
        private readonly ConfigPart m_default;
        private readonly ConfigBaseType m_root;
        private readonly bool m_isInfrastructureData;

        /// <summary>
        /// root is null only for the root configuration itself, because Root then casts this to
        /// ConfigBaseType. defaultData may be null, in which case Default throws.
        /// </summary>
        protected ConfigPart(bool isInfrastructure, ConfigBaseType root, ConfigPart defaultData)
        {
            m_isInfrastructureData = isInfrastructure;
            m_default = defaultData;
            m_root = root;
        }

        /// <summary>
        /// Called by Initialize method, when at the time of intialising current object is alone
        /// properly constructed. When OnInitialize method is called on the nested objects,
        /// they are not always complete (e.g. objects that are in collections are added to
        /// their owning collection after their (subtree) construction is completed).
        /// </summary>
        protected virtual void OnInitialize()
        {
        }

        /// <summary>
        /// Calls OnInitialize method on a complete tree of objects. You should call it
        /// after all isntances of ConfigPart sub-types are ready, which should happen when
        /// constructor of the root ConfigPart object (e.g. ConfigBaseType) is done.
        /// </summary>
        protected void Initialize()
        {
            // Parent first, then nested ConfigParts, so a parent's OnInitialize runs before its
            // children's.
            OnInitialize();
            foreach (IBusinessObject boj in NestedObjects)
            {
                if (boj is ConfigPart)
                {
                    ((ConfigPart)boj).Initialize();
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public ConfigPart Default
        {
            get
            {
                // Infrastructure is checked first, so an infrastructure part throws this message
                // even if a default was given.
                if (this.ContainsInfrastructureData)
                {
                    throw new InvalidOperationException("Infrastructure has no default");
                }
                if (m_default == null)
                {
                    throw new InvalidOperationException("This config has no default");
                }
                return m_default;
            }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        public ConfigBaseType Root
        {
            get { return m_root ?? (ConfigBaseType)this; }
        }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        protected bool ContainsInfrastructureData { get { return m_isInfrastructureData; } }

        [IncludeIntoReport(false), NoLimitCheck(true)]
        protected bool ContainsDataWithoutDefault { get { return m_default == null; } }

        protected override IConfiguration GetConfiguration()
        {
            return this.Root;
        }

        protected virtual void OnCapabilityChange()
        {
        }

        protected void NotifyCapabilityChange()
        {
            // Same parent-first walk as Initialize, limited to nested ConfigPart objects.
            OnCapabilityChange();
            foreach (IBusinessObject boj in NestedObjects)
            {
                if (boj is ConfigPart)
                {
                    ((ConfigPart)boj).NotifyCapabilityChange();
                }
            }
        }

        #region IConfigPart Members

        IConfigPart IConfigPart.Default
        {
            get { return Default; }
        }

        IConfiguration IConfigPart.Root
        {
            get { return Root; }
        }

        #endregion

        #region IBusinessObjectWithDefault Members

        IBusinessObject IBusinessObjectWithDefault.Default
        {
            get { return Default; }
        }

        #endregion

        /// <summary>
        /// Abstract base class factory for the configuration and its service functions
        /// </summary>
        protected abstract class ConfigurationCapabilityBase : IConfigurationCapabilityInitialization, IConfigurationCapability
        {
            private readonly System.IServiceProvider m_serviceProvider;
            private readonly DeviceCapabilityBaseType m_currentCapability;
            private readonly ITemporaryConfigBOAccess m_boAccess;
            /// <summary>
            /// Both configurations stay null until OnInitialize runs. The interface members that
            /// use them therefore need IConfigurationCapabilityInitialization.Initialize to be
            /// called first.
            /// </summary>
            private ConfigBaseType m_configDefault;
            private ConfigBaseType m_configCurrent;

            protected ConfigurationCapabilityBase(System.IServiceProvider serviceProvider, 
                IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
            {
                m_serviceProvider = serviceProvider;
                m_boAccess = boAccess;
                CapabilitiesBaseType capabilities = (CapabilitiesBaseType)service.Capabilities;
                // The capability for moduleType is deep-cloned, so later in-place updates by
                // UpdateModuleType do not change the entry held by service.Capabilities.
                m_currentCapability = capabilities.Find(moduleType).CreateDeepClone();
            }

            protected abstract ConfigBaseType CreateConfig(bool isInfrastructure, DeviceCapabilityBaseType deviceCapability,
                ConfigBaseType defaultData);

            /// <summary>
            /// Must issue updating of infrastructure.
            /// </summary>
            protected virtual void OnChangeModuleType()
            {
                // Order matters. The default configuration is notified and reloaded from the new
                // capability's XML first. Only then is the current configuration, which uses it as
                // default, notified and its units set up again.
                m_configDefault.NotifyCapabilityChange();
                this.UpdateInfrastructure(m_configDefault, m_currentCapability.XMLResources.ConfigDefault);
                m_configCurrent.NotifyCapabilityChange();
                m_configCurrent.SetupUnits();
            }

            protected virtual void OnInitialize()
            {
                // The default is built as infrastructure with no default of its own. It is
                // initialized so its tree exists, then filled from the capability's XML resource,
                // which also sets up its units.
                m_configDefault = CreateConfig(true, m_currentCapability, null);
                m_configDefault.Initialize();
                this.UpdateInfrastructure(m_configDefault, m_currentCapability.XMLResources.ConfigDefault);

                // The current configuration links to m_configDefault as its default, so it must be
                // created after the default is loaded. SetDefaults is called last, after units are
                // set up.
                m_configCurrent = CreateConfig(false, m_currentCapability, m_configDefault);
                m_configCurrent.Initialize();
                m_configCurrent.SetupUnits();

                m_configCurrent.SetDefaults();
            }

            private void UpdateInfrastructure(ConfigBaseType infrastructure, string infrastructureXmlResource)
            {
                // The resource name comes from the capability. The XML text is read through the
                // resource manager and deserialized into the existing infrastructure object rather
                // than a new one.
                string xml = m_boAccess.XmlResourceManager.GetString(infrastructureXmlResource);
                this.m_boAccess.Deserialize(infrastructure, xml);
                infrastructure.SetupUnits();
            }

            protected ConfigBaseType Configuration
            {
                get { return m_configCurrent; }
            }

            #region IConfigurationCapability Members

            IServiceProvider IConfigurationCapability.ServiceProvider
            {
                get { return m_serviceProvider; }
            }

            IConfiguration IConfigurationCapability.Configuration
            {
                get { return this.Configuration; }
            }

            ITemporaryConfigBOAccess IConfigurationCapability.ConfigBOAccess
            {
                get { return m_boAccess; }
            }

            void IConfigurationCapability.UpdateModuleType(string moduleType)
            {
                // The same module type does nothing. Otherwise the found capability's data is
                // copied in place into m_currentCapability, the same instance passed to
                // CreateConfig, and then the configurations are refreshed.
                if (moduleType != m_currentCapability.ModuleType)
                {
                    m_currentCapability.CopyFrom(m_currentCapability.Root.Find(moduleType));
                    this.OnChangeModuleType();
                }
            }

            IConfiguration IConfigurationCapability.CreateTemporaryConfigClone()
            {
                // Shares the current capability and the default configuration. Initialize must
                // come before CopyFrom so the nested tree exists, and SetupUnits runs after the
                // copy.
                ConfigBaseType retConfig = CreateConfig(false, m_currentCapability, m_configDefault);
                retConfig.Initialize();
                retConfig.CopyFrom(m_configCurrent);
                retConfig.SetupUnits();
                return retConfig;
            }

            IConfiguration IConfigurationCapability.CreateDeepConfigCloneWithoutDefault()
            {
                // Unlike the temporary clone, it gets its own deep copy of the capability and no
                // default, so its Default property throws.
                ConfigBaseType retConfig = CreateConfig(false, m_currentCapability.CreateDeepClone(), null);
                retConfig.Initialize();
                retConfig.CopyFrom(m_configCurrent);
                retConfig.SetupUnits();
                return retConfig;
            }

            #endregion

            #region IConfigurationCapabilityInitialization Members

            void IConfigurationCapabilityInitialization.Initialize()
            {
                OnInitialize();
            }

            #endregion
        }
    }
}
