/*
 * Lets the user edit a fraction collector module's configuration: check boxes, two drop-down lists
 * and a peak-detector grid are bound to the FractionCollectorConfigBO, and buttons add, remove and
 * reorder peak detectors. The constructor builds the designer controls, picks the allowed module
 * type IDs from the device's micro-scale capability and hands them, with the shared identity
 * controls and help file names, to the base Initialize. The option bindings read almost everything
 * through bindingSourceConfig, while the grid binds straight to the PeakDetectors list, so the
 * button handlers change that list and the grid follows.
 */
namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
  using System.Windows.Forms;
  using System;

  using Agilent.DriverBase.DriverBaseBO;
  using Agilent.LCDrivers.FractionCollector.BusinessObjects;
  using Infragistics;
  using Infragistics.Win.Misc;
  using Infragistics.Win.UltraWinGrid;
  using Agilent.LCDrivers.LCBaseBO;

  /// <summary>
  /// Fraction collector configuration control built on LCConfigUIBase; the base class supplies the
  /// ConfigBO, ReadOnly and ServiceProvider it reads.
  /// </summary>
  public class ConfigUI : Agilent.LCDrivers.RapidControl.RCDriverBase.LCConfigUIBase
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboTypeID;
    private Infragistics.Win.Misc.UltraLabel ultraLabelTypeID;
    private Infragistics.Win.Misc.UltraLabel ultraLabelSerialNumber;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorSerialNumber;
    private Infragistics.Win.Misc.UltraLabel ultraLabelDeviceName;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorDeviceName;
    private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxOptions;
    private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCommunication;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorExternalContacts;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorFirmwareRevision;
    private Infragistics.Win.Misc.UltraLabel ultraLabelFirmwareRevision;
    private Infragistics.Win.Misc.UltraButton ultraButtonConnectionSettings;
    private System.Windows.Forms.HelpProvider helpProviderConfigUI;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorMSD;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorThermostat;
    private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxNeedleType;
    private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboNeedleType;
    private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxInnerCapillary;
    private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboInnerCapillary;
    private Infragistics.Win.Misc.UltraLabel ultraLabelInnerCapillary;
    private Infragistics.Win.Misc.UltraButton ultraButtonWellplates;
    private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPeakDetectors;
    private Infragistics.Win.Misc.UltraButton ultraButtonPeakDetectorRemove;
    private Infragistics.Win.Misc.UltraButton ultraButtonPeakDetectorAdd;
    /// <summary>
    /// Grid of peak detectors, bound directly to ConfigBO.Config.PeakDetectors rather than through
    /// bindingSourceConfig.
    /// </summary>
    private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
    /// <summary>
    /// Data source for every control binding except the grid; once options are bound it exposes
    /// ConfigBO.Config.
    /// </summary>
    private System.Windows.Forms.BindingSource bindingSourceConfig;
    /// <summary>
    /// Created inside components, so disposing components also disposes it.
    /// </summary>
    private System.Windows.Forms.ErrorProvider errorProvider1;
    private Infragistics.Win.Misc.UltraButton ultraButtonPeakDetectorDown;
    private Infragistics.Win.Misc.UltraButton ultraButtonPeakDetectorUp;

    protected FractionCollectorConfigBO ConfigBO
    {
      // Casts the base object, so an object of any other type throws InvalidCastException here.
      get { return (FractionCollectorConfigBO)base.ConfigBO; }
    }

    protected override Agilent.DriverBase.DriverBaseBO.IBOService BOService
    {
      get { return Services.Service; }
    }

    protected override void OnAddServices(Agilent.DriverBase.DriverBaseBO.ServiceProvider provider)
    {
      base.OnAddServices(provider);

      // Gets the storage service from the same provider after the base has added its own services,
      // and uses it to build the well plate service registered next.
      IDriverStorageService storageService = (IDriverStorageService)provider.GetService(typeof(IDriverStorageService));

      provider.Add(typeof(IWellPlateService), new WellPlateService(storageService));
    }

    protected override void OnCreateOptionBindings()
    {
      base.OnCreateOptionBindings();

      // DataMember is set before DataSource, so the binding source resolves names such as
      // "IsThermostatInstalled" against ConfigBO.Config, not ConfigBO.
      this.bindingSourceConfig.DataMember = "Config";
      this.bindingSourceConfig.DataSource = ConfigBO;

      if (this.ConfigBO.Config.DeviceCapability.SupportedFractionCollectorCapabilities.IsExternalContactsBoardSupported)
      {
        // Clearing first lets this method run more than once; DataBindings.Add throws if the same
        // control property is already bound.
        ultraCheckEditorExternalContacts.DataBindings.Clear();
        ultraCheckEditorExternalContacts.DataBindings.Add(
          "Checked",
          this.bindingSourceConfig,
          "IsExternalContactsBoardInstalled", true,
          System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
        ultraCheckEditorExternalContacts.Visible = true;
      }
      else
      {
        // If an earlier call left a binding in place, the OnPropertyChanged mode writes this false
        // back to IsExternalContactsBoardInstalled before the binding is removed and the box is
        // hidden.
        ultraCheckEditorExternalContacts.Checked = false;
        ultraCheckEditorExternalContacts.DataBindings.Clear();
        ultraCheckEditorExternalContacts.Visible = false;
      }

      // Set thermostat installed
      ultraCheckEditorThermostat.DataBindings.Clear();
      ultraCheckEditorThermostat.DataBindings.Add(
        "Checked",
        this.bindingSourceConfig,
        "IsThermostatInstalled", true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      ultraCheckEditorThermostat.Visible = true;

      // Set MSD peak detector installed
      ultraCheckEditorMSD.DataBindings.Clear();
      ultraCheckEditorMSD.DataBindings.Add(
        "Checked",
        this.bindingSourceConfig,
        "IsMSDInstalled",
        true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      // Enabled follows IsMSDInstalledSpecified, so the box can show a value while the user cannot
      // change it.
      ultraCheckEditorMSD.DataBindings.Add(
        "Enabled",
        this.bindingSourceConfig,
        "IsMSDInstalledSpecified",
        true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

      // Inner capillary
      ultraComboInnerCapillary.DataBindings.Clear();
      // The list is built from the current Config; each item shows DisplayText and writes its
      // Value into InnerCapillary.
      ultraComboInnerCapillary.DataSource = FractionCollectorConfig.GetInnerCapillaryEnumStringList(ConfigBO.Config);
      ultraComboInnerCapillary.DisplayMember = "DisplayText";
      ultraComboInnerCapillary.ValueMember = "Value";
      ultraComboInnerCapillary.DataBindings.Add(new System.Windows.Forms.Binding(
        "Value",
        this.bindingSourceConfig,
        "InnerCapillary", true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      
      // Layout is set after DataSource because the band's columns come from it; the drop-down then
      // shows one header-less column as wide as the control.
      ultraComboInnerCapillary.DisplayLayout.Bands[0].Columns[0].Width = ultraComboInnerCapillary.Width;
      ultraComboInnerCapillary.DisplayLayout.Bands[0].Columns[1].Hidden = true;
      ultraComboInnerCapillary.DisplayLayout.Bands[0].ColHeadersVisible = false;
      ultraComboInnerCapillary.Visible = true;

      // Needle type
      ultraComboNeedleType.DataBindings.Clear();
      ultraComboNeedleType.DataSource = FractionCollectorConfig.GetNeedleTypeEnumStringList(ConfigBO.Config);
      ultraComboNeedleType.DisplayMember = "DisplayText";
      ultraComboNeedleType.ValueMember = "Value";
      ultraComboNeedleType.DataBindings.Add(new System.Windows.Forms.Binding(
        "Value",
        this.bindingSourceConfig,
        "NeedleType", true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

      ultraComboNeedleType.DisplayLayout.Bands[0].Columns[0].Width = ultraComboNeedleType.Width;
      ultraComboNeedleType.DisplayLayout.Bands[0].Columns[1].Hidden = true;
      ultraComboNeedleType.DisplayLayout.Bands[0].ColHeadersVisible = false;
      ultraComboNeedleType.Visible = true;

      // Enabling the group box by InnerCapillarySpecified also enables or disables the combo
      // inside it.
      this.ultraGroupBoxInnerCapillary.DataBindings.Clear();
      this.ultraGroupBoxInnerCapillary.DataBindings.Add("Enabled", this.bindingSourceConfig, "InnerCapillarySpecified", true, DataSourceUpdateMode.OnPropertyChanged);

      this.ultraGroupBoxNeedleType.DataBindings.Clear();
      this.ultraGroupBoxNeedleType.DataBindings.Add("Enabled", this.bindingSourceConfig, "NeedleTypeSpecified", true, DataSourceUpdateMode.OnPropertyChanged);

      // Binding to the list itself means Add, RemoveAt and Insert on PeakDetectors appear in the
      // grid without further calls.
      this.ultraGrid1.SetDataBinding(this.ConfigBO.Config.PeakDetectors, null);
    }

    protected override void OnUpdateReadOnlyState()
    {
      base.OnUpdateReadOnlyState();

      // Enabled mirrors ReadOnly, which disables every child control and button at once.
      if (ReadOnly)
      {
        this.Enabled = false;
      }
      else
      {
        this.Enabled = true;
      }
    }

    /// <summary>
    /// Parameterless constructor, as the forms designer needs, with "G1364C" as the module ID.
    /// </summary>
    public ConfigUI()
      : this("G1364C")
    {
    }

    public ConfigUI(string /* Value of ENUM_PROP_PN_FC_TYPE */ moduleID)
      : base(moduleID)
    {
      // This call is required by the Windows Form Designer.
      InitializeComponent();

      // Prevent the visual studio interface from trying to instantiate the ConfigUI control.
      if ("devenv" == System.Diagnostics.Process.GetCurrentProcess().ProcessName)
      {
        // Stops before ConfigBO is touched, so the type list and Initialize are skipped inside the
        // designer host.
        return;
      }

      System.Collections.Generic.List<string> moduleTypes = new System.Collections.Generic.List<string>();

      // Micro-scale devices get exactly one type ID; all others get the four listed below.
      if (this.ConfigBO.Config.DeviceCapability.SupportedFractionCollectorCapabilities.IsMicroScaleSupported)
      {
        moduleTypes.Add("G1364D");
      }
      else
      {
        moduleTypes.Add("G1364A");
        moduleTypes.Add("G1364B");
        moduleTypes.Add("G1364C");
        moduleTypes.Add("G5664A");
      }

      // The base wires the name, type, serial, firmware and connection controls and the help file;
      // moduleTypes becomes the set of choices offered for the type.
      this.Initialize(
        false,
        this.helpProviderConfigUI,
        "RC1200FractionCollectorEnu.chm",
        "LC_FractionCollector_Config.htm",
        this.ultraTextEditorDeviceName,
        this.ultraLabelTypeID,
        this.ultraComboTypeID,
        this.ultraLabelSerialNumber,
        this.ultraTextEditorSerialNumber,
        this.ultraLabelFirmwareRevision,
        this.ultraTextEditorFirmwareRevision,
        this.ultraButtonConnectionSettings,
        moduleTypes);
    }

    protected override void OnNotifyValidationResults()
    {
      base.OnNotifyValidationResults();

      // Rebinds so the grid re-reads the peak detector rows after validation, including the error
      // info enabled on three columns in ultraGrid1_InitializeLayout.
      this.ultraGrid1.DataBind();
    }

    private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      // Lets these cells show error info from the row objects; DelayVolume keeps the flag even
      // though it is hidden below.
      e.Layout.Bands[0].Columns["ModuleType"].SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.True;
      e.Layout.Bands[0].Columns["SerialNumber"].SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.True;
      e.Layout.Bands[0].Columns["DelayVolume"].SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.True;

      e.Layout.Bands[0].Columns["ModuleType"].Header.Caption = Resources.DriverResources.String_Detector;
      e.Layout.Bands[0].Columns["SerialNumber"].Header.Caption = Resources.DriverResources.String_Serial;
      e.Layout.Bands[0].Columns["DelayVolume"].Hidden = true;

      // Hides every other column, so properties added to PeakDetectorType later stay out of view
      // unless named here.
      foreach (UltraGridColumn column in e.Layout.Bands[0].Columns)
      {
        if ((column.Key != "ModuleType") 
          && (column.Key != "SerialNumber")
          && (column.Key != "DelayVolume"))
        {
          column.Hidden = true;
        }
      }

      // Fixes display order whatever order the columns come in from PeakDetectorType.
      e.Layout.Bands[0].Columns["ModuleType"].Header.VisiblePosition = 0;
      e.Layout.Bands[0].Columns["SerialNumber"].Header.VisiblePosition = 1;
      e.Layout.Bands[0].Columns["DelayVolume"].Header.VisiblePosition = 2;
    }

    private void ultraButtonAdd_Click(object sender, EventArgs e)
    {
      // Appends a new detector to the end of the list, built from the root
      // FractionCollectorConfig; the bound grid shows it as the last row.
      this.ConfigBO.Config.PeakDetectors.Add(new PeakDetectorType(false, (FractionCollectorConfig)this.ConfigBO.Config.Root, null));
    }

    private void ultraButtonPeakDetectorRemove_Click(object sender, EventArgs e)
    {
      // Nothing happens when no row is active, for example when the list is empty.
      if (this.ultraGrid1.ActiveRow != null)
      {
        // ActiveRow.ListIndex is the position in the PeakDetectors list, so it stays correct when
        // the grid is sorted.
        this.ConfigBO.Config.PeakDetectors.RemoveAt(this.ultraGrid1.ActiveRow.ListIndex);
      }
    }

    private void ultraButtonWellplates_Click(object sender, EventArgs e)
    {
      // A fresh status object is built from the config object on each click, because the generic
      // dialog needs a config and a status object.
      FractionCollectorStatusBO statusBO = new FractionCollectorStatusBO(this.ConfigBO);

      RCDriverBase.GenericUIItemDialog.Show(
        (IGenericLCConfigBO)this.ConfigBO,
        (IGenericLCStatusBO)statusBO,
        base.ServiceProvider,
        typeof(FractionCollector.Actions.EditWellplateTypesItem));
    } 

    private void ultraButtonPeakDetectorUp_Click(object sender, EventArgs e)
    {
      if (this.ultraGrid1.ActiveRow != null)
      {
        // Example: with four detectors and the row at index 2 active, the item is removed at 2 and
        // reinserted at 1, so index 0 can never move up.
        int index = this.ultraGrid1.ActiveRow.Index;
        if (index > 0)
        {
          PeakDetectorType peakDetector = this.ConfigBO.Config.PeakDetectors[index];
          this.ConfigBO.Config.PeakDetectors.RemoveAt(index);
          this.ConfigBO.Config.PeakDetectors.Insert(index - 1, peakDetector);
          // Re-activates the moved row so repeated clicks keep moving the same detector.
          this.ultraGrid1.ActiveRow = this.ultraGrid1.Rows[index - 1];
        }
      }
    } 

    private void ultraButtonPeakDetectorDown_Click(object sender, EventArgs e)
    {
      if (this.ultraGrid1.ActiveRow != null)
      {
        int index = this.ultraGrid1.ActiveRow.Index;
        // With four detectors the last index is 3, and 3 < 3 fails, so the bottom row stays where
        // it is.
        if (index < this.ConfigBO.Config.PeakDetectors.Count - 1)
        {
          PeakDetectorType peakDetector = this.ConfigBO.Config.PeakDetectors[index];
          this.ConfigBO.Config.PeakDetectors.RemoveAt(index);
          this.ConfigBO.Config.PeakDetectors.Insert(index + 1, peakDetector);
          // Keeps the moved detector active at its new position, as in the up handler.
          this.ultraGrid1.ActiveRow = this.ultraGrid1.Rows[index + 1];
        }
      }
    }

    protected override void Dispose(bool disposing)
    {
      // components owns bindingSourceConfig and errorProvider1, which InitializeComponent created
      // with it.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Agilent.LCDrivers.RapidControl.FractionCollector.ConfigUI));
      Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
      this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
      this.ultraButtonWellplates = new Infragistics.Win.Misc.UltraButton();
      this.ultraGroupBoxPeakDetectors = new Infragistics.Win.Misc.UltraGroupBox();
      this.ultraButtonPeakDetectorDown = new Infragistics.Win.Misc.UltraButton();
      this.ultraButtonPeakDetectorUp = new Infragistics.Win.Misc.UltraButton();
      this.ultraButtonPeakDetectorRemove = new Infragistics.Win.Misc.UltraButton();
      this.ultraButtonPeakDetectorAdd = new Infragistics.Win.Misc.UltraButton();
      this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.ultraGroupBoxNeedleType = new Infragistics.Win.Misc.UltraGroupBox();
      this.ultraComboNeedleType = new Infragistics.Win.UltraWinGrid.UltraCombo();
      this.ultraGroupBoxInnerCapillary = new Infragistics.Win.Misc.UltraGroupBox();
      this.ultraComboInnerCapillary = new Infragistics.Win.UltraWinGrid.UltraCombo();
      this.ultraLabelInnerCapillary = new Infragistics.Win.Misc.UltraLabel();
      this.ultraGroupBoxOptions = new Infragistics.Win.Misc.UltraGroupBox();
      this.ultraCheckEditorMSD = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.ultraCheckEditorThermostat = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.ultraCheckEditorExternalContacts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.ultraGroupBoxCommunication = new Infragistics.Win.Misc.UltraGroupBox();
      this.ultraButtonConnectionSettings = new Infragistics.Win.Misc.UltraButton();
      this.ultraTextEditorFirmwareRevision = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabelFirmwareRevision = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabelDeviceName = new Infragistics.Win.Misc.UltraLabel();
      this.ultraComboTypeID = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.ultraTextEditorDeviceName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabelTypeID = new Infragistics.Win.Misc.UltraLabel();
      this.ultraTextEditorSerialNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabelSerialNumber = new Infragistics.Win.Misc.UltraLabel();
      this.helpProviderConfigUI = new System.Windows.Forms.HelpProvider();
      this.bindingSourceConfig = new System.Windows.Forms.BindingSource(this.components);
      this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
      this.ultraGroupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPeakDetectors)).BeginInit();
      this.ultraGroupBoxPeakDetectors.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNeedleType)).BeginInit();
      this.ultraGroupBoxNeedleType.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraComboNeedleType)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxInnerCapillary)).BeginInit();
      this.ultraGroupBoxInnerCapillary.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraComboInnerCapillary)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxOptions)).BeginInit();
      this.ultraGroupBoxOptions.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCommunication)).BeginInit();
      this.ultraGroupBoxCommunication.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFirmwareRevision)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraComboTypeID)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDeviceName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSerialNumber)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceConfig)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      this.SuspendLayout();
      // 
      // ultraGroupBox1
      // 
      this.ultraGroupBox1.Controls.Add(this.ultraButtonWellplates);
      this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxPeakDetectors);
      this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxNeedleType);
      this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxInnerCapillary);
      this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxOptions);
      this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxCommunication);
      resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
      this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
      this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
      this.ultraGroupBox1.Name = "ultraGroupBox1";
      this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
      // 
      // ultraButtonWellplates
      // 
      resources.ApplyResources(this.ultraButtonWellplates, "ultraButtonWellplates");
      this.ultraButtonWellplates.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
      this.helpProviderConfigUI.SetHelpKeyword(this.ultraButtonWellplates, resources.GetString("ultraButtonWellplates.HelpKeyword"));
      this.helpProviderConfigUI.SetHelpNavigator(this.ultraButtonWellplates, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonWellplates.HelpNavigator"))));
      this.ultraButtonWellplates.Name = "ultraButtonWellplates";
      this.helpProviderConfigUI.SetShowHelp(this.ultraButtonWellplates, ((bool)(resources.GetObject("ultraButtonWellplates.ShowHelp"))));
      this.ultraButtonWellplates.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
      this.ultraButtonWellplates.Click += new System.EventHandler(this.ultraButtonWellplates_Click);
      // 
      // ultraGroupBoxPeakDetectors
      // 
      resources.ApplyResources(this.ultraGroupBoxPeakDetectors, "ultraGroupBoxPeakDetectors");
      this.ultraGroupBoxPeakDetectors.Controls.Add(this.ultraButtonPeakDetectorDown);
      this.ultraGroupBoxPeakDetectors.Controls.Add(this.ultraButtonPeakDetectorUp);
      this.ultraGroupBoxPeakDetectors.Controls.Add(this.ultraButtonPeakDetectorRemove);
      this.ultraGroupBoxPeakDetectors.Controls.Add(this.ultraButtonPeakDetectorAdd);
      this.ultraGroupBoxPeakDetectors.Controls.Add(this.ultraGrid1);
      this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxPeakDetectors, resources.GetString("ultraGroupBoxPeakDetectors.HelpKeyword"));
      this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxPeakDetectors, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxPeakDetectors.HelpNavigator"))));
      this.ultraGroupBoxPeakDetectors.Name = "ultraGroupBoxPeakDetectors";
      this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxPeakDetectors, ((bool)(resources.GetObject("ultraGroupBoxPeakDetectors.ShowHelp"))));
      // 
      // ultraButtonPeakDetectorDown
      // 
      resources.ApplyResources(this.ultraButtonPeakDetectorDown, "ultraButtonPeakDetectorDown");
      this.ultraButtonPeakDetectorDown.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
      this.helpProviderConfigUI.SetHelpKeyword(this.ultraButtonPeakDetectorDown, resources.GetString("ultraButtonPeakDetectorDown.HelpKeyword"));
      this.helpProviderConfigUI.SetHelpNavigator(this.ultraButtonPeakDetectorDown, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonPeakDetectorDown.HelpNavigator"))));
      this.ultraButtonPeakDetectorDown.Name = "ultraButtonPeakDetectorDown";
      this.helpProviderConfigUI.SetShowHelp(this.ultraButtonPeakDetectorDown, ((bool)(resources.GetObject("ultraButtonPeakDetectorDown.ShowHelp"))));
      this.ultraButtonPeakDetectorDown.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
      this.ultraButtonPeakDetectorDown.Click += new System.EventHandler(this.ultraButtonPeakDetectorDown_Click);
      // 
      // ultraButtonPeakDetectorUp
      // 
      resources.ApplyResources(this.ultraButtonPeakDetectorUp, "ultraButtonPeakDetectorUp");
      this.ultraButtonPeakDetectorUp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
      this.helpProviderConfigUI.SetHelpKeyword(this.ultraButtonPeakDetectorUp, resources.GetString("ultraButtonPeakDetectorUp.HelpKeyword"));
      this.helpProviderConfigUI.SetHelpNavigator(this.ultraButtonPeakDetectorUp, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonPeakDetectorUp.HelpNavigator"))));
      this.ultraButtonPeakDetectorUp.Name = "ultraButtonPeakDetectorUp";
      this.helpProviderConfigUI.SetShowHelp(this.ultraButtonPeakDetectorUp, ((bool)(resources.GetObject("ultraButtonPeakDetectorUp.ShowHelp"))));
      this.ultraButtonPeakDetectorUp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
      this.ultraButtonPeakDetectorUp.Click += new System.EventHandler(this.ultraButtonPeakDetectorUp_Click);
      // 
      // ultraButtonPeakDetectorRemove
      // 
      resources.ApplyResources(this.ultraButtonPeakDetectorRemove, "ultraButtonPeakDetectorRemove");
      this.ultraButtonPeakDetectorRemove.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
      this.helpProviderConfigUI.SetHelpKeyword(this.ultraButtonPeakDetectorRemove, resources.GetString("ultraButtonPeakDetectorRemove.HelpKeyword"));
      this.helpProviderConfigUI.SetHelpNavigator(this.ultraButtonPeakDetectorRemove, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonPeakDetectorRemove.HelpNavigator"))));
      this.ultraButtonPeakDetectorRemove.Name = "ultraButtonPeakDetectorRemove";
      this.helpProviderConfigUI.SetShowHelp(this.ultraButtonPeakDetectorRemove, ((bool)(resources.GetObject("ultraButtonPeakDetectorRemove.ShowHelp"))));
      this.ultraButtonPeakDetectorRemove.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
      this.ultraButtonPeakDetectorRemove.Click += new System.EventHandler(this.ultraButtonPeakDetectorRemove_Click);
      // 
      // ultraButtonPeakDetectorAdd
      // 
      resources.ApplyResources(this.ultraButtonPeakDetectorAdd, "ultraButtonPeakDetectorAdd");
      this.ultraButtonPeakDetectorAdd.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
      this.helpProviderConfigUI.SetHelpKeyword(this.ultraButtonPeakDetectorAdd, resources.GetString("ultraButtonPeakDetectorAdd.HelpKeyword"));
      this.helpProviderConfigUI.SetHelpNavigator(this.ultraButtonPeakDetectorAdd, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonPeakDetectorAdd.HelpNavigator"))));
      this.ultraButtonPeakDetectorAdd.Name = "ultraButtonPeakDetectorAdd";
      this.helpProviderConfigUI.SetShowHelp(this.ultraButtonPeakDetectorAdd, ((bool)(resources.GetObject("ultraButtonPeakDetectorAdd.ShowHelp"))));
      this.ultraButtonPeakDetectorAdd.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
      this.ultraButtonPeakDetectorAdd.Click += new System.EventHandler(this.ultraButtonAdd_Click);
      // 
      // ultraGrid1
      // 
      resources.ApplyResources(this.ultraGrid1, "ultraGrid1");
      appearance.BackColor = System.Drawing.SystemColors.Window;
      appearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.ultraGrid1.DisplayLayout.Appearance = appearance;
      this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance2.BorderColor = System.Drawing.SystemColors.Window;
      this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance2;
      appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
      this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance4.BackColor2 = System.Drawing.SystemColors.Control;
      appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
      this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
      this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
      appearance5.BackColor = System.Drawing.SystemColors.Window;
      appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance5;
      appearance6.BackColor = System.Drawing.SystemColors.Highlight;
      appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance6;
      this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance8.BackColor = System.Drawing.SystemColors.Window;
      this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance8;
      appearance9.BorderColor = System.Drawing.Color.Silver;
      appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance9;
      this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
      appearance10.BackColor = System.Drawing.SystemColors.Control;
      appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance10.BorderColor = System.Drawing.SystemColors.Window;
      this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance10;
      resources.ApplyResources(appearance11, "appearance10");
      this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance11;
      this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance13.BackColor = System.Drawing.SystemColors.Window;
      appearance13.BorderColor = System.Drawing.Color.Silver;
      this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance13;
      this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
      this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
      this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.helpProviderConfigUI.SetHelpKeyword(this.ultraGrid1, resources.GetString("ultraGrid1.HelpKeyword"));
      this.helpProviderConfigUI.SetHelpNavigator(this.ultraGrid1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGrid1.HelpNavigator"))));
      this.ultraGrid1.Name = "ultraGrid1";
      this.helpProviderConfigUI.SetShowHelp(this.ultraGrid1, ((bool)(resources.GetObject("ultraGrid1.ShowHelp"))));
      this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
      // 
      // ultraGroupBoxNeedleType
      // 
      resources.ApplyResources(this.ultraGroupBoxNeedleType, "ultraGroupBoxNeedleType");
      this.ultraGroupBoxNeedleType.Controls.Add(this.ultraComboNeedleType);
      this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxNeedleType, resources.GetString("ultraGroupBoxNeedleType.HelpKeyword"));
      this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxNeedleType, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxNeedleType.HelpNavigator"))));
      this.ultraGroupBoxNeedleType.Name = "ultraGroupBoxNeedleType";
      this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxNeedleType, ((bool)(resources.GetObject("ultraGroupBoxNeedleType.ShowHelp"))));
      // 
      // ultraComboNeedleType
      // 
      resources.ApplyResources(this.ultraComboNeedleType, "ultraComboNeedleType");
      this.ultraComboNeedleType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      appearance15.BackColor = System.Drawing.SystemColors.Window;
      appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.ultraComboNeedleType.DisplayLayout.Appearance = appearance15;
      this.ultraComboNeedleType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.ultraComboNeedleType.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance16.BorderColor = System.Drawing.SystemColors.Window;
      this.ultraComboNeedleType.DisplayLayout.GroupByBox.Appearance = appearance16;
      appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ultraComboNeedleType.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
      this.ultraComboNeedleType.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance18.BackColor2 = System.Drawing.SystemColors.Control;
      appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ultraComboNeedleType.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
      this.ultraComboNeedleType.DisplayLayout.MaxColScrollRegions = 1;
      this.ultraComboNeedleType.DisplayLayout.MaxRowScrollRegions = 1;
      appearance19.BackColor = System.Drawing.SystemColors.Window;
      appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ultraComboNeedleType.DisplayLayout.Override.ActiveCellAppearance = appearance19;
      appearance20.BackColor = System.Drawing.SystemColors.Highlight;
      appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.ultraComboNeedleType.DisplayLayout.Override.ActiveRowAppearance = appearance20;
      this.ultraComboNeedleType.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.ultraComboNeedleType.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance21.BackColor = System.Drawing.SystemColors.Window;
      this.ultraComboNeedleType.DisplayLayout.Override.CardAreaAppearance = appearance21;
      appearance22.BorderColor = System.Drawing.Color.Silver;
      appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.ultraComboNeedleType.DisplayLayout.Override.CellAppearance = appearance22;
      this.ultraComboNeedleType.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.ultraComboNeedleType.DisplayLayout.Override.CellPadding = 0;
      appearance23.BackColor = System.Drawing.SystemColors.Control;
      appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance23.BorderColor = System.Drawing.SystemColors.Window;
      this.ultraComboNeedleType.DisplayLayout.Override.GroupByRowAppearance = appearance23;
      resources.ApplyResources(appearance24, "appearance22");
      this.ultraComboNeedleType.DisplayLayout.Override.HeaderAppearance = appearance24;
      this.ultraComboNeedleType.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.ultraComboNeedleType.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance26.BackColor = System.Drawing.SystemColors.Window;
      appearance26.BorderColor = System.Drawing.Color.Silver;
      this.ultraComboNeedleType.DisplayLayout.Override.RowAppearance = appearance26;
      this.ultraComboNeedleType.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance27.BackColor = System.Drawing.SystemColors.ControlLight;
      this.ultraComboNeedleType.DisplayLayout.Override.TemplateAddRowAppearance = appearance27;
      this.ultraComboNeedleType.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.ultraComboNeedleType.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.ultraComboNeedleType.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.ultraComboNeedleType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
      this.ultraComboNeedleType.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
      this.helpProviderConfigUI.SetHelpKeyword(this.ultraComboNeedleType, resources.GetString("ultraComboNeedleType.HelpKeyword"));
      this.helpProviderConfigUI.SetHelpNavigator(this.ultraComboNeedleType, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboNeedleType.HelpNavigator"))));
      this.ultraComboNeedleType.MaxDropDownItems = 99;
      this.ultraComboNeedleType.Name = "ultraComboNeedleType";
      this.helpProviderConfigUI.SetShowHelp(this.ultraComboNeedleType, ((bool)(resources.GetObject("ultraComboNeedleType.ShowHelp"))));
      // 
      // ultraGroupBoxInnerCapillary
      // 
      resources.ApplyResources(this.ultraGroupBoxInnerCapillary, "ultraGroupBoxInnerCapillary");
      this.ultraGroupBoxInnerCapillary.Controls.Add(this.ultraComboInnerCapillary);
      this.ultraGroupBoxInnerCapillary.Controls.Add(this.ultraLabelInnerCapillary);
      this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxInnerCapillary, resources.GetString("ultraGroupBoxInnerCapillary.HelpKeyword"));
      this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxInnerCapillary, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxInnerCapillary.HelpNavigator"))));
      this.ultraGroupBoxInnerCapillary.Name = "ultraGroupBoxInnerCapillary";
      this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxInnerCapillary, ((bool)(resources.GetObject("ultraGroupBoxInnerCapillary.ShowHelp"))));
      // 
      // ultraComboInnerCapillary
      // 
      resources.ApplyResources(this.ultraComboInnerCapillary, "ultraComboInnerCapillary");
      this.ultraComboInnerCapillary.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      appearance28.BackColor = System.Drawing.SystemColors.Window;
      appearance28.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.ultraComboInnerCapillary.DisplayLayout.Appearance = appearance28;
      this.ultraComboInnerCapillary.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.ultraComboInnerCapillary.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance29.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance29.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance29.BorderColor = System.Drawing.SystemColors.Window;
      this.ultraComboInnerCapillary.DisplayLayout.GroupByBox.Appearance = appearance29;
      appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ultraComboInnerCapillary.DisplayLayout.GroupByBox.BandLabelAppearance = appearance30;
      this.ultraComboInnerCapillary.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance31.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance31.BackColor2 = System.Drawing.SystemColors.Control;
      appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
      this.ultraComboInnerCapillary.DisplayLayout.GroupByBox.PromptAppearance = appearance31;
      this.ultraComboInnerCapillary.DisplayLayout.MaxColScrollRegions = 1;
      this.ultraComboInnerCapillary.DisplayLayout.MaxRowScrollRegions = 1;
      appearance32.BackColor = System.Drawing.SystemColors.Window;
      appearance32.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ultraComboInnerCapillary.DisplayLayout.Override.ActiveCellAppearance = appearance32;
      appearance33.BackColor = System.Drawing.SystemColors.Highlight;
      appearance33.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.ultraComboInnerCapillary.DisplayLayout.Override.ActiveRowAppearance = appearance33;
      this.ultraComboInnerCapillary.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.ultraComboInnerCapillary.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance34.BackColor = System.Drawing.SystemColors.Window;
      this.ultraComboInnerCapillary.DisplayLayout.Override.CardAreaAppearance = appearance34;
      appearance35.BorderColor = System.Drawing.Color.Silver;
      appearance35.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.ultraComboInnerCapillary.DisplayLayout.Override.CellAppearance = appearance35;
      this.ultraComboInnerCapillary.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.ultraComboInnerCapillary.DisplayLayout.Override.CellPadding = 0;
      appearance36.BackColor = System.Drawing.SystemColors.Control;
      appearance36.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance36.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance36.BorderColor = System.Drawing.SystemColors.Window;
      this.ultraComboInnerCapillary.DisplayLayout.Override.GroupByRowAppearance = appearance36;
      resources.ApplyResources(appearance37, "appearance34");
      this.ultraComboInnerCapillary.DisplayLayout.Override.HeaderAppearance = appearance37;
      this.ultraComboInnerCapillary.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.ultraComboInnerCapillary.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance38.BackColor = System.Drawing.SystemColors.Window;
      appearance38.BorderColor = System.Drawing.Color.Silver;
      this.ultraComboInnerCapillary.DisplayLayout.Override.RowAppearance = appearance38;
      this.ultraComboInnerCapillary.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance39.BackColor = System.Drawing.SystemColors.ControlLight;
      this.ultraComboInnerCapillary.DisplayLayout.Override.TemplateAddRowAppearance = appearance39;
      this.ultraComboInnerCapillary.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.ultraComboInnerCapillary.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.ultraComboInnerCapillary.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.ultraComboInnerCapillary.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
      this.ultraComboInnerCapillary.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
      this.helpProviderConfigUI.SetHelpKeyword(this.ultraComboInnerCapillary, resources.GetString("ultraComboInnerCapillary.HelpKeyword"));
      this.helpProviderConfigUI.SetHelpNavigator(this.ultraComboInnerCapillary, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboInnerCapillary.HelpNavigator"))));
      this.ultraComboInnerCapillary.MaxDropDownItems = 99;
      this.ultraComboInnerCapillary.Name = "ultraComboInnerCapillary";
      this.helpProviderConfigUI.SetShowHelp(this.ultraComboInnerCapillary, ((bool)(resources.GetObject("ultraComboInnerCapillary.ShowHelp"))));
      // 
      // ultraLabelInnerCapillary
      // 
      resources.ApplyResources(this.ultraLabelInnerCapillary, "ultraLabelInnerCapillary");
      this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelInnerCapillary, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelInnerCapillary.HelpNavigator"))));
      this.ultraLabelInnerCapillary.Name = "ultraLabelInnerCapillary";
      this.helpProviderConfigUI.SetShowHelp(this.ultraLabelInnerCapillary, ((bool)(resources.GetObject("ultraLabelInnerCapillary.ShowHelp"))));
      // 
      // ultraGroupBoxOptions
      // 
      resources.ApplyResources(this.ultraGroupBoxOptions, "ultraGroupBoxOptions");
      this.ultraGroupBoxOptions.Controls.Add(this.ultraCheckEditorMSD);
      this.ultraGroupBoxOptions.Controls.Add(this.ultraCheckEditorThermostat);
      this.ultraGroupBoxOptions.Controls.Add(this.ultraCheckEditorExternalContacts);
      this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxOptions, resources.GetString("ultraGroupBoxOptions.HelpKeyword"));
      this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxOptions, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxOptions.HelpNavigator"))));
      this.ultraGroupBoxOptions.Name = "ultraGroupBoxOptions";
      this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxOptions, ((bool)(resources.GetObject("ultraGroupBoxOptions.ShowHelp"))));
      // 
      // ultraCheckEditorMSD
      // 
      resources.ApplyResources(this.ultraCheckEditorMSD, "ultraCheckEditorMSD");
      this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorMSD, resources.GetString("ultraCheckEditorMSD.HelpKeyword"));
      this.helpProviderConfigUI.SetHelpNavigator(this.ultraCheckEditorMSD, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorMSD.HelpNavigator"))));
      this.ultraCheckEditorMSD.Name = "ultraCheckEditorMSD";
      this.helpProviderConfigUI.SetShowHelp(this.ultraCheckEditorMSD, ((bool)(resources.GetObject("ultraCheckEditorMSD.ShowHelp"))));
      // 
      // ultraCheckEditorThermostat
      // 
      resources.ApplyResources(this.ultraCheckEditorThermostat, "ultraCheckEditorThermostat");
      this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorThermostat, resources.GetString("ultraCheckEditorThermostat.HelpKeyword"));
      this.helpProviderConfigUI.SetHelpNavigator(this.ultraCheckEditorThermostat, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorThermostat.HelpNavigator"))));
      this.ultraCheckEditorThermostat.Name = "ultraCheckEditorThermostat";
      this.helpProviderConfigUI.SetShowHelp(this.ultraCheckEditorThermostat, ((bool)(resources.GetObject("ultraCheckEditorThermostat.ShowHelp"))));
      // 
      // ultraCheckEditorExternalContacts
      // 
      resources.ApplyResources(this.ultraCheckEditorExternalContacts, "ultraCheckEditorExternalContacts");
      this.helpProviderConfigUI.SetHelpKeyword(this.ultraCheckEditorExternalContacts, resources.GetString("ultraCheckEditorExternalContacts.HelpKeyword"));
      this.helpProviderConfigUI.SetHelpNavigator(this.ultraCheckEditorExternalContacts, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorExternalContacts.HelpNavigator"))));
      this.ultraCheckEditorExternalContacts.Name = "ultraCheckEditorExternalContacts";
      this.helpProviderConfigUI.SetShowHelp(this.ultraCheckEditorExternalContacts, ((bool)(resources.GetObject("ultraCheckEditorExternalContacts.ShowHelp"))));
      // 
      // ultraGroupBoxCommunication
      // 
      resources.ApplyResources(this.ultraGroupBoxCommunication, "ultraGroupBoxCommunication");
      this.ultraGroupBoxCommunication.Controls.Add(this.ultraButtonConnectionSettings);
      this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorFirmwareRevision);
      this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelFirmwareRevision);
      this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelDeviceName);
      this.ultraGroupBoxCommunication.Controls.Add(this.ultraComboTypeID);
      this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorDeviceName);
      this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelTypeID);
      this.ultraGroupBoxCommunication.Controls.Add(this.ultraTextEditorSerialNumber);
      this.ultraGroupBoxCommunication.Controls.Add(this.ultraLabelSerialNumber);
      this.helpProviderConfigUI.SetHelpKeyword(this.ultraGroupBoxCommunication, resources.GetString("ultraGroupBoxCommunication.HelpKeyword"));
      this.helpProviderConfigUI.SetHelpNavigator(this.ultraGroupBoxCommunication, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxCommunication.HelpNavigator"))));
      this.ultraGroupBoxCommunication.Name = "ultraGroupBoxCommunication";
      this.helpProviderConfigUI.SetShowHelp(this.ultraGroupBoxCommunication, ((bool)(resources.GetObject("ultraGroupBoxCommunication.ShowHelp"))));
      // 
      // ultraButtonConnectionSettings
      // 
      resources.ApplyResources(this.ultraButtonConnectionSettings, "ultraButtonConnectionSettings");
      this.ultraButtonConnectionSettings.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPCommandButton;
      this.helpProviderConfigUI.SetHelpKeyword(this.ultraButtonConnectionSettings, resources.GetString("ultraButtonConnectionSettings.HelpKeyword"));
      this.helpProviderConfigUI.SetHelpNavigator(this.ultraButtonConnectionSettings, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonConnectionSettings.HelpNavigator"))));
      this.ultraButtonConnectionSettings.Name = "ultraButtonConnectionSettings";
      this.helpProviderConfigUI.SetShowHelp(this.ultraButtonConnectionSettings, ((bool)(resources.GetObject("ultraButtonConnectionSettings.ShowHelp"))));
      this.ultraButtonConnectionSettings.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
      // 
      // ultraTextEditorFirmwareRevision
      // 
      resources.ApplyResources(this.ultraTextEditorFirmwareRevision, "ultraTextEditorFirmwareRevision");
      this.helpProviderConfigUI.SetHelpKeyword(this.ultraTextEditorFirmwareRevision, resources.GetString("ultraTextEditorFirmwareRevision.HelpKeyword"));
      this.helpProviderConfigUI.SetHelpNavigator(this.ultraTextEditorFirmwareRevision, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorFirmwareRevision.HelpNavigator"))));
      this.ultraTextEditorFirmwareRevision.Name = "ultraTextEditorFirmwareRevision";
      this.ultraTextEditorFirmwareRevision.ReadOnly = true;
      this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorFirmwareRevision, ((bool)(resources.GetObject("ultraTextEditorFirmwareRevision.ShowHelp"))));
      // 
      // ultraLabelFirmwareRevision
      // 
      resources.ApplyResources(this.ultraLabelFirmwareRevision, "ultraLabelFirmwareRevision");
      resources.ApplyResources(appearance40, "appearance37");
      this.ultraLabelFirmwareRevision.Appearance = appearance40;
      this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelFirmwareRevision, resources.GetString("ultraLabelFirmwareRevision.HelpKeyword"));
      this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelFirmwareRevision, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelFirmwareRevision.HelpNavigator"))));
      this.ultraLabelFirmwareRevision.Name = "ultraLabelFirmwareRevision";
      this.helpProviderConfigUI.SetShowHelp(this.ultraLabelFirmwareRevision, ((bool)(resources.GetObject("ultraLabelFirmwareRevision.ShowHelp"))));
      // 
      // ultraLabelDeviceName
      // 
      resources.ApplyResources(this.ultraLabelDeviceName, "ultraLabelDeviceName");
      resources.ApplyResources(appearance42, "appearance38");
      this.ultraLabelDeviceName.Appearance = appearance42;
      this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelDeviceName, resources.GetString("ultraLabelDeviceName.HelpKeyword"));
      this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelDeviceName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDeviceName.HelpNavigator"))));
      this.ultraLabelDeviceName.Name = "ultraLabelDeviceName";
      this.helpProviderConfigUI.SetShowHelp(this.ultraLabelDeviceName, ((bool)(resources.GetObject("ultraLabelDeviceName.ShowHelp"))));
      // 
      // ultraComboTypeID
      // 
      resources.ApplyResources(this.ultraComboTypeID, "ultraComboTypeID");
      this.ultraComboTypeID.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
      this.helpProviderConfigUI.SetHelpKeyword(this.ultraComboTypeID, resources.GetString("ultraComboTypeID.HelpKeyword"));
      this.helpProviderConfigUI.SetHelpNavigator(this.ultraComboTypeID, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboTypeID.HelpNavigator"))));
      this.ultraComboTypeID.MaxDropDownItems = 99;
      this.ultraComboTypeID.Name = "ultraComboTypeID";
      this.helpProviderConfigUI.SetShowHelp(this.ultraComboTypeID, ((bool)(resources.GetObject("ultraComboTypeID.ShowHelp"))));
      // 
      // ultraTextEditorDeviceName
      // 
      resources.ApplyResources(this.ultraTextEditorDeviceName, "ultraTextEditorDeviceName");
      this.helpProviderConfigUI.SetHelpKeyword(this.ultraTextEditorDeviceName, resources.GetString("ultraTextEditorDeviceName.HelpKeyword"));
      this.helpProviderConfigUI.SetHelpNavigator(this.ultraTextEditorDeviceName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorDeviceName.HelpNavigator"))));
      this.ultraTextEditorDeviceName.Name = "ultraTextEditorDeviceName";
      this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorDeviceName, ((bool)(resources.GetObject("ultraTextEditorDeviceName.ShowHelp"))));
      // 
      // ultraLabelTypeID
      // 
      resources.ApplyResources(this.ultraLabelTypeID, "ultraLabelTypeID");
      resources.ApplyResources(appearance45, "appearance39");
      this.ultraLabelTypeID.Appearance = appearance45;
      this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelTypeID, resources.GetString("ultraLabelTypeID.HelpKeyword"));
      this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelTypeID, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelTypeID.HelpNavigator"))));
      this.ultraLabelTypeID.Name = "ultraLabelTypeID";
      this.helpProviderConfigUI.SetShowHelp(this.ultraLabelTypeID, ((bool)(resources.GetObject("ultraLabelTypeID.ShowHelp"))));
      // 
      // ultraTextEditorSerialNumber
      // 
      resources.ApplyResources(this.ultraTextEditorSerialNumber, "ultraTextEditorSerialNumber");
      this.helpProviderConfigUI.SetHelpKeyword(this.ultraTextEditorSerialNumber, resources.GetString("ultraTextEditorSerialNumber.HelpKeyword"));
      this.helpProviderConfigUI.SetHelpNavigator(this.ultraTextEditorSerialNumber, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraTextEditorSerialNumber.HelpNavigator"))));
      this.ultraTextEditorSerialNumber.Name = "ultraTextEditorSerialNumber";
      this.helpProviderConfigUI.SetShowHelp(this.ultraTextEditorSerialNumber, ((bool)(resources.GetObject("ultraTextEditorSerialNumber.ShowHelp"))));
      // 
      // ultraLabelSerialNumber
      // 
      resources.ApplyResources(this.ultraLabelSerialNumber, "ultraLabelSerialNumber");
      resources.ApplyResources(appearance48, "appearance40");
      this.ultraLabelSerialNumber.Appearance = appearance48;
      this.helpProviderConfigUI.SetHelpKeyword(this.ultraLabelSerialNumber, resources.GetString("ultraLabelSerialNumber.HelpKeyword"));
      this.helpProviderConfigUI.SetHelpNavigator(this.ultraLabelSerialNumber, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelSerialNumber.HelpNavigator"))));
      this.ultraLabelSerialNumber.Name = "ultraLabelSerialNumber";
      this.helpProviderConfigUI.SetShowHelp(this.ultraLabelSerialNumber, ((bool)(resources.GetObject("ultraLabelSerialNumber.ShowHelp"))));
      // 
      // helpProviderConfigUI
      // 
      resources.ApplyResources(this.helpProviderConfigUI, "helpProviderConfigUI");
      // 
      // errorProvider1
      // 
      this.errorProvider1.ContainerControl = this;
      // 
      // ConfigUI
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.ultraGroupBox1);
      this.Name = "ConfigUI";
      this.helpProviderConfigUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
      this.ultraGroupBox1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPeakDetectors)).EndInit();
      this.ultraGroupBoxPeakDetectors.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNeedleType)).EndInit();
      this.ultraGroupBoxNeedleType.ResumeLayout(false);
      this.ultraGroupBoxNeedleType.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraComboNeedleType)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxInnerCapillary)).EndInit();
      this.ultraGroupBoxInnerCapillary.ResumeLayout(false);
      this.ultraGroupBoxInnerCapillary.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraComboInnerCapillary)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxOptions)).EndInit();
      this.ultraGroupBoxOptions.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCommunication)).EndInit();
      this.ultraGroupBoxCommunication.ResumeLayout(false);
      this.ultraGroupBoxCommunication.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorFirmwareRevision)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraComboTypeID)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDeviceName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSerialNumber)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceConfig)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
