/*
 * Shows a dialog for switching the ELSD lamp and gas valve on or off. The constructor that takes
 * business objects gets the command service, casts the config and status objects, and calls
 * UpdateUI to set each option set from the current device status. On Load, the wait group box
 * covers the controls and OK is disabled until BindData reverses both. OK turns each option set's
 * checked index into an on/off command, sends both through the command service, logs any exception
 * and closes the dialog.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;
using Agilent.Shared.CustomEnterpriseLogging;
using System.Reflection;
using System.IO;
using Agilent.NonLCDrivers.RapidControl.Elsd.Resources;

namespace Agilent.NonLCDrivers.RapidControl.Elsd
{
    public partial class ControlUI : Agilent.LCDrivers.RapidControl.UIControls.CommonUIForm
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used or the provider has no
        /// IControlCommandService; OK then builds the commands but sends nothing.
        /// </summary>
        private IControlCommandService mCommandService = null;
        public ElsdConfigBO m_ConfigBO = null;
        public ElsdStatusBO m_StatusBO = null;
        private ElsdDeviceSettingsBO deviceSettingsBO = null;

        /// <summary>
        /// Sets up only styling, layout, help and captions; with no status object, the option sets
        /// keep their designer defaults.
        /// </summary>
        public ControlUI()
        {
            try
            {
                // Any failure to load the style library is swallowed, so the dialog still opens
                // with default styling.
                Infragistics.Win.AppStyling.StyleManager.Load(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\AgilentLC.isl");
            }
            catch
            {
            }
            this.InitializeComponent();
            this.InitHelp(this.helpProviderControlUI, "RC1200ElsdEnu.chm", "LC_Elsd_Control.htm");
            //Set strings
            this.controlLamp.UltraGroupBoxControl.Text = DriverResources.String_Lamp;
            this.controlGasValve.UltraGroupBoxControl.Text = DriverResources.String_GasValve;
        }

        public ControlUI(IGenericConfigBO configBO, IGenericStatusBO statusBO, IServiceProvider serviceProvider)
        {
            try
            {
                Infragistics.Win.AppStyling.StyleManager.Load(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\AgilentLC.isl");
            }
            catch
            {
            }
            this.InitializeComponent();
            this.InitHelp(this.helpProviderControlUI, "RC1200ElsdEnu.chm", "LC_Elsd_Control.htm");

            //Set strings
            this.controlLamp.UltraGroupBoxControl.Text = DriverResources.String_Lamp;
            this.controlGasValve.UltraGroupBoxControl.Text = DriverResources.String_GasValve;

            // GetService can return null, which leaves mCommandService null.
            this.mCommandService = (IControlCommandService)serviceProvider.GetService(typeof(IControlCommandService));
            // These casts throw InvalidCastException if the caller passes config or status objects
            // that are not ELSD types.
            m_ConfigBO = (ElsdConfigBO)configBO;
            m_StatusBO = (ElsdStatusBO)statusBO;

            deviceSettingsBO = new ElsdDeviceSettingsBO(m_ConfigBO);
            // Runs after the casts because UpdateUI reads m_StatusBO.
            this.UpdateUI();            
        }

        private void ultraButtonOK_Click(object sender, EventArgs e)
        {
            try
            {
                ElsdCommand_SwitchLampType elsd_lamp_command = new ElsdCommand_SwitchLampType(this.m_ConfigBO.Config);
                // Option index 0 means on, matching UpdateUI, which checks item 0 when the status
                // flag is true.
                if (controlLamp.UltraOptionSetControl.CheckedIndex == 0)
                    elsd_lamp_command.SwitchOn = true;
                else
                    elsd_lamp_command.SwitchOn = false;

                if (this.mCommandService != null)
                    mCommandService.DoDirectControl(elsd_lamp_command);

                //Set the gas Valve.
                ElsdCommand_SwitchGasValveType elsd_gasValve_command = new ElsdCommand_SwitchGasValveType(this.m_ConfigBO.Config);
                // Same convention as the lamp: index 0 sends SwitchOn = true, any other index
                // sends false.
                if (controlGasValve.UltraOptionSetControl.CheckedIndex == 0)
                    elsd_gasValve_command.SwitchOn = true;
                else
                    elsd_gasValve_command.SwitchOn = false;

                if (this.mCommandService != null)
                    mCommandService.DoDirectControl(elsd_gasValve_command);
            }
            catch (Exception ex)
            {
                // If the lamp command throws, the gas valve command is never built or sent; either
                // way the error is only logged.
                CustomLogger.AddExceptionLog(ex);
            }
           
            // Runs whether or not the commands succeeded, so the dialog always closes after OK.
            this.Close();
        }

        private void ultraButtonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ControlUI_Load(object sender, EventArgs e)
        {
            // Brings the wait box above the other controls so they stay hidden until BindData
            // hides it again.
            this.ultraGroupBoxWait.BringToFront();
            this.ultraButtonOK.Enabled = false;

            // Called on the UI thread here, so BindData takes its direct branch; the Invoke branch
            // only runs if it is called from another thread.
            this.BindData();
        }

        /// <summary>
        /// Update the UI
        /// </summary>
        private void UpdateUI()
        {
            // With no status, the option sets keep their designer defaults.
            if (this.m_StatusBO.Status == null)
                return;

            //Set the Lamp state.
            if (this.m_StatusBO.Status.LightSource)
                controlLamp.UltraOptionSetControl.CheckedItem = this.controlLamp.UltraOptionSetControl.ValueList.ValueListItems[0];
            else
                controlLamp.UltraOptionSetControl.CheckedItem = this.controlLamp.UltraOptionSetControl.ValueList.ValueListItems[1];
            //Set the gas valve
            if (this.m_StatusBO.Status.GasValve)
                controlGasValve.UltraOptionSetControl.CheckedItem = this.controlGasValve.UltraOptionSetControl.ValueList.ValueListItems[0];
            else
                controlGasValve.UltraOptionSetControl.CheckedItem = this.controlGasValve.UltraOptionSetControl.ValueList.ValueListItems[1];
        }

        /// <summary>
        /// This delegate enables asynchronous calls for setting
        /// controls properties
        /// </summary>
        private delegate void BindDataDelegate();

        /// <summary>
        /// Enable the dialog once the data is available.
        /// </summary>
        private void BindData()
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.InvokeRequired)
            {
                // Invoke blocks the calling thread until BindData has run again on the UI thread.
                BindDataDelegate d = new BindDataDelegate(BindData);
                this.Invoke(d, new object[] { });
            }
            else
            {
                this.ultraButtonOK.Enabled = true;
                this.ultraGroupBoxWait.Visible = false;
            }
        }

        private void ultraButtonHelp_Click(object sender, EventArgs e)
        {
            // Opens the help file and topic registered by InitHelp in the constructor.
            base.ShowHelp();
        }
    }
}
