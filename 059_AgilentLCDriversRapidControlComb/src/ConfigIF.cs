/*
 * Builds and holds one combined configuration for a multi-module instrument. It stores the main
 * module's settings plus one XML config string per sub-module in a shared CombinedConfigConfigBO.
 * Each sub-module's config is produced by loading that sub-module's own config class by assembly
 * and class name, as given in ConfigMappings. Defaults come from InitConfig, auto-configuration
 * results come from SetAutoConfigSettings, and a host can also push or read the per-module XML
 * through the IRCConfigIFSetCombinedConfig methods.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.LCDrivers.Common.CombinedConfig.BusinessObjects;
using Agilent.RapidControl.DataInterfaces;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.RapidControl.Types;

namespace Agilent.LCDrivers.RapidControl.CombinedConfig
{
    /// <summary>
    /// Pairs one sub-module's config XML with its device ID; GetModuleConfigurations returns one of
    /// these per entry in SubModuleConfigs.
    /// </summary>
    internal class CombinedConfigModuleInfo : IRCCombinedConfigModuleInfo
    {
        private string m_moduleConfiguration = String.Empty;
        public string ModuleConfiguration
        {
            get { return this.m_moduleConfiguration; }
            set { this.m_moduleConfiguration = value; }
        }

        private string m_moduleDeviceID = String.Empty;
        public string ModuleDeviceID
        {
            get { return this.m_moduleDeviceID; }
            set { this.m_moduleDeviceID = value; }
        }
    }

    public class ConfigIF : IRCConfigIFAutoCFGBase, IRCConfigIFSetCombinedConfig
    {
        #region Private Data Members

        /// <summary>
        /// Sub-module config assemblies are loaded by file name from this directory, the folder of
        /// the executing assembly; it is computed once for the type.
        /// </summary>
        private static readonly string m_filePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        #endregion

        #region Protected Data Members

        /// <summary>
        /// Shared state that every method reads or replaces: main-module fields plus the ordered
        /// SubModuleConfigs list.
        /// </summary>
        protected CombinedConfigConfigBO m_configBO = null;

        #endregion

        #region Constructors

        public ConfigIF(string moduleID)
        {
            this.m_configBO = new CombinedConfigConfigBO(moduleID);
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Appends one SubModuleConfigType per sub-module type listed for moduleID, in list order;
        /// for example "G4286A" adds "1d" then "6b". An unknown moduleID or sub-module type throws
        /// KeyNotFoundException from the dictionary lookup, and a failing assembly load or cast
        /// also propagates to the caller.
        /// </summary>
        protected static void InitConfig(string moduleID, CombinedConfigConfigBO configBO)
        {
            List<string> moduleList = ConfigMappings.InstrumentModuleMappings[moduleID];
            foreach (string subModuleType in moduleList)
            {
                ModuleConfigDescriptor configDescriptor = ConfigMappings.ModuleConfigMappings[subModuleType];
                // Loads the named class from the assembly file beside this one and unwraps the
                // handle to get the live instance.
                object configObj = Activator.CreateInstanceFrom(Path.Combine(m_filePath, configDescriptor.ConfigIFAssemblyName), configDescriptor.ConfigIFClassName).Unwrap();
                IRCConfigIFBase configIF = (IRCConfigIFBase)configObj;
                string xmlConfig;
                // Defaults are applied back to the instance so that its internal state matches
                // them before the display type is set and the settings are re-read.
                configIF.GetDefaultConfigSettings(out xmlConfig);
                configIF.SetConfigSettings(xmlConfig);

                // If this configuration supports IGenericConfigAccess
                if (configIF is IGenericConfigAccess)
                {
                    ((IGenericConfigAccess)configIF).ModuleDisplayType = moduleID;
                }

                // For auto-config instances, the XML is re-read so it reflects the display type
                // set above; otherwise the default XML is stored unchanged.
                if (configIF is IRCConfigIFAutoCFGBase)
                {
                    ((IRCConfigIFAutoCFGBase)configIF).GetConfigSettings(out xmlConfig);
                }

                SubModuleConfigType subModuleConfig = new SubModuleConfigType { DeviceID = subModuleType, ConfigXml = xmlConfig };
                configBO.Config.SubModuleConfigs.Add(subModuleConfig);
            }
        }
        #endregion
        #region IRCConfigIF Methods

        #region GetConfigOptions
        /// <summary>
        /// Returns fixed options plus the serial number and module type from the current config;
        /// any exception yields null.
        /// </summary>
        public void GetConfigOptions(out IRCConfigOptions configOptions)
        {
            configOptions = null;

            try
            {
                ConfigOptionsHelper configOs = new ConfigOptionsHelper();
                configOs.UniqueStorageName = "AgilentCombinedConfig_CompactLC";
                configOs.TabLabel = "";
                configOs.ASTrayLabel = "";
                configOs.WantFractionCollection = false;
                configOs.WantPrePostSequencePhases = true;
                configOs.WantDownloadTabSupport = true;
                configOs.WantUploadMethodSupport = true;
                configOs.HideExpectedTraceGraph = false;
                configOs.EnablePDA = false;
                configOs.EnableSEC = false;
                configOs.SerialNumber = this.m_configBO.Config.SerialNumber;
                configOs.ModuleID = this.m_configBO.Config.ModuleType;
                configOs.FirmwareRevision = "Virtual-123";
                configOs.SampleIdentification = false;
                configOptions = configOs;
            }
            catch
            {
                configOptions = null;
            }
        }
        #endregion

        #region GetConnectionInfo
        /// <summary>
        /// Copies only the address and type from the current connection info; if anything throws,
        /// for example on a null ConnectionInfo, the result stays null.
        /// </summary>
        public void GetConnectionInfo(out IRCConnectionInfo connectionInfo)
        {
            connectionInfo = null;

            try
            {
                ConnectionInfoHelper conn = new ConnectionInfoHelper();
                conn.Address = this.m_configBO.Config.ConnectionInfo.Address;
                conn.Details = String.Empty;
                conn.SharedPort = false;
                conn.SubAddress = String.Empty;

                // Any connection type other than HostName is reported as "TCPIP".
                conn.Type = this.m_configBO.Config.ConnectionInfo.ConnectionType == ConnectionTypeEnum.HostName ?
                    "HostName" : "TCPIP";
                connectionInfo = conn;
            }
            catch
            { }
        }
        #endregion

        #region GetDefaultConfigSettings
        /// <summary>
        /// Builds into a fresh business object, so the current m_configBO is left untouched;
        /// returns null if the module type has no mapping or loading fails.
        /// </summary>
        public void GetDefaultConfigSettings(out string xmlConfigSettings)
        {
            try
            {
                // See if we can build the config for this module type
                CombinedConfigConfigBO combinedConfigBO = new CombinedConfigConfigBO(this.m_configBO.Config.ModuleType);
                ConfigIF.InitConfig(this.m_configBO.Config.ModuleType, combinedConfigBO);
                xmlConfigSettings = combinedConfigBO.SerializeCurrentConfig();
            }
            catch
            {
                xmlConfigSettings = null;
            }
        }
        #endregion

        #region GetKeySlots
        /// <summary>
        /// Always returns a one-element array holding the same fixed value.
        /// </summary>
        public void GetKeySlots(out int[] nSlots)
        {
            int[] retSlots = new int[] { 108101 };
            nSlots = retSlots;
        }
        #endregion

        #region SetConfigSettings
        /// <summary>
        /// Exceptions from deserializing are swallowed, so the caller gets no indication that the
        /// XML was not applied.
        /// </summary>
        public void SetConfigSettings(string xmlConfigSettings)
        {
            try
            {
                this.m_configBO.DeserializeCurrentConfig(xmlConfigSettings);
            }
            catch
            { }
        }
        #endregion

        #region LogEntry event
        /// <summary>
        /// Handlers are discarded on add, so subscribers are never called.
        /// </summary>
        public event LogEntryEventHandler LogEntry
        {
            add { }
            remove { }
        }
        #endregion
        #endregion

        #region IRCConfigIFAutoCFGBase Methods

        #region GetConfigSettings
        /// <summary>
        /// Serializes whatever the shared config currently holds; null on failure.
        /// </summary>
        public void GetConfigSettings(out string xmlConfigSettings)
        {
            try
            {
                xmlConfigSettings = this.m_configBO.SerializeCurrentConfig();
            }
            catch
            {
                xmlConfigSettings = null;
            }
        }
        #endregion

        #region SetAutoConfigSettings
        /// <summary>
        /// Not wrapped in try, so bad XML or an unmapped DeviceID throws. Because SubModuleConfigs
        /// is cleared before the loop, a throw partway through leaves only the entries added before
        /// it.
        /// </summary>
        public void SetAutoConfigSettings(string xmlAutoConfigSettings)
        {
            AutoConfigResultsBO autoConfigResultsBO = new AutoConfigResultsBO();
            AutoConfigResultType autoConfigResults = null;

            autoConfigResults =  autoConfigResultsBO.Deserialize(xmlAutoConfigSettings);
            this.m_configBO.Config.ConnectionInfo.CopyFrom(autoConfigResults.MainModuleConfigResult.ConnectionInfo);
            this.m_configBO.Config.ModuleType = autoConfigResults.MainModuleConfigResult.ModuleType;
            this.m_configBO.Config.SerialNumber = autoConfigResults.MainModuleConfigResult.SerialNumber;
            this.m_configBO.Config.ModuleDisplayType = autoConfigResults.MainModuleConfigResult.ModuleDisplayType;
            this.m_configBO.Config.FirmwareRevision = autoConfigResults.MainModuleConfigResult.FirmwareRevision;
            this.m_configBO.Config.DisplayName = autoConfigResults.MainModuleConfigResult.DisplayName;

            this.m_configBO.Config.SubModuleConfigs.Clear();

            // A null sub-module list leaves SubModuleConfigs empty after the clear.
            if (autoConfigResults.SubModuleConfigResult != null)
            {
                foreach (AutoConfigModuleResultType subModuleConfigResult in autoConfigResults.SubModuleConfigResult)
                {
                    ModuleConfigDescriptor configDescriptor = ConfigMappings.ModuleConfigMappings[subModuleConfigResult.DeviceID];
                    object configObj = Activator.CreateInstanceFrom(
                        Path.Combine(m_filePath, configDescriptor.ConfigIFAssemblyName), configDescriptor.ConfigIFClassName).Unwrap();
                    IRCConfigIFAutoCFGBase configIF = (IRCConfigIFAutoCFGBase)configObj;
                    // Each sub-module inherits the main module's display type before its result is
                    // forwarded.
                    subModuleConfigResult.ModuleDisplayType = autoConfigResults.MainModuleConfigResult.ModuleDisplayType;
                    // Wraps the sub-module's result as the main result of a one-module auto-config
                    // document, which is the shape the sub-module's SetAutoConfigSettings
                    // receives.
                    AutoConfigResultType subModuleAutoConfigResultIn = new AutoConfigResultType();
                    subModuleAutoConfigResultIn.MainModuleConfigResult.CopyFrom(subModuleConfigResult);
                    string xmlAutoConfigResultIn = autoConfigResultsBO.Serialize(subModuleAutoConfigResultIn);
                    configIF.SetAutoConfigSettings(xmlAutoConfigResultIn);
                    string configXml;
                    // The sub-module's resulting config XML, not the raw auto-config result, is
                    // what gets stored.
                    configIF.GetConfigSettings(out configXml);

                    SubModuleConfigType subModuleConfig = new SubModuleConfigType { DeviceID = subModuleConfigResult.DeviceID, ConfigXml = configXml };
                    this.m_configBO.Config.SubModuleConfigs.Add(subModuleConfig);
                }
            }
        }
        #endregion
        #endregion

        #region IRCConfigIFSetCombinedConfig Methods           

        #region GetModuleConfigurations
        /// <summary>
        /// moduleInfos is reset to null first; it stays null if SubModuleConfigs is null or
        /// anything throws, and an empty list yields an empty array.
        /// </summary>
        public void GetModuleConfigurations(ref IRCCombinedConfigModuleInfo[] moduleInfos)
        {
            moduleInfos = null;

            try
            {
                List<IRCCombinedConfigModuleInfo> moduleInfoList = new List<IRCCombinedConfigModuleInfo>();
                if (this.m_configBO.Config.SubModuleConfigs != null)
                {
                    foreach (SubModuleConfigType subModuleConfig in this.m_configBO.Config.SubModuleConfigs)
                    {
                        CombinedConfigModuleInfo combinedInfo = new CombinedConfigModuleInfo
                        {
                            ModuleConfiguration = subModuleConfig.ConfigXml,
                            ModuleDeviceID = subModuleConfig.DeviceID
                        };
                        moduleInfoList.Add(combinedInfo);
                    }

                    moduleInfos = moduleInfoList.ToArray();
                }
            }
            catch
            {
                moduleInfos = null;
            }
        }
        #endregion

        #region DriverRequest event
        /// <summary>
        /// Like LogEntry, this accepts and drops handlers, so the event never reaches a subscriber.
        /// </summary>
        public event DriverRequestEventHandler DriverRequest
        {
            add { }
            remove { }
        }
        #endregion

        #region SetModuleConfigurations
        /// <summary>
        /// The two arrays are paired by index: deviceIDs[i] goes with moduleConfigurations[i].
        /// </summary>
        public void SetModuleConfigurations(string[] deviceIDs, string[] moduleConfigurations)
        {
            // The length check runs before the clear, so mismatched input (for example 3 IDs and 2
            // configs) throws and leaves the existing list intact; a null array throws
            // NullReferenceException here.
            if (deviceIDs.Length != moduleConfigurations.Length)
            {
                throw new RCDriverException("Different numbers of device id's and module configurations");
            }

            this.m_configBO.Config.SubModuleConfigs.Clear();
            for (int i = 0; i < deviceIDs.Length; i++)
            {
                SubModuleConfigType subModuleConfig = new SubModuleConfigType { DeviceID = deviceIDs[i], ConfigXml = moduleConfigurations[i] };
                this.m_configBO.Config.SubModuleConfigs.Add(subModuleConfig);
            }
        }
        #endregion
        #endregion
    }
}
