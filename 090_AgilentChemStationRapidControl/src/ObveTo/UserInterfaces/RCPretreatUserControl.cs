/*
 * Hosts an RCPretreatUI component inside a Windows Forms user control and relays data and events
 * between it and the RCUserControlBase host. Configuration, pretreatment and status XML set
 * through the properties are cached. They are pushed into the hosted UI at once only when the
 * control is already loaded; otherwise LoadHostedControl pushes them. LoadHostedControl also
 * records the checkbox states that IsDirty compares against, subscribes to the hosted UI's events
 * and embeds its WinForms control. UnloadHostedControl removes those subscriptions. Import and
 * export of settings go through an optional helper object.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Agilent.ChemStation.RapidControl.InterfaceWrapper;
using Agilent.ChemStation.RapidControl.ObveTo.Properties;

using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.Types;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    internal partial class RCPretreatUserControl : RCUserControlBase, IRCDataChangeNotificationClient
    {
        /// <summary>
        /// Passed to Fire_OnLogError, cast to ELogErrorCodes, for every log entry the hosted UI
        /// raises.
        /// </summary>
        private const Int32 cPluginInternalError = unchecked((Int32)0x8A001005);

        public PretreatmentImportExportHelper m_PretreatmentImportExportHelper;

        private readonly RCPretreatUI m_PretreatUI;       // The hosted RCPretreatUI COM object
        /// <summary>
        /// When true, pretreatment XML goes to the hosted UI's resolution interface instead of
        /// being set directly. It also allows the inconsistency report panel to be shown.
        /// </summary>
        private readonly Boolean      m_bResolvePretreatMode;

        private String m_ConfigSettings;  // XML representing the sequence instrument configuration
        private String m_PretreatSettings;  // XML representing the current pretreatment settings
        private String m_PretreatmentLabel;  // Label to display on the control 
        private String m_StatusSettings; // XML representing the current status

        /// <summary>
        /// Snapshots taken in LoadHostedControl; IsDirty compares the current checkbox states
        /// against them.
        /// </summary>
        private Boolean m_bInitialPretreatmentCheckedState;  // Pretreatment checkbox state
        private Boolean m_bInitialPretreatementAvoidanceCheckedState;  // Pretreatment avoidance checkbox state
        private Boolean m_bIsDirty;
        /// <summary>
        /// Reset on every load. A confirmed import sets it, so IsDirty reports true even when the
        /// hosted UI does not.
        /// </summary>
        private Boolean m_bPretreatmentImported;             // True once the Pretreatment XML was imported by the user

        private String  m_strInconsistencies;  // Information about possible inconsistencies in the Pretreatment settings

        /// <summary>
        /// The COM wrapper and the mode are stored before InitializeComponent builds the child
        /// controls. The hosted UI itself is not touched until LoadHostedControl runs.
        /// </summary>
        public RCPretreatUserControl(RCPretreatUI PretreatUI, Boolean bResolvePretreatMode)
        {
            m_PretreatUI = PretreatUI;
            m_bResolvePretreatMode = bResolvePretreatMode;

            m_bIsDirty = false;

            this.InitializeComponent();
        }

        /// <summary>
        /// Write-only. Before loading, the value is only cached, and LoadHostedControl later
        /// applies it through UpdateConfig.
        /// </summary>
        public String ConfigXML
        {
            set
            {
                m_ConfigSettings = value;

                if (m_bControlLoaded)
                {
                    UpdateConfig();
                }
            }
        }

        public PretreatmentImportExportHelper ImportExportHelper
        {
            get
            {
                return m_PretreatmentImportExportHelper;
            }

            // Setting null hides both the import and the export button; any other value shows
            // them.
            set
            {
                m_PretreatmentImportExportHelper = value;
                UpdateImportExportButtons();
            }
        }

        /// <summary>
        /// Text for the inconsistency panel, used on the next load only in resolve mode and only
        /// when it is not empty.
        /// </summary>
        public String Inconsistencies
        {
            set
            {
                m_strInconsistencies = value;
            }
        }

        /// <summary>
        /// The getter returns the cached XML, which only ApplySettings refreshes from the hosted
        /// UI. Edits made in the hosted UI do not show up here before that.
        /// </summary>
        public String PretreatXML
        {
            get
            {
                return m_PretreatSettings;
            }
            set
            {
                m_PretreatSettings = value;

                if (m_bControlLoaded)
                {
                    UpdatePretreat();
                }
            }
        }

        public Boolean PretreatementAvoidanceActive
        {
            get
            {
                return checkBoxAvoidPretreatment.Checked;
            }

            set
            {
                checkBoxAvoidPretreatment.Checked = value;
            }
        }

        public Boolean PretreatementAvoidanceOptionAvailable
        {
            get
            {
                return checkBoxAvoidPretreatment.Visible;
            }

            set
            {
                checkBoxAvoidPretreatment.Visible = value;
            }
        }

        /// <summary>
        /// The setter also makes the pretreatment checkbox visible. It then refreshes button
        /// visibility and the enabled state of the avoidance checkbox, which follows this checkbox.
        /// </summary>
        public Boolean PretreatmentActive
        {
            get
            {
                return checkBoxPretreatment.Checked;
            }

            set
            {
                checkBoxPretreatment.Visible = true;
                checkBoxPretreatment.Checked = value;
                UpdateImportExportButtons();
                UpdateCheckBoxes();
            }
        }

        /// <summary>
        /// Used only on the next load, where a non-empty label is formatted into the pretreatment
        /// checkbox text.
        /// </summary>
        public String PretreatmentLabel
        {
            set
            {
                m_PretreatmentLabel = value;
            }
        }

        public String StatusXML
        {
            set
            {
                m_StatusSettings = value;

                if (m_bControlLoaded)
                {
                    UpdateStatus();
                }
            }
        }

        /// <summary>
        /// Reads the current settings back from the hosted UI into the cache when the UI supports
        /// the base interface. With bImmediately the host is also notified; without that interface,
        /// the previously cached value is what gets sent.
        /// </summary>
        public override void ApplySettings(Boolean bImmediately)
        {
            if (m_PretreatUI.IsIRCUIPretreatBaseSupported())
            {
                m_PretreatUI.IRCUIPretreatBase_GetPretreatSettings(out m_PretreatSettings);
            }

            if (bImmediately)
            {
                Fire_OnDataChanged(ERapidControlDataType.PretreatXml, m_PretreatSettings, null);
            }
        }

        public override Boolean CanClose()
        {
            return base.CanClose();
        }

        public override Boolean IsConsistent()
        {
            if (m_PretreatUI.IsIRCUIPretreatBaseSupported())
            {
                return m_PretreatUI.IRCUIPretreatBase_ValidatePretreatSettings();
            }
            else
            {
                return base.IsConsistent();
            }
        }

        /// <summary>
        /// Checks the local sources first: the flag from SetDirty, a changed pretreatment or
        /// avoidance checkbox, and a confirmed import. Only if none applies does it ask the hosted
        /// UI, falling back to the base when the modify-state interface is missing.
        /// </summary>
        public override Boolean IsDirty()
        {
            if (m_bIsDirty)
            {
                return true;
            }

            if (m_bInitialPretreatmentCheckedState != checkBoxPretreatment.Checked)
            {
                return true;
            }

            if (m_bInitialPretreatementAvoidanceCheckedState != checkBoxAvoidPretreatment.Checked)
            {
                return true;
            }

            if (m_bPretreatmentImported)
            {
                return true;
            }

            if (m_PretreatUI.IsIRCUIPretreatModifyStateSupported())
            {
                return m_PretreatUI.IRCUIPretreatModifyState_IsDirty();
            }
            else
            {
                return base.IsDirty();
            }
        }

        public override void LoadHostedControl()
        {
            // Each load starts clean. The initial checkbox states are captured below, so later
            // IsDirty calls compare against what the user saw on opening.
            m_bIsDirty = false;

            if (!String.IsNullOrEmpty(m_PretreatmentLabel))
            {
                checkBoxPretreatment.Text = String.Format(Resources.STR_USE_PRETREAT_CHECKBOX_FMT, m_PretreatmentLabel);
            }

            m_bInitialPretreatmentCheckedState = checkBoxPretreatment.Checked;
            m_bInitialPretreatementAvoidanceCheckedState = checkBoxAvoidPretreatment.Checked;

            m_bPretreatmentImported = false;

            // A delay-loaded hosted UI that is not yet bound is loaded here, before any of its
            // events or interfaces are used.
            if (m_PretreatUI.IsDelayLoaded() && !m_PretreatUI.IsBound())
            {
                m_PretreatUI.DelayLoad();
            }

            // Subscribed on each load and removed in UnloadHostedControl. Every load must be
            // matched by an unload, or these handlers would run more than once per event.
            m_PretreatUI.DirectControl += m_PretreatUI_DirectControl;
            m_PretreatUI.DirtyEvent += m_PretreatUI_DirtyEvent;
            m_PretreatUI.DriverRequest += m_PretreatUI_DriverRequest;
            m_PretreatUI.LogEntry += m_PretreatUI_LogEntry;
            m_PretreatUI.RequestResponse += m_PretreatUI_RequestResponse;

            if (m_PretreatUI.IsIRCUIPretreatModifyStateSupported())
            {
                m_PretreatUI.IRCUIPretreatModifyState_SetReadOnlyMode(m_bReadOnly);
            }

            // The hosted UI gets read-only mode through its own interface. The checkboxes and
            // import/export buttons are disabled together through their panel.
            panelSpecialSettings.Enabled = !m_bReadOnly;

            // Bookmark navigation option available?
            if (m_bBookmarkAvailable && m_Bookmark != null && m_PretreatUI.IsIRCBookmarkSupported())
            {
                m_PretreatUI.IRCBookmark_NavigateTo(m_Bookmark);
            }

            UpdateImportExportButtons();

            // Config is pushed before the pretreatment settings. Status is pushed only once some
            // has been received.
            UpdateConfig();
            UpdatePretreat();

            if (!String.IsNullOrEmpty(m_StatusSettings))
            {
                UpdateStatus();
            }

            // Display information about incosistencies in the pre-treatment part of the sequence
            if (m_bResolvePretreatMode && !String.IsNullOrEmpty(m_strInconsistencies))
            {
                splitContainerMain.Panel1Collapsed = false;
                richTextBoxInconsistencies.Text = m_strInconsistencies;
                // Panel1 keeps Height minus 75% of Height, rounded to nearest. For Height 400:
                // 400*0.75+0.5 = 300.5, cast to 300, so the splitter sits at 100. That leaves
                // three quarters to Panel2, which receives the hosted control.
                splitContainerMain.SplitterDistance = splitContainerMain.Height - (int)(((((float)splitContainerMain.Height)*0.75) + 0.5));
            }
            else
            {
                splitContainerMain.Panel1Collapsed = true;
            }

            // Create a Windows Form control wrapping the actual UI component
            Control pretreatControl = m_PretreatUI.GetWinFormsControl();
            // The user control is sized so that its client area matches the hosted control's
            // current size, before that control is docked to fill Panel2.
            Size = SizeFromClientSize(pretreatControl.Size);
            pretreatControl.Dock = DockStyle.Fill;
            splitContainerMain.Panel2.Controls.Add(pretreatControl);

            base.LoadHostedControl();
        }

        public void SetDirty()
        {
            m_bIsDirty = true;
        }

        public override void ShowHelp()
        {
            if (m_PretreatUI.IsIRCUIPretreatBaseSupported())
            {
                m_PretreatUI.IRCUIPretreatBase_ShowHelp();
            }
            else
            {
                base.ShowHelp();
            }
        }


        /// <summary>
        /// Detaches the handlers attached in LoadHostedControl, so the hosted UI's events no longer
        /// reach the host.
        /// </summary>
        public override void UnloadHostedControl()
        {
            m_PretreatUI.DirectControl -= m_PretreatUI_DirectControl;
            m_PretreatUI.DirtyEvent -= m_PretreatUI_DirtyEvent;
            m_PretreatUI.DriverRequest -= m_PretreatUI_DriverRequest;

            m_PretreatUI.LogEntry -= m_PretreatUI_LogEntry;
            m_PretreatUI.RequestResponse -= m_PretreatUI_RequestResponse;

            base.UnloadHostedControl();
        }

        public void UpdateConfig()
        {
            if (m_PretreatUI.IsIRCUIPretreatBaseSupported())
            {
                m_PretreatUI.IRCUIPretreatBase_SetConfigSettings(m_ConfigSettings);
            }
        }

        /// <summary>
        /// Only status changes are applied; any other data type is ignored. Before load, the status
        /// is just cached for LoadHostedControl.
        /// </summary>
        public void UpdateData(ERapidControlDataType DataType, String NewData, EDataTypeChangeReason Reason)
        {
            switch (DataType)
            {
                case ERapidControlDataType.StatusXml:
                {
                    m_StatusSettings = NewData;

                    if (m_bControlLoaded)
                    {
                        UpdateStatus();
                    }
                    break;
                }
                default:
                {
                    break;
                }
            }
        }

        /// <summary>
        /// In resolve mode the settings go to the resolution interface, otherwise to the base
        /// interface. If the needed interface is missing, nothing happens and the XML stays only in
        /// the cache.
        /// </summary>
        public void UpdatePretreat()
        {
            if (m_bResolvePretreatMode)
            {
                if (m_PretreatUI.IsIRCUIPretreatResolutionSupported())
                {
                    m_PretreatUI.IRCUIPretreatResolution_ResolvePretreat(m_PretreatSettings);
                }
            }
            else
            {
                if (m_PretreatUI.IsIRCUIPretreatBaseSupported())
                {
                    m_PretreatUI.IRCUIPretreatBase_SetPretreatSettings(m_PretreatSettings);
                }
            }
        }

        public void UpdateStatus()
        {
            if (m_PretreatUI.IsIRCUIPretreatControlSupported())
            {
                m_PretreatUI.IRCUIPretreatControl_SetDeviceStatus(m_StatusSettings);
            }
        }

        private void UpdateCheckBoxes()
        {
            // Avoidance can only be toggled while pretreatment is checked; its checked value is
            // kept while it is disabled.
            checkBoxAvoidPretreatment.Enabled = checkBoxPretreatment.Checked;
        }

        /// <summary>
        /// Visibility depends only on whether a helper exists, not on the state of either checkbox.
        /// </summary>
        private void UpdateImportExportButtons()
        {
            buttonImport.Visible = (null == m_PretreatmentImportExportHelper) ? false : true;
            buttonExport.Visible = (null == m_PretreatmentImportExportHelper) ? false : true;
        }

        /// <summary>
        /// Nothing is exported unless the hosted UI's settings pass IsConsistent. The file then
        /// gets the current config XML and settings read fresh from the hosted UI, not the cached
        /// PretreatXML. Any exception from the dialog, the read or the save is shown in an error
        /// box titled with the export title.
        /// </summary>
        private void buttonExport_Click(object sender, EventArgs e)
        {
            if (!IsConsistent())
            {
                MessageBox.Show(this, Resources.STR_EXPORT_PRETREAT_VALIDATION_FAILED, m_PretreatmentImportExportHelper.GetExportTitle());
                return;
            }

            try
            {
                String strFileName;

                if (m_PretreatmentImportExportHelper.ShowFileSaveDialog(this, out strFileName))
                {
                    String strPretreatSettings;
                    m_PretreatUI.IRCUIPretreatBase_GetPretreatSettings(out strPretreatSettings);

                    m_PretreatmentImportExportHelper.SaveToFile(strFileName, m_ConfigSettings, strPretreatSettings);
                }
            }
            catch (System.Exception ex)
            {
                String strMessage = String.Format(Resources.STR_IMPORT_PRETREAT_FAILED_FMT, ex.Message);
                System.Windows.Forms.MessageBox.Show(this, strMessage, m_PretreatmentImportExportHelper.GetExportTitle(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Import runs as a chain: choose a file, load it, adapt it to the current config, then ask
        /// for confirmation. Only a Yes applies the settings through PretreatXML, which forwards
        /// them to the hosted UI if it is loaded, and marks the import for IsDirty. A failed load
        /// throws FileLoadException, so the outer catch reports it like any other failure.
        /// </summary>
        private void buttonImport_Click(object sender, EventArgs e)
        {
            try
            {
                String strFileName;

                if (m_PretreatmentImportExportHelper.ShowFileOpenDialog(this, out strFileName))
                {
                    String strSequencePretreatSettings;

                    if (m_PretreatmentImportExportHelper.LoadFromFile(strFileName, out strSequencePretreatSettings))
                    {
                        // AdaptPretreatmentSettings may rewrite the loaded XML in place. A false
                        // result means the file's settings do not fit the configuration.
                        if (m_PretreatmentImportExportHelper.AdaptPretreatmentSettings(m_ConfigSettings, ref strSequencePretreatSettings))
                        {
                            try
                            {
                                if (MessageBox.Show(this, Resources.STR_IMPORT_PRETREAT_CONFIRMATION, m_PretreatmentImportExportHelper.GetImportTitle(),  MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    PretreatXML = strSequencePretreatSettings;
                                    m_bPretreatmentImported = true;                                  
                                }
                            }
                            catch(Exception ex)
                            {
                                // Errors while confirming or applying the import are reported here
                                // with their own message and do not reach the outer catch.
                                String strMessage = String.Format(Resources.STR_IMPORT_PRETREAT_ERROR_FMT, ex.Message);
                                MessageBox.Show(this, strMessage, m_PretreatmentImportExportHelper.GetImportTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }                           
                        }
                        else
                        {
                            // Validation of settings in XML file failed....
                            MessageBox.Show(this, Resources.STR_IMPORT_PRETREAT_CONSITENCY_ERROR, m_PretreatmentImportExportHelper.GetImportTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        // Opening or loading of the XML file failed
                        throw new FileLoadException();
                    }
                }
            }
            catch (System.Exception ex)
            {
                String strMessage = String.Format(Resources.STR_IMPORT_PRETREAT_FAILED_FMT, ex.Message);
                MessageBox.Show(this, strMessage, m_PretreatmentImportExportHelper.GetImportTitle(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void checkBoxPretreatment_CheckedChanged(object sender, EventArgs e)
        {
            UpdateImportExportButtons();
            UpdateCheckBoxes();
        }

        private void m_PretreatUI_DirectControl(String xmlData)
        {
            Fire_OnDirectControl(xmlData);
        }

        private void m_PretreatUI_DirtyEvent()
        {
            // Recomputes the combined dirty state rather than passing a plain true, so checkbox
            // and import changes are included in the notification.
            Fire_OnDirtyStateChanged(IsDirty());
        }

        private void m_PretreatUI_DriverRequest(String[] identifiers, ref IRCDriverRequest[] DriverRequestList)
        {
            Fire_OnDriverRequest(identifiers, ref DriverRequestList);
        }

        private void m_PretreatUI_LogEntry(String strLogMessage, String strENErrorMessage)
        {
            Fire_OnLogError((ELogErrorCodes)cPluginInternalError, strLogMessage, strENErrorMessage);
        }

        /// <summary>
        /// The host's answer is collected by reference, starting from null. It is handed back to
        /// the hosted UI only when that UI supports the control interface; otherwise it is dropped.
        /// </summary>
        private void m_PretreatUI_RequestResponse(String xmlData)
        {
            String returnValue = null;

            Fire_OnRequestResponse(xmlData, ref returnValue);

            if (m_PretreatUI.IsIRCUIPretreatControlSupported())
            {
                m_PretreatUI.IRCUIPretreatControl_ReturnedRequestResponse(returnValue);
            }
        }

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox checkBoxPretreatment;
        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.Label labelInconsistencyReport;
        private System.Windows.Forms.RichTextBox richTextBoxInconsistencies;
        private System.Windows.Forms.Panel panelSpecialSettings;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.CheckBox checkBoxAvoidPretreatment;

    }
}
