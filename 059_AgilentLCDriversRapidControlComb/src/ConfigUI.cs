/*
 * Hosts the configuration of a combined module and of each of its sub modules. SetConfigSettings
 * deserializes the XML into m_ConfigBO, builds one tab per sub module through LoadControls, picks
 * the instrument picture and rebinds the editors. GetConfigSettings and ValidateConfigSettings
 * walk the same sub module list and look each entry up in the ID mappings that LoadControls fills,
 * so SetConfigSettings has to run before them. The first change, either to the combined config or
 * to any sub module UI, raises DirtyEvent once. The flag is cleared again by a successful
 * serialize or deserialize.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Agilent.RapidControl.UI.ConfigInterfaces;
using Agilent.RapidControl.UI.AutoConfigInterfaces;
using Agilent.RapidControl.ConfigInterfaces;
using System.IO;
using System.Reflection;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Common.CombinedConfig.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.RapidControl.DataInterfaces;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.RapidControl.Types;

namespace Agilent.LCDrivers.RapidControl.CombinedConfig
{
    /// <summary>
    /// ConfigUI is the configuration UI for a combined module and its sub modules
    /// </summary>
    public partial class ConfigUI : UIControls.CommonUIControl,
        IRCUIConfigControl, IRCUICombinedConfigControl
    {
        /// <summary>
        /// Set by SetConnectionInfo. From then on, option-set changes no longer re-enable the IP or
        /// host-name editors.
        /// </summary>
        private bool bSuppressCommunicationSettings;
        /// <summary>
        /// Last XML that was passed in or returned.
        /// </summary>
        private string m_outerConfig;
        /// <summary>
        /// True after the first change since the last successful SetConfigSettings or
        /// GetConfigSettings.
        /// </summary>
        private bool m_dirty;
        /// <summary>
        /// Applied to the group boxes and to every sub module UI by OnUpdateReadOnlyState.
        /// </summary>
        private bool m_readOnly;

        /// <summary>
        /// ConfigUI c'tor
        /// </summary>
        public ConfigUI()
        {
            //Add control initialization here
            try
            {
                Assembly executingAssembly = Assembly.GetExecutingAssembly();
                string fullFileName = executingAssembly.Location;
                // Loads the style library that sits next to this assembly. Any failure is ignored,
                // so the control is still built with default styling.
                Infragistics.Win.AppStyling.StyleManager.Load(Path.GetDirectoryName(fullFileName) + "\\AgilentLC.isl");
            }
            catch
            {
            }

            InitializeComponent();

            // Wires context help to a fixed help file and topic.
            this.InitHelp(this.helpProviderConfigUI, "RC1120CommonEnu.chm", "LC_1120_Config.htm");

            // Subscribes to the config object that exists at construction, so edits made through
            // the bindings mark the control dirty.
            m_ConfigBO.Config.ObjectChanged += new EventHandler(Config_ObjectChanged);
        }

        /// <summary>
        /// Raises DirtyEvent only on the change from clean to dirty. Later changes stay silent
        /// until GetConfigSettings or SetConfigSettings clears m_dirty.
        /// </summary>
        void Config_ObjectChanged(object sender, EventArgs e)
        {
            if (m_dirty == false)
            {
                m_dirty = true;
                if ((m_dirty == true) && (DirtyEvent != null))
                {
                    DirtyEvent();
                }
            }
        }

        /// <summary>
        /// Same dirty logic for sub module UIs, which LoadControls subscribes here when they
        /// implement IRCUIConfigModifyState.
        /// </summary>
        void subModuleState_DirtyEvent()
        {
            if (m_dirty == false)
            {
                m_dirty = true;
                if ((m_dirty == true) && (DirtyEvent != null))
                {
                    DirtyEvent();
                }
            }
        }

        /// <summary>
        /// a mapping between a module ID and IRCIControl
        /// </summary>
        private Dictionary<string, IRCUIConfigBase> moduleIDConfigUIMappings = new Dictionary<string, IRCUIConfigBase>();

        /// <summary>
        /// a mapping between a moduleID and IRCIFBase
        /// </summary>
        private Dictionary<string, IRCConfigIFBase> moduleIDConfigIFMappings = new Dictionary<string, IRCConfigIFBase>();

         #region IRCUIConfigControl Members

        /// <summary>
        /// Returns the current configuration settings
        /// </summary>
        /// <param name="xmlConfigSettings">
        ///	xml string containing the current settings of the configuration UI
        /// <exception cref="RCControlException">
        /// If serialization to Xml fails
        /// </exception>
        /// </param>
        public void GetConfigSettings(out string xmlConfigSettings)
        {
            // With no config or no sub module list, only the top-level settings are serialized.
            if (m_ConfigBO.Config != null && m_ConfigBO.Config.SubModuleConfigs != null)
            {
                //get sub module configs from sub module config uis
                foreach (SubModuleConfigType subModuleConfig in m_ConfigBO.Config.SubModuleConfigs)
                {
                    // The lookup throws KeyNotFoundException if LoadControls did not register this
                    // DeviceID. It sits outside the try, so that error is not wrapped.
                    IRCUIConfigBase ui = moduleIDConfigUIMappings[subModuleConfig.DeviceID];
                    string itemConfig = string.Empty;
                    ui.GetConfigSettings(out itemConfig);
                    // Copies the sub UI's current XML into the combined config, so the serialized
                    // result holds edits made in the tabs.
                    subModuleConfig.ConfigXml = itemConfig;
                }
            }

            try
            {
                xmlConfigSettings = m_ConfigBO.SerializeCurrentConfig();
                //save current settings
                m_outerConfig = xmlConfigSettings;

                // After this, the next change raises DirtyEvent again.
                m_dirty = false;
            }
            catch (Exception e)
            {
                // Any serialization error reaches the caller only as this wrapped exception.
                throw new RCControlException(RCControlException.RCActions.Unknown,
                    "Couldn't serialize config xml!", e);
            }
        }


        /// <summary>
        /// Sets the respective configuration settings
        /// </summary>
        /// <param name="xmlConfigSettings">
        ///	xml string containing the settings of the configuration UI
        /// </param>
        public void SetConfigSettings(string xmlConfigSettings)
        {
            // If deserializing fails, the error is swallowed: m_dirty and m_outerConfig keep their
            // old values, and the controls are still rebuilt from the config currently held.
            try
            {
                m_ConfigBO.DeserializeCurrentConfig(xmlConfigSettings);
                //save current settings
                m_outerConfig = xmlConfigSettings;

                m_dirty = false;
            }
            catch
            {
            }

            // Rebuilds the sub module tabs and mappings. This must come before binding, and before
            // any call that looks sub modules up by DeviceID.
            LoadControls();

            // Shows the valve or closed picture depending on ModuleType. An unknown type hides
            // both.
            SetPictureBox();

            // Its success result is ignored here.
            UpdateDatabinding();
        }

        /// <summary>
        /// Returns the current connection information
        /// </summary>
        /// <param name="ConnectionInfo">
        /// IRCConnectionInfo containing the connection information
        /// </param>
        public void GetConnectionInfo(out
            Agilent.RapidControl.DataInterfaces.IRCConnectionInfo
            ConnectionInfo)
        {
            // INITIALIZE return variables
            ConnectionInfo = null;
            // Any exception, for example a missing config, leaves ConnectionInfo null for the
            // caller.
            try
            {
                ConnectionInfoHelper connectionInfo = new ConnectionInfoHelper();
                //update subItem
                connectionInfo.SubAddress = "";
                connectionInfo.SharedPort = false; //have the core manage the ports!
                connectionInfo.Details = "none";
                // An ipAddress type sends IPAddress with type "TCPIP". Any other type sends
                // Hostname with type "HostName".
                if (this.m_ConfigBO.Config.ConnectionInfo.ConnectionType == ConnectionTypeEnum.ipAddress)
                {
                    connectionInfo.Address = this.m_ConfigBO.Config.ConnectionInfo.IPAddress;
                    connectionInfo.Type = "TCPIP";
                }
                else
                {
                    connectionInfo.Address = this.m_ConfigBO.Config.ConnectionInfo.Hostname;
                    connectionInfo.Type = "HostName";
                }

                ConnectionInfo = connectionInfo;
            }
            catch
            {
                //failure
            }
        }

        /// <summary>
        /// Sets the connection information
        /// </summary>
        /// <param name="ConnectionInfo">
        /// IRCConnectionInfo containing the connection information
        /// </param>
        public void SetConnectionInfo(Agilent.RapidControl.DataInterfaces.IRCConnectionInfo ConnectionInfo)
        {
            // Errors are swallowed. If a later sub module lookup fails, the combined settings and
            // the sub modules handled before it keep their new values.
            try
            {
                // To disable IP Address/Hostname Control
                this.ultraOptionSetIPHost.Enabled = false;
                this.ultraTextEditorHostname.Enabled = false;
                this.ultraMaskedEditIPAddress.Enabled = false;

                // Keeps the value-changed handler from re-enabling the editors disabled just
                // above.
                this.bSuppressCommunicationSettings = true;

                // Only the exact string "HostName" selects host-name mode. Every other Type value
                // is stored as an IP address.
                if (ConnectionInfo.Type == "HostName")
                {
                    this.m_ConfigBO.Config.ConnectionInfo.ConnectionType = ConnectionTypeEnum.hostName;
                    this.m_ConfigBO.Config.ConnectionInfo.Hostname = ConnectionInfo.Address;
                }
                // else if "TCPIP" or ""
                else
                {
                    this.m_ConfigBO.Config.ConnectionInfo.ConnectionType = ConnectionTypeEnum.ipAddress;
                    this.m_ConfigBO.Config.ConnectionInfo.IPAddress = ConnectionInfo.Address;
                }

               //get sub module configs from sub module config uis
                foreach (SubModuleConfigType subModuleConfig in m_ConfigBO.Config.SubModuleConfigs)
                {
                    // Each sub module UI gets the same connection info. Its resulting XML is then
                    // stored back, so the next GetConfigSettings or validation sees it.
                    IRCUIConfigBase ui = moduleIDConfigUIMappings[subModuleConfig.DeviceID];
                    //set sub module config with new checking info
                    ui.SetConnectionInfo(ConnectionInfo);
                    //get sub module config
                    string itemConfig = string.Empty;
                    ui.GetConfigSettings(out itemConfig);
                    //save sub module config into combinedconfig.core
                    subModuleConfig.ConfigXml = itemConfig;

                }
                //refresh UI
                UpdateDatabinding();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Validates the current configuration settings
        /// </summary>
        /// <returns>
        /// true if all settings are valid, false if a setting is invalid
        /// </returns>
        public bool ValidateConfigSettings()
        {
            // Starts false, so a missing config or sub module list validates as false.
            bool result = false;
            if (m_ConfigBO.Config != null && m_ConfigBO.Config.SubModuleConfigs != null)
            {
                // Combined by AND across all sub modules.
                bool subResult = true;

                // Any exception inside the loop makes the whole validation return false.
                try
                {
                    //foreach running modules
                    string itemConfig;
                    IRCUIConfigBase ui;
                    IRCConfigIFBase includedConfig;
                    foreach (SubModuleConfigType subModuleConfig in m_ConfigBO.Config.SubModuleConfigs)
                    {
                        //store sub module config into config.core
                        itemConfig = string.Empty;
                        ui = moduleIDConfigUIMappings[subModuleConfig.DeviceID];
                        includedConfig = moduleIDConfigIFMappings[subModuleConfig.DeviceID];
                        ui.GetConfigSettings(out itemConfig);
                        // Loads the UI's current XML into the config interface, so the shared
                        // values can be laid over it below.
                        includedConfig.SetConfigSettings(itemConfig);

                        //setting information
                        IGenericConfigAccess genericAccess = includedConfig as IGenericConfigAccess;

                        // Sub modules without IGenericConfigAccess keep their own connection,
                        // firmware and serial values.
                        if (genericAccess != null)
                        {
                            // Works on a clone that is changed and set back, so the combined
                            // module's connection settings replace the sub module's.
                            IConfigConnectionInfo connectionInfo = genericAccess.GetConnectionInfoClone();

                            connectionInfo.ConnectionType = m_ConfigBO.Config.ConnectionInfo.ConnectionType;
                            connectionInfo.Hostname = m_ConfigBO.Config.ConnectionInfo.Hostname;
                            connectionInfo.IPAddress = m_ConfigBO.Config.ConnectionInfo.IPAddress;

                            genericAccess.SetConnectionInfo(connectionInfo);
                            genericAccess.FirmwareRevision = m_ConfigBO.Config.FirmwareRevision;
                            genericAccess.SerialNumber = m_ConfigBO.Config.SerialNumber;
                        }
                        

                        IRCConfigIFAutoCFGBase ConfigIF = includedConfig as IRCConfigIFAutoCFGBase;
                        // Reads back the merged XML and loads it into the sub UI, so the UI
                        // validates and shows the shared values.
                        ConfigIF.GetConfigSettings(out itemConfig);
                        ui.SetConfigSettings(itemConfig);

                        // Short-circuits: once one sub module fails, the later ones are still
                        // merged, but their ValidateConfigSettings is not called.
                        subResult = subResult && ui.ValidateConfigSettings();
                    }
                    result = subResult;
                }
                catch
                {
                    //validation failed
                    return false;
                }
            }

            return result;
        }
        #endregion

        #region IRCUIConfigControl Members

        /// <summary>
        /// Empty accessors: subscriptions are accepted but not stored, so this event is never
        /// raised.
        /// </summary>
        public event LogEntryEventHandler LogEntry
        {
            add
            {
            }
            remove
            {
            }
        }

        #endregion

        /// <summary>
        /// Caps each numeric section of the IP mask at 255. Each three-digit nnn section could
        /// otherwise take up to 999.
        /// </summary>
        private void ConfigUI_Load(object sender, EventArgs e)
        {
            // Set max of each section since UltraEditor doesn't do this by default
            foreach (Infragistics.Win.UltraWinMaskedEdit.SectionBase sb in ultraMaskedEditIPAddress.Sections)
            {
                Infragistics.Win.UltraWinMaskedEdit.NumberSection ns = sb as Infragistics.Win.UltraWinMaskedEdit.NumberSection;
                if (ns != null)
                {
                    ns.MaxValue = 255;
                }
            }
        }

        #region IRCUIConfigControl Members

        public void ReturnedRequestResponse(string xmlResponse)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion

        #region IRCUIConfigControl Members

        /// <summary>
        /// Event handler for the value changed of IP Host. Enabling or disabling text editors depending upon the option selected
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraOptionSetIPHost_ValueChanged(object sender, EventArgs e)
        {
            // While suppressed, changing the selection leaves both editors as they are.
            if (this.bSuppressCommunicationSettings == false)
            {
                // Tcpip state
                if (this.ultraOptionSetIPHost.CheckedIndex == 0)
                {
                    // Index 0 is IP address mode; index 1 is host-name mode. Any other index
                    // changes nothing.
                    this.ultraMaskedEditIPAddress.Enabled = true;
                    this.ultraTextEditorHostname.Enabled = false;
                    return;
                }
                // HostName state
                if (this.ultraOptionSetIPHost.CheckedIndex == 1)
                {
                    this.ultraMaskedEditIPAddress.Enabled = false;
                    this.ultraTextEditorHostname.Enabled = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Empty accessors: subscriptions are discarded, as with LogEntry.
        /// </summary>
        public event DriverRequestEventHandler DriverRequest
        {
            add
            {
            }
            remove
            {
            }
        }
        #endregion

        #region IRCUIConfigModifyState Members

        public bool IsDirty()
        {
            return m_dirty;
        }

        /// <summary>
        /// LoadControls also calls OnUpdateReadOnlyState, so sub modules loaded later get the same
        /// mode.
        /// </summary>
        public void SetReadOnlyMode(bool readOnly)
        {
            m_readOnly = readOnly;

            OnUpdateReadOnlyState();
        }

        /// <summary>
        /// Update UI based on readonly value
        /// </summary>
        private void OnUpdateReadOnlyState()
        {
            // The configuration tab box is not disabled here. Sub module UIs receive the mode
            // through the loop below instead.
            this.ultraGroupBoxCommunication.Enabled = !m_readOnly;
            this.ultraGroupBoxInformation.Enabled = !m_readOnly;
            this.ultraGroupBoxInstrument.Enabled = !m_readOnly;

            foreach (IRCUIConfigBase subModuleUI in this.moduleIDConfigUIMappings.Values)
            {
                // Sub module UIs without IRCUIConfigModifyState stay editable.
                IRCUIConfigModifyState readOnlyModify = subModuleUI as IRCUIConfigModifyState;

                if (readOnlyModify != null)
                {
                    readOnlyModify.SetReadOnlyMode(this.m_readOnly);
                }
            }
        }

        /// <summary>
        /// Raised by Config_ObjectChanged and subModuleState_DirtyEvent.
        /// </summary>
        public event DirtyEventHandler DirtyEvent;

        #endregion
        #region IRCUIConfigControl Members


        /// <summary>
        /// Empty accessors: this event is never raised.
        /// </summary>
        public event DirectControlEventHandler DirectControl
        {
            add
            {
            }
            remove
            {
            }
        }

        /// <summary>
        /// Empty accessors: this event is never raised.
        /// </summary>
        public event RequestResponseEventHandler RequestResponse
        {
            add
            {
            }
            remove
            {
            }
        }

        #endregion


    }
}
