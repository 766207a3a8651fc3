/*
 * Hosts a pretreatment editor control in an action panel and downloads its settings to the
 * sampler. Pressing OK validates the editor, captures its XML, locks the UI and asks the device
 * for its current pretreatment. The reply reaches SetResponse, which calls ProcessOkClick. That
 * method warns the user if the device's XML differs from what the editor was loaded with, then
 * sends a download request. The download result either closes the panel or re-enables editing.
 * AddPretreatmetUI has to run before OK is clicked, because the click handler uses the hosted
 * control without checking it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinExplorerBar;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.RapidControl.UI.PretreatInterfaces;
using Agilent.LCDrivers.RapidControl.Sampler.Resources;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.Sampler.Actions
{
    public class ShowPretreatmentUI : ActionUIBase, IResponseRequester
    {
        private PretreatmentUI m_pretreatmentUI = null;
        /// <summary>
        /// XML the editor held when loaded. It is compared with the device's reply to spot changes
        /// made on the device since then.
        /// </summary>
        private string m_originalPretreatmentXml = null;
        /// <summary>
        /// Filled from the device's reply to the get-pretreatment request.
        /// </summary>
        private string m_currentDevicePretreatmentXml = null;
        /// <summary>
        /// Editor XML captured when OK is pressed; this is the value sent in the download request.
        /// </summary>
        private string m_uiPretreatment = null;

        public ShowPretreatmentUI()
        {
            InitializeComponent();
        }

        public void AddPretreatmetUI(PretreatmentUI pretreatmentUI)
        {
            m_pretreatmentUI = pretreatmentUI;
            // Grows the panel by the size difference between the editor and the container. For
            // example, a 400x300 panel with a 300x200 container and a 350x250 editor becomes
            // 450x350.
            this.Size = (this.Size - this.pretreatmentUIContainerPanel.Size) + pretreatmentUI.Size;
            pretreatmentUI.Dock = DockStyle.Fill;
            pretreatmentUIContainerPanel.Controls.Add(pretreatmentUI);
            // Takes the baseline snapshot before the editor is locked read-only.
            pretreatmentUI.GetPretreatSettings(out m_originalPretreatmentXml);
            pretreatmentUI.SetReadOnlyMode(true);
        }

        public void SetPretreatment(string pretreatmentXml)
        {
            if (m_pretreatmentUI != null)
            {
                m_pretreatmentUI.SetPretreatSettings(pretreatmentXml);
                m_originalPretreatmentXml = pretreatmentXml;
                // Applies the access mode stored by SetAccessMode, so that call must come first to
                // take effect here.
                m_pretreatmentUI.SetReadOnlyMode(m_isReadOnly);
            }
        }

        /// <summary>
        /// Only stored here. The editor picks it up on SetPretreatment or after a failed download.
        /// </summary>
        private bool m_isReadOnly = false;
        public void SetAccessMode(bool isReadOnly)
        {
            m_isReadOnly = isReadOnly;
        }

        private void ultraButtonOk_Click(object sender, EventArgs e)
        {
            IControlCommandService controlCommandService = (IControlCommandService)ServiceProvider.GetService(typeof(IControlCommandService));

            if (m_pretreatmentUI.ValidatePretreatSettings())
            {
                m_pretreatmentUI.GetPretreatSettings(out m_uiPretreatment);
            }
            else
            {
                MessageBox.Show(DriverResources.String_InvalidPretreatmentForDownloadMessage, DriverResources.String_InvalidPretreatment,
                    MessageBoxButtons.OK);
                return;
            }

            // Locks the editor and disables OK while the two requests are pending, so a second
            // click cannot start another round.
            m_pretreatmentUI.SetReadOnlyMode(true);
            ultraButtonOK.Enabled = false;

            SamplerRequest_GetPretreatmentType request = new SamplerRequest_GetPretreatmentType((SamplerConfig)ConfigBO.Config);
            // The reply arrives later through SetResponse with this panel as requester.
            controlCommandService.RequestResponse(request, this);
        }

        public void ProcessOkClick()
        {
            // SetResponse can be called off the UI thread, so the work is marshalled back before
            // showing dialogs or touching controls.
            if (this.InvokeRequired)
            {
                this.Invoke(new ProcessOkClickCallback(ProcessOkClick),new object[]{});
                return;
            }

            // A plain string comparison, so any textual difference in the device XML counts as a
            // change.
            if (m_currentDevicePretreatmentXml != m_originalPretreatmentXml)
            {
                if (MessageBox.Show(DriverResources.String_DevicePretreatmentChanged, DriverResources.String_DevicePretreatmentChangedCaption,
                    MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    // Answering No closes the panel without downloading the user's settings.
                    DoClose();
                    return;
                }
            }

            IControlCommandService controlCommandService = (IControlCommandService)ServiceProvider.GetService(typeof(IControlCommandService));
            CommonRequest_DownloadPretreatment request = new CommonRequest_DownloadPretreatment((SamplerConfig)ConfigBO.Config);
            request.Pretreatment = m_uiPretreatment;
            controlCommandService.RequestResponse(request, this);
        }

        private void ultraButtonCancel_Click(object sender, EventArgs e)
        {
            DoClose();
        }

        #region IResponseRequester Members

        public void SetResponse(IResponse response)
        {
            // Dispatches on the response type; any other response type is ignored.
            SamplerResponse_ReturnPretreatmentType responsePretreatmentType = response as SamplerResponse_ReturnPretreatmentType;
            if (responsePretreatmentType != null)
            {
                m_currentDevicePretreatmentXml = responsePretreatmentType.Pretreatment; 
                ProcessOkClick();
            }
            else if (response is CommonResponse_DownloadResult)
            {
                CommonResponse_DownloadResult responseDownload = response as CommonResponse_DownloadResult;
                if (responseDownload.Result == false)
                {
                    MessageBox.Show(responseDownload.LocalizedMessage, DriverResources.String_PretreatmentDownloadFailed, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                    // OK comes back only if the access mode allows editing, so the user can retry
                    // after the error.
                    ultraButtonOK.Enabled = !m_isReadOnly;
                    m_pretreatmentUI.SetReadOnlyMode(false);
                    return;
                }

                DoClose();
            }
        }

        #endregion

        /// <summary>
        /// Used by ProcessOkClick to re-invoke itself on the UI thread.
        /// </summary>
        private delegate void ProcessOkClickCallback();

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private UltraButton ultraButtonCancel;
        private UltraGroupBox pretreatmentUIContainerPanel;
        private UltraGroupBox buttonUltraGroupBox;
        private UltraButton ultraButtonOK;

        /// <summary>
        /// Disposes designer components before the base class cleanup.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowPretreatmentUI));
            this.ultraButtonCancel = new UltraButton();
            this.pretreatmentUIContainerPanel = new UltraGroupBox();
            this.buttonUltraGroupBox = new UltraGroupBox();
            this.ultraButtonOK = new UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.pretreatmentUIContainerPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonUltraGroupBox)).BeginInit();
            this.buttonUltraGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraButtonCancel
            // 
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.ultraButtonCancel.Click += new System.EventHandler(this.ultraButtonCancel_Click);
            // 
            // pretreatmentUIContainerPanel
            // 
            this.pretreatmentUIContainerPanel.BorderStyle = GroupBoxBorderStyle.None;
            resources.ApplyResources(this.pretreatmentUIContainerPanel, "pretreatmentUIContainerPanel");
            this.pretreatmentUIContainerPanel.Name = "pretreatmentUIContainerPanel";
            // 
            // buttonUltraGroupBox
            // 
            this.buttonUltraGroupBox.BorderStyle = GroupBoxBorderStyle.None;
            this.buttonUltraGroupBox.Controls.Add(this.ultraButtonCancel);
            this.buttonUltraGroupBox.Controls.Add(this.ultraButtonOK);
            resources.ApplyResources(this.buttonUltraGroupBox, "buttonUltraGroupBox");
            this.buttonUltraGroupBox.Name = "buttonUltraGroupBox";
            // 
            // ultraButtonOK
            // 
            resources.ApplyResources(this.ultraButtonOK, "ultraButtonOK");
            this.ultraButtonOK.Name = "ultraButtonOK";
            this.ultraButtonOK.Click += new System.EventHandler(this.ultraButtonOk_Click);
            // 
            // ShowPretreatmentUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pretreatmentUIContainerPanel);
            this.Controls.Add(this.buttonUltraGroupBox);
            this.MinimumSize = new System.Drawing.Size(440, 281);
            this.Name = "ShowPretreatmentUI";
            ((System.ComponentModel.ISupportInitialize)(this.pretreatmentUIContainerPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonUltraGroupBox)).EndInit();
            this.buttonUltraGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
