/*
 * Hosts the Windows Forms control of a combined configuration driver UI inside a user control and
 * bridges it to the host. LoadHostedControl subscribes to the wrapper's events, pushes read-only
 * mode, bookmark, connection info and configuration XML into the driver, then adds the driver
 * control as a docked child; UnloadHostedControl removes the same event handlers. ApplySettings
 * pulls connection info and configuration back out of the driver and can raise a data-changed
 * event. Queries and commands go to the driver only when the wrapper reports the needed interface,
 * otherwise to the base class or nowhere.
 */
namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    using System.Windows.Forms;
    using Agilent.RapidControl.DataInterfaces;
    using Agilent.ChemStation.RapidControl.InterfaceWrapper;

    internal class RCCombinedConfigUserControl : RCUserControlBase
    {
        private System.ComponentModel.IContainer components;
        private readonly RCCombinedConfigUI m_ConfigUI;
        /// <summary>
        /// Configuration XML shared by ConfigXML, LoadHostedControl, which sends it to the driver,
        /// and ApplySettings, which overwrites it from the driver.
        /// </summary>
        private string m_ConfigSettings;
        /// <summary>
        /// Sent to the driver on load only when non-null, and replaced by ApplySettings when the
        /// base interface is supported.
        /// </summary>
        private Agilent.RapidControl.DataInterfaces.IRCConnectionInfo m_IRCConnectionInfo;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RCCombinedConfigUserControl));
            this.SuspendLayout();
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RCCombinedConfigUserControl";
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Stores the wrapper used by every override; InitializeComponent only applies this
        /// control's resources, and the driver control is added later in LoadHostedControl.
        /// </summary>
        public RCCombinedConfigUserControl(RCCombinedConfigUI ConfigUI)
        {
            m_ConfigUI = ConfigUI;
            InitializeComponent();
        }

        public string ConfigXML
        {
            set { m_ConfigSettings = value; }
            get { return m_ConfigSettings; }
        }

        public Agilent.RapidControl.DataInterfaces.IRCConnectionInfo ConnectionInfo
        {
            get { return m_IRCConnectionInfo; }
            set { m_IRCConnectionInfo = value; }
        }

        public override void ApplySettings(bool bImmediately)
        {
            // Get settings from driver
            if (m_ConfigUI.IsIRCUICombinedConfigBaseSupported())
            {
                // Both out calls overwrite the stored fields, so afterwards they hold the driver's
                // current values rather than those set through the properties.
                m_ConfigUI.IRCUICombinedConfigBase_GetConnectionInfo(out m_IRCConnectionInfo);
                m_ConfigUI.IRCUICombinedConfigBase_GetConfigSettings(out m_ConfigSettings);
            }

            // Fire data changed event
            if (bImmediately)
            {
                // Raised only when bImmediately is true; if the base interface is unsupported it
                // carries whatever ConfigXML last stored.
                Fire_OnDataChanged(ERapidControlDataType.ConfigXml, m_ConfigSettings, null);
            }
        }


        public override bool CanClose()
        {
            return base.CanClose();
        }


        public override bool IsConsistent()
        {
            if (m_ConfigUI.IsIRCUICombinedConfigBaseSupported())
            {
                return m_ConfigUI.IRCUICombinedConfigBase_ValidateConfigSettings();
            }
            else
            {
                return base.IsConsistent();
            }
        }

        public override bool IsDirty()
        {
            if (m_ConfigUI.IsIRCUICombinedConfigModifyStateSupported())
            {
                return m_ConfigUI.IRCUICombinedConfigModifyState_IsDirty();
            }
            else
            {
                return base.IsDirty();
            }
        }

        /// <summary>
        /// The driver control's own size sets this control's size before it is docked to fill and
        /// added as a child, after which it follows this control's size.
        /// </summary>
        public override void LoadHostedControl()
        {
            // Establish event sinks
            m_ConfigUI.DirectControl += new Agilent.RapidControl.Types.DirectControlEventHandler(m_ConfigUI_DirectControl);
            m_ConfigUI.DirtyEvent += new Agilent.RapidControl.Types.DirtyEventHandler(m_ConfigUI_DirtyEvent);
            m_ConfigUI.DriverRequest += new Agilent.RapidControl.Types.DriverRequestEventHandler(m_ConfigUI_DriverRequest);
            m_ConfigUI.LogEntry += new Agilent.RapidControl.Types.LogEntryEventHandler(m_ConfigUI_LogEntry);
            m_ConfigUI.RequestResponse += new Agilent.RapidControl.Types.RequestResponseEventHandler(m_ConfigUI_RequestResponse);

            //SetReadOnlyMode if necessary
            if (m_ConfigUI.IsIRCUICombinedConfigModifyStateSupported())
            {
                m_ConfigUI.IRCUICombinedConfigModifyState_SetReadOnlyMode(m_bReadOnly);
            }

            // NavigateTo bookmark
            if (m_bBookmarkAvailable && (m_Bookmark != null) && m_ConfigUI.IsIRCBookmarkSupported())
            {
                // Navigation needs the availability flag, a non-null bookmark and driver support
                // together.
                m_ConfigUI.IRCBookmark_NavigateTo(m_Bookmark);
            }

            //set connection info and driver settings if supported
            if (m_ConfigUI.IsIRCUICombinedConfigBaseSupported())
            {
                // A null connection info is not sent, while the configuration XML is sent even
                // when null.
                if (m_IRCConnectionInfo != null)
                {
                    m_ConfigUI.IRCUICombinedConfigBase_SetConnectionInfo(m_IRCConnectionInfo);
                }
                m_ConfigUI.IRCUICombinedConfigBase_SetConfigSettings(m_ConfigSettings);
            }

            // Get control
            System.Windows.Forms.Control WinControl = m_ConfigUI.GetWinFormsControl();

            // Set size of user control according to size of UI implementation
            this.Size = SizeFromClientSize(WinControl.Size);

            // Fill client area
            WinControl.Dock = DockStyle.Fill;

            // Add driver control as child of this control
            Controls.Add(WinControl);

            // Call base
            base.LoadHostedControl();
        }

        public override void ShowHelp()
        {
            if (m_ConfigUI.IsIRCUICombinedConfigBaseSupported())
            {
                m_ConfigUI.IRCUICombinedConfigBase_ShowHelp();
            }
        }

        public override void UnloadHostedControl()
        {
            // Remove event sinks
            m_ConfigUI.DirectControl -= new Agilent.RapidControl.Types.DirectControlEventHandler(m_ConfigUI_DirectControl);
            // Each removal matches a subscription in LoadHostedControl; delegate equality on
            // target and method lets the new instances remove the earlier ones.
            m_ConfigUI.DirtyEvent -= new Agilent.RapidControl.Types.DirtyEventHandler(m_ConfigUI_DirtyEvent);
            m_ConfigUI.DriverRequest -= new Agilent.RapidControl.Types.DriverRequestEventHandler(m_ConfigUI_DriverRequest);
            m_ConfigUI.LogEntry -= new Agilent.RapidControl.Types.LogEntryEventHandler(m_ConfigUI_LogEntry);
            m_ConfigUI.RequestResponse -= new Agilent.RapidControl.Types.RequestResponseEventHandler(m_ConfigUI_RequestResponse);

            // Call base
            base.UnloadHostedControl();
        }

        private void UpdateStatus()
        {
            if (m_bControlLoaded == false)
            {
                return;
            }
        }

        private void m_ConfigUI_DirectControl(string xmlData)
        {
            Fire_OnDirectControl(xmlData);
        }

        private void m_ConfigUI_DirtyEvent()
        {
            // The dirty event carries no value, so the state is read back through IsDirty, which
            // asks the driver when it supports the modify-state interface.
            Fire_OnDirtyStateChanged(IsDirty());

        }

        private void m_ConfigUI_DriverRequest(string[] identifiers, ref Agilent.RapidControl.DataInterfaces.IRCDriverRequest[] DriverRequestList)
        {
            // The ref list lets changes made by the host flow back to the driver.
            Fire_OnDriverRequest(identifiers, ref DriverRequestList);
        }

        private void m_ConfigUI_LogEntry(string strLogMessage, string strENErrorMessage)
        {
            // Every driver log entry is reported with the AlarmEvent code.
            Fire_OnLogError(Agilent.RapidControl.Types.ELogErrorCodes.AlarmEvent, strLogMessage, strENErrorMessage);
        }

        private void m_ConfigUI_RequestResponse(string xmlData)
        {
            // Starts null; the host can fill it through the ref parameter, and whatever it holds
            // afterwards, null included, is returned to the driver when the control interface is
            // supported.
            string strResponseXMLData = null;
            Fire_OnRequestResponse(xmlData, ref strResponseXMLData);
            // call the driver
            if (m_ConfigUI.IsIRCUICombinedConfigControlSupported())
            {
                m_ConfigUI.IRCUICombinedConfigControl_ReturnedRequestResponse(strResponseXMLData);
            }
        }



    }
}
