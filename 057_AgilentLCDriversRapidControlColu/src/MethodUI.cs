/*
 * Editor for a column-compartment method, built on LCMethodUIBase. The constructor lays out the
 * controls and ties them to one method-level BindingSource: the left and right not-ready limits,
 * the valve position combo and the front-door check. OnConfigChanged runs on each configuration
 * change. It reinitialises the valve graphic, rebuilds the valve position list and the timetable
 * function map, and on the first call hands the method's sub-objects to the child editors. It then
 * calls UpdateVisibilities, which shows or hides groups according to the device capabilities. A
 * change in the valve combo is forwarded to the valve graphic.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.ColumnComp.Resources;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.UIControls;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO;
using Infragistics.Win.UltraWinExplorerBar;
using MyControls=Agilent.LCDrivers.RapidControl.UIControls;
using MyValveControl=Agilent.LCDrivers.RapidControl.ColumnComp.UIControls.ValveControl;

namespace Agilent.LCDrivers.RapidControl.ColumnComp
{
  public partial class MethodUI : LCMethodUIBase
  {
    /// <summary>
    /// Narrows the base object by a cast, so it throws if the base holds a different type; MethodBO
    /// and StatusBO follow the same pattern.
    /// </summary>
    protected ColumnCompConfigBO ConfigBO
    {
      get
      {
        return (ColumnCompConfigBO) base.ConfigBO;
      }
    }

    protected ColumnCompMethodBO MethodBO
    {
      get
      {
        return (ColumnCompMethodBO) base.MethodBO;
      }
    }

    /// <summary>
    /// Rows for the valve position combo; UpdateStringLists refills this same instance, so the
    /// combo's DataSource reference never changes.
    /// </summary>
    private readonly BindingList<EnumerationValue> m_valvePositionValues = new BindingList<EnumerationValue>();

    protected ColumnCompStatusBO StatusBO
    {
      get
      {
        return (ColumnCompStatusBO) base.StatusBO;
      }
    }

    /// <summary>
    /// Root binding source for every method binding; assigned only when the constructor runs
    /// outside the designer process.
    /// </summary>
    private readonly BindingSource m_bindingSourceMethod;

    /// <summary>
    /// Nothing past the base call, not even InitializeComponent, runs when the process is named
    /// "devenv".
    /// </summary>
    public MethodUI() : base("G1316A")
    {
            // get current process 

      if (Process.GetCurrentProcess().ProcessName.CompareTo("devenv") != 0) // if not running in designer 

      {

#pragma warning disable 168
        try
        { 
          // Any exception while loading the style library is swallowed, and construction continues
          // with the controls' default look.
          Infragistics.Win.AppStyling.StyleManager.Load(
                Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) +
                @"\" + "AgilentLC.isl");
        }
        catch{ }
#pragma warning restore 168

        InitializeComponent();

        InitHelp(helpProviderMethodUI, "RC1200ColumnCompEnu.chm", "LC_ColumnComp_Method.htm");

        // Must follow InitializeComponent, because the explorer bar groups are created there.
        InitTimeTableGroupHeaderNaming(ultraExplorerBar1.Groups["TimeTable"]);

        // Child sources for each side's NotReadyLimit are chained from this root source, so
        // reassigning its DataSource later re-targets them too.
        this.m_bindingSourceMethod = CreateBindingSource(typeof (ColumnCompMethod));

        BindingSource myModel = CreateBindingSource(this.m_bindingSourceMethod, "LeftTemperatureControl");
        BindingSource NotReadyLimitL = CreateBindingSource(myModel, "NotReadyLimit");

        BindingSource myModel2 = CreateBindingSource(this.m_bindingSourceMethod, "RightTemperatureControl");
        BindingSource NotReadyLimitR = CreateBindingSource(myModel2, "NotReadyLimit");

        //Left
        ultraOptionSetEnableAnalysisLeft.DataSource = ColumnCompMethod.GetNotReadyLimitValueStringList();
        ultraOptionSetEnableAnalysisLeft.DisplayMember = "DisplayText";
        ultraOptionSetEnableAnalysisLeft.ValueMember = "Value";

        // OnPropertyChanged writes each selection into the method at once, not on validation.
        ultraOptionSetEnableAnalysisLeft.DataBindings.Add("Value", NotReadyLimitL, "NotReadyLimitOn", true,
                 DataSourceUpdateMode.OnPropertyChanged);

        this.ultraNumericEditorEnableAnalysisTemperatureLeft.DataBindings.Add("Value", NotReadyLimitL,
                                                       "NotReadyLimitValue", true, 
                                                       DataSourceUpdateMode.OnPropertyChanged);

        // Enabled is bound with DataSourceUpdateMode.Never, so it only follows the
        // NotReadyLimitValueSpecified flag and never writes back.
        this.ultraNumericEditorEnableAnalysisTemperatureLeft.DataBindings.Add("Enabled", NotReadyLimitL,
                                               "NotReadyLimitValueSpecified", true,
                                               DataSourceUpdateMode.Never);

        //Right
        ultraOptionSetEnableAnalysisRight.DataSource = ColumnCompMethod.GetNotReadyLimitValueStringList();
        ultraOptionSetEnableAnalysisRight.DisplayMember = "DisplayText";
        ultraOptionSetEnableAnalysisRight.ValueMember = "Value";

        ultraOptionSetEnableAnalysisRight.DataBindings.Add("Value", NotReadyLimitR, "NotReadyLimitOn", true,
                 DataSourceUpdateMode.OnPropertyChanged);

        this.ultraNumericEditorEnableAnalysisTemperatureRight.DataBindings.Add("Value", NotReadyLimitR,
                                                       "NotReadyLimitValue", true, 
                                                       DataSourceUpdateMode.OnPropertyChanged);

        this.ultraNumericEditorEnableAnalysisTemperatureRight.DataBindings.Add("Enabled", NotReadyLimitR,
                                               "NotReadyLimitValueSpecified", true,
                                               DataSourceUpdateMode.Never);
      
        // setup the column switching valvePosition value list data binding:
        ultraComboColumnSwitchingValvePosition.DataSource = this.m_valvePositionValues;
        ultraComboColumnSwitchingValvePosition.DisplayMember = "DisplayText";
        ultraComboColumnSwitchingValvePosition.ValueMember = "Value";

        // The bound ColumnValvePosition value is matched against the ValueMember of the rows in
        // m_valvePositionValues.
        ultraComboColumnSwitchingValvePosition.DataBindings.Add("Value", this.m_bindingSourceMethod, 
                                           "ColumnValvePosition", true,
                                           DataSourceUpdateMode.OnPropertyChanged);

        // Stretching the first column to the combo's width and hiding the second column and the
        // headers leaves a single headerless column in the drop-down.
        ultraComboColumnSwitchingValvePosition.DisplayLayout.Bands[0].Columns[0].Width =
                                                             ultraComboColumnSwitchingValvePosition.Width;
        ultraComboColumnSwitchingValvePosition.DisplayLayout.Bands[0].Columns[1].Hidden = true;
        ultraComboColumnSwitchingValvePosition.DisplayLayout.Bands[0].ColHeadersVisible = false;

        // Enabled only mirrors ReadyWhenFrontDoorOpenSpecified, while Checked writes
        // ReadyWhenFrontDoorOpen back on every change.
        ultraCheckNotReadyByFrontDoorOpen.DataBindings.Add("Enabled", this.m_bindingSourceMethod,
                                          "ReadyWhenFrontDoorOpenSpecified", true, DataSourceUpdateMode.Never);
        ultraCheckNotReadyByFrontDoorOpen.DataBindings.Add("Checked", this.m_bindingSourceMethod,
                                          "ReadyWhenFrontDoorOpen", true, 
                                          DataSourceUpdateMode.OnPropertyChanged);
      }
    }

    protected override IBOService BOService 
    { 
      get
      {
        return Services.Service;
      }
    }

    protected override void OnConfigChanged(bool firstSetConfigSettings)
    {
      base.OnConfigChanged(firstSetConfigSettings);

      // The valve graphic is rebuilt from each new configuration before the valve position list is
      // refilled.
      this.valveControlMain.Init(this.ConfigBO.Config);

      UpdateStringLists();
      UpdateFunctionMappings();

      // Data objects are handed to the child editors only on the first configuration; later calls
      // only refresh lists and visibility.
      if (firstSetConfigSettings)
      {
        if (this.ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.Lc1100Series)
        {
          // For the 1100 series the picture is hidden, the caption is moved 80 pixels right into
          // its place, and help points at a different file.
          this.ultraPictureBoxDevice.Hide();
          this.ultraLabelDevice.Left += 80;
          SetHelpInfo("RC1120ColumnCompEnu.chm", "LC_ColumnComp_Method.htm");
        }

        stopTimeUserCtrl1.SetData(this.MethodBO.Method.StopTime);
        postTimeUserCtrl1.SetData(this.MethodBO.Method.PostTime);

        temperatureControlLeft.SetData(this.MethodBO.Method.LeftTemperatureControl);
        temperatureControlRight.SetData(this.MethodBO.Method.RightTemperatureControl);
        // The simple control gets the same LeftTemperatureControl object as
        // temperatureControlLeft, so both edit one set of values.
        temperatureControlSimple.SetData(this.MethodBO.Method.LeftTemperatureControl);

        timeTableUserCtrl1.SetData(this.MethodBO.Method.Timetable);
      }

      UpdateVisibilities();
    }

    protected override void OnUpdateReadOnlyState()
    {
      base.OnUpdateReadOnlyState();

      // Read-only mode disables the general group and the container of every explorer bar group,
      // and leaving it re-enables all of them.
      if (ReadOnly)
      {
        ultraGroupBoxGeneral.Enabled = false;

        foreach (UltraExplorerBarGroup item in this.ultraExplorerBar1.Groups)
          item.Container.Enabled = false;
      }
      else
      {
        ultraGroupBoxGeneral.Enabled = true;

        foreach (UltraExplorerBarGroup item in this.ultraExplorerBar1.Groups)
          item.Container.Enabled = true;
      }
    }

    private void UpdateFunctionMappings()
    {
      // Each timetable function type is paired with its editor control. Both temperature changes
      // share TTTemperatureControl, and any unlisted type gets a null editor.
      List<TimetableFunctionMapping> functionMap = ColumnCompMethod.GetFunctionEnumStringList(this.ConfigBO.Config);
      foreach (TimetableFunctionMapping item in functionMap)
      {
        if (item.FunctionType == typeof(ChangeLeftTemperature))
          item.FunctionEditor = typeof(TTTemperatureControl);
        else if (item.FunctionType == typeof(ChangeRightTemperature))
          item.FunctionEditor = typeof(TTTemperatureControl);
        else if (item.FunctionType == typeof(ChangeValvePosition))
          item.FunctionEditor = typeof(TTChangeValvePosition);
        else if (item.FunctionType == typeof(ChangeExternalContacts))
          item.FunctionEditor = typeof(TTExternalContacts);
        else
          item.FunctionEditor = null;
      }

      timeTableUserCtrl1.SetFunctionList(functionMap);
    }

    private void UpdateVisibilities()
    {
      // The caption combines the configuration's DisplayName and ModuleDisplayType through the
      // resource format string.
      ultraLabelDevice.Text = string.Format(DriverResources.String_DeviceCaption,
        this.ConfigBO.Config.DisplayName, this.ConfigBO.Config.ModuleDisplayType);

      CommonBaseControl.UpdateRightAlignedText(ultraLabelDevice);

      // if a right temperature control is supported show both temp controls (left and right),
      // otherwise only the simple temp control:
      if (this.ConfigBO.Config.DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported == true)
      {
        this.ultraGroupBoxTempFlex.Visible = true;
        this.ultraGroupBoxTempSimple.Visible = false;
      }
      else
      {
        this.ultraGroupBoxTempSimple.Visible = true;
        this.ultraGroupBoxTempFlex.Visible = false;
      }

      if (ConfigBO.Config.DeviceCapability.SupportedColumnCompCapabilities.IsNotReadyLimitSupported)
      {
        ultraExplorerBar1.Groups["Advanced"].Visible = true;

        // Without a right temperature control, the right-hand limit controls and labels are hidden
        // and the table is cut to one column, leaving only the left settings.
        if(this.ConfigBO.Config.DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported == false)
        {
          this.ultraOptionSetEnableAnalysisRight.Visible = false;
          this.ultraNumericEditorEnableAnalysisTemperatureRight.Visible = false;

          this.ultraLabel1.Visible = false;
          this.ultraLabel2.Visible = false;
          this.ultraLabel4.Visible = false;

          this.panelEnableAnalysisRight.Visible = false;
          this.tableLayoutPanelEnableAnalysis.ColumnCount = 1;
        }

        ultraGroupBoxEnableAnalysis.Visible = true;
      }
      else
      {
        ultraExplorerBar1.Groups["Advanced"].Visible = false;
      }
            
      if(ConfigBO.Config.IsColumnSwitchingValveInstalled == true)
      {
        this.ultraGroupBoxColumnSwitchingValve.Visible = true;
      }

      // The external contacts group is hidden on every call, whatever the configuration says.
      ultraExplorerBar1.Groups["ExternalContacts"].Visible = false;
      ShowEnableAnalysisWhenDoorOpen(
        ConfigBO.Config.DeviceCapability.SupportedColumnCompCapabilities.IsDoorStatusCheckSupported);

      // put the current valve position into the valve control that we have:
      this.ultraComboColumnSwitchingValvePosition_ValueChanged(this.ultraComboColumnSwitchingValvePosition,
                                                              EventArgs.Empty);

    }

    private void UpdateStringLists()
    {
      // The source is pointed at the type while the list is cleared and refilled, then reattached
      // to the method instance. Reattaching makes the bound combo re-read ColumnValvePosition
      // against the new rows.
      this.m_bindingSourceMethod.DataSource = typeof(ColumnCompMethod);

      this.m_valvePositionValues.Clear();
      // The list of allowed positions is derived from the configuration carried by the method, not
      // from ConfigBO.
      foreach (EnumerationValue item in ColumnCompMethod.GetValvePositionModeEnumStringList((ColumnCompConfig) this.MethodBO.Method.Configuration))
        this.m_valvePositionValues.Add(item);
      
      this.m_bindingSourceMethod.DataSource = this.MethodBO.Method;
    }

    private void ShowEnableAnalysisWhenDoorOpen(bool doorStatusCheckSupported)
    {
      this.ultraCheckNotReadyByFrontDoorOpen.Visible = doorStatusCheckSupported;
    }

    private void panelDevice_Paint(object sender, PaintEventArgs e)
    {
      Rectangle r = new Rectangle(0, 0, this.panelDevice.Width, this.panelDevice.Height);
      // Fills the whole panel with a left-to-right gradient between the two inactive-caption
      // system colours on every paint.
      LinearGradientBrush b = new LinearGradientBrush(r, SystemColors.GradientInactiveCaption,
        SystemColors.InactiveCaption, LinearGradientMode.Horizontal);
      e.Graphics.FillRectangle(b, r);
    }

    private void ultraComboColumnSwitchingValvePosition_ValueChanged(object sender, EventArgs e)
    {
      // A null Value, for example while the list is empty, leaves the valve graphic unchanged.
      if (this.ultraComboColumnSwitchingValvePosition.Value == null)
        return;

      // The cast requires the combo's Value to be a ValvePositionEnum; any other type throws
      // InvalidCastException here.
      ValvePositionEnum pos = (ValvePositionEnum) this.ultraComboColumnSwitchingValvePosition.Value;

      this.valveControlMain.SetValvePosition(pos);
    }
  }
}
