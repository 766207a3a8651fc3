/*
 * Detects the LC modules reachable over one connection and turns them into serialized
 * auto-configuration results. The constructor loads the type-to-mapping table from an embedded XML
 * resource. SetConnectionInfo or SetAutoConfigInfo then runs a detection: it connects, queries
 * each known module, records its replies and diagnostic trace channels in ModuleDefinitions, sorts
 * them into plain or combined-system lists, and disconnects. GetDeviceInformation later reads
 * those lists and the stored settings, so it must follow a detection call; it builds one result
 * per plain module, nests hosted modules and matched combined systems, and serializes each result
 * to XML. Failures reach the caller as RCControlException with the Cancel action.
 */
using System;
using System.Collections.Generic;
using Agilent.RapidControl;
using Agilent.RapidControl.Types;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.AutoConfigControlInterfaces;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LabDeviceToolkit.IO;
using Agilent.Shared.CustomEnterpriseLogging;
using Agilent.DriverBase.DriverLibrary;
using System.Resources;
using Agilent.LCDrivers.ApplicationCustomization;
using System.Collections;
using System.Text.RegularExpressions;
using System.Globalization;


namespace Agilent.LCDrivers.RapidControl.AutoConfiguration
{
    #region ModuleDefinitions
    
    
    /// <summary>
    /// Per-module record gathered during detection: the device object, display type, query replies
    /// and diagnostic trace channels, later copied into a result by GetAutoConfigModuleResult.
    /// </summary>
    internal class ModuleDefinitions
    {

        public ModuleDefinitions()
        {

        }

        /// <summary>
        /// ModuleMode decides which revision goes where. At mode 3, FwRevision gets the host
        /// revision and build, and FwRevisionOfHostedModule gets the module's own firmware. Any
        /// other mode puts the module firmware in FwRevision and leaves the hosted value null,
        /// which GetAutoConfigModuleResult reads as absent. Each value is revision and build joined
        /// by one space.
        /// </summary>
        public ModuleDefinitions(LC1100Module mod)
        {
            m_module = mod;
            if(mod.ModuleMode == 0x3)
            {
                m_fwRevision = string.Format("{0} {1}", mod.ModuleHostRevision, mod.ModuleHostRevisionBuild);
                m_fwRevisionOfHostedModule = string.Format("{0} {1}", mod.ModuleFWRevision, mod.ModuleFWRevisionBuild);
            }
            else
            {
                m_fwRevision = string.Format("{0} {1}", mod.ModuleFWRevision, mod.ModuleFWRevisionBuild);
                m_fwRevisionOfHostedModule = null;
            }
        }

        /// <summary>
        /// Filled in sending order, plain query replies first and then LIST rows;
        /// GetAutoConfigModuleResult copies them to the result in the same order.
        /// </summary>
        readonly List<string> m_queryResults = new List<string>();

        public List<string> QueryResults
        {
            get { return m_queryResults; }
        }

        private LC1100Module m_module;
        public LC1100Module Module
        {
            get { return m_module; }
            set { m_module = value; }
        }

        private string m_moduleDisplayType;
        public string ModuleDisplayType
        {
            get { return m_moduleDisplayType; }
            set { m_moduleDisplayType = value; }
        }

        /// <summary>
        /// Holds one entry per raw-data channel whose info and name replies both parsed in
        /// DetectDiagTraces.
        /// </summary>
        private readonly List<AutoConfigDiagTraceProperty> m_diagTraceProperties = new List<AutoConfigDiagTraceProperty>();
        public List<AutoConfigDiagTraceProperty> DiagTraceProperties
        {
            get { return m_diagTraceProperties; }
        }

        private string m_fwRevision;
        public string FwRevision
        {
            get { return m_fwRevision; }
            set { m_fwRevision = value; }
        }

        private string m_fwRevisionOfHostedModule;
        public string FwRevisionOfHostedModule
        {
            get { return m_fwRevisionOfHostedModule; }
            set { m_fwRevisionOfHostedModule = value; }
        }
    }

    #endregion

