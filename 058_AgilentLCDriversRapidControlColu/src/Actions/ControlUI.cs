/*
 * Provides a thermostat control dialog and the menu items that switch all thermostats of a column
 * compartment cluster on or off. ControlUI reads the current thermostat state when initialized,
 * binds leak detection, power-on and automatic turn-on controls to device settings, and on OK
 * sends a temperature-control command before writing the remaining settings back. The two switch
 * items each build one fixed command during Initialize and send it through the command service
 * when executed. They re-evaluate their enabled state whenever the status reports a change to
 * connection, acquisition or thermostat state. ThermostatContainerItem groups the two switch items
 * under one menu entry.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.ColumnCompCluster.Resources;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.Misc;
using Agilent.LCDrivers.ColumnCompCluster.ModuleAccess;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster.Actions
{
    /// <summary>
    /// Dialog whose help, OK, Cancel and wait controls are managed by ControlUIBase once they are
    /// passed to InitializeControls.
    /// </summary>
    internal class ControlUI : ControlUIBase
	{
        public ControlUI()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

            // This must follow InitializeComponent, because the controls passed here are created
            // there; the help file and topic names select the help page for this dialog.
            InitializeControls(helpProviderControlUI, "RC1200ColumnCompClusterEnu.chm", "LC_ColumnCompCluster_Control.htm", ultraButtonHelp, ultraButtonOK, ultraButtonCancel, ultraGroupBoxWait);

            // Caption and check box texts come from driver resources rather than the designer
            // resource file.
            controlThermostat.UltraGroupBoxControl.Text = DriverResources.String_Thermostat;
            atPowerOn.Text = DriverResources.String_TurnOnThermostat;
		}

        /// <summary>
        /// The base call runs first so that ConfigBO and the status are set before the thermostat
        /// option is preselected.
        /// </summary>
        public override void Initialize(IGenericLCConfigBO theConfigBO, IGenericLCStatusBO theStatusBO, IServiceProvider serviceProvider)
        {
            base.Initialize(theConfigBO, theStatusBO, serviceProvider);

            // Expects the status object to be a ColumnCompClusterStatusBO; the result is used
            // without a null check.
            ColumnCompClusterStatusBO theConverterStatusBO = theStatusBO as ColumnCompClusterStatusBO;

            if (theConverterStatusBO.Status.AllThermostatOn)
            {
                // Item 0 stands for on and item 1 for off, the same mapping OnOkClicked uses when
                // it reads CheckedIndex back.
                controlThermostat.UltraOptionSetControl.CheckedItem = controlThermostat.UltraOptionSetControl.ValueList.ValueListItems[0];
            }

            else
            {
                controlThermostat.UltraOptionSetControl.CheckedItem = controlThermostat.UltraOptionSetControl.ValueList.ValueListItems[1];
            }

            
        }

        /// <summary>
        /// Called when the base receives new device settings, and refreshes the three setting
        /// controls from them.
        /// </summary>
        protected override void OnDeviceSettingsChanged()
        {
            base.OnDeviceSettingsChanged();

            ColumnCompClusterDeviceSettingsBO theDeviceSettingsBO = DeviceSettingsBO as ColumnCompClusterDeviceSettingsBO;

            // These two controls locate their value by property name, so the strings must match
            // the property names on DeviceSettings.
            leakDetection.SetData(theDeviceSettingsBO.DeviceSettings, "LeakSensorEventMode");
            atPowerOn.SetData(theDeviceSettingsBO.DeviceSettings, "AtPowerOn_TurnOnTemperatureControl");
            automaticTurnOn.SetData(theDeviceSettingsBO.DeviceSettings.AutomaticTurnOn);
        }

        /// <summary>
        /// Order matters: the thermostat command is sent directly before UpdateDeviceSettings
        /// writes the other edited settings.
        /// </summary>
        protected override void OnOkClicked()
        {
            base.OnOkClicked();

            ColumnCompClusterCommand_TemperatureControlType theCommand = new ColumnCompClusterCommand_TemperatureControlType((ColumnCompClusterConfig)ConfigBO.Config);

            // For example, CheckedIndex 0 gives SwitchOn true and CheckedIndex 1 gives false; any
            // other index also gives false.
            theCommand.SwitchOn = controlThermostat.UltraOptionSetControl.CheckedIndex == 0 ? true : false;

            DirectControl(theCommand);

            UpdateDeviceSettings();
        }

        #region Dispose
		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor bearbeitet werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlUI));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBoxWait = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelWait = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBoxColumnSwitchingValve10_1_2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.controlThermostat = new Agilent.LCDrivers.RapidControl.UIControls.ControlOnOff();
            this.automaticTurnOn = new Agilent.LCDrivers.RapidControl.UIControls.AutomaticTurnOn();
            this.atPowerOn = new Agilent.LCDrivers.RapidControl.UIControls.AtPowerOn();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.helpProviderControlUI = new System.Windows.Forms.HelpProvider();
            this.leakDetection = new LeakDetection();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).BeginInit();
            this.ultraGroupBoxWait.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.automaticTurnOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.atPowerOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leakDetection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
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
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox2.Controls.Add(this.ultraGroupBoxWait);
            this.ultraGroupBox2.Controls.Add(this.tableLayoutPanel1);
            this.ultraGroupBox2.Controls.Add(this.ultraButtonHelp);
            this.ultraGroupBox2.Controls.Add(this.ultraButtonCancel);
            this.ultraGroupBox2.Controls.Add(this.ultraButtonOK);
            resources.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.helpProviderControlUI.SetShowHelp(this.ultraGroupBox2, ((bool)(resources.GetObject("ultraGroupBox2.ShowHelp"))));
            // 
            // ultraGroupBoxWait
            // 
            resources.ApplyResources(this.ultraGroupBoxWait, "ultraGroupBoxWait");
            this.ultraGroupBoxWait.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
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
            resources.ApplyResources(appearance3, "appearance1");
            this.ultraLabelWait.Appearance = appearance3;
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
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.controlThermostat, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.automaticTurnOn, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.leakDetection, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.atPowerOn, 1, 0);
            this.helpProviderControlUI.SetHelpKeyword(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.tableLayoutPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel1.HelpNavigator"))));
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.helpProviderControlUI.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
            // 
            // controlThermostat
            // 
            resources.ApplyResources(this.controlThermostat, "controlThermostat");
            this.helpProviderControlUI.SetHelpKeyword(this.controlThermostat, resources.GetString("controlThermostat.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.controlThermostat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("controlThermostat.HelpNavigator"))));
            this.controlThermostat.MinimumSize = new System.Drawing.Size(200, 85);
            this.controlThermostat.Name = "controlThermostat";
            this.helpProviderControlUI.SetShowHelp(this.controlThermostat, ((bool)(resources.GetObject("controlThermostat.ShowHelp"))));
            // 
            // automaticTurnOn
            // 
            this.automaticTurnOn.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.SetColumnSpan(this.automaticTurnOn, 2);
            resources.ApplyResources(this.automaticTurnOn, "automaticTurnOn");
            this.helpProviderControlUI.SetHelpKeyword(this.automaticTurnOn, resources.GetString("automaticTurnOn.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.automaticTurnOn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("automaticTurnOn.HelpNavigator"))));
            this.automaticTurnOn.MinimumSize = new System.Drawing.Size(400, 77);
            this.automaticTurnOn.Name = "automaticTurnOn";
            this.helpProviderControlUI.SetShowHelp(this.automaticTurnOn, ((bool)(resources.GetObject("automaticTurnOn.ShowHelp"))));
            // 
            // atPowerOn
            // 
            this.atPowerOn.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.atPowerOn, "atPowerOn");
            this.helpProviderControlUI.SetHelpKeyword(this.atPowerOn, resources.GetString("atPowerOn.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.atPowerOn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("atPowerOn.HelpNavigator"))));
            this.atPowerOn.MinimumSize = new System.Drawing.Size(200, 85);
            this.atPowerOn.Name = "atPowerOn";
            this.helpProviderControlUI.SetShowHelp(this.atPowerOn, ((bool)(resources.GetObject("atPowerOn.ShowHelp"))));
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // helpProviderControlUI
            // 
            resources.ApplyResources(this.helpProviderControlUI, "helpProviderControlUI");
            // 
            // leakDetection
            // 
            this.leakDetection.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.SetColumnSpan(this.leakDetection, 2);
            resources.ApplyResources(this.leakDetection, "leakDetection");
            this.helpProviderControlUI.SetHelpKeyword(this.leakDetection, resources.GetString("leakDetection.HelpKeyword"));
            this.helpProviderControlUI.SetHelpNavigator(this.leakDetection, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("leakDetection.HelpNavigator"))));
            this.leakDetection.MinimumSize = new System.Drawing.Size(200, 85);
            this.leakDetection.Name = "leakDetection";
            this.helpProviderControlUI.SetShowHelp(this.leakDetection, ((bool)(resources.GetObject("leakDetection.ShowHelp"))));
            // 
            // ControlUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox2);
            this.Name = "ControlUI";
            this.helpProviderControlUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).EndInit();
            this.ultraGroupBoxWait.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.automaticTurnOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.atPowerOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leakDetection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Container that owns the errorProvider created in InitializeComponent, released in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private UltraButton ultraButtonHelp;
        private UltraButton ultraButtonCancel;
        private UltraButton ultraButtonOK;
        private UltraGroupBox ultraGroupBox2;
        private ErrorProvider errorProvider;
        private UltraGroupBox ultraGroupBoxWait;
        private UltraLabel ultraLabelWait;
        private HelpProvider helpProviderControlUI;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxColumnSwitchingValve10_1_2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Its option set is expected to list on first and off second.
        /// </summary>
        private ControlOnOff controlThermostat;
        private AutomaticTurnOn automaticTurnOn;
        private LeakDetection leakDetection;
        private AtPowerOn atPowerOn;
    }

    /// <summary>
    /// Menu entry that opens the control dialog, creating a new ControlUI each time the base asks
    /// for one.
    /// </summary>
    public class ControlUIItem : ControlUIBaseItem
    {
        protected override ActionUIBase GetControl()
        {
            return new ControlUI();
        }
    }

    /// <summary>
    /// Menu action that switches every thermostat off with one direct-control command.
    /// </summary>
    public class SwitchAllThermostatOffItem : ActionItemBase
    {
        /// <summary>
        /// Each check must pass in turn: base compatibility, an available command service, a
        /// connected device and all thermostats on; only then does the manual control mode decide.
        /// </summary>
        protected override bool IsEnabled()
        {
            //we check base.IsEnabled() to ensure that compatibility is
            //checked
            if (!base.IsEnabled())
            {
                return false;
            }

            if (CommandService == null)
            {
                return false;
            }

            if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected)
            {
                return false;
            }

            ColumnCompClusterStatus theStatus = StatusBO.Status as ColumnCompClusterStatus;

            // Only when all thermostats are on; this is the opposite of the On item, so at most
            // one of the two is enabled for a given status.
            if (!theStatus.AllThermostatOn)
            {
                return false;
            }

            // Enabled forces the item on and Disabled forces it off; any other mode enables it
            // only while no acquisition job is executing.
            switch (ManualControlMode)
            {
                case ManualControlModeEnum.Enabled:
                    return true;

                case ManualControlModeEnum.Disabled:
                    return false;

                default:
                    return !StatusBO.Status.IsAcquisitionJobExecuting;
            }
        }

        /// <summary>
        /// The handler is removed from the previous status before the base replaces it, so a
        /// repeated Initialize leaves no subscription on the old status and no double subscription.
        /// </summary>
        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            if (StatusBO != null)
            {
                StatusBO.Status.PropertyChanged -= new PropertyChangedEventHandler(Status_PropertyChanged);
            }

            base.Initialize(configBO, statusBO, serviceProvider);

            // Sets the initial enabled state before change notifications are subscribed.
            UpdateEnabledState();

            StatusBO.Status.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);

            // The command is built once from the current config and reused by every Execute, so a
            // new config takes effect only after Initialize runs again.
            m_Action = new ColumnCompClusterCommand_TemperatureControlType((ColumnCompClusterConfig)ConfigBO.Config);

            m_Action.SwitchOn = false;
        }

        /// <summary>
        /// Only the three named properties affect IsEnabled, so other changes are ignored; the
        /// names are compared as plain strings.
        /// </summary>
        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // evaluate if precondition when ConnectionState, IsAcquisitionJobExecuting or AllThermostatOn changes
            if ((e.PropertyName == "ConnectionState")
                || (e.PropertyName == "IsAcquisitionJobExecuting")
                || (e.PropertyName == "AllThermostatOn"))
            {
                UpdateEnabledState();
            }
        }

        #region IConfiguredMenuItem Members

        /// <summary>
        /// Plain action, never shown with a check mark.
        /// </summary>
        public override EItemCheckState CheckState
        {
            get { return EItemCheckState.None; }
        }

        #endregion

        #region IConfiguredMenuLeaf Members

        /// <summary>
        /// Relies on Initialize having created m_Action and on CommandService being present, which
        /// IsEnabled checks.
        /// </summary>
        public override void Execute()
        {
            CommandService.DoDirectControl(m_Action);
        }

        #endregion

        #region IConfiguredMenuItem Members

        public override string Description
        {
            get { return DriverResources.String_Item_SwitchAllThermostatOffDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override string Name
        {
            get { return DriverResources.String_Item_SwitchAllThermostatOffName; }
        }

        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }

        #endregion

        /// <summary>
        /// Prebuilt command with SwitchOn fixed to false.
        /// </summary>
        ColumnCompClusterCommand_TemperatureControlType m_Action;
    }

    /// <summary>
    /// Menu action that switches every thermostat on; it mirrors the Off item except for the
    /// thermostat test and SwitchOn value.
    /// </summary>
    public class SwitchAllThermostatOnItem : ActionItemBase
    {
        protected override bool IsEnabled()
        {
            //we check base.IsEnabled() to ensure that compatibility is
            //checked
            if (!base.IsEnabled())
            {
                return false;
            }

            if (CommandService == null)
            {
                return false;
            }

            if (StatusBO.Status.ConnectionState != DeviceConnectionStates.Connected)
            {
                return false;
            }

            ColumnCompClusterStatus theStatus = StatusBO.Status as ColumnCompClusterStatus;

            // Disabled when all thermostats are already on, so this item is offered only while at
            // least one is off.
            if (theStatus.AllThermostatOn)
            {
                return false;
            }

            // Same mode rule as the Off item: forced on, forced off, or dependent on whether an
            // acquisition job is executing.
            switch (ManualControlMode)
            {
                case ManualControlModeEnum.Enabled:
                    return true;

                case ManualControlModeEnum.Disabled:
                    return false;

                default:
                    return !StatusBO.Status.IsAcquisitionJobExecuting;
            }
        }

        /// <summary>
        /// Same ordering as the Off item: unsubscribe from the old status, initialize, evaluate,
        /// then subscribe to the new one.
        /// </summary>
        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            if (StatusBO != null)
            {
                StatusBO.Status.PropertyChanged -= new PropertyChangedEventHandler(Status_PropertyChanged);
            }

            base.Initialize(configBO, statusBO, serviceProvider);

            UpdateEnabledState();

            StatusBO.Status.PropertyChanged += new PropertyChangedEventHandler(Status_PropertyChanged);


            m_Action = new ColumnCompClusterCommand_TemperatureControlType((ColumnCompClusterConfig)ConfigBO.Config);
            
            // Fixed to true; every Execute sends this same command.
            m_Action.SwitchOn = true;
        }

        /// <summary>
        /// Reacts to the same three property names as the Off item.
        /// </summary>
        private void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // evaluate if precondition when ConnectionState, IsAcquisitionJobExecuting or AllThermostatOn changes
            if ((e.PropertyName == "ConnectionState")
                || (e.PropertyName == "IsAcquisitionJobExecuting")
                || (e.PropertyName == "AllThermostatOn"))
            {
                UpdateEnabledState();
            }
        }

        #region IConfiguredMenuItem Members

        public override EItemCheckState CheckState
        {
            get { return EItemCheckState.None; }
        }

        #endregion

        #region IConfiguredMenuLeaf Members

        public override void Execute()
        {
            CommandService.DoDirectControl(m_Action);
        }

        #endregion

        #region IConfiguredMenuItem Members

        public override string Description
        {
            get { return DriverResources.String_Item_SwitchAllThermostatOnDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        public override string Name
        {
            get { return DriverResources.String_Item_SwitchAllThermostatOnName; }
        }

        public override bool IsStatusUpdateRequired
        {
            get { return true; }
        }

        #endregion

        ColumnCompClusterCommand_TemperatureControlType m_Action;
    }

    /// <summary>
    /// Submenu entry holding the two thermostat switch items.
    /// </summary>
    public class ThermostatContainerItem : ContainerItemBase
    {
        protected override System.Collections.Generic.List<Type> GetSubTypeList()
        {
            System.Collections.Generic.List<System.Type> theList = new System.Collections.Generic.List<System.Type>();
            // The list order sets the order of the sub items, On before Off.
            theList.Add(typeof(SwitchAllThermostatOnItem));
            theList.Add(typeof(SwitchAllThermostatOffItem));
            return theList;
        }

        #region IConfiguredMenuItem Members

        public override string Description
        {
            get { return DriverResources.String_Item_ThermoststatContainerDescription; }
        }

        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        /// <summary>
        /// The container itself does not ask for status updates; its sub items do.
        /// </summary>
        public override bool IsStatusUpdateRequired
        {
            get { return false; }
        }

        public override string Name
        {
            get { return DriverResources.String_Item_ThermoststatContainerName; }
        }

        #endregion
    }
}
