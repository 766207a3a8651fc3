/*
 * Keeps a current status object next to a default status built from XML resources, for a status
 * business object tied to a configuration business object. The constructor loads the resource
 * manager once per closed type, stores the config BO, and then runs InitializeInfrastructure
 * followed by InitializeCurrentStatus. That order matters because the current status is created
 * from the default and filled by copying it. SetDefaults later restores the current status from
 * the same default.
 */
using System.Resources;
using Agilent.DriverBase.BaseTypes;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.DriverBase.DriverBaseBO
{
    public abstract class DriverStatusBaseBO<T, TConfigBO, TConfig> :
            DriverBaseBO<T>, IGenericStatusBO
        where T : StatusBaseType
        where TConfigBO : class, IGenericConfigBO
        where TConfig : ConfigBaseType
    {
        private T m_Status;
        private T m_DefaultStatus;
        private static ResourceManager m_XmlResourceManager;

        public DriverStatusBaseBO(TConfigBO configBO)
        {
            if (m_XmlResourceManager == null)
                m_XmlResourceManager = GetXmlResourceManager();
            m_ConfigBO = configBO;
            InitializeInfrastructure();
            InitializeCurrentStatus();
        }

        protected abstract T CreateStatus(TConfig configuration);
        protected abstract T CreateStatus(TConfig configuration, T defaultData);
        protected abstract ResourceManager GetXmlResourceManager();
        public abstract string GetResourceString(string resourceName);
        public T Status { get { return m_Status; } }
        public TConfigBO ConfigBO { get { return m_ConfigBO; } }
        protected T Default { get { return m_DefaultStatus; } }

        public void SetDefaults()
        {
            m_Status.CopyFrom(m_DefaultStatus);
        }

        /// <summary>
        /// This field initializer runs before the constructor body, which then assigns the config
        /// BO before the initialization methods read it.
        /// </summary>
        private TConfigBO m_ConfigBO = default(TConfigBO);

        protected virtual void InitializeInfrastructure()
        {
            // The name of the default-status resource comes from the configuration's device
            // capability. The XML is loaded into a freshly created status, which then sets up its
            // units.
            string xml = m_XmlResourceManager.GetString(m_ConfigBO.Config.DeviceCapability.XMLResources.StatusDefault);
            m_DefaultStatus = CreateStatus((TConfig) m_ConfigBO.Config);
            Deserialize(m_DefaultStatus, xml);
            m_DefaultStatus.SetupUnits();
        }

        protected virtual void InitializeCurrentStatus()
        {
            // Creates the status from the configuration and the default, then copies the default
            // values into it through SetDefaults.
            m_Status = CreateStatus((TConfig) m_ConfigBO.Config, m_DefaultStatus);
            SetDefaults();
            m_Status.SetupUnits();
        }

        public void DeserializeCurrentStatus(string Xml)
        {
            Deserialize(m_Status, Xml);
        }

        public string SerializeCurrentStatus()
        {
            return Serialize(Status);
        }

        IStatus IGenericStatusBO.Status { get { return this.Status; } }
    }
}