    /// <summary>
    /// Detects the connected modules and provides their auto configuration
    /// information as XML.
    /// </summary>
    public class AutoConfigurationIF : IRCSilentAutoConfig
    {

        /// <summary>
        /// The connector and device driver exist only between Connect and Disconnect. After a
        /// detection both are null again, so module sends can only happen inside DetectDevices.
        /// </summary>
        protected IConnect m_licopConnector;
        protected AgilentLCDevDrv m_lcDevDrv;
        /// <summary>
        /// Settings of the latest detection. GetDeviceInformation reads its connection data and
        /// combined-system flag from here, so it stays null until a detection has run.
        /// </summary>
        private AutoConfigSettingsType m_autoConfigSettings;
        /// <summary>
        /// Kept whole because the combined-system mappings are read from it, while the hashtable
        /// below indexes only the module mappings.
        /// </summary>
        AutoConfigMappings m_autoConfigMappings;

        // moduleDefinitions is a list of all detected modules
        private readonly List<ModuleDefinitions> m_detectedModules = new List<ModuleDefinitions>();
        // moduleDefinitions is a list of all detected combined systems
        private readonly List<ModuleDefinitions> m_detectedCombinedModules = new List<ModuleDefinitions>();
        // modulemappings holds the module type <-> mapping definitions
        readonly Hashtable m_modulMappings = new Hashtable();
        /// <summary>
        /// Serializes each AutoConfigResultType into the XML strings that GetDeviceInformation
        /// returns.
        /// </summary>
        private readonly AutoConfigResultsBO m_configBO = new AutoConfigResultsBO();     
        /// <summary>
        /// Turns the XML passed to SetAutoConfigInfo into an AutoConfigSettingsType.
        /// </summary>
        private readonly AutoConfigSettingsBO m_autoConfigSettingsBO = new AutoConfigSettingsBO();

        #region Constructor
        
        /// <summary>
        /// Mappings are loaded here, so a missing or unreadable mapping resource makes construction
        /// itself fail.
        /// </summary>
        public AutoConfigurationIF()
            : base()
        {
            LoadMappings();
        }

        #endregion
        #region Private Methods
        /// <summary>
        /// Deserialization errors are swallowed and show up only as a null result, which is then
        /// reported as RCDriverException with the NotLoadable text. The table is cleared first, so
        /// a repeated call rebuilds it rather than adding to it.
        /// </summary>
        private void LoadMappings()
        {
            AutoConfigMappings mappings = null;

            m_modulMappings.Clear();
            AutoConfigMappingsBO mappingsBO = new AutoConfigMappingsBO();
            
            try
            {
                mappings = mappingsBO.Deserialize(AutoConfigResources.AutoConfigModuleMappings);
            }
            catch (Exception)
            { }
            
            if (mappings != null)
            {                
                foreach (AutoConfigModuleMappingType PUMPS in mappings.AutoConfigModuleMappings)
                {
                    // Keyed by TypeID, which detection and result building match against
                    // ModuleType. Hashtable.Add throws on a repeated key, so two mappings with the
                    // same TypeID stop loading with an ArgumentException.
                    m_modulMappings.Add(PUMPS.TypeID, PUMPS);

                }
                m_autoConfigMappings = mappings;
            }
            else
            {
                string fmt = string.Format(AutoConfigResources.String_NotLoadable, "AutoConfigModuleMappings.xml");
                CustomLogger.AddDebugLog(fmt);                
                throw new RCDriverException(fmt);                
            }
           
        }

        /// <summary>
        /// Picks the LICOP connector implementation from the application customization setting,
        /// wires it into a new driver, sets the address and connects. A false return from Connect
        /// becomes RCDriverException with the host in its message.
        /// </summary>
        private void Connect(string host)
        {
            if (ApplicationCustomization.ApplicationCustomization.Settings.LicopType == LicopTypeEnum.DotNet)
            {
                m_licopConnector = new AgilentNETLICOPConnector();
                CustomLogger.AddDebugLog("Connect: Using AgilentNETLICOPConnector");
            }
            else
            {
                m_licopConnector = new AgilentLICOPConnector();
                CustomLogger.AddDebugLog("Connect: Using AgilentLICOPConnector");
            }
            m_lcDevDrv = new AgilentLCDevDrv();
            m_lcDevDrv.Connection = m_licopConnector;
            m_licopConnector.Address = host;
            if (!m_licopConnector.Connect())
            {
                string errorInfo = string.Format(AutoConfigResources.String_ConnectionFailed, host);  
                CustomLogger.AddDebugLog(errorInfo);
                throw new RCDriverException(errorInfo);
            }
        }

