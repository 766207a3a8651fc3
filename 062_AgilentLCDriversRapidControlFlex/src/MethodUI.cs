/*
 * A Windows Forms editor for one device's method that binds its check boxes, flow list and group
 * panels to the method, pump and config business objects held by the base class. The constructor
 * builds the controls and creates bindings against types only. The base class then calls
 * OnConfigChanged. On the first call it points the binding sources at the loaded objects and loads
 * the stop time, post time and solvent data. On every call it reloads both valves, the explorer
 * bar headers, group visibility and the timetable functions. Read-only mode switches whole panels
 * off, and Dispose detaches handlers and bindings before the designer components are released.
 */
namespace Agilent.LCDrivers.RapidControl.FlexCube
{
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.FlexCube.BusinessObjects;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.RapidControl.FlexCube.Resources;
    using Agilent.LCDrivers.RapidControl.RCDriverBase;
    using Agilent.LCDrivers.RapidControl.UIControls;
    using Infragistics.Win;
    using Infragistics.Win.AppStyling;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinExplorerBar;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;

    public class MethodUI : LCMethodUIBase
    {
        /// <summary>
        /// Both help constants are passed to InitHelp in the constructor and are not read elsewhere
        /// in this class.
        /// </summary>
        private const string DEFAULT_HELP_PAGE = "LC_FlexCube_Method.htm";
        private const string HELP_FILE_NAME = "RC1200FlexibleCubeEnu.chm";
        /// <summary>
        /// The three binding sources are created once and outlive any method reload, because
        /// OnConfigChanged only swaps their DataSource.
        /// </summary>
        private readonly BindingSource m_bindingSourceConfig;
        private readonly BindingSource m_bindingSourceMethod;
        private readonly BindingSource m_bindingSourcePump;
        /// <summary>
        /// Shared solvent valve description: valvePositionControl1 receives it, and both solvent
        /// handlers read position names from it for channel 0 and channel 1.
        /// </summary>
        private Agilent.LCDrivers.FlexCube.BusinessObjects.LCSSVDescriptionType m_ssv = new Agilent.LCDrivers.FlexCube.BusinessObjects.LCSSVDescriptionType(2);
        /// <summary>
        /// Last index reported by each solvent channel; both are combined on every change, so
        /// neither channel can redraw the valve image alone.
        /// </summary>
        private int m_positionSSV1;
        private int m_positionSSV2;
        private IContainer components;
        private Panel panelDevice;
        private UltraLabel ultraLabelDevice;
        private UltraPictureBox ultraPictureBoxDevice;
        private Panel panelControls;
        private TimeTableUserCtrl timeTableUserCtrl1;
        private UltraExplorerBar ultraExplorerBar1;
        private UltraExplorerBarContainerControl ultraExplorerBarContainerControl1;
        private UltraExplorerBarContainerControl ultraExplorerBarContainerControl2;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel1;
        private HelpProvider helpProviderMethodUI;
        private UltraExplorerBarContainerControl ultraExplorerBarContainerControl3;
        private UltraExplorerBarContainerControl ultraExplorerBarContainerControl4;
        private UltraExplorerBarContainerControl ultraExplorerBarContainerControlValveLeft;
        private UltraExplorerBarContainerControl ultraExplorerBarContainerControlValveRight;
        private StopTimeUserCtrl stopTimeUserCtrl;
        private PostTimeUserCtrl postTimeUserCtrl;
        private TableLayoutPanel tableLayoutPanelValveLeft;
        private UltraGroupBox ultraGroupBoxAssemblies;
        private UltraCheckEditor ultraCheckEditorUsePump;
        private UltraCheckEditor ultraCheckEditorUseValveRight;
        private UltraCheckEditor ultraCheckEditorUseValveLeft;
        private TableLayoutPanel tableLayoutPanelValveRight;
        private UltraGroupBox ultraGroupBoxPump;
        private UltraLabel ultraLabelFlow;
        private UltraLabel ultraLabelUnit;
        private UltraGroupBox ultraGroupBoxSSV;
        private TableLayoutPanel tableLayoutPanel3;
        private Agilent.LCDrivers.RapidControl.FlexCube.UIControls.PositionSwitchControl positionSwitchControlLeft;
        private Agilent.LCDrivers.RapidControl.FlexCube.UIControls.PositionSwitchAfterRunControl positionSwitchAfterRunControlLeft;
        private Agilent.LCDrivers.RapidControl.FlexCube.UIControls.PositionSwitchControl positionSwitchControlRight;
        private Agilent.LCDrivers.RapidControl.FlexCube.UIControls.PositionSwitchAfterRunControl positionSwitchAfterRunControlRight;
        private Agilent.LCDrivers.RapidControl.FlexCube.UIControls.SwitchSolventControl solventSwitchControl2;
        private Agilent.LCDrivers.RapidControl.FlexCube.UIControls.SwitchSolventControl solventSwitchControl1;
        private UltraLabel ultraLabelSolventB;
        private UltraLabel ultraLabelSolventA;
        private Agilent.LCDrivers.RapidControl.FlexCube.UIControls.PositionNamingListControl positionNamingListControlLeft;
        private Agilent.LCDrivers.RapidControl.FlexCube.UIControls.PositionNamingListControl positionNamingListControlRight;
        private Panel panelScrollPanel;
        private UltraGroupBox ultraGroupBoxBasicSettings;
        private Agilent.LCDrivers.RapidControl.FlexCube.UIControls.ValvePositionControl valvePositionControl1;
        private UltraLabel ultraLabelB;
        private UltraLabel ultraLabelA;
        private UltraComboEditor ultraComboEditorFlow;

        public MethodUI()
            : base("G4227A")
        {
            if (Process.GetCurrentProcess().ProcessName.CompareTo("devenv") != 0) // do not try to load resource within visualstudio process
            {
                // A failure to load the style library is swallowed, so the control still builds
                // with default styling.
                try
                {
                    StyleManager.Load(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + "AgilentLC.isl");
                }
                catch
                {
                }

                InitializeComponent();
                InitHelp(helpProviderMethodUI, HELP_FILE_NAME, DEFAULT_HELP_PAGE);
                // The group key passed here is "TimeTable", while InitializeComponent gives the
                // timetable group the key "Timetable".
                InitTimeTableGroupHeaderNaming(ultraExplorerBar1.Groups["TimeTable"]);

                //Setup Bindings
                m_bindingSourceMethod = CreateBindingSource(typeof(FlexCubeMethod));
                // The sources are typed but still have no object; OnConfigChanged supplies the
                // method, pump and config instances.
                m_bindingSourcePump = CreateBindingSource(typeof(FlexCubePumpType));
                m_bindingSourceConfig = CreateBindingSource(typeof(FlexCubeConfig));

                // OnPropertyChanged writes the check state into the method as soon as it toggles,
                // so the Enabled bindings below react without waiting for validation.
                ultraCheckEditorUsePump.DataBindings.Add(new Binding("Checked", m_bindingSourceMethod, "UsePump", true, DataSourceUpdateMode.OnPropertyChanged));

                // ComboBox Pump flow 
                ultraComboEditorFlow.DataSource = FlexCubeConfig.GetFlowIncrementStringList();
                ultraComboEditorFlow.DisplayMember = "DisplayText";
                ultraComboEditorFlow.ValueMember = "Value";
                // The combo list supplies DisplayText and Value pairs, and Value is what is
                // written to Pump.Flow; a Flow value that is not in the list has no matching entry
                // to show.
                ultraComboEditorFlow.DataBindings.Add(new Binding("Value", m_bindingSourcePump, "Flow", true, DataSourceUpdateMode.OnPropertyChanged));

                // With DataSourceUpdateMode.Never the Enabled state only follows the method, so
                // disabling a panel never writes back into the business object.
                ultraGroupBoxPump.DataBindings.Add(new Binding("Enabled", m_bindingSourceMethod, "UsePump", true, DataSourceUpdateMode.Never));
                ultraLabelUnit.DataBindings.Add(new Binding("Text", m_bindingSourcePump, "Flow_Unit", true, DataSourceUpdateMode.Never));

                ultraGroupBoxSSV.DataBindings.Add(new Binding("Enabled", m_bindingSourceMethod, "UseSSValve", true, DataSourceUpdateMode.Never));

                // Each valve's three editors and its check box share one method flag, so ticking
                // the box enables or disables them together.
                positionSwitchControlLeft.DataBindings.Add(new Binding("Enabled", m_bindingSourceMethod, "UseValveLeft", true, DataSourceUpdateMode.Never));
                positionSwitchAfterRunControlLeft.DataBindings.Add(new Binding("Enabled", m_bindingSourceMethod, "UseValveLeft", true, DataSourceUpdateMode.Never));
                positionNamingListControlLeft.DataBindings.Add(new Binding("Enabled", m_bindingSourceMethod, "UseValveLeft", true, DataSourceUpdateMode.Never));
                ultraCheckEditorUseValveLeft.DataBindings.Add(new Binding("Checked", m_bindingSourceMethod, "UseValveLeft", true, DataSourceUpdateMode.OnPropertyChanged));

                positionSwitchControlRight.DataBindings.Add(new Binding("Enabled", m_bindingSourceMethod, "UseValveRight", true, DataSourceUpdateMode.Never));
                positionSwitchAfterRunControlRight.DataBindings.Add(new Binding("Enabled", m_bindingSourceMethod, "UseValveRight", true, DataSourceUpdateMode.Never));
                positionNamingListControlRight.DataBindings.Add(new Binding("Enabled", m_bindingSourceMethod, "UseValveRight", true, DataSourceUpdateMode.Never));
                ultraCheckEditorUseValveRight.DataBindings.Add(new Binding("Checked", m_bindingSourceMethod, "UseValveRight", true, DataSourceUpdateMode.OnPropertyChanged));
            }
        }

