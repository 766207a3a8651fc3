/*
 * Implements the control dialog for a diode-array or multi-wavelength detector. It shows the lamp
 * on/off choices, analog output ranges, temperature control, lamp tag, cell tag, lamps to switch
 * on at power-on, and automatic turn-on. Initialize picks the help file and topic keywords from
 * the device series and type, sets the lamp choices from the live status, and hides unsupported
 * groups while shrinking the control's height. The OnDeviceSettingsChanged override binds the
 * editors to the device settings object, enables OK, and subscribes a handler that warns when the
 * lamp tag leaves high brightness. OnOkClicked sends direct lamp switch commands built from the
 * current selections, then calls UpdateDeviceSettings. Initialize casts its arguments to the DAD
 * business objects, so this control accepts only DAD configuration and status objects.
 */
namespace Agilent.LCDrivers.RapidControl.Dad.Actions
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using Infragistics.Win.Misc;
  using Infragistics.Win.UltraWinEditors;
  using Agilent.DriverBase.DriverLibrary;
  using Infragistics.Win.UltraWinGrid;
  using Agilent.LCDrivers.Dad.ModuleAccess;
  using Agilent.LabDeviceToolkit.IO.AgilentLC;
  using Agilent.LCDrivers.RapidControl.Dad.Resources;
  using Agilent.LCDrivers.Common.ModuleAccess;
  using Agilent.LCDrivers.LCBaseBO;
  using Agilent.LCDrivers.Dad.BusinessObjects;
  using Agilent.LCDrivers.RapidControl.RCDriverBase.Actions;
  using Agilent.LCDrivers.RapidControl.UIControls;

  /// <summary>
  /// Class ControlUI.
  /// </summary>
  internal class ControlUI : ControlUIBase
  {
    /// <summary>
    /// Delegate ShowLampTypeWarningDelegate
    /// </summary>
    private delegate void ShowLampTypeWarningDelegate();

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// The ultra group box1
    /// </summary>
    private UltraGroupBox ultraGroupBox1;

    /// <summary>
    /// The ultra button cancel
    /// </summary>
    private UltraButton ultraButtonCancel;

    /// <summary>
    /// The ultra button ok
    /// </summary>
    private UltraButton ultraButtonOK;

    /// <summary>
    /// The ultra button help
    /// </summary>
    private UltraButton ultraButtonHelp;

    /// <summary>
    /// The error provider
    /// </summary>
    private ErrorProvider errorProvider;

    /// <summary>
    /// The ultra group box wait
    /// </summary>
    private UltraGroupBox ultraGroupBoxWait;

    /// <summary>
    /// The ultra label wait
    /// </summary>
    private UltraLabel ultraLabelWait;

    /// <summary>
    /// The help provider control UI
    /// </summary>
    private HelpProvider helpProviderControlUI;
    /// <summary>
    /// The ultra picture box column switching valve1 0_1_2
    /// </summary>
    private UltraPictureBox ultraPictureBoxColumnSwitchingValve10_1_2;
    /// <summary>
    /// The table layout panel1
    /// </summary>
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    /// <summary>
    /// The ultra group box cell tag
    /// </summary>
    private UltraGroupBox ultraGroupBoxCellTag;
    /// <summary>
    /// The ultra option set cell tag
    /// </summary>
    private UltraOptionSet ultraOptionSetCellTag;
    /// <summary>
    /// The ultra group box lamp tag
    /// </summary>
    private UltraGroupBox ultraGroupBoxLampTag;
    /// <summary>
    /// The ultra option set lamp tag
    /// </summary>
    private UltraOptionSet ultraOptionSetLampTag;
    /// <summary>
    /// The ultra group box temperature control
    /// </summary>
    private UltraGroupBox ultraGroupBoxTemperatureControl;
    /// <summary>
    /// The ultra option set temperature control
    /// </summary>
    private UltraOptionSet ultraOptionSetTemperatureControl;
    /// <summary>
    /// The ultra group box lamps
    /// </summary>
    private UltraGroupBox ultraGroupBoxLamps;
    /// <summary>
    /// The table layout panel3
    /// </summary>
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
    /// <summary>
    /// The ultra option set lamp uv
    /// </summary>
    private UltraOptionSet ultraOptionSetLampUV;
    /// <summary>
    /// The ultra option set lamp vis
    /// </summary>
    private UltraOptionSet ultraOptionSetLampVis;
    /// <summary>
    /// The ultra label lamp uv
    /// </summary>
    private UltraLabel ultraLabelLampUV;
    /// <summary>
    /// The ultra label lamp vis
    /// </summary>
    private UltraLabel ultraLabelLampVis;
    /// <summary>
    /// The ultra group box analog output range
    /// </summary>
    private UltraGroupBox ultraGroupBoxAnalogOutputRange;
    /// <summary>
    /// The table layout panel2
    /// </summary>
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    /// <summary>
    /// The ultra label output1
    /// </summary>
    private UltraLabel ultraLabelOutput1;
    /// <summary>
    /// The analog output range1
    /// </summary>
    private AnalogOutputRange analogOutputRange1;
    /// <summary>
    /// The analog output range2
    /// </summary>
    private AnalogOutputRange analogOutputRange2;
    /// <summary>
    /// The ultra label output2
    /// </summary>
    private UltraLabel ultraLabelOutput2;
    /// <summary>
    /// The automatic turn on
    /// </summary>
    private AutomaticTurnOn automaticTurnOn;
    /// <summary>
    /// The ultra group box at power on
    /// </summary>
    private UltraGroupBox ultraGroupBoxAtPowerOn;
    /// <summary>
    /// The ultra check editor turn vis lamp on
    /// </summary>
    private UltraCheckEditor ultraCheckEditorTurnVisLampOn;
    /// <summary>
    /// The ultra check editor turn uv lamp on
    /// </summary>
    private UltraCheckEditor ultraCheckEditorTurnUVLampOn;
    /// <summary>
    /// Initializes a new instance of the <see cref="ControlUI" /> class.
    /// </summary>
    public ControlUI()
    {
      // InitializeComponent must run first: the next call receives the help provider, the buttons
      // and the wait group box, which are null until the designer code creates them.
      this.InitializeComponent();
      // These are the default help file and topic. Initialize may replace them through SetHelpInfo
      // once the device series and type are known.
      base.InitializeControls(this.helpProviderControlUI, "RC1200DadMwdEnu.chm", "LC_DADMWD_Control.htm", this.ultraButtonHelp, this.ultraButtonOK, this.ultraButtonCancel, this.ultraGroupBoxWait);
    }
    /// <summary>
    /// Provides data to be used when processing a set of user interface actions.
    /// </summary>
    /// <param name="theConfigBO">The config BO.</param>
    /// <param name="theStatusBO">The status BO.</param>
    /// <param name="serviceProvider">The service provider.</param>
    public override void Initialize(IGenericLCConfigBO theConfigBO, IGenericLCStatusBO theStatusBO, IServiceProvider serviceProvider)
    {
      base.Initialize(theConfigBO, theStatusBO, serviceProvider);

      // The hard casts throw InvalidCastException if a caller passes configuration or status
      // objects that are not the DAD types.
      DadConfigBO dadConfigBO = (DadConfigBO)theConfigBO;
      DadStatusBO dadStatusBO = (DadStatusBO)theStatusBO;

      //// Depending on DeviceSeries set the help file name and location.
      if (dadConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.Rapid1100)
      {
        // The series test comes before the CE test, so a Rapid1100 device gets this help file even
        // if it also reports itself as a CE DAD.
        base.SetHelpInfo("RC1120DadEnu.chm", "LC_DAD_Control.htm");

        // Each control gets its own keyword, so help requested on that control opens the matching
        // topic. Several controls share one page, such as the three lamp controls.
        this.helpProviderControlUI.SetHelpKeyword(this, "LC_DAD_Control.htm");
        this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxLamps, "LC_DAD_Control_Lamps.htm");
        this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetLampUV, "LC_DAD_Control_Lamps.htm");
        this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetLampVis, "LC_DAD_Control_Lamps.htm");
        this.helpProviderControlUI.SetHelpKeyword(this.ultraCheckEditorTurnUVLampOn, "LC_DAD_Control_AtPowerOn.htm");
        this.helpProviderControlUI.SetHelpKeyword(this.ultraCheckEditorTurnVisLampOn, "LC_DAD_Control_AtPowerOn.htm");
        this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxAtPowerOn, "LC_DAD_Control_AtPowerOn.htm");
        this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxAnalogOutputRange, "LC_DAD_Control_AnalogOutputRange.htm");
        this.helpProviderControlUI.SetHelpKeyword(this.analogOutputRange1, "LC_DAD_Control_AnalogOutputRange.htm");
        this.helpProviderControlUI.SetHelpKeyword(this.analogOutputRange2, "LC_DAD_Control_AnalogOutputRange.htm");
        this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetTemperatureControl, "LC_DAD_Control_TemperatureControlMode.htm");
        this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetLampTag, "LC_DAD_Control_UVLampTag.htm");
        this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetCellTag, "LC_DAD_Control_CellTagMode.htm");
        this.helpProviderControlUI.SetHelpKeyword(this.automaticTurnOn, "LC_DAD_Control_AutomaticTurnOn.htm");
      }
      else if (dadConfigBO.Config.DeviceCapability.SupportedDadCapabilities.IsCEDad)
      {
        // Only the lamp tag keyword is remapped here. Every other control keeps the keyword that
        // InitializeComponent loaded from resources.
        base.SetHelpInfo("RC7100DadMwdEnu.chm", "LC_DADMWD_Control.htm");

        this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetLampTag, "LC_DADMWD7100_Control_LampTag.htm");
      }
      else
      {
        // Neither Rapid1100 nor CE: DeviceType chooses between two topic sets in the same help
        // file. For any other DeviceType, only the constructor's help info and the designer
        // keywords apply.
        if (dadConfigBO.Config.DeviceCapability.SupportedDadCapabilities.DeviceType == DeviceTypeEnum.Dad)
        {
          // The topic names are used exactly as given. The Dad and Mwd branches cover the same
          // fourteen targets with different topic names.
          base.SetHelpInfo("RC1200DadMwdEnu.chm", "45035996459700619.htm");

          this.helpProviderControlUI.SetHelpKeyword(this, "45035996459700619.htm");
          this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxLamps, "18014398695481867.htm");
          this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetLampUV, "18014398695481867.htm");
          this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetLampVis, "18014398695481867.htm");
          this.helpProviderControlUI.SetHelpKeyword(this.ultraCheckEditorTurnUVLampOn, "9007199440744075.htm");
          this.helpProviderControlUI.SetHelpKeyword(this.ultraCheckEditorTurnVisLampOn, "9007199440744075.htm");
          this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxAtPowerOn, "9007199440744075.htm");
          this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxAnalogOutputRange, "9007199440747275.htm");
          this.helpProviderControlUI.SetHelpKeyword(this.analogOutputRange1, "9007199440747275.htm");
          this.helpProviderControlUI.SetHelpKeyword(this.analogOutputRange2, "9007199440747275.htm");
          this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetTemperatureControl, "18014398695497867.htm");
          this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetLampTag, "27021597950242059.htm");
          this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetCellTag, "27021597950245259.htm");
          this.helpProviderControlUI.SetHelpKeyword(this.automaticTurnOn, "9007199440750475.htm");
        }
        else if (dadConfigBO.Config.DeviceCapability.SupportedDadCapabilities.DeviceType == DeviceTypeEnum.Mwd)
        {
          base.SetHelpInfo("RC1200DadMwdEnu.chm", "45035996459584139.htm");

          this.helpProviderControlUI.SetHelpKeyword(this, "45035996459584139.htm");
          this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxLamps, "18014398695365387.htm");
          this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetLampUV, "18014398695365387.htm");
          this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetLampVis, "18014398695365387.htm");
          this.helpProviderControlUI.SetHelpKeyword(this.ultraCheckEditorTurnUVLampOn, "9007199440627595.htm");
          this.helpProviderControlUI.SetHelpKeyword(this.ultraCheckEditorTurnVisLampOn, "9007199440627595.htm");
          this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxAtPowerOn, "9007199440627595.htm");
          this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxAnalogOutputRange, "18014398695374987.htm");
          this.helpProviderControlUI.SetHelpKeyword(this.analogOutputRange1, "18014398695374987.htm");
          this.helpProviderControlUI.SetHelpKeyword(this.analogOutputRange2, "18014398695374987.htm");
          this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetTemperatureControl, "18014398695390987.htm");
          this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetLampTag, "27021597950135179.htm");
          this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetCellTag, "36028797204879371.htm");
          this.helpProviderControlUI.SetHelpKeyword(this.automaticTurnOn, "9007199440630795.htm");
        }
      }

      // Item 0 stands for on and item 1 for off, matching OnOkClicked, which reads CheckedIndex 0
      // as SwitchOn. Every UV state other than UVLampOff selects item 0.
      if (dadStatusBO.Status.UVLampState == DadUVLampStateEnum.UVLampOff)
      {
        this.ultraOptionSetLampUV.CheckedItem = this.ultraOptionSetLampUV.ValueList.ValueListItems[1];
      }
      else
      {
        this.ultraOptionSetLampUV.CheckedItem = this.ultraOptionSetLampUV.ValueList.ValueListItems[0];
      }

      // Visible Lamp
      this.ultraLabelLampVis.Visible = dadConfigBO.Config.DeviceCapability.SupportedDadCapabilities.IsVisLampSupported;
      // When the visible lamp is unsupported, its label and options are hidden but still get a
      // checked item below. OnOkClicked then skips the visible lamp command.
      this.ultraOptionSetLampVis.Visible = dadConfigBO.Config.DeviceCapability.SupportedDadCapabilities.IsVisLampSupported;
      // Same item order as the UV option set: item 0 for on, item 1 for off.
      if (dadStatusBO.Status.VISLampOn)
      {
        this.ultraOptionSetLampVis.CheckedItem = this.ultraOptionSetLampVis.ValueList.ValueListItems[0];
      }
      else
      {
        this.ultraOptionSetLampVis.CheckedItem = this.ultraOptionSetLampVis.ValueList.ValueListItems[1];
      }

      // The lamp tag group is hidden for a CE DAD even when lamp tags are supported.
      // OnDeviceSettingsChanged still binds the lamp tag option set in that case.
      if (!dadConfigBO.Config.DeviceCapability.SupportedDadCapabilities.IsLampTagSupported || dadConfigBO.Config.DeviceCapability.SupportedDadCapabilities.IsCEDad)
      {
        // hide the lamp tag group when not supported
        this.ultraGroupBoxLampTag.Visible = false;
        // Subtracting the hidden group's height keeps the dialog from leaving an empty gap. The
        // subtraction runs on every call, so calling Initialize twice on one instance would shrink
        // the control again.
        this.Height -= this.ultraGroupBoxLampTag.Height;
      }

      if (!dadConfigBO.Config.DeviceCapability.SupportedDadCapabilities.IsTemperatureControlSupported)
      {
        // hide the temperature control group when not supported
        this.ultraGroupBoxTemperatureControl.Visible = false;
        this.Height -= this.ultraGroupBoxTemperatureControl.Height;
      }

      // The group is shown only when the cell tag is both supported and optional. A required tag
      // is left untouched by the user.
      if (!dadConfigBO.Config.DeviceCapability.SupportedDadCapabilities.IsCellTagSupported || dadConfigBO.Config.DeviceCapability.SupportedDadCapabilities.IsCellTagRequired)
      {
        // hide the cell tag group when not supported
        this.ultraGroupBoxCellTag.Visible = false;
        this.Height -= this.ultraGroupBoxCellTag.Height;
      }
    }

    /// <summary>
    /// Handles the PropertyChanged event of the DeviceSettings control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs" /> instance containing the event data.</param>
    private void DeviceSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Only LampTag changes are examined; every other property name falls through with no action.
      if (e.PropertyName == "LampTag")
      {
        DadConfigBO configBO = (DadConfigBO)this.ConfigBO;
        // The warning appears only on devices that support the high-brightness lamp, and only when
        // the new tag is anything other than HighBrightness. If resetting the tag to
        // HighBrightness raises this event again, this test is false, so no second warning
        // appears.
        if (configBO.Config.DeviceCapability.SupportedDadCapabilities.IsHighBrightnessLampSupported && ((DadDeviceSettingsBO)this.DeviceSettingsBO).DeviceSettings.LampTag != DadLampTagEnum.HighBrightness)
        {
          this.ShowLampTypeWarning();
        }
      }
    }

    /// <summary>
    /// Shows the type of the lamp warning.
    /// </summary>
    private void ShowLampTypeWarning()
    {
      // PropertyChanged may arrive on a thread other than the control's. Invoke reruns this method
      // on the UI thread and blocks until the dialog closes. The return stops the dialog from
      // being shown a second time on the calling thread.
      if (this.InvokeRequired)
      {
        this.Invoke(new ShowLampTypeWarningDelegate(this.ShowLampTypeWarning));
        return;
      }

      // OK keeps the newly chosen tag. Cancel writes HighBrightness back, and the
      // OnPropertyChanged binding then moves the option set to match.
      DialogResult warningResult = MessageBox.Show(DriverResources.String_UnsupportedLampTypeMessage, DriverResources.String_Warning, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
      if (warningResult == DialogResult.Cancel)
      {
        ((DadDeviceSettingsBO)this.DeviceSettingsBO).DeviceSettings.LampTag = DadLampTagEnum.HighBrightness;
      }
    }

    /// <summary>
    /// Called when the device settings changed.
    /// </summary>
    protected override void OnDeviceSettingsChanged()
    {
      base.OnDeviceSettingsChanged();

      // These casts assume Initialize received the DAD business objects; otherwise they throw
      // InvalidCastException.
      DadConfigBO configBO = (DadConfigBO)this.ConfigBO;
      DadDeviceSettingsBO deviceSettingsBO = (DadDeviceSettingsBO)this.DeviceSettingsBO;

      // DAD Analog Output 1
      this.analogOutputRange1.Visible = configBO.Config.DeviceCapability.SupportedDadCapabilities.IsAnalogOutputSupported;
      // Visibility follows the capability, but SetData runs either way, so a hidden range control
      // still holds the settings object.
      this.ultraLabelOutput1.Visible = configBO.Config.DeviceCapability.SupportedDadCapabilities.IsAnalogOutputSupported;
      // Both range controls receive the same settings object and differ only by the key string
      // passed with it.
      this.analogOutputRange1.SetData(deviceSettingsBO.DeviceSettings, "Output1");

      // DAD Analog Output 2
      this.analogOutputRange2.Visible = configBO.Config.DeviceCapability.SupportedDadCapabilities.Is2ndAnalogOutputSupported;
      // The second output is shown only if the device reports a second analog output.
      this.ultraLabelOutput2.Visible = configBO.Config.DeviceCapability.SupportedDadCapabilities.Is2ndAnalogOutputSupported;
      this.analogOutputRange2.SetData(deviceSettingsBO.DeviceSettings, "Output2");

      if (configBO.Config.DeviceCapability.SupportedDadCapabilities.IsLampTagSupported)
      {
        // This method can run on every settings change. Adding a second binding for the same
        // property throws ArgumentException in WinForms, so existing bindings are cleared first.
        this.ultraOptionSetLampTag.DataBindings.Clear();
        // The data source replaces the three designer items with a list built from the
        // configuration. DisplayMember and ValueMember are set before binding, so the bound
        // LampTag matches each entry's Value field.
        this.ultraOptionSetLampTag.DataSource = DadDeviceSettings.GetDadLampTagStringList(configBO.Config);
        this.ultraOptionSetLampTag.DisplayMember = "DisplayText";
        this.ultraOptionSetLampTag.ValueMember = "Value";
        // With OnPropertyChanged, each click writes LampTag at once. That raises the event
        // DeviceSettings_PropertyChanged handles, so the warning appears before OK is pressed.
        this.ultraOptionSetLampTag.DataBindings.Add(new Binding("Value", deviceSettingsBO.DeviceSettings, "LampTag", true, DataSourceUpdateMode.OnPropertyChanged));
      }

      if (configBO.Config.DeviceCapability.SupportedDadCapabilities.IsTemperatureControlSupported)
      {
        this.ultraOptionSetTemperatureControl.DataBindings.Clear();
        // The temperature option set keeps its designer items, whose data values are true and
        // false, so the bound TemperatureControlOn value selects between them directly.
        this.ultraOptionSetTemperatureControl.DataBindings.Add(new Binding("Value", deviceSettingsBO.DeviceSettings, "TemperatureControlOn", true, DataSourceUpdateMode.OnPropertyChanged));

        // finish initializing
        this.ultraOptionSetTemperatureControl.ValueMember = "Value";
      }

      if (configBO.Config.DeviceCapability.SupportedDadCapabilities.IsCellTagSupported)
      {
        this.ultraOptionSetCellTag.DataBindings.Clear();
        // Unlike the lamp tag list, the cell tag list is built without the configuration.
        this.ultraOptionSetCellTag.DataSource = DadDeviceSettings.GetDadCellTagStringList();
        this.ultraOptionSetCellTag.DisplayMember = "DisplayText";
        this.ultraOptionSetCellTag.ValueMember = "Value";
        this.ultraOptionSetCellTag.DataBindings.Add(new Binding("Value", deviceSettingsBO.DeviceSettings, "CellTag", true, DataSourceUpdateMode.OnPropertyChanged));
      }

      // The power-on checkboxes are bound whatever the capabilities. This overload uses the
      // default update mode, OnValidation, so these values reach the settings when the editor
      // validates rather than on each click.
      this.ultraCheckEditorTurnUVLampOn.DataBindings.Clear();
      this.ultraCheckEditorTurnUVLampOn.DataBindings.Add("Checked", deviceSettingsBO.DeviceSettings, "AtPowerOn_TurnOnUVLamp");
      this.ultraCheckEditorTurnVisLampOn.DataBindings.Clear();
      this.ultraCheckEditorTurnVisLampOn.DataBindings.Add("Checked", deviceSettingsBO.DeviceSettings, "AtPowerOn_TurnOnVisLamp");
      // The visible lamp checkbox is hidden on devices without a visible lamp but stays bound.
      this.ultraCheckEditorTurnVisLampOn.Visible = configBO.Config.DeviceCapability.SupportedDadCapabilities.IsVisLampSupported;

      // Automatic turn-on gets only its own part of the settings, not the whole settings object.
      this.automaticTurnOn.SetData(deviceSettingsBO.DeviceSettings.AutomaticTurnOn);

      // These run after all bindings are in place, so when OK becomes clickable the controls
      // already show the new settings.
      this.ultraButtonOK.Enabled = true;
      this.ultraGroupBoxWait.Visible = false;
      // Removing before adding keeps exactly one subscription on this settings object even though
      // the method runs repeatedly. Removing a handler that is not attached does nothing.
      this.DeviceSettingsBO.DeviceSettings.PropertyChanged -= new PropertyChangedEventHandler(this.DeviceSettings_PropertyChanged);
      this.DeviceSettingsBO.DeviceSettings.PropertyChanged += new PropertyChangedEventHandler(this.DeviceSettings_PropertyChanged);
    }

    /// <summary>
    /// Called when the ok button was clicked.
    /// </summary>
    protected override void OnOkClicked()
    {
      // The base handling runs first, then the lamp commands, and UpdateDeviceSettings comes last.
      base.OnOkClicked();

      DadConfigBO configBO = (DadConfigBO)this.ConfigBO;
      DadDeviceSettingsBO deviceSettingsBO = (DadDeviceSettingsBO)this.DeviceSettingsBO;

      // DAD - Switch UV Lamp Type
      DadCommand_SwitchUVLampType commandSwitchUVLampType = new DadCommand_SwitchUVLampType((DadConfig)this.ConfigBO.Config);
      // Only index 0 switches the lamp on. Index 1, or -1 when nothing is checked, sends SwitchOn
      // false.
      commandSwitchUVLampType.SwitchOn = this.ultraOptionSetLampUV.CheckedIndex == 0;
      // The UV command is sent on every OK, even if the selection did not change.
      this.DirectControl(commandSwitchUVLampType);

      // The visible lamp command is skipped entirely on devices without a visible lamp, whatever
      // the hidden option set holds.
      if (configBO.Config.DeviceCapability.SupportedDadCapabilities.IsVisLampSupported)
      {
        // DAD - Switch VIS Lamp Type
        DadCommand_SwitchVisLampType commandSwitchVisLampType = new DadCommand_SwitchVisLampType((DadConfig)this.ConfigBO.Config);
        commandSwitchVisLampType.SwitchOn = this.ultraOptionSetLampVis.CheckedIndex == 0;
        this.DirectControl(commandSwitchVisLampType);
      }

      // The bound settings, including lamp tag, cell tag, temperature control and power-on
      // choices, are pushed after the direct lamp commands.
      this.UpdateDeviceSettings();
    }
    /// <summary>
    /// Releases unmanaged and - optionally - managed resources.
    /// </summary>
    /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
    protected override void Dispose(bool disposing)
    {
      // The components container owns the error provider created with it in InitializeComponent.
      // It is disposed only on the managed path.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }

      // The base dispose runs on both paths, whether or not the container exists.
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlUI));
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
      this.ultraGroupBoxWait = new Infragistics.Win.Misc.UltraGroupBox();
      this.ultraLabelWait = new Infragistics.Win.Misc.UltraLabel();
      this.ultraPictureBoxColumnSwitchingValve10_1_2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.ultraGroupBoxCellTag = new Infragistics.Win.Misc.UltraGroupBox();
      this.ultraOptionSetCellTag = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
      this.ultraGroupBoxLampTag = new Infragistics.Win.Misc.UltraGroupBox();
      this.ultraOptionSetLampTag = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
      this.ultraGroupBoxTemperatureControl = new Infragistics.Win.Misc.UltraGroupBox();
      this.ultraOptionSetTemperatureControl = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
      this.ultraGroupBoxLamps = new Infragistics.Win.Misc.UltraGroupBox();
      this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
      this.ultraOptionSetLampUV = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
      this.ultraOptionSetLampVis = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
      this.ultraLabelLampUV = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabelLampVis = new Infragistics.Win.Misc.UltraLabel();
      this.ultraGroupBoxAnalogOutputRange = new Infragistics.Win.Misc.UltraGroupBox();
      this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
      this.ultraLabelOutput1 = new Infragistics.Win.Misc.UltraLabel();
      this.analogOutputRange1 = new Agilent.LCDrivers.RapidControl.UIControls.AnalogOutputRange();
      this.analogOutputRange2 = new Agilent.LCDrivers.RapidControl.UIControls.AnalogOutputRange();
      this.ultraLabelOutput2 = new Infragistics.Win.Misc.UltraLabel();
      this.automaticTurnOn = new Agilent.LCDrivers.RapidControl.UIControls.AutomaticTurnOn();
      this.ultraGroupBoxAtPowerOn = new Infragistics.Win.Misc.UltraGroupBox();
      this.ultraCheckEditorTurnVisLampOn = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.ultraCheckEditorTurnUVLampOn = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
      this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
      this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
      this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
      this.helpProviderControlUI = new System.Windows.Forms.HelpProvider();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
      this.ultraGroupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).BeginInit();
      this.ultraGroupBoxWait.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCellTag)).BeginInit();
      this.ultraGroupBoxCellTag.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetCellTag)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLampTag)).BeginInit();
      this.ultraGroupBoxLampTag.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetLampTag)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTemperatureControl)).BeginInit();
      this.ultraGroupBoxTemperatureControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetTemperatureControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLamps)).BeginInit();
      this.ultraGroupBoxLamps.SuspendLayout();
      this.tableLayoutPanel3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetLampUV)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetLampVis)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAnalogOutputRange)).BeginInit();
      this.ultraGroupBoxAnalogOutputRange.SuspendLayout();
      this.tableLayoutPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.analogOutputRange1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.analogOutputRange2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.automaticTurnOn)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAtPowerOn)).BeginInit();
      this.ultraGroupBoxAtPowerOn.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorTurnVisLampOn)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorTurnUVLampOn)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // ultraGroupBox1
      // 
      this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
      this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxWait);
      this.ultraGroupBox1.Controls.Add(this.tableLayoutPanel1);
      this.ultraGroupBox1.Controls.Add(this.ultraButtonHelp);
      this.ultraGroupBox1.Controls.Add(this.ultraButtonCancel);
      this.ultraGroupBox1.Controls.Add(this.ultraButtonOK);
      resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
      this.ultraGroupBox1.Name = "ultraGroupBox1";
      // 
      // ultraGroupBoxWait
      // 
      resources.ApplyResources(this.ultraGroupBoxWait, "ultraGroupBoxWait");
      this.ultraGroupBoxWait.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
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
      resources.ApplyResources(appearance1, "appearance1");
      this.ultraLabelWait.Appearance = appearance1;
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
      this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
      this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxCellTag, 0, 4);
      this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxLampTag, 0, 3);
      this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxTemperatureControl, 0, 2);
      this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxLamps, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxAnalogOutputRange, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.automaticTurnOn, 0, 5);
      this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxAtPowerOn, 1, 0);
      this.helpProviderControlUI.SetHelpKeyword(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.HelpKeyword"));
      this.helpProviderControlUI.SetHelpNavigator(this.tableLayoutPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel1.HelpNavigator"))));
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.helpProviderControlUI.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
      // 
      // ultraGroupBoxCellTag
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.ultraGroupBoxCellTag, 2);
      this.ultraGroupBoxCellTag.Controls.Add(this.ultraOptionSetCellTag);
      resources.ApplyResources(this.ultraGroupBoxCellTag, "ultraGroupBoxCellTag");
      this.ultraGroupBoxCellTag.Name = "ultraGroupBoxCellTag";
      this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxCellTag, ((bool)(resources.GetObject("ultraGroupBoxCellTag.ShowHelp"))));
      // 
      // ultraOptionSetCellTag
      // 
      resources.ApplyResources(this.ultraOptionSetCellTag, "ultraOptionSetCellTag");
      this.ultraOptionSetCellTag.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
      this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetCellTag, resources.GetString("ultraOptionSetCellTag.HelpKeyword"));
      this.helpProviderControlUI.SetHelpNavigator(this.ultraOptionSetCellTag, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetCellTag.HelpNavigator"))));
      this.ultraOptionSetCellTag.ItemOrigin = new System.Drawing.Point(5, 5);
      valueListItem1.DataValue = "1";
      resources.ApplyResources(valueListItem1, "valueListItem1");
      valueListItem1.ForceApplyResources = "";
      valueListItem2.DataValue = "2";
      resources.ApplyResources(valueListItem2, "valueListItem2");
      valueListItem2.ForceApplyResources = "";
      this.ultraOptionSetCellTag.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
      this.ultraOptionSetCellTag.ItemSpacingVertical = 11;
      this.ultraOptionSetCellTag.Name = "ultraOptionSetCellTag";
      this.helpProviderControlUI.SetShowHelp(this.ultraOptionSetCellTag, ((bool)(resources.GetObject("ultraOptionSetCellTag.ShowHelp"))));
      this.ultraOptionSetCellTag.TextIndentation = 10;
      // 
      // ultraGroupBoxLampTag
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.ultraGroupBoxLampTag, 2);
      this.ultraGroupBoxLampTag.Controls.Add(this.ultraOptionSetLampTag);
      resources.ApplyResources(this.ultraGroupBoxLampTag, "ultraGroupBoxLampTag");
      this.ultraGroupBoxLampTag.Name = "ultraGroupBoxLampTag";
      this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxLampTag, ((bool)(resources.GetObject("ultraGroupBoxLampTag.ShowHelp"))));
      // 
      // ultraOptionSetLampTag
      // 
      resources.ApplyResources(this.ultraOptionSetLampTag, "ultraOptionSetLampTag");
      this.ultraOptionSetLampTag.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
      this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetLampTag, resources.GetString("ultraOptionSetLampTag.HelpKeyword"));
      this.helpProviderControlUI.SetHelpNavigator(this.ultraOptionSetLampTag, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetLampTag.HelpNavigator"))));
      this.ultraOptionSetLampTag.ItemOrigin = new System.Drawing.Point(5, 5);
      valueListItem3.DataValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      resources.ApplyResources(valueListItem3, "valueListItem3");
      valueListItem3.ForceApplyResources = "";
      valueListItem4.DataValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
      resources.ApplyResources(valueListItem4, "valueListItem4");
      valueListItem4.ForceApplyResources = "";
      valueListItem5.DataValue = "3";
      resources.ApplyResources(valueListItem5, "valueListItem5");
      valueListItem5.ForceApplyResources = "";
      this.ultraOptionSetLampTag.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5});
      this.ultraOptionSetLampTag.ItemSpacingVertical = 11;
      this.ultraOptionSetLampTag.Name = "ultraOptionSetLampTag";
      this.helpProviderControlUI.SetShowHelp(this.ultraOptionSetLampTag, ((bool)(resources.GetObject("ultraOptionSetLampTag.ShowHelp"))));
      this.ultraOptionSetLampTag.TextIndentation = 10;
      // 
      // ultraGroupBoxTemperatureControl
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.ultraGroupBoxTemperatureControl, 2);
      this.ultraGroupBoxTemperatureControl.Controls.Add(this.ultraOptionSetTemperatureControl);
      resources.ApplyResources(this.ultraGroupBoxTemperatureControl, "ultraGroupBoxTemperatureControl");
      this.ultraGroupBoxTemperatureControl.Name = "ultraGroupBoxTemperatureControl";
      this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxTemperatureControl, ((bool)(resources.GetObject("ultraGroupBoxTemperatureControl.ShowHelp"))));
      // 
      // ultraOptionSetTemperatureControl
      // 
      resources.ApplyResources(this.ultraOptionSetTemperatureControl, "ultraOptionSetTemperatureControl");
      this.ultraOptionSetTemperatureControl.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
      this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetTemperatureControl, resources.GetString("ultraOptionSetTemperatureControl.HelpKeyword"));
      this.helpProviderControlUI.SetHelpNavigator(this.ultraOptionSetTemperatureControl, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetTemperatureControl.HelpNavigator"))));
      this.ultraOptionSetTemperatureControl.ItemOrigin = new System.Drawing.Point(5, 5);
      valueListItem6.DataValue = true;
      resources.ApplyResources(valueListItem6, "valueListItem6");
      valueListItem6.ForceApplyResources = "";
      valueListItem7.DataValue = false;
      resources.ApplyResources(valueListItem7, "valueListItem7");
      valueListItem7.ForceApplyResources = "";
      this.ultraOptionSetTemperatureControl.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem6,
            valueListItem7});
      this.ultraOptionSetTemperatureControl.ItemSpacingVertical = 11;
      this.ultraOptionSetTemperatureControl.Name = "ultraOptionSetTemperatureControl";
      this.helpProviderControlUI.SetShowHelp(this.ultraOptionSetTemperatureControl, ((bool)(resources.GetObject("ultraOptionSetTemperatureControl.ShowHelp"))));
      this.ultraOptionSetTemperatureControl.TextIndentation = 10;
      // 
      // ultraGroupBoxLamps
      // 
      this.ultraGroupBoxLamps.Controls.Add(this.tableLayoutPanel3);
      resources.ApplyResources(this.ultraGroupBoxLamps, "ultraGroupBoxLamps");
      appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.None;
      this.ultraGroupBoxLamps.HeaderAppearance = appearance2;
      this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxLamps, resources.GetString("ultraGroupBoxLamps.HelpKeyword"));
      this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxLamps, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxLamps.HelpNavigator"))));
      this.ultraGroupBoxLamps.Name = "ultraGroupBoxLamps";
      this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxLamps, ((bool)(resources.GetObject("ultraGroupBoxLamps.ShowHelp"))));
      // 
      // tableLayoutPanel3
      // 
      resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
      this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
      this.tableLayoutPanel3.Controls.Add(this.ultraOptionSetLampUV, 0, 1);
      this.tableLayoutPanel3.Controls.Add(this.ultraOptionSetLampVis, 0, 1);
      this.tableLayoutPanel3.Controls.Add(this.ultraLabelLampUV, 0, 0);
      this.tableLayoutPanel3.Controls.Add(this.ultraLabelLampVis, 1, 0);
      this.helpProviderControlUI.SetHelpKeyword(this.tableLayoutPanel3, resources.GetString("tableLayoutPanel3.HelpKeyword"));
      this.helpProviderControlUI.SetHelpNavigator(this.tableLayoutPanel3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel3.HelpNavigator"))));
      this.tableLayoutPanel3.Name = "tableLayoutPanel3";
      this.helpProviderControlUI.SetShowHelp(this.tableLayoutPanel3, ((bool)(resources.GetObject("tableLayoutPanel3.ShowHelp"))));
      // 
      // ultraOptionSetLampUV
      // 
      resources.ApplyResources(this.ultraOptionSetLampUV, "ultraOptionSetLampUV");
      this.ultraOptionSetLampUV.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
      this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetLampUV, resources.GetString("ultraOptionSetLampUV.HelpKeyword"));
      this.helpProviderControlUI.SetHelpNavigator(this.ultraOptionSetLampUV, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetLampUV.HelpNavigator"))));
      this.ultraOptionSetLampUV.ItemOrigin = new System.Drawing.Point(5, 0);
      valueListItem8.DataValue = "";
      resources.ApplyResources(valueListItem8, "valueListItem8");
      valueListItem8.ForceApplyResources = "";
      valueListItem9.DataValue = "";
      resources.ApplyResources(valueListItem9, "valueListItem9");
      valueListItem9.ForceApplyResources = "";
      this.ultraOptionSetLampUV.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem8,
            valueListItem9});
      this.ultraOptionSetLampUV.ItemSpacingVertical = 11;
      this.ultraOptionSetLampUV.Name = "ultraOptionSetLampUV";
      this.helpProviderControlUI.SetShowHelp(this.ultraOptionSetLampUV, ((bool)(resources.GetObject("ultraOptionSetLampUV.ShowHelp"))));
      this.ultraOptionSetLampUV.TextIndentation = 10;
      // 
      // ultraOptionSetLampVis
      // 
      resources.ApplyResources(this.ultraOptionSetLampVis, "ultraOptionSetLampVis");
      this.ultraOptionSetLampVis.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
      this.helpProviderControlUI.SetHelpKeyword(this.ultraOptionSetLampVis, resources.GetString("ultraOptionSetLampVis.HelpKeyword"));
      this.helpProviderControlUI.SetHelpNavigator(this.ultraOptionSetLampVis, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetLampVis.HelpNavigator"))));
      this.ultraOptionSetLampVis.ItemOrigin = new System.Drawing.Point(5, 0);
      valueListItem10.DataValue = "";
      resources.ApplyResources(valueListItem10, "valueListItem10");
      valueListItem10.ForceApplyResources = "";
      valueListItem11.DataValue = "";
      resources.ApplyResources(valueListItem11, "valueListItem11");
      valueListItem11.ForceApplyResources = "";
      this.ultraOptionSetLampVis.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem10,
            valueListItem11});
      this.ultraOptionSetLampVis.ItemSpacingVertical = 11;
      this.ultraOptionSetLampVis.Name = "ultraOptionSetLampVis";
      this.helpProviderControlUI.SetShowHelp(this.ultraOptionSetLampVis, ((bool)(resources.GetObject("ultraOptionSetLampVis.ShowHelp"))));
      this.ultraOptionSetLampVis.TextIndentation = 10;
      // 
      // ultraLabelLampUV
      // 
      resources.ApplyResources(this.ultraLabelLampUV, "ultraLabelLampUV");
      this.helpProviderControlUI.SetHelpKeyword(this.ultraLabelLampUV, resources.GetString("ultraLabelLampUV.HelpKeyword"));
      this.helpProviderControlUI.SetHelpNavigator(this.ultraLabelLampUV, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelLampUV.HelpNavigator"))));
      this.ultraLabelLampUV.Name = "ultraLabelLampUV";
      this.helpProviderControlUI.SetShowHelp(this.ultraLabelLampUV, ((bool)(resources.GetObject("ultraLabelLampUV.ShowHelp"))));
      // 
      // ultraLabelLampVis
      // 
      resources.ApplyResources(this.ultraLabelLampVis, "ultraLabelLampVis");
      this.helpProviderControlUI.SetHelpKeyword(this.ultraLabelLampVis, resources.GetString("ultraLabelLampVis.HelpKeyword"));
      this.helpProviderControlUI.SetHelpNavigator(this.ultraLabelLampVis, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelLampVis.HelpNavigator"))));
      this.ultraLabelLampVis.Name = "ultraLabelLampVis";
      this.helpProviderControlUI.SetShowHelp(this.ultraLabelLampVis, ((bool)(resources.GetObject("ultraLabelLampVis.ShowHelp"))));
      // 
      // ultraGroupBoxAnalogOutputRange
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.ultraGroupBoxAnalogOutputRange, 2);
      this.ultraGroupBoxAnalogOutputRange.Controls.Add(this.tableLayoutPanel2);
      resources.ApplyResources(this.ultraGroupBoxAnalogOutputRange, "ultraGroupBoxAnalogOutputRange");
      appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.None;
      this.ultraGroupBoxAnalogOutputRange.HeaderAppearance = appearance3;
      this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxAnalogOutputRange, resources.GetString("ultraGroupBoxAnalogOutputRange.HelpKeyword"));
      this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxAnalogOutputRange, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxAnalogOutputRange.HelpNavigator"))));
      this.ultraGroupBoxAnalogOutputRange.Name = "ultraGroupBoxAnalogOutputRange";
      this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxAnalogOutputRange, ((bool)(resources.GetObject("ultraGroupBoxAnalogOutputRange.ShowHelp"))));
      // 
      // tableLayoutPanel2
      // 
      resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
      this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
      this.tableLayoutPanel2.Controls.Add(this.ultraLabelOutput1, 0, 0);
      this.tableLayoutPanel2.Controls.Add(this.analogOutputRange1, 0, 1);
      this.tableLayoutPanel2.Controls.Add(this.analogOutputRange2, 1, 1);
      this.tableLayoutPanel2.Controls.Add(this.ultraLabelOutput2, 1, 0);
      this.helpProviderControlUI.SetHelpKeyword(this.tableLayoutPanel2, resources.GetString("tableLayoutPanel2.HelpKeyword"));
      this.helpProviderControlUI.SetHelpNavigator(this.tableLayoutPanel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel2.HelpNavigator"))));
      this.tableLayoutPanel2.Name = "tableLayoutPanel2";
      this.helpProviderControlUI.SetShowHelp(this.tableLayoutPanel2, ((bool)(resources.GetObject("tableLayoutPanel2.ShowHelp"))));
      // 
      // ultraLabelOutput1
      // 
      resources.ApplyResources(this.ultraLabelOutput1, "ultraLabelOutput1");
      this.helpProviderControlUI.SetHelpKeyword(this.ultraLabelOutput1, resources.GetString("ultraLabelOutput1.HelpKeyword"));
      this.helpProviderControlUI.SetHelpNavigator(this.ultraLabelOutput1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelOutput1.HelpNavigator"))));
      this.ultraLabelOutput1.Name = "ultraLabelOutput1";
      this.helpProviderControlUI.SetShowHelp(this.ultraLabelOutput1, ((bool)(resources.GetObject("ultraLabelOutput1.ShowHelp"))));
      // 
      // analogOutputRange1
      // 
      resources.ApplyResources(this.analogOutputRange1, "analogOutputRange1");
      this.analogOutputRange1.BackColor = System.Drawing.Color.Transparent;
      this.helpProviderControlUI.SetHelpKeyword(this.analogOutputRange1, resources.GetString("analogOutputRange1.HelpKeyword"));
      this.helpProviderControlUI.SetHelpNavigator(this.analogOutputRange1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("analogOutputRange1.HelpNavigator"))));
      this.analogOutputRange1.Name = "analogOutputRange1";
      this.helpProviderControlUI.SetShowHelp(this.analogOutputRange1, ((bool)(resources.GetObject("analogOutputRange1.ShowHelp"))));
      // 
      // analogOutputRange2
      // 
      resources.ApplyResources(this.analogOutputRange2, "analogOutputRange2");
      this.analogOutputRange2.BackColor = System.Drawing.Color.Transparent;
      this.helpProviderControlUI.SetHelpKeyword(this.analogOutputRange2, resources.GetString("analogOutputRange2.HelpKeyword"));
      this.helpProviderControlUI.SetHelpNavigator(this.analogOutputRange2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("analogOutputRange2.HelpNavigator"))));
      this.analogOutputRange2.Name = "analogOutputRange2";
      this.helpProviderControlUI.SetShowHelp(this.analogOutputRange2, ((bool)(resources.GetObject("analogOutputRange2.ShowHelp"))));
      // 
      // ultraLabelOutput2
      // 
      resources.ApplyResources(this.ultraLabelOutput2, "ultraLabelOutput2");
      this.helpProviderControlUI.SetHelpKeyword(this.ultraLabelOutput2, resources.GetString("ultraLabelOutput2.HelpKeyword"));
      this.helpProviderControlUI.SetHelpNavigator(this.ultraLabelOutput2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelOutput2.HelpNavigator"))));
      this.ultraLabelOutput2.Name = "ultraLabelOutput2";
      this.helpProviderControlUI.SetShowHelp(this.ultraLabelOutput2, ((bool)(resources.GetObject("ultraLabelOutput2.ShowHelp"))));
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
      // ultraGroupBoxAtPowerOn
      // 
      this.ultraGroupBoxAtPowerOn.Controls.Add(this.ultraCheckEditorTurnVisLampOn);
      this.ultraGroupBoxAtPowerOn.Controls.Add(this.ultraCheckEditorTurnUVLampOn);
      resources.ApplyResources(this.ultraGroupBoxAtPowerOn, "ultraGroupBoxAtPowerOn");
      appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.None;
      this.ultraGroupBoxAtPowerOn.HeaderAppearance = appearance4;
      this.helpProviderControlUI.SetHelpKeyword(this.ultraGroupBoxAtPowerOn, resources.GetString("ultraGroupBoxAtPowerOn.HelpKeyword"));
      this.helpProviderControlUI.SetHelpNavigator(this.ultraGroupBoxAtPowerOn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxAtPowerOn.HelpNavigator"))));
      this.ultraGroupBoxAtPowerOn.Name = "ultraGroupBoxAtPowerOn";
      this.helpProviderControlUI.SetShowHelp(this.ultraGroupBoxAtPowerOn, ((bool)(resources.GetObject("ultraGroupBoxAtPowerOn.ShowHelp"))));
      // 
      // ultraCheckEditorTurnVisLampOn
      // 
      resources.ApplyResources(this.ultraCheckEditorTurnVisLampOn, "ultraCheckEditorTurnVisLampOn");
      this.helpProviderControlUI.SetHelpKeyword(this.ultraCheckEditorTurnVisLampOn, resources.GetString("ultraCheckEditorTurnVisLampOn.HelpKeyword"));
      this.helpProviderControlUI.SetHelpNavigator(this.ultraCheckEditorTurnVisLampOn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorTurnVisLampOn.HelpNavigator"))));
      this.ultraCheckEditorTurnVisLampOn.Name = "ultraCheckEditorTurnVisLampOn";
      this.helpProviderControlUI.SetShowHelp(this.ultraCheckEditorTurnVisLampOn, ((bool)(resources.GetObject("ultraCheckEditorTurnVisLampOn.ShowHelp"))));
      // 
      // ultraCheckEditorTurnUVLampOn
      // 
      resources.ApplyResources(this.ultraCheckEditorTurnUVLampOn, "ultraCheckEditorTurnUVLampOn");
      this.helpProviderControlUI.SetHelpKeyword(this.ultraCheckEditorTurnUVLampOn, resources.GetString("ultraCheckEditorTurnUVLampOn.HelpKeyword"));
      this.helpProviderControlUI.SetHelpNavigator(this.ultraCheckEditorTurnUVLampOn, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorTurnUVLampOn.HelpNavigator"))));
      this.ultraCheckEditorTurnUVLampOn.Name = "ultraCheckEditorTurnUVLampOn";
      this.helpProviderControlUI.SetShowHelp(this.ultraCheckEditorTurnUVLampOn, ((bool)(resources.GetObject("ultraCheckEditorTurnUVLampOn.ShowHelp"))));
      // 
      // ultraButtonHelp
      // 
      resources.ApplyResources(this.ultraButtonHelp, "ultraButtonHelp");
      this.ultraButtonHelp.Name = "ultraButtonHelp";
      // 
      // ultraButtonCancel
      // 
      resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
      this.ultraButtonCancel.Name = "ultraButtonCancel";
      // 
      // ultraButtonOK
      // 
      resources.ApplyResources(this.ultraButtonOK, "ultraButtonOK");
      this.ultraButtonOK.Name = "ultraButtonOK";
      // 
      // errorProvider
      // 
      this.errorProvider.ContainerControl = this;
      // 
      // helpProviderControlUI
      // 
      resources.ApplyResources(this.helpProviderControlUI, "helpProviderControlUI");
      // 
      // ControlUI
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.ultraGroupBox1);
      this.helpProviderControlUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
      this.Name = "ControlUI";
      this.helpProviderControlUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
      this.ultraGroupBox1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxWait)).EndInit();
      this.ultraGroupBoxWait.ResumeLayout(false);
      this.tableLayoutPanel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCellTag)).EndInit();
      this.ultraGroupBoxCellTag.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetCellTag)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLampTag)).EndInit();
      this.ultraGroupBoxLampTag.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetLampTag)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTemperatureControl)).EndInit();
      this.ultraGroupBoxTemperatureControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetTemperatureControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLamps)).EndInit();
      this.ultraGroupBoxLamps.ResumeLayout(false);
      this.tableLayoutPanel3.ResumeLayout(false);
      this.tableLayoutPanel3.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetLampUV)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetLampVis)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAnalogOutputRange)).EndInit();
      this.ultraGroupBoxAnalogOutputRange.ResumeLayout(false);
      this.tableLayoutPanel2.ResumeLayout(false);
      this.tableLayoutPanel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.analogOutputRange1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.analogOutputRange2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.automaticTurnOn)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAtPowerOn)).EndInit();
      this.ultraGroupBoxAtPowerOn.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorTurnVisLampOn)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorTurnUVLampOn)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);

    }
  }
}