        /// <summary>
        /// Works even when nothing was connected: a null connector is skipped, and Disconnect is
        /// called only on a connected one. The driver reference is dropped first.
        /// </summary>
        private void Disconnect()
        {
            m_lcDevDrv = null;
            if (m_licopConnector != null)
            {
                if (m_licopConnector.Connected)
                    m_licopConnector.Disconnect();
                m_licopConnector = null;
            }
        }

        /// <summary>
        /// Builds settings for a LAN detection at the given host with combined-system grouping
        /// switched on. On the XML path, the caller's settings decide that flag instead.
        /// </summary>
        private bool DetectDevicesByAddress(string address)
        {
            // detect modules at the given address
            AutoConfigSettingsType settings = new AutoConfigSettingsType();
            
            settings.ConnectionType = ConnectionTypeEnum.LAN;
            settings.Hostname = address;
            settings.DoDetectedCombinedSystems = true;

            return DetectDevices(settings);
        }

        /// <summary>
        /// The XML is deserialized before DetectDevices runs, so on a parse error the exception
        /// leaves here and the results of the earlier detection are left as they were.
        /// </summary>
        private bool DetectDevicesByConfig(string xmlAutoCfgInfo)
        {
            return DetectDevices(m_autoConfigSettingsBO.Deserialize(xmlAutoCfgInfo));
        }



