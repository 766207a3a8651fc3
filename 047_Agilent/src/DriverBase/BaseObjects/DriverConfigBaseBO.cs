using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Resources;
using System.IO;
using Agilent.DriverBase.BaseTypes;
using Agilent.DriverBase.SharedObjects;
using System.Xml;
using System.Xml.Serialization;

namespace Agilent.DriverBase.BaseObjects
{
    /// <summary>
    /// Base class for Config BO
    /// The default configuration is read from the XmlResources named by the current device capability.
    /// </summary>
    /// <typeparam name="T">Type derives from configBaseType</typeparam>
    /// <typeparam name="TDeviceCapabilitiesBO">used for the DeviceType Depending Business Class TDeviceCapabilitiesBO
    /// </typeparam>
    public abstract class DriverConfigBaseBO<T, TDeviceCapabilitiesBO> : DriverReportableBaseBO<T>, IGenericConfigBO
        where T : ConfigBaseType, new()
        where TDeviceCapabilitiesBO : class, IDeviceCapabilitiesBO, new()
    {
        #region fields

        /// <summary>
        /// Static, so it is filled once from the first instance built and then shared by every
        /// instance of this closed generic type.
        /// </summary>
        static private System.Resources.ResourceManager m_XmlResourceManager;
        // string output device type to debug output and tracking the trace
        private string m_ModuleType;

        /// <summary>
        /// Reused by every CreateAuditTrail call, which clears it first, so concurrent calls on one
        /// instance would mix entries.
        /// </summary>
        private AuditTrail m_auditTrail = new AuditTrail();

        #endregion

        #region protected event handler EventArgs Methods

        /// <summary>
        /// Raised only through the Fire methods below; with no subscriber the raise does nothing.
        /// </summary>
        public event System.EventHandler<RequestDriverDataEventArgs> RequestDriverData;
        public event System.EventHandler<StoreDriverDataEventArgs> StoreDriverData;
        public event System.EventHandler<UnlockDriverDataEventArgs> UnlockDriverData;

        /// <summary>
        /// RequestDriverDataEvent is raised to request current driverData like driverExecuteretState from the sytem environment
        /// </summary>
        protected void FireRequestDriverDataEvent(RequestDriverDataEventArgs e)
        {
            if (RequestDriverData != null)
                RequestDriverData(this, e);
        }
        /// <summary>
        /// This event will be raised to store the data in the system environment
        /// </summary>
        protected void FireStoreDriverData(StoreDriverDataEventArgs e)
        {
            if (StoreDriverData != null)
                StoreDriverData(this, e);
        }
        /// <summary>
        /// This event allows to unlockDriverDataEvent in the system environment 
        /// </summary>
        protected void FireUnlockDriverDataEvent(UnlockDriverDataEventArgs e)
        {
            if (UnlockDriverData != null)
                UnlockDriverData(this, e);
        }

        #endregion

        #region abstract method declaration

        /// <summary>
        /// Called from the base constructor, before the derived constructor body runs, so an
        /// override must not depend on derived fields.
        /// </summary>
        protected abstract System.Resources.ResourceManager GetXmlResourceManager();

        /// <summary>
        /// The Driver has to implement the method to read string values from the driver resources
        /// </summary>
        /// <param name="resourceName">string resourceName reference name</param>
        public abstract string GetResourceString(string resourceName);

        /// <summary>
        /// Method used in CreateAuditTrail in Config BO's to create the AuditTrailEntries
        /// </summary>
        /// <returns>the Audit trial text translated in the current language.</returns>
        public abstract string GetConfigAuditTrailText(AuditTrailEntryType entry);


        #endregion

        #region constructor

        /// <summary>
        /// Order matters: the resource manager must exist before InternalSetModulType loads the
        /// default config, and SetDefaults clones that default.
        /// </summary>
        public DriverConfigBaseBO(string moduleType) 
        {
            // Only the first instance asks for the manager; later instances reuse it even if their
            // override would return another one.
            if (m_XmlResourceManager == null)
            {
                m_XmlResourceManager = GetXmlResourceManager();
            }

            // Loads capabilities and DefaultConfig for this module type; an unknown type throws
            // from the capabilities lookup.
            InternalSetModulType(moduleType);

            // If DefaultConfig is still null here (for example a null moduleType, which equals the
            // initial field and skips loading), Clone throws.
            SetDefaults();
        }

        #endregion

        #region public properties

        public string ModuleType 
        { 
            get 
            {
                return m_ModuleType;
            } 
        }

        private TDeviceCapabilitiesBO m_DeviceCapabilitiesBO = new TDeviceCapabilitiesBO();
        public TDeviceCapabilitiesBO DeviceCapabilitiesBO 
        { 
            get 
            {
                return m_DeviceCapabilitiesBO;
            } 
        }

        private T m_DefaultConfig = null;
        public T DefaultConfig 
        { 
            get
            {
                return m_DefaultConfig;
            }
        }

        private T m_Config = null;

        /// <summary>
        /// The current device configuration 
        /// </summary>
        /// <remarks>
        /// Is set implicitly by <see cref="SetDefaults">SetDefaults</see> or <see cref="DeserializeCurrentConfig">DeserializeCurrentConfig</see>. 
        /// Setting it also updates the module type from the new configuration.</remarks>
        public T Config 
        { 
            get
            {
                return m_Config;
            }
            // Unhooks the old config before swapping so a discarded config can no longer change
            // the module type.
            private set
            {
                if (m_Config != null)
                    m_Config.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(baseConf_PropertyChanged);
                m_Config = value;
                if (m_Config != null)
                {
                    // A new module type reloads capabilities and DefaultConfig; Config itself
                    // keeps the value just assigned.
                    InternalSetModulType(m_Config.ModuleType);
                    m_Config.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(baseConf_PropertyChanged);
                }

            }

        }

        /// <summary>
        /// Keeps capabilities and DefaultConfig in step when ModuleType changes inside the current
        /// config.
        /// </summary>
        private void baseConf_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ModuleType")
                if (m_Config != null)
                    InternalSetModulType(m_Config.ModuleType);

        }

