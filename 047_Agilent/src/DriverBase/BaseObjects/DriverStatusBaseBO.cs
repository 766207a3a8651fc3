namespace Agilent.DriverBase.BaseObjects {
    using System;
    using System.Xml;
    using System.Data;
    using System.Text;
    using System.Resources;
    using Agilent.DriverBase.BaseTypes;
    using Agilent.DriverBase.BaseServices;

    /// <summary>
    /// The Driver Status handling BO Object
    /// </summary>
    public abstract class DriverStatusBaseBO<T, TConfigBO> : DriverBaseUnitBO<T>, IGenericStatusBO
                                                     where T : StatusBaseType, new()
                                                     where TConfigBO : class, IGenericConfigBO {

        /// <summary>
        /// Ressource Manager of this assembly
        /// </summary>
        private static ResourceManager m_XmlResourceManager;

        /// <summary>
        /// Retrieves the Resource Manager from the ressources.
        /// </summary>
        /// <returns>
        /// Resource manager holding the XML resources
        /// </returns>
        protected abstract ResourceManager GetXmlResourceManager();

        /// <summary>
        /// Retrieves the requested string from the Ressource Manager
        /// </summary>
        /// <param name="resourceName">
        /// Name of the ressource
        /// </param>
        /// <returns>
        /// String from the ressource manager
        /// </returns>
        public abstract string GetResourceString(string resourceName);

        /// <summary>
        /// Current Driver Status
        /// </summary>
        private T m_Status = null;

        /// <summary>
        /// Default driver status
        /// </summary>
        private T m_DefaultStatus = null;

        /// <summary>
        /// Configuration BO
        /// </summary>
        private TConfigBO m_ConfigBO = null;
        
        /// <summary>
        /// Accesses the current Status
        /// </summary>
        public T Status {
            // Returns the live status object, so changes made through it are not routed through
            // the setter hooks.
            get {
                return this.m_Status;
            }
            private set {
                // Cleanup sees the outgoing status before the field is overwritten. On the first
                // assignment, from the constructor, the outgoing status is null.
                OnCleanupUnitHandling(this.m_Status);
                this.m_Status = value;

                // Adaptation runs before setup, so setup always sees the status after
                // AdaptToConfig has changed it.
                AdaptToConfig(this.m_Status);

                OnSetupUnitHandling(this.m_Status);
            }
        }

        /// <summary>
        /// Configuration BO
        /// </summary>
        public TConfigBO ConfigBO {
            get {
                return this.m_ConfigBO;
            }
        }

        /// <summary>
        /// Constructor for the Driver Status.
        /// This constructor loads the default status
        /// and sets it as the current status memeber
        /// </summary>
        /// <param name="configBO">
        /// ConfigBO of this Module
        /// </param>
        public DriverStatusBaseBO(TConfigBO configBO) {
            //Set Ressource Manager for this module
            if (m_XmlResourceManager == null) {
                // The field is static per closed generic type, so only the first instance of each
                // type fills it. The call runs inside the base constructor, so an override must
                // not rely on fields that the derived constructor sets.
                m_XmlResourceManager = GetXmlResourceManager();
            }

            // Must be set before InitializeStatusBO, which reads the default-status resource name
            // from this config.
            this.m_ConfigBO = configBO;

            // The default must exist before SetDefaults, which clones it.
            InitializeStatusBO();

            // Applies the default status
            SetDefaults();
        }

        /// <summary>
        /// Adapt this BO to the current configuration
        /// </summary>
        protected virtual void AdaptToConfig(T statusObject) {
        }

        /// <summary>
        /// Cleanup method UnitHandling object for previous stuff
        /// </summary>
        protected virtual void OnCleanupUnitHandling(T method) {
            this.CleanupUnitHandling(method);
        }

        /// <summary>
        /// Setup all variables according this method
        /// </summary>
        protected virtual void OnSetupUnitHandling(T method) {
            this.SetupUnitHandling(method);
        }

        /// <summary>
        /// Resets the driver to default
        /// </summary>
        public void SetDefaults() {
            // Installs what Clone returns rather than the stored default. Going through the setter
            // runs the cleanup, adapt and setup hooks.
            this.Status = (T)this.m_DefaultStatus.Clone();
        }

        /// <summary>
        /// Initializes the default driver status
        /// </summary>
        protected virtual void InitializeStatusBO() {
            //load default status settings
            string xmlStringStatusDefault = m_XmlResourceManager.GetString(this.m_ConfigBO.DeviceCapabilitiesBO.Current.XMLResources.StatusDefault);

            // now deserialize that string!
            this.m_DefaultStatus = this.Deserialize(xmlStringStatusDefault);
        }

        /// <summary>
        /// Deserializes the given XML and replaces the current Status with it
        /// </summary>
        /// <param name="Xml">
        /// String containing the current status settings
        /// </param>
        public void DeserializeCurrentStatus(string Xml) {
            // Replaces only the current status, through the setter and its hooks. The default
            // status stays as loaded.
            Status = Deserialize(Xml);
        }

        /// <summary>
        /// Serializes the current status
        /// </summary>
        /// <returns>
        /// String containing the current status settings
        /// </returns>
        public string SerializeCurrentStatus() {
            return this.Serialize(this.Status);
        }

        #region IGenericStatusBO Members

        /// <summary>
        /// Current Status as Object
        /// </summary>
        StatusBaseType IGenericStatusBO.Status {
            // This upcast always succeeds because T is constrained to StatusBaseType.
            get { return (StatusBaseType)this.Status; }
        }

        #endregion
    }
}