        /// <summary>
        /// Clears earlier results first, so each detection replaces rather than adds to the
        /// previous one. Any exception from a module query escapes after Disconnect has run.
        /// </summary>
        private bool DetectDevices(AutoConfigSettingsType settings)
        {
            m_detectedModules.Clear();
            m_detectedCombinedModules.Clear();
            
            try
            {
                m_autoConfigSettings = settings;
            }
            catch (System.Exception e)
            {
                string errorInfo = string.Format(AutoConfigResources.String_DeserializeFailed, settings.Address);
                CustomLogger.AddDebugLog(errorInfo, LoggingPriorities.Error);
                throw new RCDriverException(errorInfo, e);
            }
            
            // connect to the auto config address
            try
            {
                // Connect already throws RCDriverException. It is wrapped again here with the same
                // message pattern and logged at error priority.
                Connect(m_autoConfigSettings.Address);
            }
            catch (System.Exception e)
            {
                string errorInfo = string.Format(AutoConfigResources.String_ConnectionFailed, m_autoConfigSettings.Address);
                CustomLogger.AddDebugLog(errorInfo, LoggingPriorities.Error);                
                throw new RCDriverException(errorInfo, e);
            }

            // detects all known modules
            try
            {
            foreach (LC1100Module module in m_lcDevDrv.Modules)
            {
                // Modules in resident mode are logged and skipped, so they appear in no result.
                if (module.IsResidentSystemActive)
                {
                    CustomLogger.AddErrorLog(string.Format("Device in resident mode ({0}) detected. Device will not be auto configured", module.ModuleUniqueIdentifier));                    
                    continue;
                }
                    

                AutoConfigModuleMappingType definitons = m_modulMappings[module.ModuleType] as AutoConfigModuleMappingType;
                

                // only interested in known modules. skip all unknown over here
                if (definitons == null)
                {
                    string unsupportedMsg = string.Format("Unsupported device({0})detected.", module.ModuleType);
                    CustomLogger.AddDebugLog(unsupportedMsg, LoggingPriorities.Error);
                    continue;
                }

                // Any ID other than the string "0" gets a full record, an empty or null one
                // included. "0" only produces the ignored-device log below.
                if (definitons.AutoConfigID != "0")
                {
                    ModuleDefinitions moduleDefinitions = new ModuleDefinitions(module);
                    string msg = string.Format("DetectDevices: detected device {0}.", module);
                    CustomLogger.AddDebugLog(msg);

                    #region Module Display Types

                    // Falls back to the mapping TypeID when the mapping gives no display type.
                    moduleDefinitions.ModuleDisplayType = !string.IsNullOrEmpty(definitons.ModuleDisplayType) ? definitons.ModuleDisplayType : definitons.TypeID;

                    #endregion

                    #region Send queries

                    //note, don't capture invalid command exceptions, because we may have another module, which understands the query
                    if (!string.IsNullOrEmpty(definitons.Queries))
                    {
                        // Queries are a semicolon-separated list. Empty pieces from doubled or
                        // trailing semicolons are skipped.
                        string[] queries = definitons.Queries.Split(';');
                        foreach (string query in queries)
                        {
                            if (!string.IsNullOrEmpty(query))
                            {
                                // Rejected replies add nothing, so entries in QueryResults need
                                // not line up by position with the query list.
                                LCReplyData data = m_lcDevDrv.Send(module, query);
                                CustomLogger.AddDebugLog(string.Format(CultureInfo.InvariantCulture, "LDT SendInstruction: Module:[{0}]; Instruction:[{1}]; Reply:[{2}]", module.ModuleType + ":" + module.ModuleSerial, query, data)); 
                                if (data.IsAcceptedCommand)
                                {
                                    // The value is the text after the first space found from index
                                    // 3 onward. For a reply "ABCD 12" the space at index 4 gives
                                    // "12". With no such space, IndexOf returns -1 and
                                    // Substring(0) keeps the whole reply.
                                    int pos = data.UnParsed.IndexOf(' ', 3);
                                    string value = data.UnParsed.Substring(pos + 1);
                                    moduleDefinitions.QueryResults.Add(value);
                                }
                            }
                        }
                    }

                    #endregion

                    #region LIST - Queries
                    // Each LIST query is sent wrapped in quotes. Every value of every returned
                    // record becomes one line of item and value joined by a space: a record X with
                    // values 1 and 2 yields "X 1" and "X 2".
                    string LIST_SEND = "LIST \"{0}\"";
                    string value_row = "{0} {1}";
                    if (!string.IsNullOrEmpty(definitons.ListQueries))
                    {
                        string[] queries = definitons.ListQueries.Split(';');
                        foreach (string query in queries)
                        {
                            if (!string.IsNullOrEmpty(query))
                            {
                                LCReplyData data = m_lcDevDrv.Send(module, string.Format(LIST_SEND, query));

                                if (data.IsAcceptedCommand)
                                {
                                    // An accepted reply that carries no LCListData adds nothing.
                                    LCListData list = data.AdditionalLabDeviceData as LCListData;
                                    if (list != null)
                                        foreach (LCListDataRecord listItem in list.Data)
                                        {
                                            foreach (string listValue in listItem.Values)
                                            {
                                                moduleDefinitions.QueryResults.Add(string.Format(value_row, listItem.Item, listValue));
                                            }
                                        }
                                }
                                else
                                {
                                    // A rejected LIST command is only logged, and detection moves
                                    // on to the next query.
                                    CustomLogger.AddDebugLog(string.Format("Command {0} was not accepted by {1}: {2}", query, module, data.CodeDescription));
                                }
                            }
                        }
                    }
                    #endregion

                    // Trace channels are read here while still connected, because the finally
                    // block below drops the driver.
                    DetectDiagTraces(moduleDefinitions, module);


                    // Modules marked as combined-system modules go to the separate list only when
                    // grouping is on. With grouping off they are reported as ordinary modules.
                    if (m_autoConfigSettings.DoDetectedCombinedSystems
                        && definitons.IsCombinedSystemModule)
                    {
                        m_detectedCombinedModules.Add(moduleDefinitions);
                    }
                    else
                    {
                        m_detectedModules.Add(moduleDefinitions);
                    }

                }
                else if (definitons.AutoConfigID == "0")
                {
                    // this module depends on another module --> ignore and skip it
                    string ignoreDevice = string.Format("DetectDevices: detected ignored device {0}.", module);
                    CustomLogger.AddDebugLog(ignoreDevice);
                }



            }
            }
            finally
            {
                Disconnect();
            }
            
            // Returns true whenever it returns at all; failures come back only as exceptions.
            return true;
        }

        