        protected override IBOService BOService
        {
            get
            {
                // The business-object service comes from the static Services class rather than
                // from an instance.
                return Services.Service;
            }
        }

        /// <summary>
        /// The typed BO properties cast the base objects, so a base object of another type raises
        /// InvalidCastException on first use.
        /// </summary>
        protected FlexCubeConfigBO ConfigBO
        {
            get
            {
                return (FlexCubeConfigBO)base.ConfigBO;
            }
        }

        protected FlexCubeMethodBO MethodBO
        {
            get
            {
                return (FlexCubeMethodBO)base.MethodBO;
            }
        }

        protected FlexCubeStatusBO StatusBO
        {
            get
            {
                return (FlexCubeStatusBO)base.StatusBO;
            }
        }

        /// <summary>
        /// The base class is called first, so ConfigBO and MethodBO already refer to the current
        /// objects before anything here reads them.
        /// </summary>
        protected override void OnConfigChanged(bool firstSetConfigSettings)
        {
            base.OnConfigChanged(firstSetConfigSettings);

            if (firstSetConfigSettings)
            {
                // this called only once when a new generation method is loaded the first time
                ultraLabelDevice.Text = String.Format(DriverResources.String_DeviceCaption, ConfigBO.Config.DisplayName, ConfigBO.Config.ModuleDisplayType);
                CommonBaseControl.UpdateRightAlignedText(ultraLabelDevice);

                stopTimeUserCtrl.SetData(MethodBO.Method.StopTime);
                postTimeUserCtrl.SetData(MethodBO.Method.PostTime);

                // Each source is assigned the type and then the instance, and only the instance
                // stays as DataSource, so bound controls show the loaded method, pump and config
                // from this point on.
                m_bindingSourceMethod.DataSource = typeof(FlexCubeMethod);
                m_bindingSourceMethod.DataSource = MethodBO.Method;

                m_bindingSourcePump.DataSource = typeof(FlexCubePumpType);
                m_bindingSourcePump.DataSource = MethodBO.Method.Pump;

                m_bindingSourceConfig.DataSource = typeof(FlexCubeConfig);
                m_bindingSourceConfig.DataSource = ConfigBO.Config;

                // The handlers are detached while SetData pushes the stored solvent selections
                // into the controls. Any change event raised during loading therefore leaves
                // m_positionSSV1/2 and the labels alone until both handlers run once with the
                // stored positions below. Detaching before reattaching also keeps a handler from
                // being added twice if this block runs again.
                solventSwitchControl1.OnOptionSetChanged -= new Agilent.LCDrivers.RapidControl.FlexCube.UIControls.SwitchSolventControl.OptionSetChangedHandler(solventSwitchControl1_OnOptionSetChanged);
                solventSwitchControl2.OnOptionSetChanged -= new Agilent.LCDrivers.RapidControl.FlexCube.UIControls.SwitchSolventControl.OptionSetChangedHandler(solventSwitchControl2_OnOptionSetChanged);
                solventSwitchControl1.SetData(MethodBO.Method.SSV.SSVA);
                solventSwitchControl2.SetData(MethodBO.Method.SSV.SSVB);
                solventSwitchControl1.OnOptionSetChanged += new Agilent.LCDrivers.RapidControl.FlexCube.UIControls.SwitchSolventControl.OptionSetChangedHandler(solventSwitchControl1_OnOptionSetChanged);
                solventSwitchControl2.OnOptionSetChanged += new Agilent.LCDrivers.RapidControl.FlexCube.UIControls.SwitchSolventControl.OptionSetChangedHandler(solventSwitchControl2_OnOptionSetChanged);
                // The valve image control receives the description before the two direct handler
                // calls below, because each of those calls asks it to redraw.
                valvePositionControl1.SetData(m_ssv);
                // Calling the handlers directly fills the labels and image for the loaded method.
                // For stored positions 1 and 2 on a first load, the first call combines (1, 0) and
                // the second call settles on (1, 2).
                solventSwitchControl1_OnOptionSetChanged(solventSwitchControl1, MethodBO.Method.SSV.SSVA.Position);
                solventSwitchControl2_OnOptionSetChanged(solventSwitchControl2, MethodBO.Method.SSV.SSVB.Position);
            }

            // These calls run on every config change, not only the first, so a changed valve head
            // in the config reaches the valve editors.
            positionNamingListControlLeft.SetData(MethodBO.Method.ValveLeft, ConfigBO.Config.ValveHeadLeft);
            positionSwitchAfterRunControlLeft.SetData(MethodBO.Method.ValveLeft, ConfigBO.Config.ValveHeadLeft);
            positionSwitchControlLeft.SetData(MethodBO.Method.ValveLeft, ConfigBO.Config.ValveHeadLeft);
            positionNamingListControlRight.SetData(MethodBO.Method.ValveRight, ConfigBO.Config.ValveHeadRight);
            positionSwitchAfterRunControlRight.SetData(MethodBO.Method.ValveRight, ConfigBO.Config.ValveHeadRight);
            positionSwitchControlRight.SetData(MethodBO.Method.ValveRight, ConfigBO.Config.ValveHeadRight);

            // Headers are rebuilt on every call because the valve type, port count and position
            // count come from the current config.
            AdaptValveExplorerBarHeader(ultraExplorerBar1.Groups["ValveRight"], ConfigBO.Config.ValveHeadRight.GetValveType(), DriverResources.String_ValveRight);
            AdaptValveExplorerBarHeader(ultraExplorerBar1.Groups["ValveLeft"], ConfigBO.Config.ValveHeadLeft.GetValveType(), DriverResources.String_ValveLeft);

            // Visibility is set before the timetable, and the selection step inside it relies on
            // the Specified flags that the method holds now.
            UpdateExplorerBarVisibilities();
            UpdateTimeTableEntryFunctions();
        }

        private void solventSwitchControl1_OnOptionSetChanged(object sender, int index)
        {
            // The valve image depends on both solvent channels together. Each handler stores its
            // own index and then combines it with the other channel's last index. Both indices
            // start at the loaded method's positions until a selection event arrives.
            m_positionSSV1 = index;
            ultraLabelA.Text = m_ssv.GetPositionName(0, index);
            valvePositionControl1.UpdatePositionImage(LCSSVDescriptionType.SSVPositionHelper(m_positionSSV1, m_positionSSV2));
        }

        private void solventSwitchControl2_OnOptionSetChanged(object sender, int index)
        {
            m_positionSSV2 = index;
            ultraLabelB.Text = m_ssv.GetPositionName(1, index);
            valvePositionControl1.UpdatePositionImage(LCSSVDescriptionType.SSVPositionHelper(m_positionSSV1, m_positionSSV2));
        }

        /// <summary>
        /// The Advanced group is always hidden. The other groups follow either the config's
        /// external-contacts flag or the method's Specified flags.
        /// </summary>
        private void UpdateExplorerBarVisibilities()
        {
            ultraExplorerBar1.Groups["ExternalContacts"].Visible = ConfigBO.Config.IsExternalContactsBoardInstalled;
            ultraExplorerBar1.Groups["Advanced"].Visible = false;
            ultraExplorerBar1.Groups["Pump"].Visible = MethodBO.Method.PumpSpecified;
            ultraExplorerBar1.Groups["ValveLeft"].Visible = MethodBO.Method.ValveLeftSpecified;
            ultraExplorerBar1.Groups["ValveRight"].Visible = MethodBO.Method.ValveRightSpecified;

            // The selected key is read after the visibility changes, and
            // UpdateExplorerBarSelection tries to keep that group or picks a replacement.
            UpdateExplorerBarSelection(ultraExplorerBar1.SelectedGroup.Key);
        }

