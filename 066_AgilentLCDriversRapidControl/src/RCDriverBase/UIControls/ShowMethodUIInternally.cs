/*
 * Embeds a device method editor next to OK, Apply and Cancel buttons, and downloads the edited
 * method in two asynchronous round trips. AddMethodUI embeds the editor locked. SetMethod later
 * loads the device's method and unlocks the editor according to the access mode. OK or Apply
 * validates the editor, locks it and requests the device's current method; SetResponse passes the
 * reply to ProcessOkClick, which compares it with the loaded method, asks the user if they differ,
 * then sends the download. The download result returns to SetResponse, which closes the dialog
 * after OK or unlocks it after Apply.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Agilent.DriverBase.DriverBaseBO;
using LCBO = Agilent.LCDrivers.LCBaseBO;

using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.RapidControl.UI.MethodInterfaces;


namespace Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls
{
    public partial class ShowMethodUIInternally : ActionUIBase, IResponseRequester, IActionUIDefaultButtonHandling, IControlEditModeInformation
    {
        /// <summary>
        /// The download path casts this to IRCUIMethodBase without a null check. OK and Apply are
        /// only enabled after SetMethod, which requires this to be set.
        /// </summary>
        MethodUIBase m_methodUI;
        /// <summary>
        /// Baseline: the method loaded into the editor, updated after a successful download or an
        /// upload. ProcessOkClick compares the device's freshly read method with it to detect
        /// changes made elsewhere.
        /// </summary>
        string m_originalMethodXml;

        string m_currentDeviceMethodXml;
        /// <summary>
        /// Validated XML captured from the editor when OK or Apply is pressed. This, not the
        /// editor's later content, is what gets downloaded.
        /// </summary>
        string m_uiMethod;

        bool m_isReadOnly = false;
        /// <summary>
        /// Until SetMethod sets this, OK and Apply stay disabled whatever the access mode, and
        /// focus handling is skipped.
        /// </summary>
        bool m_methodSet = false;

        /// <summary>
        /// Decides whether a changed device method gets a yes/no prompt or a three-way prompt, and
        /// whether a successful download closes the dialog.
        /// </summary>
        private EDownloadButton m_buttonStartedDownloadSettings = EDownloadButton.None;
        
        enum EDownloadButton { Ok, Apply, None }

        public ShowMethodUIInternally()
        {
            InitializeComponent();
        }

        public void AddMethodUI( MethodUIBase methodUI)
        {
            m_methodUI = methodUI;

            // Resizes the dialog so the panel fits the editor. With a 500x400 dialog, a 460x300
            // panel and a 600x350 editor, the difference is 40x100 and the dialog becomes 640x450.
            // This must run before docking, which makes the editor follow the panel.
            Size dialogSizeDiff = Size - methodUIContainerPanel.Size;
            this.Size = dialogSizeDiff + methodUI.Size;

            methodUI.Dock = DockStyle.Fill;
            methodUIContainerPanel.Controls.Add( methodUI);

            Agilent.RapidControl.UI.MethodInterfaces.IRCUIMethodBase IRCUIMethodBase = methodUI as Agilent.RapidControl.UI.MethodInterfaces.IRCUIMethodBase;
            if (IRCUIMethodBase != null)
            {
                // Provisional baseline taken from the editor's initial settings; SetMethod
                // replaces it with the device's method.
                IRCUIMethodBase.GetMethodSettings(out m_originalMethodXml);
            }
            // Stays locked until SetMethod supplies the device method, so an editor that was never
            // loaded cannot be downloaded.
            methodUI.SetReadOnlyMode(true);
            ultraButtonOK.Enabled = false;
            ultraButtonApply.Enabled = false;
        }

        /// <summary>
        /// Loads the XML into the editor, makes it the baseline and unlocks the editor and buttons
        /// unless read-only. Does nothing before AddMethodUI.
        /// </summary>
        public void SetMethod( string methodXml)
        {
            if (m_methodUI != null)
            {
                Agilent.RapidControl.UI.MethodInterfaces.IRCUIMethodBase IRCUIMethodBase = m_methodUI as Agilent.RapidControl.UI.MethodInterfaces.IRCUIMethodBase;
                if (IRCUIMethodBase != null)
                {
                    IRCUIMethodBase.SetMethodSettings(methodXml);
                    m_originalMethodXml = methodXml;
                }
                m_methodUI.SetReadOnlyMode(this.m_isReadOnly);
                m_methodSet = true;
                if (m_isReadOnly)
                {
                    ultraButtonOK.Enabled = false;
                    ultraButtonApply.Enabled = false;
                }
                else
                {
                    ultraButtonOK.Enabled = true;
                    ultraButtonApply.Enabled = true;
                }
                // Calls the visibility handler directly so focus lands on the editor even when the
                // method arrives after the dialog is already shown.
                ShowMethodUIInternally_VisibleChanged(this, new EventArgs());
           }
        }

        /// <summary>
        /// Buttons change at once only after a method is loaded. The editor's own read-only mode is
        /// applied at the next SetMethod or unlock.
        /// </summary>
        public void SetAccessMode(bool isReadOnly)
        {
            this.m_isReadOnly = isReadOnly;            
            if (m_methodSet)
            {
                if (m_isReadOnly == true)
                {
                    ultraButtonOK.Enabled = false;
                    ultraButtonApply.Enabled = false;
                }
                else
                {
                    ultraButtonOK.Enabled = true;
                    ultraButtonApply.Enabled = true;
                }
            }
        }

        private void ultraButtonOk_Click(object sender, EventArgs e)
        {
            DownloadMethodSettings(EDownloadButton.Ok);
        }

        private void DownloadMethodSettings(EDownloadButton downloadButton)
        {
            IControlCommandService CommandService = (IControlCommandService)ServiceProvider.GetService( typeof( IControlCommandService));

            // Invalid settings stop here with the editor still editable; the reset to None marks
            // that no round trip is running.
            if ((m_methodUI as Agilent.RapidControl.UI.MethodInterfaces.IRCUIMethodBase).ValidateMethodSettings())
            {
                (m_methodUI as Agilent.RapidControl.UI.MethodInterfaces.IRCUIMethodBase).GetMethodSettings(out m_uiMethod);
            }
            else
            {
                MessageBox.Show(UIControlsResources.String_InvalidMethodForDownloadMessage, UIControlsResources.String_InvalidMethod, MessageBoxButtons.OK);
                m_buttonStartedDownloadSettings = EDownloadButton.None;
                return;
            }

            // Locked while both requests are outstanding, so edits made after m_uiMethod was
            // captured cannot be lost and no second download can start.
            m_methodUI.SetReadOnlyMode(true);
            ultraButtonOK.Enabled = false;
            ultraButtonApply.Enabled = false;

            
            m_buttonStartedDownloadSettings = downloadButton;

            // Reads the device's method first; the reply goes to SetResponse and continues in
            // ProcessOkClick.
            LCBaseBO.CommonRequest_GetMethodType cmd = new LCBaseBO.CommonRequest_GetMethodType(ConfigBO.Config);

            CommandService.RequestResponse(cmd, this);
        }

        delegate void ProcessOkClickCallback();

        /// <summary>
        /// Re-invokes itself on the UI thread when called from another thread, because it shows
        /// message boxes and changes controls.
        /// </summary>
        public void ProcessOkClick()
        {
            if (this.InvokeRequired == true)
            {
                this.Invoke(new ProcessOkClickCallback(this.ProcessOkClick));
            }
            else
            {
                IControlCommandService CommandService = (IControlCommandService)ServiceProvider.GetService(typeof(IControlCommandService));

                // Equal strings mean the device still has the baseline method, so the download
                // goes ahead without a prompt.
                if (m_currentDeviceMethodXml != m_originalMethodXml)
                {
                    if (this.m_buttonStartedDownloadSettings == EDownloadButton.Ok)
                    {
                        // No closes the dialog without downloading; Yes falls through to the
                        // download.
                        if (MessageBox.Show(UIControlsResources.String_DeviceMethodChanged, UIControlsResources.String_DeviceMethodChangedCaption, MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            this.DoClose();
                            return;
                        }
                    }
                    else if (m_buttonStartedDownloadSettings == EDownloadButton.Apply)
                    {
                        // ApplyMethod and any unlisted result fall through to the download.
                        // UploadMethod replaces the editor content with the device method.
                        // EditChanges returns to editing. The last two send nothing.
                        ApplyButtonMessageBox.EApplyDialogResult oReturn = ApplyButtonMessageBox.ShowBox();

                        if (ApplyButtonMessageBox.EApplyDialogResult.ApplyMethod == oReturn)
                        {
                            // ok apply method too device
                        }
                        else if (ApplyButtonMessageBox.EApplyDialogResult.UploadMethod == oReturn)
                        {
                            Agilent.RapidControl.UI.MethodInterfaces.IRCUIMethodBase IRCUIMethodBase = m_methodUI as Agilent.RapidControl.UI.MethodInterfaces.IRCUIMethodBase;
                            if (IRCUIMethodBase != null)
                            {
                                // Making the device method the baseline means the next Apply
                                // compares against it.
                                IRCUIMethodBase.SetMethodSettings(m_currentDeviceMethodXml);
                                m_originalMethodXml = m_currentDeviceMethodXml;
                            }
                            m_methodUI.SetReadOnlyMode(this.m_isReadOnly);

                            if (m_isReadOnly)
                            {
                                ultraButtonOK.Enabled = false;
                                ultraButtonApply.Enabled = false;
                            }
                            else
                            {
                                ultraButtonOK.Enabled = true;
                                ultraButtonApply.Enabled = true;
                            }

                            return;
                        }
                        else if (ApplyButtonMessageBox.EApplyDialogResult.EditChanges == oReturn)
                        {
                            m_methodUI.SetReadOnlyMode(this.m_isReadOnly);
                            if (m_isReadOnly)
                            {
                                ultraButtonOK.Enabled = false;
                                ultraButtonApply.Enabled = false;
                            }
                            else
                            {
                                ultraButtonOK.Enabled = true;
                                ultraButtonApply.Enabled = true;
                            }
                            
                            return;
                        }
                    }
                }

                // Now we can download the method without any further processing
                LCBaseBO.CommonRequest_DownloadMethod cmd = new LCBaseBO.CommonRequest_DownloadMethod(ConfigBO.Config);
                // The result returns to SetResponse as CommonResponse_DownloadResult.
                cmd.Method = m_uiMethod;

                CommandService.RequestResponse(cmd, this);
            }
        }

        private void ultraButtonCancel_Click(object sender, EventArgs e)
        {
            DoClose();
        }

        delegate void SetResponseCallback(IResponse response);

        /// <summary>
        /// The method-type reply is passed on without marshalling because ProcessOkClick marshals
        /// itself; the download result is marshalled here before controls are touched.
        /// </summary>
        public void SetResponse(IResponse response)
        {
            if (response is LCBaseBO.CommonResponse_ReturnMethodType)
            {
                LCBaseBO.CommonResponse_ReturnMethodType cmd = response as LCBaseBO.CommonResponse_ReturnMethodType;
                m_currentDeviceMethodXml = cmd.Method;

                ProcessOkClick();
            }
            else if (response is LCBaseBO.CommonResponse_DownloadResult)
            {
                if (this.InvokeRequired == true)
                {
                    this.Invoke(new SetResponseCallback(this.SetResponse), response);
                    return;
                }
                LCBaseBO.CommonResponse_DownloadResult commonResponse_DownloadResult = response as LCBaseBO.CommonResponse_DownloadResult;

                if (commonResponse_DownloadResult.Result == true)
                {
                    // The sent XML becomes the baseline, so a later OK or Apply does not report
                    // the device as changed.
                    m_originalMethodXml = m_uiMethod;

                    if (this.m_buttonStartedDownloadSettings == EDownloadButton.Ok)
                    {
                        DoClose(); //ok command response
                        return;
                    }
                    else if (m_buttonStartedDownloadSettings == EDownloadButton.Apply)
                    {
                        ultraButtonOK.Enabled = !this.m_isReadOnly;
                        ultraButtonApply.Enabled = !this.m_isReadOnly;

                        m_methodUI.SetReadOnlyMode(this.m_isReadOnly);
                        return;
                        // apply command response
                    }
                }
                else
                {
                    // On failure the baseline stays as it was, and the editor and buttons unlock
                    // so the user can retry.
                    MessageBox.Show(commonResponse_DownloadResult.LocalizedMessage, UIControlsResources.String_MethodDownloadFailed,
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                    ultraButtonOK.Enabled = !this.m_isReadOnly;
                    ultraButtonApply.Enabled = !this.m_isReadOnly;
                    m_methodUI.SetReadOnlyMode(this.m_isReadOnly);
                }
            }
        }

        private void ShowMethodUIInternally_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible == false)
            {
                return;
            }

            if (m_methodSet == false)
            {
                return;
            }

            IDefaultFocusControl defaultFocusControl = m_methodUI as IDefaultFocusControl; ;
            if (defaultFocusControl != null)
            {
                defaultFocusControl.SetFocusToDefaultControl();
            }
        }

        /// <summary>
        /// Presses OK only while it is enabled, so it does nothing while read-only, before a method
        /// loads, or during a download.
        /// </summary>
        public void PushDefaultButton()
        {
            if (this.ultraButtonOK.Enabled)
            {
                this.ultraButtonOk_Click(null, null);
            }
        }

        public void PushCancelButton()
        {
            if (this.ultraButtonCancel.Enabled)
            {
                this.ultraButtonCancel_Click(null, null);
            }
        }

        /// <summary>
        /// An editor without IControlEditModeInformation counts as never being in edit mode.
        /// </summary>
        public bool IsAtLeastOneControlInEditMode()
        {
            IControlEditModeInformation controlEditModeInformation = m_methodUI as IControlEditModeInformation;
            if (controlEditModeInformation != null)
            {
                return controlEditModeInformation.IsAtLeastOneControlInEditMode();
            }
            return false;
        }

        
        public void LeaveEditModeWithEnter()
        {
            IControlEditModeInformation controlEditModeInformation = m_methodUI as IControlEditModeInformation;
            if (controlEditModeInformation != null)
            {
                controlEditModeInformation.LeaveEditModeWithEnter();
            }
        }

        private void ultraButtonApply_Click(object sender, EventArgs e)
        {
            DownloadMethodSettings(EDownloadButton.Apply);
        }
    }
}