        /// <summary>
        /// Asks the module for its auxiliary raw-data channels as a comma-separated reply, then
        /// asks for the signal info and name of each channel. A channel is added only if both
        /// replies are accepted and match their patterns; a conversion error skips just that
        /// channel. A rejected or empty channel list leaves the module with no traces.
        /// </summary>
        private void DetectDiagTraces(ModuleDefinitions modDef, LC1100Module module)
        {
            LCReplyData data = m_lcDevDrv.Send(module, "RAWD:AUX:GET");
            if (!data.IsAcceptedCommand || string.IsNullOrEmpty(data.Reply))
                return;
            string rawDataChannels = data.Reply;

            foreach (string s in rawDataChannels.Split(','))
            {
                try
                {
                    AutoConfigDiagTraceProperty diagTrace = new AutoConfigDiagTraceProperty();
                    // A non-numeric channel entry throws here and is skipped by the catch below.
                    diagTrace.RawdataChannel = Convert.ToInt32(s, CultureInfo.InvariantCulture);

                    data = m_lcDevDrv.Send(module, string.Format("RAWD:SIG:INFO? {0}", diagTrace.RawdataChannel));
                    if (!data.IsAcceptedCommand)
                        continue;

                    // Expects a channel number, then a quoted field list. Its fourth field holds
                    // the interval numerator/denominator after any non-digit prefix, and its
                    // seventh field holds the counts numerator/denominator. Text after that is
                    // allowed.
                    Regex r = new Regex(@"\d+,""([^,]+,){3,3}[^\d]*(?<intervalnum>\d+)/(?<intervaldenom>\d+),([^,]+,){2,2}[^\d]*(?<countsnum>\d+)/(?<countsdenom>\d+).*""", RegexOptions.Compiled);
                    Match m = r.Match(data.Reply);
                    if (!m.Success)
                        continue;

                    // Format old style
                    //#     intervalnum|intervaldenom|intervalunits|intervalDescription|signalnum|signaldenom|signalunits|signalDescription
                    //0,"Detector Counts,Txs,,4/10000,AD Counts,AD Counts,2950/1,Output [Expected]"
                    // Format new style
                    //#     intervalnum|intervaldenom|intervalunits|intervalDescription|intervalTimeConstant(ignore)|signalnum|signaldenom|signalunits|signalDescription|signalTimeConstant(ignore)
                    //0,"Detector Counts,Txs,,4/10000,,AD Counts,AD Counts,2950/1,Output [Expected],"

                    string intervalnum = m.Result("${intervalnum}");
                    string intervaldenom = m.Result("${intervaldenom}");
                    string signalnum = m.Result("${countsnum}");
                    string signaldenom = m.Result("${countsdenom}");

                    // SampleInterval is the interval ratio, and YAxisMultiplier is the reciprocal
                    // of the counts ratio. Interval 4/10000 gives 0.0004; counts 2950/1 give
                    // 1/2950, about 0.000339.
                    diagTrace.SampleInterval = Convert.ToDouble(intervalnum, CultureInfo.InvariantCulture) / Convert.ToDouble(intervaldenom, CultureInfo.InvariantCulture);
                    diagTrace.YAxisMultiplier = 1.0 / (Convert.ToDouble(signalnum, CultureInfo.InvariantCulture) / Convert.ToDouble(signaldenom, CultureInfo.InvariantCulture));

                    data = m_lcDevDrv.Send(module, string.Format("RAWD:SIG:NAME? {0}", diagTrace.RawdataChannel));
                    if (!data.IsAcceptedCommand)
                        continue;

                    // The greedy pattern takes as the name everything from the quote after the
                    // channel number to the last quote.
                    r = new Regex(@"\d+,""(?<name>.+)""", RegexOptions.Compiled);
                    m = r.Match(data.Reply);
                    if (!m.Success)
                        continue;

                    diagTrace.TraceName = m.Result("${name}");
                    modDef.DiagTraceProperties.Add(diagTrace);
                }
                catch (Exception)
                {
                    // we simply ignore this setting and do not add it to the config file
                }
            }
        }