        #endregion

        #region public

        /// <summary>
        /// Returns true if the config is consistent, false if it is not
        /// </summary>
        public virtual bool IsConfigConsistent()
        {
            return true;
        }

        public void SetDefaults()
        {
            // Works on a clone so edits to Config never change DefaultConfig.
            Config = (T)DefaultConfig.Clone();
        }

        /// <summary>
        /// Method initializes the device capabilities and reads the default configuration
        /// </summary>
        protected virtual void InitializeConfigBO()
        {
            // Throws when the module type is not listed, leaving the old DefaultConfig in place.
            m_DeviceCapabilitiesBO.InitializeCurrentDeviceCapabilities(m_ModuleType);

            // The capability names the resource key; the manager maps it to the XML text of the
            // default config.
            string xmlString = m_XmlResourceManager.GetString(m_DeviceCapabilitiesBO.Current.XMLResources.ConfigDefault);
            m_DefaultConfig = Deserialize(xmlString);
        }

        /// <summary>
        /// Deserializes the XML data into an instance of a class out of the output stream 
        /// and sets this instance as the current device configuration <see cref="BaseObjects.DriverConfigBaseBO{T, TDeviceCapabilitiesBO}.Config">Config </see>.
        /// </summary>
        /// <param name="Xml">Xml serialized data in a string <see cref="string"/></param>
        public void DeserializeCurrentConfig(string Xml)
        {
            Config = Deserialize(Xml);
        }
        /// <summary>
        /// Serializes the configuration of the current driver instance (<see cref="BaseObjects.DriverConfigBaseBO{T, TDeviceCapabilitiesBO}.Config">Config </see>) into an XML data representation.
        /// </summary>
        /// <returns>Xml serialized data in a string</returns>
        public string SerializeCurrentConfig()
        {
            return Serialize(Config);
        }

        #endregion

        #region internal

