/*
 * Hosts a method editor control inside a panel and downloads the edited method to the device in
 * two request/response steps. AddMethodUI embeds the editor in a locked state, and SetMethod loads
 * the device's method XML and unlocks it according to the access mode. OK or Apply validates the
 * edits, locks the UI, records which button started the download and asks the device for its
 * current method. SetResponse passes that reply to ProcessOkClick, which compares it with the last
 * known method, asks the user what to do if the device copy differs, and then sends the download.
 * The download result closes the panel (OK), re-enables editing (Apply), or reports the error and
 * re-enables editing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Agilent.RapidControl.InterfaceAccess;
using Agilent.RapidControl.UI.MethodInterfaces;
using Agilent.LCDrivers.LCBaseBO;
using Infragistics.Win.Misc;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls
{
    public partial class ShowMethodUIInternally : Base.ActionUIBase, IResponseRequester, IActionUIDefaultButtonHandling, IControlEditModeInformation
    {
        /// <summary>
        /// Only builds the designer controls. AddMethodUI must run before OK or Apply can be used,
        /// because the download path uses m_methodUI directly.
        /// </summary>
        public ShowMethodUIInternally()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hosted method editor, assigned by AddMethodUI.
        /// </summary>
        private MethodUIBase m_methodUI;
        /// <summary>
        /// Baseline method XML: what was last loaded into the editor or successfully downloaded. It
        /// is compared with the device's current method to detect changes made elsewhere.
        /// </summary>
        private string m_originalMethodXml;
        /// <summary>
        /// Device method returned by the GetMethodType request during a download, compared against
        /// m_originalMethodXml in ProcessOkClick.
        /// </summary>
        private string m_currentDeviceMethodXml;

        /// <summary>
        /// Validated settings read from the editor when OK or Apply is pressed. This is exactly
        /// what gets downloaded, and it becomes the baseline on success.
        /// </summary>
        private string m_uiMethod;
        /// <summary>
        /// Set by SetAccessMode. Every path that re-enables editing consults it, so OK and Apply
        /// stay disabled in read-only mode.
        /// </summary>
        private bool m_isReadOnly;
        /// <summary>
        /// False until SetMethod has loaded a method. Until then SetAccessMode leaves the buttons
        /// disabled and the visibility handler skips focusing.
        /// </summary>
        private bool m_methodSet = false;
        /// <summary>
        /// Button that started the current download. It selects the conflict prompt and decides
        /// between closing on success (Ok) and staying open (Apply).
        /// </summary>
        private EDownloadButton m_buttonStartedDownloadSettings = EDownloadButton.None;

        enum EDownloadButton
        {
            Ok,
            Apply,
            None
        }

        public void AddMethodUI(MethodUIBase methodUI)
        {
            m_methodUI = methodUI;

            // The panel keeps its frame around the container and adopts the editor's size.
            // Example: a 500x400 panel with a 400x300 container has a 100x100 frame, so a 600x450
            // editor makes the panel 700x550.
            Size conSize = this.Size - methodUIContainerPanel.Size;
            this.Size = conSize + methodUI.Size;

            methodUI.Dock = System.Windows.Forms.DockStyle.Fill;
            methodUIContainerPanel.Controls.Add(methodUI);

            IRCUIMethodBase baseMethodUI = methodUI as IRCUIMethodBase;
            if (baseMethodUI != null)
            {
                // Captures the editor's initial settings as the baseline. If the editor does not
                // implement IRCUIMethodBase, the baseline stays null.
                baseMethodUI.GetMethodSettings(out m_originalMethodXml);
            }

            // Kept locked until SetMethod supplies the device method.
            methodUI.SetReadOnlyMode(true);
            ultraButtonOK.Enabled = false;
            ultraButtonApply.Enabled = false;
        }

        /// <summary>
        /// Called when the device method arrives. Nothing changes if no editor was added or the
        /// editor lacks IRCUIMethodBase.
        /// </summary>
        public void SetMethod(string methodXml)
        {
            if (m_methodUI!=null)
            {
                IRCUIMethodBase baseMethodUI = m_methodUI as IRCUIMethodBase;
                if (baseMethodUI != null)
                {
                    baseMethodUI.SetMethodSettings(methodXml);
                    m_originalMethodXml = methodXml;

                    m_methodUI.SetReadOnlyMode(m_isReadOnly);
                    m_methodSet = true;
                    ultraButtonOK.Enabled = !m_isReadOnly;
                    ultraButtonApply.Enabled = !m_isReadOnly;

                    // Runs the visibility handler directly, so the default control gets focus if
                    // the panel is already shown.
                    ShowMethodUIInternally_VisibleChanged(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Set the read-only/read-write mode
        /// </summary>
        public void SetAccessMode(bool isReadOnly)
        {
            m_isReadOnly = isReadOnly;

            // Before a method is loaded only the flag is stored; SetMethod applies it later.
            if(m_methodSet)
            {
                ultraButtonOK.Enabled = !m_isReadOnly;
                ultraButtonApply.Enabled = !m_isReadOnly;
            }
        }

        private void ultraButtonOk_Click(object sender, EventArgs e)
        {
            DownloadMethodSettings(EDownloadButton.Ok);
        }

        /// <summary>
        /// First step of OK/Apply: validate, lock, then ask the device for its current method.
        /// </summary>
        private void DownloadMethodSettings(EDownloadButton downloadButton)
        {
            IControlCommandService commandService = (IControlCommandService)this.ServiceProvider.GetService(typeof(IControlCommandService));

            // With invalid settings a message is shown and the UI stays editable; no request is
            // sent.
            if(m_methodUI.ValidateMethodSettings())
            {
                m_methodUI.GetMethodSettings(out m_uiMethod);
            }
            else
            {
                MessageBox.Show(LCDrivers.RapidControl.UIControls.UIControlsResources.String_InvalidMethodForDownloadMessage,
                LCDrivers.RapidControl.UIControls.UIControlsResources.String_InvalidMethod, MessageBoxButtons.OK);

                m_buttonStartedDownloadSettings = EDownloadButton.None;

                return;
            }

            // Locks the editor and both buttons for the whole round trip, so a second click cannot
            // start another download.
            m_methodUI.SetReadOnlyMode(true);
            ultraButtonOK.Enabled = false;
            ultraButtonApply.Enabled = false;

            // Set before the request so the response handlers can read which button started it.
            m_buttonStartedDownloadSettings = downloadButton;

            // The reply comes back through SetResponse, which calls ProcessOkClick.
            CommonRequest_GetMethodType cmd = new CommonRequest_GetMethodType(this.ConfigBO.Config);
            commandService.RequestResponse(cmd, this);
        }

        private delegate void ProcessOkClickCallback();

        /// <summary>
        /// Second step, run once the device method is known. All control access happens on the UI
        /// thread.
        /// </summary>
        public void ProcessOkClick()
        {
            if (this.InvokeRequired)
            {
                // Re-enters this method on the UI thread and returns, so the body runs only once.
                this.Invoke(new ProcessOkClickCallback(ProcessOkClick));

                return;
            }

            // When the device method equals the baseline, no prompt is shown and the code falls
            // through to the download.
            if (m_currentDeviceMethodXml != m_originalMethodXml)
            {
                if (m_buttonStartedDownloadSettings == EDownloadButton.Ok)
                {
                    // No closes without downloading. Yes falls through and overwrites the device's
                    // change with m_uiMethod.
                    if (MessageBox.Show(LCDrivers.RapidControl.UIControls.UIControlsResources.String_DeviceMethodChanged,
                            LCDrivers.RapidControl.UIControls.UIControlsResources.String_DeviceMethodChangedCaption, MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        // cancel
                        this.DoClose();
                        return;
                    }
                }
                else if (m_buttonStartedDownloadSettings == EDownloadButton.Apply)
                {
                    ApplyButtonMessageBox.EApplyDialogResult choice = ApplyButtonMessageBox.ShowBox();
                    switch (choice)
                    {
                        case ApplyButtonMessageBox.EApplyDialogResult.ApplyMethod:
                            // DO NOTHING just scroll down (at the end) and download our changes.
                            break;
                        // Adopts the device method as the editor content and the new baseline,
                        // without downloading.
                        case ApplyButtonMessageBox.EApplyDialogResult.UploadMethod:
                            // use the new changes, no download, keep window open, switch to edit mode.
                            IRCUIMethodBase baseMethodUI = m_methodUI as IRCUIMethodBase;
                            if (baseMethodUI != null)
                            {
                                baseMethodUI.SetMethodSettings(m_currentDeviceMethodXml);
                                m_originalMethodXml = m_currentDeviceMethodXml;
                            }
                            m_methodUI.SetReadOnlyMode(m_isReadOnly);
                            ultraButtonOK.Enabled = !m_isReadOnly;
                            ultraButtonApply.Enabled = !m_isReadOnly;
                            return;
                        // Keeps the user's edits without downloading. The baseline is unchanged,
                        // so the next Apply prompts again.
                        case ApplyButtonMessageBox.EApplyDialogResult.EditChanges:
                            // switch to edit mode, scroll to the end, changes not applied
                            m_methodUI.SetReadOnlyMode(m_isReadOnly);
                            ultraButtonOK.Enabled = !m_isReadOnly;
                            ultraButtonApply.Enabled = !m_isReadOnly;
                            return;
                    }
                }
            }


            // download the settings from the UI.
            IControlCommandService commandService = (IControlCommandService)this.ServiceProvider.GetService(typeof(IControlCommandService));
            // Downloads m_uiMethod as captured at validation, not whatever the editor holds now.
            // The result arrives in SetResponse.
            CommonRequest_DownloadMethod cmd2 = new CommonRequest_DownloadMethod(this.ConfigBO.Config);
            cmd2.Method = this.m_uiMethod;
            commandService.RequestResponse(cmd2, this);
        }

        private void ultraButtonCancel_Click(object sender, EventArgs e)
        {
            this.DoClose();
        }

        private delegate void SetResponseCallback(Agilent.DriverBase.DriverBaseBO.IResponse response);

        /// <summary>
        /// Receives both the method reply and the download result. Both branches marshal to the
        /// UI thread before touching controls.
        /// </summary>
        public void SetResponse(Agilent.DriverBase.DriverBaseBO.IResponse response)
        {
            // The method-reply branch does not marshal itself; ProcessOkClick does.
            if (response is CommonResponse_ReturnMethodType)
            {
                CommonResponse_ReturnMethodType retMethod = response as CommonResponse_ReturnMethodType;
                // Stored on the calling thread before ProcessOkClick switches to the UI thread.
                m_currentDeviceMethodXml = retMethod.Method;
                ProcessOkClick();
            }
            else if (response is CommonResponse_DownloadResult)
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetResponseCallback(SetResponse), response);

                    return;
                }

                CommonResponse_DownloadResult downloadResult = response as CommonResponse_DownloadResult;
                if (downloadResult.Result)
                {
                    // The downloaded method becomes the baseline, so the next comparison does not
                    // treat the panel's own change as a foreign one.
                    m_originalMethodXml = m_uiMethod;
                    if (m_buttonStartedDownloadSettings == EDownloadButton.Ok)
                    {
                        this.DoClose();
                        return;
                    }
                    else if (m_buttonStartedDownloadSettings == EDownloadButton.Apply)
                    {
                        ultraButtonOK.Enabled = !m_isReadOnly;
                        ultraButtonApply.Enabled = !m_isReadOnly;
                        m_methodUI.SetReadOnlyMode(m_isReadOnly);
                    }
                }
                else
                {
                    // Error Message
                    MessageBox.Show(downloadResult.LocalizedMessage, LCDrivers.RapidControl.UIControls.UIControlsResources.String_MethodDownloadFailed,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // On failure the baseline is untouched and editing is re-enabled so the user
                    // can correct the method and retry.
                    ultraButtonOK.Enabled = !m_isReadOnly;
                    ultraButtonApply.Enabled = !m_isReadOnly;
                    m_methodUI.SetReadOnlyMode(m_isReadOnly);
                }
            }
        }

        /// <summary>
        /// Acts only when the panel becomes visible with a method loaded. Focus is delegated to the
        /// editor if it implements IDefaultFocusControl.
        /// </summary>
        private void ShowMethodUIInternally_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
            {
                return;
            }

            if (!m_methodSet)
            {
                return;
            }

            IDefaultFocusControl defFocusCtl = m_methodUI as IDefaultFocusControl;

            if (defFocusCtl != null)
            {
                defFocusCtl.SetFocusToDefaultControl();
            }
        }

        #region IActionUIDefaultButtonHandling Members

        /// <summary>
        /// Keyboard entry for OK. It is ignored while OK is disabled: before a method is loaded, in
        /// read-only mode, or during a download.
        /// </summary>
        public void PushDefaultButton()
        {
            if (ultraButtonOK.Enabled)
            {
                this.ultraButtonOk_Click(null, null);
            }
        }

        public void PushCancelButton()
        {
            if (ultraButtonCancel.Enabled)
            {
                this.ultraButtonCancel_Click(null, null);
            }
        }

        #endregion

        #region IControlEditModeInformation Members

        /// <summary>
        /// Returns false when the editor does not implement IControlEditModeInformation.
        /// </summary>
        public bool IsAtLeastOneControlInEditMode()
        {
            IControlEditModeInformation controlEditInfo = m_methodUI as IControlEditModeInformation;

            if (controlEditInfo != null)
            {
                return controlEditInfo.IsAtLeastOneControlInEditMode();
            }

            return false;
        }

        public void LeaveEditModeWithEnter()
        {
            IControlEditModeInformation controlModeInfo = m_methodUI as IControlEditModeInformation;

            if (controlModeInfo != null)
            {
                controlModeInfo.LeaveEditModeWithEnter();
            }
        }

        #endregion

        private void ultraButtonApply_Click(object sender, EventArgs e)
        {
            DownloadMethodSettings(EDownloadButton.Apply);
        }
    }
}