        /// <summary>
        /// Tests each configured combined-system mapping against the detected combined modules.
        /// Every mapping that matches adds one device, with all combined module results as
        /// sub-results, and adds its AutoConfigID at the same time, so the ID and device lists stay
        /// in step. The serial number and firmware of that device come from the first detected
        /// combined module; its type and display type are the mapping TypeID.
        /// </summary>
        private void DetectCombinedSystem(List<AutoConfigModuleResultType> combinedSystemModules,
                                                List<string> autoConfigIDs,
                                                List<AutoConfigResultType> deviceSettings)
        {
            // The count check also guards the reads of element 0 below.
            if (m_detectedCombinedModules.Count > 0 && m_autoConfigMappings.AutoConfigCombinedSystemMappings != null)
            {
                
                foreach (AutoConfigCombinedSystemMappingType systemMappings in m_autoConfigMappings.AutoConfigCombinedSystemMappings)
                {
                    if (IsCombinedSystem(systemMappings))
                    {
                        AutoConfigResultType combinedDevice = new AutoConfigResultType();
                        combinedDevice.MainModuleConfigResult.ConnectionInfo.ConnectionType = m_autoConfigSettings.ConnectionType;
                        combinedDevice.MainModuleConfigResult.ConnectionInfo.Hostname = m_autoConfigSettings.Hostname;
                        combinedDevice.MainModuleConfigResult.ConnectionInfo.IPAddress = m_autoConfigSettings.IPAddress;
                        combinedDevice.MainModuleConfigResult.DeviceID = systemMappings.AutoConfigID;
                        combinedDevice.MainModuleConfigResult.SerialNumber = m_detectedCombinedModules[0].Module.ModuleSerial;
                        combinedDevice.MainModuleConfigResult.ModuleType = systemMappings.TypeID;
                        combinedDevice.MainModuleConfigResult.ModuleDisplayType = systemMappings.TypeID;
                        combinedDevice.MainModuleConfigResult.DisplayName = AutoConfigResources.String_Undefined;
                        combinedDevice.MainModuleConfigResult.FirmwareRevision = string.Format("{0} {1}", m_detectedCombinedModules[0].Module.ModuleFWRevision, m_detectedCombinedModules[0].Module.ModuleFWRevisionBuild); 

                        foreach (AutoConfigModuleResultType xml_module in combinedSystemModules)
                        {
                            combinedDevice.SubModuleConfigResult.Add(xml_module);
                        }

                        autoConfigIDs.Add(systemMappings.AutoConfigID);
                        deviceSettings.Add(combinedDevice);
                    }
                }
            }
        }

        /// <summary>
        /// Matches only when the counts are equal and each detected module type appears in the
        /// mapping's list. Neither order nor repeats are compared, so detected types A,A match a
        /// mapping listing A,B. The loop stops at the first detected type missing from the list.
        /// </summary>
        private bool IsCombinedSystem(AutoConfigCombinedSystemMappingType systemMappings)
        {
            bool retVal = false;
            // number of detected combined modules == number of submodules of the combined system?
            if (systemMappings.SubModuleTypeIDs.Count != m_detectedCombinedModules.Count)
            {                
                return false;
            }

            // detected combined systems == combined systems to detect?
            foreach (ModuleDefinitions module in m_detectedCombinedModules)
            {
                retVal = false;
                foreach (string moduleType in systemMappings.SubModuleTypeIDs)
                {
                    if (moduleType == module.Module.ModuleType)
                    {
                        retVal = true;
                        break;
                    }
                }
                // the (combined system) module has been detected which did not match to the combined system, so we are finished
                if (!retVal)
                {
                    break;
                }
            }
            return retVal;
            
        }

