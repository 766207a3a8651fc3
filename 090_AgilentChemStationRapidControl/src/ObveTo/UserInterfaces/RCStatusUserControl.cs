using System.Windows.Forms;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.Types;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    /// <summary>
    /// Hosts the driver's WinForms status control and relays its events through the base class.
    /// Config and status XML are cached so they can be applied once the control has been loaded.
    /// </summary>
    internal class RCStatusUserControl : RCUserControlBase, IRCDataChangeNotificationClient
    {
        private System.ComponentModel.IContainer components = null;

        readonly RCStatusUI m_StatusUI;

        string m_ConfigSettings;
        string m_StatusSettings;
        /// <summary>
        /// These flags separate "never received" from a received null value, so nothing is pushed
        /// to the hosted control before UpdateData or the StatusXML setter has delivered data.
        /// </summary>
        bool m_bConfigSettingsAvailable;
        bool m_bStatusSettingsAvailable;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RCStatusUserControl));
            this.SuspendLayout();
            // 
            // RCStatusUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RCStatusUserControl";
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Standard constructor
        /// </summary>
        /// <param name="StatusUI"></param>
        public RCStatusUserControl(RCStatusUI StatusUI)
        {
            m_StatusUI = StatusUI;

            InitializeComponent();
        }

        public string StatusXML { set { m_bStatusSettingsAvailable = true; m_StatusSettings = value; UpdateStatus();}}

        /// <summary>
        /// Checks for unsaved data (i.e. not saved in the instrument config in the Methode and Run Control View) 
        /// </summary>
        public override bool CanClose() {
            return base.CanClose();
        }

        /// <summary>
        /// Loads the hosted status control
        /// </summary>
        public override void LoadHostedControl() {
            //  Get direct connect messages back
            m_StatusUI.LogEntry += new LogEntryEventHandler(m_StatusUI_LogEntry);
            // The handlers are attached before the settings are pushed below, so any event the
            // control raises while applying them is already relayed.
            m_StatusUI.RequestResponse += new RequestResponseEventHandler(m_StatusUI_RequestResponse);
            m_StatusUI.DirectControl += new DirectControlEventHandler(m_StatusUI_DirectControl);
            m_StatusUI.DriverRequest += new DriverRequestEventHandler(m_StatusUI_DriverRequest);

            UpdateConfig();
            UpdateStatus();

            // The size is taken from the hosted control before docking. Dock.Fill would afterwards
            // make the hosted control follow this control's client area.
            Control winControl = m_StatusUI.GetWinFormsControl();
            
            // Determine UserControl size based on hosted control size
            Size = this.SizeFromClientSize(winControl.Size);
                
            // Make it fit!
            winControl.Dock = DockStyle.Fill;
            
            this.Controls.Add(winControl);
            
            base.LoadHostedControl();
        }

        /// <summary>
        /// Show help for this user control
        /// </summary>
        public override void ShowHelp() 
        {
            if (m_StatusUI.IsIRCUIStatusBaseSupported())
            {
                m_StatusUI.IRCUIStatusBase_ShowHelp();
            }
            else
            {
                base.ShowHelp();
            }
        }

        /// <summary>
        /// Unload the hosted status user control
        /// </summary>
        public override void UnloadHostedControl()
        {
            // A new delegate instance removes the earlier one, because delegates compare equal by
            // target and method. These four lines must match the subscriptions in
            // LoadHostedControl, or the status UI keeps references to this control.
            m_StatusUI.LogEntry -= new LogEntryEventHandler(m_StatusUI_LogEntry);
            m_StatusUI.RequestResponse -= new RequestResponseEventHandler(m_StatusUI_RequestResponse);
            m_StatusUI.DirectControl -= new DirectControlEventHandler(m_StatusUI_DirectControl);
            m_StatusUI.DriverRequest -= new DriverRequestEventHandler(m_StatusUI_DriverRequest);

            base.UnloadHostedControl();
        }

        /// <summary>
        /// Running method has been changed
        /// </summary>
        /// <param name="DataType">config changed</param>
        /// <param name="NewData">xml data</param>
        /// <param name="Reason">reason changed</param>
        public void UpdateData(ERapidControlDataType DataType, string NewData, EDataTypeChangeReason Reason)
        {
            switch (DataType)
            {
                case ERapidControlDataType.ConfigXml:
                    m_bConfigSettingsAvailable = true;
                    m_ConfigSettings = NewData;
                    // Before the control is loaded the data are only cached. LoadHostedControl
                    // applies them later through UpdateConfig and UpdateStatus. Other data types
                    // are ignored.
                    if (m_bControlLoaded)
                    {
                        UpdateConfig();
                    }
                    break;
                case ERapidControlDataType.StatusXml:
                    m_bStatusSettingsAvailable = true;
                    m_StatusSettings = NewData;
                    if (m_bControlLoaded)
                    {
                        UpdateStatus();
                    }
                    break;
            }
        }

        /// <summary>
        /// Update the config by passing it to the IRCUIStatusBase interface.
        /// </summary>
        private void UpdateConfig()
        {
            if (m_bConfigSettingsAvailable)
            {
                if (m_StatusUI.IsIRCUIStatusBaseSupported())
                {
                    m_StatusUI.IRCUIStatusBase_SetConfigSettings(m_ConfigSettings);
                }
            }
        }

        /// <summary>
        /// Update the status by passing it to the IRCUIStatusBase interface.
        /// </summary>
        private void UpdateStatus()
        {
            if (m_bStatusSettingsAvailable)
            {
                if (m_StatusUI.IsIRCUIStatusBaseSupported())
                {
                    m_StatusUI.IRCUIStatusBase_SetDeviceStatus(m_StatusSettings);
                }
            }
        }

        /// <summary>
        /// Pass direct control from a user control to the driver.
        /// </summary>
        /// <param name="xmlData"></param>
        private void m_StatusUI_DirectControl(string xmlData)
        {
            Fire_OnDirectControl(xmlData);
        }

        /// <summary>
        /// Pass driver request from a user control to the driver.
        /// </summary>
        /// <param name="identifiers"></param>
        /// <param name="DriverRequestList"></param>
        private void m_StatusUI_DriverRequest(string[] identifiers, ref IRCDriverRequest[] DriverRequestList)
        {
            Fire_OnDriverRequest(identifiers, ref DriverRequestList);
        }

        /// <summary>
        /// Pass error message from a user control to the driver.
        /// </summary>
        /// <param name="strLogMessage"></param>
        /// <param name="strENErrorMessage"></param>
        private void m_StatusUI_LogEntry(string strLogMessage, string strENErrorMessage)
        {
            // Every log entry from the hosted control is reported with eRMTCmdError, whatever its
            // content.
            Fire_OnLogError(ELogErrorCodes.eRMTCmdError, strLogMessage, strENErrorMessage);
        }

        /// <summary>
        /// Pass response to a directly connected control
        /// </summary>
        /// <param name="xmlData"></param>
        private void m_StatusUI_RequestResponse(string xmlData)
        {
            // get the response from the driver
            string strupdateResponse = null;
            // The response stays null unless a handler assigns it, and in that case null is what
            // the hosted control receives.
            Fire_OnRequestResponse(xmlData, ref strupdateResponse);

            // send it back
            if (m_StatusUI.IsIRCUIStatusControlSupported())
            {
                m_StatusUI.IRCUIStatusControl_ReturnedRequestResponse(strupdateResponse);
            }
        }
    }
}
