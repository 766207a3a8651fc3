/*
 * Connects the host's instrument configuration editor to the RCNet module registration and to one
 * XML InstrumentConfig file per instrument. Initialize stores the instrument context and writes an
 * enable flag into the ini file. When the instrument qualifies, it also builds the list of offered
 * instrument types and modules, filtered by product type, instrument type and version. Nearly
 * every other member reads that stored context, so Initialize must run first. Each host
 * IModuleConfiguration carries a ModuleConfig serialized to XML in its Data. Combined modules are
 * stored as one combined config plus member configs linked by CombinedConfigID: saving splits them
 * and loading merges them back, with a ".NEW" sibling file taking the save while the instrument is
 * running. Results of both interactive and silent auto-configuration pass through
 * TransformConfigurations to become new module configurations.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using System.Linq;
using System.Net.NetworkInformation;
using System.Drawing;

using Agilent.RapidControl.DataInterfaces;
using Agilent.ChemStation.Util.InstConfig.Interface;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Configuration;
using Agilent.ChemStation.RapidControl.Registration;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;
using Agilent.ChemStation.RapidControl.ObbeViaRCNetUtility;
using Agilent.ChemStation.RapidControl.ObveTo;
using Agilent.ChemStation.RapidControl.ObveTo.Properties;
using Agilent.ChemStation.VersionInfo;

namespace Agilent.ChemStation.ConfigEditor.ConfigurationProvider
{
    /// <summary>
    /// Serves only instruments that IsRCnetActive accepts. For any other instrument it writes a
    /// disabled flag, offers no instruments, loads nothing, saves nothing and reports the
    /// configuration as up to date.
    /// </summary>
    internal class RCNetConfigurationProvider : IConfigurationProvider
    {

            /// <summary>
            /// Passed into every instrument type, module and module configuration this class
            /// creates, so each of them carries this provider's ID.
            /// </summary>
            private const string m_ConfigurationProviderID = "RapidControl.ConfigurationProvider";
            /// <summary>
            /// Filled only during Initialize, through LoadGlobalModules and the instrument loop.
            /// Nothing in this class removes entries.
            /// </summary>
            private readonly List<IInstrumentType> m_AvailableInstruments;
            /// <summary>
            /// Set by Initialize and set to null by Uninitialize. Almost every method reads it,
            /// IsRCnetActive included, so those calls depend on Initialize having run.
            /// </summary>
            private IInstrumentContextInfo m_InstrumentContextInfo;
            /// <summary>
            /// Fetched once in Initialize. It supplies the instrument list, global-module checks,
            /// parent-instrument IDs and display names.
            /// </summary>
            private RCNetRegistrationHelper m_Registration;

        #region Ini file
            /// <summary>
            /// Writes the key as kernel32's WritePrivateProfileString does (Mono has none); nonzero
            /// when written.
            /// </summary>
            private static int WritePrivateProfileString(string lpAppName, string lpKeyName, string lpValue, string lpFileName)
            {
                // Maps true to 1 and false to 0, so Initialize can treat a zero result as a failed
                // write and throw.
                return Agilent.ChemStation.Util.WinSDKLib.WinSDK.WritePrivateProfileString(lpAppName, lpKeyName, lpValue, lpFileName) ? 1 : 0;
            }
            #endregion // #region Ini file


            #region Constructor
            public RCNetConfigurationProvider() 
            {
                // The only place the list is created; later calls append to it.
                m_AvailableInstruments = new List<IInstrumentType>();
            }
            #endregion // #region Constructor


            #region Interface IConfigurationProvider

            public IInstrumentType[] AvailableInstruments
            {
                // Hands out a new array on every access, so callers cannot change the provider's
                // list. HasConfigurableModules also walks such a copy.
                get { return m_AvailableInstruments.ToArray(); }
            }

            public string ConfigurationProviderID
            {
                get { return m_ConfigurationProviderID; }
            }

            /// <summary>
            /// Opens the module's settings editor through InitialConfigurationHelper and returns
            /// whether the user changed anything. The ref parameter carries the stored
            /// configuration in and the updated or newly created one out.
            /// </summary>
            public bool ConfigureModule(string InstrumentTypeID, string ModuleID, ref IModuleConfiguration moduleConfiguration)
            {
                bool moduleConfigurationHasChanged = false;
                ModuleConfig moduleConfig = null;

                // A null object, null Data or empty Data all mean there are no stored settings. A
                // fresh ModuleConfig is then built with a new GUID in braces as ConfigID ("B"
                // format), the given module ID as ImportID and empty settings data.
                if ((moduleConfiguration == null) || (moduleConfiguration.Data == null) || (moduleConfiguration.Data == string.Empty))
                {
                    moduleConfig = new ModuleConfig();
                    moduleConfig.ConfigID = Guid.NewGuid().ToString("B");
                    moduleConfig.ImportID = ModuleID;
                    moduleConfig.ImportSource = "RapidControl.ModuleRegistration.xml";
                    moduleConfig.ConnectionInfo = new ConnectionInfo();
                    moduleConfig.AutoConfigInfo = string.Empty;
                    moduleConfig.ConfigData = new RCConfigData();
                    moduleConfig.ConfigData.Data = null;
                }
                else
                {
                    // Otherwise the stored XML is deserialized back into a ModuleConfig, so the
                    // editor starts from the saved settings.
                    moduleConfig = Utils.ConvertXMLToObject<ModuleConfig>(moduleConfiguration.Data);
                }

                // The helper is bound to this instrument's number from the context set by
                // Initialize.
                var initialConfigHelper = new InitialConfigurationHelper(ModuleID, m_InstrumentContextInfo.InstrumentNumber);

                // The helper edits moduleConfig in place through ref and reports whether anything
                // changed.
                moduleConfigurationHasChanged = initialConfigHelper.EditModuleConfiguration(m_InstrumentContextInfo.Parent, ref moduleConfig);

                // Results are written back when something changed, or when the caller passed null
                // and so needs an object in any case. In that second case the method can return
                // false while the ref already points to a new configuration.
                if (moduleConfigurationHasChanged || (moduleConfiguration == null))
                {
                    if (moduleConfiguration == null)
                    {
                        // The new wrapper reuses the ModuleConfig's ConfigID, so the host object
                        // and its serialized data share one ID. Device ID, serial, firmware and
                        // name start empty and are filled just below.
                        moduleConfiguration = new ModuleConfigurationHelper(moduleConfig.ConfigID, m_ConfigurationProviderID, InstrumentTypeID, ModuleID, String.Empty, String.Empty, String.Empty, String.Empty);
                    }

                    // The module's configuration interface is asked for its options after editing,
                    // so the identity fields the host shows follow the edited settings.
                    RCConfigIF ConfigIF = InitialConfigurationHelper.GetConfigIF(moduleConfig);
                    IRCConfigOptions rcConfigOptions = null;
                    ConfigIF.IRCConfigIFBase_GetConfigOptions(out rcConfigOptions);
                    moduleConfiguration.DeviceID = rcConfigOptions.ModuleID;
                    moduleConfiguration.SerialNumber = rcConfigOptions.SerialNumber;
                    moduleConfiguration.FirmwareRevision = rcConfigOptions.FirmwareRevision;
                    moduleConfiguration.ConfiguredModuleName = rcConfigOptions.TabLabel;
                    // Serialized last, after the editor and the option query, so Data holds the
                    // final state of moduleConfig.
                    moduleConfiguration.Data = Utils.ConvertObjectToXML<ModuleConfig>(moduleConfig);
                }

                return moduleConfigurationHasChanged;
            }
            
            /// <summary>
            /// Stores the context and registration, then records in the ini file whether
            /// RapidControl is enabled for this instrument. For instrument 2, for example, it
            /// writes key EnableRapidControl in section "PCS,2". Only the active branch fills the
            /// instrument list.
            /// </summary>
            public void Initialize(IInstrumentContextInfo instrumentContextInfo)
            {
                m_InstrumentContextInfo = instrumentContextInfo;
                m_Registration = RCNetEnvironment.GetRCNetModuleRegistration();
                const string SectionApp = "PCS,{0}";
                var appID = string.Format(SectionApp, m_InstrumentContextInfo.InstrumentNumber);

                // The ini path here comes from the windir environment variable. IsRCnetActive
                // reads its keys from the directory returned by
                // ChemStationIniWrapper.GetChemStationIniDir instead.
                string chemStationIniPath = Path.Combine(Environment.GetEnvironmentVariable("windir"), "CHEMSTATION.INI");

                if (IsRCnetActive())
                {
                    // A zero result means the write failed. The Win32 error code is put into the
                    // exception text, and initialization stops before any instrument is loaded.
                    int uStrBufferLength = WritePrivateProfileString(appID, "EnableRapidControl", "1", chemStationIniPath);
                    if (uStrBufferLength == 0)
                    {
                        throw new RapidControlAdapterException("WritePrivateProfileString failed with Win32ErrorCode #" + Marshal.GetLastWin32Error());
                    }

                    // The generic type is added before the loop, so whenever the provider is
                    // active the "GENERIC" entry comes first in AvailableInstruments.
                    LoadGlobalModules();

                    foreach (var instrument in m_Registration.ModuleRegistration.Instruments)
                    {
                        // Instruments whose AppFilter rejects this product type, instrument type
                        // or version are skipped. A null filter lets the instrument through (see
                        // CheckAppFilter).
                        if (CheckAppFilter(instrument.AppFilter))
                        {
                            // The instrument must also be installed and have both a unique ID and
                            // a display name, since the host needs both to list it.
                            if (instrument.IsInstalled && !string.IsNullOrEmpty(instrument.UniqueInstID) && !string.IsNullOrEmpty(instrument.NLSInstrumentName))
                            {
                                List<IInstrumentModule> instrumentModules = null;
                                // Modules go through the same kind of filtering one by one, so an
                                // instrument can be offered with an empty module list.
                                LoadModules(instrument.UniqueInstID, instrument.Module, out instrumentModules);

                                // Auto-configuration is advertised only when the registration
                                // names both an auto-config control interface and an auto-config
                                // UI; either one missing turns it off.
                                bool hasAutoConfigurationSupport = (instrument.Interfaces != null) && (instrument.Interfaces.AutoConfigControlIF != null) && (instrument.Interfaces.AutoConfigUI != null);

                                m_AvailableInstruments.Add(new InstrumentTypeHelper(m_ConfigurationProviderID, instrument.UniqueInstID, instrument.NLSInstrumentName, null, hasAutoConfigurationSupport, instrumentModules.ToArray()));
                            }
                        }
                    }
                }
                else
                {
                    // Inactive instruments get "0" written under the same key, and the instrument
                    // list stays empty.
                    int uStrBufferLength = WritePrivateProfileString(appID, "EnableRapidControl", "0", chemStationIniPath);
                    if (uStrBufferLength == 0)
                    {
                        throw new RapidControlAdapterException("WritePrivateProfileString failed with Win32ErrorCode #" + Marshal.GetLastWin32Error());
                    }
                }
            }

            /// <summary>
            /// Evaluated afresh on every call, so for the "68GC" and "6850GC" types the ini file is
            /// read each time.
            /// </summary>
            public bool IsActive()
            {
                return IsRCnetActive();
            }

            /// <summary>
            /// Reruns detection silently and compares the detected modules with the configured
            /// modules of one instrument type. It returns true when the provider is inactive, the
            /// instrument is offline, no configured module holds auto-config info, a configured
            /// module is a cluster, or any step in the try block throws.
            /// </summary>
            public bool IsConfigurationUpToDate(IModuleConfiguration[] arrConfiguredModules)
            {
                bool isConfigurationUptodate = true;

                if (IsRCnetActive())
                {
                    if (m_InstrumentContextInfo.IsOnline)
                    {
                        // Use the first configuration with auto config info
                        // to get the auto config information
                        string xmlAutoConfigInfo = string.Empty;
                        string instrumentTypeId = string.Empty;
                        var moduleConfigListForInstrumentType = new List<IModuleConfiguration>();

                        // A null array leaves the auto-config info empty, so the method ends with
                        // true.
                        if (arrConfiguredModules != null)
                        {
                            // Each entry's Data is deserialized until the first one with non-empty
                            // AutoConfigInfo. That entry's instrument type decides which
                            // configured modules take part in the comparison.
                            for (int i = 0; i < arrConfiguredModules.Length; i++)
                            {
                                ModuleConfig moduleConfig = Utils.ConvertXMLToObject<ModuleConfig>(arrConfiguredModules[i].Data);
                                if (!string.IsNullOrEmpty(moduleConfig.AutoConfigInfo))
                                {
                                    xmlAutoConfigInfo = moduleConfig.AutoConfigInfo;
                                    instrumentTypeId = arrConfiguredModules[i].InstrumentTypeID;
                                    break;
                                }
                            }

                            // Gathers the configured modules of that instrument type; modules of
                            // other types play no part in the result.
                            for (int i = 0; i < arrConfiguredModules.Length; i++)
                            {
                                if (arrConfiguredModules[i].InstrumentTypeID == instrumentTypeId)
                                {
                                    moduleConfigListForInstrumentType.Add(arrConfiguredModules[i]);
                                }
                            }
                        }

                        if (!string.IsNullOrEmpty(xmlAutoConfigInfo))
                        {
                            try
                            {
                                // The helper is created for the instrument type that owns the
                                // stored auto-config info.
                                var autoconfigHelper = new AutoConfigurationHelper(instrumentTypeId);
                                IModuleConfiguration[] moduleConfigurations = null;

                                Module[] configuredModules;
                                string[] moduleConfiguration;
                                Module[] combinedModules;
                                string[] combinedConfiguration;

                                // Detection is driven by the stored auto-config XML and returns
                                // detected stand-alone and combined modules with their settings.
                                autoconfigHelper.DoSilentAutoConfiguration(
                                    xmlAutoConfigInfo, out configuredModules,
                                    out moduleConfiguration, out combinedModules,
                                    out combinedConfiguration, false);

                                // No connection info is passed, so none is attached. Each
                                // transformed entry gets a new ConfigID, which is why the matching
                                // below uses serial number and ModuleID, not ConfigID.
                                TransformConfigurations(instrumentTypeId, xmlAutoConfigInfo, null,
                                    configuredModules, moduleConfiguration, combinedModules,
                                    combinedConfiguration, out moduleConfigurations);

                                // if instrumentTypeId is Cluster Control Module then currently configured modules
                                // will not be detected by auto-configuration process and hence following check will fail.
                                // we need to skip this check and treat config as uptodate.
                                foreach (var configuredInstrumentModule in moduleConfigListForInstrumentType)
                                {
                                    // Contains is case-sensitive. This check runs over every
                                    // configured module of the type before any count or serial
                                    // comparison.
                                    if (configuredInstrumentModule.DeviceID.Contains("Cluster"))
                                    {
                                        isConfigurationUptodate = true;
                                        return isConfigurationUptodate;
                                    }
                                }
                                // more modules are detected than configured
                                // hence there is no need for further exploration of configuration validity
                                if (moduleConfigurations.Length > moduleConfigListForInstrumentType.Count)
                                {
                                    isConfigurationUptodate = false;
                                    return isConfigurationUptodate;
                                }

                                // Every detected module must match some configured module on both
                                // SerialNumber and ModuleID; configured modules that were not
                                // detected do not make the result false. For example, with A(s1),
                                // B(s2), C(s3) configured, detecting A(s1) and C(s3) gives true,
                                // while detecting A(s1) and D(s4) returns false at D.
                                for (int index = 0; index < moduleConfigurations.Length; index++)
                                {
                                    bool serialNoFound = false;
                                    foreach (var configuredInstrumentModule in moduleConfigListForInstrumentType)
                                    {
                                        if ((moduleConfigurations[index].SerialNumber == configuredInstrumentModule.SerialNumber)
                                            && (moduleConfigurations[index].ModuleID == configuredInstrumentModule.ModuleID))
                                        {
                                            serialNoFound = true;
                                            break;
                                        }
                                    }

                                    // if not break, one of the detected serial numbers is not present in the configurations and
                                    // hence the configuration is invalid
                                    if (!serialNoFound)
                                    {
                                        isConfigurationUptodate = false;
                                        return isConfigurationUptodate;
                                    }
                                }
                            }
                            catch
                            {
                                // exceptions are ignored, the configuration is then treated as up to date
                            }
                        }
                    }
                }

                // Reached when every detected module matched, or when no comparison ran.
                return isConfigurationUptodate;
            }

            /// <summary>
            /// Reads the instrument's config file and returns one host configuration per
            /// stand-alone module and one per combined module. The out array stays null when the
            /// provider is inactive or no file exists, and is empty when the file lists no modules.
            /// </summary>
            public void LoadModuleConfiguration(out IModuleConfiguration[] arrConfiguredModulesToLoad)
            {
                arrConfiguredModulesToLoad = null;

                if (IsRCnetActive())
                {
                    string strConfigFilePath = RCNetEnvironment.GetRCNetInstrumentConfigFilePath(m_InstrumentContextInfo.InstrumentNumber);

                    // Try to load extended temporary configuration file (file approch to pass the CPT adapter to other RC.Net adapter during CPT configuration process)
                    string strExtendedConfigFilePath = strConfigFilePath + ".NEW";
                    // The ".NEW" file is written by SaveModuleConfiguration while the instrument
                    // is running and deleted at the start of the next save. Until then it is read
                    // in place of the main file.
                    if (File.Exists(strExtendedConfigFilePath))
                    {
                        strConfigFilePath = strExtendedConfigFilePath;
                    }

                    if (File.Exists(strConfigFilePath))
                    {
                        bool configFileIsDirty = false;

                        // The ID corrections and the removal of unknown modules are applied in
                        // memory. Both always run because they sit in separate if statements, and
                        // the file is rewritten only if either one changed something.
                        InstrumentConfig instrumentConfig = InstrumentConfig.LoadFromXML(strConfigFilePath);

                        if (FixInstrumentConfig(instrumentConfig))
                        {
                            configFileIsDirty = true;
                        }

                        if (RemoveObsoleteModules(instrumentConfig))
                        {
                            configFileIsDirty = true;
                        }

                        if (configFileIsDirty)
                        {
                            // Written back to the path it was read from, which may be the ".NEW"
                            // file.
                            InstrumentConfig.SaveToXML(strConfigFilePath, instrumentConfig);
                        }

                        List<IModuleConfiguration> moduleConfigList = new List<IModuleConfiguration>();

                        if ((instrumentConfig.ConfiguredModules != null) && (instrumentConfig.ConfiguredModules.Length > 0))
                        {
                            // Member modules of a combined module reach the host only through
                            // their combined parent, which the second loop rebuilds from them.
                            foreach (ModuleConfig moduleConfig in instrumentConfig.ConfiguredModules)
                            {
                                if (string.IsNullOrEmpty(moduleConfig.CombinedConfigID)) // filter out module configs which are part of an combined module config
                                {
                                    // The module's configuration interface supplies device ID,
                                    // serial number, firmware and tab label from the stored
                                    // settings.
                                    RCConfigIF ConfigIF = InitialConfigurationHelper.GetConfigIF(moduleConfig);
                                    IRCConfigOptions rcConfigOptions = null;
                                    ConfigIF.IRCConfigIFBase_GetConfigOptions(out rcConfigOptions);
                                    ModuleConfigurationHelper moduleConfigurationHelper;
                                    // Global modules are placed under the "GENERIC" type built by
                                    // LoadGlobalModules. Others go under the instrument the
                                    // registration names as their parent, matching the grouping
                                    // used by AvailableInstruments.
                                    if (m_Registration.IsGlobalModule(moduleConfig.ImportID))
                                    {
                                        // Stand-alone entries use the overload that also takes the
                                        // tab label; the combined entries below use the shorter
                                        // one.
                                        moduleConfigurationHelper = new ModuleConfigurationHelper(moduleConfig.ConfigID, m_ConfigurationProviderID, "GENERIC", moduleConfig.ImportID, rcConfigOptions.ModuleID, rcConfigOptions.SerialNumber, rcConfigOptions.FirmwareRevision, String.Empty, rcConfigOptions.TabLabel);
                                    }
                                    else
                                    {
                                        moduleConfigurationHelper = new ModuleConfigurationHelper(moduleConfig.ConfigID, m_ConfigurationProviderID, m_Registration.GetParentInstrumentID(moduleConfig.ImportID), moduleConfig.ImportID, rcConfigOptions.ModuleID, rcConfigOptions.SerialNumber, rcConfigOptions.FirmwareRevision, String.Empty, rcConfigOptions.TabLabel);
                                    }

                                    moduleConfigurationHelper.Data = Utils.ConvertObjectToXML<ModuleConfig>(moduleConfig);
                                    moduleConfigList.Add(moduleConfigurationHelper);
                                }
                            }
                        }

                        if ((instrumentConfig.CombinedModuleConfigurations != null) && (instrumentConfig.CombinedModuleConfigurations.Length > 0))
                        {
                            foreach (ModuleConfig moduleConfig in instrumentConfig.CombinedModuleConfigurations)
                            {
                                // Rebuilds the combined config's settings from its member configs
                                // first, so member settings are reflected before its options are
                                // read and it is serialized.
                                UpdateCombinedConfigFromSingleConfig(moduleConfig, instrumentConfig);
                                RCConfigIF ConfigIF = InitialConfigurationHelper.GetConfigIF(moduleConfig);
                                IRCConfigOptions rcConfigOptions = null;
                                ConfigIF.IRCConfigIFBase_GetConfigOptions(out rcConfigOptions);
                                ModuleConfigurationHelper moduleConfigurationHelper;
                                if (m_Registration.IsGlobalModule(moduleConfig.ImportID))
                                {
                                    moduleConfigurationHelper = new ModuleConfigurationHelper(moduleConfig.ConfigID, m_ConfigurationProviderID, "GENERIC", moduleConfig.ImportID, rcConfigOptions.ModuleID, rcConfigOptions.SerialNumber, rcConfigOptions.FirmwareRevision, String.Empty);
                                }
                                else
                                {
                                    moduleConfigurationHelper = new ModuleConfigurationHelper(moduleConfig.ConfigID, m_ConfigurationProviderID, m_Registration.GetParentInstrumentID(moduleConfig.ImportID), moduleConfig.ImportID, rcConfigOptions.ModuleID, rcConfigOptions.SerialNumber, rcConfigOptions.FirmwareRevision, String.Empty);
                                }
                                moduleConfigurationHelper.Data = Utils.ConvertObjectToXML<ModuleConfig>(moduleConfig);
                                moduleConfigList.Add(moduleConfigurationHelper);
                            }
                        }

                        // The foreach casts each list entry to ModuleConfigurationHelper, which
                        // holds because only that type is added to the list above.
                        arrConfiguredModulesToLoad = new IModuleConfiguration[moduleConfigList.Count];
                        {
                            int i = 0;
                            foreach (ModuleConfigurationHelper moduleConfigurationHelper in moduleConfigList)
                            {
                                arrConfiguredModulesToLoad[i++] = moduleConfigurationHelper;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Reverses the split done in SaveModuleConfiguration. It pushes the member configs'
            /// settings into the combined module's configuration interface and reads the merged
            /// settings back into combinedModuleConfig.ConfigData.Data. When the interface lacks
            /// either capability, the stored combined data stays as loaded.
            /// </summary>
            private void UpdateCombinedConfigFromSingleConfig(ModuleConfig combinedModuleConfig, InstrumentConfig instrumentConfig)
            {
                Module module;
                RapidControl.Registration.Instrument instrument;
                InitialConfigurationHelper.GetModuleInfoFromRCRegistration(combinedModuleConfig, out module, out instrument);
                RCConfigIF ConfigIF = InitialConfigurationHelper.GetConfigIF(combinedModuleConfig, true);

                if(ConfigIF.IsIRCConfigIFSetCombinedConfigSupported() && ConfigIF.IsIRCConfigIFAutoCFGBaseSupported())
                {
                    // Members are the configs whose CombinedConfigID equals this combined config's
                    // ConfigID, ignoring case.
                    ModuleConfig[] moduleConfigsByCombinedConfigId = GetModulesByCombinedConfigId(instrumentConfig, combinedModuleConfig.ConfigID);

                    string[] deviceIDs;
                    string[] configurations;
                    // The two arrays are index-aligned, which the combined interface receives as
                    // pairs.
                    GetDeviceIDsAndConfigurations(moduleConfigsByCombinedConfigId, out deviceIDs, out configurations);

                    ConfigIF.IRCConfigIFSetCombinedConfig_SetModuleConfigurations(deviceIDs, configurations);

                    string combinedConfig;
                    // The merged settings the interface reports replace the combined config's
                    // stored settings in memory; the file itself is not written here.
                    ConfigIF.IRCConfigIFAutoCFGBase_GetConfigSettings(out combinedConfig);
                    combinedModuleConfig.ConfigData.Data = combinedConfig;
                }
            }

            /// <summary>
            /// Builds two index-aligned arrays: deviceIDs[k] is the registration's AutoConfigID for
            /// the k-th non-null module and configurations[k] is that module's stored settings.
            /// Null entries are skipped in both, so the pairs stay aligned, and an empty input
            /// gives two empty arrays.
            /// </summary>
            private static void GetDeviceIDsAndConfigurations(ModuleConfig[] modules, out string[] deviceIDs, out string[] configurations)
            {
                var deviceIDList = new List<string>();
                var configurationList = new List<string>();

                foreach (var moduleConfig in modules)
                {
                    if (moduleConfig != null)
                    {
                        Module module;
                        RapidControl.Registration.Instrument instrument;

                        InitialConfigurationHelper.GetModuleInfoFromRCRegistration(moduleConfig, out module, out instrument);
                        deviceIDList.Add(module.AutoConfigID);
                        configurationList.Add(moduleConfig.ConfigData.Data);
                    }
                }

                deviceIDs = deviceIDList.ToArray();
                configurations = configurationList.ToArray();
            }

            /// <summary>
            /// Returns the member configs whose CombinedConfigID equals the given ID, ignoring
            /// case. Null entries and entries without a CombinedConfigID are skipped, and a null or
            /// empty ConfiguredModules array gives an empty result.
            /// </summary>
            private static ModuleConfig[] GetModulesByCombinedConfigId(InstrumentConfig instrumentConfig, string combinedConfigId)
            {
                var configsByCombinedConfigId = new List<ModuleConfig>();
                if ((instrumentConfig.ConfiguredModules != null) && (instrumentConfig.ConfiguredModules.Length > 0))
                {
                    configsByCombinedConfigId.AddRange(instrumentConfig.ConfiguredModules.Where(moduleConfig => moduleConfig != null)
                                                                                          .Where(moduleConfig => (!string.IsNullOrEmpty(moduleConfig.CombinedConfigID)))
                                                                                          .Where(moduleConfig => (string.Compare(moduleConfig.CombinedConfigID, combinedConfigId, true) == 0)));
                }
                return configsByCombinedConfigId.ToArray();
            }

            /// <summary>
            /// Runs the interactive auto-configuration for one instrument type and converts the
            /// detected modules into new configurations. When the helper reports failure, it shows
            /// an error message and returns false with moduleConfigurations still null. Any
            /// exception also shows an error message and returns false.
            /// </summary>
            public bool PerformAutoConfiguration(string InstrumentTypeID, out IModuleConfiguration[] moduleConfigurations)
            {
                moduleConfigurations = null;

                // The display name is looked up before the try block, so both error messages can
                // name the instrument.
                string instrumentNLSName = m_Registration.GetInstrument(InstrumentTypeID).NLSInstrumentName;

                try
                {
                    var autoconfigHelper = new AutoConfigurationHelper(InstrumentTypeID);

                    IRCConnectionInfo connectionInfo;
                    Module[] configuredModules;
                    string[] moduleConfiguration;
                    Module[] combinedModules;
                    string[] combinedConfiguration;

                    string xmlAutoConfigInfo;

                    // Unlike the silent run in IsConfigurationUpToDate, this run also returns
                    // connection info, which TransformConfigurations copies into every new
                    // configuration.
                    if (!autoconfigHelper.DoAutoConfiguration(m_InstrumentContextInfo.Parent, out xmlAutoConfigInfo,
                        out connectionInfo,
                        out configuredModules, out moduleConfiguration,
                        out combinedModules, out combinedConfiguration))
                    {
                        // A false result from the helper means the run was aborted; the user gets
                        // the aborted message, which is distinct from the exception message below.
                        AppContext.ShowErrorMessage(string.Format(Resources.STR_CONFIG_AUTOCONFIGURATION_FAILED_ABORTED_MSG, instrumentNLSName),
                            Resources.STR_CONFIG_AUTOCONFIGURATION_FAILED_TITLE);
                        return false;
                    }

                    // Stand-alone modules come first in the result array, then combined modules.
                    TransformConfigurations(InstrumentTypeID, xmlAutoConfigInfo, connectionInfo,
                        configuredModules, moduleConfiguration, combinedModules,
                        combinedConfiguration, out moduleConfigurations);
                }
                catch (Exception ex)
                {
                    AppContext.ShowErrorMessage(string.Format(Resources.STR_CONFIG_AUTOCONFIGURATION_FAILED_MSG, instrumentNLSName, RapidControlExceptionInfo.GetExceptionErrorText(ex)),
                                                Resources.STR_CONFIG_AUTOCONFIGURATION_FAILED_TITLE);
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Rebuilds the module lists of the instrument config file from the host's
            /// configurations and keeps the rest of an existing file. Does nothing when the
            /// provider is inactive.
            /// </summary>
            public void SaveModuleConfiguration(IModuleConfiguration[] arrConfiguredModules)
            {
                if (IsRCnetActive())
                {
                    InstrumentConfig instrumentConfig;
                    string strConfigFilePath  = RCNetEnvironment.GetRCNetInstrumentConfigFilePath(m_InstrumentContextInfo.InstrumentNumber);
                            string strExtendedConfigFilePath = strConfigFilePath + ".NEW";
                    var rcnetRegistration = RCNetEnvironment.GetRCNetModuleRegistration();

                    // Cleanup temporary configuration file used by CPT configuration process
                    File.Delete(strExtendedConfigFilePath);

                    // An existing file is loaded so that its other contents survive, and both
                    // module lists are emptied before being refilled below. File.Delete above does
                    // not throw when the ".NEW" file is absent.
                    if (File.Exists(strConfigFilePath))
                    {
                        instrumentConfig = InstrumentConfig.LoadFromXML(strConfigFilePath);
                        if ((instrumentConfig.ConfiguredModules != null) && (instrumentConfig.ConfiguredModules.Length > 0))
                        {
                            instrumentConfig.ClearModuleConfigurations();
                        }
                        if ((instrumentConfig.CombinedModuleConfigurations != null) && (instrumentConfig.CombinedModuleConfigurations.Length > 0))
                        {
                            instrumentConfig.CombinedClearModuleConfigurations();
                        }
                    }
                    else
                    {
                        // For a new file the instrument type follows the product type, with each
                        // MSD variant mapped to its base family. Other product types, such as
                        // UVVis, leave the type at its default.
                        instrumentConfig = new InstrumentConfig();
                        if (m_InstrumentContextInfo.ProductType == EInstrumentProductType.HPLC || m_InstrumentContextInfo.ProductType == EInstrumentProductType.LCMSD)
                        { 
                            instrumentConfig.InstrumentType = InstrumentType.HPLC;
                        }
                        else if (m_InstrumentContextInfo.ProductType == EInstrumentProductType.GC || m_InstrumentContextInfo.ProductType == EInstrumentProductType.GCMSD)
                        {
                            instrumentConfig.InstrumentType = InstrumentType.GC; 
                        }
                        else  if (m_InstrumentContextInfo.ProductType == EInstrumentProductType.CE || m_InstrumentContextInfo.ProductType == EInstrumentProductType.CEMSD)
                        {
                            instrumentConfig.InstrumentType = InstrumentType.CE;
                        }
                    }

                    if (arrConfiguredModules != null)
                    {
                        for (int i = 0; i < arrConfiguredModules.Length; i++)
                        {
                            // The registration decides, per instrument type, whether this module
                            // is a combined one.
                            ModuleConfig moduleConfig = Utils.ConvertXMLToObject<ModuleConfig>(arrConfiguredModules[i].Data);

                            if (rcnetRegistration.IsCombinedModule(arrConfiguredModules[i].InstrumentTypeID, moduleConfig.ImportID))  // Combined module configuration
                            {
                                // When no combined list exists yet,
                                // CombinedClearModuleConfigurations is called before the first
                                // add.
                                if (instrumentConfig.CombinedModuleConfigurations == null)
                                {
                                    instrumentConfig.CombinedClearModuleConfigurations();
                                }
                                // The combined config is stored whole; its members are then split
                                // out as separate configs.
                                instrumentConfig.CombinedAddModuleConfig(moduleConfig);

                                IRCCombinedConfigModuleInfo[] moduleConfigs = null;
                                RCConfigIF ConfigIF = InitialConfigurationHelper.GetConfigIF(moduleConfig);
                                // The combined module's interface reports each member's device ID
                                // and settings. Each enabled member becomes its own ModuleConfig
                                // with a new braced GUID, the member's module ID, the parent's
                                // import source and connection info, and CombinedConfigID set to
                                // the parent's ConfigID. LoadModuleConfiguration later hides these
                                // members and rebuilds the parent from them.
                                ConfigIF.IRCConfigIFCombinedConfig_GetModuleConfigurations(ref moduleConfigs);
                                if (moduleConfigs != null)
                                {
                                    foreach (IRCCombinedConfigModuleInfo moduleConfigInfo in moduleConfigs)
                                    {
                                        Module module = rcnetRegistration.GetInstrumentModuleForAutoConfiguration(arrConfiguredModules[i].InstrumentTypeID, moduleConfigInfo.ModuleDeviceID);

                                        // Members whose module is not enabled get no config of
                                        // their own.
                                        if (ModuleManager.IsModuleEnabled(module))
                                        {
                                            var combinedModuleConfig = new ModuleConfig();
                                            combinedModuleConfig.ConfigID = Guid.NewGuid().ToString("B");
                                            combinedModuleConfig.ImportID = module.UniqueModuleID;
                                            combinedModuleConfig.ImportSource = moduleConfig.ImportSource;
                                            combinedModuleConfig.ConnectionInfo = moduleConfig.ConnectionInfo;
                                            combinedModuleConfig.ConfigData = new RCConfigData();
                                            combinedModuleConfig.ConfigData.Data = moduleConfigInfo.ModuleConfiguration;
                                            combinedModuleConfig.CombinedConfigID = moduleConfig.ConfigID;
                                            instrumentConfig.AddModuleConfig(combinedModuleConfig);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Stand-alone modules are stored exactly as deserialized from the
                                // host's data.
                                instrumentConfig.AddModuleConfig(moduleConfig);
                            }
                        }
                    }

                    // While the instrument runs, the result goes to the ".NEW" file and the main
                    // file stays untouched. LoadModuleConfiguration then reads the ".NEW" file
                    // until the next save deletes it.
                    if(m_InstrumentContextInfo.IsRunning)
                        instrumentConfig.SaveToXML(strExtendedConfigFilePath);
                    else
                        instrumentConfig.SaveToXML(strConfigFilePath);
                }
            }

            /// <summary>
            /// Only the context is cleared; the instrument list and registration remain. Methods
            /// that read the context need another Initialize before use.
            /// </summary>
            public void Uninitialize()
            {
                m_InstrumentContextInfo = null;
            }

            /// <summary>
            /// Accepts every configuration: always returns true with a null error message.
            /// </summary>
            public bool ValidateModuleConfiguration(IModuleConfiguration[] arrConfiguredModules, out string errorMessage)
            {
                errorMessage = null;
                return true;
            }

            /// <summary>
            /// Requests the startup check only when the provider is active and at least one offered
            /// module is visible; modules of the generic type count too.
            /// </summary>
            public bool WantStartupCheck()
            {
                return IsRCnetActive() && HasConfigurableModules();
            }
        #endregion // #region Interface IConfigurationProvider


        #region Private Methods

            /// <summary>
            /// Narrows an earlier decision and never turns false into true. If moduleRequired is
            /// already false or the filter is null or empty, the input comes back unchanged;
            /// otherwise the filter is split on '|', each entry trimmed, empty entries dropped, and
            /// a case-insensitive match with instrumentType is needed to stay true. Example: filter
            /// " 7100 | rcnetlc|" with "RCNETLC" matches the second entry and returns true, while
            /// "78GC" returns false.
            /// </summary>
            private static bool CheckInstType(bool moduleRequired, string instTypeFilter, string instrumentType)
            {
                if (moduleRequired && (!string.IsNullOrEmpty(instTypeFilter)))
                {
                    string[] allowedInstruments = instTypeFilter.Split('|');
                    bool found = allowedInstruments
                        .Select(allowedInstType => allowedInstType.Trim())
                        .Where(str => !string.IsNullOrEmpty(str))
                        .Any(str => (string.Compare(str, instrumentType, true) == 0));
                
                    if (!found)
                    {
                        moduleRequired = false;
                    }
                }

                return moduleRequired;
            }

            /// <summary>
            /// Returns false when a minimum version is given and the running version compares
            /// lower. An equal or higher version, or an empty minimum, keeps the input unchanged.
            /// </summary>
            private static bool CheckMinimumProductVersion(bool moduleRequired, string minimumProductVersion)
            {
                if (!string.IsNullOrEmpty(minimumProductVersion))
                {
                    if (0 > ModuleVersionInfo.Compare(ModuleVersionInfo.ChemstationVersion, minimumProductVersion))
                    {
                        moduleRequired = false;
                    }
                }

                return moduleRequired;
            }

            /// <summary>
            /// Applies the checks in order: product-type flag, instrument type, online instrument
            /// type, then minimum version. Later checks only keep or clear the value, so the result
            /// is true only if every check passes. A null filter means no restriction.
            /// </summary>
            private bool CheckAppFilter(AppFilter appFilter)
            {
                bool moduleRequired = true;
                if (appFilter != null)
                {
                    moduleRequired = IsModuleRequired(appFilter);
                    moduleRequired = CheckInstType(moduleRequired, appFilter.InstTypeFilter, m_InstrumentContextInfo.InstType);
                    moduleRequired = CheckInstType(moduleRequired, appFilter.OLInstTypeFilter, m_InstrumentContextInfo.InstTypeOL);
                    moduleRequired = CheckMinimumProductVersion(moduleRequired, appFilter.MinimumProductVersion);
                }
                return moduleRequired;
            }

            /// <summary>
            /// Rewrites outdated ImportIDs, compared ignoring case, to current IDs in place, and
            /// reports whether any entry was touched. A null config or an empty module list gives
            /// false.
            /// </summary>
            private bool FixInstrumentConfig(InstrumentConfig instrumentConfig)
            {
                bool configFileIsDirty = false;

                if ((instrumentConfig != null) && (instrumentConfig.ConfiguredModules != null) && (instrumentConfig.ConfiguredModules.Length > 0))
                {
                    foreach (var moduleConfig in instrumentConfig.ConfiguredModules)
                    {
                        // Each of the three "68XXSystem" IDs maps to the system ID of its own
                        // model.
                        if (string.Compare(moduleConfig.ImportID, "Agilent.GC.68XXSystem.GC6820", true) == 0)
                        {
                            moduleConfig.ImportID = "Agilent.GC.6820System.GC6820";
                            configFileIsDirty = true;
                        }
                        else if (string.Compare(moduleConfig.ImportID, "Agilent.GC.68XXSystem.GC6850", true) == 0)
                        {
                            moduleConfig.ImportID = "Agilent.GC.6850System.GC6850";
                            configFileIsDirty = true;
                        }
                        else if (string.Compare(moduleConfig.ImportID, "Agilent.GC.68XXSystem.GC6890", true) == 0)
                        {
                            moduleConfig.ImportID = "Agilent.GC.6890System.GC6890";
                            configFileIsDirty = true;
                        }
                        else if (string.Compare(moduleConfig.ImportID, "Agilent.GC.7890System.GC7890", true) == 0)
                        {
                            // A config holding the 7890 ID is changed to the 7820 ID when the
                            // instrument type is "7820GC". Otherwise the 7890 ID is written back
                            // in its exact casing, and the file is still marked dirty.
                            if (string.Compare(m_InstrumentContextInfo.InstType, "7820GC", true) == 0)
                            {
                                moduleConfig.ImportID = "Agilent.GC.7820System.GC7820";
                                configFileIsDirty = true;
                            }
                            else
                            {
                                moduleConfig.ImportID = "Agilent.GC.7890System.GC7890";
                                configFileIsDirty = true;
                            }
                        }
                    }
                }

                return configFileIsDirty;
            }

            /// <summary>
            /// Deserializes an XML file into an object of the given type while holding a named
            /// mutex derived from the path, so callers using the same name do not read the file at
            /// the same time. A null or empty path throws ArgumentNullException before any mutex is
            /// created.
            /// </summary>
            private object GetObjectFromFile(string strFilePath, Type type)
            {
                if (string.IsNullOrEmpty(strFilePath))
                {
                    throw new ArgumentNullException("strFilePath", "Argument is null or empty.");
                }

                object retObj = null;
                // Backslashes are replaced because Windows reads a backslash in a mutex name as a
                // namespace separator. For example, C:\Data\a.xml becomes C:_Data_a.xml.
                string strMutexName = strFilePath.Replace('\\', '_');
                Mutex mutexItemList = new Mutex(false, strMutexName);
                try
                {
                    // Blocks until the mutex is owned; the outer finally releases it even when
                    // reading fails.
                    mutexItemList.WaitOne();

                    XmlSerializer xmlSerializer = new XmlSerializer(type);

                    // The inner finally closes the stream even when deserialization throws, and it
                    // does so before the mutex is released.
                    FileStream reader = new FileStream(strFilePath, FileMode.Open, FileAccess.Read);
                    try
                    {
                        retObj = xmlSerializer.Deserialize(reader);
                    }
                    finally
                    {
                        reader.Close();
                    }
                }
                finally
                {
                    mutexItemList.ReleaseMutex();
                }
                return retObj;
            }

            /// <summary>
            /// Returns true at the first module that is not hidden, in any available instrument
            /// type; with no instruments or only hidden modules it returns false.
            /// </summary>
            private bool HasConfigurableModules()
            {
                foreach (var instrumentType in AvailableInstruments)
                {
                    foreach (var module in instrumentType.InstrumentModules)
                    {
                        if (!module.IsHidden)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            /// <summary>
            /// Picks the filter flag matching the current product type; product types not listed
            /// keep the default of true.
            /// </summary>
            private bool IsModuleRequired(AppFilter appFilter)
                {
                    bool required = true;

                    switch (m_InstrumentContextInfo.ProductType)
                    {
                        case Agilent.ChemStation.Util.InstConfig.Interface.EInstrumentProductType.HPLC:
                            required = appFilter.LC;
                            break;
                        case Agilent.ChemStation.Util.InstConfig.Interface.EInstrumentProductType.GC:
                            required = appFilter.GC;
                            break;
                        case Agilent.ChemStation.Util.InstConfig.Interface.EInstrumentProductType.CE:
                            required = appFilter.CE;
                            break;
                        case Agilent.ChemStation.Util.InstConfig.Interface.EInstrumentProductType.LCMSD:
                            required = appFilter.LCMS;
                            break;
                        case Agilent.ChemStation.Util.InstConfig.Interface.EInstrumentProductType.GCMSD:
                            required = appFilter.GCMS;
                            break;
                        case Agilent.ChemStation.Util.InstConfig.Interface.EInstrumentProductType.CEMSD:
                            required = appFilter.CEMS;
                            break;
                        case Agilent.ChemStation.Util.InstConfig.Interface.EInstrumentProductType.UVVis:
                            required = appFilter.UVVis;
                            break;
                    }

                    return required;
                }

            /// <summary>
            /// Decides from the context's instrument type, compared ignoring case. The listed types
            /// count as active outright, while "68GC" and "6850GC" count only when the "RC" key in
            /// the instrument's ini section holds "RC68GC" or "RC6850GC" respectively. Any other
            /// type is inactive.
            /// </summary>
            private bool IsRCnetActive()
            {

                    // check if the instrument is 7100
                    if (string.Compare(m_InstrumentContextInfo.InstType, "7100", true) == 0)
                    {
                        return true;
                    }
                    // check if the instrument is 1290 LCDiag
                    if (string.Compare(m_InstrumentContextInfo.InstType, "1290", true) == 0)
                    {
                        return true;
                    }
                    // check if the instrument is RC.NET instrument (LC)
                    if (string.Compare(m_InstrumentContextInfo.InstType, "RCNETLC", true) == 0)
                    {
                        return true;
                    }
                    // check if the instrument is RC.NET instrument (LC/MS) for quaternary
                    else if (string.Compare(m_InstrumentContextInfo.InstType, "LCWAQ", true) == 0)
                    {
                        return true;
                    }
                    // check if the instrument is RC.NET instrument (LC/MS) for binary
                    else if (string.Compare(m_InstrumentContextInfo.InstType, "LCWAL", true) == 0)
                    {
                        return true;
                    }
                    // check if the instrument is 78GC
                    else if (string.Compare(m_InstrumentContextInfo.InstType, "78GC", true) == 0)
                    {
                        return true;
                    }
                    // check if the instrument is RC.NET GC instrument
                    else if (string.Compare(m_InstrumentContextInfo.InstType, "RCNETGC", true) == 0)
                    {
                        return true;
                    }
                    // check if the instrument is 7820 GC
                    else if (string.Compare(m_InstrumentContextInfo.InstType, "7820GC", true) == 0)
                    {
                        return true;
                    }
                    // check if the instrument is 68GC configured for RC.NET
                    else if (string.Compare(m_InstrumentContextInfo.InstType, "68GC", true) == 0)
                    {
                        // The section name is built the same way as in Initialize, so instrument 1
                        // reads section "PCS,1".
                        string INS_APP_KEY = string.Format("PCS,{0}", m_InstrumentContextInfo.InstrumentNumber.ToString());

                        string Init_FileName = Path.Combine(ChemStationIniWrapper.GetChemStationIniDir(), "CHEMSTATION.INI");
                        string keyValue = ChemStationIniWrapper.GetIniValue(INS_APP_KEY, "RC", Init_FileName);

                        // Any other value, including a missing key, leaves the instrument inactive
                        // and falls through to the final false.
                        if (string.Compare(keyValue, "RC68GC", true) == 0)
                        {
                            return true;
                        }
                    }
                    // check if the instrument is 6850 configured for RC.NET
                    else if (string.Compare(m_InstrumentContextInfo.InstType, "6850GC", true) == 0)
                    {
                        string INS_APP_KEY = string.Format("PCS,{0}", m_InstrumentContextInfo.InstrumentNumber.ToString());

                        string Init_FileName = Path.Combine(ChemStationIniWrapper.GetChemStationIniDir(), "CHEMSTATION.INI");
                        string keyValue = ChemStationIniWrapper.GetIniValue(INS_APP_KEY, "RC", Init_FileName);

                        if (string.Compare(keyValue, "RC6850GC", true) == 0)
                        {
                            return true;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Adds the "GENERIC" instrument type holding the registration's global modules. It
                /// uses the default instrument icon for both sizes, under a key made unique by a
                /// new GUID, and never advertises auto-configuration.
                /// </summary>
                private void LoadGlobalModules()
                {
                    var iconInfo = new IconInfoHelper("DummyIcon" + Guid.NewGuid().ToString(), Resources.DefaultInstrumentIcon, Resources.DefaultInstrumentIcon);
                    List<IInstrumentModule> instrumentModules;
                    LoadModules("GENERIC", m_Registration.ModuleRegistration.GlobalModules, out instrumentModules);

                    m_AvailableInstruments.Add(new InstrumentTypeHelper(m_ConfigurationProviderID, "GENERIC", "Generic", iconInfo, false, instrumentModules.ToArray()));
                }

                /// <summary>
                /// Chooses the loader by the name's ending: a name ending in "ico" (any case) is
                /// read as an icon file, anything else as an assembly that embeds ResourceName.
                /// Both paths are relative to the driver path, and a null source or null name gives
                /// null.
                /// </summary>
                private Icon LoadIcon(IconSource iconSource)
                {
                    Icon icon = null;
                    if ((iconSource != null) && (iconSource.IconFileOrAssembly != null))
                    {
                        if (iconSource.IconFileOrAssembly.EndsWith("ico", StringComparison.CurrentCultureIgnoreCase))
                        {
                            icon = LoadIcon(Path.Combine(RCNetEnvironment.GetRCNetDriverPath(), iconSource.IconFileOrAssembly));
                        }
                        else
                        {
                            icon = LoadIcon(Path.Combine(RCNetEnvironment.GetRCNetDriverPath(), iconSource.IconFileOrAssembly), iconSource.ResourceName);
                        }
                    }
                    return icon;
                }

                /// <summary>
                /// Any failure to read the file yields null instead of an exception, so a module
                /// with a missing icon is still listed.
                /// </summary>
                private Icon LoadIcon(string strIconFileName)
                {
                    Icon icon = null;
                    try
                    {
                        icon = new Icon(strIconFileName);
                    }
                    catch
                    {
                    }
                    return icon;
                }

                /// <summary>
                /// Loads the assembly from the path and reads the named manifest resource. A
                /// missing resource or any exception gives null.
                /// </summary>
                private Icon LoadIcon(string strAssembly, string strResourceName)
                {
                    Icon icon = null;
                    try
                    {
                        System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(strAssembly);
                        Stream icoStream = assembly.GetManifestResourceStream(strResourceName);
                        if (icoStream != null)
                        {
                            icon = new Icon(icoStream);
                        }
                    }
                    catch (Exception)
                    {

                    }

                    return icon;
                }

                /// <summary>
                /// Looks the icon up through a ResourceManager for the given base name. A found
                /// object that is not an Icon becomes null through the as cast, and any exception
                /// also gives null.
                /// </summary>
                private Icon LoadIcon(string strAssembly, string strResourceBaseName, string strResourceName)
                {
                    Icon icon = null;
                    try
                    {
                        System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(strAssembly);

                        System.Resources.ResourceManager rm = new System.Resources.ResourceManager(strResourceBaseName, assembly);

                        if (rm != null)
                        {
                            object obj = rm.GetObject(strResourceName);
                            if (obj != null)
                            {
                                icon = obj as Icon;
                            }
                        }
                    }
                    catch (Exception)
                    {

                    }

                    return icon;
                }

                /// <summary>
                /// Loads all four icons, any of which may be null. Configured and unconfigured info
                /// share one new GUID key, so the host can relate a module's two icon sets.
                /// </summary>
                private void LoadIconInfo(Module module, out IIconInfo IconInfoConfigured, out IIconInfo IconInfoUnconfigured)
                {
                    Icon configuredModuleIconSmall = LoadIcon(module.ModuleIconSmall);
                    Icon configuredModuleIconLarge = LoadIcon(module.ModuleIconLarge);
                    Icon unconfiguredModuleIconSmall = LoadIcon(module.UnconfiguredModuleIconSmall);
                    Icon unconfiguredModuleIconLarge = LoadIcon(module.UnconfiguredModuleIconLarge);

                    IconInfoConfigured = new IconInfoHelper(Guid.NewGuid().ToString(), configuredModuleIconSmall, configuredModuleIconLarge);
                    IconInfoUnconfigured = new IconInfoHelper(IconInfoConfigured.Key, unconfiguredModuleIconSmall, unconfiguredModuleIconLarge);
                }

                /// <summary>
                /// Builds the module list for one instrument type. A module is offered only when it
                /// is visible, installed, has an ID and a display name, and passes CheckAppFilter;
                /// the two boolean arguments both come from ConfigurationMode being Overall.
                /// </summary>
                private void LoadModules(string UniqueInstID, Module[] modules, out List<IInstrumentModule> instrumentModules)
                {
                    instrumentModules = new List<IInstrumentModule>();
                    foreach (Module module in modules)
                    {
                        if (!module.IsHidden && module.IsInstalled && !string.IsNullOrEmpty(module.UniqueModuleID) && !string.IsNullOrEmpty(module.NLSModuleName) && CheckAppFilter(module.AppFilter))
                        {
                            IIconInfo iconInfoConfigured;
                            IIconInfo iconInfoUnconfigured;
                            LoadIconInfo(module, out iconInfoConfigured, out iconInfoUnconfigured);
                            instrumentModules.Add(new InstrumentModuleHelper(m_ConfigurationProviderID, UniqueInstID, module.UniqueModuleID, module.NLSModuleName, string.Empty, module.ConfigurationMode == EConfigurationMode.Overall, module.ConfigurationMode == EConfigurationMode.Overall, iconInfoConfigured, iconInfoUnconfigured));
                        }
                    }
                }

                /// <summary>
                /// Removes configured modules whose ImportID no longer resolves in the registration
                /// and reports whether any were removed. Combined configurations are not checked.
                /// </summary>
                private bool RemoveObsoleteModules(InstrumentConfig instrumentConfig)
                {
                    bool configFileIsDirty = false;

                    if ((instrumentConfig != null) && (instrumentConfig.ConfiguredModules != null) && (instrumentConfig.ConfiguredModules.Length > 0))
                    {
                        // Iterating a clone means that removing entries inside the loop does not
                        // disturb the sequence being walked.
                        ModuleConfig[] configuredModules = (ModuleConfig[])instrumentConfig.ConfiguredModules.Clone();

                        foreach (var moduleConfig in configuredModules)
                        {
                            Module module;
                            RapidControl.Registration.Instrument instrument;

                            if (!ModuleManager.GetModuleInfoFromRCRegistration(moduleConfig.ImportID, out module, out instrument))
                            {
                                instrumentConfig.RemoveModuleConfig(moduleConfig);
                                configFileIsDirty = true;
                            }
                        }

                    }

                    return configFileIsDirty;
                }

                /// <summary>
                /// Turns detection results into host configurations in one array, stand-alone
                /// modules first and combined modules after. A pair of arrays contributes only when
                /// both are non-null, and settings are paired by index, so moduleConfiguration[i]
                /// belongs to configuredModules[i]. Example: 2 stand-alone modules and 1 combined
                /// module give an array of 3, with the combined one at index 2.
                /// </summary>
                private void TransformConfigurations(string InstrumentTypeID, string xmlAutoConfigInfo, IRCConnectionInfo connectionInfo,
                                                    Module[] configuredModules, string[] moduleConfiguration,
                                                    Module[] combinedModules, string[] combinedConfiguration,
                                                    out IModuleConfiguration[] moduleConfigurations)
                {
                    moduleConfigurations = null;
                    int moduleCount = 0;
                    if ((configuredModules != null) && (moduleConfiguration != null))
                    {
                        moduleCount += configuredModules.Length;
                    }
                    if ((combinedModules != null) && (combinedConfiguration != null))
                    {
                        moduleCount += combinedModules.Length;
                    }
                    moduleConfigurations = new IModuleConfiguration[moduleCount];
                    // After sizing the array, the counter is reset and reused as the write
                    // position shared by both loops.
                    moduleCount = 0; // recycle for array indexing

                    if ((configuredModules != null) && (moduleConfiguration != null))
                    {
                        for (int i = 0; i < configuredModules.Length; i++)
                        {
                            // Each detected module gets a new braced GUID as ConfigID and the
                            // shared auto-config XML, which IsConfigurationUpToDate later uses to
                            // rerun detection.
                            var moduleConfig = new ModuleConfig();
                            moduleConfig.ConfigID = Guid.NewGuid().ToString("B");
                            moduleConfig.ImportID = configuredModules[i].UniqueModuleID;
                            moduleConfig.ImportSource = "RapidControl.ModuleRegistration.xml";
                            // Connection info is attached only when the caller supplies it, as the
                            // interactive run does; the silent run passes null.
                            if (connectionInfo != null)
                            {
                                moduleConfig.ConnectionInfo = InitialConfigurationHelper.CreateConnectionInfo(connectionInfo);
                            }
                            moduleConfig.AutoConfigInfo = xmlAutoConfigInfo;
                            moduleConfig.ConfigData = new RCConfigData();
                            moduleConfig.ConfigData.Data = moduleConfiguration[i];

                            // The module's configuration interface reads device ID, serial number
                            // and firmware from the new settings, so the host object shows the
                            // detected identity.
                            RCConfigIF ConfigIF = InitialConfigurationHelper.GetConfigIF(moduleConfig);
                            IRCConfigOptions rcConfigOptions = null;
                            ConfigIF.IRCConfigIFBase_GetConfigOptions(out rcConfigOptions);

                            moduleConfigurations[moduleCount] = new ModuleConfigurationHelper(moduleConfig.ConfigID, m_ConfigurationProviderID, InstrumentTypeID, configuredModules[i].UniqueModuleID, rcConfigOptions.ModuleID, rcConfigOptions.SerialNumber, rcConfigOptions.FirmwareRevision, String.Empty);
                            // The position advances only after Data is set on the entry just
                            // created.
                            moduleConfigurations[moduleCount++].Data = Utils.ConvertObjectToXML<ModuleConfig>(moduleConfig);
                        }
                    }

                    if ((combinedModules != null) && (combinedConfiguration != null))
                    {
                        for (int i = 0; i < combinedModules.Length; i++)
                        {
                            // Combined modules are built the same way. Their member configs are
                            // not created here; SaveModuleConfiguration splits them out when
                            // saving.
                            var moduleConfig = new ModuleConfig();
                            moduleConfig.ConfigID = Guid.NewGuid().ToString("B");
                            moduleConfig.ImportID = combinedModules[i].UniqueModuleID;
                            moduleConfig.ImportSource = "RapidControl.ModuleRegistration.xml";
                            if (connectionInfo != null)
                            {
                                moduleConfig.ConnectionInfo = InitialConfigurationHelper.CreateConnectionInfo(connectionInfo);
                            }
                            moduleConfig.AutoConfigInfo = xmlAutoConfigInfo;
                            moduleConfig.ConfigData = new RCConfigData();
                            moduleConfig.ConfigData.Data = combinedConfiguration[i];

                            RCConfigIF ConfigIF = InitialConfigurationHelper.GetConfigIF(moduleConfig);
                            IRCConfigOptions rcConfigOptions = null;
                            ConfigIF.IRCConfigIFBase_GetConfigOptions(out rcConfigOptions);

                            moduleConfigurations[moduleCount] = new ModuleConfigurationHelper(moduleConfig.ConfigID, m_ConfigurationProviderID, InstrumentTypeID, combinedModules[i].UniqueModuleID, rcConfigOptions.ModuleID, rcConfigOptions.SerialNumber, rcConfigOptions.FirmwareRevision, String.Empty);
                            moduleConfigurations[moduleCount++].Data = Utils.ConvertObjectToXML<ModuleConfig>(moduleConfig);
                        }
                    }
                }
        #endregion // #region Private Methods
    }
}
