using System;
using System.Collections.Generic;
using Agilent.LabDeviceToolkit.IO.AgilentLC;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.RapidControl.DataInterfaces;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// For all Agilent LC Drivers based on RCDriverBase
    /// </summary>
    public class LCConfigUIBase : ConfigUIBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LCConfigUIBase"/> class.
        /// </summary>
        public LCConfigUIBase():base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LCConfigUIBase"/> class.
        /// </summary>
        /// <param name="moduleID">The module ID.</param>
        public LCConfigUIBase(String moduleID)
            : base(moduleID)
        {
        }

        /// <summary>
        /// Gets the config BO.
        /// </summary>
        /// <value>The config BO.</value>
        protected new IGenericLCConfigBO ConfigBO
        {
            // The cast fails at runtime if BOService creates a BO that is not an
            // IGenericLCConfigBO.
            get { return (IGenericLCConfigBO)base.ConfigBO; }
        }

        /// <summary>
        /// Initializes the UI
        /// </summary>
        /// <param name="usesCombinedConfig">usesCombinedConfig</param>
        /// <param name="moduleTypes">the supported module types on the hardware</param>
        /// <exception cref="System.InvalidOperationException">Call other Initialize overload</exception>
        protected sealed override void Initialize(bool usesCombinedConfig, System.Windows.Forms.HelpProvider helpProvider, string helpFile, string defaultHelpPage, UltraTextEditor editorDeviceName, UltraLabel labelModuleId, UltraComboEditor comboModuleId, UltraLabel labelSerialNumber, UltraTextEditor editorSerialNumber, List<string> moduleTypes)
        {
            // Sealed and throwing so no caller can skip the firmware and connection controls the
            // longer overload sets up.
            throw new InvalidOperationException("Call other Initialize overload");
        }

        /// <summary>
        /// Initializes the UI
        /// </summary>
        /// <param name="usesCombinedConfig">if set to <c>true</c> [uses combined config].</param>
        /// <param name="helpProvider">The help provider.</param>
        /// <param name="helpFile">The help file.</param>
        /// <param name="defaultHelpPage">The default help page.</param>
        /// <param name="editorDeviceName">Name of the editor device.</param>
        /// <param name="labelModuleId">The label module id.</param>
        /// <param name="comboModuleId">The combo module id.</param>
        /// <param name="labelSerialNumber">The label serial number.</param>
        /// <param name="editorSerialNumber">The editor serial number.</param>
        /// <param name="labelFirmwareRevision">The label firmware revision.</param>
        /// <param name="editorFirmwareRevision">The editor firmware revision.</param>
        /// <param name="btnConnectionSettings">The BTN connection settings.</param>
        /// <param name="moduleTypes">The module types.</param>
        protected void Initialize(bool usesCombinedConfig, System.Windows.Forms.HelpProvider helpProvider, string helpFile, string defaultHelpPage, UltraTextEditor editorDeviceName, UltraLabel labelModuleId, UltraComboEditor comboModuleId, UltraLabel labelSerialNumber, UltraTextEditor editorSerialNumber, 
            UltraLabel labelFirmwareRevision, UltraTextEditor editorFirmwareRevision, UltraButton btnConnectionSettings, List<string> moduleTypes)
        {

            base.Initialize(usesCombinedConfig, helpProvider, helpFile, defaultHelpPage,editorDeviceName, labelModuleId, comboModuleId, labelSerialNumber, editorSerialNumber, moduleTypes);

            m_connectionSettingsButton = btnConnectionSettings;
            m_connectionSettingsButton.Visible = !usesCombinedConfig;

            // The click handler is attached on every call, so a second Initialize would open the
            // dialog twice.
            m_connectionSettingsButton.Click += new EventHandler(connectionSettingsButton_Click);

            labelFirmwareRevision.Visible = !usesCombinedConfig;
            editorFirmwareRevision.Visible = !usesCombinedConfig;
            m_editorFirmwareRevision = editorFirmwareRevision;

        }

       

        void connectionSettingsButton_Click(object sender, EventArgs e)
        {
            // The dialog edits the connection info object in place; nothing is copied back after
            // it closes.
            CommunicationSettingsForm frmSettings = new CommunicationSettingsForm(ConfigBO.Config.ConnectionInfo);
            frmSettings.ShowDialog();
        }

        /// <summary>
        /// Called to get the Connection Information
        /// </summary>
        /// <param name="connectionInfo">The connection info.</param>
        protected override void OnGetConnectionInfo(IRCConnectionInfo connectionInfo)
        {
            connectionInfo.SubAddress = "";
            // Unlike LCConfigIFBase, the port is reported as not shared and the type follows the
            // configured connection kind.
            connectionInfo.SharedPort = false;
            connectionInfo.Details = "none";

            if (ConfigBO.Config.ConnectionInfo.ConnectionType == ConnectionTypeEnum.IPAddress)
            {
                connectionInfo.Address = ConfigBO.Config.ConnectionInfo.IPAddress;
                connectionInfo.Type = "TCPIP";
            }
            else
            {
                connectionInfo.Address = ConfigBO.Config.ConnectionInfo.Hostname;
                connectionInfo.Type = "HostName";
                
            }
        }

        /// <summary>
        /// called to set the connection Information.
        /// </summary>
        /// <param name="connectionInfo">The connection info.</param>
        protected override void OnSetConnectionInfo(IRCConnectionInfo connectionInfo)
        {
            // Once the host supplies the connection, the user can no longer edit it here;
            // Initialize must have run first or this fails.
            m_connectionSettingsButton.Visible = false;

            // Any type other than "HostName", such as "TCPIP", is stored as an IP address.
            if (connectionInfo.Type == "HostName")
            {
                ConfigBO.Config.ConnectionInfo.ConnectionType = ConnectionTypeEnum.Hostname;
                ConfigBO.Config.ConnectionInfo.Hostname = connectionInfo.Address;
            }
            else
            {
                ConfigBO.Config.ConnectionInfo.ConnectionType = ConnectionTypeEnum.IPAddress;
                ConfigBO.Config.ConnectionInfo.IPAddress = connectionInfo.Address;    
            }
        }

        /// <summary>
        /// Called to get the module display type.
        /// </summary>
        protected override string GetModuleDisplayType()
        {
            // 1200 series modules show their module type; the other series keep the display type
            // already held in the configuration.
            if (ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.Series_1200)
            {
                return base.ConfigBO.Config.ModuleType;
            }
            else // 1260/1290/1290 IRM
            {
                return base.ConfigBO.Config.ModuleDisplayType;
            }
        }

        /// <summary>
        /// Called to create data bindings to the UI elements
        /// </summary>
        protected override void OnCreateBindings()
        {
            base.OnCreateBindings();

            // Cleared first for the same reason as in the base: bindings are rebuilt on every
            // SetConfigSettings.
            m_editorFirmwareRevision.DataBindings.Clear();
            m_editorFirmwareRevision.DataBindings.Add("Text", ConfigBO.Config, "FirmwareRevision", true,System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
        }

        private UltraButton m_connectionSettingsButton;
        private UltraTextEditor m_editorFirmwareRevision;

        
    }
}