        private void InternalSetModulType(string modulType)
        {
            // Reloads only on a real change, so setting the same type again never rebuilds
            // DefaultConfig.
            if (modulType != m_ModuleType)
            {
                m_ModuleType = modulType;
                InitializeConfigBO();
            }
        }
        /// <summary>
        /// Method creates the audit trail after the configuration has been changed and the applied button was pressed
        /// </summary>
        /// <param name="oldObject">Type of old config</param>
        /// <param name="newObject">Type of new config</param>
        /// <param name="auditTrailFormat">Enumeration format of audit trail. Should be normal for HPLC and Xml for MSD</param>
        /// <returns>Audit trail whose format is specified by auditTrailFormat</returns>
        public string CreateAuditTrail(object oldObject, object newObject, AuditTrailFormat auditTrailFormat)
        {
            // The shared entry list must be empty before comparing, or entries from the previous
            // call would be reported again.
            m_auditTrail.ClearAllAuditTrailEntries();

            // call auditTrail object to create all trace information
            m_auditTrail.CompareObjects(oldObject, newObject);

            // get audit trail
            List<AuditTrailEntryType> pAuditTrail = m_auditTrail.AuditTrailList;

            // Get the language specific audit trail text for each parameter
            foreach (AuditTrailEntryType entry in pAuditTrail)
            {
                // Translated text is written into each entry, so both formats below carry it.
                entry.AuditTrailText = GetConfigAuditTrailText(entry);
            }

            // Format the auditTrail 
            return FormatAuditTrail(pAuditTrail, auditTrailFormat);
        }

        protected string FormatAuditTrail(List<AuditTrailEntryType> auditTrail, AuditTrailFormat auditTrailFormat)
        {
            string strOut = "";

            // Any format other than Xml falls through to the plain-text branch.
            if (auditTrailFormat == AuditTrailFormat.Xml)
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<AuditTrailEntryType>));
                XmlWriterSettings writerSettings = new XmlWriterSettings();
                // The StringWriter stays UTF-16, so the XML declaration reports that encoding
                // regardless of this setting.
                writerSettings.Encoding = System.Text.Encoding.UTF8;
                writerSettings.CloseOutput = true;
                // serialize into string stream
                StringWriter stream = new StringWriter();

                XmlWriter writer = System.Xml.XmlWriter.Create(stream, writerSettings);

                xmlSerializer.Serialize(writer, auditTrail);

                // Read before the writer is closed, so output not yet flushed may be missing from
                // the string.
                strOut = stream.ToString();

                writer.Close();
            }
            else
            {
                StringBuilder stringBuilder = new StringBuilder();
                // Joins entry texts with CRLF and no trailing break, e.g. entries "A" and "B" give
                // "A\r\nB"; an empty list gives "".
                for (int i = 0; i < auditTrail.Count; i++)
                {
                    stringBuilder.Append(auditTrail[i].AuditTrailText);
                    if (i < auditTrail.Count - 1)
                    {
                        stringBuilder.Append("\r\n");
                    }
                }

                strOut = stringBuilder.ToString();
            }

            return strOut;
        }

        /// <summary>
        /// Gets the module attributes. According to the attributes the report database tables the module belongs to are determined
        /// </summary>
        /// <param name="moduleDisplayName">Module Display Name</param>
        /// <param name="moduleType">Module Type</param>
        public override void GetReportModuleAttributes(out string moduleDisplayName, out string moduleType)
        {
            // Needs Config to be set; a null Config throws here.
            moduleDisplayName = Config.DisplayName;
            moduleType = Config.ModuleDisplayType;
        }
        #endregion

        #region IGenericConfigBO members
        IDeviceCapabilitiesBO IGenericConfigBO.DeviceCapabilitiesBO
        {
            get
            {
                return DeviceCapabilitiesBO as IDeviceCapabilitiesBO;
            }
        }

        ConfigBaseType IGenericConfigBO.DefaultConfig
        {
            get
            {
                return DefaultConfig as ConfigBaseType; ;
            }
        }

        ConfigBaseType IGenericConfigBO.Config
        {
            get
            {
                return Config as ConfigBaseType; ;
            }
        }
        #endregion
    }
}
