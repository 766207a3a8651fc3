/*
 * Drives a cassette change through a dialog. Initialize builds the prepare and finalize commands,
 * plus optional commands that put the inlet and outlet vials back, using the current status.
 * OnLoad then sends the prepare command. The status flag IsSystemInCassetteChangeMode, checked on
 * load and watched through PropertyChanged, switches the dialog from a Cancel-only state to an
 * OK-only state. OK sends the finalize command, optionally reloads the vials and asks the
 * CapillaryDB resource to show its capillary UI; Cancel only reloads the vials. Initialize must
 * run before OnLoad, because OnLoad uses the commands it creates.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.RapidControl.ResourceInterfaces;
using Agilent.LCDrivers.RapidControl.DataHelper;

namespace Agilent.LCDrivers.RapidControl.CE.Actions
{
    internal partial class ChangeCassetteUI : ActionUIBase
    {
        /// <summary>
        /// The commands are built once in Initialize and reused by OnLoad and both button handlers.
        /// </summary>
        private CECommand_PrepareCassetteChange m_PrepareChange = null;
        private CECommand_FinalizeCassetteChange m_FinalizeChange = null;
        /// <summary>
        /// The vial commands stay null when the status had no vial specified at Initialize time,
        /// and the handlers skip them then.
        /// </summary>
        private CECommand_SetInletVial m_SetInlet = null;
        private CECommand_SetOutletVial m_SetOutlet = null;

        public ChangeCassetteUI()
        {
            InitializeComponent();
            InitHelp(this.helpProviderActionUI, "RCCE7100Enu.chm", "LC_CE_Action_ChangeCassette.htm");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.ultraLabel5.Text = CE.Resources.DriverResources.String_PreparingCassetteChange;
            // OK stays disabled until the status reports cassette change mode, so finalize cannot
            // be sent before that.
            this.ultraButtonOk.Enabled = false;
            this.ultraButtonCancel.Enabled = true;
            this.CommandService.DoDirectControl(this.m_PrepareChange);

            // The flag is checked here as well as in Status_PropertyChanged, so the dialog
            // switches whether the flag is already set after the prepare command or is raised
            // later.
            if (((CEStatus)StatusBO.Status).IsSystemInCassetteChangeMode == true)
            {
                this.ultraLabel5.Text = CE.Resources.DriverResources.String_SystemReadyForCassetteChange;
                this.ultraLabelClickOK.Text = CE.Resources.DriverResources.String_ClickOkToFinish;
                this.ultraButtonOk.Enabled = true;
                this.ultraButtonCancel.Enabled = false;
            }
        }

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            base.Initialize(configBO, statusBO, serviceProvider);
            // Dispose removes this handler again; without that the status object would keep a
            // reference to this control.
            StatusBO.Status.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);

            // Reset first so that a repeated Initialize cannot keep vial commands from an earlier
            // status.
            m_SetInlet = null;
            m_SetOutlet = null; 
            m_PrepareChange = new CECommand_PrepareCassetteChange((CEConfig)ConfigBO.Config);
            m_FinalizeChange = new CECommand_FinalizeCassetteChange((CEConfig)ConfigBO.Config);
            // The vial numbers are taken from the status at this point, before the change, and
            // replayed by OK or Cancel.
            if (((CEStatus)StatusBO.Status).InletVialSpecified)
            {
                m_SetInlet = new CECommand_SetInletVial((CEConfig)ConfigBO.Config);
                m_SetInlet.VialNumber = ((CEStatus)StatusBO.Status).InletVial.VialNumber;                
            }
            if (((CEStatus)StatusBO.Status).OutletVialSpecified)
            {
                m_SetOutlet = new CECommand_SetOutletVial((CEConfig)ConfigBO.Config);
                m_SetOutlet.VialNumber = ((CEStatus)StatusBO.Status).OutletVial.VialNumber;                
            }
        }

        private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only this one property is handled, and only the change to true; a change back to
            // false leaves the buttons as they are.
            if (e.PropertyName == "IsSystemInCassetteChangeMode")
            {
                if (((CEStatusBO)StatusBO).Status.IsSystemInCassetteChangeMode == true)
                {
                    this.ultraLabel5.Text = CE.Resources.DriverResources.String_SystemReadyForCassetteChange;
                    this.ultraLabelClickOK.Text = CE.Resources.DriverResources.String_ClickOkToFinish;
                    this.ultraButtonOk.Enabled = true;
                    this.ultraButtonCancel.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Sends finalize first, then the vial commands, then opens the capillary UI, in that
        /// order.
        /// </summary>
        private void ultraButtonOk_Click(object sender, EventArgs e)
        {
            this.ultraLabel5.Text = CE.Resources.DriverResources.String_FinishingCassetteChange;
            this.ultraLabelClickOK.Text = String.Empty;
            this.CommandService.DoDirectControl(this.m_FinalizeChange);

            // Reload vials
            if (this.ultraCheckEditorReloadVials.Checked)
            {
                // The reload checkbox starts checked (set in InitializeComponent).
                if (this.m_SetInlet != null)
                {
                    this.CommandService.DoDirectControl(this.m_SetInlet);
                }
                if (this.m_SetOutlet != null)
                {
                    this.CommandService.DoDirectControl(this.m_SetOutlet);
                }
            }

            // After adding capillaries we have to open the capillary UI to continue configuring a capillary.
            if (this.ApplicationResourcesService != null)
            {
                // With no resources service or no CapillaryDB resource, this step is skipped and
                // the dialog closes normally.
                IRCResources capillaryDBResource = this.ApplicationResourcesService.GetResourceInterface("CapillaryDB");
                if (capillaryDBResource != null)
                {
                    // Well, we have to tell the resource that it shows the capillary UI...
                    ResourceActionArgumentHelper helper = new ResourceActionArgumentHelper();
                    Agilent.RapidControl.KeyValueInterfaces.IRCKeyValueCollection parameters;
                    IRCResourceResult result = capillaryDBResource.ExecuteResourceAction("ShowCapillaryUI", helper, out parameters);
                    // A null or unsuccessful result throws before DoClose is reached.
                    if (result == null || result.ResourceResult != EResourceResult.ucrrSuccess)
                    {
                        throw new Exception("Error opening capillary UI");
                    }
                }
            }


            DoClose();
        }

        /// <summary>
        /// Cancel sends no finalize command; it only reloads the vials when the box is checked. The
        /// button is disabled once cassette change mode is reported.
        /// </summary>
        private void ultraButtonCancel_Click(object sender, EventArgs e)
        {
            // Reload vials
            if (this.ultraCheckEditorReloadVials.Checked)
            {
                if (this.m_SetInlet != null)
                {
                    this.CommandService.DoDirectControl(this.m_SetInlet);
                }
                if (this.m_SetOutlet != null)
                {
                    this.CommandService.DoDirectControl(this.m_SetOutlet);
                }
            }
            
            DoClose();
        }
    }
}