        /// <summary>
        /// Copies connection data from the current settings, the device ID from the mapping and
        /// everything else from the detected record. Options and QueryResults are cleared before
        /// filling, so a reused destination does not pile up entries.
        /// </summary>
        private void GetAutoConfigModuleResult(AutoConfigModuleResultType destination, AutoConfigModuleMappingType def, ModuleDefinitions mod)
        {
            destination.ConnectionInfo.ConnectionType = m_autoConfigSettings.ConnectionType;
            destination.ConnectionInfo.Hostname = m_autoConfigSettings.Hostname;
            destination.ConnectionInfo.IPAddress = m_autoConfigSettings.IPAddress;
            destination.DeviceID = def.AutoConfigID;
            destination.SerialNumber = mod.Module.ModuleSerial;
            destination.ModuleType = mod.Module.ModuleType;
            destination.ModuleDisplayType = mod.ModuleDisplayType;
            destination.DisplayName = mod.Module.ModuleClassNameLocalized;
            destination.FirmwareRevision = mod.FwRevision;
            
            // A null hosted revision, as set for modules not in mode 3, clears the Specified flag
            // so the result marks that value as absent.
            if(mod.FwRevisionOfHostedModule == null)
            {
                destination.FirmwareRevisionOfHostedModuleSpecified = false;
            }
            else
            {
                destination.FirmwareRevisionOfHostedModuleSpecified = true;
                destination.FirmwareRevisionOfHostedModule = mod.FwRevisionOfHostedModule;
            }
            
            destination.Options.Clear();
            // TC1120B also has a " " space instead of a comma for separating the options
            if (mod.Module.ModuleOptions != null)
            {
                // Options are split on commas and spaces with empty pieces dropped, so "A, B"
                // gives A and B.
                string[] options = mod.Module.ModuleOptions.Split(new String[] { ",", " " }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string option in options)
                {
                    destination.Options.Add(option);
                }
            }
            destination.QueryResults.Clear();
            foreach (string queryResult in mod.QueryResults)
            {
                destination.QueryResults.Add(queryResult);
            }
        }
        #endregion
        #region IRCAutoConfigControlIF
        
        #region IRCSilentAutoConfig Members
        /// <summary>
        /// Runs a LAN detection at the given address. Any failure is logged and rethrown as
        /// RCControlException with Cancel. Results stay in the instance for GetDeviceInformation.
        /// </summary>
        public void SetConnectionInfo(IRCConnectionInfo info)
        {
            try
            {               
                DetectDevicesByAddress(info.Address);
            }
            catch (Exception e)
            {
                CustomLogger.AddExceptionLog(e);
                throw new RCControlException(RCControlException.RCActions.Cancel, e);
            }
        }
        #endregion

        #region IRCAutoConfigControlIF Members
                
