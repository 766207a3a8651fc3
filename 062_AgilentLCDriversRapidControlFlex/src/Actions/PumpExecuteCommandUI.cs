/*
 * A WinForms action panel that lets the user edit pump execution parameters and apply them as
 * device settings. The constructor builds the designer controls, creates two typed binding sources
 * and hands the help provider, buttons and wait box to ControlUIBase. Initialize may swap the help
 * file according to the device series, and it binds the Enabled state of the parameter control to
 * the pump settings. Each OnDeviceSettingsChanged points both binding sources and the parameter
 * control at the current settings, and OK writes them back through UpdateDeviceSettings. Dispose
 * removes every data binding in the control tree before the components are released.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.FlexCube.Resources;
using Agilent.LCDrivers.RapidControl.FlexCube.UIControls;
using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using Agilent.RapidControl.DataInterfaces;
using Infragistics.Win.UltraWinGrid;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.RapidControl.FlexCube.Actions
{
    internal class PumpExecuteCommandUI : ControlUIBase
    {
        #region Constants

        /// <summary>
        /// The chm-file to use
        /// </summary>
        private const string HELP_FILE_NAME = "RC1200FlexibleCubeEnu.chm";
        /// <summary>
        /// The default help page
        /// </summary>
        private const string DEFAULT_HELP_PAGE = "LC_FlexCube_Control_PumpCommand.htm";

        #endregion


        #region Data

        /// <summary>
        /// Bound to the whole FlexCubeDeviceSettings object; its DataSource is replaced on every
        /// device settings change.
        /// </summary>
        private BindingSource m_bsDeviceSettings;
        /// <summary>
        /// Bound to the Pump part of the settings; the Enabled binding of the parameter control
        /// reads ExecutionAllowed from it.
        /// </summary>
        private BindingSource m_bsPump;

        #endregion


        #region Initializing and Finalizing

        public PumpExecuteCommandUI()
        {
            this.InitializeComponent();

            // Both sources are created from types only, so bindings can be attached in Initialize
            // before any settings object exists; OnDeviceSettingsChanged supplies the objects
            // later.
            m_bsDeviceSettings = this.CreateBindingSource(typeof(FlexCubeDeviceSettings));
            m_bsPump = this.CreateBindingSource(typeof(PumpSettingsType));

            // The help file and page passed here are the defaults; Initialize replaces them for
            // the LC1200 series.
            this.InitializeControls(helpProviderControlUI, HELP_FILE_NAME, DEFAULT_HELP_PAGE, this.ultraButtonHelp, this.ultraButtonOK, this.ultraButtonCancel, this.ultraGroupBoxWait);
        }

        public override void Initialize(IGenericLCConfigBO theConfigBO, IGenericLCStatusBO theStatusBO, IServiceProvider serviceProvider)
        {
            base.Initialize(theConfigBO, theStatusBO, serviceProvider);

            // The config is expected to be a FlexCubeConfigBO; its device series decides whether
            // the LC1200 help file replaces the default.
            FlexCubeConfigBO configBO = theConfigBO as FlexCubeConfigBO;
            if (configBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.LC1200)
            {
                this.SetHelpInfo("RC1120FlexCubeEnu.chm", "LC_FlexCube_Control.htm"); 
            }

            // Data Binding of Binding Source to control
            this.pumpOnParametersControl1.DataBindings.Clear();
            // The bindings are cleared first so that a repeated Initialize does not add a second
            // binding for Enabled, which WinForms rejects. DataSourceUpdateMode.Never makes the
            // binding one-way: the control follows ExecutionAllowed but never writes it back.
            this.pumpOnParametersControl1.DataBindings.Add(new Binding("Enabled", m_bsPump, "ExecutionAllowed", true, DataSourceUpdateMode.Never));
        }

        #endregion

        #region Events

        /// <summary>
        /// Occurs when [DeviceSettings] property changed.
        /// This is necessary to adjust the UI, e.g. show valid range for Temperature values,...
        /// </summary>
        protected override void OnDeviceSettingsChanged()
        {
            base.OnDeviceSettingsChanged();

            FlexCubeDeviceSettings flexCubeDeviceSettings = base.DeviceSettingsBO.DeviceSettings as FlexCubeDeviceSettings;
            FlexCubeStatus flexCubeStatus = StatusBO.Status as FlexCubeStatus;

            // Control Data Binding
            m_bsDeviceSettings.DataSource = flexCubeDeviceSettings;
            // Pointing the pump source at the new Pump object makes the Enabled binding read
            // ExecutionAllowed from it.
            m_bsPump.DataSource = flexCubeDeviceSettings.Pump;

            // The parameter control receives the full settings object, not only the pump part.
            this.pumpOnParametersControl1.SetData(flexCubeDeviceSettings);
        }

        /// <summary>
        /// Notifies the Ok-Button has been clicked.
        /// This means the device settings will be updated.
        /// </summary>
        protected override void OnOkClicked()
        {
            base.OnOkClicked();
            // Base handling runs first, then the edited values are pushed into the device
            // settings.
            base.UpdateDeviceSettings();
        }

        /// <summary>
        /// Does the business validation.
        /// </summary>
        protected override List<BOValidationError> OnPerformBusinessValidation()
        {
            // No checks are added here: the result is whatever the base validation returns.
            return base.OnPerformBusinessValidation();
        }

        #endregion

        /// <summary>
        /// Clear Data Binding of all controls and recursively of subcontrols
        /// </summary>
        /// <param name="control">All data binding for this control and all sub controls are cleared.</param>
        private static void ClearDataBindings(Control control)
        {
            // clear the data bindings of all subcontrols
            foreach (Control control2 in control.Controls)
            {
                // Children are cleared before their parent, so the whole subtree loses its
                // bindings depth first.
                PumpExecuteCommandUI.ClearDataBindings(control2);
            }

            // clear the data binding of the control itself
            control.DataBindings.Clear();
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// Overwritten to clear data bindings on disposing.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void  Dispose(bool disposing)
        {
            // When components is null, or when disposing is false, the bindings are left in place
            // and only the base disposal runs.
            if( disposing && components != null )
            {
                // Remove all DataBindings before disposing the components.
                ClearDataBindings(this);
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpExecuteCommandUI));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxWait = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelWait = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBoxColumnSwitchingValve10_1_2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.helpProviderControlUI = new System.Windows.Forms.HelpProvider();
            this.pumpOnParametersControl1 = new Agilent.LCDrivers.RapidControl.FlexCube.UIControls.PumpExecutionParametersControl();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).BeginInit();
            this.ultraGroupBoxWait.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpOnParametersControl1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxWait
            // 
            resources.ApplyResources(this.ultraGroupBoxWait, "ultraGroupBoxWait");
            this.ultraGroupBoxWait.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBoxWait.Controls.Add(this.ultraLabelWait);
            this.ultraGroupBoxWait.Controls.Add(this.ultraPictureBoxColumnSwitchingValve10_1_2);
            this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxWait, resources.GetString("ultraGroupBoxWait.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxWait, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxWait.HelpNavigator"))));
            this.ultraGroupBoxWait.Name = "ultraGroupBoxWait";
            this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxWait, ((bool)(resources.GetObject("ultraGroupBoxWait.ShowHelp"))));
            // 
            // ultraLabelWait
            // 
            resources.ApplyResources(this.ultraLabelWait, "ultraLabelWait");
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabelWait.Appearance = appearance2;
            this.helpProviderControlUI.SetHelpKeyword(this.ultraLabelWait, resources.GetString("ultraLabelWait.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraLabelWait, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelWait.HelpNavigator"))));
            this.ultraLabelWait.Name = "ultraLabelWait";
            this.helpProviderControlUI.SetShowHelp(this.ultraLabelWait, ((bool)(resources.GetObject("ultraLabelWait.ShowHelp"))));
            // 
            // ultraPictureBoxColumnSwitchingValve10_1_2
            // 
            resources.ApplyResources(this.ultraPictureBoxColumnSwitchingValve10_1_2, "ultraPictureBoxColumnSwitchingValve10_1_2");
            this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderShadowDepth = ((byte)(0));
            this.ultraPictureBoxColumnSwitchingValve10_1_2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderControlUI.SetHelpKeyword(this.ultraPictureBoxColumnSwitchingValve10_1_2, resources.GetString("ultraPictureBoxColumnSwitchingValve10_1_2.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.ultraPictureBoxColumnSwitchingValve10_1_2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.HelpNavigator"))));
            this.ultraPictureBoxColumnSwitchingValve10_1_2.Image = resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.Image");
            this.ultraPictureBoxColumnSwitchingValve10_1_2.ImageTransparentColor = System.Drawing.Color.White;
            this.ultraPictureBoxColumnSwitchingValve10_1_2.Name = "ultraPictureBoxColumnSwitchingValve10_1_2";
            this.helpProviderControlUI.SetShowHelp(this.ultraPictureBoxColumnSwitchingValve10_1_2, ((bool)(resources.GetObject("ultraPictureBoxColumnSwitchingValve10_1_2.ShowHelp"))));
            // 
            // ultraButtonHelp
            // 
            resources.ApplyResources(this.ultraButtonHelp, "ultraButtonHelp");
            this.ultraButtonHelp.Name = "ultraButtonHelp";
            this.helpProviderControlUI.SetShowHelp(this.ultraButtonHelp, ((bool)(resources.GetObject("ultraButtonHelp.ShowHelp"))));
            // 
            // ultraButtonCancel
            // 
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.helpProviderControlUI.SetShowHelp(this.ultraButtonCancel, ((bool)(resources.GetObject("ultraButtonCancel.ShowHelp"))));
            // 
            // ultraButtonOK
            // 
            resources.ApplyResources(this.ultraButtonOK, "ultraButtonOK");
            this.ultraButtonOK.Name = "ultraButtonOK";
            this.helpProviderControlUI.SetShowHelp(this.ultraButtonOK, ((bool)(resources.GetObject("ultraButtonOK.ShowHelp"))));
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // helpProviderControlUI
            // 
            resources.ApplyResources(this.helpProviderControlUI, "helpProviderControlUI");
            // 
            // pumpOnParametersControl1
            // 
            this.pumpOnParametersControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pumpOnParametersControl1, "pumpOnParametersControl1");
            this.helpProviderControlUI.SetHelpKeyword(this.pumpOnParametersControl1, resources.GetString("pumpOnParametersControl1.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.pumpOnParametersControl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pumpOnParametersControl1.HelpNavigator"))));
            this.pumpOnParametersControl1.Name = "pumpOnParametersControl1";
            this.helpProviderControlUI.SetShowHelp(this.pumpOnParametersControl1, ((bool)(resources.GetObject("pumpOnParametersControl1.ShowHelp"))));
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.pumpOnParametersControl1);
            this.helpProviderControlUI.SetHelpKeyword(this.panel1, resources.GetString("panel1.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.panel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panel1.HelpNavigator"))));
            this.panel1.Name = "panel1";
            this.helpProviderControlUI.SetShowHelp(this.panel1, ((bool)(resources.GetObject("panel1.ShowHelp"))));
            // 
            // PumpExecuteCommandUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ultraGroupBoxWait);
            this.Controls.Add(this.ultraButtonCancel);
            this.Controls.Add(this.ultraButtonHelp);
            this.Controls.Add(this.ultraButtonOK);
            this.helpProviderControlUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "PumpExecuteCommandUI";
            this.helpProviderControlUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).EndInit();
            this.ultraGroupBoxWait.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpOnParametersControl1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraButton ultraButtonOK;
        private Infragistics.Win.Misc.UltraButton ultraButtonHelp;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.HelpProvider helpProviderControlUI;
        private UltraGroupBox ultraGroupBoxWait;
        private Infragistics.Win.Misc.UltraLabel ultraLabelWait;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxColumnSwitchingValve10_1_2;
        /// <summary>
        /// Placed inside panel1; its Enabled property is data bound in Initialize.
        /// </summary>
        private PumpExecutionParametersControl pumpOnParametersControl1;
        private Panel panel1;

        #endregion Component Designer generated code
    }
}
