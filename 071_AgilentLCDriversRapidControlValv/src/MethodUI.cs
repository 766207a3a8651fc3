/*
 * Provides a Windows Forms user control for editing a valve method: the position switch mode, a
 * direct position, the position after the run, a grid of position names with descriptions, and a
 * timetable. The constructor builds the controls and binds them all to a method binding source,
 * which stays empty until OnConfigChanged runs with firstSetConfigSettings true and sets its data
 * source to MethodBO.Method. A second binding source follows the method's PositionDescription
 * member. It feeds the names grid and both position combos, so a description edited in the grid
 * reaches the combos' lists. The config decides the timetable editors, the after-run choices and
 * their layout, and which device picture is shown. ReadOnly toggles the editing areas, and Dispose
 * removes every binding before the base disposal runs.
 */
using System;
using System.Reflection;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.Valve.Resources;
using Agilent.LCDrivers.Valve.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.Valve
{
    public class MethodUI : LCMethodUIBase, IDefaultFocusControl
    {
        #region Data members
        /// <summary>
        /// Top-level binding source over ValveMethod; every control binding in this class goes
        /// through it, and its DataSource is set to the real method object only in OnConfigChanged.
        /// </summary>
        private System.Windows.Forms.BindingSource m_bindingSourceMethod;
        /// <summary>
        /// Child binding source over the method's PositionDescription member, shared by the names
        /// grid and both position combos.
        /// </summary>
        private System.Windows.Forms.BindingSource m_positionDictionaryBindingSource;
        /// <summary>
        /// Set at the end of Dispose so the unbinding and base disposal run at most once.
        /// </summary>
        private bool m_bDisposed = false;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelDevice;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDevice;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBoxDevice;
        private System.Windows.Forms.Panel panelControls;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxGeneral;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPositionNames;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ultraExplorerBar1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPosition;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl4;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetPosition;
        private Agilent.LCDrivers.RapidControl.UIControls.TimeTableUserCtrl timeTableUserCtrl1;
        private System.Windows.Forms.HelpProvider helpProviderMethodUI;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboPosition;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridPositionNames;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPositionAfterRun;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraComboPositionAfterRun;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetPositionAfterRun;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1160;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1157;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1162;
        #endregion Data members

        #region Properties

        /// <summary>
        /// Direct cast of the base object, so a config object of another type makes this getter
        /// throw InvalidCastException.
        /// </summary>
        protected new ValveConfigBO ConfigBO
        {
            get { return (ValveConfigBO)base.ConfigBO; }
        }

        protected new ValveMethodBO MethodBO
        {
            get { return (ValveMethodBO)base.MethodBO; }
        }

        protected new ValveStatusBO StatusBO
        {
            get { return (ValveStatusBO)base.StatusBO; }
        }

        #endregion Properties

        #region Constructors and destructors

        /// <summary>
        /// All setup below, InitializeComponent included, runs only when the current process name
        /// differs from the compared string; otherwise the control has no child controls and no
        /// bindings.
        /// </summary>
        public MethodUI() : base("G1157A")
        {
            if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.CompareTo("devenv") != 0)
            {
                // A failure to load the style library file is swallowed, and the control then
                // keeps its default styling.
                try
                {
                    Infragistics.Win.AppStyling.StyleManager.Load(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + "AgilentLC.isl");
                }
                catch { }

                // Must come first: the help provider, the explorer bar groups and the combos used
                // below exist only after this call.
                InitializeComponent();
                InitHelp(helpProviderMethodUI, "RC1200ValvesEnu.chm", "LC_Valves_Method.htm");
                
                InitTimeTableGroupHeaderNaming(this.ultraExplorerBar1.Groups["TimeTable"]);
                
                // The method source is created empty and the child source is chained to it, so
                // bindings can be added now and come alive when the method is assigned later.
                this.m_bindingSourceMethod = CreateBindingSource(typeof(ValveMethod));
                this.m_positionDictionaryBindingSource = CreateBindingSource(this.m_bindingSourceMethod, "PositionDescription");

                // grid
                this.ultraGridPositionNames.DataSource = this.m_positionDictionaryBindingSource;

                // position switch mode
                this.ultraOptionSetPosition.DataSource = ValveMethod.GetPositionSwitchModeStringList(false);
                // Items from GetPositionSwitchModeStringList expose DisplayText for the label and
                // Value for the bound value.
                this.ultraOptionSetPosition.DisplayMember = "DisplayText";
                this.ultraOptionSetPosition.ValueMember = "Value";

                // OnPropertyChanged writes a new selection to PositionSwitchMode at once rather
                // than on validation.
                this.ultraOptionSetPosition.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceMethod, "PositionSwitchMode",
                    true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

                // direct mode
                this.ultraComboPosition.DisplayMember = "PositionNameAndDescription";
                this.ultraComboPosition.ValueMember = "Position";
                this.ultraComboPosition.DataSource = this.m_positionDictionaryBindingSource;
                // The combo's value is bound two-way to Position. Its Enabled state follows
                // PositionSpecified one way, because Never means the control never writes that
                // flag back.
                this.ultraComboPosition.DataBindings.Add(new System.Windows.Forms.Binding("Value",
                    this.m_bindingSourceMethod, "Position",
                    true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.ultraComboPosition.DataBindings.Add(new System.Windows.Forms.Binding("Enabled",
                    this.m_bindingSourceMethod, "PositionSpecified",
                    true, System.Windows.Forms.DataSourceUpdateMode.Never));
                
                // Only the combined name-and-description column stays visible in the dropdown,
                // sized to the combo's width; with all other columns hidden and headers turned off
                // below, the dropdown reads as a plain list.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in this.ultraComboPosition.DisplayLayout.Bands[0].Columns)
                {
                    if (col.Key == "PositionNameAndDescription")
                    {
                        col.Width = this.ultraComboPosition.Width;
                    }
                    else
                    {
                        col.Hidden = true;
                    }
                }

                this.ultraComboPosition.DisplayLayout.Bands[0].ColHeadersVisible = false;

                // position after run mode
                this.ultraComboPositionAfterRun.DisplayMember = "PositionNameAndDescription";
                this.ultraComboPositionAfterRun.ValueMember = "Position";
                this.ultraComboPositionAfterRun.DataSource = this.m_positionDictionaryBindingSource;
                // Same scheme as the direct-position combo, bound to PositionAfterRun and enabled
                // by PositionAfterRunSpecified.
                this.ultraComboPositionAfterRun.DataBindings.Add(new System.Windows.Forms.Binding("Value",
                    this.m_bindingSourceMethod, "PositionAfterRun",
                    true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.ultraComboPositionAfterRun.DataBindings.Add(new System.Windows.Forms.Binding("Enabled",
                    this.m_bindingSourceMethod, "PositionAfterRunSpecified",
                    true, System.Windows.Forms.DataSourceUpdateMode.Never));

                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in this.ultraComboPositionAfterRun.DisplayLayout.Bands[0].Columns)
                {
                    if (col.Key == "PositionNameAndDescription")
                    {
                        col.Width = this.ultraComboPositionAfterRun.Width;
                    }
                    else
                    {
                        col.Hidden = true;
                    }
                }

                this.ultraComboPositionAfterRun.DisplayLayout.Bands[0].ColHeadersVisible = false;
            }
        }

        /// <summary>
        /// Clears the control bindings and nulls the combos' data sources before base disposal, so
        /// no control is left bound to the binding sources or to the method.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (m_bDisposed == true) return;
            
            // Unhook all the binding sources

            // position switch mode
            this.ultraOptionSetPosition.DataBindings.Clear();

            // direct mode
            this.ultraComboPosition.DataBindings.Clear();
            this.ultraComboPosition.DataSource = null;

            // position after run mode
            this.ultraOptionSetPositionAfterRun.DataBindings.Clear();
            this.ultraComboPositionAfterRun.DataBindings.Clear();
            this.ultraComboPositionAfterRun.DataSource = null;


            // The designer container is disposed only on the explicit disposing path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
            m_bDisposed = true;
        }

        #endregion Constructors and destructors


        #region Baseclass implementation

        /// <summary>
        /// Supplies the business-object service from Services.Service to the base class.
        /// </summary>
        protected override IBOService BOService
        {
            get { return Services.Service; }
        }

        /// <summary>
        /// Calls the base first so ConfigBO and MethodBO are current. All work here happens only on
        /// the first config setting; later calls get the base handling alone.
        /// </summary>
        protected override void OnConfigChanged(bool firstSetConfigSettings)
        {
            base.OnConfigChanged(firstSetConfigSettings);

            if (firstSetConfigSettings)
            {
                // Adjust the enums so that no editors are set for most of the functions
                System.Collections.Generic.List<TimetableFunctionMapping> functionList = ValveMethod.GetFunctionEnumStringList(ConfigBO.Config);
                // Only ChangePosition functions get the TTPosition editor; every other timetable
                // function gets a null editor.
                foreach (TimetableFunctionMapping funcMap in functionList)
                {
                    if (funcMap.FunctionType == typeof(ChangePosition))
                    {
                        funcMap.FunctionEditor = typeof(TTPosition);
                    }
                    else
                    {
                        funcMap.FunctionEditor = null;
                    }
                }

                // Device caption filled from the config's DisplayName and ModuleDisplayType, then
                // right-aligned by the shared helper.
                this.ultraLabelDevice.Text = string.Format(DriverResources.String_DeviceCaption, ConfigBO.Config.DisplayName, ConfigBO.Config.ModuleDisplayType);
                Agilent.LCDrivers.RapidControl.UIControls.CommonBaseControl.UpdateRightAlignedText(ultraLabelDevice);

                // Assigning the method here activates every binding made in the constructor; until
                // now the bound controls show no data.
                this.m_bindingSourceMethod.DataSource = MethodBO.Method;
                // The timetable receives the function list, with the editor choices just made,
                // before it receives the method's rows.
                this.timeTableUserCtrl1.SetFunctionList(functionList);
                this.timeTableUserCtrl1.SetData(MethodBO.Method.Timetable);

                // position after run mode
                this.ultraOptionSetPositionAfterRun.DataSource = ValveMethod.GetPositionSwitchAfterRunModeStringList(ConfigBO.Config);
                this.ultraOptionSetPositionAfterRun.DisplayMember = "DisplayText";
                this.ultraOptionSetPositionAfterRun.ValueMember = "Value";

                this.ultraOptionSetPositionAfterRun.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceMethod, "PositionSwitchAfterRunMode",
                    true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

                // Layout is adjusted before the device picture is chosen; both read the config set
                // above.
                UpdateSizesAndPositions();
                UpdateVisibilities();
            }
        }


        /// <summary>
        /// Runs only when the config lacks decrease-position support. It then applies fixed
        /// geometry: option set 370x123, combo moved to (48,133), group box 395x168. Otherwise the
        /// resource layout stays unchanged.
        /// </summary>
        private void UpdateSizesAndPositions()
        {
            if (!ValveMethod.IsDecreasePosSupported(ConfigBO.Config))
            {
                this.ultraOptionSetPositionAfterRun.Size = new System.Drawing.Size(370, 123);
                this.ultraComboPositionAfterRun.Location = new System.Drawing.Point(48, 133);
                this.ultraGroupBoxPositionAfterRun.Size = new System.Drawing.Size(395, 168);
            }
        }


        /// <summary>
        /// The general group box and every explorer bar group container switch together, so the
        /// timetable container follows ReadOnly as well.
        /// </summary>
        protected override void OnUpdateReadOnlyState()
        {
            base.OnUpdateReadOnlyState();

            if (ReadOnly)
            {
                this.ultraGroupBoxGeneral.Enabled = false;
                foreach (Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup group in this.ultraExplorerBar1.Groups)
                {
                    group.Container.Enabled = false;
                }
            }
            else
            {
                this.ultraGroupBoxGeneral.Enabled = true;
                foreach (Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup group in this.ultraExplorerBar1.Groups)
                {
                    group.Container.Enabled = true;
                }
            }
        }


        /// <summary>
        /// Exactly one of the four picture boxes is visible. ModuleType is compared with three
        /// strings using ordinal, case-sensitive ==, and any other value, null included, shows the
        /// generic ultraPictureBoxDevice.
        /// </summary>
        private void UpdateVisibilities()
        {
            if( ConfigBO.Config.ModuleType == "G1162A" )
            {
                this.ultraPictureBoxDevice.Visible = false;
                this.ultraPictureBox1157.Visible = false;
                this.ultraPictureBox1160.Visible = false;
                this.ultraPictureBox1162.Visible = true;
            }
            else if( ConfigBO.Config.ModuleType == "G1157A" )
            {
                this.ultraPictureBoxDevice.Visible = false;
                this.ultraPictureBox1157.Visible = true;
                this.ultraPictureBox1160.Visible = false;
                this.ultraPictureBox1162.Visible = false;
            }
            else if( ConfigBO.Config.ModuleType == "G1160A" )
            {
                this.ultraPictureBoxDevice.Visible = false;
                this.ultraPictureBox1157.Visible = false;
                this.ultraPictureBox1160.Visible = true;
                this.ultraPictureBox1162.Visible = false;
            }
            else
            {
                this.ultraPictureBoxDevice.Visible = true;
                this.ultraPictureBox1157.Visible = false;
                this.ultraPictureBox1160.Visible = false;
                this.ultraPictureBox1162.Visible = false;
            }
        }

        #endregion Baseclass implementation

        #region Events

        /// <summary>
        /// Each Paint fills the whole panel with a horizontal gradient between the two
        /// inactive-caption system colors.
        /// </summary>
        private void panelDevice_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Rectangle r = new System.Drawing.Rectangle(0, 0, this.panelDevice.Width, this.panelDevice.Height);
            System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(
                r,
                System.Drawing.SystemColors.GradientInactiveCaption,
                System.Drawing.SystemColors.InactiveCaption,
                System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
            e.Graphics.FillRectangle(brush, r);
        }

        #endregion Events

        /// <summary>
        /// Runs when the control loads, after the designer defined the band. It takes the two
        /// column captions from the driver resources and hides any other column the bound data
        /// adds.
        /// </summary>
        private void MethodUI_Load(object sender, EventArgs e)
        {
            // column names from resource file
            this.ultraGridPositionNames.DisplayLayout.Bands[0].Columns["Description"].Header.Caption = DriverResources.String_ValvePositionDescription;
            this.ultraGridPositionNames.DisplayLayout.Bands[0].Columns["PositionName"].Header.Caption = DriverResources.String_ValvePosition;

            foreach( Infragistics.Win.UltraWinGrid.UltraGridColumn column in this.ultraGridPositionNames.DisplayLayout.Bands[0].Columns )
            {
                if( (column.Key != "Description") && (column.Key != "PositionName") )
                    column.Hidden = true;
            }

            // Lets the Description column show data-error information from the bound items.
            this.ultraGridPositionNames.DisplayLayout.Bands[0].Columns["Description"].SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.True;
            // Overrides the designer's SortMulti header click with Select, while SelectTypeCol
            // None keeps columns from actually being selected.
            this.ultraGridPositionNames.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            this.ultraGridPositionNames.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
        }

        private void ultraGridPositionNames_AfterExitEditMode(object sender, EventArgs e)
        {
        }

        #region IDefaultFocusControl Members

        /// <summary>
        /// Matches SetFocusToDefaultControl's signature so the call can be marshalled to the UI
        /// thread.
        /// </summary>
        private delegate void FocusDelegate();

        /// <summary>
        /// When called from another thread, it runs itself synchronously on the UI thread through
        /// Invoke and returns, so Focus is only ever called on the owning thread.
        /// </summary>
        public void SetFocusToDefaultControl()
        {
            if (this.InvokeRequired)
            {
                FocusDelegate d = new FocusDelegate(SetFocusToDefaultControl);
                this.Invoke(d);
                return;
            }
            this.ultraOptionSetPosition.Focus();
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Builds the child controls inside suspended layout and BeginInit/EndInit pairs, taking
        /// most sizes, texts and help settings from the resource manager by control name. It also
        /// defines the PositionDescription band with the Description and PositionName columns that
        /// MethodUI_Load later captions; PositionName cells are disabled, so only the descriptions
        /// can be edited.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MethodUI));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PositionDescription", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PositionName", 0);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            this.ultraExplorerBarContainerControl4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.timeTableUserCtrl1 = new Agilent.LCDrivers.RapidControl.UIControls.TimeTableUserCtrl();
            this.panelDevice = new System.Windows.Forms.Panel();
            this.ultraPictureBox1160 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraPictureBox1157 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraPictureBox1162 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabelDevice = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBoxDevice = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.panelControls = new System.Windows.Forms.Panel();
            this.ultraGroupBoxGeneral = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBoxPosition = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboPosition = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraOptionSetPosition = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraGroupBoxPositionNames = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGridPositionNames = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBoxPositionAfterRun = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboPositionAfterRun = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraOptionSetPositionAfterRun = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraExplorerBar1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.helpProviderMethodUI = new System.Windows.Forms.HelpProvider();
            this.ultraExplorerBarContainerControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeTableUserCtrl1)).BeginInit();
            this.panelDevice.SuspendLayout();
            this.panelControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGeneral)).BeginInit();
            this.ultraGroupBoxGeneral.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPosition)).BeginInit();
            this.ultraGroupBoxPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPositionNames)).BeginInit();
            this.ultraGroupBoxPositionNames.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridPositionNames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPositionAfterRun)).BeginInit();
            this.ultraGroupBoxPositionAfterRun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboPositionAfterRun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPositionAfterRun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).BeginInit();
            this.ultraExplorerBar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraExplorerBarContainerControl4
            // 
            this.ultraExplorerBarContainerControl4.Controls.Add(this.timeTableUserCtrl1);
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBarContainerControl4, resources.GetString("ultraExplorerBarContainerControl4.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBarContainerControl4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBarContainerControl4.HelpNavigator"))));
            resources.ApplyResources(this.ultraExplorerBarContainerControl4, "ultraExplorerBarContainerControl4");
            this.ultraExplorerBarContainerControl4.Name = "ultraExplorerBarContainerControl4";
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBarContainerControl4, ((bool)(resources.GetObject("ultraExplorerBarContainerControl4.ShowHelp"))));
            // 
            // timeTableUserCtrl1
            // 
            this.timeTableUserCtrl1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.timeTableUserCtrl1, "timeTableUserCtrl1");
            this.helpProviderMethodUI.SetHelpKeyword(this.timeTableUserCtrl1, resources.GetString("timeTableUserCtrl1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.timeTableUserCtrl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("timeTableUserCtrl1.HelpNavigator"))));
            this.timeTableUserCtrl1.Name = "timeTableUserCtrl1";
            this.helpProviderMethodUI.SetShowHelp(this.timeTableUserCtrl1, ((bool)(resources.GetObject("timeTableUserCtrl1.ShowHelp"))));
            // 
            // panelDevice
            // 
            this.panelDevice.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panelDevice.Controls.Add(this.ultraPictureBox1160);
            this.panelDevice.Controls.Add(this.ultraPictureBox1157);
            this.panelDevice.Controls.Add(this.ultraPictureBox1162);
            this.panelDevice.Controls.Add(this.ultraLabelDevice);
            this.panelDevice.Controls.Add(this.ultraPictureBoxDevice);
            resources.ApplyResources(this.panelDevice, "panelDevice");
            this.helpProviderMethodUI.SetHelpKeyword(this.panelDevice, resources.GetString("panelDevice.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.panelDevice, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelDevice.HelpNavigator"))));
            this.panelDevice.Name = "panelDevice";
            this.helpProviderMethodUI.SetShowHelp(this.panelDevice, ((bool)(resources.GetObject("panelDevice.ShowHelp"))));
            this.panelDevice.Paint += new System.Windows.Forms.PaintEventHandler(this.panelDevice_Paint);
            // 
            // ultraPictureBox1160
            // 
            resources.ApplyResources(this.ultraPictureBox1160, "ultraPictureBox1160");
            this.ultraPictureBox1160.BackColor = System.Drawing.Color.Transparent;
            this.ultraPictureBox1160.BorderShadowColor = System.Drawing.Color.Empty;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraPictureBox1160, resources.GetString("ultraPictureBox1160.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraPictureBox1160, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraPictureBox1160.HelpNavigator"))));
            this.ultraPictureBox1160.Image = resources.GetObject("ultraPictureBox1160.Image");
            this.ultraPictureBox1160.ImageTransparentColor = System.Drawing.Color.White;
            this.ultraPictureBox1160.Name = "ultraPictureBox1160";
            this.helpProviderMethodUI.SetShowHelp(this.ultraPictureBox1160, ((bool)(resources.GetObject("ultraPictureBox1160.ShowHelp"))));
            this.ultraPictureBox1160.UseAppStyling = false;
            // 
            // ultraPictureBox1157
            // 
            resources.ApplyResources(this.ultraPictureBox1157, "ultraPictureBox1157");
            this.ultraPictureBox1157.BackColor = System.Drawing.Color.Transparent;
            this.ultraPictureBox1157.BorderShadowColor = System.Drawing.Color.Empty;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraPictureBox1157, resources.GetString("ultraPictureBox1157.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraPictureBox1157, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraPictureBox1157.HelpNavigator"))));
            this.ultraPictureBox1157.Image = resources.GetObject("ultraPictureBox1157.Image");
            this.ultraPictureBox1157.ImageTransparentColor = System.Drawing.Color.White;
            this.ultraPictureBox1157.Name = "ultraPictureBox1157";
            this.helpProviderMethodUI.SetShowHelp(this.ultraPictureBox1157, ((bool)(resources.GetObject("ultraPictureBox1157.ShowHelp"))));
            this.ultraPictureBox1157.UseAppStyling = false;
            // 
            // ultraPictureBox1162
            // 
            resources.ApplyResources(this.ultraPictureBox1162, "ultraPictureBox1162");
            this.ultraPictureBox1162.BackColor = System.Drawing.Color.Transparent;
            this.ultraPictureBox1162.BorderShadowColor = System.Drawing.Color.Empty;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraPictureBox1162, resources.GetString("ultraPictureBox1162.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraPictureBox1162, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraPictureBox1162.HelpNavigator"))));
            this.ultraPictureBox1162.Image = resources.GetObject("ultraPictureBox1162.Image");
            this.ultraPictureBox1162.ImageTransparentColor = System.Drawing.Color.White;
            this.ultraPictureBox1162.Name = "ultraPictureBox1162";
            this.helpProviderMethodUI.SetShowHelp(this.ultraPictureBox1162, ((bool)(resources.GetObject("ultraPictureBox1162.ShowHelp"))));
            this.ultraPictureBox1162.UseAppStyling = false;
            // 
            // ultraLabelDevice
            // 
            resources.ApplyResources(this.ultraLabelDevice, "ultraLabelDevice");
            appearance1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabelDevice.Appearance = appearance1;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraLabelDevice, resources.GetString("ultraLabelDevice.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraLabelDevice, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelDevice.HelpNavigator"))));
            this.ultraLabelDevice.Name = "ultraLabelDevice";
            this.helpProviderMethodUI.SetShowHelp(this.ultraLabelDevice, ((bool)(resources.GetObject("ultraLabelDevice.ShowHelp"))));
            this.ultraLabelDevice.UseAppStyling = false;
            // 
            // ultraPictureBoxDevice
            // 
            resources.ApplyResources(this.ultraPictureBoxDevice, "ultraPictureBoxDevice");
            this.ultraPictureBoxDevice.BackColor = System.Drawing.Color.Transparent;
            this.ultraPictureBoxDevice.BorderShadowColor = System.Drawing.Color.Empty;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraPictureBoxDevice, resources.GetString("ultraPictureBoxDevice.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraPictureBoxDevice, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraPictureBoxDevice.HelpNavigator"))));
            this.ultraPictureBoxDevice.Image = resources.GetObject("ultraPictureBoxDevice.Image");
            this.ultraPictureBoxDevice.ImageTransparentColor = System.Drawing.Color.White;
            this.ultraPictureBoxDevice.Name = "ultraPictureBoxDevice";
            this.helpProviderMethodUI.SetShowHelp(this.ultraPictureBoxDevice, ((bool)(resources.GetObject("ultraPictureBoxDevice.ShowHelp"))));
            this.ultraPictureBoxDevice.UseAppStyling = false;
            // 
            // panelControls
            // 
            resources.ApplyResources(this.panelControls, "panelControls");
            this.panelControls.Controls.Add(this.ultraGroupBoxGeneral);
            this.panelControls.Controls.Add(this.ultraExplorerBar1);
            this.helpProviderMethodUI.SetHelpKeyword(this.panelControls, resources.GetString("panelControls.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.panelControls, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelControls.HelpNavigator"))));
            this.panelControls.Name = "panelControls";
            this.helpProviderMethodUI.SetShowHelp(this.panelControls, ((bool)(resources.GetObject("panelControls.ShowHelp"))));
            // 
            // ultraGroupBoxGeneral
            // 
            this.ultraGroupBoxGeneral.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBoxGeneral.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.ultraGroupBoxGeneral, "ultraGroupBoxGeneral");
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxGeneral, resources.GetString("ultraGroupBoxGeneral.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxGeneral, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxGeneral.HelpNavigator"))));
            this.ultraGroupBoxGeneral.Name = "ultraGroupBoxGeneral";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxGeneral, ((bool)(resources.GetObject("ultraGroupBoxGeneral.ShowHelp"))));
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxPosition, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxPositionNames, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxPositionAfterRun, 0, 1);
            this.helpProviderMethodUI.SetHelpKeyword(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.tableLayoutPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel1.HelpNavigator"))));
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.helpProviderMethodUI.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
            // 
            // ultraGroupBoxPosition
            // 
            this.ultraGroupBoxPosition.Controls.Add(this.ultraComboPosition);
            this.ultraGroupBoxPosition.Controls.Add(this.ultraOptionSetPosition);
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.ultraGroupBoxPosition.HeaderAppearance = appearance14;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxPosition, resources.GetString("ultraGroupBoxPosition.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxPosition, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxPosition.HelpNavigator"))));
            resources.ApplyResources(this.ultraGroupBoxPosition, "ultraGroupBoxPosition");
            this.ultraGroupBoxPosition.Name = "ultraGroupBoxPosition";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxPosition, ((bool)(resources.GetObject("ultraGroupBoxPosition.ShowHelp"))));
            // 
            // ultraComboPosition
            // 
            resources.ApplyResources(this.ultraComboPosition, "ultraComboPosition");
            this.ultraComboPosition.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboPosition.DisplayLayout.Appearance = appearance2;
            this.ultraComboPosition.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboPosition.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboPosition.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboPosition.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ultraComboPosition.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboPosition.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ultraComboPosition.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboPosition.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboPosition.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboPosition.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ultraComboPosition.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboPosition.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboPosition.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboPosition.DisplayLayout.Override.CellAppearance = appearance9;
            this.ultraComboPosition.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboPosition.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboPosition.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            resources.ApplyResources(appearance11, "appearance11");
            this.ultraComboPosition.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ultraComboPosition.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboPosition.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboPosition.DisplayLayout.Override.RowAppearance = appearance12;
            this.ultraComboPosition.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboPosition.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ultraComboPosition.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboPosition.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboPosition.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboPosition.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.ultraComboPosition.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraComboPosition, resources.GetString("ultraComboPosition.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraComboPosition, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboPosition.HelpNavigator"))));
            this.ultraComboPosition.MaxDropDownItems = 99;
            this.ultraComboPosition.Name = "ultraComboPosition";
            this.helpProviderMethodUI.SetShowHelp(this.ultraComboPosition, ((bool)(resources.GetObject("ultraComboPosition.ShowHelp"))));
            // 
            // ultraOptionSetPosition
            // 
            resources.ApplyResources(this.ultraOptionSetPosition, "ultraOptionSetPosition");
            this.ultraOptionSetPosition.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraOptionSetPosition, resources.GetString("ultraOptionSetPosition.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraOptionSetPosition, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetPosition.HelpNavigator"))));
            valueListItem1.DataValue = "Default Item";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem2.DataValue = "";
            this.ultraOptionSetPosition.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetPosition.ItemSpacingVertical = 15;
            this.ultraOptionSetPosition.Name = "ultraOptionSetPosition";
            this.helpProviderMethodUI.SetShowHelp(this.ultraOptionSetPosition, ((bool)(resources.GetObject("ultraOptionSetPosition.ShowHelp"))));
            this.ultraOptionSetPosition.TextIndentation = 10;
            // 
            // ultraGroupBoxPositionNames
            // 
            this.ultraGroupBoxPositionNames.Controls.Add(this.ultraGridPositionNames);
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.ultraGroupBoxPositionNames.HeaderAppearance = appearance40;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxPositionNames, resources.GetString("ultraGroupBoxPositionNames.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxPositionNames, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxPositionNames.HelpNavigator"))));
            resources.ApplyResources(this.ultraGroupBoxPositionNames, "ultraGroupBoxPositionNames");
            this.ultraGroupBoxPositionNames.Name = "ultraGroupBoxPositionNames";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxPositionNames, ((bool)(resources.GetObject("ultraGroupBoxPositionNames.ShowHelp"))));
            // 
            // ultraGridPositionNames
            // 
            resources.ApplyResources(this.ultraGridPositionNames, "ultraGridPositionNames");
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGridPositionNames.DisplayLayout.Appearance = appearance15;
            ultraGridColumn1.DefaultCellValue = "";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(254, 0);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn1.Width = 150;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn2.Header.Caption = resources.GetString("resource.Caption");
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(125, 0);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ultraGridPositionNames.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGridPositionNames.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGridPositionNames.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridPositionNames.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridPositionNames.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.ultraGridPositionNames.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridPositionNames.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.ultraGridPositionNames.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridPositionNames.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGridPositionNames.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGridPositionNames.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.ultraGridPositionNames.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGridPositionNames.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGridPositionNames.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGridPositionNames.DisplayLayout.Override.CellAppearance = appearance22;
            this.ultraGridPositionNames.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGridPositionNames.DisplayLayout.Override.CellPadding = 0;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridPositionNames.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            resources.ApplyResources(appearance24, "appearance24");
            this.ultraGridPositionNames.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.ultraGridPositionNames.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGridPositionNames.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            this.ultraGridPositionNames.DisplayLayout.Override.RowAppearance = appearance25;
            this.ultraGridPositionNames.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGridPositionNames.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            this.ultraGridPositionNames.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridPositionNames.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGridPositionNames, resources.GetString("ultraGridPositionNames.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGridPositionNames, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGridPositionNames.HelpNavigator"))));
            this.ultraGridPositionNames.Name = "ultraGridPositionNames";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGridPositionNames, ((bool)(resources.GetObject("ultraGridPositionNames.ShowHelp"))));
            this.ultraGridPositionNames.AfterExitEditMode += new System.EventHandler(this.ultraGridPositionNames_AfterExitEditMode);
            // 
            // ultraGroupBoxPositionAfterRun
            // 
            resources.ApplyResources(this.ultraGroupBoxPositionAfterRun, "ultraGroupBoxPositionAfterRun");
            this.ultraGroupBoxPositionAfterRun.Controls.Add(this.ultraComboPositionAfterRun);
            this.ultraGroupBoxPositionAfterRun.Controls.Add(this.ultraOptionSetPositionAfterRun);
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.ultraGroupBoxPositionAfterRun.HeaderAppearance = appearance27;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraGroupBoxPositionAfterRun, resources.GetString("ultraGroupBoxPositionAfterRun.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraGroupBoxPositionAfterRun, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxPositionAfterRun.HelpNavigator"))));
            this.ultraGroupBoxPositionAfterRun.Name = "ultraGroupBoxPositionAfterRun";
            this.helpProviderMethodUI.SetShowHelp(this.ultraGroupBoxPositionAfterRun, ((bool)(resources.GetObject("ultraGroupBoxPositionAfterRun.ShowHelp"))));
            // 
            // ultraComboPositionAfterRun
            // 
            resources.ApplyResources(this.ultraComboPositionAfterRun, "ultraComboPositionAfterRun");
            this.ultraComboPositionAfterRun.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraComboPositionAfterRun.DisplayLayout.Appearance = appearance28;
            this.ultraComboPositionAfterRun.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraComboPositionAfterRun.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance29.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance29.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboPositionAfterRun.DisplayLayout.GroupByBox.Appearance = appearance29;
            appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboPositionAfterRun.DisplayLayout.GroupByBox.BandLabelAppearance = appearance30;
            this.ultraComboPositionAfterRun.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance31.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance31.BackColor2 = System.Drawing.SystemColors.Control;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraComboPositionAfterRun.DisplayLayout.GroupByBox.PromptAppearance = appearance31;
            this.ultraComboPositionAfterRun.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraComboPositionAfterRun.DisplayLayout.MaxRowScrollRegions = 1;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraComboPositionAfterRun.DisplayLayout.Override.ActiveCellAppearance = appearance32;
            appearance33.BackColor = System.Drawing.SystemColors.Highlight;
            appearance33.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraComboPositionAfterRun.DisplayLayout.Override.ActiveRowAppearance = appearance33;
            this.ultraComboPositionAfterRun.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraComboPositionAfterRun.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            this.ultraComboPositionAfterRun.DisplayLayout.Override.CardAreaAppearance = appearance34;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            appearance35.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraComboPositionAfterRun.DisplayLayout.Override.CellAppearance = appearance35;
            this.ultraComboPositionAfterRun.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraComboPositionAfterRun.DisplayLayout.Override.CellPadding = 0;
            appearance36.BackColor = System.Drawing.SystemColors.Control;
            appearance36.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance36.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance36.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraComboPositionAfterRun.DisplayLayout.Override.GroupByRowAppearance = appearance36;
            resources.ApplyResources(appearance37, "appearance37");
            this.ultraComboPositionAfterRun.DisplayLayout.Override.HeaderAppearance = appearance37;
            this.ultraComboPositionAfterRun.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraComboPositionAfterRun.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.BorderColor = System.Drawing.Color.Silver;
            this.ultraComboPositionAfterRun.DisplayLayout.Override.RowAppearance = appearance38;
            this.ultraComboPositionAfterRun.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance39.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraComboPositionAfterRun.DisplayLayout.Override.TemplateAddRowAppearance = appearance39;
            this.ultraComboPositionAfterRun.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraComboPositionAfterRun.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraComboPositionAfterRun.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraComboPositionAfterRun.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.ultraComboPositionAfterRun.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraComboPositionAfterRun, resources.GetString("ultraComboPositionAfterRun.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraComboPositionAfterRun, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraComboPositionAfterRun.HelpNavigator"))));
            this.ultraComboPositionAfterRun.MaxDropDownItems = 99;
            this.ultraComboPositionAfterRun.Name = "ultraComboPositionAfterRun";
            this.helpProviderMethodUI.SetShowHelp(this.ultraComboPositionAfterRun, ((bool)(resources.GetObject("ultraComboPositionAfterRun.ShowHelp"))));
            // 
            // ultraOptionSetPositionAfterRun
            // 
            resources.ApplyResources(this.ultraOptionSetPositionAfterRun, "ultraOptionSetPositionAfterRun");
            this.ultraOptionSetPositionAfterRun.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraOptionSetPositionAfterRun, resources.GetString("ultraOptionSetPositionAfterRun.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraOptionSetPositionAfterRun, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetPositionAfterRun.HelpNavigator"))));
            valueListItem3.DataValue = "Default Item";
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem4.DataValue = "s";
            valueListItem5.DataValue = "ValueListItem2";
            valueListItem6.DataValue = "ValueListItem3";
            valueListItem7.DataValue = "ValueListItem4";
            this.ultraOptionSetPositionAfterRun.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7});
            this.ultraOptionSetPositionAfterRun.ItemSpacingVertical = 15;
            this.ultraOptionSetPositionAfterRun.Name = "ultraOptionSetPositionAfterRun";
            this.helpProviderMethodUI.SetShowHelp(this.ultraOptionSetPositionAfterRun, ((bool)(resources.GetObject("ultraOptionSetPositionAfterRun.ShowHelp"))));
            this.ultraOptionSetPositionAfterRun.TextIndentation = 10;
            // 
            // ultraExplorerBar1
            // 
            resources.ApplyResources(this.ultraExplorerBar1, "ultraExplorerBar1");
            this.ultraExplorerBar1.AnimationEnabled = false;
            this.ultraExplorerBar1.AnimationSpeed = Infragistics.Win.UltraWinExplorerBar.AnimationSpeed.Medium;
            resources.ApplyResources(appearance41, "appearance41");
            resources.ApplyResources(appearance41.FontData, "appearance41.FontData");
            appearance41.ForceApplyResources = "FontData|";
            this.ultraExplorerBar1.Appearance = appearance41;
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl4);
            ultraExplorerBarGroup1.Container = this.ultraExplorerBarContainerControl4;
            ultraExplorerBarGroup1.Key = "Timetable";
            resources.ApplyResources(ultraExplorerBarGroup1, "ultraExplorerBarGroup1");
            this.ultraExplorerBar1.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1});
            this.ultraExplorerBar1.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
            this.helpProviderMethodUI.SetHelpKeyword(this.ultraExplorerBar1, resources.GetString("ultraExplorerBar1.HelpKeyword"));
            this.helpProviderMethodUI.SetHelpNavigator(this.ultraExplorerBar1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraExplorerBar1.HelpNavigator"))));
            this.ultraExplorerBar1.Name = "ultraExplorerBar1";
            this.ultraExplorerBar1.ShowDefaultContextMenu = false;
            this.helpProviderMethodUI.SetShowHelp(this.ultraExplorerBar1, ((bool)(resources.GetObject("ultraExplorerBar1.ShowHelp"))));
            this.ultraExplorerBar1.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.Listbar;
            // 
            // helpProviderMethodUI
            // 
            resources.ApplyResources(this.helpProviderMethodUI, "helpProviderMethodUI");
            // 
            // MethodUI
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panelControls);
            this.Controls.Add(this.panelDevice);
            this.Name = "MethodUI";
            this.Load += new System.EventHandler(this.MethodUI_Load);
            this.ultraExplorerBarContainerControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeTableUserCtrl1)).EndInit();
            this.panelDevice.ResumeLayout(false);
            this.panelControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxGeneral)).EndInit();
            this.ultraGroupBoxGeneral.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPosition)).EndInit();
            this.ultraGroupBoxPosition.ResumeLayout(false);
            this.ultraGroupBoxPosition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPositionNames)).EndInit();
            this.ultraGroupBoxPositionNames.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridPositionNames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPositionAfterRun)).EndInit();
            this.ultraGroupBoxPositionAfterRun.ResumeLayout(false);
            this.ultraGroupBoxPositionAfterRun.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboPositionAfterRun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetPositionAfterRun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).EndInit();
            this.ultraExplorerBar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
