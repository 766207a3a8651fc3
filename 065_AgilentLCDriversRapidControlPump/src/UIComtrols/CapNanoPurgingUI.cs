/*
 * Loads the current purge parameters from the pump without blocking, then sends them back as a
 * direct-control command when Start is pressed. Initialize builds the parameter object from the
 * pump config and asks the control command service for the current settings, naming this dialog as
 * the requester. SetResponse copies the reply into that same object and passes it to the embedded
 * command control. Start checks the input and then sends that object. The dialog closes after a
 * send attempt but stays open when validation fails.
 */
using System;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using System.Windows.Forms;

namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols
{
    internal partial class CapNanoPurgingUI : ActionUIBase, IResponseRequester
    {
        /// <summary>
        /// Created only in Initialize, and only when ConfigBO is non-null. SetResponse overwrites
        /// it in place and Start sends it, so it stays null if Initialize skipped creation.
        /// </summary>
        private CommandCapNanoPurgingParametersType m_commandCapNanoPurgingParameters;

        private PumpCommandBO m_commandBO;
        /// <summary>
        /// Built lazily from ConfigBO.Config on first access, so it must not be read before
        /// Initialize has supplied a config.
        /// </summary>
        private PumpCommandBO CommandBO
        {
            get
            {
                if (m_commandBO == null)
                {
                    m_commandBO = new PumpCommandBO(
                        (PumpConfig)ConfigBO.Config);
                }

                return m_commandBO;
            }
        }

        public CapNanoPurgingUI()
        {
            InitializeComponent();

            InitHelp(helpProviderCapNanoPurging, "RC1200PumpsEnu.chm", "LC_CapNanoPump_Control_SystemPurge.htm");
       }

        #region ActionUIBase Members

        /// <summary>
        /// Initialize
        /// </summary>
        /// <param name="configBO">Config provider</param>
        /// <param name="statusBO">Status provide</param>
        /// <param name="serviceProvider">System service provider</param>
        public override void Initialize(IGenericLCConfigBO configBO,
            IGenericLCStatusBO statusBO,
            IServiceProvider serviceProvider)
        {
            base.Initialize(configBO, statusBO, serviceProvider);

            if (ConfigBO != null)
            {
                // Created before the request is sent, because SetResponse copies the reply into
                // this instance.
                m_commandCapNanoPurgingParameters = new CommandCapNanoPurgingParametersType(
                    ConfigBO.Config as PumpConfig);

                IControlCommandService m_controlCommandService =
                    (IControlCommandService)ServiceProvider.GetService(typeof(IControlCommandService));

                PumpRequest_GetCapNanoPurgingParametersType request = new PumpRequest_GetCapNanoPurgingParametersType(
                    (PumpConfig)ConfigBO.Config);

                // The reply arrives later through this instance's SetResponse.
                m_controlCommandService.RequestResponse(
                    request,
                    this);
            }
        }

        #endregion

        #region IResponseRequester Members

        /// <summary>
        /// Set response
        /// </summary>
        /// <param name="response">Response</param>
        public void SetResponse(IResponse response)
        {
            PumpResponse_ReturnCapNanoPurgingParametersType r =
                response as PumpResponse_ReturnCapNanoPurgingParametersType;

            // Responses of any other type fail the cast and are ignored.
            if (r != null)
            {
                // The serialized settings are deserialized and copied into the existing object
                // rather than replacing it, so the reference Start sends stays the same.
                CommandBaseType t = CommandBO.Deserialize(r.CapNanoPurgingParametersSettings);

                ((BusinessObject)m_commandCapNanoPurgingParameters).CopyFrom(t);
                
                commandCapNanoPurging1.SetData(m_commandCapNanoPurgingParameters);
            }
        }

        #endregion

        #region Event Handling
        /// <summary>
        /// Start button - click
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event argument</param>
        private void ultraButtonStart_Click(object sender, EventArgs e)
        {
            try
            {
                if (commandCapNanoPurging1.ValidateInput() == false)
                {
                    // Returning here skips DoClose, leaving the dialog open so the user can
                    // correct the input.
                    return;
                }

                IControlCommandService m_controlCommandService =
                    (IControlCommandService)ServiceProvider.GetService(typeof(IControlCommandService));

                m_controlCommandService.DoDirectControl(m_commandCapNanoPurgingParameters);
            }
            catch (Exception ex)
            {
                // The error is shown but not rethrown, so execution falls through to DoClose.
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Reached both after a successful send and after a reported exception.
            DoClose();
        }

        /// <summary>
        /// Cancel button - click
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event argument</param>
        private void ultraButtonCancel_Click(object sender, EventArgs e)
        {
            DoClose();
        }

        /// <summary>
        /// Help button - click
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event argument</param>
        private void ultraButtonHelp_Click(object sender, EventArgs e)
        {
            ShowHelp();
        }
        #endregion
    }
}