        /// <summary>
        /// Builds output from the lists of the latest detection and sends nothing to devices
        /// itself. Without a prior detection, m_autoConfigSettings is null and the call fails with
        /// RCControlException. The two arrays are filled in step, one entry per device with a
        /// mapping, so index i of deviceID names the XML at index i of autoConfigSettings.
        /// </summary>
        public void GetDeviceInformation(out string[] deviceID, out string[] autoConfigSettings)
        {
            //prepare return values
            autoConfigSettings = null;
            deviceID = null;
            
            List<string> DeviceIDs = new List<string>();
            List<AutoConfigResultType> detectedModules = new List<AutoConfigResultType>();
            List<AutoConfigModuleResultType> detectedCombinedModules = new List<AutoConfigModuleResultType>();

            try
            {
                #region detected modules

                // fill in the module definitions
                foreach (ModuleDefinitions moduleDefinition in m_detectedModules)
                {
                    // Each plain module becomes its own top-level device, including modules that
                    // are also nested below as hosted sub-modules of another device.
                    AutoConfigModuleMappingType moduleDef = m_modulMappings[moduleDefinition.Module.ModuleType] as AutoConfigModuleMappingType;
                    AutoConfigResultType device = new AutoConfigResultType();

                    // fill in standard information about the detected device
                    GetAutoConfigModuleResult(device.MainModuleConfigResult, moduleDef, moduleDefinition);
                    foreach (AutoConfigDiagTraceProperty diagTrace in moduleDefinition.DiagTraceProperties)
                    {
                        device.DiagTraceProperties.Add(diagTrace);
                    }
                    // fill in other detected modules which may be hosted by another
                    if (moduleDef != null)
                    {
                        // Every detected plain module whose type is listed in
                        // AdditionalModuleQuery is nested as a sub-result. If two modules share
                        // such a type, both are added.
                        foreach (string additionalModuleType in moduleDef.AdditionalModuleQuery)
                        {
                            foreach (ModuleDefinitions mod in m_detectedModules)
                            {
                                
                                if (mod.Module.ModuleType.Equals(additionalModuleType) && m_modulMappings.ContainsKey(additionalModuleType))
                                {
                                    AutoConfigModuleMappingType def = m_modulMappings[additionalModuleType] as AutoConfigModuleMappingType;
                                    AutoConfigModuleResultType xml_module = new AutoConfigModuleResultType();

                                    GetAutoConfigModuleResult(xml_module, def, mod);

                                    device.SubModuleConfigResult.Add(xml_module);
                                }
                            }
                        }
                        DeviceIDs.Add(moduleDef.AutoConfigID);
                    }
                    detectedModules.Add(device);
                }

                #endregion
                #region detected combined modules
                // Combined modules are turned into result entries first, so DetectCombinedSystem
                // can attach the whole set to each matching system.
                if (m_autoConfigSettings.DoDetectedCombinedSystems)
                {
                    foreach (ModuleDefinitions moduleDefinition in m_detectedCombinedModules)
                    {

                        AutoConfigModuleMappingType moduleDef = m_modulMappings[moduleDefinition.Module.ModuleType] as AutoConfigModuleMappingType;
                        AutoConfigModuleResultType module = new AutoConfigModuleResultType();
                        GetAutoConfigModuleResult(module, moduleDef, moduleDefinition);
                        detectedCombinedModules.Add(module);
                    }
                    DetectCombinedSystem(detectedCombinedModules, DeviceIDs, detectedModules);
                }
                #endregion
                #region create output
                List<string> configs = new List<string>();
                foreach (AutoConfigResultType xmlModule in detectedModules)
                {
                    string configBOString;
                    // A serialization failure becomes RCDriverException and is then wrapped by the
                    // outer catch. The out arrays are only set after the loop, so no partial
                    // output is assigned.
                    try
                    {
                        // serialize the top level module
                        configBOString = m_configBO.Serialize(xmlModule);
                    }
                    catch (Exception e)
                    {
                        throw new RCDriverException(AutoConfigResources.String_SerializeFailed, e);
                    }

                    configs.Add(configBOString);
                }

                deviceID = DeviceIDs.ToArray();
                autoConfigSettings = configs.ToArray();
                #endregion
                
            }
            catch (RCDriverException e)
            {
                CustomLogger.AddExceptionLog(e);
                throw new RCControlException(RCControlException.RCActions.Cancel, e);
            }
            catch (Exception e)
            {
                CustomLogger.AddExceptionLog(e);
                throw new RCControlException(RCControlException.RCActions.Cancel, e);
            }
        }
      
        /// <summary>
        /// Deserializes the caller's settings XML and runs detection with it. Every failure, parse
        /// errors included, becomes RCControlException with Cancel.
        /// </summary>
        public void SetAutoConfigInfo(string xmlConfigInfo)
        {
            try
            {
                DetectDevicesByConfig(xmlConfigInfo);
            }
            catch (Exception e)
            {
                CustomLogger.AddExceptionLog(e);
                throw new RCControlException(RCControlException.RCActions.Cancel, e);
            }
        }

        #endregion
        #region IRCAutoConfigControlIFBaseEvents

        event Agilent.RapidControl.Types.DriverRequestEventHandler IRCAutoConfigControlIFBaseEvents.driverRequest
        {
            add { }
            remove { }
        }



        #endregion

        #endregion


    }
}
