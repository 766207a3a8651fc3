using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Agilent.ChemStation.RapidControl.Configuration;
using Agilent.ChemStation.RapidControl.ObbeViaRCNetUtility;
using Agilent.ChemStation.GCIDotNetInterface;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.Registration;
using Agilent.ChemStation.RapidControl.ObveTo;
using Agilent.ChemStation.RapidControl.ObveTo.Common;
using Agilent.ChemStation.RapidControl.ObveTo.Properties;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    /// <summary>
    /// Summary description for ChemStationGenericControlIP.
    /// </summary>
    [ComVisible(true), Guid("EBA1A9B8-95AA-4c86-9343-86FD70D72CFF")]
    public class GCIModuleConfiguration : IGCINetModuleConfig, IDisposable
    {
        /// <summary>
        /// Static, so every instance shares this trace source.
        /// </summary>
        private static TraceSource m_TraceSource = new TraceSource("ObveTo.ChemStationGenericControlIF");
        private CONFIG_PARAMS m_ConfigParams;
        /// <summary>
        /// Sized to the number of configured modules, but only the slots whose import ID resolves
        /// in the registration get filled. The array is then trimmed to the filled slots.
        /// </summary>
        private CONFIG_DEVICEINFO[] m_DetectedDevices;
        private CONFIG_INITIALIZATION_MODE m_Mode;
        private WindowManager m_WindowManager;
        private bool m_bDisposed;
        #region IGCINetModuleConfig Members

        /// <summary>
        /// A bool indicating whether the operation succeeded or not.
        /// </summary>
        /// <param name="sConnectionInfo">A string containing the connection information.</param>
        /// <returns>A bool indicating whether the operation succeeded or not.</returns>
        /// <remarks>
        /// Implements <see cref="IGCINetModuleConfig"/> interface.
        /// </remarks>
        public bool DetectDevices(out string sConnectionInfo)
        {
            using(new ScopeTracer(m_TraceSource, "GCIModuleConfiguration::DetectDevices"))
            {
                // Enable RapidControl while processing configuration
                AppContext.getInstance().ExecuteCPCommand("RapidControlEnabled = 1", false);             

                // Initialize the return value and the connection info string
                bool moduleAdded = true;
                // Set before the try block because an out parameter must be assigned on every
                // path, including when an exception is caught below.
                sConnectionInfo = m_ConfigParams.strConnectionInfo;

                try
                {
                    string strConfigFileName = RCNetEnvironment.GetRCNetInstrumentConfigFilePath(m_ConfigParams.nInstrumentID);

                    #region Check for tmp instrument config file which can be left over when Telnet session crashes 

                    // A leftover ".NEW" file takes precedence over the current config file. The
                    // old file is deleted first because File.Move throws if the target already
                    // exists. Both steps swallow errors, so a failed move leaves the old file to
                    // be loaded.
                    string strNEWConfigFileName = strConfigFileName + ".NEW";
                    if (File.Exists(strNEWConfigFileName))
                    {
                        if (File.Exists(strConfigFileName))
                        {
                            try
                            {
                                File.Delete(strConfigFileName);
                            }
                            catch { }
                        }
                        try
                        {
                            File.Move(strNEWConfigFileName, strConfigFileName);
                        }
                        catch { }
                    }

                    #endregion

                    InstrumentConfig instrumentConfig;

                    // With no config file a new one is built. Its instrument type stays at the
                    // default when the instrument is none of LC, GC or CE.
                    if (File.Exists(strConfigFileName))
                    {
                        instrumentConfig = InstrumentConfig.LoadFromXML(strConfigFileName);
                    }
                    else
                    {
                        instrumentConfig = new InstrumentConfig();
                        // Set the instrument type according to the current instrument
                        if (AppContext.getInstance().Instrument.IsLCInstrument())
                        {
                            instrumentConfig.InstrumentType = InstrumentType.LC;
                        }
                        else if (AppContext.getInstance().Instrument.IsGCInstrument())
                        {
                            instrumentConfig.InstrumentType = InstrumentType.GC;
                        }
                        else if (AppContext.getInstance().Instrument.IsCEInstrument())
                        {
                            instrumentConfig.InstrumentType = InstrumentType.CE;
                        }
                    }

                    // Runs before the module list is read, because it can add module configs and
                    // remove others. A false result only changes the return value; detection and
                    // the save still go ahead.
                    if (!this.ProcessExternalConfiguration(ref instrumentConfig))
                    {
                        moduleAdded = false;
                    }

                    if (instrumentConfig.ConfiguredModules != null && instrumentConfig.ConfiguredModules.Length > 0)
                    {
                        // Licenses are checked against the whole configured list, including
                        // modules that the registration lookup below skips.
                        LicenseHandler.CheckLicenses(instrumentConfig.ConfiguredModules);

                        m_DetectedDevices = new CONFIG_DEVICEINFO[instrumentConfig.ConfiguredModules.Length];
                        // Counts instances per module token, so the second module of one type gets
                        // instance 2, then 3, and so on. GetConfigDeviceInfo uses that number for
                        // the menu name.
                        Dictionary<string, int> instanceIDs = new Dictionary<string, int>();

                        int nDriverCount = 0;
                        foreach (ModuleConfig moduleConfig in instrumentConfig.ConfiguredModules)
                        {
                            Module module;
                            Registration.Instrument instrument;

                            // Modules missing from the registration are skipped without an error.
                            // This leaves nDriverCount lower than the array length.
                            bool result = ModuleManager.GetModuleInfoFromRCRegistration(moduleConfig.ImportID, out module, out instrument);
                            if (result)
                            {
                                if (instanceIDs.ContainsKey(module.ModuleToken))
                                {
                                    instanceIDs[module.ModuleToken]++;
                                }
                                else
                                {
                                    instanceIDs.Add(module.ModuleToken, 1);
                                }

                                GetConfigDeviceInfo(moduleConfig, instrument, module, instanceIDs[module.ModuleToken], out m_DetectedDevices[nDriverCount]);
                                nDriverCount++;
                            }
                        }
                        Array.Resize(ref m_DetectedDevices, nDriverCount);
                    }

                    // Saved on every successful pass, even with no configured modules, so a config
                    // file always exists after detection unless an exception occurred first.
                    instrumentConfig.SaveToXML(strConfigFileName);
                }
                catch (Exception e)
                {
                    // Exceptions are logged, not rethrown, because this is called across the GCI
                    // interface. The caller sees only a false return.
                    this.HandleException("DetectDevices", e);
                    moduleAdded = false;
                }
                return moduleAdded;
            }
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            // Check to see if Dispose has already been called.
            if (!this.m_bDisposed)
            {
                // Remember that the object has been disposed.
                this.m_bDisposed = true;
                // No finalizer is declared here, so this call has no effect unless a derived class
                // adds one.
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Gets the device count.
        /// </summary>
        /// <returns>A <see cref="int"/> specifying the device count.</returns>
        /// <remarks>
        /// Implements <see cref="IGCINetModuleConfig"/> interface.
        /// </remarks>
        public int GetDeviceCount()
        {
            int nDeviceCount = 0;

            using(new ScopeTracer(m_TraceSource, "GCIModuleConfiguration::GetDeviceCount"))
            {
                try
                {
                    if (m_DetectedDevices != null)
                    {
                        // Reports the array length, which matches the number of detected devices.
                        nDeviceCount = m_DetectedDevices.Length;
                    }
                }
                catch (Exception e)
                {
                    this.HandleException("GetDeviceCount", e);
                }
            }
            return nDeviceCount;
        }

        /// <summary>
        /// Gets the info for the device.
        /// </summary>
        /// <param name="nDeviceID">A <see cref="int"/> specifying the device id.</param>
        /// <param name="info">Reference to a <see cref="CONFIG_DEVICEINFO"/> specifying the info for the device.</param>
        /// <remarks>
        /// Implements <see cref="IGCINetModuleConfig"/> interface.
        /// </remarks>
        public void GetDeviceInfo(int nDeviceID, out CONFIG_DEVICEINFO info)
        {
            using(new ScopeTracer(m_TraceSource, "GCIModuleConfiguration::GetDeviceInfo"))
            {

                // Assigned before the try so the out parameter is set even when nDeviceID is out
                // of range or detection never ran. In those cases the caller gets an empty struct.
                info = new CONFIG_DEVICEINFO();

                try
                {
                    info = m_DetectedDevices[nDeviceID];
                }
                catch (Exception e)
                {
                    this.HandleException("GetDeviceInfo", e);
                }
            }
        }

        /// <summary>
        /// Initialize the driver.
        /// </summary>
        /// <param name="ConfigParamsDesc">A <see cref="CONFIG_PARAMS"/> specifying the configuration parameters required for initialization.</param>
        /// <param name="Mode">A <see cref="CONFIG_INITIALIZATION_MODE"/> specifying the initialization mode.</param>
        /// <remarks>
        /// Implements <see cref="IGCINetModuleConfig"/> interface.
        /// </remarks>
        public void Initialize(CONFIG_PARAMS ConfigParamsDesc, CONFIG_INITIALIZATION_MODE Mode)
        {
            using(new ScopeTracer(m_TraceSource, "GCIModuleConfiguration::Initialize"))
            {
                // Runs outside the try, so a failure here propagates to the caller instead of
                // going through HandleException.
                m_WindowManager = WindowManager.GetInstance();
                try
                {
                    m_ConfigParams = ConfigParamsDesc;
                    m_Mode = Mode;
                }
                catch (Exception e)
                {
                    this.HandleException("Initialize", e);
                }
            }
        }

        /// <summary>
        /// Uninitialize the driver.
        /// </summary>
        /// <remarks>
        /// Implements <see cref="IGCINetModuleConfig"/> interface.
        /// </remarks>
        public void Uninitialize()
        {
            using(new ScopeTracer(m_TraceSource, "GCIModuleConfiguration::Uninitialize"))
            {
            }
        }

        #endregion

        /// <summary>
        /// Gets GCIModuleType as string.
        /// Format of this string type is:
        /// Online Control type (like AUTOSAMPLER, PUMP) | driver type (like RAPIDCONTROL)
        /// </summary>
        /// <param name="rcModuleType"></param>
        /// <returns>string</returns>
        protected string GetGCIModuleType(EModuleType rcModuleType)
        {
            // Module types not listed below fall through with an empty string, which produces " |
            // RAPIDCONTROL" with a leading separator.
            string strGCIModuleType = string.Empty;

            switch (rcModuleType)
            {
                case EModuleType.RcDetectorModule:
                    strGCIModuleType = "DETECTOR";
                    break;

                case EModuleType.RcAutoSamplerModule:
                case EModuleType.RcVialSamplerModule:
                    strGCIModuleType = "AUTOSAMPLER";
                    break;

                case EModuleType.RcPumpModule:
                    strGCIModuleType = "PUMP";
                    break;

                case EModuleType.RcThermostatModule:
                    strGCIModuleType = "OVEN";
                    break;

                case EModuleType.RcMultiPortValveModule:
                    strGCIModuleType = "VALVE";
                    break;

                case EModuleType.RcADConverterModule:
                    strGCIModuleType = "ADCONV";
                    break;

                case EModuleType.RcFractionCollectorModule:
                    strGCIModuleType = "FRACCOLL";
                    break;

                // The only case that carries a second qualifier, giving "AUTOSAMPLER | CE |
                // RAPIDCONTROL".
                case EModuleType.RcCESamplerModule:
                    strGCIModuleType = "AUTOSAMPLER | CE";
                    break;

                case EModuleType.RcGenericModule:
                case EModuleType.RcSampleSamplerModule:
                case EModuleType.RcTrayModule:
                    strGCIModuleType = "AUTOSAMPLER";
                    break;

                case EModuleType.RcDegasserModule:
                    strGCIModuleType = "PUMP";
                    break;

            }
            // All RapidControl Devices have RAPIDCONTROL in their GCI Type
            strGCIModuleType =
                strGCIModuleType +
                " | RAPIDCONTROL";

            return (strGCIModuleType);
        }

        // helper function to handle exceptions
        protected void HandleException(string strMethod, Exception ex)
        {
            // Only logs and traces; strMethod is not used in the output.
            using (ScopeTracer st = new ScopeTracer(m_TraceSource, "HandleException"))
            {
                AppContext.getInstance().LogException(ex);
                st.TraceException(ex);
            }
        }

        /// <summary>
        /// This method helps to create a new instance of ModuleConfig without integrating
        /// it into the InstrumentConfig object.
        /// </summary>
        /// <param name="externalConnection">An instance of an ExternalConnection object
        /// containing module connection information.</param>
        /// <returns>An instance of a new ModuleConfig</returns>
        private static ModuleConfig CreateNewRCNetModuleConfig(ExternalConnectionString externalConnection)
        {
            ModuleConfig newConfig = new ModuleConfig();
            // The "B" format wraps the GUID in braces. This ID is later written back into the ini
            // connection string and looked up again by ConfigID.
            newConfig.ConfigID = Guid.NewGuid().ToString("B");
            newConfig.ImportID = externalConnection.ModuleID;
            newConfig.ImportSource = "RapidControl.ModuleRegistration.xml";
            newConfig.ConnectionInfo = new ConnectionInfo();
            newConfig.ConnectionInfo.Address = externalConnection.Address;
            newConfig.ConnectionInfo.SubAddress = externalConnection.SubAddress;
            newConfig.ConnectionInfo.Details = string.Empty;
            // there is no way of knowing whether or not the module was connected shared in the C driver
            // so for this reason the driver's shared flag will be false.  The user can always modify the RC config file
            // to have a module use an accessory port & set it's shared flag to true.
            newConfig.ConnectionInfo.Shared = false;
            // Set Connection type depending on the ini file connection type
            switch (externalConnection.ConnectionType)
            {
                case ExternalConnectionString.EConnectionType.GPIB:
                    newConfig.ConnectionInfo.Type = ConnectionType.GPIB;
                    break;
                case ExternalConnectionString.EConnectionType.LAN_HOST:
                    newConfig.ConnectionInfo.Type = ConnectionType.LAN_HOST;
                    break;
                case ExternalConnectionString.EConnectionType.LAN_IP:
                    newConfig.ConnectionInfo.Type = ConnectionType.LAN_IP;
                    break;
                case ExternalConnectionString.EConnectionType.RS232:
                    newConfig.ConnectionInfo.Type = ConnectionType.RS232;
                    break;
                case ExternalConnectionString.EConnectionType.USB:
                    newConfig.ConnectionInfo.Type = ConnectionType.USB;
                    break;
                case ExternalConnectionString.EConnectionType.ArcNet:
                    newConfig.ConnectionInfo.Type = ConnectionType.ArcNet;
                    break;
                case ExternalConnectionString.EConnectionType.SCSI:
                    newConfig.ConnectionInfo.Type = ConnectionType.SCSI;
                    break;
                default:
                    // A connection type with no ConnectionType counterpart aborts creation. The
                    // exception reaches ProcessExternalConfiguration's catch and ends all
                    // processing for the remaining devices.
                    throw new InvalidCastException("Unhandled Connection Type: " + externalConnection.ConnectionType.ToString());

            }
            // Null ConfigData marks a config that still needs its initial data.
            // ProcessExternalConfiguration treats a null value as "create new".
            newConfig.ConfigData = null;
            return newConfig;
        }

        /// <summary>
        /// Overload that takes connection info and config data directly. Unlike the other overload,
        /// it fills ConfigData instead of leaving it null.
        /// </summary>
        private static ModuleConfig CreateNewRCNetModuleConfig(Agilent.RapidControl.DataInterfaces.IRCConnectionInfo connectionInfo,
            string moduleID, string ConfigData)
        {
            ModuleConfig newConfig = new ModuleConfig();
            newConfig.ConfigID = Guid.NewGuid().ToString("B");
            newConfig.ImportID = moduleID;
            newConfig.ImportSource = "RapidControl.ModuleRegistration.xml";
            newConfig.ConnectionInfo = InitialConfigurationHelper.CreateConnectionInfo(connectionInfo);
            newConfig.ConfigData = new RCConfigData();
            newConfig.ConfigData.Data = ConfigData;

            return newConfig;
        }

        /// <summary>
        /// Creates a new CONFIG_DEVICEINFO structure which is used when listing device configurations inside the instrument dialog box.
        /// </summary>
        /// <param name="moduleConfig"></param>
        /// <param name="instrument"></param>
        /// <param name="module"></param>
        /// <param name="moduleInstance"></param>
        /// <param name="deviceInfo"></param>
        private void GetConfigDeviceInfo(ModuleConfig moduleConfig, Registration.Instrument instrument, Module module, int moduleInstance, out CONFIG_DEVICEINFO deviceInfo)
        {
            deviceInfo = new CONFIG_DEVICEINFO();

            // configIF is disposed at the end, but not if one of the property reads in between
            // throws.
            RCConfigIF configIF = InitialConfigurationHelper.GetConfigIF(moduleConfig);
            ConfigModuleInfo moduleInfo = new ConfigModuleInfo(configIF, module);

            GCIConnectionString gciConnection = new GCIConnectionString();
            gciConnection.ClusterConfigID = "RapidControl";
            gciConnection.ConnectionInfo = String.Empty;
            gciConnection.ModuleConfigID = moduleConfig.ConfigID;

            // The connection string points back to this module config through its ConfigID under
            // the fixed cluster "RapidControl".
            deviceInfo.strConnectionInfo = gciConnection.ConnectionString;
            deviceInfo.strDetectorID = module.ModuleToken;
            deviceInfo.strExtendedParam = moduleConfig.ImportID;
            deviceInfo.strIconPath = string.Empty;
            deviceInfo.strManufacturer = module.NLSVendorName;            
            deviceInfo.strName = moduleInfo.ModuleDisplayName;
            deviceInfo.strProductID = moduleInfo.ModuleID;
            deviceInfo.strProgID = "Agilent.ChemStation.RapidControl.ObveTo.GCIDeviceDriverClass";
            deviceInfo.strShortName = moduleInfo.ModuleID;
            deviceInfo.nDriverInstance = moduleInstance;
            // Change note: Treats an issue discovered while testing RapidControl registration. 
            // When user creates a new driver with same module as those installed in the RC Registration
            // ChemStation driver creation will choke creating a duplicate driver. This is because ChemStation uses
            // modulename for checking the duplicity of driver modules, since CP. PROGID will be same in this case.             
            deviceInfo.strLogbookName = moduleInfo.ModuleID;
            // The first instance keeps the plain display name; later ones get a suffix, for
            // example "Pump 2".
            if (moduleInstance == 1)
                deviceInfo.strMenuName = moduleInfo.ModuleDisplayName;
            else
                deviceInfo.strMenuName = String.Format("{0} {1}", moduleInfo.ModuleDisplayName, moduleInstance);

            deviceInfo.strType = GetGCIModuleType(module.ModuleType);

            configIF.Dispose();
        }

        /// <summary>
        /// Search for the RCDriver ini file.
        /// This initial RC configuration data is used for the configuration
        /// configuration files.
        /// </summary>
        /// <param name="instrumentConfig"></param>
        /// <returns></returns>
        private bool ProcessExternalConfiguration(ref InstrumentConfig instrumentConfig)
        {
            using (new ScopeTracer(m_TraceSource, "GCIModuleConfiguration::ProcessExternalConfiguration"))
            {
                bool success = true;

                try
                {
                    // Get the list of respective GCIDevices for the current instrument config
                    // from Chemstation.ini file
                    Dictionary<ChemStationIniWrapper.GCIDevice, ExternalConnectionString> rapidControlDeviceIni = new Dictionary<ChemStationIniWrapper.GCIDevice, ExternalConnectionString>();
                    ChemStationIniWrapper wrapper = new ChemStationIniWrapper();

                    if (wrapper.Instruments != null)
                    {
                        foreach (ChemStationIniWrapper.ChemStationInstrumentInfo instrumentInfo in wrapper.Instruments)
                        {
                            if (instrumentInfo.InstrumentNumber == m_ConfigParams.nInstrumentID)
                            {
                                // Only the first ini entry with a matching instrument number is
                                // used; both branches break out of the loop.
                                if (instrumentInfo.GCIDevices == null)
                                    { break; }

                                foreach (ChemStationIniWrapper.GCIDevice gciDevice in instrumentInfo.GCIDevices)
                                {
                                    // Case-insensitive match on the driver name. Add throws if the
                                    // same device object appears twice, which is caught below and
                                    // fails the whole pass.
                                    if (String.Compare(gciDevice.DeviceDriver, "Driver1", true) == 0)
                                    { rapidControlDeviceIni.Add(gciDevice, new ExternalConnectionString(gciDevice.DeviceConfig)); }
                                }

                                break;
                            }
                        }
                    }

                    foreach (KeyValuePair<ChemStationIniWrapper.GCIDevice, ExternalConnectionString> kv in rapidControlDeviceIni)
                    {
                        RCNetRegistrationHelper registrationHelper = RCNetEnvironment.GetRCNetModuleRegistration();
                        // A non-null instrument means the module ID is already registered as an
                        // instrument, and the device is skipped entirely.
                        Registration.Instrument instrument = registrationHelper.GetInstrument(kv.Value.ModuleID);

                        if (instrument == null)
                        {
                            Module module;

                            bool result = ModuleManager.GetModuleInfoFromRCRegistration(kv.Value.ModuleID, out module, out instrument);
                            // this means that the module in the Chemstation driver configuration file is 
                            // not registered in the RC Registration file. This module cannot be selected 
                            // for use in the driver configuration file. The work around for this is simply 
                            // remove this module from the driver configuration file & run the Detect Instrument routine.
                            if (!result)
                            {
                                string strFormat = Resources.STR_CONFIG_MSG_DRIVERNOTINSTALLED;
                                string strMessage = String.Format(strFormat, kv.Value.ModuleID);
                                AppContext.ShowErrorMessage(strMessage, Resources.STR_CONFIG_MSG_TITLE);
                            }
                            else
                            {
                                // Find the RC configuration data belonging to this module
                                bool createNewConfig = false;

                                // A new config is needed when the ini holds no ConfigID, when the
                                // ID matches no module, or when the matching module has no
                                // ConfigData.
                                if (kv.Value.ConfigIDAvailable)
                                {
                                    ModuleConfig moduleConfig = instrumentConfig.GetModuleConfig(kv.Value.ConfigID);
                                    // The initial RC configuration data must not be exist in the
                                    // the configuration file.
                                    if (moduleConfig == null)
                                    {
                                        createNewConfig = true;
                                    }
                                    else
                                    {
                                        createNewConfig = (moduleConfig.ConfigData == null);
                                    }
                                }
                                else
                                {
                                    createNewConfig = true;
                                }


                                if (createNewConfig)
                                {
                                    // Remove all modules that were registered by user from RC configuration that were imported
                                    // from old versions of RC.  A modified registration mode means that RC configuration need to be updated.
                                    if (instrumentConfig.ConfiguredModules != null)
                                    {
                                        // Removes items from ConfiguredModules while iterating
                                        // over it. This relies on the property returning a
                                        // separate array rather than a live collection.
                                        foreach (ModuleConfig moduleConfig in instrumentConfig.ConfiguredModules)
                                        {
                                            Module configurationModule;
                                            if (registrationHelper.GetModule(moduleConfig.ImportID, out configurationModule))
                                            {
                                                if (configurationModule.ConfigurationMode == EConfigurationMode.Modified)
                                                {
                                                    instrumentConfig.RemoveModuleConfig(moduleConfig);
                                                }
                                            }

                                        }
                                    }

                                    // Get the initial configuration data from the driver
                                    ModuleConfig newConfig = CreateNewRCNetModuleConfig(kv.Value);

                                    InitialConfigurationHelper initalConfigurationHelper = new InitialConfigurationHelper(kv.Value.ModuleID, m_ConfigParams.nInstrumentID);
                                    bool configRetrieved = false;

                                    // Offline instruments cannot reach the module, so the user is
                                    // warned and the device falls through to the "no module
                                    // config" error below.
                                    if (AppContext.getInstance().Instrument.IsOfflineInstrument)
                                    {
                                        string message = String.Format(Resources.STR_CONFIG_OFFLINE, module.NLSFullModuleName);
                                        AppContext.ShowWarningMessage(message, Resources.STR_CONFIG_MSG_LOADCONFIG_TITLE);
                                        configRetrieved = false;
                                    }
                                    else
                                    {
                                        do
                                        {
                                            // Saved and restored each round, so a nested caller's
                                            // wait-cursor state survives both success and
                                            // exceptions.
                                            bool bUseWaitCursor = Application.UseWaitCursor;
                                            string errorStr;

                                            try
                                            {
                                                Application.UseWaitCursor = true;

                                                // An exception here counts as a failed attempt. Its
                                                // message is kept and the user is asked to retry,
                                                // the same as for a false return.
                                                configRetrieved = initalConfigurationHelper.UpdateOnlineConfiguration(ref newConfig, out errorStr);
                                            }
                                            catch (Exception ex)
                                            {
                                                AppContext.getInstance().LogException(ex);
                                                errorStr = ex.Message;
                                            }
                                            finally
                                            {
                                                Application.UseWaitCursor = bUseWaitCursor;
                                            }

                                            if (configRetrieved)
                                            {
                                                break;
                                            }

                                            string strMessage = String.Format(Resources.STR_CONFIG_ONLINE_LOADFAILED,
                                                                              module.NLSFullModuleName, kv.Value.Address, module.NLSModuleName);

                                            // A modal prompt; the loop only ends on success or
                                            // when the user picks Cancel, so it can repeat
                                            // indefinitely.
                                            DialogResult dialogResult = MessageBox.Show(strMessage, Resources.STR_CONFIG_MSG_LOADCONFIG_TITLE, MessageBoxButtons.RetryCancel, MessageBoxIcon.Exclamation);

                                            if (dialogResult == DialogResult.Cancel)
                                            {
                                                break;
                                            }

                                        } while (true);
                                    }

                                    // if the initial configuration data was successfully returned from the driver, then add it to the
                                    // current collection of configurations & adjust the config id stored in the ExternalConnection object
                                    if (configRetrieved)
                                    {
                                        // now add the readonly configuration to the instrument configuration list
                                        instrumentConfig.AddModuleConfig(newConfig);
                                        // Changing ConfigID changes ConnectionString, which is
                                        // written back to the ini so the next detection finds this
                                        // config by ID.
                                        kv.Value.ConfigID = newConfig.ConfigID;

                                        // Update the Chemstation INI GCIConfigX with ConfigID of module
                                        string section = String.Format("PCS,{0}", m_ConfigParams.nInstrumentID.ToString());
                                        string chemStationIni = Path.Combine(ChemStationIniWrapper.GetChemStationIniDir(), "CHEMSTATION.INI");
                                        // The key uses the device's driver number, for example
                                        // driver 3 gives "GCIConfig3" in section "PCS,<instrument
                                        // id>".
                                        string deviceConfigName = String.Format("GCIConfig{0}", kv.Key.DriverNumber);

                                        ChemStationIniWrapper.SetIniValue(section, deviceConfigName, kv.Value.ConnectionString, chemStationIni);
                                    }

                                    // handle auto-detected module initial configuration failures
                                    else
                                    {
                                        AppContext.ShowErrorMessage(String.Format(Resources.STR_CONFIG_MSG_NOMODULECONFIG, module.NLSFullModuleName), Resources.STR_CONFIG_MSG_LOADCONFIG_TITLE);
                                        success = false;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    this.HandleException("ProcessExternalConfiguration", ex);
                    success = false;
                }

                return success;
            }
        }
    }
}