        /// <summary>
        /// A previously selected Pump or valve group is reselected only if the method still
        /// specifies it; otherwise this method leaves the selection alone. Any other key falls to
        /// the default branch, which picks the first specified group in the order Pump, ValveLeft,
        /// ValveRight. For example, a selected "Timetable" group moves to Pump when a pump is
        /// specified.
        /// </summary>
        private void UpdateExplorerBarSelection(string oldSelection)
        {
            switch (oldSelection)
            {
                case "Pump":
                    if (MethodBO.Method.PumpSpecified)
                    {
                        ultraExplorerBar1.Groups["Pump"].Selected = true;
                    }
                    break;
                case "ValveLeft":
                    if (MethodBO.Method.ValveLeftSpecified)
                    {
                        ultraExplorerBar1.Groups["ValveLeft"].Selected = true;
                    }
                    break;
                case "ValveRight":
                    if (MethodBO.Method.ValveRightSpecified)
                    {
                        ultraExplorerBar1.Groups["ValveRight"].Selected = true;
                    }
                    break;
                default:
                    if (MethodBO.Method.PumpSpecified)
                    {
                        ultraExplorerBar1.Groups["Pump"].Selected = true;
                    }
                    else if (MethodBO.Method.ValveLeftSpecified)
                    {
                        ultraExplorerBar1.Groups["ValveLeft"].Selected = true;
                    }
                    else if (MethodBO.Method.ValveRightSpecified)
                    {
                        ultraExplorerBar1.Groups["ValveRight"].Selected = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Four function types get editors from this assembly. Every other entry keeps the editor
        /// set by FlexCubeMethod.GetFunctionEnumStringList.
        /// </summary>
        private void UpdateTimeTableEntryFunctions()
        {
            List<TimetableFunctionMapping> entries = FlexCubeMethod.GetFunctionEnumStringList(ConfigBO.Config, MethodBO.Method);
            foreach (TimetableFunctionMapping entry in entries)
            {
                if (entry.FunctionType == typeof(ChangePositionValveLeft))
                {
                    entry.FunctionEditor = typeof(TTPosition);
                }
                if (entry.FunctionType == typeof(ChangePositionValveRight))
                {
                    entry.FunctionEditor = typeof(TTPositionRightValve);
                }
                if (entry.FunctionType == typeof(PumpForVolume))
                {
                    entry.FunctionEditor = typeof(TTPumpForVolume);
                }
                if (entry.FunctionType == typeof(PumpForTime))
                {
                    entry.FunctionEditor = typeof(TTPumpForTime);
                }
            }

            // The function list goes in before the timetable rows, so the control already has the
            // type-to-editor mappings when it receives the data.
            timeTableUserCtrl1.SetFunctionList(entries);
            timeTableUserCtrl1.SetData(MethodBO.Method.Timetable);
        }

        /// <summary>
        /// Depth-first: children are cleared before the parent, so every control in the tree
        /// releases its bindings to the business objects.
        /// </summary>
        private static void ClearDataBindings(Control control)
        {
            foreach (Control child in control.Controls)
            {
                ClearDataBindings(child);
            }
            control.DataBindings.Clear();
        }

        /// <summary>
        /// Only whole containers are switched here. The data-bound Enabled states on inner controls
        /// stay as they were and apply again when read-only ends.
        /// </summary>
        protected override void OnUpdateReadOnlyState()
        {
            base.OnUpdateReadOnlyState();

            if (ReadOnly)
            {
                ultraGroupBoxBasicSettings.Enabled = false;
                foreach (UltraExplorerBarGroup group in ultraExplorerBar1.Groups)
                {
                    group.Container.Enabled = false;
                }
            }
            else
            {
                ultraGroupBoxBasicSettings.Enabled = true;
                foreach (UltraExplorerBarGroup group in ultraExplorerBar1.Groups)
                {
                    group.Container.Enabled = true;
                }
            }
        }

        private void panelDevice_Paint(object sender, PaintEventArgs e)
        {
            // The gradient covers the panel's full client size and is repainted on each Paint
            // event, so it follows resizing.
            Rectangle rectPaint = new Rectangle(0, 0, panelDevice.Width, panelDevice.Height);

            Brush br = new System.Drawing.Drawing2D.LinearGradientBrush(rectPaint, SystemColors.GradientInactiveCaption, SystemColors.InactiveCaption, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
            e.Graphics.FillRectangle(br, rectPaint);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Handlers are removed before the bindings are cleared, so no solvent event
                // reaches this form while it is being torn down.
                solventSwitchControl1.OnOptionSetChanged -= new Agilent.LCDrivers.RapidControl.FlexCube.UIControls.SwitchSolventControl.OptionSetChangedHandler(solventSwitchControl1_OnOptionSetChanged);
                solventSwitchControl2.OnOptionSetChanged -= new Agilent.LCDrivers.RapidControl.FlexCube.UIControls.SwitchSolventControl.OptionSetChangedHandler(solventSwitchControl2_OnOptionSetChanged);
                // Clearing bindings recursively drops the links to the method, pump and config
                // objects held by the binding sources.
                ClearDataBindings(this);
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void AdaptValveExplorerBarHeader(UltraExplorerBarGroup bar, ILCValveDescriptionBaseType valve, string valveName)
        {
            // Generic valves show a fixed type text from the resources. Any other valve shows its
            // own Header. Both forms pass name, positions and ports in the same order to the
            // format string.
            if (valve.BaseEnum == LCValveBaseEnum.Generic)
            {
                bar.Text = String.Format(DriverResources.String_ValveGroupHeader, valveName, valve.Positions, valve.Ports, DriverResources.String_ValveTypeGeneric);
            }
            else
            {
                bar.Text = String.Format(DriverResources.String_ValveGroupHeader, valveName, valve.Positions, valve.Ports, valve.Header);
            }
        }

        /// <summary>
        /// Designer-built control tree with layout and help settings read from the resources. The
        /// explorer bar group keys set here ("Advanced", "ExternalContacts", "Pump", "ValveLeft",
        /// "ValveRight", "Timetable") are the strings that the other methods look up, so renaming a
        /// key breaks those lookups.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MethodUI));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            UltraExplorerBarGroup ultraExplorerBarGroup4 = new UltraExplorerBarGroup();
            UltraExplorerBarGroup ultraExplorerBarGroup6 = new UltraExplorerBarGroup();
            UltraExplorerBarGroup ultraExplorerBarGroup8 = new UltraExplorerBarGroup();
            UltraExplorerBarGroup ultraExplorerBarGroup10 = new UltraExplorerBarGroup();
            UltraExplorerBarGroup ultraExplorerBarGroup11 = new UltraExplorerBarGroup();
            UltraExplorerBarGroup ultraExplorerBarGroup5 = new UltraExplorerBarGroup();
            ultraExplorerBarContainerControl2 = new UltraExplorerBarContainerControl();
            tableLayoutPanel2 = new TableLayoutPanel();
            ultraExplorerBarContainerControl3 = new UltraExplorerBarContainerControl();
            ultraExplorerBarContainerControl4 = new UltraExplorerBarContainerControl();
            tableLayoutPanel3 = new TableLayoutPanel();
            ultraGroupBoxSSV = new UltraGroupBox();
            ultraLabelB = new UltraLabel();
            ultraLabelA = new UltraLabel();
            valvePositionControl1 = new Agilent.LCDrivers.RapidControl.FlexCube.UIControls.ValvePositionControl();
            ultraLabelSolventB = new UltraLabel();
            ultraLabelSolventA = new UltraLabel();
            solventSwitchControl2 = new Agilent.LCDrivers.RapidControl.FlexCube.UIControls.SwitchSolventControl();
            solventSwitchControl1 = new Agilent.LCDrivers.RapidControl.FlexCube.UIControls.SwitchSolventControl();
            ultraGroupBoxPump = new UltraGroupBox();
            ultraComboEditorFlow = new UltraComboEditor();
            ultraLabelFlow = new UltraLabel();
            ultraLabelUnit = new UltraLabel();
            ultraExplorerBarContainerControlValveLeft = new UltraExplorerBarContainerControl();
            tableLayoutPanelValveLeft = new TableLayoutPanel();
            positionSwitchAfterRunControlLeft = new Agilent.LCDrivers.RapidControl.FlexCube.UIControls.PositionSwitchAfterRunControl();
            positionSwitchControlLeft = new Agilent.LCDrivers.RapidControl.FlexCube.UIControls.PositionSwitchControl();
            positionNamingListControlLeft = new Agilent.LCDrivers.RapidControl.FlexCube.UIControls.PositionNamingListControl();
            ultraExplorerBarContainerControlValveRight = new UltraExplorerBarContainerControl();
            tableLayoutPanelValveRight = new TableLayoutPanel();
            positionSwitchAfterRunControlRight = new Agilent.LCDrivers.RapidControl.FlexCube.UIControls.PositionSwitchAfterRunControl();
            positionSwitchControlRight = new Agilent.LCDrivers.RapidControl.FlexCube.UIControls.PositionSwitchControl();
            positionNamingListControlRight = new Agilent.LCDrivers.RapidControl.FlexCube.UIControls.PositionNamingListControl();
            ultraExplorerBarContainerControl1 = new UltraExplorerBarContainerControl();
            timeTableUserCtrl1 = new TimeTableUserCtrl();
            panelDevice = new Panel();
            ultraPictureBoxDevice = new UltraPictureBox();
            ultraLabelDevice = new UltraLabel();
            panelControls = new Panel();
            ultraGroupBoxBasicSettings = new UltraGroupBox();
            panelScrollPanel = new Panel();
            tableLayoutPanel1 = new TableLayoutPanel();
            postTimeUserCtrl = new PostTimeUserCtrl();
            stopTimeUserCtrl = new StopTimeUserCtrl();
            ultraGroupBoxAssemblies = new UltraGroupBox();
            ultraCheckEditorUseValveRight = new UltraCheckEditor();
            ultraCheckEditorUseValveLeft = new UltraCheckEditor();
            ultraCheckEditorUsePump = new UltraCheckEditor();
            ultraExplorerBar1 = new UltraExplorerBar();
            helpProviderMethodUI = new HelpProvider();
            ultraExplorerBarContainerControl2.SuspendLayout();
            ultraExplorerBarContainerControl4.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)(ultraGroupBoxSSV)).BeginInit();
            ultraGroupBoxSSV.SuspendLayout();
            ((ISupportInitialize)(valvePositionControl1)).BeginInit();
            ((ISupportInitialize)(solventSwitchControl2)).BeginInit();
            ((ISupportInitialize)(solventSwitchControl1)).BeginInit();
            ((ISupportInitialize)(ultraGroupBoxPump)).BeginInit();
            ultraGroupBoxPump.SuspendLayout();
            ((ISupportInitialize)(ultraComboEditorFlow)).BeginInit();
            ultraExplorerBarContainerControlValveLeft.SuspendLayout();
            tableLayoutPanelValveLeft.SuspendLayout();
            ((ISupportInitialize)(positionSwitchAfterRunControlLeft)).BeginInit();
            ((ISupportInitialize)(positionSwitchControlLeft)).BeginInit();
            ((ISupportInitialize)(positionNamingListControlLeft)).BeginInit();
            ultraExplorerBarContainerControlValveRight.SuspendLayout();
            tableLayoutPanelValveRight.SuspendLayout();
            ((ISupportInitialize)(positionSwitchAfterRunControlRight)).BeginInit();
            ((ISupportInitialize)(positionSwitchControlRight)).BeginInit();
            ((ISupportInitialize)(positionNamingListControlRight)).BeginInit();
            ultraExplorerBarContainerControl1.SuspendLayout();
            ((ISupportInitialize)(timeTableUserCtrl1)).BeginInit();
            panelDevice.SuspendLayout();
            panelControls.SuspendLayout();
            ((ISupportInitialize)(ultraGroupBoxBasicSettings)).BeginInit();
            ultraGroupBoxBasicSettings.SuspendLayout();
            panelScrollPanel.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(postTimeUserCtrl)).BeginInit();
            ((ISupportInitialize)(stopTimeUserCtrl)).BeginInit();
            ((ISupportInitialize)(ultraGroupBoxAssemblies)).BeginInit();
            ultraGroupBoxAssemblies.SuspendLayout();
            ((ISupportInitialize)(ultraCheckEditorUseValveRight)).BeginInit();
            ((ISupportInitialize)(ultraCheckEditorUseValveLeft)).BeginInit();
            ((ISupportInitialize)(ultraCheckEditorUsePump)).BeginInit();
            ((ISupportInitialize)(ultraExplorerBar1)).BeginInit();
            ultraExplorerBar1.SuspendLayout();
            ((ISupportInitialize)(this)).BeginInit();
            SuspendLayout();
            // 
            // ultraExplorerBarContainerControl2
            // 
            ultraExplorerBarContainerControl2.Controls.Add(tableLayoutPanel2);
            helpProviderMethodUI.SetHelpKeyword(ultraExplorerBarContainerControl2, resources.GetString("ultraExplorerBarContainerControl2.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraExplorerBarContainerControl2, (HelpNavigator)resources.GetObject("ultraExplorerBarContainerControl2.HelpNavigator"));
            resources.ApplyResources(ultraExplorerBarContainerControl2, "ultraExplorerBarContainerControl2");
            ultraExplorerBarContainerControl2.Name = "ultraExplorerBarContainerControl2";
            helpProviderMethodUI.SetShowHelp(ultraExplorerBarContainerControl2, (bool)resources.GetObject("ultraExplorerBarContainerControl2.ShowHelp"));
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(tableLayoutPanel2, "tableLayoutPanel2");
            tableLayoutPanel2.BackColor = Color.Transparent;
            helpProviderMethodUI.SetHelpKeyword(tableLayoutPanel2, resources.GetString("tableLayoutPanel2.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(tableLayoutPanel2, (HelpNavigator)resources.GetObject("tableLayoutPanel2.HelpNavigator"));
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            helpProviderMethodUI.SetShowHelp(tableLayoutPanel2, (bool)resources.GetObject("tableLayoutPanel2.ShowHelp"));
            // 
            // ultraExplorerBarContainerControl3
            // 
            resources.ApplyResources(ultraExplorerBarContainerControl3, "ultraExplorerBarContainerControl3");
            ultraExplorerBarContainerControl3.Name = "ultraExplorerBarContainerControl3";
            helpProviderMethodUI.SetShowHelp(ultraExplorerBarContainerControl3, (bool)resources.GetObject("ultraExplorerBarContainerControl3.ShowHelp"));
            // 
            // ultraExplorerBarContainerControl4
            // 
            ultraExplorerBarContainerControl4.Controls.Add(tableLayoutPanel3);
            helpProviderMethodUI.SetHelpKeyword(ultraExplorerBarContainerControl4, resources.GetString("ultraExplorerBarContainerControl4.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraExplorerBarContainerControl4, (HelpNavigator)resources.GetObject("ultraExplorerBarContainerControl4.HelpNavigator"));
            resources.ApplyResources(ultraExplorerBarContainerControl4, "ultraExplorerBarContainerControl4");
            ultraExplorerBarContainerControl4.Name = "ultraExplorerBarContainerControl4";
            helpProviderMethodUI.SetShowHelp(ultraExplorerBarContainerControl4, (bool)resources.GetObject("ultraExplorerBarContainerControl4.ShowHelp"));
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(tableLayoutPanel3, "tableLayoutPanel3");
            tableLayoutPanel3.BackColor = Color.Transparent;
            tableLayoutPanel3.Controls.Add(ultraGroupBoxSSV, 0, 1);
            tableLayoutPanel3.Controls.Add(ultraGroupBoxPump, 0, 0);
            helpProviderMethodUI.SetHelpKeyword(tableLayoutPanel3, resources.GetString("tableLayoutPanel3.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(tableLayoutPanel3, (HelpNavigator)resources.GetObject("tableLayoutPanel3.HelpNavigator"));
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            helpProviderMethodUI.SetShowHelp(tableLayoutPanel3, (bool)resources.GetObject("tableLayoutPanel3.ShowHelp"));
            // 
            // ultraGroupBoxSSV
            // 
            tableLayoutPanel3.SetColumnSpan(ultraGroupBoxSSV, 2);
            ultraGroupBoxSSV.Controls.Add(ultraLabelB);
            ultraGroupBoxSSV.Controls.Add(ultraLabelA);
            ultraGroupBoxSSV.Controls.Add(valvePositionControl1);
            ultraGroupBoxSSV.Controls.Add(ultraLabelSolventB);
            ultraGroupBoxSSV.Controls.Add(ultraLabelSolventA);
            ultraGroupBoxSSV.Controls.Add(solventSwitchControl2);
            ultraGroupBoxSSV.Controls.Add(solventSwitchControl1);
            resources.ApplyResources(ultraGroupBoxSSV, "ultraGroupBoxSSV");
            helpProviderMethodUI.SetHelpKeyword(ultraGroupBoxSSV, resources.GetString("ultraGroupBoxSSV.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraGroupBoxSSV, (HelpNavigator)resources.GetObject("ultraGroupBoxSSV.HelpNavigator"));
            ultraGroupBoxSSV.MinimumSize = new Size(570, 150);
            ultraGroupBoxSSV.Name = "ultraGroupBoxSSV";
            helpProviderMethodUI.SetShowHelp(ultraGroupBoxSSV, (bool)resources.GetObject("ultraGroupBoxSSV.ShowHelp"));
            // 
            // ultraLabelB
            // 
            resources.ApplyResources(appearance1, "appearance1");
            ultraLabelB.Appearance = appearance1;
            resources.ApplyResources(ultraLabelB, "ultraLabelB");
            helpProviderMethodUI.SetHelpKeyword(ultraLabelB, resources.GetString("ultraLabelB.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraLabelB, (HelpNavigator)resources.GetObject("ultraLabelB.HelpNavigator"));
            ultraLabelB.Name = "ultraLabelB";
            helpProviderMethodUI.SetShowHelp(ultraLabelB, (bool)resources.GetObject("ultraLabelB.ShowHelp"));
            // 
            // ultraLabelA
            // 
            resources.ApplyResources(appearance2, "appearance2");
            ultraLabelA.Appearance = appearance2;
            resources.ApplyResources(ultraLabelA, "ultraLabelA");
            helpProviderMethodUI.SetHelpKeyword(ultraLabelA, resources.GetString("ultraLabelA.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraLabelA, (HelpNavigator)resources.GetObject("ultraLabelA.HelpNavigator"));
            ultraLabelA.Name = "ultraLabelA";
            helpProviderMethodUI.SetShowHelp(ultraLabelA, (bool)resources.GetObject("ultraLabelA.ShowHelp"));
            // 
            // valvePositionControl1
            // 
            resources.ApplyResources(valvePositionControl1, "valvePositionControl1");
            valvePositionControl1.BackColor = Color.Transparent;
            valvePositionControl1.Name = "valvePositionControl1";
            // 
            // ultraLabelSolventB
            // 
            helpProviderMethodUI.SetHelpKeyword(ultraLabelSolventB, resources.GetString("ultraLabelSolventB.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraLabelSolventB, (HelpNavigator)resources.GetObject("ultraLabelSolventB.HelpNavigator"));
            resources.ApplyResources(ultraLabelSolventB, "ultraLabelSolventB");
            ultraLabelSolventB.Name = "ultraLabelSolventB";
            helpProviderMethodUI.SetShowHelp(ultraLabelSolventB, (bool)resources.GetObject("ultraLabelSolventB.ShowHelp"));
            // 
            // ultraLabelSolventA
            // 
            helpProviderMethodUI.SetHelpKeyword(ultraLabelSolventA, resources.GetString("ultraLabelSolventA.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraLabelSolventA, (HelpNavigator)resources.GetObject("ultraLabelSolventA.HelpNavigator"));
            resources.ApplyResources(ultraLabelSolventA, "ultraLabelSolventA");
            ultraLabelSolventA.Name = "ultraLabelSolventA";
            helpProviderMethodUI.SetShowHelp(ultraLabelSolventA, (bool)resources.GetObject("ultraLabelSolventA.ShowHelp"));
            // 
            // solventSwitchControl2
            // 
            solventSwitchControl2.BackColor = Color.Transparent;
            resources.ApplyResources(solventSwitchControl2, "solventSwitchControl2");
            helpProviderMethodUI.SetHelpKeyword(solventSwitchControl2, resources.GetString("solventSwitchControl2.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(solventSwitchControl2, (HelpNavigator)resources.GetObject("solventSwitchControl2.HelpNavigator"));
            solventSwitchControl2.MaximumSize = new Size(260, 60);
            solventSwitchControl2.MinimumSize = new Size(260, 60);
            solventSwitchControl2.Name = "solventSwitchControl2";
            helpProviderMethodUI.SetShowHelp(solventSwitchControl2, (bool)resources.GetObject("solventSwitchControl2.ShowHelp"));
            // 
            // solventSwitchControl1
            // 
            solventSwitchControl1.BackColor = Color.Transparent;
            resources.ApplyResources(solventSwitchControl1, "solventSwitchControl1");
            helpProviderMethodUI.SetHelpKeyword(solventSwitchControl1, resources.GetString("solventSwitchControl1.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(solventSwitchControl1, (HelpNavigator)resources.GetObject("solventSwitchControl1.HelpNavigator"));
            solventSwitchControl1.MaximumSize = new Size(260, 60);
            solventSwitchControl1.MinimumSize = new Size(260, 60);
            solventSwitchControl1.Name = "solventSwitchControl1";
            helpProviderMethodUI.SetShowHelp(solventSwitchControl1, (bool)resources.GetObject("solventSwitchControl1.ShowHelp"));
            // 
            // ultraGroupBoxPump
            // 
            tableLayoutPanel3.SetColumnSpan(ultraGroupBoxPump, 2);
            ultraGroupBoxPump.Controls.Add(ultraComboEditorFlow);
            ultraGroupBoxPump.Controls.Add(ultraLabelFlow);
            ultraGroupBoxPump.Controls.Add(ultraLabelUnit);
            resources.ApplyResources(ultraGroupBoxPump, "ultraGroupBoxPump");
            helpProviderMethodUI.SetHelpKeyword(ultraGroupBoxPump, resources.GetString("ultraGroupBoxPump.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraGroupBoxPump, (HelpNavigator)resources.GetObject("ultraGroupBoxPump.HelpNavigator"));
            ultraGroupBoxPump.MinimumSize = new Size(570, 80);
            ultraGroupBoxPump.Name = "ultraGroupBoxPump";
            helpProviderMethodUI.SetShowHelp(ultraGroupBoxPump, (bool)resources.GetObject("ultraGroupBoxPump.ShowHelp"));
            // 
            // ultraComboEditorFlow
            // 
            helpProviderMethodUI.SetHelpKeyword(ultraComboEditorFlow, resources.GetString("ultraComboEditorFlow.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraComboEditorFlow, (HelpNavigator)resources.GetObject("ultraComboEditorFlow.HelpNavigator"));
            resources.ApplyResources(ultraComboEditorFlow, "ultraComboEditorFlow");
            ultraComboEditorFlow.Name = "ultraComboEditorFlow";
            helpProviderMethodUI.SetShowHelp(ultraComboEditorFlow, (bool)resources.GetObject("ultraComboEditorFlow.ShowHelp"));
            // 
            // ultraLabelFlow
            // 
            helpProviderMethodUI.SetHelpKeyword(ultraLabelFlow, resources.GetString("ultraLabelFlow.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraLabelFlow, (HelpNavigator)resources.GetObject("ultraLabelFlow.HelpNavigator"));
            resources.ApplyResources(ultraLabelFlow, "ultraLabelFlow");
            ultraLabelFlow.Name = "ultraLabelFlow";
            helpProviderMethodUI.SetShowHelp(ultraLabelFlow, (bool)resources.GetObject("ultraLabelFlow.ShowHelp"));
            // 
            // ultraLabelUnit
            // 
            helpProviderMethodUI.SetHelpKeyword(ultraLabelUnit, resources.GetString("ultraLabelUnit.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraLabelUnit, (HelpNavigator)resources.GetObject("ultraLabelUnit.HelpNavigator"));
            resources.ApplyResources(ultraLabelUnit, "ultraLabelUnit");
            ultraLabelUnit.Name = "ultraLabelUnit";
            helpProviderMethodUI.SetShowHelp(ultraLabelUnit, (bool)resources.GetObject("ultraLabelUnit.ShowHelp"));
            // 
            // ultraExplorerBarContainerControlValveLeft
            // 
            ultraExplorerBarContainerControlValveLeft.Controls.Add(tableLayoutPanelValveLeft);
            helpProviderMethodUI.SetHelpKeyword(ultraExplorerBarContainerControlValveLeft, resources.GetString("ultraExplorerBarContainerControlValveLeft.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraExplorerBarContainerControlValveLeft, (HelpNavigator)resources.GetObject("ultraExplorerBarContainerControlValveLeft.HelpNavigator"));
            resources.ApplyResources(ultraExplorerBarContainerControlValveLeft, "ultraExplorerBarContainerControlValveLeft");
            ultraExplorerBarContainerControlValveLeft.Name = "ultraExplorerBarContainerControlValveLeft";
            helpProviderMethodUI.SetShowHelp(ultraExplorerBarContainerControlValveLeft, (bool)resources.GetObject("ultraExplorerBarContainerControlValveLeft.ShowHelp"));
            // 
            // tableLayoutPanelValveLeft
            // 
            resources.ApplyResources(tableLayoutPanelValveLeft, "tableLayoutPanelValveLeft");
            tableLayoutPanelValveLeft.BackColor = Color.Transparent;
            tableLayoutPanelValveLeft.Controls.Add(positionSwitchAfterRunControlLeft, 0, 1);
            tableLayoutPanelValveLeft.Controls.Add(positionSwitchControlLeft, 0, 0);
            tableLayoutPanelValveLeft.Controls.Add(positionNamingListControlLeft, 0, 2);
            helpProviderMethodUI.SetHelpKeyword(tableLayoutPanelValveLeft, resources.GetString("tableLayoutPanelValveLeft.HelpKeyword"));
            tableLayoutPanelValveLeft.Name = "tableLayoutPanelValveLeft";
            helpProviderMethodUI.SetShowHelp(tableLayoutPanelValveLeft, (bool)resources.GetObject("tableLayoutPanelValveLeft.ShowHelp"));
            // 
            // positionSwitchAfterRunControlLeft
            // 
            positionSwitchAfterRunControlLeft.BackColor = Color.Transparent;
            resources.ApplyResources(positionSwitchAfterRunControlLeft, "positionSwitchAfterRunControlLeft");
            tableLayoutPanelValveLeft.SetColumnSpan(positionSwitchAfterRunControlLeft, 2);
            helpProviderMethodUI.SetHelpKeyword(positionSwitchAfterRunControlLeft, resources.GetString("positionSwitchAfterRunControlLeft.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(positionSwitchAfterRunControlLeft, (HelpNavigator)resources.GetObject("positionSwitchAfterRunControlLeft.HelpNavigator"));
            positionSwitchAfterRunControlLeft.MinimumSize = new Size(395, 225);
            positionSwitchAfterRunControlLeft.Name = "positionSwitchAfterRunControlLeft";
            helpProviderMethodUI.SetShowHelp(positionSwitchAfterRunControlLeft, (bool)resources.GetObject("positionSwitchAfterRunControlLeft.ShowHelp"));
            // 
            // positionSwitchControlLeft
            // 
            positionSwitchControlLeft.BackColor = Color.Transparent;
            resources.ApplyResources(positionSwitchControlLeft, "positionSwitchControlLeft");
            tableLayoutPanelValveLeft.SetColumnSpan(positionSwitchControlLeft, 2);
            helpProviderMethodUI.SetHelpKeyword(positionSwitchControlLeft, resources.GetString("positionSwitchControlLeft.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(positionSwitchControlLeft, (HelpNavigator)resources.GetObject("positionSwitchControlLeft.HelpNavigator"));
            positionSwitchControlLeft.MinimumSize = new Size(395, 145);
            positionSwitchControlLeft.Name = "positionSwitchControlLeft";
            helpProviderMethodUI.SetShowHelp(positionSwitchControlLeft, (bool)resources.GetObject("positionSwitchControlLeft.ShowHelp"));
            // 
            // positionNamingListControlLeft
            // 
            positionNamingListControlLeft.BackColor = Color.Transparent;
            resources.ApplyResources(positionNamingListControlLeft, "positionNamingListControlLeft");
            tableLayoutPanelValveLeft.SetColumnSpan(positionNamingListControlLeft, 2);
            helpProviderMethodUI.SetHelpKeyword(positionNamingListControlLeft, resources.GetString("positionNamingListControlLeft.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(positionNamingListControlLeft, (HelpNavigator)resources.GetObject("positionNamingListControlLeft.HelpNavigator"));
            positionNamingListControlLeft.MinimumSize = new Size(395, 200);
            positionNamingListControlLeft.Name = "positionNamingListControlLeft";
            helpProviderMethodUI.SetShowHelp(positionNamingListControlLeft, (bool)resources.GetObject("positionNamingListControlLeft.ShowHelp"));
            // 
            // ultraExplorerBarContainerControlValveRight
            // 
            ultraExplorerBarContainerControlValveRight.Controls.Add(tableLayoutPanelValveRight);
            helpProviderMethodUI.SetHelpKeyword(ultraExplorerBarContainerControlValveRight, resources.GetString("ultraExplorerBarContainerControlValveRight.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraExplorerBarContainerControlValveRight, (HelpNavigator)resources.GetObject("ultraExplorerBarContainerControlValveRight.HelpNavigator"));
            resources.ApplyResources(ultraExplorerBarContainerControlValveRight, "ultraExplorerBarContainerControlValveRight");
            ultraExplorerBarContainerControlValveRight.Name = "ultraExplorerBarContainerControlValveRight";
            helpProviderMethodUI.SetShowHelp(ultraExplorerBarContainerControlValveRight, (bool)resources.GetObject("ultraExplorerBarContainerControlValveRight.ShowHelp"));
            // 
            // tableLayoutPanelValveRight
            // 
            resources.ApplyResources(tableLayoutPanelValveRight, "tableLayoutPanelValveRight");
            tableLayoutPanelValveRight.BackColor = Color.Transparent;
            tableLayoutPanelValveRight.Controls.Add(positionSwitchAfterRunControlRight, 0, 1);
            tableLayoutPanelValveRight.Controls.Add(positionSwitchControlRight, 0, 0);
            tableLayoutPanelValveRight.Controls.Add(positionNamingListControlRight, 0, 2);
            helpProviderMethodUI.SetHelpKeyword(tableLayoutPanelValveRight, resources.GetString("tableLayoutPanelValveRight.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(tableLayoutPanelValveRight, (HelpNavigator)resources.GetObject("tableLayoutPanelValveRight.HelpNavigator"));
            tableLayoutPanelValveRight.Name = "tableLayoutPanelValveRight";
            helpProviderMethodUI.SetShowHelp(tableLayoutPanelValveRight, (bool)resources.GetObject("tableLayoutPanelValveRight.ShowHelp"));
            // 
            // positionSwitchAfterRunControlRight
            // 
            positionSwitchAfterRunControlRight.BackColor = Color.Transparent;
            resources.ApplyResources(positionSwitchAfterRunControlRight, "positionSwitchAfterRunControlRight");
            tableLayoutPanelValveRight.SetColumnSpan(positionSwitchAfterRunControlRight, 2);
            helpProviderMethodUI.SetHelpKeyword(positionSwitchAfterRunControlRight, resources.GetString("positionSwitchAfterRunControlRight.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(positionSwitchAfterRunControlRight, (HelpNavigator)resources.GetObject("positionSwitchAfterRunControlRight.HelpNavigator"));
            positionSwitchAfterRunControlRight.MinimumSize = new Size(395, 225);
            positionSwitchAfterRunControlRight.Name = "positionSwitchAfterRunControlRight";
            helpProviderMethodUI.SetShowHelp(positionSwitchAfterRunControlRight, (bool)resources.GetObject("positionSwitchAfterRunControlRight.ShowHelp"));
            // 
            // positionSwitchControlRight
            // 
            positionSwitchControlRight.BackColor = Color.Transparent;
            resources.ApplyResources(positionSwitchControlRight, "positionSwitchControlRight");
            tableLayoutPanelValveRight.SetColumnSpan(positionSwitchControlRight, 2);
            helpProviderMethodUI.SetHelpKeyword(positionSwitchControlRight, resources.GetString("positionSwitchControlRight.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(positionSwitchControlRight, (HelpNavigator)resources.GetObject("positionSwitchControlRight.HelpNavigator"));
            positionSwitchControlRight.MinimumSize = new Size(395, 145);
            positionSwitchControlRight.Name = "positionSwitchControlRight";
            helpProviderMethodUI.SetShowHelp(positionSwitchControlRight, (bool)resources.GetObject("positionSwitchControlRight.ShowHelp"));
            // 
            // positionNamingListControlRight
            // 
            positionNamingListControlRight.BackColor = Color.Transparent;
            resources.ApplyResources(positionNamingListControlRight, "positionNamingListControlRight");
            tableLayoutPanelValveRight.SetColumnSpan(positionNamingListControlRight, 2);
            helpProviderMethodUI.SetHelpKeyword(positionNamingListControlRight, resources.GetString("positionNamingListControlRight.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(positionNamingListControlRight, (HelpNavigator)resources.GetObject("positionNamingListControlRight.HelpNavigator"));
            positionNamingListControlRight.MinimumSize = new Size(395, 200);
            positionNamingListControlRight.Name = "positionNamingListControlRight";
            helpProviderMethodUI.SetShowHelp(positionNamingListControlRight, (bool)resources.GetObject("positionNamingListControlRight.ShowHelp"));
            // 
            // ultraExplorerBarContainerControl1
            // 
            ultraExplorerBarContainerControl1.Controls.Add(timeTableUserCtrl1);
            helpProviderMethodUI.SetHelpKeyword(ultraExplorerBarContainerControl1, resources.GetString("ultraExplorerBarContainerControl1.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraExplorerBarContainerControl1, (HelpNavigator)resources.GetObject("ultraExplorerBarContainerControl1.HelpNavigator"));
            resources.ApplyResources(ultraExplorerBarContainerControl1, "ultraExplorerBarContainerControl1");
            ultraExplorerBarContainerControl1.Name = "ultraExplorerBarContainerControl1";
            helpProviderMethodUI.SetShowHelp(ultraExplorerBarContainerControl1, (bool)resources.GetObject("ultraExplorerBarContainerControl1.ShowHelp"));
            // 
            // timeTableUserCtrl1
            // 
            timeTableUserCtrl1.BackColor = SystemColors.Control;
            resources.ApplyResources(timeTableUserCtrl1, "timeTableUserCtrl1");
            helpProviderMethodUI.SetHelpKeyword(timeTableUserCtrl1, resources.GetString("timeTableUserCtrl1.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(timeTableUserCtrl1, (HelpNavigator)resources.GetObject("timeTableUserCtrl1.HelpNavigator"));
            timeTableUserCtrl1.Name = "timeTableUserCtrl1";
            helpProviderMethodUI.SetShowHelp(timeTableUserCtrl1, (bool)resources.GetObject("timeTableUserCtrl1.ShowHelp"));
            // 
            // panelDevice
            // 
            panelDevice.BackColor = SystemColors.ControlDark;
            panelDevice.Controls.Add(ultraPictureBoxDevice);
            panelDevice.Controls.Add(ultraLabelDevice);
            resources.ApplyResources(panelDevice, "panelDevice");
            helpProviderMethodUI.SetHelpKeyword(panelDevice, resources.GetString("panelDevice.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(panelDevice, (HelpNavigator)resources.GetObject("panelDevice.HelpNavigator"));
            panelDevice.Name = "panelDevice";
            helpProviderMethodUI.SetShowHelp(panelDevice, (bool)resources.GetObject("panelDevice.ShowHelp"));
            panelDevice.Paint += new PaintEventHandler(panelDevice_Paint);
            // 
            // ultraPictureBoxDevice
            // 
            resources.ApplyResources(ultraPictureBoxDevice, "ultraPictureBoxDevice");
            ultraPictureBoxDevice.BackColor = Color.Transparent;
            ultraPictureBoxDevice.BorderShadowColor = Color.Empty;
            helpProviderMethodUI.SetHelpKeyword(ultraPictureBoxDevice, resources.GetString("ultraPictureBoxDevice.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraPictureBoxDevice, (HelpNavigator)resources.GetObject("ultraPictureBoxDevice.HelpNavigator"));
            ultraPictureBoxDevice.Image = resources.GetObject("ultraPictureBoxDevice.Image");
            ultraPictureBoxDevice.ImageTransparentColor = Color.White;
            ultraPictureBoxDevice.Name = "ultraPictureBoxDevice";
            ultraPictureBoxDevice.Padding = new Size(1, 1);
            helpProviderMethodUI.SetShowHelp(ultraPictureBoxDevice, (bool)resources.GetObject("ultraPictureBoxDevice.ShowHelp"));
            ultraPictureBoxDevice.UseAppStyling = false;
            // 
            // ultraLabelDevice
            // 
            resources.ApplyResources(ultraLabelDevice, "ultraLabelDevice");
            appearance3.BackColor = Color.Transparent;
            resources.ApplyResources(appearance3, "appearance3");
            ultraLabelDevice.Appearance = appearance3;
            helpProviderMethodUI.SetHelpKeyword(ultraLabelDevice, resources.GetString("ultraLabelDevice.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraLabelDevice, (HelpNavigator)resources.GetObject("ultraLabelDevice.HelpNavigator"));
            ultraLabelDevice.Name = "ultraLabelDevice";
            helpProviderMethodUI.SetShowHelp(ultraLabelDevice, (bool)resources.GetObject("ultraLabelDevice.ShowHelp"));
            ultraLabelDevice.UseAppStyling = false;
            // 
            // panelControls
            // 
            panelControls.Controls.Add(ultraGroupBoxBasicSettings);
            panelControls.Controls.Add(ultraExplorerBar1);
            resources.ApplyResources(panelControls, "panelControls");
            helpProviderMethodUI.SetHelpKeyword(panelControls, resources.GetString("panelControls.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(panelControls, (HelpNavigator)resources.GetObject("panelControls.HelpNavigator"));
            panelControls.Name = "panelControls";
            helpProviderMethodUI.SetShowHelp(panelControls, (bool)resources.GetObject("panelControls.ShowHelp"));
            // 
            // ultraGroupBoxBasicSettings
            // 
            ultraGroupBoxBasicSettings.BorderStyle = GroupBoxBorderStyle.RectangularSolid;
            ultraGroupBoxBasicSettings.Controls.Add(panelScrollPanel);
            resources.ApplyResources(ultraGroupBoxBasicSettings, "ultraGroupBoxBasicSettings");
            helpProviderMethodUI.SetHelpKeyword(ultraGroupBoxBasicSettings, resources.GetString("ultraGroupBoxBasicSettings.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraGroupBoxBasicSettings, (HelpNavigator)resources.GetObject("ultraGroupBoxBasicSettings.HelpNavigator"));
            ultraGroupBoxBasicSettings.Name = "ultraGroupBoxBasicSettings";
            helpProviderMethodUI.SetShowHelp(ultraGroupBoxBasicSettings, (bool)resources.GetObject("ultraGroupBoxBasicSettings.ShowHelp"));
            // 
            // panelScrollPanel
            // 
            resources.ApplyResources(panelScrollPanel, "panelScrollPanel");
            panelScrollPanel.BackColor = Color.Transparent;
            panelScrollPanel.Controls.Add(tableLayoutPanel1);
            helpProviderMethodUI.SetHelpKeyword(panelScrollPanel, resources.GetString("panelScrollPanel.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(panelScrollPanel, (HelpNavigator)resources.GetObject("panelScrollPanel.HelpNavigator"));
            panelScrollPanel.Name = "panelScrollPanel";
            helpProviderMethodUI.SetShowHelp(panelScrollPanel, (bool)resources.GetObject("panelScrollPanel.ShowHelp"));
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = Color.Transparent;
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(postTimeUserCtrl, 1, 1);
            tableLayoutPanel1.Controls.Add(stopTimeUserCtrl, 0, 1);
            tableLayoutPanel1.Controls.Add(ultraGroupBoxAssemblies, 0, 0);
            helpProviderMethodUI.SetHelpKeyword(tableLayoutPanel1, resources.GetString("tableLayoutPanel1.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(tableLayoutPanel1, (HelpNavigator)resources.GetObject("tableLayoutPanel1.HelpNavigator"));
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            helpProviderMethodUI.SetShowHelp(tableLayoutPanel1, (bool)resources.GetObject("tableLayoutPanel1.ShowHelp"));
            // 
            // postTimeUserCtrl
            // 
            resources.ApplyResources(postTimeUserCtrl, "postTimeUserCtrl");
            postTimeUserCtrl.BackColor = SystemColors.Control;
            postTimeUserCtrl.CausesValidation = false;
            helpProviderMethodUI.SetHelpKeyword(postTimeUserCtrl, resources.GetString("postTimeUserCtrl.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(postTimeUserCtrl, (HelpNavigator)resources.GetObject("postTimeUserCtrl.HelpNavigator"));
            postTimeUserCtrl.MinimumSize = new Size(190, 105);
            postTimeUserCtrl.Name = "postTimeUserCtrl";
            helpProviderMethodUI.SetShowHelp(postTimeUserCtrl, (bool)resources.GetObject("postTimeUserCtrl.ShowHelp"));
            // 
            // stopTimeUserCtrl
            // 
            resources.ApplyResources(stopTimeUserCtrl, "stopTimeUserCtrl");
            stopTimeUserCtrl.AutoValidate = AutoValidate.EnableAllowFocusChange;
            stopTimeUserCtrl.BackColor = SystemColors.Control;
            helpProviderMethodUI.SetHelpKeyword(stopTimeUserCtrl, resources.GetString("stopTimeUserCtrl.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(stopTimeUserCtrl, (HelpNavigator)resources.GetObject("stopTimeUserCtrl.HelpNavigator"));
            stopTimeUserCtrl.MinimumSize = new Size(190, 105);
            stopTimeUserCtrl.Name = "stopTimeUserCtrl";
            helpProviderMethodUI.SetShowHelp(stopTimeUserCtrl, (bool)resources.GetObject("stopTimeUserCtrl.ShowHelp"));
            // 
            // ultraGroupBoxAssemblies
            // 
            tableLayoutPanel1.SetColumnSpan(ultraGroupBoxAssemblies, 2);
            ultraGroupBoxAssemblies.Controls.Add(ultraCheckEditorUseValveRight);
            ultraGroupBoxAssemblies.Controls.Add(ultraCheckEditorUseValveLeft);
            ultraGroupBoxAssemblies.Controls.Add(ultraCheckEditorUsePump);
            resources.ApplyResources(ultraGroupBoxAssemblies, "ultraGroupBoxAssemblies");
            helpProviderMethodUI.SetHelpKeyword(ultraGroupBoxAssemblies, resources.GetString("ultraGroupBoxAssemblies.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraGroupBoxAssemblies, (HelpNavigator)resources.GetObject("ultraGroupBoxAssemblies.HelpNavigator"));
            ultraGroupBoxAssemblies.Name = "ultraGroupBoxAssemblies";
            helpProviderMethodUI.SetShowHelp(ultraGroupBoxAssemblies, (bool)resources.GetObject("ultraGroupBoxAssemblies.ShowHelp"));
            // 
            // ultraCheckEditorUseValveRight
            // 
            helpProviderMethodUI.SetHelpKeyword(ultraCheckEditorUseValveRight, resources.GetString("ultraCheckEditorUseValveRight.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraCheckEditorUseValveRight, (HelpNavigator)resources.GetObject("ultraCheckEditorUseValveRight.HelpNavigator"));
            resources.ApplyResources(ultraCheckEditorUseValveRight, "ultraCheckEditorUseValveRight");
            ultraCheckEditorUseValveRight.Name = "ultraCheckEditorUseValveRight";
            helpProviderMethodUI.SetShowHelp(ultraCheckEditorUseValveRight, (bool)resources.GetObject("ultraCheckEditorUseValveRight.ShowHelp"));
            // 
            // ultraCheckEditorUseValveLeft
            // 
            helpProviderMethodUI.SetHelpKeyword(ultraCheckEditorUseValveLeft, resources.GetString("ultraCheckEditorUseValveLeft.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraCheckEditorUseValveLeft, (HelpNavigator)resources.GetObject("ultraCheckEditorUseValveLeft.HelpNavigator"));
            resources.ApplyResources(ultraCheckEditorUseValveLeft, "ultraCheckEditorUseValveLeft");
            ultraCheckEditorUseValveLeft.Name = "ultraCheckEditorUseValveLeft";
            helpProviderMethodUI.SetShowHelp(ultraCheckEditorUseValveLeft, (bool)resources.GetObject("ultraCheckEditorUseValveLeft.ShowHelp"));
            // 
            // ultraCheckEditorUsePump
            // 
            helpProviderMethodUI.SetHelpKeyword(ultraCheckEditorUsePump, resources.GetString("ultraCheckEditorUsePump.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraCheckEditorUsePump, (HelpNavigator)resources.GetObject("ultraCheckEditorUsePump.HelpNavigator"));
            resources.ApplyResources(ultraCheckEditorUsePump, "ultraCheckEditorUsePump");
            ultraCheckEditorUsePump.Name = "ultraCheckEditorUsePump";
            helpProviderMethodUI.SetShowHelp(ultraCheckEditorUsePump, (bool)resources.GetObject("ultraCheckEditorUsePump.ShowHelp"));
            // 
            // ultraExplorerBar1
            // 
            resources.ApplyResources(ultraExplorerBar1, "ultraExplorerBar1");
            ultraExplorerBar1.AnimationEnabled = false;
            ultraExplorerBar1.AnimationSpeed = AnimationSpeed.Medium;
            resources.ApplyResources(appearance4, "appearance4");
            ultraExplorerBar1.Appearance = appearance4;
            ultraExplorerBar1.Controls.Add(ultraExplorerBarContainerControl1);
            ultraExplorerBar1.Controls.Add(ultraExplorerBarContainerControl2);
            ultraExplorerBar1.Controls.Add(ultraExplorerBarContainerControl3);
            ultraExplorerBar1.Controls.Add(ultraExplorerBarContainerControl4);
            ultraExplorerBar1.Controls.Add(ultraExplorerBarContainerControlValveLeft);
            ultraExplorerBar1.Controls.Add(ultraExplorerBarContainerControlValveRight);
            ultraExplorerBarGroup4.Container = ultraExplorerBarContainerControl2;
            ultraExplorerBarGroup4.Key = "Advanced";
            resources.ApplyResources(ultraExplorerBarGroup4, "ultraExplorerBarGroup4");
            ultraExplorerBarGroup4.ForceApplyResources = "";
            ultraExplorerBarGroup6.Container = ultraExplorerBarContainerControl3;
            ultraExplorerBarGroup6.Key = "ExternalContacts";
            resources.ApplyResources(ultraExplorerBarGroup6, "ultraExplorerBarGroup6");
            ultraExplorerBarGroup6.ForceApplyResources = "";
            ultraExplorerBarGroup8.Container = ultraExplorerBarContainerControl4;
            ultraExplorerBarGroup8.Key = "Pump";
            resources.ApplyResources(ultraExplorerBarGroup8, "ultraExplorerBarGroup8");
            ultraExplorerBarGroup8.ForceApplyResources = "";
            ultraExplorerBarGroup10.Container = ultraExplorerBarContainerControlValveLeft;
            ultraExplorerBarGroup10.Key = "ValveLeft";
            resources.ApplyResources(ultraExplorerBarGroup10, "ultraExplorerBarGroup10");
            ultraExplorerBarGroup10.ForceApplyResources = "";
            ultraExplorerBarGroup11.Container = ultraExplorerBarContainerControlValveRight;
            ultraExplorerBarGroup11.Key = "ValveRight";
            resources.ApplyResources(ultraExplorerBarGroup11, "ultraExplorerBarGroup11");
            ultraExplorerBarGroup11.ForceApplyResources = "";
            ultraExplorerBarGroup5.Container = ultraExplorerBarContainerControl1;
            ultraExplorerBarGroup5.Key = "Timetable";
            resources.ApplyResources(ultraExplorerBarGroup5, "ultraExplorerBarGroup5");
            ultraExplorerBarGroup5.ForceApplyResources = "";
            ultraExplorerBar1.Groups.AddRange(new UltraExplorerBarGroup[] {
                ultraExplorerBarGroup4,
                ultraExplorerBarGroup6,
                ultraExplorerBarGroup8,
                ultraExplorerBarGroup10,
                ultraExplorerBarGroup11,
                ultraExplorerBarGroup5});
            ultraExplorerBar1.GroupSettings.Style = GroupStyle.ControlContainer;
            helpProviderMethodUI.SetHelpKeyword(ultraExplorerBar1, resources.GetString("ultraExplorerBar1.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(ultraExplorerBar1, (HelpNavigator)resources.GetObject("ultraExplorerBar1.HelpNavigator"));
            ultraExplorerBar1.Name = "ultraExplorerBar1";
            ultraExplorerBar1.SettingsKey = "MethodUI.ultraExplorerBar1";
            ultraExplorerBar1.ShowDefaultContextMenu = false;
            helpProviderMethodUI.SetShowHelp(ultraExplorerBar1, (bool)resources.GetObject("ultraExplorerBar1.ShowHelp"));
            ultraExplorerBar1.Style = UltraExplorerBarStyle.Listbar;
            // 
            // helpProviderMethodUI
            // 
            resources.ApplyResources(helpProviderMethodUI, "helpProviderMethodUI");
            // 
            // MethodUI
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(panelControls);
            Controls.Add(panelDevice);
            helpProviderMethodUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            helpProviderMethodUI.SetHelpNavigator(this, (HelpNavigator)resources.GetObject("$this.HelpNavigator"));
            Name = "MethodUI";
            helpProviderMethodUI.SetShowHelp(this, (bool)resources.GetObject("$this.ShowHelp"));
            ultraExplorerBarContainerControl2.ResumeLayout(false);
            ultraExplorerBarContainerControl4.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            ((ISupportInitialize)(ultraGroupBoxSSV)).EndInit();
            ultraGroupBoxSSV.ResumeLayout(false);
            ultraGroupBoxSSV.PerformLayout();
            ((ISupportInitialize)(valvePositionControl1)).EndInit();
            ((ISupportInitialize)(solventSwitchControl2)).EndInit();
            ((ISupportInitialize)(solventSwitchControl1)).EndInit();
            ((ISupportInitialize)(ultraGroupBoxPump)).EndInit();
            ultraGroupBoxPump.ResumeLayout(false);
            ultraGroupBoxPump.PerformLayout();
            ((ISupportInitialize)(ultraComboEditorFlow)).EndInit();
            ultraExplorerBarContainerControlValveLeft.ResumeLayout(false);
            tableLayoutPanelValveLeft.ResumeLayout(false);
            ((ISupportInitialize)(positionSwitchAfterRunControlLeft)).EndInit();
            ((ISupportInitialize)(positionSwitchControlLeft)).EndInit();
            ((ISupportInitialize)(positionNamingListControlLeft)).EndInit();
            ultraExplorerBarContainerControlValveRight.ResumeLayout(false);
            tableLayoutPanelValveRight.ResumeLayout(false);
            ((ISupportInitialize)(positionSwitchAfterRunControlRight)).EndInit();
            ((ISupportInitialize)(positionSwitchControlRight)).EndInit();
            ((ISupportInitialize)(positionNamingListControlRight)).EndInit();
            ultraExplorerBarContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)(timeTableUserCtrl1)).EndInit();
            panelDevice.ResumeLayout(false);
            panelControls.ResumeLayout(false);
            ((ISupportInitialize)(ultraGroupBoxBasicSettings)).EndInit();
            ultraGroupBoxBasicSettings.ResumeLayout(false);
            panelScrollPanel.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)(postTimeUserCtrl)).EndInit();
            ((ISupportInitialize)(stopTimeUserCtrl)).EndInit();
            ((ISupportInitialize)(ultraGroupBoxAssemblies)).EndInit();
            ultraGroupBoxAssemblies.ResumeLayout(false);
            ((ISupportInitialize)(ultraCheckEditorUseValveRight)).EndInit();
            ((ISupportInitialize)(ultraCheckEditorUseValveLeft)).EndInit();
            ((ISupportInitialize)(ultraCheckEditorUsePump)).EndInit();
            ((ISupportInitialize)(ultraExplorerBar1)).EndInit();
            ultraExplorerBar1.ResumeLayout(false);
            ((ISupportInitialize)(this)).EndInit();
            ResumeLayout(false);
        }
    }
}
